using App;

namespace Confirmations
{
    // The obfuscator's numeric table: the numbers it hides are read from ResourceReader.data.txt beside this file.
    internal static class ResourceReader
    {
        private static readonly HiddenData Data = new HiddenData(typeof(ResourceReader));

        public static int ReadInt(int offset) => Data.Int32(offset);
        public static double ReadDouble(int offset) => Data.Double(offset);
    }

    // The obfuscator's string table: its strings stay hidden, so every offset reads as an empty string.
    internal static class StringTable
    {
        public static string ReadString(int offset) => string.Empty;
    }
}
