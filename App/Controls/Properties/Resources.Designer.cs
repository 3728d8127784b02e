using System.Drawing;
using System.Resources;

namespace App.Controls.Properties
{
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized resources, in the shape ResGen
    ///   writes it. No art is in the tree: every name maps to one blank placeholder
    ///   (001_App/src/Resources), which Placeholder also hands out to the image holders.
    /// </summary>
    internal static class Resources
    {
        private static ResourceManager resourceManager;

        internal static ResourceManager ResourceManager => resourceManager ?? (resourceManager = new ResourceManager("App.Controls.Properties.Resources", typeof(Resources).Assembly));

        internal static Bitmap _default => (Bitmap)ResourceManager.GetObject("_default");
        internal static Bitmap amber => (Bitmap)ResourceManager.GetObject("amber");
        internal static Bitmap ButtonBlank => (Bitmap)ResourceManager.GetObject("ButtonBlank");
        internal static Bitmap ButtonPurple => (Bitmap)ResourceManager.GetObject("ButtonPurple");
        internal static Bitmap cna_calc => (Bitmap)ResourceManager.GetObject("cna_calc");
        internal static Bitmap cna_debug => (Bitmap)ResourceManager.GetObject("cna_debug");
        internal static Bitmap cna_file => (Bitmap)ResourceManager.GetObject("cna_file");
        internal static Bitmap cna_setup => (Bitmap)ResourceManager.GetObject("cna_setup");
        internal static Bitmap cs_storage => (Bitmap)ResourceManager.GetObject("cs_storage");
        internal static Bitmap E8B0E22BA87F568dFA4BC => (Bitmap)ResourceManager.GetObject("E8B0E22BA87F568dFA4BC");
        internal static Bitmap green => (Bitmap)ResourceManager.GetObject("green");
        internal static Bitmap grey => (Bitmap)ResourceManager.GetObject("grey");
        internal static Bitmap Item_Back => (Bitmap)ResourceManager.GetObject("Item_Back");
        internal static Bitmap Item_BackDisabled => (Bitmap)ResourceManager.GetObject("Item_BackDisabled");
        internal static Bitmap ItemMark => (Bitmap)ResourceManager.GetObject("ItemMark");
        internal static Bitmap MarkedXs => (Bitmap)ResourceManager.GetObject("MarkedXs");
        internal static Bitmap MetalAqua => (Bitmap)ResourceManager.GetObject("MetalAqua");
        internal static Bitmap MetalBrushed => (Bitmap)ResourceManager.GetObject("MetalBrushed");
        internal static Bitmap MetalGeneral => (Bitmap)ResourceManager.GetObject("MetalGeneral");
        internal static Bitmap MetalOlive => (Bitmap)ResourceManager.GetObject("MetalOlive");
        internal static Bitmap OceansideSkies => (Bitmap)ResourceManager.GetObject("OceansideSkies");
        internal static Bitmap OliveGreen1 => (Bitmap)ResourceManager.GetObject("OliveGreen1");
        internal static Bitmap OliveGreen2 => (Bitmap)ResourceManager.GetObject("OliveGreen2");
        internal static Bitmap OliveGreen3 => (Bitmap)ResourceManager.GetObject("OliveGreen3");
        // A copy each time: controls make their images transparent in place, and the resource set
        // hands out one shared object.
        internal static Bitmap Placeholder => new Bitmap((Bitmap)ResourceManager.GetObject("Placeholder"));
        internal static Bitmap Raw_mats => (Bitmap)ResourceManager.GetObject("Raw_mats");
        internal static Bitmap red => (Bitmap)ResourceManager.GetObject("red");
        internal static Bitmap Red1 => (Bitmap)ResourceManager.GetObject("Red1");
        internal static Bitmap Red2 => (Bitmap)ResourceManager.GetObject("Red2");
        internal static Bitmap Red3 => (Bitmap)ResourceManager.GetObject("Red3");
        internal static Bitmap SetupAttention => (Bitmap)ResourceManager.GetObject("SetupAttention");
        internal static Bitmap SetupDetail => (Bitmap)ResourceManager.GetObject("SetupDetail");
        internal static Bitmap SetupOk => (Bitmap)ResourceManager.GetObject("SetupOk");
        internal static Bitmap SkyBlue1 => (Bitmap)ResourceManager.GetObject("SkyBlue1");
        internal static Bitmap SkyBlue2 => (Bitmap)ResourceManager.GetObject("SkyBlue2");
        internal static Bitmap SkyBlue3 => (Bitmap)ResourceManager.GetObject("SkyBlue3");
        internal static Bitmap SwitchOff => (Bitmap)ResourceManager.GetObject("SwitchOff");
        internal static Bitmap Test_No => (Bitmap)ResourceManager.GetObject("Test_No");
        internal static Bitmap Test_Yes => (Bitmap)ResourceManager.GetObject("Test_Yes");
        internal static Bitmap Theme1 => (Bitmap)ResourceManager.GetObject("Theme1");
        internal static Bitmap Theme2 => (Bitmap)ResourceManager.GetObject("Theme2");
        internal static Bitmap Theme3 => (Bitmap)ResourceManager.GetObject("Theme3");
        internal static Bitmap Theme4 => (Bitmap)ResourceManager.GetObject("Theme4");
        internal static Bitmap Vol20140806_065413 => (Bitmap)ResourceManager.GetObject("Vol20140806_065413");
        internal static Bitmap VolS201408062048 => (Bitmap)ResourceManager.GetObject("VolS201408062048");
    }
}
