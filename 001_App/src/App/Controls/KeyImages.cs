using System.Drawing;
namespace App.Controls
{
	/// <summary>
	/// Supplies the keypad's images from one static array filled once, when the type is first
	/// touched.
	/// </summary>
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
				// Indexes the shared array, so it depends on the static constructor having filled
				// that slot.
				return KeyImages.images[BlobReader.ReadInt32(16688)];
			}
		}
		static KeyImages()
		{
			Image[] image = new Image[BlobReader.ReadInt32(16692)];
			image[BlobReader.ReadInt32(16696)] = Wharf.cc597f04714932fd2a1eaca27aad7fc0f();
			image[BlobReader.ReadInt32(16700)] = SharedInstanceHolder125.cc597f04714932fd2a1eaca27aad7fc0f();
			image[BlobReader.ReadInt32(16704)] = SingletonHolder043.cc597f04714932fd2a1eaca27aad7fc0f();
			image[BlobReader.ReadInt32(16708)] = Holder023.cc597f04714932fd2a1eaca27aad7fc0f();
			KeyImages.images = image;
		}
	}
}
