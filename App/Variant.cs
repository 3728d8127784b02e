/*
 * Holds one tagged value in a COM VARIANT-shaped union, so it can be handed to native code or read
 * back from it. Constructors and setters write a payload and then the type tag. Each typed getter
 * reads the tag and converts whichever payload field it names. Strings and GUIDs sit in unmanaged
 * blocks that the instance owns until FreeOwnedBlock releases them, either on Dispose or before
 * StringValue is overwritten. CopyFromPointer and CopyToPointer move the whole union to and from
 * native memory without converting anything.
 */
namespace App;

using System;
using System.Runtime.InteropServices;

public sealed class Variant : IDisposable
{
    /// <summary>
    /// Set by ReleaseResources. Once it is set, FreeOwnedBlock does nothing, and GuidValue,
    /// StringValue and DateTimeValue throw; the numeric getters never check it.
    /// </summary>
    private bool disposed;
    /// <summary>
    /// The single storage for tag and payload; every accessor reads or writes the overlapping
    /// fields of this one object.
    /// </summary>
    private VariantUnion data = new VariantUnion();
    
    public Variant()
    {
        // Only the tag is set here; the payload stays at its default, so the getters see whatever
        // that tag selects.
        VarType = (VarEnum)ConstantPool.GetInt32(256);
    }
    
    public Variant(string a)
    {
        // Null is rejected before anything is allocated, so no BSTR is created for a failed call.
        if (a == null)
        {
            throw new ArgumentNullException(StringPool.Get(118));
        }
        this.data.variantType = (ushort)ConstantPool.GetInt32(260);
        // The BSTR allocated here belongs to this instance and is freed through FreeOwnedBlock
        // when the tag matches its BSTR check.
        this.data.pointerValue = Marshal.StringToBSTR(a);
    }
    
    public Variant(Guid a)
    {
        this.data = new VariantUnion();
        this.data.variantType = (ushort)ConstantPool.GetInt32(264);
        // Marshal.SizeOf of a Guid is 16 bytes; this block is freed with FreeCoTaskMem when the
        // tag matches one of the three CoTaskMem checks.
        this.data.pointerValue = Marshal.AllocCoTaskMem(Marshal.SizeOf(a));
        Marshal.StructureToPtr(a, this.data.pointerValue, ConstantPool.GetInt32(268) != 0);
    }
    
    public Variant(int a)
    {
        // Goes through the IntValue setter, which writes the int payload and then its tag.
        this.IntValue = a;
    }
    
    public Variant(double a)
    {
        this.DoubleValue = a;
    }
    
