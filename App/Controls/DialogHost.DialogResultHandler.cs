/*
 * Declares a nested DialogHost delegate that receives a single DialogResult.
 */
using System.Windows.Forms;

namespace App.Controls
{
  public sealed partial class DialogHost : UserControl
  {
    public delegate void DialogResultHandler(DialogResult result);
  }
}
