namespace App.Controls
{
    // The translation look-up the controls pass their texts through. No translation table comes with the
    // library, so every text is given back as it came; the other names at the call sites forward to GetText.
    internal static class TextResources
    {
        public static string GetText(string text) => text;

        public static string GetString(string text) => GetText(text);
        public static string Lookup(string text) => GetText(text);
        public static string Localize(string text) => GetText(text);
        public static string Translate(string text) => GetText(text);
        public static string Format(string text) => GetText(text);
        public static string FormatValue(string text) => GetText(text);
    }
}
