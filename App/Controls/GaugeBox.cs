using System.Windows.Forms;

namespace App.Controls
{
    /// <summary>
    /// The value box of the charts and value tiles: a plain text box, told apart by its owner.
    /// </summary>
    public class GaugeBox : TextBox
    {
    }
}
