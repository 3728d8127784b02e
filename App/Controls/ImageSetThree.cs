/*
 * Loads four images into a static array in the static constructor, so Images and DefaultImage see
 * a filled array from their first access.
 */
#region Using directives

using System.Resources;

#endregion

namespace App.Controls
{
	public sealed class ImageSetThree
	{
		static global::System.Drawing.Image[] images;

		public static global::System.Drawing.Image[] Images
		{
			get {
				// Returns the stored array itself, so callers share and can change its slots.
				return images;
			}
		}

		public static global::System.Drawing.Image DefaultImage
		{
			get {
				return images[BlobReader.ReadInt32(15636)];
			}
		}

		static ImageSetThree()
		{
			global::System.Drawing.Image[] e = new global::System.Drawing.Image[BlobReader.ReadInt32(15640)];
			e[BlobReader.ReadInt32(15644)] = Wharf.GetImage();
			e[BlobReader.ReadInt32(15648)] = Holder001.GetImage();
			e[BlobReader.ReadInt32(15652)] = InstanceHolder0892.GetImage();
			e[BlobReader.ReadInt32(15656)] = SingletonHolder059.GetImage();
			images = e;
		}
	}
}
