using System.Drawing;
using Torvomex.Library.ThunderUI.IconSets;

namespace App.Controls
{
    /// <summary>
    /// Holders the controls call that the tree has only under other names: StatusIcons9 is the
    /// panel set the readable twins call DemandIcon, and ButtonIcons is ButtonIcons2.
    /// </summary>
    internal static class StatusIcons9
    {
        public static Image[] Images => DemandIcon.CmdSet;
        public static Image[] Frames => DemandIcon.CmdSet;
        public static Image Image => DemandIcon.Basic;
        public static Image Base => DemandIcon.Basic;
        public static Image Default => DemandIcon.Basic;
    }

    internal static class ButtonIcons
    {
        public static Image[] SwitchImages => ButtonIcons2.Images;
    }
}