    public Variant(bool a)
    {
        this.BoolValue = a;
    }
    public VarEnum VarType 
    { 
        get
        {
            return (VarEnum)this.data.variantType;
        }
        private set
        {
            this.data.variantType = (ushort)value;
        }
    }
    /// <summary>
    /// Returns Guid.Empty unless the tag matches, in which case the 16 bytes are copied out of the
    /// block that pointerValue points at.
    /// </summary>
    public Guid GuidValue 
    { 
        get
        {
            if (this.disposed)
            {
                throw new ObjectDisposedException(StringPool.Get(34));
            }
            if (this.data.variantType == ConstantPool.GetInt32(16))
            {
                return (Guid)Marshal.PtrToStructure(this.data.pointerValue, typeof(Guid));
            }
            return Guid.Empty;
        }
    }
    public double DoubleValue 
    { 
        get
        {
            VarEnum varEnum = this.VarType;
            // Tags at the pooled base plus 0 to 3 read short, int, float and double. For example,
            // base plus 2 widens floatValue to double. The other tags are tested below, and any
            // tag not covered returns a pooled default.
            switch ((int)varEnum - ConstantPool.GetInt32(20))
            {
                case 0:
                    return this.data.shortValue;
                case 1:
                    return this.data.intValue;
                case 2:
                    return this.data.floatValue;
                case 3:
                    return this.data.doubleValue;
                default:
                    if ((int)varEnum == ConstantPool.GetInt32(24))
                    {
                        return this.data.intValue;
                    }
                    switch ((int)varEnum - ConstantPool.GetInt32(28))
                    {
                        case 0:
                            return this.data.ushortValue;
                        case 1:
                            return this.data.uintValue;
                    }
                    return ConstantPool.GetDouble(32);
            }
        }
        set
        {
            // The payload is written before the tag; no block already held is freed here.
            this.data.doubleValue = value;
            this.VarType = (VarEnum)ConstantPool.GetInt32(40);
        }
    }
    /// <summary>
    /// Same tag dispatch as DoubleValue, but float and double payloads are cast to int. The cast
    /// truncates toward zero, so 3.9 gives 3.
    /// </summary>
    public int IntValue 
    { 
        get
        {
            VarEnum varEnum = this.VarType;
            switch ((int)varEnum - ConstantPool.GetInt32(44))
            {
                case 0:
                    return this.data.shortValue;
                case 1:
                    return this.data.intValue;
                case 2:
                    return (int)this.data.floatValue;
                case 3:
                    return (int)this.data.doubleValue;
                default:
                    if ((int)varEnum == ConstantPool.GetInt32(48))
                    {
                        return this.data.intValue;
                    }
                    switch ((int)varEnum - ConstantPool.GetInt32(52))
                    {
                        case 0:
                            return this.data.ushortValue;
                        case 1:
                            return (int)this.data.uintValue;
                    }
                    return ConstantPool.GetInt32(56);
            }
        }
        set
        {
            this.data.intValue = value;
            this.VarType = (VarEnum)ConstantPool.GetInt32(60);
        }
    }
    public uint UIntValue 
    { 
        get
        {
            VarEnum varEnum = this.VarType;
            switch ((int)varEnum - ConstantPool.GetInt32(64))
            {
                case 0:
                    // In an unchecked context a negative short wraps around, so -1 becomes
                    // 4294967295.
                    return (uint)this.data.shortValue;
                case 1:
                    return (uint)this.data.intValue;
                case 2:
                    return (uint)this.data.floatValue;
                case 3:
                    return (uint)this.data.doubleValue;
                default:
                    if ((int)varEnum == ConstantPool.GetInt32(68))
                    {
                        return (uint)this.data.intValue;
                    }
                    switch ((int)varEnum - ConstantPool.GetInt32(72))
                    {
                        case 0:
                            return this.data.ushortValue;
                        case 1:
                            return this.data.uintValue;
                    }
                    return (uint)ConstantPool.GetInt32(76);
            }
        }
        set
        {
            this.data.uintValue = value;
            this.VarType = (VarEnum)ConstantPool.GetInt32(80);
        }
    }
    /// <summary>
    /// Narrowing casts keep only the low 16 bits, so an int payload of 70000 yields 4464.
    /// </summary>
    public ushort UShortValue 
    { 
        get
        {
            VarEnum varEnum = this.VarType;
            switch ((int)varEnum - ConstantPool.GetInt32(84))
            {
                case 0:
                    return (ushort)this.data.shortValue;
                case 1:
                    return (ushort)this.data.intValue;
                case 2:
                    return (ushort)this.data.floatValue;
                case 3:
                    return (ushort)this.data.doubleValue;
                default:
                    if ((int)varEnum == ConstantPool.GetInt32(88))
                    {
                        return (ushort)this.data.intValue;
                    }
                    switch ((int)varEnum - ConstantPool.GetInt32(92))
                    {
                        case 0:
                            return this.data.ushortValue;
                        case 1:
                            return this.data.ushortValue;
                    }
                    return (ushort)ConstantPool.GetInt32(96);
            }
        }
        set
        {
            this.data.ushortValue = value;
            this.VarType = (VarEnum)ConstantPool.GetInt32(100);
        }
    }
    public bool BoolValue 
    { 
        get
        {
            VarEnum varEnum = this.VarType;
            switch ((int)varEnum - ConstantPool.GetInt32(104))
            {
                case 0:
                    // Each branch first maps an equality test to 1 or 0 and then compares that
                    // with a second pooled constant. The result is true exactly when the test's
                    // outcome matches that constant.
                    return (this.data.shortValue == ConstantPool.GetInt32(124) ? 1 : 0) == ConstantPool.GetInt32(128);
                case 1:
                    return (this.data.intValue == ConstantPool.GetInt32(140) ? 1 : 0) == ConstantPool.GetInt32(144);
                case 2:
                    return (this.data.floatValue == ConstantPool.GetSingle(168) ? 1 : 0) == ConstantPool.GetInt32(172);
                case 3:
                    return (this.data.doubleValue == ConstantPool.GetDouble(156) ? 1 : 0) == ConstantPool.GetInt32(164);
                default:
                    if ((int)varEnum == ConstantPool.GetInt32(108))
                    {
                        return (this.data.intValue == ConstantPool.GetInt32(116) ? 1 : 0) == ConstantPool.GetInt32(120);
                    }
                    switch ((int)varEnum - ConstantPool.GetInt32(112))
                    {
                        case 0:
                            return (this.data.ushortValue == ConstantPool.GetInt32(132) ? 1 : 0) == ConstantPool.GetInt32(136);
                        case 1:
                            return ((int)this.data.uintValue == ConstantPool.GetInt32(148) ? 1 : 0) == ConstantPool.GetInt32(152);
                        default:
                            // Any tag not covered by the branches above gets a fixed pooled
                            // answer.
                            return ConstantPool.GetInt32(176) != 0;
                    }
            }
        }
        set
        {
            // The bool is stored as one of two pooled ints in intValue, so the numeric getters can
            // also read it.
            this.data.intValue = ((value) ? ConstantPool.GetInt32(184) : ConstantPool.GetInt32(180)); 
            this.VarType = (VarEnum)ConstantPool.GetInt32(188);
        }
    }
    public string StringValue 
    { 
        get
        {
            if (this.disposed)
            {
                throw new ObjectDisposedException(StringPool.Get(34));
            }
            VarEnum varEnum = this.VarType;
            // Offsets from the pooled base pick the payload. Offset 6 reads a BSTR, offsets 0 to 3
            // and 9 format numbers with ToString, which uses the current culture, and offsets 4,
            // 5, 7 and 8 give an empty string.
            switch ((int)varEnum - ConstantPool.GetInt32(192))
            {
                case 6:
                    return Marshal.PtrToStringBSTR(this.data.pointerValue);
                case 0:
                    return this.data.shortValue.ToString();
                case 1:
                    return this.data.intValue.ToString();
                case 3:
                    return this.data.doubleValue.ToString();
                case 2:
                    return this.data.floatValue.ToString();
                case 9:
                    return this.data.intValue.ToString();
                case 4:
                case 5:
                case 7:
                case 8:
                    break;
                default:
                    switch ((int)varEnum - ConstantPool.GetInt32(196))
                    {
                        case 0:
                            return this.data.ushortValue.ToString();
                        case 1:
                            return this.data.uintValue.ToString();
                    }
                    // Offset 1 reads a null-terminated UTF-16 string and offset 0 an ANSI one,
                    // both from pointerValue; these blocks are not freed by this class unless
                    // their tag also matches a free check.
                    switch ((int)varEnum - ConstantPool.GetInt32(200))
                    {
                        case 1:
                            return Marshal.PtrToStringUni(this.data.pointerValue);
                        case 0:
                            return Marshal.PtrToStringAnsi(this.data.pointerValue);
                    }
                    break;
            }
            return string.Empty;
        }
        set
        {
            // Must run before the tag changes, because FreeOwnedBlock picks BSTR or CoTaskMem
            // freeing from the current tag; overwriting the tag first would leave the old block
            // unfreed or free it the wrong way.
            this.FreeOwnedBlock();
            this.VarType = (VarEnum)ConstantPool.GetInt32(204);
            this.data.pointerValue = Marshal.StringToBSTR(value);
        }
    }
    /// <summary>
    /// Releases the unmanaged block that pointerValue refers to, choosing the free routine by tag.
    /// The pointer itself is left as it is.
    /// </summary>
    private void FreeOwnedBlock()
    {
        // Skips freeing after disposal, so a second release does not free the same block again.
        if (this.disposed)
        {
            return;
        }
        if ((int)this.VarType == ConstantPool.GetInt32(232))
        {
            Marshal.FreeBSTR(this.data.pointerValue);
        }
        if ((int)this.VarType == ConstantPool.GetInt32(236) || (int)this.VarType == ConstantPool.GetInt32(240) || (int)this.VarType == ConstantPool.GetInt32(244))
        {
            Marshal.FreeCoTaskMem(this.data.pointerValue);
        }
    }
    /// <summary>
    /// Maps tag groups to pooled display names; offsets 0 and 1 share a name, and offset 6 shares
    /// StringPool.Get(65) with the third base group. Unknown tags give an empty string.
    /// </summary>
    public string GetVarTypeName () { 
        VarEnum varEnum = this.VarType;
        switch ((int)varEnum - ConstantPool.GetInt32(208))
        {
            case 0:
            case 1:
                return StringPool.Get(78);
            case 3:
                return StringPool.Get(94);
            case 2:
                return StringPool.Get(107);
            case 4:
            case 5:
                return string.Empty;
            case 6:
                return StringPool.Get(65);
            default:
                switch ((int)varEnum - ConstantPool.GetInt32(212))
                {
                    case 0:
                    case 1:
                        return StringPool.Get(85);
                }
                switch ((int)varEnum - ConstantPool.GetInt32(216))
                {
                    case 0:
                    case 1:
                        return StringPool.Get(65);
                }
                return string.Empty;
        }
    }
    public DateTime DateTimeValue 
    { 
        get
        {
            if (this.disposed)
            {
                throw new ObjectDisposedException(StringPool.Get(34));
            }
            VarEnum varEnum = this.VarType;
            if ((int)varEnum == ConstantPool.GetInt32(220))
            {
                // The double is read as an OLE Automation date, whose fractional part is the time
                // of day, so .5 means noon.
                return DateTime.FromOADate(this.data.doubleValue);
            }
            return default(DateTime);
        }
    }
    /// <summary>
    /// Overwrites the tag and payload in place from native memory at a, without freeing any block
    /// this instance held before; a must point at memory as large as the marshaled union.
    /// </summary>
    public void CopyFromPointer (IntPtr a) { 
        Marshal.PtrToStructure(a, this.data);
    }
    public void CopyToPointer (IntPtr a) { 
        // Copies the union's raw bytes out to a; the pooled flag decides whether existing content
        // at a is destroyed first.
        Marshal.StructureToPtr(this.data, a, ConstantPool.GetInt32(224) != 0);
    }
    /// <summary>
    /// Frees owned memory once through ReleaseResources, then tells the garbage collector to skip
    /// finalization for this object.
    /// </summary>
    public void Dispose () { 
        this.ReleaseResources(ConstantPool.GetInt32(228) != 0);
        GC.SuppressFinalize(this);
    }
    protected void ReleaseResources(bool a)
    {
        // Calls after the first are ignored; the flag is then taken from the pool.
        if (!this.disposed)
        {
            this.FreeOwnedBlock();
            this.disposed = ConstantPool.GetInt32(248) != 0;
        }
    }
    /// <summary>
    /// Explicit layout mirrors the COM VARIANT header: a 2-byte type tag, three reserved shorts,
    /// then every payload overlapping at offset 8. Only the field that matches the tag is
    /// meaningful.
    /// </summary>
    [StructLayout(LayoutKind.Explicit)]
    private sealed class VariantUnion
    {
        [FieldOffset(0)]
        public ushort variantType; //vt
        [FieldOffset(2)]
        public short reserved1; //wReserved1
        [FieldOffset(4)]
        public short reserved2; //wReserved2
        [FieldOffset(6)]
        public short reserved3; //wReserved3
        [FieldOffset(8)]
        public sbyte sbyteValue;
        [FieldOffset(8)]
        public byte byteValue;
        [FieldOffset(8)]
        public short shortValue;
        [FieldOffset(8)]
        public ushort ushortValue;
        [FieldOffset(8)]
        public int intValue;
        [FieldOffset(8)]
        public uint uintValue;
        [FieldOffset(8)]
        public long longValue;
        [FieldOffset(8)]
        public ulong ulongValue;
        [FieldOffset(8)]
        public float floatValue;
        [FieldOffset(8)]
        public double doubleValue;
        [FieldOffset(8)]
        [MarshalAs(UnmanagedType.Error)]
        public int errorCode;
        /// <summary>
        /// Holds a BSTR, CoTaskMem or string address, depending on the tag; it shares its bytes
        /// with the numeric payloads.
        /// </summary>
        [FieldOffset(8)]
        public IntPtr pointerValue;
        public VariantUnion()
        {
            // Every new union starts with this pooled tag; the Variant constructors may overwrite
            // it afterwards.
            this.variantType = (ushort)ConstantPool.GetInt32(272);
        }
    }
}
