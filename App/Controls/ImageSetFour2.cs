/*
 * Fills a static image array once, in the static constructor, from four GetImage calls, and
 * exposes the array plus one element chosen as default.
 */
#region Using directives

using System.Resources;

#endregion

namespace App.Controls
{
	public sealed class ImageSetFour2
	{
		static global::System.Drawing.Image[] images;

		public static global::System.Drawing.Image[] Images
		{
			get {
				return images;
			}
		}

		public static global::System.Drawing.Image DefaultImage
		{
			get {
				return images[BlobReader.ReadInt32(15660)];
			}
		}

		static ImageSetFour2()
		{
			// Length and each slot index come from BlobReader.ReadInt32 at fixed offsets.
			global::System.Drawing.Image[] e = new global::System.Drawing.Image[BlobReader.ReadInt32(15664)];
			e[BlobReader.ReadInt32(15668)] = Wharf.GetImage();
			e[BlobReader.ReadInt32(15672)] = Holder037.GetImage();
			e[BlobReader.ReadInt32(15676)] = StateHolder95.GetImage();
			e[BlobReader.ReadInt32(15680)] = SharedHolder002.GetImage();
			images = e;
		}
	}
}
