/*
 * Four static classes each hold a fixed array of four images from TCloudUILibrary.Res, one class
 * per visual state: normal, hover, pressed and disabled. Each array holds a blank image at index 0
 * followed by three light images. Images hands out the array itself, and Blank reads its first
 * element.
 */
using System.Drawing;
using System.Windows.Forms;
namespace App.Controls
{
    public sealed class NormalIconSet
    {
        /// <summary>
        /// Order matters: Blank depends on index 0 being the blank image, and light n sits at index
        /// n + 1, so DynamicLight2 is at index 3.
        /// </summary>
        private static Image[] images = new Image[]
        {
			TCloudUILibrary.Res.Blank,
			TCloudUILibrary.Res.DynamicLight0,
			TCloudUILibrary.Res.DynamicLight1,
			TCloudUILibrary.Res.DynamicLight2,
        };

        /// <summary>
        /// Returns the shared static array, not a copy, so assigning an element through it changes
        /// the images every caller sees.
        /// </summary>
        public static Image[] Images
        {
            get { return images; }
        }

        /// <summary>
        /// Reads the array on each call, so if index 0 is replaced through Images, Blank returns
        /// the new image.
        /// </summary>
        public static Image Blank
        {
            get { return images[0]; }
        }
		
    }
	public sealed class HoverIconSet
    {
        private static Image[] images = new Image[]
        {
			TCloudUILibrary.Res.Blank,
			TCloudUILibrary.Res.HoverLight0,
			TCloudUILibrary.Res.HoverLight1,
			TCloudUILibrary.Res.HoverLight2,
        }; 

        public static Image[] Images
        {
            get { return images; }
        }

        public static Image Blank
        {
            get { return images[0]; }
        }
    }
	public sealed class PressedIconSet
    {
        private static Image[] images = new Image[]
        {
			TCloudUILibrary.Res.Blank,
			TCloudUILibrary.Res.PressedLight0,
			TCloudUILibrary.Res.PressedLight1,
			TCloudUILibrary.Res.PressedLight2,
        };

        public static Image[] Images
        {
            get { return images; }
        }

        public static Image Blank
        {
            get { return images[0]; }
        }
    }
	public sealed class DisabledIconSet
    {
        private static Image[] images = new Image[]
        {
			TCloudUILibrary.Res.Blank,
			TCloudUILibrary.Res.DisabledLight0,
			TCloudUILibrary.Res.DisabledLight1,
			TCloudUILibrary.Res.DisabledLight2
			
        };

        public static Image[] Images
        {
            get { return images; }
        }

        public static Image Blank
        {
            get { return images[0]; }
        }
		
		
    }
    
}
