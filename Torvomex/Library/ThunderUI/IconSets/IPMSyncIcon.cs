/*
 * Holds the IPMSync command's images in one shared static array, ordered blank, disabled, active,
 * selected; CmdSet hands out that array itself and Basic returns its active slot 2.
 */
using System.Drawing;
using Torvomex.Library.ThunderUI.Properties;

namespace Torvomex.Library.ThunderUI.IconSets
{
    public class IPMSyncIcon
    {
        private static Image[] m_imageSet = new Image[] {
            Resources.BlankCmd,
            Resources.IPMSyncCmd_Disabled,
            Resources.IPMSyncCmd_Active,
            Resources.IPMSyncCmd_Selected    };

        public static Image[] CmdSet
        {
            get { return IPMSyncIcon.m_imageSet; }
        }

        public static Image Basic
        {
            get { return IPMSyncIcon.m_imageSet[2]; }
        }
    }
}
