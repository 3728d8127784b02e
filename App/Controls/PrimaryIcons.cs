/*
 * Builds one shared image table the first time the class is used. The static constructor reads the
 * array length and the slot indexes from BlobReader and puts the Placeholder resource into those
 * slots.
 */
using System.Drawing;

namespace App.Controls
{
    public sealed class PrimaryIcons
    {
        private static Image[] images;
        public PrimaryIcons() { }
        static PrimaryIcons()
        {
            // Slots not named by the assignments below stay null.
            Image[] list = new Image[BlobReader.ReadInt32(8100)];
            list[BlobReader.ReadInt32(8104)] = Properties.Resources.Placeholder;
            list[BlobReader.ReadInt32(8108)] = Properties.Resources.Placeholder;
            list[BlobReader.ReadInt32(8112)] = Properties.Resources.Placeholder;
            list[BlobReader.ReadInt32(8116)] = Properties.Resources.Placeholder;
            images = list;
        }

        public static Image[] Images
        {
            get { return images; }
        }

        public static Image MainIcon
        {
            // Returns an entry of the shared array, not a copy, at an index read from BlobReader.
            get { return images[BlobReader.ReadInt32(8096)]; }
        }
    }
}
