namespace Torvomex.Library.ThunderUI
{
    /// <summary>
    /// Translation look-up of the display texts; the library ships no translations, so a text
    /// comes back as it is given.
    /// </summary>
    public static class Localise
    {
        public static string Translate(string text)
        {
            return text;
        }
    }

    /// <summary>
    /// Number formats for the displays.
    /// </summary>
    public static class Render
    {
        /// <summary>
        /// The double.ToString format with the given number of decimal places.
        /// </summary>
        public static string ToDecPlaces(int decimalPlaces)
        {
            return App.Controls.ScaleFactorTable.GetFormat(decimalPlaces);
        }
    }
}
