/*
 * Holds the tank images in one static array shared by every caller: slot 0 blank, then 1 disabled,
 * 2 active and 3 selected, and Basic returns slot 2.
 */
using System.Drawing;
using Torvomex.Library.ThunderUI.Properties;

namespace Torvomex.Library.ThunderUI.IconSets
{
    public class TankIcon
    {
        private static Image[] m_imageSet = new Image[] {
            Resources.BlankCmd,
            Resources.Tank_Disabled,
            Resources.Tank_Active,
            Resources.Tank_Selected    };

        public static Image[] CmdSet
        {
            get { return TankIcon.m_imageSet; }
        }

        public static Image Basic
        {
            get { return TankIcon.m_imageSet[2]; }
        }
    }
}
