/*
 * Holds the license command's images in one static array shared by every caller: slot 0 is the
 * blank command image, then 1 disabled, 2 active and 3 selected, and Basic returns slot 2.
 */
using System.Drawing;
using Torvomex.Library.ThunderUI.Properties;

namespace Torvomex.Library.ThunderUI.IconSets
{
    public class LicenseIcon
    {
        private static Image[] m_imageSet = new Image[] {
            Resources.BlankCmd,
            Resources.LicenseCmd_Disabled,
            Resources.LicenseCmd_Active,
            Resources.LicenseCmd_Selected    };

        public static Image[] CmdSet
        {
            get { return LicenseIcon.m_imageSet; }
        }

        public static Image Basic
        {
            get { return LicenseIcon.m_imageSet[2]; }
        }
    }
}
