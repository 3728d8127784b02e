using System.Drawing;
using App.Controls.Properties;

namespace App.Controls {
    public sealed class EditIcons {
        private static Image[] images;
        static EditIcons() {
            Image[] _18 = new Image[4];
            _18[0] = Resources.ButtonBlank;
            _18[1] = Resources.SkyBlue1;
            _18[2] = Resources.SkyBlue2;
            _18[3] = Resources.SkyBlue3;
            images = _18;
        }
        public static Image[] Images { get { return images; } }
        public static Image Normal { get { return images[0]; } }
    }
}
