/*
 * Loads four resource images once, in the static constructor, into a shared array that Images
 * exposes; DefaultImage returns the first entry.
 */
using System.Drawing;

namespace App.Controls
{
  public sealed class AlternateIconSet
  {
    public AlternateIconSet()
    {
    }

    static AlternateIconSet()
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
        return statusImages;
      }
    }

    public static Image DefaultImage
    {
      get
      {
        // Index 0 holds the red resource, unlike IconSet, whose default is green.
        return statusImages[0];
      }
    }

    private static Image[] statusImages;
  }
}
