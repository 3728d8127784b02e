/*
 * Holds the logon command's images in one static array shared by every caller: slot 0 is the blank
 * command image, then 1 disabled, 2 active and 3 selected, and Basic returns slot 2.
 */
using System.Drawing;
using Torvomex.Library.ThunderUI.Properties;

namespace Torvomex.Library.ThunderUI.IconSets
{
    public static class LogonIcon
    {
        private static Image[] m_imageSet = new Image[] {
            Resources.BlankCmd,
            Resources.LogonCmd_Disabled,
            Resources.LogonCmd_Active,
            Resources.LogonCmd_Selected    };

        public static Image[] CmdSet
        {
            get { return LogonIcon.m_imageSet; }
        }

        public static Image Basic
        {
            get { return LogonIcon.m_imageSet[2]; }
        }
    }
}
