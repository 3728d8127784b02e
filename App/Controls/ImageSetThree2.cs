/*
 * Loads four images into a static array on first use of the type, sharing the Wharf image with the
 * other sets. It also picks a default entry by an index read from BlobReader.
 */
using System.Drawing;

namespace App.Controls
{
	public sealed class ImageSetThree2
	{
		private static Image[] images;

		public ImageSetThree2()
		{
		}

		static ImageSetThree2()
		{
			Image[] e = new Image[BlobReader.ReadInt32(30440)];
			e[BlobReader.ReadInt32(30444)] = Wharf.GetImage();
			e[BlobReader.ReadInt32(30448)] = SharedHolder090.GetImage();
			e[BlobReader.ReadInt32(30452)] = InstanceHolder1082.GetImage();
			e[BlobReader.ReadInt32(30456)] = Holder122.GetImage();
			images = e;
		}

		public static Image[] Images
		{
			// Returns the shared array itself rather than a copy, so writes by any caller are seen
			// by every later reader.
			get { return images; }
		}

		public static Image DefaultImage
		{
			get { return images[BlobReader.ReadInt32(30436)]; }
		}
	}
}
