namespace App.Controls
{
    using System.Windows.Forms;

    /// <summary>
    /// The piece of InlineEditor that colours the frame by the state.
    /// </summary>
    public sealed partial class InlineEditor : UserControl
    {
        /// <summary>
        /// The frame shows the art of the state; behind it the frame takes the active colour while
        /// checked (editing), otherwise the background colour.
        /// </summary>
        private void RefreshAppearance()
        {
            this.framePanel.BackgroundImage = FrameSetEight3.Frames[(int)this.state];
            this.framePanel.BackColor = this.Checked ? this.activeColor : this.backgroundColor;
        }
    }
}
