using System.Drawing;

namespace App.Controls;

public sealed class ToolbarIcons5
{
	private static Image[] images;

	public static Image[] Images
	{
		get
		{
			return images;
		}
	}

	/// <summary>
	/// The index is read from BlobReader on every access, not cached, so it follows whatever that
	/// call returns.
	/// </summary>
	public static Image DefaultImage => images[BlobReader.ReadInt32(10252)];

	static ToolbarIcons5()
	{
		// Built in a local and stored in images only after all four slots are set.
		Image[] array = new Image[BlobReader.ReadInt32(10256)];
		array[BlobReader.ReadInt32(10260)] = Wharf.GetImage();
		array[BlobReader.ReadInt32(10264)] = Wicket.GetImage();
		array[BlobReader.ReadInt32(10268)] = SingletonHolder065.GetImage();
		array[BlobReader.ReadInt32(10272)] = SharedHolder100.GetImage();
		images = array;
	}
}
