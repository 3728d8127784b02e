/*
 * Exposes a blank image and the Isa disabled, active and selected images as one static array.
 */
using Torvomex.Library.ThunderUI.Properties;
using System.Drawing;

namespace Torvomex.Library.ThunderUI.IconSets
{
    public class IsaIcon
    {
        static Image[] m_imageSet = { Resources.BlankCmd,
                                    Resources.IsaCmd_Disabled,
                                    Resources.IsaCmd_Active,
                                    Resources.IsaCmd_Selected };

        /// <summary>
        /// Returns the shared array, not a copy, so element writes reach every caller.
        /// </summary>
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
