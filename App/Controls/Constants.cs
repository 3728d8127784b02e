namespace App.Controls
{
    // The obfuscator's numeric table: the numbers it hides are read from Constants.data.txt beside this file.
    internal static class Constants
    {
        private static readonly HiddenData Data = new HiddenData(typeof(Constants));

        public static int GetInt32(int offset) => Data.Int32(offset);
        public static float GetSingle(int offset) => Data.Single(offset);
        public static int Value(int offset) => Data.Int32(offset);
    }

    // The obfuscator's string table: its strings stay hidden, so every offset reads as an empty string.
    internal static class KeyCodeTable
    {
        public static string GetString(int offset) => string.Empty;
        public static string Text(int offset) => string.Empty;
    }
}
