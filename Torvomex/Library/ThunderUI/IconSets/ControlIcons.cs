using System.Drawing;
using Torvomex.Library.ThunderUI.Properties;

namespace Torvomex.Library.ThunderUI.IconSets
{
    /// <summary>
    /// The holders the controls use that no other file defines, in the shape of their siblings:
    /// four images in the order blank, disabled, active, selected; Basic is the active one.
    /// </summary>
    public class BlankButton
    {
        private static Image[] m_imageSet = new Image[] {
            Resources.BlankCmd,
            Resources.BlankButton_Disabled,
            Resources.BlankButton_Active,
            Resources.BlankButton_Selected };

        public static Image[] CmdSet
        {
            get { return m_imageSet; }
        }

        public static Image Basic
        {
            get { return m_imageSet[2]; }
        }
    }

    public class DemandIcon
    {
        private static Image[] m_imageSet = new Image[] {
            Resources.BlankCmd,
            Resources.Demand_Disabled,
            Resources.Demand_Active,
            Resources.Demand_Selected };

        public static Image[] CmdSet
        {
            get { return m_imageSet; }
        }

        public static Image Basic
        {
            get { return m_imageSet[2]; }
        }
    }

    /// <summary>
    /// RailPressureIcon and ParameterBoxIcon are in the tree under the names their App.Controls
    /// twins use: FrameSetTwo and FrameSetEight3.
    /// </summary>
    public class RailPressureIcon
    {
        public static Image[] CmdSet => App.Controls.FrameSetTwo.Images;
        public static Image Basic => App.Controls.FrameSetTwo.WaitingImage;
    }

    public class ParameterBoxIcon
    {
        public static Image[] CmdSet => App.Controls.FrameSetEight3.Frames;
        public static Image Basic => App.Controls.FrameSetEight3.DefaultFrame;
    }

    public class CancelIcon
    {
        public static Image ClearAll_Small
        {
            get { return Resources.Clear_All_13; }
        }
    }
}
