namespace App
{
    // The obfuscator's numeric table: the numbers it hides are read from ConstantPool.data.txt beside this file.
    internal static class ConstantPool
    {
        private static readonly HiddenData Data = new HiddenData(typeof(ConstantPool));

        public static int GetInt32(int offset) => Data.Int32(offset);
        public static double GetDouble(int offset) => Data.Double(offset);
        public static float GetSingle(int offset) => Data.Single(offset);
    }

    // The obfuscator's string table: its strings stay hidden, so every offset reads as an empty string.
    internal static class StringPool
    {
        public static string Get(int offset) => string.Empty;
    }
}
