/*
 * Builds a numeric entry string from on-screen button clicks or from characters passed to
 * HandleKeyPress, and raises KeypadClosed when a closing key code arrives. Both input paths turn
 * their input into an integer key code and send it to ProcessKey, which edits entryText.
 * UpdateDisplay then copies entryText to the display box and checks the parsed number against the
 * range set by LeftValue and RightValue. The setters for the value, decimal mode, layout and
 * precision rebuild entryText through FormatValue, so any typed input is replaced whenever one of
 * them changes. Sizes, indexes, limits and flags come from BlobReader, and texts come from
 * StringResources.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
namespace App.Controls
{
  public sealed partial class CalculatorControl : UserControl
  {
    /// <summary>
    /// Receives the DialogResult that ProcessKey passes when key code 10 or 12 closes the keypad.
    /// </summary>
    public delegate void ResultHandler(DialogResult result);
    /// <summary>
    /// Chooses which of the three key-text tables ApplyKeypadLayout copies onto the ten digit
    /// buttons.
    /// </summary>
    public enum KeypadLayout
    {
      Decimal,
      Hex,
      Operator
    }
    private char decimalSeparator;
    private Button[] keyButtons;
    /// <summary>
    /// Set by UpdateDisplay from IsAcceptable, and used to gate one of HandleKeyPress's key codes,
    /// the same way it enables enterButton.
    /// </summary>
    private bool isValueValid;
    private string[] decimalKeyTexts;
    private string[] hexKeyTexts;
    private System.Globalization.NumberFormatInfo numberFormat;
    /// <summary>
    /// When true, the next digit first empties entryText, and the decimal key first resets it.
    /// FormatValue sets it to true, and the end of ProcessKey overwrites it with a stored flag.
    /// </summary>
    private bool clearOnNextKey;
    private string[] operatorKeyTexts;
    /// <summary>
    /// The working text that ProcessKey edits, FormatValue regenerates, and UpdateDisplay shows.
    /// Outside password mode it is what ParseDouble checks.
    /// </summary>
    private string entryText;
    private int intValue;
    private double doubleValue;
    private bool allowDecimal;
    private bool isPasswordEntry;
    /// <summary>
    /// Win32 call that hides the caret of the given window. Reading displayTextBox.Handle to pass
    /// it creates the handle if it does not exist yet.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("User32", EntryPoint = "HideCaret")]
    private static extern bool HideCaret(IntPtr hWnd);
    private int decimalPlaces;
    private KeypadLayout keypadLayout;
    private bool maskInput;
    /// <summary>
    /// LeftValue and RightValue bound the acceptable entry only when ValuesDiffer reports they are
    /// apart.
    /// </summary>
    private double leftValue;
    private double rightValue;
    private Color defaultTextBackColor;
    private bool showRightPrefix;
    public CalculatorControl()
    {
      entryText = "";
      decimalPlaces = BlobReader.ReadInt32(18480);
      // All three key tables take the same ten resource strings that InitializeComponent gives
      // keyButton0 to keyButton9 as Tag. Each table places them at its own stored indexes, so a
      // layout changes which button sends which code, not the set of codes.
      string[] decPadArr = new string[BlobReader.ReadInt32(18484)];
      decPadArr[BlobReader.ReadInt32(18488)] = StringResources.ReadString(2352);
      decPadArr[BlobReader.ReadInt32(18492)] = StringResources.ReadString(2388);
      decPadArr[BlobReader.ReadInt32(18496)] = StringResources.ReadString(2376);
      decPadArr[BlobReader.ReadInt32(18500)] = StringResources.ReadString(2364);
      decPadArr[BlobReader.ReadInt32(18504)] = StringResources.ReadString(2424);
      decPadArr[BlobReader.ReadInt32(18508)] = StringResources.ReadString(2412);
      decPadArr[BlobReader.ReadInt32(18512)] = StringResources.ReadString(2400);
      decPadArr[BlobReader.ReadInt32(18516)] = StringResources.ReadString(2460);
      decPadArr[BlobReader.ReadInt32(18520)] = StringResources.ReadString(2448);
      decPadArr[BlobReader.ReadInt32(18524)] = StringResources.ReadString(2436);
      decimalKeyTexts = decPadArr;
      string[] hexPadArr = new string[BlobReader.ReadInt32(18528)];
      hexPadArr[BlobReader.ReadInt32(18532)] = StringResources.ReadString(2352);
      hexPadArr[BlobReader.ReadInt32(18536)] = StringResources.ReadString(2460);
      hexPadArr[BlobReader.ReadInt32(18540)] = StringResources.ReadString(2448);
      hexPadArr[BlobReader.ReadInt32(18544)] = StringResources.ReadString(2436);
      hexPadArr[BlobReader.ReadInt32(18548)] = StringResources.ReadString(2424);
      hexPadArr[BlobReader.ReadInt32(18552)] = StringResources.ReadString(2412);
      hexPadArr[BlobReader.ReadInt32(18556)] = StringResources.ReadString(2400);
      hexPadArr[BlobReader.ReadInt32(18560)] = StringResources.ReadString(2388);
      hexPadArr[BlobReader.ReadInt32(18564)] = StringResources.ReadString(2376);
      hexPadArr[BlobReader.ReadInt32(18568)] = StringResources.ReadString(2364);
      hexKeyTexts = hexPadArr;
      string[] opPadArr = new string[BlobReader.ReadInt32(18572)];
      opPadArr[BlobReader.ReadInt32(18576)] = StringResources.ReadString(2352);
      opPadArr[BlobReader.ReadInt32(18580)] = StringResources.ReadString(2388);
      opPadArr[BlobReader.ReadInt32(18584)] = StringResources.ReadString(2424);
      opPadArr[BlobReader.ReadInt32(18588)] = StringResources.ReadString(2460);
      opPadArr[BlobReader.ReadInt32(18592)] = StringResources.ReadString(2376);
      opPadArr[BlobReader.ReadInt32(18596)] = StringResources.ReadString(2412);
      opPadArr[BlobReader.ReadInt32(18600)] = StringResources.ReadString(2448);
      opPadArr[BlobReader.ReadInt32(18604)] = StringResources.ReadString(2364);
      opPadArr[BlobReader.ReadInt32(18608)] = StringResources.ReadString(2400);
      opPadArr[BlobReader.ReadInt32(18612)] = StringResources.ReadString(2436);
      operatorKeyTexts = opPadArr;
      // Must run before InitKeyButtons and ApplyKeypadLayout, because both of them read the button
      // fields that this call creates.
      InitializeComponent();
      // This text is replaced shortly after, when ApplyKeypadLayout calls FormatValue and
      // UpdateDisplay.
      displayTextBox.Text = intValue.ToString();
      numberFormat = System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat;
      // Takes one character of the current culture's decimal-separator string, at a stored index.
      // This character is used both to build and to search entryText.
      decimalSeparator = numberFormat.NumberDecimalSeparator.ToCharArray()[BlobReader.ReadInt32(18616)];
      InitKeyButtons();
      ApplyKeypadLayout();
      UpdateValueLabels();
      // Runs after ApplyKeypadLayout, whose FormatValue call set the flag to true, so this stored
      // flag is the one that takes effect.
      clearOnNextKey = BlobReader.ReadInt32(18620) != 0;
      // Captured after UpdateDisplay has already set the display colour, not before.
      defaultTextBackColor = displayTextBox.BackColor;
    }
    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        if (components != null)
        {
          components.Dispose();
        }
      }
      base.Dispose(disposing);
    }
    /// <summary>
    /// Creates every child control and places it in tablePanel. It wires every key, clear, cancel,
    /// enter, decimal and sign button to KeyButton_Click, so each button's Tag string serves as its
    /// key code.
    /// </summary>
    private void InitializeComponent()
    {
      tablePanel = new TableLayoutPanel();
      keyButton0 = new Button();
      keyButton1 = new Button();
      keyButton2 = new Button();
      keyButton3 = new Button();
      keyButton4 = new Button();
      keyButton5 = new Button();
      keyButton6 = new Button();
      keyButton7 = new Button();
      keyButton8 = new Button();
      keyButton9 = new Button();
      displayTextBox = new TextBox();
      clearButton = new Button();
      cancelButton = new Button();
      enterButton = new Button();
      decimalButton = new Button();
      signButton = new Button();
      leftValueLabel = new Label();
      rightValueLabel = new Label();
      tablePanel.SuspendLayout();
      this.SuspendLayout();
      tablePanel.Anchor = (AnchorStyles)BlobReader.ReadInt32(16924);
      tablePanel.BackgroundImageLayout = (ImageLayout)BlobReader.ReadInt32(16928);
      tablePanel.ColumnCount = BlobReader.ReadInt32(16932);
      tablePanel.ColumnStyles.Add(new ColumnStyle((SizeType)BlobReader.ReadInt32(16936), BlobReader.ReadSingle(16940)));
      tablePanel.ColumnStyles.Add(new ColumnStyle((SizeType)BlobReader.ReadInt32(16944), BlobReader.ReadSingle(16948)));
      tablePanel.ColumnStyles.Add(new ColumnStyle((SizeType)BlobReader.ReadInt32(16952), BlobReader.ReadSingle(16956)));
      tablePanel.Controls.Add(keyButton0, BlobReader.ReadInt32(16960), BlobReader.ReadInt32(16964));
      tablePanel.Controls.Add(keyButton1, BlobReader.ReadInt32(16968), BlobReader.ReadInt32(16972));
      tablePanel.Controls.Add(keyButton2, BlobReader.ReadInt32(16976), BlobReader.ReadInt32(16980));
      tablePanel.Controls.Add(keyButton3, BlobReader.ReadInt32(16984), BlobReader.ReadInt32(16988));
      tablePanel.Controls.Add(keyButton4, BlobReader.ReadInt32(16992), BlobReader.ReadInt32(16996));
      tablePanel.Controls.Add(keyButton5, BlobReader.ReadInt32(17000), BlobReader.ReadInt32(17004));
      tablePanel.Controls.Add(keyButton6, BlobReader.ReadInt32(17008), BlobReader.ReadInt32(17012));
      tablePanel.Controls.Add(keyButton7, BlobReader.ReadInt32(17016), BlobReader.ReadInt32(17020));
      tablePanel.Controls.Add(keyButton8, BlobReader.ReadInt32(17024), BlobReader.ReadInt32(17028));
      tablePanel.Controls.Add(keyButton9, BlobReader.ReadInt32(17032), BlobReader.ReadInt32(17036));
      tablePanel.Controls.Add(displayTextBox, BlobReader.ReadInt32(17040), BlobReader.ReadInt32(17044));
      tablePanel.Controls.Add(clearButton, BlobReader.ReadInt32(17048), BlobReader.ReadInt32(17052));
      tablePanel.Controls.Add(cancelButton, BlobReader.ReadInt32(17056), BlobReader.ReadInt32(17060));
      tablePanel.Controls.Add(enterButton, BlobReader.ReadInt32(17064), BlobReader.ReadInt32(17068));
      tablePanel.Controls.Add(decimalButton, BlobReader.ReadInt32(17072), BlobReader.ReadInt32(17076));
      tablePanel.Controls.Add(signButton, BlobReader.ReadInt32(17080), BlobReader.ReadInt32(17084));
      tablePanel.Controls.Add(leftValueLabel, BlobReader.ReadInt32(17088), BlobReader.ReadInt32(17092));
      tablePanel.Controls.Add(rightValueLabel, BlobReader.ReadInt32(17096), BlobReader.ReadInt32(17100));
      tablePanel.Location = new Point(BlobReader.ReadInt32(17104), BlobReader.ReadInt32(17108));
      tablePanel.Name = StringResources.ReadString(1463);
      tablePanel.Padding = new Padding(BlobReader.ReadInt32(17112));
      tablePanel.RowCount = BlobReader.ReadInt32(17116);
      tablePanel.RowStyles.Add(new RowStyle());
      tablePanel.RowStyles.Add(new RowStyle());
      tablePanel.RowStyles.Add(new RowStyle());
      tablePanel.RowStyles.Add(new RowStyle((SizeType)BlobReader.ReadInt32(17120), BlobReader.ReadSingle(17124)));
      tablePanel.RowStyles.Add(new RowStyle((SizeType)BlobReader.ReadInt32(17128), BlobReader.ReadSingle(17132)));
      tablePanel.RowStyles.Add(new RowStyle((SizeType)BlobReader.ReadInt32(17136), BlobReader.ReadSingle(17140)));
      tablePanel.RowStyles.Add(new RowStyle((SizeType)BlobReader.ReadInt32(17144), BlobReader.ReadSingle(17148)));
      tablePanel.RowStyles.Add(new RowStyle((SizeType)BlobReader.ReadInt32(17152), BlobReader.ReadSingle(17156)));
      tablePanel.RowStyles.Add(new RowStyle((SizeType)BlobReader.ReadInt32(17160), BlobReader.ReadSingle(17164)));
      tablePanel.Size = new Size(BlobReader.ReadInt32(17168), BlobReader.ReadInt32(17172));
      tablePanel.TabIndex = BlobReader.ReadInt32(17176);
      keyButton0.Anchor = (AnchorStyles)BlobReader.ReadInt32(17180);
      keyButton0.BackColor = Color.White;
      keyButton0.Font = new Font(StringResources.ReadString(1482), BlobReader.ReadSingle(17184), (FontStyle)BlobReader.ReadInt32(17188), (GraphicsUnit)BlobReader.ReadInt32(17192), (byte)BlobReader.ReadInt32(17196));
      keyButton0.Location = new Point(BlobReader.ReadInt32(17200), BlobReader.ReadInt32(17204));
      keyButton0.Name = StringResources.ReadString(2343);
      keyButton0.Size = new Size(BlobReader.ReadInt32(17208), BlobReader.ReadInt32(17212));
      keyButton0.TabIndex = BlobReader.ReadInt32(17216);
      keyButton0.TabStop = BlobReader.ReadInt32(17220) != 0;
      keyButton0.Tag = StringResources.ReadString(2352);
      keyButton0.Text = StringResources.ReadString(2352);
      keyButton0.UseVisualStyleBackColor = BlobReader.ReadInt32(17224) != 0;
      keyButton0.Click += new EventHandler(KeyButton_Click);
      keyButton1.Anchor = (AnchorStyles)BlobReader.ReadInt32(17228);
      keyButton1.BackColor = Color.White;
      keyButton1.Font = new Font(StringResources.ReadString(1482), BlobReader.ReadSingle(17232), (FontStyle)BlobReader.ReadInt32(17236), (GraphicsUnit)BlobReader.ReadInt32(17240), (byte)BlobReader.ReadInt32(17244));
      keyButton1.Location = new Point(BlobReader.ReadInt32(17248), BlobReader.ReadInt32(17252));
      keyButton1.Name = StringResources.ReadString(2355);
      keyButton1.Size = new Size(BlobReader.ReadInt32(17256), BlobReader.ReadInt32(17260));
      keyButton1.TabIndex = BlobReader.ReadInt32(17264);
      keyButton1.TabStop = BlobReader.ReadInt32(17268) != 0;
      keyButton1.Tag = StringResources.ReadString(2364);
      keyButton1.Text = StringResources.ReadString(2364);
      keyButton1.UseVisualStyleBackColor = BlobReader.ReadInt32(17272) != 0;
      keyButton1.Click += new EventHandler(KeyButton_Click);
      keyButton2.Anchor = (AnchorStyles)BlobReader.ReadInt32(17276);
      keyButton2.BackColor = Color.White;
      keyButton2.Font = new Font(StringResources.ReadString(1482), BlobReader.ReadSingle(17280), (FontStyle)BlobReader.ReadInt32(17284), (GraphicsUnit)BlobReader.ReadInt32(17288), (byte)BlobReader.ReadInt32(17292));
      keyButton2.Location = new Point(BlobReader.ReadInt32(17296), BlobReader.ReadInt32(17300));
      keyButton2.Name = StringResources.ReadString(2367);
      keyButton2.Size = new Size(BlobReader.ReadInt32(17304), BlobReader.ReadInt32(17308));
      keyButton2.TabIndex = BlobReader.ReadInt32(17312);
      keyButton2.TabStop = BlobReader.ReadInt32(17316) != 0;
      keyButton2.Tag = StringResources.ReadString(2376);
      keyButton2.Text = StringResources.ReadString(2376);
      keyButton2.UseVisualStyleBackColor = BlobReader.ReadInt32(17320) != 0;
      keyButton2.Click += new EventHandler(KeyButton_Click);
      keyButton3.Anchor = (AnchorStyles)BlobReader.ReadInt32(17324);
      keyButton3.BackColor = Color.White;
      keyButton3.Font = new Font(StringResources.ReadString(1482), BlobReader.ReadSingle(17328), (FontStyle)BlobReader.ReadInt32(17332), (GraphicsUnit)BlobReader.ReadInt32(17336), (byte)BlobReader.ReadInt32(17340));
      keyButton3.Location = new Point(BlobReader.ReadInt32(17344), BlobReader.ReadInt32(17348));
      keyButton3.Name = StringResources.ReadString(2379);
      keyButton3.Size = new Size(BlobReader.ReadInt32(17352), BlobReader.ReadInt32(17356));
      keyButton3.TabIndex = BlobReader.ReadInt32(17360);
      keyButton3.TabStop = BlobReader.ReadInt32(17364) != 0;
      keyButton3.Tag = StringResources.ReadString(2388);
      keyButton3.Text = StringResources.ReadString(2388);
      keyButton3.UseVisualStyleBackColor = BlobReader.ReadInt32(17368) != 0;
      keyButton3.Click += new EventHandler(KeyButton_Click);
      keyButton4.Anchor = (AnchorStyles)BlobReader.ReadInt32(17372);
      keyButton4.BackColor = Color.White;
      keyButton4.Font = new Font(StringResources.ReadString(1482), BlobReader.ReadSingle(17376), (FontStyle)BlobReader.ReadInt32(17380), (GraphicsUnit)BlobReader.ReadInt32(17384), (byte)BlobReader.ReadInt32(17388));
      keyButton4.Location = new Point(BlobReader.ReadInt32(17392), BlobReader.ReadInt32(17396));
      keyButton4.Name = StringResources.ReadString(2391);
      keyButton4.Size = new Size(BlobReader.ReadInt32(17400), BlobReader.ReadInt32(17404));
      keyButton4.TabIndex = BlobReader.ReadInt32(17408);
      keyButton4.TabStop = BlobReader.ReadInt32(17412) != 0;
      keyButton4.Tag = StringResources.ReadString(2400);
      keyButton4.Text = StringResources.ReadString(2400);
      keyButton4.UseVisualStyleBackColor = BlobReader.ReadInt32(17416) != 0;
      keyButton4.Click += new EventHandler(KeyButton_Click);
      keyButton5.Anchor = (AnchorStyles)BlobReader.ReadInt32(17420);
      keyButton5.BackColor = Color.White;
      keyButton5.Font = new Font(StringResources.ReadString(1482), BlobReader.ReadSingle(17424), (FontStyle)BlobReader.ReadInt32(17428), (GraphicsUnit)BlobReader.ReadInt32(17432), (byte)BlobReader.ReadInt32(17436));
      keyButton5.Location = new Point(BlobReader.ReadInt32(17440), BlobReader.ReadInt32(17444));
      keyButton5.Name = StringResources.ReadString(2403);
      keyButton5.Size = new Size(BlobReader.ReadInt32(17448), BlobReader.ReadInt32(17452));
      keyButton5.TabIndex = BlobReader.ReadInt32(17456);
      keyButton5.TabStop = BlobReader.ReadInt32(17460) != 0;
      keyButton5.Tag = StringResources.ReadString(2412);
      keyButton5.Text = StringResources.ReadString(2412);
      keyButton5.UseVisualStyleBackColor = BlobReader.ReadInt32(17464) != 0;
      keyButton5.Click += new EventHandler(KeyButton_Click);
      keyButton6.Anchor = (AnchorStyles)BlobReader.ReadInt32(17468);
      keyButton6.BackColor = Color.White;
      keyButton6.Font = new Font(StringResources.ReadString(1482), BlobReader.ReadSingle(17472), (FontStyle)BlobReader.ReadInt32(17476), (GraphicsUnit)BlobReader.ReadInt32(17480), (byte)BlobReader.ReadInt32(17484));
      keyButton6.Location = new Point(BlobReader.ReadInt32(17488), BlobReader.ReadInt32(17492));
      keyButton6.Name = StringResources.ReadString(2415);
      keyButton6.Size = new Size(BlobReader.ReadInt32(17496), BlobReader.ReadInt32(17500));
      keyButton6.TabIndex = BlobReader.ReadInt32(17504);
      keyButton6.TabStop = BlobReader.ReadInt32(17508) != 0;
      keyButton6.Tag = StringResources.ReadString(2424);
      keyButton6.Text = StringResources.ReadString(2424);
      keyButton6.UseVisualStyleBackColor = BlobReader.ReadInt32(17512) != 0;
      keyButton6.Click += new EventHandler(KeyButton_Click);
      keyButton7.Anchor = (AnchorStyles)BlobReader.ReadInt32(17516);
      keyButton7.BackColor = Color.White;
      keyButton7.Font = new Font(StringResources.ReadString(1482), BlobReader.ReadSingle(17520), (FontStyle)BlobReader.ReadInt32(17524), (GraphicsUnit)BlobReader.ReadInt32(17528), (byte)BlobReader.ReadInt32(17532));
      keyButton7.Location = new Point(BlobReader.ReadInt32(17536), BlobReader.ReadInt32(17540));
      keyButton7.Name = StringResources.ReadString(2427);
      keyButton7.Size = new Size(BlobReader.ReadInt32(17544), BlobReader.ReadInt32(17548));
      keyButton7.TabIndex = BlobReader.ReadInt32(17552);
      keyButton7.TabStop = BlobReader.ReadInt32(17556) != 0;
      keyButton7.Tag = StringResources.ReadString(2436);
      keyButton7.Text = StringResources.ReadString(2436);
      keyButton7.UseVisualStyleBackColor = BlobReader.ReadInt32(17560) != 0;
      keyButton7.Click += new EventHandler(KeyButton_Click);
      keyButton8.Anchor = (AnchorStyles)BlobReader.ReadInt32(17564);
      keyButton8.BackColor = Color.White;
      keyButton8.Font = new Font(StringResources.ReadString(1482), BlobReader.ReadSingle(17568), (FontStyle)BlobReader.ReadInt32(17572), (GraphicsUnit)BlobReader.ReadInt32(17576), (byte)BlobReader.ReadInt32(17580));
      keyButton8.Location = new Point(BlobReader.ReadInt32(17584), BlobReader.ReadInt32(17588));
      keyButton8.Name = StringResources.ReadString(2439);
      keyButton8.Size = new Size(BlobReader.ReadInt32(17592), BlobReader.ReadInt32(17596));
      keyButton8.TabIndex = BlobReader.ReadInt32(17600);
      keyButton8.TabStop = BlobReader.ReadInt32(17604) != 0;
      keyButton8.Tag = StringResources.ReadString(2448);
      keyButton8.Text = StringResources.ReadString(2448);
      keyButton8.UseVisualStyleBackColor = BlobReader.ReadInt32(17608) != 0;
      keyButton8.Click += new EventHandler(KeyButton_Click);
      keyButton9.Anchor = (AnchorStyles)BlobReader.ReadInt32(17612);
      keyButton9.BackColor = Color.White;
      keyButton9.Font = new Font(StringResources.ReadString(1482), BlobReader.ReadSingle(17616), (FontStyle)BlobReader.ReadInt32(17620), (GraphicsUnit)BlobReader.ReadInt32(17624), (byte)BlobReader.ReadInt32(17628));
      keyButton9.Location = new Point(BlobReader.ReadInt32(17632), BlobReader.ReadInt32(17636));
      keyButton9.Name = StringResources.ReadString(2451);
      keyButton9.Size = new Size(BlobReader.ReadInt32(17640), BlobReader.ReadInt32(17644));
      keyButton9.TabIndex = BlobReader.ReadInt32(17648);
      keyButton9.TabStop = BlobReader.ReadInt32(17652) != 0;
      keyButton9.Tag = StringResources.ReadString(2460);
      keyButton9.Text = StringResources.ReadString(2460);
      keyButton9.UseVisualStyleBackColor = BlobReader.ReadInt32(17656) != 0;
      keyButton9.Click += new EventHandler(KeyButton_Click);
      displayTextBox.Anchor = (AnchorStyles)BlobReader.ReadInt32(17660);
      displayTextBox.BackColor = SystemColors.Window;
      tablePanel.SetColumnSpan(displayTextBox, BlobReader.ReadInt32(17664));
      displayTextBox.Font = new Font(StringResources.ReadString(1482), BlobReader.ReadSingle(17668), (FontStyle)BlobReader.ReadInt32(17672), (GraphicsUnit)BlobReader.ReadInt32(17676), (byte)BlobReader.ReadInt32(17680));
      displayTextBox.Location = new Point(BlobReader.ReadInt32(17684), BlobReader.ReadInt32(17688));
      displayTextBox.Margin = new Padding(BlobReader.ReadInt32(17692), BlobReader.ReadInt32(17696), BlobReader.ReadInt32(17700), BlobReader.ReadInt32(17704));
      displayTextBox.Name = StringResources.ReadString(150);
      displayTextBox.ReadOnly = BlobReader.ReadInt32(17708) != 0;
      displayTextBox.Size = new Size(BlobReader.ReadInt32(17712), BlobReader.ReadInt32(17716));
      displayTextBox.TabIndex = BlobReader.ReadInt32(17720);
      displayTextBox.TabStop = BlobReader.ReadInt32(17724) != 0;
      displayTextBox.TextAlign = (HorizontalAlignment)BlobReader.ReadInt32(17728);
      displayTextBox.MouseUp += new MouseEventHandler(DisplayTextBox_MouseUp);
      clearButton.Anchor = (AnchorStyles)BlobReader.ReadInt32(17732);
      clearButton.BackColor = Color.White;
      clearButton.BackgroundImage = Properties.Resources.Placeholder;
      clearButton.BackgroundImageLayout = (ImageLayout)BlobReader.ReadInt32(17736);
      clearButton.Font = new Font(StringResources.ReadString(1482), BlobReader.ReadSingle(17740), (FontStyle)BlobReader.ReadInt32(17744), (GraphicsUnit)BlobReader.ReadInt32(17748), (byte)BlobReader.ReadInt32(17752));
      clearButton.Location = new Point(BlobReader.ReadInt32(17756), BlobReader.ReadInt32(17760));
      clearButton.Name = StringResources.ReadString(2007);
      clearButton.Size = new Size(BlobReader.ReadInt32(17764), BlobReader.ReadInt32(17768));
      clearButton.TabIndex = BlobReader.ReadInt32(17772);
      clearButton.TabStop = BlobReader.ReadInt32(17776) != 0;
      clearButton.Tag = StringResources.ReadString(2463);
      clearButton.UseVisualStyleBackColor = BlobReader.ReadInt32(17780) != 0;
      clearButton.Click += new EventHandler(KeyButton_Click);
      cancelButton.Anchor = (AnchorStyles)BlobReader.ReadInt32(17784);
      cancelButton.BackColor = Color.White;
      cancelButton.BackgroundImage = Properties.Resources.Placeholder;
      cancelButton.BackgroundImageLayout = (ImageLayout)BlobReader.ReadInt32(17788);
      cancelButton.Font = new Font(StringResources.ReadString(1482), BlobReader.ReadSingle(17792), (FontStyle)BlobReader.ReadInt32(17796), (GraphicsUnit)BlobReader.ReadInt32(17800), (byte)BlobReader.ReadInt32(17804));
      cancelButton.Location = new Point(BlobReader.ReadInt32(17808), BlobReader.ReadInt32(17812));
      cancelButton.Name = StringResources.ReadString(2468);
      cancelButton.Size = new Size(BlobReader.ReadInt32(17816), BlobReader.ReadInt32(17820));
      cancelButton.TabIndex = BlobReader.ReadInt32(17824);
      cancelButton.TabStop = BlobReader.ReadInt32(17828) != 0;
      cancelButton.Tag = StringResources.ReadString(2479);
      cancelButton.UseVisualStyleBackColor = BlobReader.ReadInt32(17832) != 0;
      cancelButton.Click += new EventHandler(KeyButton_Click);
      enterButton.Anchor = (AnchorStyles)BlobReader.ReadInt32(17836);
      enterButton.BackColor = Color.White;
      enterButton.BackgroundImage = Properties.Resources.Placeholder;
      enterButton.BackgroundImageLayout = (ImageLayout)BlobReader.ReadInt32(17840);
      enterButton.Font = new Font(StringResources.ReadString(1482), BlobReader.ReadSingle(17844), (FontStyle)BlobReader.ReadInt32(17848), (GraphicsUnit)BlobReader.ReadInt32(17852), (byte)BlobReader.ReadInt32(17856));
      enterButton.Location = new Point(BlobReader.ReadInt32(17860), BlobReader.ReadInt32(17864));
      enterButton.Name = StringResources.ReadString(1990);
      enterButton.Size = new Size(BlobReader.ReadInt32(17868), BlobReader.ReadInt32(17872));
      enterButton.TabIndex = BlobReader.ReadInt32(17876);
      enterButton.TabStop = BlobReader.ReadInt32(17880) != 0;
      enterButton.Tag = StringResources.ReadString(2484);
      enterButton.UseVisualStyleBackColor = BlobReader.ReadInt32(17884) != 0;
      enterButton.Click += new EventHandler(KeyButton_Click);
      decimalButton.Anchor = (AnchorStyles)BlobReader.ReadInt32(17888);
      decimalButton.BackColor = Color.White;
      decimalButton.Font = new Font(StringResources.ReadString(1482), BlobReader.ReadSingle(17892), (FontStyle)BlobReader.ReadInt32(17896), (GraphicsUnit)BlobReader.ReadInt32(17900), (byte)BlobReader.ReadInt32(17904));
      decimalButton.Location = new Point(BlobReader.ReadInt32(17908), BlobReader.ReadInt32(17912));
      decimalButton.Name = StringResources.ReadString(5249);
      decimalButton.Size = new Size(BlobReader.ReadInt32(17916), BlobReader.ReadInt32(17920));
      decimalButton.TabIndex = BlobReader.ReadInt32(17924);
      decimalButton.TabStop = BlobReader.ReadInt32(17928) != 0;
      decimalButton.Tag = StringResources.ReadString(5260);
      decimalButton.Text = StringResources.ReadString(4020);
      decimalButton.UseVisualStyleBackColor = BlobReader.ReadInt32(17932) != 0;
      decimalButton.Visible = BlobReader.ReadInt32(17936) != 0;
      decimalButton.Click += new EventHandler(KeyButton_Click);
      signButton.Anchor = (AnchorStyles)BlobReader.ReadInt32(17940);
      signButton.BackColor = Color.White;
      signButton.Font = new Font(StringResources.ReadString(1482), BlobReader.ReadSingle(17944), (FontStyle)BlobReader.ReadInt32(17948), (GraphicsUnit)BlobReader.ReadInt32(17952), (byte)BlobReader.ReadInt32(17956));
      signButton.Location = new Point(BlobReader.ReadInt32(17960), BlobReader.ReadInt32(17964));
      signButton.Name = StringResources.ReadString(5265);
      signButton.Size = new Size(BlobReader.ReadInt32(17968), BlobReader.ReadInt32(17972));
      signButton.TabIndex = BlobReader.ReadInt32(17976);
      signButton.TabStop = BlobReader.ReadInt32(17980) != 0;
      signButton.Tag = StringResources.ReadString(5282);
      signButton.Text = StringResources.ReadString(5287);
      signButton.UseVisualStyleBackColor = BlobReader.ReadInt32(17984) != 0;
      signButton.Click += new EventHandler(KeyButton_Click);
      leftValueLabel.Anchor = (AnchorStyles)BlobReader.ReadInt32(17988);
      leftValueLabel.BackColor = Color.White;
      tablePanel.SetColumnSpan(leftValueLabel, BlobReader.ReadInt32(17992));
      leftValueLabel.Font = new Font(StringResources.ReadString(1482), BlobReader.ReadSingle(17996), (FontStyle)BlobReader.ReadInt32(18000), (GraphicsUnit)BlobReader.ReadInt32(18004), (byte)BlobReader.ReadInt32(18008));
      leftValueLabel.Location = new Point(BlobReader.ReadInt32(18012), BlobReader.ReadInt32(18016));
      leftValueLabel.Name = StringResources.ReadString(5290);
      leftValueLabel.Size = new Size(BlobReader.ReadInt32(18020), BlobReader.ReadInt32(18024));
      leftValueLabel.TabIndex = BlobReader.ReadInt32(18028);
      leftValueLabel.TextAlign = (ContentAlignment)BlobReader.ReadInt32(18032);
      rightValueLabel.Anchor = (AnchorStyles)BlobReader.ReadInt32(18036);
      rightValueLabel.BackColor = Color.White;
      tablePanel.SetColumnSpan(rightValueLabel, BlobReader.ReadInt32(18040));
      rightValueLabel.Font = new Font(StringResources.ReadString(1482), BlobReader.ReadSingle(18044), (FontStyle)BlobReader.ReadInt32(18048), (GraphicsUnit)BlobReader.ReadInt32(18052), (byte)BlobReader.ReadInt32(18056));
      rightValueLabel.Location = new Point(BlobReader.ReadInt32(18060), BlobReader.ReadInt32(18064));
      rightValueLabel.Name = StringResources.ReadString(5315);
      rightValueLabel.Size = new Size(BlobReader.ReadInt32(18068), BlobReader.ReadInt32(18072));
      rightValueLabel.TabIndex = BlobReader.ReadInt32(18076);
      rightValueLabel.TextAlign = (ContentAlignment)BlobReader.ReadInt32(18080);
      this.AutoScaleDimensions = new SizeF(BlobReader.ReadSingle(18084), BlobReader.ReadSingle(18088));
      this.AutoScaleMode = (AutoScaleMode)BlobReader.ReadInt32(18092);
      this.BackColor = Color.Gainsboro;
      this.BackgroundImage = Properties.Resources.Placeholder;
      this.BackgroundImageLayout = (ImageLayout)BlobReader.ReadInt32(18096);
      this.Controls.Add(tablePanel);
      DoubleBuffered = BlobReader.ReadInt32(18100) != 0;
      this.Font = new Font(StringResources.ReadString(1482), BlobReader.ReadSingle(18104), (FontStyle)BlobReader.ReadInt32(18108), (GraphicsUnit)BlobReader.ReadInt32(18112), (byte)BlobReader.ReadInt32(18116));
      this.Name = StringResources.ReadString(5338);
      this.Size = new Size(BlobReader.ReadInt32(18120), BlobReader.ReadInt32(18124));
      tablePanel.ResumeLayout(BlobReader.ReadInt32(18128) != 0);
      tablePanel.PerformLayout();
      this.ResumeLayout(BlobReader.ReadInt32(18132) != 0);
    }
    public event ResultHandler KeypadClosed;
    public string EnteredText
    {
      get { return entryText; }
    }
    /// <summary>
    /// Turning password mode on clears the entry at once. While it is on, FormatValue leaves
    /// entryText alone, and digits are appended without normalisation.
    /// </summary>
    public bool PasswordEntry
    {
      set
      {
        isPasswordEntry = value;
        if (isPasswordEntry)
        {
          entryText = "";
          displayTextBox.Text = entryText;
        }
      }
    }
    public int IntValue
    {
      get { return intValue; }
      // FormatValue shows intValue only while AllowDecimal is false. When AllowDecimal is true,
      // the stored int is kept but the display shows DoubleValue.
      set
      {
        intValue = value;
        FormatValue();
        UpdateValueLabels();
        UpdateDisplay();
      }
    }
    public double DoubleValue
    {
      get { return doubleValue; }
      set
      {
        doubleValue = value;
        FormatValue();
        UpdateValueLabels();
        UpdateDisplay();
      }
    }
    public bool AllowDecimal
    {
      get { return allowDecimal; }
      set
      {
        allowDecimal = value;
        ApplyKeypadLayout();
        FormatValue();
        UpdateValueLabels();
        UpdateDisplay();
      }
    }
    /// <summary>
    /// ApplyKeypadLayout also calls FormatValue, so switching layouts replaces any typed entry with
    /// the stored value.
    /// </summary>
    public KeypadLayout KeypadMode
    {
      get { return keypadLayout; }
      set
      {
        keypadLayout = value;
        ApplyKeypadLayout();
      }
    }
    public int DecimalPlaces
    {
      get { return decimalPlaces; }
      set
      {
        // Clamps the value between two stored bounds: Math.Min caps it at the upper bound first,
        // then Math.Max lifts it to the lower bound.
        decimalPlaces = Math.Max(BlobReader.ReadInt32(18136), Math.Min(value, BlobReader.ReadInt32(18140)));
        FormatValue();
        UpdateValueLabels();
        UpdateDisplay();
      }
    }
    public bool MaskInput
    {
      get { return maskInput; }
      set
      {
        maskInput = value;
        // PasswordChar switches between two stored character codes, depending on the mask flag.
        displayTextBox.PasswordChar = (char)(maskInput ? BlobReader.ReadInt32(18148) : BlobReader.ReadInt32(18144));
        UpdateValueLabels();
        UpdateDisplay();
      }
    }
    public double LeftValue
    {
      get { return leftValue; }
      set { leftValue = value; UpdateValueLabels(); UpdateDisplay(); }
    }
    public double RightValue
    {
      get { return rightValue; }
      set { rightValue = value; UpdateValueLabels(); UpdateDisplay(); }
    }
    public bool ShowRightPrefix
    {
      get { return showRightPrefix; }
      set { showRightPrefix = value; UpdateValueLabels(); UpdateDisplay(); }
    }
    /// <summary>
    /// Maps one typed character to a key code in tmp, then forwards it only if the code falls
    /// within a stored range. Characters that match no branch keep tmp's initial stored value and
    /// face the same range check.
    /// </summary>
    public void HandleKeyPress(KeyPressEventArgs e)
    {
      var key = e.KeyChar;
      var tmp = BlobReader.ReadInt32(18152);
      char pressed = e.KeyChar;
      if (pressed <= BlobReader.ReadInt32(18156))
      {
        if (pressed == BlobReader.ReadInt32(18160))
        {
          tmp = BlobReader.ReadInt32(18180);
        }
        else if (pressed == BlobReader.ReadInt32(18164))
        {
          // This branch yields its code only while the last UpdateDisplay judged the entry
          // acceptable, the same condition that enables enterButton.
          if (isValueValid)
          {
            tmp = BlobReader.ReadInt32(18176);
          }
        }
      }
      else if (pressed == BlobReader.ReadInt32(18168))
      {
        tmp = BlobReader.ReadInt32(18184);
      }
      else
      {
        switch (pressed - BlobReader.ReadInt32(18172))
        {
          case 0:
            tmp = BlobReader.ReadInt32(18196);
            break;

          case 1:
            if (allowDecimal)
            {
              tmp = BlobReader.ReadInt32(18192);
            }
            break;

          // Ten consecutive characters, at offsets 3 to 12 from the switch base, each become a
          // code by subtracting another stored character from the key.
          case 3:
          case 4:
          case 5:
          case 6:
          case 7:
          case 8:
          case 9:
          case 10:
          case 11:
          case 12:
            tmp = (int)(Convert.ToInt32(key) - Convert.ToInt32((char)BlobReader.ReadInt32(18188)));
            break;
        }
      }
      if (tmp >= BlobReader.ReadInt32(18200) && tmp <= BlobReader.ReadInt32(18204))
      {
        ProcessKey(tmp);
        UpdateDisplay();
      }
      // Handled is set from a stored flag whether or not a key code was processed.
      e.Handled = BlobReader.ReadInt32(18208) != 0;
    }
    private void KeyButton_Click(object sender, EventArgs e)
    {
      var button = (Button)sender;
      var code = BlobReader.ReadInt32(18212);
      // Buttons whose Tag does not parse as an integer do nothing, and ProcessKey receives only
      // the parsed code.
      if (int.TryParse((string)button.Tag, out code))
      {
        ProcessKey(code);
        UpdateDisplay();
      }
    }
    /// <summary>
    /// Key codes 0 to 9 append a digit, 10 closes, 11 resets the entry, 12 stores the parsed value
    /// and closes, 13 adds the separator, and 14 toggles a leading sign. Any other code only
    /// updates clearOnNextKey.
    /// </summary>
    private void ProcessKey(int key)
    {
      var btn = key;
      switch (btn)
      {
        case 0:
        case 1:
        case 2:
        case 3:
        case 4:
        case 5:
        case 6:
        case 7:
        case 8:
        case 9:
          if (clearOnNextKey)
          {
            entryText = "";
          }
          // CanAppendDigit enforces the length and decimal-place limits before any digit is added.
          if (CanAppendDigit())
          {
            if (isPasswordEntry)
            {
              //This is  Password
              entryText = string.Concat(entryText, key.ToString());
            }
            else
            {
              string current = entryText;
              char c = (char)BlobReader.ReadInt32(18216);
              // An entry that starts with a stored prefix character plus the keyButton0 tag
              // string, with no separator right after, is reduced to one stored character. An
              // entry that starts with the tag string alone, without the separator, is emptied.
              // Either way the new digit then replaces that leading text.
              if (current.StartsWith(string.Concat(c.ToString(), StringResources.ReadString(2352))))
              {
                string existing = entryText;
                char prefixChar = (char)BlobReader.ReadInt32(18220);
                if (!existing.StartsWith(string.Concat(prefixChar.ToString(), StringResources.ReadString(2352), decimalSeparator.ToString())))
                {
                  char replacement = (char)BlobReader.ReadInt32(18224);
                  entryText = replacement.ToString();
                }
              }
              if (entryText.StartsWith(StringResources.ReadString(2352)))
              {
                if (!entryText.StartsWith(string.Concat(StringResources.ReadString(2352), decimalSeparator.ToString())))
                {
                  entryText = "";
                }
              }
              entryText = string.Concat(entryText, key.ToString());
            }
          }
          break;

        case 10:
          KeypadClosed((DialogResult)BlobReader.ReadInt32(18228));
          break;

        case 11:
          entryText = StringResources.ReadString(2352);
          if (isPasswordEntry)
          {
            entryText = "";
          }
          break;

        case 12:
          if (allowDecimal)
          {
            // double.TryParse and int.TryParse write zero to the field when the text does not
            // parse, so a failed parse stores zero before the closing event is raised.
            bool isValid = double.TryParse(entryText, out doubleValue);
          }
          else
          {
            int.TryParse(entryText, out intValue);
          }

          KeypadClosed((DialogResult)BlobReader.ReadInt32(18232));
          break;

        case 13:
          if (allowDecimal)
          {
            if (clearOnNextKey)
            {
              entryText = StringResources.ReadString(2352);
              entryText = string.Concat(entryText, decimalSeparator);
            }
            // The separator is appended only when IndexOf, searching from a stored start index,
            // returns the stored comparison value. This position check decides whether a second
            // separator can be added.
            if (BlobReader.ReadInt32(18236) == entryText.IndexOf(decimalSeparator, BlobReader.ReadInt32(18240)))
            {
              entryText = string.Concat(entryText, decimalSeparator);
            }
          }
          break;

        case 14:
          {
            string current = entryText;
            char sign = (char)BlobReader.ReadInt32(18244);
            // If the entry starts with the stored sign character, Substring removes the leading
            // characters. Otherwise the same resource string used as signButton's text is
            // prepended.
            if (current.StartsWith(sign.ToString()))
            {
              entryText = entryText.Substring(BlobReader.ReadInt32(18248));
            }
            else
            {
              entryText = string.Concat(StringResources.ReadString(5287), entryText);
            }
            break;
          }
      }
      clearOnNextKey = BlobReader.ReadInt32(18252) != 0;
    }
    private void InitKeyButtons()
    {
      // keyButtons fixes the index order that ApplyKeypadLayout uses to pair buttons with table
      // entries, and the buttons are assigned to stored indexes.
      keyButtons = new Button[BlobReader.ReadInt32(18256)];
      keyButtons[BlobReader.ReadInt32(18260)] = keyButton0;
      keyButtons[BlobReader.ReadInt32(18264)] = keyButton3;
      keyButtons[BlobReader.ReadInt32(18268)] = keyButton2;
      keyButtons[BlobReader.ReadInt32(18272)] = keyButton1;
      keyButtons[BlobReader.ReadInt32(18276)] = keyButton6;
      keyButtons[BlobReader.ReadInt32(18280)] = keyButton5;
      keyButtons[BlobReader.ReadInt32(18284)] = keyButton4;
      keyButtons[BlobReader.ReadInt32(18288)] = keyButton9;
      keyButtons[BlobReader.ReadInt32(18292)] = keyButton8;
      keyButtons[BlobReader.ReadInt32(18296)] = keyButton7;
      System.Windows.Forms.Button[] largeButtons = new Button[BlobReader.ReadInt32(18300)];
      largeButtons[BlobReader.ReadInt32(18304)] = clearButton;
      largeButtons[BlobReader.ReadInt32(18308)] = enterButton;
      largeButtons[BlobReader.ReadInt32(18312)] = cancelButton;

      // For the clear, enter and cancel buttons, MakeTransparent edits each background Bitmap in
      // place. It makes transparent the colour of the pixel at stored coordinates, and skips any
      // image that is not a Bitmap.
      for (int index = BlobReader.ReadInt32(18316); index < largeButtons.Length; index += BlobReader.ReadInt32(18328))
      {
        var buttonItem = largeButtons[index];
        System.Drawing.Bitmap bmp = buttonItem.BackgroundImage as System.Drawing.Bitmap;
        if (bmp != null)
        {
          bmp.MakeTransparent(bmp.GetPixel(BlobReader.ReadInt32(18320), BlobReader.ReadInt32(18324)));
        }
      }
    }

    private void ApplyKeypadLayout()
    {
      switch (keypadLayout)
      {
        case KeypadLayout.Decimal:
          for (int index = BlobReader.ReadInt32(18332); index < keyButtons.Length; index += BlobReader.ReadInt32(18336))
          {
            keyButtons[index].Text = decimalKeyTexts[index];
            keyButtons[index].Tag = decimalKeyTexts[index];
          }
          break;

        case KeypadLayout.Hex:
          for (int index = BlobReader.ReadInt32(18340); index < keyButtons.Length; index += BlobReader.ReadInt32(18344))
          {
            keyButtons[index].Text = hexKeyTexts[index];
            keyButtons[index].Tag = hexKeyTexts[index];
          }
          break;

        case KeypadLayout.Operator:
          for (int index = BlobReader.ReadInt32(18348); index < keyButtons.Length; index += BlobReader.ReadInt32(18352))
          {
            keyButtons[index].Text = operatorKeyTexts[index];
            keyButtons[index].Tag = operatorKeyTexts[index];
          }
          break;
      }
      decimalButton.Text = decimalSeparator.ToString();
      decimalButton.Visible = allowDecimal;
      // The sign button's visibility comes from comparing password mode, as 0 or 1, with a stored
      // value.
      signButton.Visible = (isPasswordEntry ? 1 : 0) == BlobReader.ReadInt32(18356);
      bool result = HideCaret(displayTextBox.Handle);
      FormatValue();
      UpdateValueLabels();
      UpdateDisplay();
    }
    /// <summary>
    /// Returns whether one more digit fits. The length limit depends on decimal mode and grows when
    /// the entry starts with the sign character or contains the separator. For an entry of length 4
    /// with the separator at index 2, Length minus IndexOf is 2, the separator plus one digit,
    /// before the stored offset is subtracted.
    /// </summary>
    private bool CanAppendDigit()
    {
      int decimalCharAt = BlobReader.ReadInt32(18360);
      int allowedNoOfChars = allowDecimal ? BlobReader.ReadInt32(18368) : BlobReader.ReadInt32(18364);
      string text = entryText;
      char signChar = (char)BlobReader.ReadInt32(18372);
      allowedNoOfChars += (text.StartsWith(signChar.ToString()) ? BlobReader.ReadInt32(18380) : BlobReader.ReadInt32(18376));

      if (allowDecimal)
      {
        if (entryText.IndexOf(decimalSeparator) != BlobReader.ReadInt32(18384))
        {
          allowedNoOfChars += BlobReader.ReadInt32(18388);
          decimalCharAt = entryText.Length - entryText.IndexOf(decimalSeparator) - BlobReader.ReadInt32(18392);
        }
      }

      // If the entry already reaches the limit, a stored result is returned. Otherwise, when
      // decimalPlaces meets a stored threshold, the digits after the separator must stay below
      // decimalPlaces.
      return (entryText.Length >= allowedNoOfChars
        ? BlobReader.ReadInt32(18404)
        : decimalPlaces >= BlobReader.ReadInt32(18396)
          ? (decimalCharAt < decimalPlaces ? 1 : 0)
          : BlobReader.ReadInt32(18400)) != 0;
    }
    /// <summary>
    /// Rebuilds entryText from doubleValue or intValue. When decimalPlaces meets a stored
    /// threshold, it uses the format string from ScaleFactorTable.
    /// </summary>
    private void FormatValue()
    {
      if (isPasswordEntry)
      {
        return;
      }
      if (allowDecimal)
      {
        if (decimalPlaces >= BlobReader.ReadInt32(18408))
        {
          entryText = doubleValue.ToString(ScaleFactorTable.GetFormat(decimalPlaces));
        }
        else
        {
          entryText = doubleValue.ToString();
        }
      }
      else
      {
        entryText = intValue.ToString();
      }
      clearOnNextKey = true;
    }
    private void UpdateDisplay()
    {
      displayTextBox.Text = entryText;
      // ParseDouble returns zero for text that does not parse, so an empty or malformed entry is
      // checked as zero.
      isValueValid = IsAcceptable(ParseDouble(entryText));
      enterButton.Enabled = isValueValid;
      // Out-of-range entries are shown as white text on dark grey.
      displayTextBox.BackColor = isValueValid ? SystemColors.Window : Color.DimGray;
      displayTextBox.ForeColor = isValueValid ? Color.Black : Color.White;
    }
    /// <summary>
    /// The labels appear only while the two reference values differ beyond the stored tolerance.
    /// The right label gets a resource prefix when ShowRightPrefix is set and RightValue differs
    /// from a stored value.
    /// </summary>
    private void UpdateValueLabels()
    {
      var isValidoperation = ValuesDiffer();
      leftValueLabel.Visible = isValidoperation;
      rightValueLabel.Visible = isValidoperation;

      if (isValidoperation)
      {
        if (decimalPlaces >= BlobReader.ReadInt32(18412))
        {
          leftValueLabel.Text = leftValue.ToString(ScaleFactorTable.GetFormat(decimalPlaces));
          rightValueLabel.Text = rightValue.ToString(ScaleFactorTable.GetFormat(decimalPlaces));
        }
        else
        {
          leftValueLabel.Text = leftValue.ToString();
          rightValueLabel.Text = rightValue.ToString();
        }
        if (rightValue != BlobReader.ReadDouble(18416) && showRightPrefix)
        {
          rightValueLabel.Text = string.Concat(StringResources.ReadString(5361), rightValueLabel.Text);
        }
      }
    }
    private bool ValuesDiffer()
    {
      // The difference must exceed a stored tolerance, so values closer than that count as equal
      // and lift the range check.
      return (Math.Abs(leftValue - rightValue) > BlobReader.ReadDouble(18424));
    }
    /// <summary>
    /// The parsed entry is acceptable when the two reference values are equal (no limits) or when
    /// it lies between them.
    /// </summary>
    private bool IsAcceptable(double value)
    {
      // Min and Max make the order of LeftValue and RightValue irrelevant, and both end values
      // count as inside the range.
      return !ValuesDiffer() || (value >= Math.Min(leftValue, rightValue) && value <= Math.Max(leftValue, rightValue));
    }
    private double ParseDouble(string text)
    {
      double value = BlobReader.ReadDouble(18464);
      // TryParse overwrites the initial value in every case and writes zero on failure.
      double.TryParse(text, out value);
      return value;
    }
    private void DisplayTextBox_MouseUp(object sender, MouseEventArgs e)
    {
      // Each click resets the selection to a stored start and length, and hides the caret again if
      // the box has focus.
      displayTextBox.SelectionStart = BlobReader.ReadInt32(18472);
      displayTextBox.SelectionLength = BlobReader.ReadInt32(18476);
      if (displayTextBox.Focused)
      {
        var disableCaretResult = HideCaret(displayTextBox.Handle);
      }
    }
  }
}
