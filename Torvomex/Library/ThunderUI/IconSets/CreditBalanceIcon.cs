/*
 * Gives the Amount_Balance images as a static four-slot set, plus two single images, a footer
 * overlay and a pack-invalid image, that are read straight from Resources.
 */
using System.Drawing;
using Torvomex.Library.ThunderUI.Properties;

namespace Torvomex.Library.ThunderUI.IconSets
{
    public static class CreditBalanceIcon
    {
        /// <summary>
        /// Positions: 0 blank, 1 Disabled, 2 Active, 3 Selected.
        /// </summary>
        private static Image[] m_imageSet = new Image[] 
            { 
                Resources.BlankCmd, 
                Resources.Amount_Balance_Disabled,  
                Resources.Amount_Balance_Active,
                Resources.Amount_Balance_Selected,
            };
        public static Image[] CmdSet
        {
            get
            {
                return m_imageSet;
            }
        }
	    public static Image Basic
	    {
		    get
		    {
		        // Slot 2, the Active image.
		        return m_imageSet[2];
		    }
	    }
	    public static Image FooterOverlay
	    {
		    get
		    {
                // Not part of the array; fetched from Resources on each call.
                return Resources.Amount_Balance_Footer;
		    }
	    }
	    public static Image PackInvalid
	    {
		    get
		    {
                // Also read straight from Resources rather than from the set.
                return Resources.Amount_Pack_Invalid;
		    }
	    }
    }
}
