/*
 * Holds the slope command's images in one static array shared by every caller: slot 0 blank, then
 * 1 disabled, 2 active and 3 selected, and Basic returns slot 2.
 */
using System.Drawing;
using Torvomex.Library.ThunderUI.Properties;

namespace Torvomex.Library.ThunderUI.IconSets
{
    public class SlopeIcon
    {
        private static Image[] m_imageSet = new Image[] {
            Resources.BlankCmd,
            Resources.SlopeCmd_Disabled,
            Resources.SlopeCmd_Active,
            Resources.SlopeCmd_Selected    };

        public static Image[] CmdSet
        {
            get { return SlopeIcon.m_imageSet; }
        }

        public static Image Basic
        {
            get { return SlopeIcon.m_imageSet[2]; }
        }
    }
}
