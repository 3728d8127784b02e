/*
 * Holds the iARTPressure command's images in one shared static array, ordered blank, disabled,
 * active, selected; CmdSet hands out that same array to every caller and Basic returns its active
 * slot 2.
 */
using System.Drawing;
using Torvomex.Library.ThunderUI.Properties;

namespace Torvomex.Library.ThunderUI.IconSets
{
    public class iARTPressureIcon
    {
        private static Image[] m_imageSet = new Image[] {
            Resources.BlankCmd,
            Resources.iARTPressureCmd_Disabled,
            Resources.iARTPressureCmd_Active,
            Resources.iARTPressureCmd_Selected    };

        public static Image[] CmdSet
        {
            get { return iARTPressureIcon.m_imageSet; }
        }

        public static Image Basic
        {
            get { return iARTPressureIcon.m_imageSet[2]; }
        }
    }
}
