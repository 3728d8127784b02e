/*
 * Creates a static image array once, filling one slot from Wharf and three from separate
 * Summit.GetImage calls, and exposes it with a default pick.
 */
#region Using directives

using System.Resources;

#endregion

namespace App.Controls
{
	public sealed class ImageSetTwo2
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
				return images[BlobReader.ReadInt32(15612)];
			}
		}

		static ImageSetTwo2()
		{
			global::System.Drawing.Image[] e = new global::System.Drawing.Image[BlobReader.ReadInt32(15616)];
			e[BlobReader.ReadInt32(15620)] = Wharf.GetImage();
			// Each of these three slots gets its own Summit.GetImage call result.
			e[BlobReader.ReadInt32(15624)] = Summit.GetImage();
			e[BlobReader.ReadInt32(15628)] = Summit.GetImage();
			e[BlobReader.ReadInt32(15632)] = Summit.GetImage();
			images = e;
		}
	}
}
