namespace App.Controls
{
    /// <summary>
    /// Number formats for the value displays: the double.ToString format with n decimal places.
    /// The callers ask for it under several names; GetFormat is the one, the others forward to it.
    /// </summary>
    internal static class ScaleFactorTable
    {
        public static string GetFormat(int decimalPlaces) => "F" + decimalPlaces;

        public static string FormatFor(int decimalPlaces) => GetFormat(decimalPlaces);

        public static string Get(int decimalPlaces) => GetFormat(decimalPlaces);

    }
}
