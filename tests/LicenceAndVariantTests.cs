/*
 * Checks a Variant wrapper by copying values through unmanaged memory and reading them back as
 * typed values, and checks two licence-file sessions against a recording host. RoundTrip writes a
 * Variant into a block from AllocHGlobal and reads it into a fresh Variant, freeing the block even
 * when a call throws. The date case fills the block by hand instead. RecordingHost logs each host
 * callback as a string, so the session tests can see which reports were made and in what order.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using App;
using Confirmations;
using Xunit;

public class LicenceAndVariantTests
{
    private static Variant RoundTrip(Variant source)
    {
        var memory = Marshal.AllocHGlobal(16);
        try
        {
            source.CopyToPointer(memory);
            var copy = new Variant();
            copy.CopyFromPointer(memory);
            return copy;
        }
        finally
        {
            Marshal.FreeHGlobal(memory);
        }
    }

    [Fact]
    public void VariantValuesRoundTripThroughUnmanagedMemory()
    {
        Assert.Equal(42, RoundTrip(new Variant(42)).IntValue);
        Assert.Equal(42.0, RoundTrip(new Variant(42)).DoubleValue);
        Assert.Equal(2.5, RoundTrip(new Variant(2.5)).DoubleValue);
        // 2.9 reads back as 2, so the int read truncates rather than rounds.
        Assert.Equal(2, RoundTrip(new Variant(2.9)).IntValue);
        Assert.True(RoundTrip(new Variant(true)).BoolValue);
        Assert.False(RoundTrip(new Variant(false)).BoolValue);
        // 4000000000 is above int.MaxValue, so this shows the value is kept unsigned.
        Assert.Equal(4000000000u, RoundTrip(new Variant { UIntValue = 4000000000u }).UIntValue);
        Assert.Equal((ushort)65535, RoundTrip(new Variant { UShortValue = 65535 }).UShortValue);

        var text = new Variant("abc");
        var textCopy = RoundTrip(text);
        // A string comes back tagged VT_BSTR.
        Assert.Equal(VarEnum.VT_BSTR, textCopy.VarType);
        Assert.Equal("abc", textCopy.StringValue);
        text.Dispose();

        var id = Guid.NewGuid();
        var guid = new Variant(id);
        Assert.Equal(id, RoundTrip(guid).GuidValue);
        guid.Dispose();

        var when = new DateTime(2024, 3, 1, 12, 0, 0);
        var memory = Marshal.AllocHGlobal(16);
        // The block is laid out by hand: the VarEnum tag as a 16-bit value at offset 0, and the
        // OLE Automation date, a double stored as its 64-bit pattern, at offset 8.
        Marshal.WriteInt16(memory, (short)VarEnum.VT_DATE);
        Marshal.WriteInt64(memory, 8, BitConverter.DoubleToInt64Bits(when.ToOADate()));
        var date = new Variant();
        date.CopyFromPointer(memory);
        Marshal.FreeHGlobal(memory);
        Assert.Equal(when, date.DateTimeValue);
    }

    [Fact]
    public void DisposedVariantThrowsOnRead()
    {
        var variant = new Variant("abc");
        variant.Dispose();
        // A second Dispose is expected not to throw; reads after disposal throw
        // ObjectDisposedException.
        variant.Dispose();
        Assert.Throws<ObjectDisposedException>(() => variant.StringValue);
        Assert.Throws<ObjectDisposedException>(() => variant.GuidValue);
        Assert.Throws<ObjectDisposedException>(() => variant.DateTimeValue);
    }

    private sealed class RecordingHost : QuotaOptions
    {
        public readonly List<string> Calls = new List<string>();

        public void ReportUnavailable() => Calls.Add("unavailable");

        public void ReportError(int errorNumber, string errorText) => Calls.Add("error " + errorNumber);

        public void ShowMessage(string fileName, QuotaKind kind) => Calls.Add("message " + kind);
    }

    [Fact]
    public void TrialFileSessionRefusesAndTellsTheHostWhy()
    {
        var folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
        Directory.CreateDirectory(folder);
        var host = new RecordingHost();
        using (var session = new TrialFileSession(folder, "licence.lf", host))
        {
            // The folder is new and empty; while being built, the session is expected to report an
            // error carrying its own LastErrorNumber and to end with a NotReady message.
            Assert.Contains("error " + session.LastErrorNumber, host.Calls);
            Assert.Equal("message " + QuotaKind.NotReady, host.Calls[host.Calls.Count - 1]);
            var told = host.Calls.Count;
            Assert.False(session.IsValid);
            // Reading IsValid makes no further host call.
            Assert.Equal(told, host.Calls.Count);
            // CheckAccess(true) is refused and repeats the NotReady message.
            Assert.False(session.CheckAccess(true));
            Assert.Equal("message " + QuotaKind.NotReady, host.Calls[host.Calls.Count - 1]);
        }
        // The unavailable report is not used on this path, disposal included.
        Assert.DoesNotContain("unavailable", host.Calls);
        Directory.Delete(folder);
    }

    [Fact]
    public void WritingAnUnopenedLicenceFileReportsTheLibraryError()
    {
        var host = new RecordingHost();
        var session = new FileSession(Path.GetTempPath(), "licence.lf", host);
        // Calls from construction are cleared, so the check below sees only what WriteInt reports:
        // exactly one error, with the session's LastErrorNumber.
        host.Calls.Clear();
        session.WriteInt(1, 5);
        Assert.Equal(new[] { "error " + session.LastErrorNumber }, host.Calls);
        Assert.False(session.CheckAccess(true));
    }
}
