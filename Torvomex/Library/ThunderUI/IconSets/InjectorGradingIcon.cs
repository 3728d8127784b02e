/*
 * Exposes a static four-image command set for injector grading, whole through CmdSet or singly
 * through Basic.
 */
using Torvomex.Library.ThunderUI.Properties;
using System.Drawing;

namespace Torvomex.Library.ThunderUI.IconSets
{
    public class InjectorGradingIcon
    {
        /// <summary>
        /// Slots 1 to 3 share one InjGrading image, so all non-blank states look alike.
        /// </summary>
        static Image[] m_imageSet = { Resources.BlankCmd,
                                    Resources.InjGrading,
                                    Resources.InjGrading,
                                    Resources.InjGrading };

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
