using System.Runtime.CompilerServices;
using System.Drawing;
using System.Windows.Forms;

namespace App.Controls
{
	/// <summary>
	/// Creates a static image array once in the static constructor and returns it from Images, or
	/// one element of it from Primary.
	/// </summary>
	public sealed class ToolIcons
	{
		private static Image[] images;

		public ToolIcons()
		{
		}

		static ToolIcons()
		{
			Image[] array = new Image[BlobReader.ReadInt32(14312)];
			// An index read here that repeats an earlier one overwrites that slot, and slots never
			// assigned stay null.
			array[BlobReader.ReadInt32(14316)] = Properties.Resources.Placeholder;
			array[BlobReader.ReadInt32(14320)] = Properties.Resources.Placeholder;
			array[BlobReader.ReadInt32(14324)] = Properties.Resources.Placeholder;
			array[BlobReader.ReadInt32(14328)] = Properties.Resources.Placeholder;
			ToolIcons.images = array;
		}

		public static Image[] Images
		{
			get
			{
				return ToolIcons.images;
			}
		}

		public static Image Primary
		{
			get
			{
				return ToolIcons.images[BlobReader.ReadInt32(14308)];
			}
		}
	}
}
