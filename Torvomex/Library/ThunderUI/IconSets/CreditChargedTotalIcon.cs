/*
 * Holds the Amount_Charged_Total images as one static four-slot set that is shared by every
 * caller.
 */
using System.Drawing;
using Torvomex.Library.ThunderUI.Properties;

namespace Torvomex.Library.ThunderUI.IconSets
{
    public static class CreditChargedTotalIcon
    {
        /// <summary>
        /// Slot 0 is the blank image common to all sets; slots 1 to 3 are Disabled, Active and
        /// Selected.
        /// </summary>
        private static Image[] m_imageSet = new Image[] 
            { 
                Resources.BlankCmd, 
                Resources.Amount_Charged_Total_Disabled,  
                Resources.Amount_Charged_Total_Active,
                Resources.Amount_Charged_Total_Selected,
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
    }
}
