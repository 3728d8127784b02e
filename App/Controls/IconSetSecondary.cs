/*
 * A static constructor fills an image array whose length and slot indices come from
 * BlobReader.ReadInt32 offsets distinct from IconSetPrimary's, and the properties return that
 * array and one default entry.
 */
using System.Drawing;

namespace App.Controls
{
    public sealed class IconSetSecondary
    {
        #region Fields

        static Image[] images;

        #endregion Fields

        #region Constructors

        static IconSetSecondary()
        {
            Image[] icons = new Image[BlobReader.ReadInt32(604)];

            icons[BlobReader.ReadInt32(608)] = Wharf.GetImage();
            icons[BlobReader.ReadInt32(612)] = StateHolder31.GetImage();
            icons[BlobReader.ReadInt32(616)] = SharedInstanceHolder061.GetImage();
            icons[BlobReader.ReadInt32(620)] = SharedHolder008.GetImage();
            images = icons;
        }

        #endregion Constructors

        #region Properties

        public static Image DefaultImage
        {
            get { return images[BlobReader.ReadInt32(600)]; }
        }

        /// <summary>
        /// Images returns the stored array itself, so a caller writing to it changes what
        /// DefaultImage returns.
        /// </summary>
        public static Image[] Images { get { return images; } }

        #endregion Properties
    }
}
