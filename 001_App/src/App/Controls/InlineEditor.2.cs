namespace App.Controls
{
    using System.Windows.Forms;

    /// <summary>
    /// The piece of InlineEditor that colours the frame by the state.
    /// </summary>
    public sealed partial class InlineEditor : UserControl
    {
        /// <summary>
        /// While checked (editing) the frame takes the active colour, otherwise the background colour.
        /// </summary>
        private void RefreshAppearance()
        {
            this.framePanel.BackColor = this.Checked ? this.activeColor : this.backgroundColor;
        }
    }
}
