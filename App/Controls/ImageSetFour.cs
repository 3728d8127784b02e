/*
 * Builds one shared image array when the type is first used and serves it, plus a default entry.
 * The array length, each slot index and the default index are read from BlobReader at fixed
 * offsets.
 */
using System.Drawing;

namespace App.Controls
{
	public sealed class ImageSetFour
	{
		private static Image[] images;

		public ImageSetFour()
		{
		}

		static ImageSetFour()
		{
			Image[] e = new Image[BlobReader.ReadInt32(30464)];
			e[BlobReader.ReadInt32(30468)] = Wharf.GetImage();
			e[BlobReader.ReadInt32(30472)] = Gondola.GetImage();
			e[BlobReader.ReadInt32(30476)] = Holder1192.GetImage();
			e[BlobReader.ReadInt32(30480)] = InstanceHolder002.GetImage();
			images = e;
		}

		public static Image[] Images
		{
			get { return images; }
		}

		public static Image DefaultImage
		{
			// The index is read again on every access, and it is not range-checked before use.
			get { return images[BlobReader.ReadInt32(30460)]; }
		}
	}
}
