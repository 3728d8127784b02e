/*
 * Fills a static image array in the static constructor, sized and indexed by values read from
 * BlobReader; Images exposes that same array and Default picks one element of it.
 */
namespace App.Controls {
    using System.Drawing;
    using System.Windows.Forms;
    using System.Runtime.CompilerServices;

public sealed class GripIcons
{
	private static Image[] images;

	public static Image Default
	{
		get
		{
			return images[BlobReader.ReadInt32(24416)];
		}
	}

	public static Image[] Images
	{
		get
		{
			return images;
		}
	}

	public GripIcons()
	{
	}

	static GripIcons()
	{
		Image[] obj = new Image[BlobReader.ReadInt32(24420)];
		// All four assignments use one Placeholder resource, and any slots beyond these stay null.
		obj[BlobReader.ReadInt32(24424)] = Properties.Resources.Placeholder;
		obj[BlobReader.ReadInt32(24428)] = Properties.Resources.Placeholder;
		obj[BlobReader.ReadInt32(24432)] = Properties.Resources.Placeholder;
		obj[BlobReader.ReadInt32(24436)] = Properties.Resources.Placeholder;
		images = obj;
	}
}
}
