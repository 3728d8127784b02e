/*
 * Builds a static image array once, on first use of the class, filling four slots whose array
 * length and indices all come from BlobReader.ReadInt32, and exposes the array plus one entry
 * chosen as the default.
 */
using System.Drawing;

namespace App.Controls
{
    public sealed class IconSetPrimary
    {
        #region Fields

        static Image[] images;

        #endregion Fields

        #region Constructors

        static IconSetPrimary()
        {
            Image[] icons = new Image[BlobReader.ReadInt32(580)];

            icons[BlobReader.ReadInt32(584)] = Wharf.GetImage();
            icons[BlobReader.ReadInt32(588)] = Vapor.GetImage();
            icons[BlobReader.ReadInt32(592)] = SharedHolder016.GetImage();
            icons[BlobReader.ReadInt32(596)] = Holder125.GetImage();
            images = icons;
        }

        #endregion Constructors

        #region Properties

        public static Image DefaultImage
        {
            // The default index is read again through BlobReader.ReadInt32 on every get rather
            // than being cached.
            get { return images[BlobReader.ReadInt32(576)]; }
        }

        public static Image[] Images { get { return images; } }

        #endregion Properties
    }
}
