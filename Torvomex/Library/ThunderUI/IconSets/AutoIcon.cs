/*
 * Gives the AutoCmd images as a static four-slot set, plus one Choose_Auto image that sits outside
 * that set.
 */
using System.Drawing;
using Torvomex.Library.ThunderUI.Properties;

namespace Torvomex.Library.ThunderUI.IconSets
{
    public class AutoIcon
    {
        /// <summary>
        /// Callers index by position: 0 blank, 1 Disabled, 2 Active, 3 Selected.
        /// </summary>
        private static Image[] m_imageSet = new Image[] 
            { 
                Resources.BlankCmd, 
                Resources.AutoCmd_Disabled,  
                Resources.AutoCmd_Active,
                Resources.AutoCmd_Selected,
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
		        // The same image as CmdSet[2].
		        return m_imageSet[2];
		    }
	    }
	    public static Image Choose_Auto
	    {
		    get
		    {
                // Read from Resources on each call, not from the array.
                return Resources.Choose_Auto;
		    }
	    }
    }
}
