/*
 * Holds the same four resource images as AlternateIconSet, loaded once into a shared array;
 * DefaultImage picks the green entry.
 */
using System.Drawing;

namespace App.Controls
{
  public sealed class IconSet
  {
    public IconSet()
    {
    }

    static IconSet()
    {
      Image[] images = new Image[4];
      images[0] = global::App.Controls.Properties.Resources.red;
      images[1] = global::App.Controls.Properties.Resources.amber;
      images[2] = global::App.Controls.Properties.Resources.green;
      images[3] = global::App.Controls.Properties.Resources.grey;
      statusImages = images;
    }

    public static Image[] Images
    {
      get
      {
        // Returns the shared array itself, so writes through it reach every caller.
        return statusImages;
      }
    }

    public static Image DefaultImage
    {
      get
      {
        return statusImages[2];
      }
    }

    private static Image[] statusImages;
  }
}
