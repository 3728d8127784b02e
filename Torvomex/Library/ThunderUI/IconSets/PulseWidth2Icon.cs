/*
 * Exposes a static four-image command set, a blank image then the PulseWidth2Cmd disabled, active
 * and selected images, through CmdSet and Basic.
 */
using Torvomex.Library.ThunderUI.Properties;
using System.Drawing;

namespace Torvomex.Library.ThunderUI.IconSets
{
    public class PulseWidth2Icon
    {
        /// <summary>
        /// Filled once, when the class is first used.
        /// </summary>
        static Image[] m_imageSet = { Resources.BlankCmd,
                                    Resources.PulseWidth2Cmd_Disabled,
                                    Resources.PulseWidth2Cmd_Active,
                                    Resources.PulseWidth2Cmd_Selected };

        public static Image[] CmdSet
        {
            get
            {
                return m_imageSet;
            }
        }

        public static Image Basic
        {
            get
            {
                return m_imageSet[2];
            }
        }
    }
}
