/*
 * Builds one static array of images the first time the class is used, and exposes either the whole
 * array or one selected entry.
 */
namespace App.Controls {

	/// <summary>
	/// A shared set of images with static getters.
	/// </summary>
	public sealed class ImageSet {

		
		/// <summary>
		/// The array length and each slot index are read from BlobReader at fixed offsets, so that
		/// data decides which image goes in which slot.
		/// </summary>
		static ImageSet() {
			System.Drawing.Image[] images = new System.Drawing.Image[global::App.Controls.BlobReader.ReadInt32(6756)];
			images[global::App.Controls.BlobReader.ReadInt32(6760)] = global::App.Controls.Wharf.GetImage();
			images[global::App.Controls.BlobReader.ReadInt32(6764)] = global::App.Controls.SharedHolder036.GetImage();
			images[global::App.Controls.BlobReader.ReadInt32(6768)] = global::App.Controls.SingletonHolder035.GetImage();
			images[global::App.Controls.BlobReader.ReadInt32(6772)] = global::App.Controls.SharedHolder005.GetImage();
			global::App.Controls.ImageSet.images = images;
		}
		
		public static System.Drawing.Image DefaultImage {
			get {
				// This index also comes from BlobReader, from an offset separate from those used
				// to fill the array.
				return global::App.Controls.ImageSet.images[global::App.Controls.BlobReader.ReadInt32(6752)];
			}
		}
		
		public static System.Drawing.Image[] Images {
			get {
				// Returns the shared array itself, so any element a caller replaces is seen by
				// every later reader, including DefaultImage.
				return global::App.Controls.ImageSet.images;
			}
		}
		
		private static System.Drawing.Image[] images;
	}
}
