using System.Drawing;
using System.Windows.Forms;

namespace App.Controls
{
    /// <summary>
    /// KeypadControl's number display: shows its text with the digits grouped, GroupSize digits
    /// to a group (0: no grouping) with the delimiter between groups (KeypadControl.DisplayFormat
    /// and DisplayDigits; ThCheckedNumberDlg's Delimiter and GroupSize).
    /// </summary>
    public class DisplayBox : Label
    {
        // The delimiter between digit groups.
        public string Delimiter { get; set; } = string.Empty;

        // How many digits make a group.
        public int GroupSize { get; set; }

        // Flag and colours the keypad's designer sets; the display keeps them.
        public bool c94bd95505bd216af87ab1e229c8505cb { get; set; }

        public Color c3897cb8ebf2ee32f5243d284f82581ba { get; set; }

        public Color cdd7da59aeb8333b8bb1ae9c4e4d18dae { get; set; }

        public override string Text
        {
            get { return base.Text; }
            set
            {
                string shown = value ?? string.Empty;
                int group = GroupSize;
                for (int i = shown.Length - group; group > 0 && i > 0; i -= group)
                {
                    shown = shown.Insert(i, Delimiter ?? string.Empty);
                }
                base.Text = shown;
            }
        }
    }
}
