/*
 * Carries one mouse input's button, click count, x, y and delta values, plus a Handled flag that
 * starts false. It is a plain class, not derived from EventArgs, and every property can be
 * reassigned after construction.
 */
using System.Windows.Forms;

namespace Torvomex.Library.ThunderUI
{
    internal class MouseFilterEventArgs
    {
        public MouseFilterEventArgs(MouseButtons mouseButton, int clicks,
            int x, int y, int delta)
        {
            this.Button = mouseButton;
            this.Clicks = clicks;
            this.X = x;
            this.Y = y;
            this.Delta = delta;
            this.Handled = false;
        }

        internal MouseButtons Button { get; set; }
        internal bool Handled { get; set; }

        internal int X { get; set; }
        internal int Y { get; set; }
        internal int Clicks { get; set; }
        internal int Delta { get; set; }
    }
}
