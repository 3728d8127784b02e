/*
 * Holds the refresh command's images in one shared static array, ordered blank, disabled, active,
 * selected; CmdSet hands out that array itself and Basic returns its active slot 2.
 */
using System.Drawing;
using Torvomex.Library.ThunderUI.Properties;

namespace Torvomex.Library.ThunderUI.IconSets
{
    public class RefreshIcon
    {
        private static Image[] m_imageSet = new Image[] {
            Resources.BlankCmd,
            Resources.RefreshCmd_Disabled,
            Resources.RefreshCmd_Active,
            Resources.RefreshCmd_Selected    };

        public static Image[] CmdSet
        {
            get { return RefreshIcon.m_imageSet; }
        }

        public static Image Basic
        {
            get { return RefreshIcon.m_imageSet[2]; }
        }
    }
}
