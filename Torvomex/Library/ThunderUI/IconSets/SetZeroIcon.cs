/*
 * Holds the SetZeroCmd images as a static four-slot set that is filled once and shared by all
 * callers.
 */
using System.Drawing;
using Torvomex.Library.ThunderUI.Properties;

namespace Torvomex.Library.ThunderUI.IconSets
{
    public class SetZeroIcon
    {
        /// <summary>
        /// Positions: 0 blank, 1 Disabled, 2 Active, 3 Selected.
        /// </summary>
        private static Image[] m_imageSet = new Image[] 
            { 
                Resources.BlankCmd, 
                Resources.SetZeroCmd_Disabled,  
                Resources.SetZeroCmd_Active,
                Resources.SetZeroCmd_Selected,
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
