/*
 * Builds one shared image array once, in the static constructor, with four slots filled at
 * blob-read indices, and exposes it whole or through a single default entry.
 */
using System.Drawing;

namespace App.Controls
{
    public sealed class IconCollection
    {
        private static Image[] images;

        static IconCollection()
        {
            Image[] list = new Image[BlobReader.ReadInt32(29676)];
            list[BlobReader.ReadInt32(29680)] = Wharf.GetImage();
            list[BlobReader.ReadInt32(29684)] = InstanceHolder015.GetImage();
            list[BlobReader.ReadInt32(29688)] = Holder141.GetImage();
            list[BlobReader.ReadInt32(29692)] = InstanceHolder033.GetImage();
            images = list;
        }

        public static Image[] Images
        {
            // Returns the array itself, so element writes by any caller are seen by all.
            get { return images; }
        }

        public static Image DefaultImage
        {
            get { return images[BlobReader.ReadInt32(29672)]; }
        }
    }
}
