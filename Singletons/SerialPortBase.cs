/*
 * Defines an abstract serial-port contract: subclasses implement opening, writing,
 * request-and-response reads, closing and reset, and raise events for received data, sent data,
 * status changes and errors. The base class holds settings and receive state in protected fields
 * that subclasses fill in, and its public properties mostly pass those fields straight through.
 * ReceivedText reads the buffer and its count together, so subclasses must update them in step.
 * Only the ReceiveThreshold setter checks its input.
 */
using System.ComponentModel;

namespace Singletons
{
  public abstract class SerialPortBase
  {
    /// <summary>
    /// IsOpen returns this unchanged and nothing here sets it, so subclasses must keep it in step
    /// with Open and Close.
    /// </summary>
    protected bool OpenFlag;
    protected string PendingTextValue = "";
    /// <summary>
    /// Has no initializer, so it stays null until a subclass assigns it; ReceiveBuffer then returns
    /// null and ReceivedText throws ArgumentNullException from Encoding.GetString.
    /// </summary>
    protected byte[] ReceiveBufferData;
    /// <summary>
    /// Count of valid bytes in ReceiveBufferData; if it is negative or runs past the buffer's end,
    /// ReceivedText throws ArgumentOutOfRangeException.
    /// </summary>
    protected int ReceiveCount;
    /// <summary>
    /// Timeout has no setter, so only subclasses can change this value.
    /// </summary>
    protected long TimeoutTicks;
    protected byte DataBitsValue;
    /// <summary>
    /// Defaults come from Constants at construction; fields with no initializer start at zero,
    /// false or null.
    /// </summary>
    protected byte StopBitsValue = (byte) Constants.Get(8);
    protected byte ParityValue;
    protected byte FlagsValue = (byte) Constants.Get(12);
    protected int WriteTimeoutValue = Constants.Get(16);
    protected int ReadTimeoutValue = Constants.Get(20);
    protected int BufferSizeValue;
    protected int ReceiveThresholdValue = Constants.Get(24);
    protected bool Disposed;
    protected int WriteBufferSizeValue;

    public abstract bool TryOpen(long timeout, string portName);

    public abstract void Open();

    public abstract void Write(byte[] data, int count);

    public abstract void WriteText(string text);

    /// <summary>
    /// As with any out parameter, every implementation must assign response before returning, even
    /// when it returns false.
    /// </summary>
    public abstract bool TryRead(byte[] request, int count, out byte[] response);

    public abstract bool TryReadText(string request, out string response);

    public abstract void Close();

    public abstract void Reset();

    public abstract event DataReceivedHandler DataReceived;

    public abstract event TextHandler TextReceived;

    public abstract event RawDataReceivedHandler RawDataSent;

    public abstract event StrDataHandler TextSent;

    public abstract event StatusChangedHandler StatusChanged;

    public abstract event ErrorReceivedHandler ErrorReceived;

    /// <summary>
    /// Hidden stops form designers from writing these properties into generated code, so values set
    /// at design time are not persisted.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public string PendingText
    {
      get
      {
        return this.PendingTextValue;
      }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public long Timeout
    {
      get
      {
        return this.TimeoutTicks;
      }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public byte DataBits
    {
      get
      {
        return this.DataBitsValue;
      }
      set
      {
        this.DataBitsValue = value;
      }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public byte StopBits
    {
      get
      {
        return this.StopBitsValue;
      }
      set
      {
        this.StopBitsValue = value;
      }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public byte Parity
    {
      get
      {
        return this.ParityValue;
      }
      set
      {
        this.ParityValue = value;
      }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public byte Flags
    {
      get
      {
        return this.FlagsValue;
      }
      set
      {
        this.FlagsValue = value;
      }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public int ReadTimeout
    {
      get
      {
        return this.ReadTimeoutValue;
      }
      set
      {
        this.ReadTimeoutValue = value;
      }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public int WriteTimeout
    {
      get
      {
        return this.WriteTimeoutValue;
      }
      set
      {
        this.WriteTimeoutValue = value;
      }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public int BufferSize
    {
      get
      {
        return this.BufferSizeValue;
      }
      set
      {
        this.BufferSizeValue = value;
      }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public byte[] ReceiveBuffer
    {
      get
      {
        return this.ReceiveBufferData;
      }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public string ReceivedText
    {
      get
      {
        // Decodes from the offset Constants.Get(0) returns, for ReceiveCount bytes; Encoding.ASCII
        // turns any byte above 0x7F into '?'.
        return System.Text.Encoding.ASCII.GetString(this.ReceiveBufferData, Constants.Get(0), this.ReceiveCount);
      }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public bool IsOpen
    {
      get
      {
        return this.OpenFlag;
      }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public int WriteBufferSize
    {
      get
      {
        return this.WriteBufferSizeValue;
      }
      set
      {
        this.WriteBufferSizeValue = value;
      }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public int ReceiveThreshold
    {
      get
      {
        return this.ReceiveThresholdValue;
      }
      set
      {
        // A value not greater than Constants.Get(4) leaves the old threshold in place and throws
        // ArgumentException with a message from StringTable.
        if (value > Constants.Get(4))
        {
          this.ReceiveThresholdValue = value;
          return;
        }
        throw new System.ArgumentException(StringTable.Get(1));
      }
    }

    public delegate void DataReceivedHandler(object sender, byte[] RawData);

    public delegate void ErrorReceivedHandler(object sender, SerialPortBase.SerialError2 ev);

    /// <summary>
    /// Unknown is the first member, so it is the enum's default value of zero.
    /// </summary>
    public enum SerialError2
    {
      Unknown,
      RxOverFlow,
      TxBufferFull,
      Framing,
      Parity,
      Overrun,
      RxBufferFull,
      Refused,
      NotOpen,
      LinkLost,
    }

    /// <summary>
    /// StrDataHandler and TextHandler have the same signature but are distinct delegate types, so
    /// one handler method fits both, yet an instance of one cannot be assigned to the other.
    /// </summary>
    public delegate void StrDataHandler(object sender, string StrData);

    public delegate void TextHandler(object sender, string StrData);

    /// <summary>
    /// Carries only the sender, so handlers must read properties such as IsOpen to learn the new
    /// state.
    /// </summary>
    public delegate void StatusChangedHandler(object sender);

    /// <summary>
    /// Same signature as DataReceivedHandler; RawDataSent uses this type, while DataReceived uses
    /// the other.
    /// </summary>
    public delegate void RawDataReceivedHandler(object sender, byte[] RawData);
  }
}
