/*
 * Holds the duration command's images in one shared static array, ordered blank, disabled, active,
 * selected; CmdSet hands out that array itself and Basic returns its active slot 2.
 */
using System.Drawing;
using Torvomex.Library.ThunderUI.Properties;

namespace Torvomex.Library.ThunderUI.IconSets
{
    public class DurationIcon
    {
        private static Image[] m_imageSet = new Image[] {
            Resources.BlankCmd,
            Resources.Duration_Disabled,
            Resources.Duration_Active,
            Resources.Duration_Selected    };

        public static Image[] CmdSet
        {
            get { return DurationIcon.m_imageSet; }
        }

        public static Image Basic
        {
            get { return DurationIcon.m_imageSet[2]; }
        }
    }
}
