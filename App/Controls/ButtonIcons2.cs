/*
 * Builds one static image array in the static constructor and exposes it through Images, with
 * Primary returning one slot. The length and every index come from BlobReader.ReadInt32.
 */
using System.Runtime.CompilerServices;
using System.Drawing;
using System.Windows.Forms;

namespace App.Controls
{
	public sealed class ButtonIcons2
	{
		private static Image[] images;

		public ButtonIcons2()
		{
		}

		static ButtonIcons2()
		{
			Image[] array = new Image[BlobReader.ReadInt32(14288)];
			array[BlobReader.ReadInt32(14292)] = Properties.Resources.Placeholder;
			array[BlobReader.ReadInt32(14296)] = Properties.Resources.Placeholder;
			array[BlobReader.ReadInt32(14300)] = Properties.Resources.Placeholder;
			array[BlobReader.ReadInt32(14304)] = Properties.Resources.Placeholder;
			ButtonIcons2.images = array;
		}

		public static Image[] Images
		{
			get
			{
				// Returns the shared array itself, so a caller's writes are also seen by Primary.
				return ButtonIcons2.images;
			}
		}

		public static Image Primary
		{
			get
			{
				return ButtonIcons2.images[BlobReader.ReadInt32(14284)];
			}
		}
	}
}
