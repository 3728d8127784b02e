using System.Drawing;

namespace Torvomex.Library.ThunderUI.IconSets
{
    /// <summary>
    /// Provides the icon sets for the Information/CO2 data availability command buttons. 
    /// </summary>
    public class InfoIconNew
    {
        // Define a static array for the button control states...
        private static Image[] m_imageSet = new Image[4]
                {
                    Properties.Resources.BlankCmd, 
                    Properties.Resources.InfoCmdNew_Disabled, 
                    Properties.Resources.InfoCmdNew_Active, 
                    Properties.Resources.InfoCmdNew_Selected
                };

        /// <summary>
        /// Gives access to the Static array of Command control states.
        /// </summary>
        public static Image[] CmdSet
        {
            // Callers get this shared array itself, so changes to it affect every user.
            get { return m_imageSet; }
        }

        /// <summary>
        /// Gives access to the image which makes the command button look 'UserBasic' - a combination of on-board sensors and read-only data
        /// </summary>
        public static Image Basic
        {
            // Index 2 is the Active image.
            get { return m_imageSet[2]; }
        }
    }

}
