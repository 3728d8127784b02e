using System.Windows.Forms;

namespace Torvomex.Library.ThunderUI
{
    /// <summary>
    /// Number entry box of the ThunderUI controls: the 008 NumericTextBox under the name they use.
    /// </summary>
    public class FloatBox : App.Controls.NumericTextBox
    {
    }

    /// <summary>
    /// Whole-number display box of ThGeneralValue.
    /// </summary>
    public class IntegerBox : TextBox
    {
    }
}
