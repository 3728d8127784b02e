/*
 * Works like the primary set but with a different group of image holders. The static constructor
 * fills a shared array once, and the properties return that array or one element at a BlobReader
 * index.
 */
namespace App.Controls {
	public sealed class SecondaryImageSet
	{
		private static global::System.Drawing.Image[] images;

		public SecondaryImageSet()
		{
		}

		static SecondaryImageSet()
		{
			global::System.Drawing.Image[] e = new global::System.Drawing.Image[BlobReader.ReadInt32(13876)];
			e[BlobReader.ReadInt32(13880)] = Wharf.GetImage();
			e[BlobReader.ReadInt32(13884)] = Holder0442.GetImage();
			e[BlobReader.ReadInt32(13888)] = SharedInstanceHolder075.GetImage();
			e[BlobReader.ReadInt32(13892)] = Holder0482.GetImage();
			// Images hands out this same array instance, so all callers share it.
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
				return images[BlobReader.ReadInt32(13872)];
			}
		}
	}
}
