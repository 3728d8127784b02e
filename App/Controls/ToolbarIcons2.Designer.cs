using System.Drawing;
using App.Controls.Properties;

namespace App.Controls {
    public sealed class ToolbarIcons2 {
        private static Image[] images;
        static ToolbarIcons2() {
            Image[] _c3 = new Image[4];
            _c3[0] = Resources.ButtonBlank;
            _c3[1] = Resources.ButtonPurple;
            _c3[2] = Resources.ButtonPurple;
            _c3[3] = Resources.ButtonPurple;
            images = _c3;
        }
        public static Image[] Images { get { return images; } }
        public static Image Normal { get { return images[0]; } }
    }
}
