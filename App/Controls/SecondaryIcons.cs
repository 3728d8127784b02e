/*
 * Builds one shared image table the first time the class is used. The static constructor reads the
 * array length and four slot indexes from BlobReader and fills those slots with the Placeholder
 * resource.
 */
using System.Drawing;

namespace App.Controls
{
    public sealed class SecondaryIcons
    {
        private static Image[] images;
        public SecondaryIcons() { }
        static SecondaryIcons()
        {
            // Any slot not named below keeps a null entry.
            Image[] list = new Image[BlobReader.ReadInt32(8124)];
            list[BlobReader.ReadInt32(8128)] = Properties.Resources.Placeholder;
            list[BlobReader.ReadInt32(8132)] = Properties.Resources.Placeholder;
            list[BlobReader.ReadInt32(8136)] = Properties.Resources.Placeholder;
            list[BlobReader.ReadInt32(8140)] = Properties.Resources.Placeholder;
            images = list;
        }

        public static Image[] Images
        {
            get { return images; }
        }

        public static Image MainIcon
        {
            // Hands back the shared array's entry, not a copy, at an index read from BlobReader.
            get { return images[BlobReader.ReadInt32(8120)]; }
        }
    }
}
