using System.Drawing;
using App.Controls.Properties;

namespace App.Controls {
    public sealed class ArrowIcons {
        private static Image[] images;
        static ArrowIcons() {
            Image[] _f4 = new Image[4];
            _f4[0] = Resources.ButtonBlank;
            _f4[1] = Resources.Red1;
            _f4[2] = Resources.Red2;
            _f4[3] = Resources.Red3;
            images = _f4;
        }
        public static Image[] Images { get { return images; } }
        public static Image Normal { get { return images[0]; } }
    }
}
