using System.Drawing;
using App.Controls.Properties;

namespace App.Controls {
    public sealed class StatusIcons2 {
        private static Image[] images;
        static StatusIcons2() {
            Image[] _0b = new Image[4];
            _0b[0] = Resources.ButtonBlank;
            _0b[1] = Resources.OliveGreen1;
            _0b[2] = Resources.OliveGreen2;
            _0b[3] = Resources.OliveGreen3;
            images = _0b;
        }
        public static Image[] Images { get { return images; } }
        public static Image Normal { get { return images[0]; } }
    }
}
