namespace App.Pairs
{
    // The obfuscator's numeric table: the numbers it hides are read from StringLookup.data.txt beside this file.
    internal static class StringLookup
    {
        private static readonly HiddenData Data = new HiddenData(typeof(StringLookup));

        public static int GetValue(int offset) => Data.Int32(offset);
        public static int GetInt(int offset) => Data.Int32(offset);
        public static double GetDouble(int offset) => Data.Double(offset);

        // Its strings stay hidden: every offset reads as an empty string.
        public static string GetString(int offset) => string.Empty;
    }

    // The obfuscator's string table: its strings stay hidden, so every offset reads as an empty string.
    internal static class ResourceStrings
    {
        public static string GetString(int offset) => string.Empty;
        public static string Get(int offset) => string.Empty;
    }
}
