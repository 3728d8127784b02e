// The obfuscator's call forwarders: each class stands for one framework call.
using System;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using SKCLNET;

namespace Confirmations
{
	/// <summary>
	/// Where a member belongs to an object, that object comes first as a0; the other arguments pass
	/// through in the same order, unchanged.
	/// </summary>
	internal static class AvailabilityChecker
	{
		public static bool Invoke(LFile a0) => a0.ReadOnly;
	}

	internal static class ChunkSizeSetter
	{
		public static void Invoke(LFile a0, int a1) => a0.ChunkSize = a1;
	}

	internal static class ErrorHandlerRegistrar
	{
		/// <summary>
		/// Each call adds one more subscription, so a handler registered twice runs twice for each
		/// event.
		/// </summary>
		public static void Invoke(LFile a0, Action a1) => a0.Error += a1;
	}

	internal static class ErrorTextReader
	{
		public static string Invoke(LFile a0) => a0.ErrorText;
	}

	internal static class FileCloser
	{
		public static void Invoke(LFile a0) => a0.Close();
	}

	internal static class FileTypeSetter
	{
		public static void Invoke(LFile a0, SKLFTYPES a1) => a0.FileType = a1;
	}

	internal static class FlagReader
	{
		public static int Invoke(LFile a0, int a1) => a0.GetFlag(a1);
	}

	internal static class FlagSetter
	{
		public static void Invoke(LFile a0, bool a1) => a0.WatchClock = a1;
	}

	internal static class InstanceHolder001
	{
		public static void Invoke(LFile a0, string a1) => a0.Key = a1;
	}

	internal static class InstanceHolder003
	{
		public static int Invoke(Version a0) => a0.Minor;
	}

	internal static class InstanceHolder005
	{
		/// <summary>
		/// This does not end the process at once. It tells every message loop to stop and closes
		/// the forms, whose FormClosing handlers can still cancel, and then returns to the caller.
		/// </summary>
		public static void Call() => Application.Exit();
	}

	internal static class InstanceHolder009
	{
		public static void Invoke(LFile a0, SKLFOPENFLAGS a1) => a0.OpenFlags = a1;
	}

	internal static class InstanceHolder010
	{
		public static void Invoke(LFile a0, int a1) => a0.Retries = a1;
	}

	internal static class InstanceHolder012
	{
		/// <summary>
		/// A null part counts as an empty string, so the result is never null.
		/// </summary>
		public static string Call(string a0, string a1, string a2) => string.Concat(a0, a1, a2);
	}

	internal static class InstanceHolder021
	{
		/// <summary>
		/// As with Error, each call adds a subscription, and a repeated handler runs once per
		/// registration.
		/// </summary>
		public static void Invoke(LFile a0, Action<bool> a1) => a0.StatusChanged += a1;
	}

	internal static class InstanceHolder024
	{
		/// <summary>
		/// double.TryParse always writes its out value, so the caller's a3 is replaced: with the
		/// parsed number on success, or with 0 when the text does not parse, and the returned bool
		/// tells which.
		/// </summary>
		public static bool Call(string a0, NumberStyles a1, IFormatProvider a2, ref double a3) => double.TryParse(a0, a1, a2, out a3);
	}

	internal static class InstanceHolder026
	{
		public static bool Invoke(LFile a0) => a0.IsOpen;
	}

	internal static class InstanceHolder027
	{
		public static AssemblyName Invoke(Assembly a0) => a0.GetName();
	}

	internal static class InstanceHolder036
	{
		public static Version Invoke(AssemblyName a0) => a0.Version;
	}

	internal static class InstanceHolder037
	{
		public static int Invoke(string a0) => a0.Length;
	}

	internal static class InstanceHolder038
	{
		public static void Invoke(LFile a0, int a1, string a2) => a0.SetString(a1, a2);
	}

	internal static class InstanceHolder042
	{
		public static string Invoke(LFile a0) => a0.Tag;
	}

	internal static class InstanceHolder044
	{
		/// <summary>
		/// If a1 is a rooted path, Path.Combine returns a1 alone and drops a0; a null argument
		/// throws ArgumentNullException.
		/// </summary>
		public static string Call(string a0, string a1) => Path.Combine(a0, a1);
	}

