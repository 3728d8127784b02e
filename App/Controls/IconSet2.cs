/*
 * Builds one shared image array in the static constructor by assigning four slots at indexes read
 * from BlobReader. GetImages hands that array out, and GetDefaultImage picks one slot from it.
 */
using System;
using System.Resources;
using System.Drawing;
    
namespace App.Controls
{
    public sealed class IconSet2
    {
#region Images
        static readonly Image[] allImages;
#endregion
        public IconSet2()
        {
        }
        static IconSet2()
        {
			Image[] images = new Image[BlobReader.ReadInt32(11368)];
images[BlobReader.ReadInt32(11372)] = Properties.Resources.Placeholder;
images[BlobReader.ReadInt32(11376)] = Properties.Resources.Placeholder;
images[BlobReader.ReadInt32(11380)] = Properties.Resources.Placeholder;
images[BlobReader.ReadInt32(11384)] = Properties.Resources.Placeholder;
			 
			allImages = images;
        }
#region Image Index
		public static Image[] GetImages()
		{
		    // The array itself is returned, so a change made by one caller is seen by every other
		    // caller.
		    return allImages;
		}
		public static Image GetDefaultImage()
		{
		    return allImages[BlobReader.ReadInt32(11364)];
		}
#endregion
    }
}
