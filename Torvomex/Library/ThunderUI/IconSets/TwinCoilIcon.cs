/*
 * Holds one shared static array of four command images, ordered blank, disabled, active and
 * selected. That order matches the ControlState ordinals that ThResult uses to index icon sets,
 * and Basic returns the active image at index 2.
 */
using System.Drawing;

using Torvomex.Library.ThunderUI.Properties;

namespace Torvomex.Library.ThunderUI.IconSets
{
    public class TwinCoilIcon
    {
        private static Image[] m_imageSet = { Torvomex.Library.ThunderUI.Properties.Resources.BlankCmd,
                                                Torvomex.Library.ThunderUI.Properties.Resources.TwinCoilCmd_Disabled,
                                                Torvomex.Library.ThunderUI.Properties.Resources.TwinCoilCmd_Active,
                                                Torvomex.Library.ThunderUI.Properties.Resources.TwinCoilCmd_Selected
        };



        public static Image[] CmdSet
        { get { return m_imageSet; } }

        public static Image Basic
        {
            get
            { return m_imageSet[2]; }
        }

    }
}
