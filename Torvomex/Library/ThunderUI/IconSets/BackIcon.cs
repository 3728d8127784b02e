/*
 * Holds the back command's images in one static array that every caller shares: slot 0 is the
 * blank command image, then 1 disabled, 2 active and 3 selected, and Basic returns slot 2.
 */
using System.Drawing;
using Torvomex.Library.ThunderUI.Properties;

namespace Torvomex.Library.ThunderUI.IconSets
{
    public static class BackIcon
    {
        private static Image[] m_imageSet = new Image[] {
            Resources.BlankCmd,
            Resources.BackCmd_Disabled,
            Resources.BackCmd_Active,
            Resources.BackCmd_Selected    };

        public static Image[] CmdSet
        {
            get { return BackIcon.m_imageSet; }
        }

        public static Image Basic
        {
            get { return BackIcon.m_imageSet[2]; }
        }
    }
}
