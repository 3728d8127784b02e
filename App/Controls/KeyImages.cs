/*
 * Builds a static image array, sized and indexed by BlobReader values, with chosen slots set to
 * the placeholder resource; Main returns one slot.
 */
using System.Drawing;
namespace App.Controls
{
	public sealed class KeyImages
	{
		private static Image[] images;
		public static Image[] Images
		{
			get
			{
				return KeyImages.images;
			}
		}
		public static Image Main
		{
			get
			{
				return KeyImages.images[BlobReader.ReadInt32(16688)];
			}
		}
		static KeyImages()
		{
			// Any index read below that is at or past this length throws during type
			// initialization.
			Image[] image = new Image[BlobReader.ReadInt32(16692)];
			image[BlobReader.ReadInt32(16696)] = Properties.Resources.Placeholder;
			image[BlobReader.ReadInt32(16700)] = Properties.Resources.Placeholder;
			image[BlobReader.ReadInt32(16704)] = Properties.Resources.Placeholder;
			image[BlobReader.ReadInt32(16708)] = Properties.Resources.Placeholder;
			KeyImages.images = image;
		}
	}
}
