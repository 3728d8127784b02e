/*
 * Holds the upper-value command's images in one static array shared by every caller: slot 0 is the
 * blank command image, then 1 disabled, 2 active, 3 selected; Basic returns slot 2.
 */
using System.Drawing;
using Torvomex.Library.ThunderUI.Properties;

namespace Torvomex.Library.ThunderUI.IconSets
{
    public class UpperValueIcon
    {
        private static Image[] m_imageSet = new Image[] {
            Resources.BlankCmd,
            Resources.UpperValueCmd_Disabled,
            Resources.UpperValueCmd_Active,
            Resources.UpperValueCmd_Selected    };

        public static Image[] CmdSet
        {
            get { return UpperValueIcon.m_imageSet; }
        }

        public static Image Basic
        {
            get { return UpperValueIcon.m_imageSet[2]; }
        }
    }
}
