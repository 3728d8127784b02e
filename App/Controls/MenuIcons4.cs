/*
 * Keeps one static image array, filled by the static constructor before first use. Images serves
 * the whole array and Primary serves a single element.
 */
using System.Runtime.CompilerServices;
using System.Drawing;
using System.Windows.Forms;

namespace App.Controls
{
	public sealed class MenuIcons4
	{
		private static Image[] images;

		public MenuIcons4()
		{
		}

		static MenuIcons4()
		{
			Image[] array = new Image[BlobReader.ReadInt32(14336)];
			array[BlobReader.ReadInt32(14340)] = Properties.Resources.Placeholder;
			array[BlobReader.ReadInt32(14344)] = Properties.Resources.Placeholder;
			array[BlobReader.ReadInt32(14348)] = Properties.Resources.Placeholder;
			array[BlobReader.ReadInt32(14352)] = Properties.Resources.Placeholder;
			MenuIcons4.images = array;
		}

		public static Image[] Images
		{
			get
			{
				return MenuIcons4.images;
			}
		}

		public static Image Primary
		{
			get
			{
				// Throws IndexOutOfRangeException if the value read at offset 14332 falls outside
				// the length read at 14336, and yields null if it names an unassigned slot.
				return MenuIcons4.images[BlobReader.ReadInt32(14332)];
			}
		}
	}
}
