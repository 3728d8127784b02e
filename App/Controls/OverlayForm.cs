using System.Drawing;
using System.Windows.Forms;

namespace App.Controls
{
    /// <summary>
    /// The wait window PopupHost shows at a screen point: borderless, outside the task bar, sized to
    /// its picture when it has one.
    /// </summary>
    internal sealed class OverlayForm : Form
    {
        public OverlayForm()
        {
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            BackColor = SystemColors.Highlight;
            ClientSize = new Size(64, 64);
        }

        public OverlayForm(Image image) : this()
        {
            BackgroundImage = image;
            BackgroundImageLayout = ImageLayout.Center;
            ClientSize = image.Size;
        }
    }
}
