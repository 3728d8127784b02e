using System.Drawing;
using App.Controls.Properties;

namespace App.Controls {
    /// <summary>
    /// Class, returns static metal images.
    /// </summary>
    public sealed class ImageResources {
        /// <summary>
        /// Get, returns the "general" metal Image.
        /// </summary>
        public static Image GeneralMetal { get { return Resources.MetalGeneral; } }
        /// <summary>
        /// Get, returns the "aqua" metal Image.
        /// </summary>
        public static Image AquaMetal { get { return Resources.MetalAqua; } }
        /// <summary>
        /// Get, returns the "brushedmetal" metal Image.
        /// </summary>
        public static Image BrushedMetal { get { return Resources.MetalBrushed; } }
        /// <summary>
        /// Get, returns the "olive" metal Image.
        /// </summary>
        public static Image OliveMetal { get { return Resources.MetalOlive; } }
    }
}
