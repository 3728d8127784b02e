/*
 * Keeps a static array of four images built once by the static constructor, and exposes it along
 * with a default image. All sizes and indexes are read from BlobReader offsets.
 */
using System.Drawing;

namespace App.Controls
{
	public sealed class ImageSetTwo
	{
		private static Image[] images;

		public ImageSetTwo()
		{
		}

		static ImageSetTwo()
		{
			Image[] e = new Image[BlobReader.ReadInt32(30416)];
			e[BlobReader.ReadInt32(30420)] = Wharf.GetImage();
			e[BlobReader.ReadInt32(30424)] = Talon.GetImage();
			e[BlobReader.ReadInt32(30428)] = StateHolder53.GetImage();
			e[BlobReader.ReadInt32(30432)] = InstanceHolder031.GetImage();
			images = e;
		}

		public static Image[] Images
		{
			get { return images; }
		}

		public static Image DefaultImage
		{
			// The default image comes from the same array as Images, picked by an index read from
			// BlobReader each time.
			get { return images[BlobReader.ReadInt32(30412)]; }
		}
	}
}
