/*
 * Exposes a static four-image command set, a blank image then the air-cooling disabled, active and
 * selected images, whole through CmdSet or singly through Basic.
 */
using Torvomex.Library.ThunderUI.Properties;
using System.Drawing;

namespace Torvomex.Library.ThunderUI.IconSets
{
    public class AirCoolingIcon
    {
        static Image[] m_imageSet = { Resources.BlankCmd,
                                    Resources.AirCoolingCmd_Disabled,
                                    Resources.AirCoolingCmd_Active,
                                    Resources.AirCoolingCmd_Selected };

        public static Image[] CmdSet
        {
            get
            {
                return m_imageSet;
            }
        }

        /// <summary>
        /// Index 2 is the third slot, the active image.
        /// </summary>
        public static Image Basic
        {
            get
            {
                return m_imageSet[2];
            }
        }
    }
}
