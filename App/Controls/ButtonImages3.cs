/*
 * Builds one shared set of four button images from the application's resources and exposes it
 * statically. The static constructor fills the array once, before either property is first used,
 * and both properties then read from that same array.
 */
#region Using directives

using System.Drawing;
using System.Windows.Forms;

#endregion
namespace App.Controls
{
    public sealed class ButtonImages3
    {
        /// <summary>
        /// Every caller shares this array, because the Images getter hands out the array itself
        /// rather than a copy, so a change to an element is seen by all users.
        /// </summary>
        private static Image[] images;
        static ButtonImages3()
        {
            Image[] tbxPNG =
                                                new Image[
                                                4];
            tbxPNG[
                                                0] =
                                                Properties.Resources.cna_calc;
            tbxPNG[
                                                1] =
                                                Properties.Resources.cna_file;
            tbxPNG[
                                                2] =
                                                Properties.Resources.cna_setup;
            tbxPNG[
                                                3] =
                                                Properties.Resources.cna_debug;
            
            images =
                                                
                                                tbxPNG;
}


        /// <summary>Gets the button images.</summary>
        static public Image[] Images
        {
            get
            {
                return
                                                images;
            }
}

        /// <summary>Gets the first button image.</summary>
        static public Image DefaultImage
        {
            get
            {
                // Index 0 holds the calc resource placed there by the static constructor.
                return images[0];
            }
        }
    }
}
