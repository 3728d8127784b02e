/*
 * Holds one static image array that the static constructor builds, with its length and slot
 * indexes read from BlobReader; Images hands out that same array and Default returns one element
 * of it.
 */
namespace App.Controls {
    using System.Drawing;
    using System.Windows.Forms;
    using System.Runtime.CompilerServices;

public sealed class ArrowIcons2
{
	private static Image[] images;

	public static Image Default
	{
		get
		{
			return images[BlobReader.ReadInt32(24368)];
		}
	}

	public static Image[] Images
	{
		get
		{
			return images;
		}
	}

	public ArrowIcons2()
	{
	}

	static ArrowIcons2()
	{
		Image[] obj = new Image[BlobReader.ReadInt32(24372)];
		// Four slots are filled, all with the same Placeholder resource; any further slots in the
		// array stay null.
		obj[BlobReader.ReadInt32(24376)] = Properties.Resources.Placeholder;
		obj[BlobReader.ReadInt32(24380)] = Properties.Resources.Placeholder;
		obj[BlobReader.ReadInt32(24384)] = Properties.Resources.Placeholder;
		obj[BlobReader.ReadInt32(24388)] = Properties.Resources.Placeholder;
		images = obj;
	}
}
}
