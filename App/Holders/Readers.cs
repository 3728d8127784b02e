namespace App.Holders
{
    // The obfuscator's numeric table: the numbers it hides are read from EmbeddedData.data.txt beside this file.
    internal static class EmbeddedData
    {
        private static readonly HiddenData Data = new HiddenData(typeof(EmbeddedData));

        public static int ReadInt32(int offset) => Data.Int32(offset);
        public static float ReadSingle(int offset) => Data.Single(offset);
        public static double ReadDouble(int offset) => Data.Double(offset);
    }

    // The obfuscator's string table: its strings stay hidden, so every offset reads as an empty string.
    internal static class EmbeddedStrings
    {
        public static string ReadString(int offset) => string.Empty;
    }
}
