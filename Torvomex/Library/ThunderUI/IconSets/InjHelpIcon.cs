/*
 * Holds the InjHelpCmd images as a static four-slot set; the empty constructor lets callers create
 * instances, though every member is static.
 */
using System.Drawing;
using Torvomex.Library.ThunderUI.Properties;

namespace Torvomex.Library.ThunderUI.IconSets
{
    public class InjHelpIcon
    {
        public InjHelpIcon()
        {
        }
        /// <summary>
        /// Fixed order: blank, Disabled, Active, Selected, at indexes 0 to 3.
        /// </summary>
        private static Image[] m_imageSet = new Image[] 
            { 
                Resources.BlankCmd, 
                Resources.InjHelpCmd_Disabled, 
                Resources.InjHelpCmd_Active,
                Resources.InjHelpCmd_Selected,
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
