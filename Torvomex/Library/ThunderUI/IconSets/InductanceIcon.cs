/*
 * Holds the inductance command's images in one static array shared by every caller: slot 0 is the
 * blank command image, then 1 disabled, 2 active and 3 selected, and Basic returns slot 2.
 */
using System.Drawing;
using Torvomex.Library.ThunderUI.Properties;

namespace Torvomex.Library.ThunderUI.IconSets
{
    public class InductanceIcon
    {
        private static Image[] m_imageSet = new Image[] {
            Resources.BlankCmd,
            Resources.Inductance_Disabled,
            Resources.Inductance_Active,
            Resources.Inductance_Selected    };

        public static Image[] CmdSet
        {
            get { return InductanceIcon.m_imageSet; }
        }

        public static Image Basic
        {
            get { return InductanceIcon.m_imageSet[2]; }
        }
    }
}
