/*
 * Builds one shared image array in the static constructor from four holder classes' GetImage
 * results. It exposes the whole array, plus one element picked by an index that BlobReader
 * supplies.
 */
namespace App.Controls {
	public sealed class PrimaryImageSet
	{
		private static global::System.Drawing.Image[] images;

		public PrimaryImageSet()
		{
		}

		static PrimaryImageSet()
		{
			// The array size and every slot index are read through BlobReader.ReadInt32.
			global::System.Drawing.Image[] e = new global::System.Drawing.Image[BlobReader.ReadInt32(13852)];
			e[BlobReader.ReadInt32(13856)] = Wharf.GetImage();
			e[BlobReader.ReadInt32(13860)] = Holder069.GetImage();
			e[BlobReader.ReadInt32(13864)] = StateHolder111.GetImage();
			e[BlobReader.ReadInt32(13868)] = SingletonHolder138.GetImage();
			images = e;
		}

		public static global::System.Drawing.Image[] Images
		{
			get
			{
				return images;
			}
		}

		public static global::System.Drawing.Image DefaultImage
		{
			get
			{
				return images[BlobReader.ReadInt32(13848)];
			}
		}
	}
}
