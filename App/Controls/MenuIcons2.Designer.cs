using System.Drawing;
using App.Controls.Properties;

namespace App.Controls {
    public static class MenuIcons2 {
        private static Image[] images;
        static MenuIcons2() {
            Image[] _44 = new Image[4];
            _44[0] = Resources.Theme1;
            _44[1] = Resources.Theme2;
            _44[2] = Resources.Theme3;
            _44[3] = Resources.Theme4;
            images = _44;
        }
        
        
        public static System.Drawing.Image Normal {
            get {
                return images[0];
            }
        }
        
        public static System.Drawing.Image[] Images {
            get {
                return images;
            }
        }

        public static System.Drawing.Image[] Frames => images;
        public static System.Drawing.Image Image => Normal;
        public static System.Drawing.Image Background => Normal;
    }
}
