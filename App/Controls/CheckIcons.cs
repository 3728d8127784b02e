/*
 * Builds a static image array whose length and slot indexes come from BlobReader; Default returns
 * one element and Images returns the array itself, shared by all callers.
 */
namespace App.Controls {
    using System.Drawing;
    using System.Windows.Forms;
    using System.Runtime.CompilerServices;

public sealed class CheckIcons
{
	private static Image[] images;

	public static Image Default
	{
		get
		{
			return images[BlobReader.ReadInt32(24392)];
		}
	}

	public static Image[] Images
	{
		get
		{
			return images;
		}
	}

	public CheckIcons()
	{
	}

	static CheckIcons()
	{
		Image[] obj = new Image[BlobReader.ReadInt32(24396)];
		// Four slots receive the same Placeholder resource; any remaining slots stay null.
		obj[BlobReader.ReadInt32(24400)] = Properties.Resources.Placeholder;
		obj[BlobReader.ReadInt32(24404)] = Properties.Resources.Placeholder;
		obj[BlobReader.ReadInt32(24408)] = Properties.Resources.Placeholder;
		obj[BlobReader.ReadInt32(24412)] = Properties.Resources.Placeholder;
		images = obj;
	}
}
}