	internal static class InstanceHolder051
	{
		public static void Invoke(LFile a0, int a1) => a0.RetryDelay = a1;
	}

	internal static class InstanceHolder052
	{
		/// <summary>
		/// The int is passed by reference only to be read, and it is formatted in the current
		/// culture. For example, the format "D4" turns 7 into "0007".
		/// </summary>
		public static string Call(ref int a0, string a1) => a0.ToString(a1);
	}

	internal static class InstanceHolder053
	{
		public static int Invoke(LFile a0, int a1) => a0.Prepare(a1);
	}

	internal static class InstanceHolder059
	{
		public static string Invoke(LFile a0, int a1) => a0.GetString(a1);
	}

	internal static class InstanceHolder062
	{
		public static int Invoke(LFile a0) => a0.Size;
	}

	internal static class InstanceHolder067
	{
		public static int Invoke(LFile a0) => a0.ErrorNumber;
	}

	internal static class InstanceHolder082
	{
		public static bool Invoke(LFile a0) => a0.ClockSetBack;
	}

	internal static class InstanceHolder090
	{
		public static void Invoke(LFile a0, Action a1) => a0.ClockTurnedBack += a1;
	}

	internal static class InstanceHolder091
	{
		/// <summary>
		/// The match is ordinal and case-sensitive, so "Licence" does not contain "licence". An
		/// empty a1 gives true, and a null a1 throws ArgumentNullException.
		/// </summary>
		public static bool Call(string a0, string a1) => a0.Contains(a1);
	}

	internal static class InstanceHolder093
	{
		public static void Invoke(LFile a0, int a1, int a2) => a0.SetInt(a1, a2);
	}

	internal static class InstanceHolder103
	{
		/// <summary>
		/// This gives a cached, read-only culture; a name it does not know throws
		/// CultureNotFoundException.
		/// </summary>
		public static CultureInfo Call(string a0) => CultureInfo.GetCultureInfo(a0);
	}

	internal static class InstanceHolder105
	{
		/// <summary>
		/// The result is -1 when the character does not occur in the string.
		/// </summary>
		public static int Invoke(string a0, char a1) => a0.IndexOf(a1);
	}

	internal static class InstanceHolder111
	{
		public static string Invoke(LFile a0) => a0.FileName;
	}

	internal static class InstanceHolder114
	{
		/// <summary>
		/// This gives the assembly that holds this class, which is not necessarily the caller's
		/// assembly or the entry assembly.
		/// </summary>
		public static Assembly Call() => Assembly.GetExecutingAssembly();
	}

	internal static class InstanceHolder115
	{
		public static int Invoke(LFile a0) => a0.ErrorCode;
	}

	internal static class IntReaderByKey
	{
		public static int Invoke(LFile a0, int a1) => a0.GetInt(a1);
	}

	internal static class IntegerReader
	{
		public static int Invoke(LFile a0, int a1) => a0.GetInteger(a1);
	}

	internal static class MajorVersionReader
	{
		/// <summary>
		/// Major and Minor are never -1; only Build and Revision are -1 when a version leaves them
		/// out.
		/// </summary>
		public static int Invoke(Version a0) => a0.Major;
	}

	internal static class SourceSetter
	{
		public static void Invoke(LFile a0, string a1) => a0.Source = a1;
	}

	internal static class StringEquals
	{
		/// <summary>
		/// The comparison is ordinal and null-safe: two nulls are equal, but null and "" are not.
		/// </summary>
		public static bool Call(string a0, string a1) => string.Equals(a0, a1);
	}

	internal static class SubstringReader
	{
		/// <summary>
		/// This throws ArgumentOutOfRangeException unless a1 and a2 are not negative and a1 + a2 is
		/// at most the length. For example, "abc" with 1 and 2 gives "bc".
		/// </summary>
		public static string Invoke(string a0, int a1, int a2) => a0.Substring(a1, a2);
	}

	internal static class VersionPartFormatter
	{
		/// <summary>
		/// The current culture is used, so a negative number takes that culture's minus sign.
		/// </summary>
		public static string Call(ref int a0) => a0.ToString();
	}
}
