// The obfuscator's call forwarders: each class stands for one framework call.
using System;
using System.IO;
using System.IO.Ports;
using System.Text;

namespace Singletons
{
    internal static class PortErrorFactory
    {
        public static Exception Invoke(string a0) => new IOException(a0);
    }

    internal static class ReceiveTimeoutErrorFactory
    {
        public static Exception Invoke(string a0) => new TimeoutException(a0);
    }

    internal static class SingletonHolder04
    {
        public static Encoding Create() => Encoding.ASCII;
        public static Encoding Invoke() => Encoding.ASCII;
    }

    internal static class SingletonHolder20
    {
        public static Exception Invoke(string a0) => new InvalidOperationException(a0);
    }

    internal static class SingletonHolder22
    {
        public static void Invoke(SerialPort a0, string a1) => a0.NewLine = a1;
    }

    internal static class SingletonHolder27
    {
        public static void Invoke(SerialPort a0, int a1) => a0.ReadTimeout = a1;
    }

    internal static class SingletonHolder41
    {
        public static void Invoke(SerialPort a0, int a1) => a0.WriteTimeout = a1;
    }

    internal static class SingletonHolder48
    {
        public static Exception Create(string a0) => new ArgumentException(a0);
    }

    internal static class SingletonHolder49
    {
        public static Exception Invoke(string a0) => new InternalBufferOverflowException(a0);
    }

    internal static class TextDecoder
    {
        public static string Decode(Encoding a0, byte[] a1, int a2, int a3) => a0.GetString(a1, a2, a3);
    }
}
