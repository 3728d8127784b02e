/*
 * Fills a shared array with four images in the static constructor, then exposes it and a default
 * image. Size, slot positions and default position all come from BlobReader.
 */
using System.Drawing;

namespace App.Controls
{
	public static class ImageSetOne
	{
		private static Image[] images;

		static ImageSetOne()
		{
			Image[] e = new Image[BlobReader.ReadInt32(30392)];
			e[BlobReader.ReadInt32(30396)] = Wharf.GetImage();
			e[BlobReader.ReadInt32(30400)] = SharedInstanceHolder027.GetImage();
			e[BlobReader.ReadInt32(30404)] = Orchard.GetImage();
			e[BlobReader.ReadInt32(30408)] = Tundra.GetImage();
			images = e;
		}

		public static Image[] Images
		{
			get { return images; }
		}

		public static Image DefaultImage
		{
			// An index outside the array makes this getter throw IndexOutOfRangeException.
			get { return images[BlobReader.ReadInt32(30388)]; }
		}
	}
}
