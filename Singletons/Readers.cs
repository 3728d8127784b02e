using App;

namespace Singletons
{
    // The obfuscator's numeric table: the numbers it hides are read from ConstantTable.data.txt beside this file.
    internal static class ConstantTable
    {
        private static readonly HiddenData Data = new HiddenData(typeof(ConstantTable));

        public static int GetInt32(int offset) => Data.Int32(offset);
    }

    // The obfuscator's numeric table: the numbers it hides are read from Constants.data.txt beside this file.
    internal static class Constants
    {
        private static readonly HiddenData Data = new HiddenData(typeof(Constants));

        public static int Get(int offset) => Data.Int32(offset);
    }

    // The obfuscator's string table: its strings stay hidden, so every offset reads as an empty string.
    internal static class StringTable
    {
        public static string GetString(int offset) => string.Empty;
        public static string Get(int offset) => string.Empty;
    }
}
