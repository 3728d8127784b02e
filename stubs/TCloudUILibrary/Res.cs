// Stand-in for the images of TCloudUILibrary, an outside UI library that is not to be had:
// every image it would give is the blank placeholder.
using System.Drawing;

namespace TCloudUILibrary
{
    /// <summary>
    /// Each image is the same placeholder, so no state looks different from another.
    /// </summary>
    internal static class Res
    {
        public static Image Blank => App.Controls.Properties.Resources.Placeholder;
        public static Image DisabledLight0 => App.Controls.Properties.Resources.Placeholder;
        public static Image DisabledLight1 => App.Controls.Properties.Resources.Placeholder;
        public static Image DisabledLight2 => App.Controls.Properties.Resources.Placeholder;
        public static Image DynamicLight0 => App.Controls.Properties.Resources.Placeholder;
        public static Image DynamicLight1 => App.Controls.Properties.Resources.Placeholder;
        public static Image DynamicLight2 => App.Controls.Properties.Resources.Placeholder;
        public static Image HoverLight0 => App.Controls.Properties.Resources.Placeholder;
        public static Image HoverLight1 => App.Controls.Properties.Resources.Placeholder;
        public static Image HoverLight2 => App.Controls.Properties.Resources.Placeholder;
        public static Image PressedLight0 => App.Controls.Properties.Resources.Placeholder;
        public static Image PressedLight1 => App.Controls.Properties.Resources.Placeholder;
        public static Image PressedLight2 => App.Controls.Properties.Resources.Placeholder;
    }
}
