/*
 * Holds four item images from the resources in a static array that the static constructor fills
 * once.
 */
#region Using directives

using System.Drawing;
using System.Windows.Forms;

#endregion

namespace App.Controls // cso_SQL_CatRawB
{
  public sealed class ItemImageResources
  {
    #region static

    /// <summary>
    /// Returns the array itself, so an element replaced through it is seen by every caller.
    /// </summary>
    static public Image[] Images { get { return s_Ico; } }
    static public Image FirstImage { get { return s_Ico[0]; } }

    static Image[] s_Ico;

    static ItemImageResources()
    {
      s_Ico = new Image[4] {
        global::App.Controls.Properties.Resources.Raw_mats,
        global::App.Controls.Properties.Resources.E8B0E22BA87F568dFA4BC,
        global::App.Controls.Properties.Resources.Vol20140806_065413,
        global::App.Controls.Properties.Resources.VolS201408062048,
      };
    }

    #endregion
  }
}
