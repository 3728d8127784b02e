using System.Drawing;

namespace App.Controls;

public sealed class StatusIcons5
{
	/// <summary>
	/// Filled once by the static constructor; Images returns this same array, not a copy, so
	/// callers share its slots.
	/// </summary>
	private static Image[] images;

	public static Image[] Images
	{
		get
		{
			return images;
		}
	}

	public static Image DefaultImage => images[BlobReader.ReadInt32(10276)];

	static StatusIcons5()
	{
		// Length and slot indices come from BlobReader, so any slot left unassigned stays null.
		Image[] array = new Image[BlobReader.ReadInt32(10280)];
		array[BlobReader.ReadInt32(10284)] = Wharf.GetImage();
		array[BlobReader.ReadInt32(10288)] = Ripple.GetImage();
		array[BlobReader.ReadInt32(10292)] = Holder0902.GetImage();
		array[BlobReader.ReadInt32(10296)] = SharedInstanceHolder133.GetImage();
		images = array;
	}
}
