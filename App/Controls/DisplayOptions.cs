using System.Windows.Forms;

namespace App.Controls
{
    /// <summary>
    /// A value pane PrintController edits: a text box whose Settings carry the pane's limits, its
    /// decimals and the two flags the keypad dialog takes.
    /// </summary>
    public class DisplayOptions : TextBox
    {
        public PaneSettings Settings { get; } = new PaneSettings();

        public class PaneSettings
        {
            /// <summary>Zero is taken even outside the limits.</summary>
            public bool AllowZero { get; set; }

            /// <summary>The pane has no limits: the dialog gets none either.</summary>
            public bool Unlimited { get; set; }

            /// <summary>The number of decimals.</summary>
            public int BorderWidth { get; set; }

            public double Minimum { get; set; }

            public double Maximum { get; set; }
        }
    }
}
