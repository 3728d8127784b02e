// The obfuscator's call forwarders: each class stands for one framework call.
using System;

namespace App.Pairs
{
    internal static class SharedHolder02
    {
        public static int GetLength(string a0) => a0.Length;
    }

    internal static class SharedHolder05
    {
        public static string Invoke(string a0) => a0.ToLowerInvariant();
    }

    internal static class SharedHolder06
    {
        public static string Invoke(string a0, string a1, string a2, string a3) => string.Concat(a0, a1, a2, a3);
    }

    internal static class SharedHolder07
    {
        public static string Invoke(ref double a0, string a1) => a0.ToString(a1);
        public static string ToText(ref double a0, string a1) => a0.ToString(a1);
    }

    internal static class SharedHolder10
    {
        public static string Repeat(char a0, int a1) => new string(a0, a1);
    }

    internal static class SharedHolder15
    {
        public static int Invoke(string a0) => int.Parse(a0);
    }

    internal static class SharedHolder17
    {
        public static string Call(object a0) => a0.ToString();
        public static string Invoke(Type a0) => a0.ToString();
    }

    internal static class SharedHolder18
    {
        public static int Call(Array a0) => a0.Length;
    }

    internal static class SharedHolder19
    {
        public static string Invoke(Exception a0) => a0.Message;
    }

    internal static class SharedHolder24
    {
        public static string Format(string a0, object a1) => string.Format(a0, a1);
    }

    internal static class SharedHolder27
    {
        public static string Invoke(ref int a0) => a0.ToString();
        public static string ToText(ref int a0) => a0.ToString();
    }

    internal static class SharedHolder28
    {
        public static bool Invoke(string a0) => bool.Parse(a0);
    }

    internal static class SharedHolder37
    {
        public static string Concat(string a0, string a1) => string.Concat(a0, a1);
        public static string Invoke(string a0, string a1) => string.Concat(a0, a1);
    }

    internal static class SharedHolder39
    {
        public static uint Invoke(string a0) => uint.Parse(a0);
    }

    internal static class SharedHolder43
    {
        public static void Invoke(Array a0, Array a1, int a2) => Array.Copy(a0, a1, a2);
    }

    internal static class SharedHolder44
    {
        public static string Invoke(ref float a0, string a1) => a0.ToString(a1);
    }

    internal static class SharedHolder46
    {
        public static Exception Invoke(string a0) => new ArgumentException(a0);
    }

    internal static class SharedHolder52
    {
        public static double ToDouble(string a0) => Convert.ToDouble(a0);
    }

    internal static class SharedHolder55
    {
        public static double Invoke(double[,] a0, int a1, int a2) => a0[a1, a2];
    }

    internal static class SharedHolder56
    {
        public static long Invoke(string a0) => long.Parse(a0);
    }

    internal static class SharedHolder57
    {
        public static string TrimChars(string a0, char[] a1) => a0.TrimEnd(a1);
    }

    internal static class SharedHolder58
    {
        public static string TrimChars(string a0, char[] a1) => a0.TrimStart(a1);
    }

    internal static class SharedHolder59
    {
        public static double Invoke(double a0, int a1) => Math.Round(a0, a1);
    }

    internal static class SharedHolder62
    {
        public static Type Invoke(object a0) => a0.GetType();
    }

    internal static class SharedHolder64
    {
        public static Exception Invoke(string a0, Exception a1) => new FormatException(a0, a1);
    }

    internal static class SharedHolder65
    {
        public static Exception Invoke(string a0, string a1) => new ArgumentOutOfRangeException(a0, a1);
    }

    internal static class SharedHolder67
    {
        public static double Invoke(string a0) => double.Parse(a0);
    }

    internal static class SharedHolder68
    {
        public static bool Invoke(string a0, string a1) => string.Equals(a0, a1);
    }

    internal static class SharedHolder73
    {
        public static string Invoke(ref double a0) => a0.ToString();
    }

    internal static class SharedHolder74
    {
        public static ulong Invoke(string a0) => ulong.Parse(a0);
    }

    internal static class SharedHolder77
    {
        public static string Concat(string a0, string a1, string a2) => string.Concat(a0, a1, a2);
        public static string Invoke(string a0, string a1, string a2) => string.Concat(a0, a1, a2);
    }

    internal static class SharedHolder78
    {
        public static char Invoke(string a0) => char.Parse(a0);
    }

    internal static class SharedHolder86
    {
        public static string Invoke(string a0) => a0.Trim();
    }

    internal static class SharedHolder87
    {
        public static Array Invoke(Type a0) => Enum.GetValues(a0);
    }

    internal static class SharedHolder90
    {
        public static float Invoke(string a0) => float.Parse(a0);
    }

    internal static class SharedHolder91
    {
        public static string Replace(string a0, string a1, string a2) => a0.Replace(a1, a2);
    }
}
