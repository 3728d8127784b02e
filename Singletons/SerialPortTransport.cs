namespace Singletons {

  /// <summary>
  /// Transport over one SerialPort. The receive state (ReceiveBufferData, ReceiveCount, OpenFlag,
  /// frameEnded, frameByteCount) is written by the port's DataReceived callback on a secondary
  /// thread and read by callers waiting in Close, with receivedSignal marking a finished frame.
  /// </summary>
  public sealed class SerialPortTransport : SerialPortBase {
    /// <summary>
    /// Serial port used for the connection.
    /// </summary>
    private System.IO.Ports.SerialPort port;

    /// <summary>
    /// Baud rate.
    /// </summary>
    private int baudRate;

    /// <summary>
    /// Parity bit type.
    /// </summary>
    private System.IO.Ports.Parity parity;

    /// <summary>
    /// Parity error char.
    /// </summary>
    private char parityReplaceChar;

    /// <summary>
    /// Number of data bits.
    /// </summary>
    private int dataBits;

    /// <summary>
    /// Separators used to split the connection settings.
    /// </summary>
    private string[] settingSeparators;

    /// <summary>
    /// Signals that a reply has been received.
    /// </summary>
    private System.Threading.ManualResetEvent receivedSignal;

    /// <summary>
    /// Handlers informed that text has been received.
    /// </summary>
    private TextHandler textReceivedHandler;

    /// <summary>
    /// Handlers informed that a data frame has been received.
    /// </summary>
    private DataReceivedHandler dataReceivedHandler;

    /// <summary>
    /// Handlers informed that data was sent, as text.
    /// </summary>
    private StrDataHandler textSentHandler;

    /// <summary>
    /// Handlers informed that data was sent, as raw bytes.
    /// </summary>
    private RawDataReceivedHandler rawDataSentHandler;

    /// <summary>
    /// Handlers informed that no reply arrived in time.
    /// </summary>
    private StatusChangedHandler statusChangedHandler;

    /// <summary>
    /// Handlers informed that an error occurred.
    /// </summary>
    private ErrorReceivedHandler errorReceivedHandler;

    /// <summary>
    /// Set when the current data frame has ended.
    /// </summary>
    private bool frameEnded;

    /// <summary>
    /// Number of frame bytes counted by the parser.
    /// </summary>
    private int frameByteCount;

    /// <summary>
    /// States of the incoming data parser.
    /// </summary>
    private enum ParserState {
      Idle,
      Start,
      Escape,
      Body,
      Checksum,
      Finished
    };

    /// <summary>
    /// Initializes a new instance of the <see cref="SerialPortTransport"/> class.
    /// </summary>
    public SerialPortTransport() {
      // set up default
      baudRate = ConstantTable.GetInt32(660);
      parityReplaceChar = (char)ConstantTable.GetInt32(664);
      dataBits = ConstantTable.GetInt32(668);

      string[] separators = new string[ConstantTable.GetInt32(672)];
      separators[ConstantTable.GetInt32(676)] = StringTable.GetString(677);
      separators[ConstantTable.GetInt32(680)] = StringTable.GetString(680);
      settingSeparators = separators;

      receivedSignal = new System.Threading.ManualResetEvent(ConstantTable.GetInt32(684) != 0);
    }

    /// <summary>
    /// Event to indicate that a data frame has been received as text.
    /// </summary>
    public override event TextHandler TextReceived {
      // Synchronized locks the instance, so concurrent add and remove calls cannot lose a handler
      // while the delegate list is being combined.
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
      add {
        textReceivedHandler = (TextHandler)System.Delegate.Combine(textReceivedHandler, value);
      }

      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
      remove {
        textReceivedHandler = (TextHandler)System.Delegate.Remove(textReceivedHandler, value);
      }
    }

    /// <summary>
    /// Event to indicate that a data frame has been received as bytes.
    /// </summary>
    public override event DataReceivedHandler DataReceived {
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
      add {
        dataReceivedHandler = (DataReceivedHandler)System.Delegate.Combine(dataReceivedHandler, value);
      }

      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
      remove {
        dataReceivedHandler = (DataReceivedHandler)System.Delegate.Remove(dataReceivedHandler, value);
      }
    }

    /// <summary>
    /// Event to indicate that data was sent, passed as text.
    /// </summary>
    public override event StrDataHandler TextSent {
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
      add {
        textSentHandler = (StrDataHandler)System.Delegate.Combine(textSentHandler, value);
      }

      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
      remove {
        textSentHandler = (StrDataHandler)System.Delegate.Remove(textSentHandler, value);
      }
    }

    /// <summary>
    /// Event to indicate that data was sent, passed as raw bytes.
    /// </summary>
    public override event RawDataReceivedHandler RawDataSent {
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
      add {
        rawDataSentHandler = (RawDataReceivedHandler)System.Delegate.Combine(rawDataSentHandler, value);
      }

      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
      remove {
        rawDataSentHandler = (RawDataReceivedHandler)System.Delegate.Remove(rawDataSentHandler, value);
      }
    }

    /// <summary>
    /// Event to indicate that no reply was received in time.
    /// </summary>
    public override event StatusChangedHandler StatusChanged {
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
      add {
        statusChangedHandler = (StatusChangedHandler)System.Delegate.Combine(statusChangedHandler, value);
      }

      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
      remove {
        statusChangedHandler = (StatusChangedHandler)System.Delegate.Remove(statusChangedHandler, value);
      }
    }

    /// <summary>
    /// Event to indicate that an error has occurred.
    /// </summary>
    public override event ErrorReceivedHandler ErrorReceived {
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
      add {
        errorReceivedHandler = (ErrorReceivedHandler)System.Delegate.Combine(errorReceivedHandler, value);
      }

      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
      remove {
        errorReceivedHandler = (ErrorReceivedHandler)System.Delegate.Remove(errorReceivedHandler, value);
      }
    }

    /// <summary>
    /// Baud rate of the connection.
    /// </summary>
    public int BaudRate {
      get { return baudRate; }
    }

    /// <summary>
    /// Character used to replace characters with invalid parity.
    /// </summary>
    public char ParityReplaceChar {
      get { return parityReplaceChar; }
    }

    /// <summary>
    /// Number of bits per character.
    /// </summary>
    public int DataBits {
      get { return dataBits; }
    }

    /// <summary>
    /// Opens a connection to the serial port.
    /// </summary>
    /// <param name="portNumber">
    /// Number appended to the port name.
    /// </param>
    /// <param name="settings">
    /// Connection settings.
    /// </param>
    /// <returns>
    /// True if the port is open; False otherwise.
    /// </returns>
    public override bool TryOpen(long portNumber, string settings) {
      // The port number is kept in TimeoutTicks, and Close puts it in its timeout exception
      // message.
      TimeoutTicks = portNumber;
      // split the settings into separate parameters
      string[] parts = settings.Split(settingSeparators, (System.StringSplitOptions)ConstantTable.GetInt32(412));

      // The settings string must split into enough parts for every index read here, or an
      // IndexOutOfRangeException is thrown; int.Parse throws on non-numeric baud rate or data
      // bits.
      baudRate = int.Parse(parts[ConstantTable.GetInt32(416)]);
      dataBits = int.Parse(parts[ConstantTable.GetInt32(420)]);
      // Fresh buffer and count so bytes from an earlier connection are not returned as a reply.
      ReceiveBufferData = new byte[ReceiveThresholdValue];
      ReceiveCount = ConstantTable.GetInt32(424);

      string parityText = parts[ConstantTable.GetInt32(428)];
      // Parity names are compared exactly and case-sensitively; any unrecognised text falls
      // through to the final else.
      if (parityText == StringTable.GetString(384)) {
        parity = (System.IO.Ports.Parity)ConstantTable.GetInt32(436);
      }
      else if (parityText == StringTable.GetString(387)) {
        parity = (System.IO.Ports.Parity)ConstantTable.GetInt32(440);
      }
      else if (parityText == StringTable.GetString(390)) {
        parity = (System.IO.Ports.Parity)ConstantTable.GetInt32(444);
      }
      else if (parityText == StringTable.GetString(393)) {
        parity = (System.IO.Ports.Parity)ConstantTable.GetInt32(448);
      }
      else {
        parity = (System.IO.Ports.Parity)ConstantTable.GetInt32(432);
      }

      // Create the serial port object.
      PendingTextValue = string.Concat(StringTable.GetString(396), portNumber.ToString());
      // The constructor only configures the object; nothing touches the device until Open.
      port = new System.IO.Ports.SerialPort(PendingTextValue, baudRate, parity, dataBits);

      port.WriteTimeout = WriteTimeoutValue;
      port.ReadTimeout = ReadTimeoutValue;
      // The same encoding source is used for sending, for the text events and for decoding
      // replies, so all conversions agree.
      port.Encoding = System.Text.Encoding.ASCII;
      port.NewLine = FlagsValue.ToString();

      // Handlers are attached before Open so the first incoming bytes already raise them.
      port.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.OnPortDataReceived);
      port.ErrorReceived += new System.IO.Ports.SerialErrorReceivedEventHandler(this.OnPortErrorReceived);

      // Open throws on failure (for example when the port is in use or missing) instead of
      // returning false, so TryOpen can throw as well as return.
      port.Open();

      return port.IsOpen;
    }

    /// <summary>
    /// Detaches the handlers and closes the serial port.
    /// </summary>
    public override void Open() {
      // Removing a new delegate instance works because delegate equality compares target and
      // method. TryOpen must have run first, or port is null.
      port.DataReceived -= new System.IO.Ports.SerialDataReceivedEventHandler(this.OnPortDataReceived);
      port.ErrorReceived -= new System.IO.Ports.SerialErrorReceivedEventHandler(this.OnPortErrorReceived);

      port.Close();
    }

    /// <summary>
    /// Sends data of type byte to the serial port.
    /// </summary>
    /// <param name="data">
    /// Byte array of data to be sent.
    /// </param>
    /// <param name="length">
    /// Length of the data frame.
    /// </param>
    public override void Write(byte[] data, int length) {
      // The prefix carries DataBitsValue before the data and the suffix carries StopBitsValue
      // after it; zero means that byte is not sent, so zero cannot act as a start or end byte.
      byte[] suffix = new byte[ConstantTable.GetInt32(452)];
      byte[] prefix = new byte[ConstantTable.GetInt32(456)];

      // Reset read variables
      ReceiveBufferData = new byte[ReceiveThresholdValue];
      // Receive state is cleared before anything is written, so a reply that arrives right after
      // the write is not wiped out.
      ReceiveCount = ConstantTable.GetInt32(460);
      OpenFlag = ConstantTable.GetInt32(464) != 0;

      // The signal is reset before sending so that Close cannot return on a signal left over from
      // an earlier frame.
      bool wasReset = receivedSignal.Reset();

      prefix[ConstantTable.GetInt32(468)] = DataBitsValue;
      suffix[ConstantTable.GetInt32(472)] = StopBitsValue;
      if (DataBitsValue != 0) {
        port.Write(prefix, ConstantTable.GetInt32(476), prefix.Length);
      }

      // length must not exceed data.Length, or SerialPort.Write throws ArgumentException.
      port.Write(data, ConstantTable.GetInt32(480), length);

      // Both sent events receive the whole array, even when length is shorter, and they run before
      // the suffix is written, so a slow handler delays the suffix.
      if (rawDataSentHandler != null) {
        rawDataSentHandler(this, data);
      }

      if (textSentHandler != null) {
        // raise data sent event
        textSentHandler(this, System.Text.Encoding.ASCII.GetString(data));
      }

      if (StopBitsValue != 0) {
        port.Write(suffix, ConstantTable.GetInt32(484), suffix.Length);
      }
    }

    /// <summary>
    /// Sends data of type string to the serial port.
    /// </summary>
    /// <param name="text">
    /// String data to be sent as byte frame.
    /// </param>
    public override void WriteText(string text) {
      // Convert the string to a byte array
      byte[] data = System.Text.Encoding.ASCII.GetBytes(text);
      Write(data, text.Length);
    }

    /// <summary>
    /// Waits till the data is received or the timeout has been exceeded.
    /// </summary>
    public override void Close() {
      // wait for data or time-out
      bool signaled = receivedSignal.WaitOne(WriteTimeoutValue);

      // The result of the wait is not used; success is judged only by OpenFlag, which the parser
      // sets when a frame completes. The port stays open.
      if (!OpenFlag) {
        // With a StatusChanged subscriber a timeout is reported through the event; with none it
        // becomes an exception.
        if (statusChangedHandler != null) {
          statusChangedHandler(this);
        }
        else {
          throw new System.TimeoutException(string.Concat(StringTable.GetString(403), TimeoutTicks.ToString()));
        }
      }
    }

    /// <summary>
    /// Sends data of type byte to the serial port and waits for the reply.
    /// </summary>
    /// <param name="data">
    /// Byte array of data to be sent.
    /// </param>
    /// <param name="length">
    /// Length of the data frame.
    /// </param>
    /// <param name="reply">
    /// Received byte frame.
    /// </param>
    /// <returns>
    /// True on success; False otherwise.
    /// </returns>
    public override bool TryRead(byte[] data, int length, out byte[] reply) {
      // set default return value if communication timed-out
      reply = new byte[ConstantTable.GetInt32(488)];
      Write(data, length);
      // Close can throw on timeout when no StatusChanged handler is attached, so the default reply
      // is only returned when one is attached.
      Close();

      if (OpenFlag) {
        // The reply is copied so the caller keeps its bytes after the next Write replaces the
        // buffer.
        reply = new byte[ReceiveCount];
        for (int i = ConstantTable.GetInt32(492); i < ReceiveCount; i += ConstantTable.GetInt32(496)) {
          reply[i] = ReceiveBufferData[i];
        }
      }

      return OpenFlag;
    }

    /// <summary>
    /// Sends data of type string to the serial port and waits for the reply.
    /// </summary>
    /// <param name="text">
    /// String data to be sent as byte frame.
    /// </param>
    /// <param name="reply">
    /// Received data formatted as string.
    /// </param>
    /// <returns>
    /// True on success; False otherwise.
    /// </returns>
    public override bool TryReadText(string text, out string reply) {
      reply = string.Empty;
      WriteText(text);
      Close();
      if (OpenFlag) {
        reply = System.Text.Encoding.ASCII.GetString(ReceiveBufferData, ConstantTable.GetInt32(500), ReceiveCount);
      }
      return OpenFlag;
    }

    /// <summary>
    /// Discards the bytes waiting in the serial port's receive buffer.
    /// </summary>
    public override void Reset() {
      // Bytes are read only while BytesToRead is above the limit, so ReadByte never blocks waiting
      // here.
      while (port.BytesToRead > ConstantTable.GetInt32(504)) {
        int discarded = port.ReadByte();
      }
    }

    /// <summary>
    /// Processes the incoming characters.
    /// </summary>
    /// <param name="sender">
    /// Caller object.
    /// </param>
    /// <param name="e">
    /// Event properties.
    /// </param>
    private void OnPortDataReceived(object sender,
                                    System.IO.Ports.SerialDataReceivedEventArgs e) {
      // flag for repeating the inner loop
      bool repeat = (byte)ConstantTable.GetInt32(508) != 0;

      // The state is local and is reassigned from each byte; only frameEnded, frameByteCount and
      // ReceiveCount carry over between bytes and callback calls.
      ParserState state = (ParserState)ConstantTable.GetInt32(512);
      byte received;
      System.IO.Ports.SerialPort source = (System.IO.Ports.SerialPort)sender;

      // perform read operation until one of the stopping criteria is met
      while (ReceiveCount < ReceiveThresholdValue && source.BytesToRead > ConstantTable.GetInt32(620)) {

        received = (byte)source.ReadByte();

        // determine procedure to be followed depending on the character
        if (received == ParityValue) {
          state = (ParserState)ConstantTable.GetInt32(516);
        }
        else if (received == FlagsValue) {
          state = (ParserState)ConstantTable.GetInt32(520);
        }
        else {
          state = (ParserState)ConstantTable.GetInt32(524);
        }

        // The inner loop lets one state hand the same byte to another state by setting repeat.
        do {
          repeat = (byte)ConstantTable.GetInt32(528) != 0;

          switch (state) {
            case ParserState.Idle:
              // reset all read data variables
              ReceiveBufferData = new byte[ReceiveThresholdValue];
              ReceiveCount = ConstantTable.GetInt32(548);
              frameByteCount = ConstantTable.GetInt32(552);
              frameEnded = ConstantTable.GetInt32(556) != 0;
              break;

            case ParserState.Escape:
              frameEnded = ConstantTable.GetInt32(560) != 0;
              repeat = (byte)ConstantTable.GetInt32(564) != 0;
              state = (ParserState)(BufferSizeValue > ConstantTable.GetInt32(568) ? ConstantTable.GetInt32(576) : ConstantTable.GetInt32(572));
              break;

            case ParserState.Body:
              int counted = frameByteCount;
              frameByteCount = counted + ConstantTable.GetInt32(580);
              // The count before the increment is compared, so with BufferSizeValue 2 the first
              // two bytes take the first branch and the third takes the second.
              if (counted < BufferSizeValue) {
                state = (ParserState)ConstantTable.GetInt32(584);
              }
              else {
                repeat = (byte)ConstantTable.GetInt32(588) != 0;
                state = (ParserState)ConstantTable.GetInt32(592);
              }
              break;

            case ParserState.Checksum:
              // ReceiveCount is left as it is here so that TryRead and TryReadText can still copy
              // the frame after Close returns.
              OpenFlag = ConstantTable.GetInt32(596) != 0;
              frameByteCount = ConstantTable.GetInt32(600);
              frameEnded = ConstantTable.GetInt32(604) != 0;

              // DataReceived takes precedence; TextReceived is raised only when no DataReceived
              // handler is attached. The copy gives the handler its own array.
              if (dataReceivedHandler != null) {
                byte[] frame = new byte[ReceiveCount];
                System.Array.Copy(ReceiveBufferData, ConstantTable.GetInt32(608), frame, ConstantTable.GetInt32(612), ReceiveCount);
                dataReceivedHandler(this, frame);
              }
              else if (textReceivedHandler != null) {
                // fire data ready event and pass the text
                textReceivedHandler(this,
                    System.Text.Encoding.ASCII.GetString(ReceiveBufferData, ConstantTable.GetInt32(616), ReceiveCount));
              }

              // The signal is set only after the handlers return, so a caller waiting in Close
              // resumes after them.
              receivedSignal.Set();
              break;

            case ParserState.Finished:
              // This exception leaves the port's DataReceived callback, not the call that is
              // waiting for a reply.
              throw new System.InvalidOperationException(StringTable.GetString(520));

            case ParserState.Start:
            default:
              // store the character
              if (ReceiveCount < ReceiveThresholdValue) {
                byte[] target = ReceiveBufferData;
                int index = ReceiveCount;
                // The index is taken before the increment, so the byte lands at the old count.
                ReceiveCount = index + ConstantTable.GetInt32(532);
                target[index] = received;
              }
              else if (errorReceivedHandler != null) {
                errorReceivedHandler(this, (SerialError2)ConstantTable.GetInt32(536));
              }
              else {
                throw new System.IO.InternalBufferOverflowException(string.Concat(StringTable.GetString(470), ReceiveCount.ToString(),
                                                             StringTable.GetString(503), PendingTextValue));
              }

              // When the frame has ended, the same byte is handed on to the next state.
              if (frameEnded) {
                repeat = (byte)ConstantTable.GetInt32(540) != 0;
                state = (ParserState)ConstantTable.GetInt32(544);
              }
              break;
          }
        } while (repeat);
      }
    }

    /// <summary>
    /// Error Processing
    /// </summary>
    /// <param name="sender">
    /// Caller object.
    /// </param>
    /// <param name="e">
    /// Event properties.
    /// </param>
    private void OnPortErrorReceived(object sender, System.IO.Ports.SerialErrorReceivedEventArgs e) {
      SerialError2 kind;
      System.IO.Ports.SerialError error = e.EventType;

      // Four error values are mapped as consecutive offsets from a base value and two more are
      // checked one by one; any other value gets the same kind as offset 2.
      switch ((int)error - ConstantTable.GetInt32(624)) {
        case 0:
          kind = (SerialError2)ConstantTable.GetInt32(644);
          break;
        case 1:
          kind = (SerialError2)ConstantTable.GetInt32(640);
          break;
        case 2:
          kind = (SerialError2)ConstantTable.GetInt32(656);
          break;
        case 3:
          kind = (SerialError2)ConstantTable.GetInt32(648);
          break;
        default:
          if ((int)error == ConstantTable.GetInt32(628)) {
            kind = (SerialError2)ConstantTable.GetInt32(636);
          }
          else if ((int)error == ConstantTable.GetInt32(632)) {
            kind = (SerialError2)ConstantTable.GetInt32(652);
          }
          else {
            kind = (SerialError2)ConstantTable.GetInt32(656);
          }
          break;
      }

      if (errorReceivedHandler == null) {
        // Without an ErrorReceived subscriber the exception is thrown on the port's event thread.
        throw new System.IO.IOException(string.Concat(StringTable.GetString(652), e.EventType.ToString()));
      }
      errorReceivedHandler(this, kind);
    }
  }
}
