using System;
using System.Runtime.InteropServices;
using App;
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
        Assert.Equal(2, RoundTrip(new Variant(2.9)).IntValue);
        Assert.True(RoundTrip(new Variant(true)).BoolValue);
        Assert.False(RoundTrip(new Variant(false)).BoolValue);
        Assert.Equal(4000000000u, RoundTrip(new Variant { UIntValue = 4000000000u }).UIntValue);
        Assert.Equal((ushort)65535, RoundTrip(new Variant { UShortValue = 65535 }).UShortValue);

        var text = new Variant("abc");
        var textCopy = RoundTrip(text);
        Assert.Equal(VarEnum.VT_BSTR, textCopy.VarType);
        Assert.Equal("abc", textCopy.StringValue);
        text.Dispose();

        var id = Guid.NewGuid();
        var guid = new Variant(id);
        Assert.Equal(id, RoundTrip(guid).GuidValue);
        guid.Dispose();

        var when = new DateTime(2024, 3, 1, 12, 0, 0);
        var memory = Marshal.AllocHGlobal(16);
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
        variant.Dispose();
        Assert.Throws<ObjectDisposedException>(() => variant.StringValue);
        Assert.Throws<ObjectDisposedException>(() => variant.GuidValue);
        Assert.Throws<ObjectDisposedException>(() => variant.DateTimeValue);
    }
}
