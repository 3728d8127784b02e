/*
 * Builds a static image array from four GetImage calls when the type is first used, then serves it
 * whole or through a default element.
 */
#region Using directives

using System.Resources;

#endregion

namespace App.Controls
{
	public sealed class ImageSetOne2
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
				// Index is read from BlobReader on every access rather than cached.
				return images[BlobReader.ReadInt32(15588)];
			}
		}

		static ImageSetOne2()
		{
			global::System.Drawing.Image[] e = new global::System.Drawing.Image[BlobReader.ReadInt32(15592)];
			e[BlobReader.ReadInt32(15596)] = Wharf.GetImage();
			e[BlobReader.ReadInt32(15600)] = StateHolder48.GetImage();
			e[BlobReader.ReadInt32(15604)] = Holder078.GetImage();
			e[BlobReader.ReadInt32(15608)] = Holder111.GetImage();
			images = e;
		}
	}
}
