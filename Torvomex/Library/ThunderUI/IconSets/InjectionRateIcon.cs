/*
 * Holds the injection-rate command's images in one shared static array, ordered blank, disabled,
 * active, selected; CmdSet hands out that same array to every caller and Basic returns its active
 * slot 2.
 */
using System.Drawing;
using Torvomex.Library.ThunderUI.Properties;

namespace Torvomex.Library.ThunderUI.IconSets
{
    public class InjectionRateIcon
    {
        private static Image[] m_imageSet = new Image[] {
            Resources.BlankCmd,
            Resources.InjectionRateCmd_Disabled,
            Resources.InjectionRateCmd_Active,
            Resources.InjectionRateCmd_Selected    };

        public static Image[] CmdSet
        {
            get { return InjectionRateIcon.m_imageSet; }
        }

        public static Image Basic
        {
            get { return InjectionRateIcon.m_imageSet[2]; }
        }
    }
}
