/*
 * Builds one image array once in the static constructor, reading its length and slot positions
 * from BlobReader and filling each listed slot with the placeholder resource. Images hands out
 * that shared array and PrimaryImage returns one slot of it.
 */
using System.Diagnostics.CodeAnalysis;
using System.Drawing;

namespace App.Controls
{
    public sealed class StatusIcons6
    {
        static Image[] images;

        public StatusIcons6()
        {
        }

        static StatusIcons6()
        {
            Image[] set = new Image[BlobReader.ReadInt32(24624)];
            set[BlobReader.ReadInt32(24628)] = Properties.Resources.Placeholder;
            set[BlobReader.ReadInt32(24632)] = Properties.Resources.Placeholder;
            set[BlobReader.ReadInt32(24636)] = Properties.Resources.Placeholder;
            set[BlobReader.ReadInt32(24640)] = Properties.Resources.Placeholder;
            images = set;
        }

        public static Image[] Images
        {
            get { return images; }
        }

        public static Image PrimaryImage
        {
            // The slot index is read on each access; a value outside the array throws
            // IndexOutOfRangeException.
            get { return images[BlobReader.ReadInt32(24620)]; }
        }


        public static Image InstanceHolder104Image
        {
            get { return Properties.Resources.Placeholder; }
        }

        public static Image InstanceHolder022Image
        {
            get { return Properties.Resources.Placeholder; }
        }
    }
}
