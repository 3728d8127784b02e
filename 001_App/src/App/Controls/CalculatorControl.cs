using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
namespace App.Controls
{
  public sealed partial class CalculatorControl : UserControl
  {
    public delegate void ResultHandler(DialogResult result);
    public enum KeypadLayout
    {
      Decimal,
      Hex,
      Operator
    }
    private char decimalSeparator;
    private Button[] keyButtons;
    private bool isValueValid;
    private string[] decimalKeyTexts;
    private string[] hexKeyTexts;
    private System.Globalization.NumberFormatInfo numberFormat;
    private bool clearOnNextKey;
    private string[] operatorKeyTexts;
    private string entryText;
    private int intValue;
    private double doubleValue;
    private bool allowDecimal;
    private bool isPasswordEntry;
    [System.Runtime.InteropServices.DllImport("User32", EntryPoint = "HideCaret")]
    private static extern bool HideCaret(IntPtr hWnd);
    private int decimalPlaces;
    private KeypadLayout keypadLayout;
    private bool maskInput;
    private double leftValue;
    private double rightValue;
    private Color defaultTextBackColor;
    private bool showRightPrefix;
    public CalculatorControl()
    {
      entryText = "";
      decimalPlaces = BlobReader.ReadInt32(18480);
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
      InitializeComponent();
      InstanceHolder009.c20a4ea397dbca3700b6aaa0e46d7d341(displayTextBox, SingletonHolder102.cc597f04714932fd2a1eaca27aad7fc0f(ref intValue));
      numberFormat = InstanceHolder094.c20a4ea397dbca3700b6aaa0e46d7d341(InstanceHolder144.c20a4ea397dbca3700b6aaa0e46d7d341(SharedHolder107.cc597f04714932fd2a1eaca27aad7fc0f()));
      // The separator is taken as one character at a fixed index of the current culture's decimal
      // separator string.
      decimalSeparator = Holder049.c20a4ea397dbca3700b6aaa0e46d7d341(SharedInstanceHolder123.c20a4ea397dbca3700b6aaa0e46d7d341(numberFormat))[BlobReader.ReadInt32(18616)];
      InitKeyButtons();
      ApplyKeypadLayout();
      UpdateValueLabels();
      clearOnNextKey = BlobReader.ReadInt32(18620) != 0;
      // The text box's initial back colour is kept at the end of construction, after the layout
      // and display updates.
      defaultTextBackColor = InstanceHolder095.c20a4ea397dbca3700b6aaa0e46d7d341(displayTextBox);
    }
    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        if (components != null)
        {
          InstanceHolder114.c20a4ea397dbca3700b6aaa0e46d7d341(components);
        }
      }
      base.Dispose(disposing);
    }
    private void InitializeComponent()
    {
      tablePanel = StateHolder13.cc597f04714932fd2a1eaca27aad7fc0f();
      keyButton0 = SharedHolder019.cc597f04714932fd2a1eaca27aad7fc0f();
      keyButton1 = SharedHolder019.cc597f04714932fd2a1eaca27aad7fc0f();
      keyButton2 = SharedHolder019.cc597f04714932fd2a1eaca27aad7fc0f();
      keyButton3 = SharedHolder019.cc597f04714932fd2a1eaca27aad7fc0f();
      keyButton4 = SharedHolder019.cc597f04714932fd2a1eaca27aad7fc0f();
      keyButton5 = SharedHolder019.cc597f04714932fd2a1eaca27aad7fc0f();
      keyButton6 = SharedHolder019.cc597f04714932fd2a1eaca27aad7fc0f();
      keyButton7 = SharedHolder019.cc597f04714932fd2a1eaca27aad7fc0f();
      keyButton8 = SharedHolder019.cc597f04714932fd2a1eaca27aad7fc0f();
      keyButton9 = SharedHolder019.cc597f04714932fd2a1eaca27aad7fc0f();
      displayTextBox = SingletonHolder079.cc597f04714932fd2a1eaca27aad7fc0f();
      clearButton = SharedHolder019.cc597f04714932fd2a1eaca27aad7fc0f();
      cancelButton = SharedHolder019.cc597f04714932fd2a1eaca27aad7fc0f();
      enterButton = SharedHolder019.cc597f04714932fd2a1eaca27aad7fc0f();
      decimalButton = SharedHolder019.cc597f04714932fd2a1eaca27aad7fc0f();
      signButton = SharedHolder019.cc597f04714932fd2a1eaca27aad7fc0f();
      leftValueLabel = SingletonHolder041.cc597f04714932fd2a1eaca27aad7fc0f();
      rightValueLabel = SingletonHolder041.cc597f04714932fd2a1eaca27aad7fc0f();
      SingletonHolder032.c20a4ea397dbca3700b6aaa0e46d7d341(tablePanel);
      SingletonHolder032.cc597f04714932fd2a1eaca27aad7fc0f(this);
      Holder1222.c20a4ea397dbca3700b6aaa0e46d7d341(tablePanel, (AnchorStyles)BlobReader.ReadInt32(16924));
      SharedInstanceHolder139.c20a4ea397dbca3700b6aaa0e46d7d341(tablePanel, (ImageLayout)BlobReader.ReadInt32(16928));
      SingletonHolder080.c20a4ea397dbca3700b6aaa0e46d7d341(tablePanel, BlobReader.ReadInt32(16932));
      SingletonHolder107.c20a4ea397dbca3700b6aaa0e46d7d341(InstanceHolder132.c20a4ea397dbca3700b6aaa0e46d7d341(tablePanel), Jetty.cc597f04714932fd2a1eaca27aad7fc0f((SizeType)BlobReader.ReadInt32(16936), BlobReader.ReadSingle(16940)));
      SingletonHolder107.c20a4ea397dbca3700b6aaa0e46d7d341(InstanceHolder132.c20a4ea397dbca3700b6aaa0e46d7d341(tablePanel), Jetty.cc597f04714932fd2a1eaca27aad7fc0f((SizeType)BlobReader.ReadInt32(16944), BlobReader.ReadSingle(16948)));
      SingletonHolder107.c20a4ea397dbca3700b6aaa0e46d7d341(InstanceHolder132.c20a4ea397dbca3700b6aaa0e46d7d341(tablePanel), Jetty.cc597f04714932fd2a1eaca27aad7fc0f((SizeType)BlobReader.ReadInt32(16952), BlobReader.ReadSingle(16956)));
      StateHolder119.c20a4ea397dbca3700b6aaa0e46d7d341(Holder0132.c20a4ea397dbca3700b6aaa0e46d7d341(tablePanel), keyButton0, BlobReader.ReadInt32(16960), BlobReader.ReadInt32(16964));
      StateHolder119.c20a4ea397dbca3700b6aaa0e46d7d341(Holder0132.c20a4ea397dbca3700b6aaa0e46d7d341(tablePanel), keyButton1, BlobReader.ReadInt32(16968), BlobReader.ReadInt32(16972));
      StateHolder119.c20a4ea397dbca3700b6aaa0e46d7d341(Holder0132.c20a4ea397dbca3700b6aaa0e46d7d341(tablePanel), keyButton2, BlobReader.ReadInt32(16976), BlobReader.ReadInt32(16980));
      StateHolder119.c20a4ea397dbca3700b6aaa0e46d7d341(Holder0132.c20a4ea397dbca3700b6aaa0e46d7d341(tablePanel), keyButton3, BlobReader.ReadInt32(16984), BlobReader.ReadInt32(16988));
      StateHolder119.c20a4ea397dbca3700b6aaa0e46d7d341(Holder0132.c20a4ea397dbca3700b6aaa0e46d7d341(tablePanel), keyButton4, BlobReader.ReadInt32(16992), BlobReader.ReadInt32(16996));
      StateHolder119.c20a4ea397dbca3700b6aaa0e46d7d341(Holder0132.c20a4ea397dbca3700b6aaa0e46d7d341(tablePanel), keyButton5, BlobReader.ReadInt32(17000), BlobReader.ReadInt32(17004));
      StateHolder119.c20a4ea397dbca3700b6aaa0e46d7d341(Holder0132.c20a4ea397dbca3700b6aaa0e46d7d341(tablePanel), keyButton6, BlobReader.ReadInt32(17008), BlobReader.ReadInt32(17012));
      StateHolder119.c20a4ea397dbca3700b6aaa0e46d7d341(Holder0132.c20a4ea397dbca3700b6aaa0e46d7d341(tablePanel), keyButton7, BlobReader.ReadInt32(17016), BlobReader.ReadInt32(17020));
      StateHolder119.c20a4ea397dbca3700b6aaa0e46d7d341(Holder0132.c20a4ea397dbca3700b6aaa0e46d7d341(tablePanel), keyButton8, BlobReader.ReadInt32(17024), BlobReader.ReadInt32(17028));
      StateHolder119.c20a4ea397dbca3700b6aaa0e46d7d341(Holder0132.c20a4ea397dbca3700b6aaa0e46d7d341(tablePanel), keyButton9, BlobReader.ReadInt32(17032), BlobReader.ReadInt32(17036));
      StateHolder119.c20a4ea397dbca3700b6aaa0e46d7d341(Holder0132.c20a4ea397dbca3700b6aaa0e46d7d341(tablePanel), displayTextBox, BlobReader.ReadInt32(17040), BlobReader.ReadInt32(17044));
      StateHolder119.c20a4ea397dbca3700b6aaa0e46d7d341(Holder0132.c20a4ea397dbca3700b6aaa0e46d7d341(tablePanel), clearButton, BlobReader.ReadInt32(17048), BlobReader.ReadInt32(17052));
      StateHolder119.c20a4ea397dbca3700b6aaa0e46d7d341(Holder0132.c20a4ea397dbca3700b6aaa0e46d7d341(tablePanel), cancelButton, BlobReader.ReadInt32(17056), BlobReader.ReadInt32(17060));
      StateHolder119.c20a4ea397dbca3700b6aaa0e46d7d341(Holder0132.c20a4ea397dbca3700b6aaa0e46d7d341(tablePanel), enterButton, BlobReader.ReadInt32(17064), BlobReader.ReadInt32(17068));
      StateHolder119.c20a4ea397dbca3700b6aaa0e46d7d341(Holder0132.c20a4ea397dbca3700b6aaa0e46d7d341(tablePanel), decimalButton, BlobReader.ReadInt32(17072), BlobReader.ReadInt32(17076));
      StateHolder119.c20a4ea397dbca3700b6aaa0e46d7d341(Holder0132.c20a4ea397dbca3700b6aaa0e46d7d341(tablePanel), signButton, BlobReader.ReadInt32(17080), BlobReader.ReadInt32(17084));
      StateHolder119.c20a4ea397dbca3700b6aaa0e46d7d341(Holder0132.c20a4ea397dbca3700b6aaa0e46d7d341(tablePanel), leftValueLabel, BlobReader.ReadInt32(17088), BlobReader.ReadInt32(17092));
      StateHolder119.c20a4ea397dbca3700b6aaa0e46d7d341(Holder0132.c20a4ea397dbca3700b6aaa0e46d7d341(tablePanel), rightValueLabel, BlobReader.ReadInt32(17096), BlobReader.ReadInt32(17100));
      InstanceHolder042.c20a4ea397dbca3700b6aaa0e46d7d341(tablePanel, new Point(BlobReader.ReadInt32(17104), BlobReader.ReadInt32(17108)));
      Harbor.c20a4ea397dbca3700b6aaa0e46d7d341(tablePanel, StringResources.ReadString(1463));
      InstanceHolder040.c20a4ea397dbca3700b6aaa0e46d7d341(tablePanel, new Padding(BlobReader.ReadInt32(17112)));
      SharedInstanceHolder063.c20a4ea397dbca3700b6aaa0e46d7d341(tablePanel, BlobReader.ReadInt32(17116));
      SharedInstanceHolder052.c20a4ea397dbca3700b6aaa0e46d7d341(Holder1422.c20a4ea397dbca3700b6aaa0e46d7d341(tablePanel), InstanceHolder071.cc597f04714932fd2a1eaca27aad7fc0f());
      SharedInstanceHolder052.c20a4ea397dbca3700b6aaa0e46d7d341(Holder1422.c20a4ea397dbca3700b6aaa0e46d7d341(tablePanel), InstanceHolder071.cc597f04714932fd2a1eaca27aad7fc0f());
      SharedInstanceHolder052.c20a4ea397dbca3700b6aaa0e46d7d341(Holder1422.c20a4ea397dbca3700b6aaa0e46d7d341(tablePanel), InstanceHolder071.cc597f04714932fd2a1eaca27aad7fc0f());
      SharedInstanceHolder052.c20a4ea397dbca3700b6aaa0e46d7d341(Holder1422.c20a4ea397dbca3700b6aaa0e46d7d341(tablePanel), InstanceHolder0502.cc597f04714932fd2a1eaca27aad7fc0f((SizeType)BlobReader.ReadInt32(17120), BlobReader.ReadSingle(17124)));
      SharedInstanceHolder052.c20a4ea397dbca3700b6aaa0e46d7d341(Holder1422.c20a4ea397dbca3700b6aaa0e46d7d341(tablePanel), InstanceHolder0502.cc597f04714932fd2a1eaca27aad7fc0f((SizeType)BlobReader.ReadInt32(17128), BlobReader.ReadSingle(17132)));
      SharedInstanceHolder052.c20a4ea397dbca3700b6aaa0e46d7d341(Holder1422.c20a4ea397dbca3700b6aaa0e46d7d341(tablePanel), InstanceHolder0502.cc597f04714932fd2a1eaca27aad7fc0f((SizeType)BlobReader.ReadInt32(17136), BlobReader.ReadSingle(17140)));
      SharedInstanceHolder052.c20a4ea397dbca3700b6aaa0e46d7d341(Holder1422.c20a4ea397dbca3700b6aaa0e46d7d341(tablePanel), InstanceHolder0502.cc597f04714932fd2a1eaca27aad7fc0f((SizeType)BlobReader.ReadInt32(17144), BlobReader.ReadSingle(17148)));
      SharedInstanceHolder052.c20a4ea397dbca3700b6aaa0e46d7d341(Holder1422.c20a4ea397dbca3700b6aaa0e46d7d341(tablePanel), InstanceHolder0502.cc597f04714932fd2a1eaca27aad7fc0f((SizeType)BlobReader.ReadInt32(17152), BlobReader.ReadSingle(17156)));
      SharedInstanceHolder052.c20a4ea397dbca3700b6aaa0e46d7d341(Holder1422.c20a4ea397dbca3700b6aaa0e46d7d341(tablePanel), InstanceHolder0502.cc597f04714932fd2a1eaca27aad7fc0f((SizeType)BlobReader.ReadInt32(17160), BlobReader.ReadSingle(17164)));
      SharedInstanceHolder053.c20a4ea397dbca3700b6aaa0e46d7d341(tablePanel, new Size(BlobReader.ReadInt32(17168), BlobReader.ReadInt32(17172)));
      Holder064.c20a4ea397dbca3700b6aaa0e46d7d341(tablePanel, BlobReader.ReadInt32(17176));
      Holder1222.c20a4ea397dbca3700b6aaa0e46d7d341(keyButton0, (AnchorStyles)BlobReader.ReadInt32(17180));
      SingletonHolder088.c20a4ea397dbca3700b6aaa0e46d7d341(keyButton0, InstanceHolder131.cc597f04714932fd2a1eaca27aad7fc0f());
      StateHolder105.c20a4ea397dbca3700b6aaa0e46d7d341(keyButton0, StateHolder65.cc597f04714932fd2a1eaca27aad7fc0f(
                StringResources.ReadString(1482),
                BlobReader.ReadSingle(17184),
                (FontStyle)BlobReader.ReadInt32(17188),
                (GraphicsUnit)BlobReader.ReadInt32(17192),
                (byte)BlobReader.ReadInt32(17196)));
      InstanceHolder042.c20a4ea397dbca3700b6aaa0e46d7d341(keyButton0, new Point(BlobReader.ReadInt32(17200), BlobReader.ReadInt32(17204)));
      Harbor.c20a4ea397dbca3700b6aaa0e46d7d341(keyButton0, StringResources.ReadString(2343));
      SharedInstanceHolder053.c20a4ea397dbca3700b6aaa0e46d7d341(keyButton0, new Size(BlobReader.ReadInt32(17208), BlobReader.ReadInt32(17212)));
      Holder064.c20a4ea397dbca3700b6aaa0e46d7d341(keyButton0, BlobReader.ReadInt32(17216));
      StateHolder64.c20a4ea397dbca3700b6aaa0e46d7d341(keyButton0, BlobReader.ReadInt32(17220) != 0);
      Holder016.c20a4ea397dbca3700b6aaa0e46d7d341(keyButton0, StringResources.ReadString(2352));
      InstanceHolder009.c20a4ea397dbca3700b6aaa0e46d7d341(keyButton0, StringResources.ReadString(2352));
      StateHolder98.c20a4ea397dbca3700b6aaa0e46d7d341(keyButton0, BlobReader.ReadInt32(17224) != 0);
      Holder090.c20a4ea397dbca3700b6aaa0e46d7d341(keyButton0, new EventHandler(KeyButton_Click));
      Holder1222.c20a4ea397dbca3700b6aaa0e46d7d341(keyButton1, (AnchorStyles)BlobReader.ReadInt32(17228));
      SingletonHolder088.c20a4ea397dbca3700b6aaa0e46d7d341(keyButton1, InstanceHolder131.cc597f04714932fd2a1eaca27aad7fc0f());
      StateHolder105.c20a4ea397dbca3700b6aaa0e46d7d341(keyButton1, StateHolder65.cc597f04714932fd2a1eaca27aad7fc0f(
                StringResources.ReadString(1482),
                BlobReader.ReadSingle(17232),
                (FontStyle)BlobReader.ReadInt32(17236),
                (GraphicsUnit)BlobReader.ReadInt32(17240),
                (byte)BlobReader.ReadInt32(17244)));
      InstanceHolder042.c20a4ea397dbca3700b6aaa0e46d7d341(keyButton1, new Point(BlobReader.ReadInt32(17248), BlobReader.ReadInt32(17252)));
      Harbor.c20a4ea397dbca3700b6aaa0e46d7d341(keyButton1, StringResources.ReadString(2355));
      SharedInstanceHolder053.c20a4ea397dbca3700b6aaa0e46d7d341(keyButton1, new Size(BlobReader.ReadInt32(17256), BlobReader.ReadInt32(17260)));
      Holder064.c20a4ea397dbca3700b6aaa0e46d7d341(keyButton1, BlobReader.ReadInt32(17264));
      StateHolder64.c20a4ea397dbca3700b6aaa0e46d7d341(keyButton1, BlobReader.ReadInt32(17268) != 0);
      Holder016.c20a4ea397dbca3700b6aaa0e46d7d341(keyButton1, StringResources.ReadString(2364));
      InstanceHolder009.c20a4ea397dbca3700b6aaa0e46d7d341(keyButton1, StringResources.ReadString(2364));
      StateHolder98.c20a4ea397dbca3700b6aaa0e46d7d341(keyButton1, BlobReader.ReadInt32(17272) != 0);
      Holder090.c20a4ea397dbca3700b6aaa0e46d7d341(keyButton1, new EventHandler(KeyButton_Click));
      Holder1222.c20a4ea397dbca3700b6aaa0e46d7d341(keyButton2, (AnchorStyles)BlobReader.ReadInt32(17276));
      SingletonHolder088.c20a4ea397dbca3700b6aaa0e46d7d341(keyButton2, InstanceHolder131.cc597f04714932fd2a1eaca27aad7fc0f());
      StateHolder105.c20a4ea397dbca3700b6aaa0e46d7d341(keyButton2, StateHolder65.cc597f04714932fd2a1eaca27aad7fc0f(
                StringResources.ReadString(1482),
                BlobReader.ReadSingle(17280),
                (FontStyle)BlobReader.ReadInt32(17284),
                (GraphicsUnit)BlobReader.ReadInt32(17288),
                (byte)BlobReader.ReadInt32(17292)));
      InstanceHolder042.c20a4ea397dbca3700b6aaa0e46d7d341(keyButton2, new Point(BlobReader.ReadInt32(17296), BlobReader.ReadInt32(17300)));
      Harbor.c20a4ea397dbca3700b6aaa0e46d7d341(keyButton2, StringResources.ReadString(2367));
      SharedInstanceHolder053.c20a4ea397dbca3700b6aaa0e46d7d341(keyButton2, new Size(BlobReader.ReadInt32(17304), BlobReader.ReadInt32(17308)));
      Holder064.c20a4ea397dbca3700b6aaa0e46d7d341(keyButton2, BlobReader.ReadInt32(17312));
      StateHolder64.c20a4ea397dbca3700b6aaa0e46d7d341(keyButton2, BlobReader.ReadInt32(17316) != 0);
      Holder016.c20a4ea397dbca3700b6aaa0e46d7d341(keyButton2, StringResources.ReadString(2376));
      InstanceHolder009.c20a4ea397dbca3700b6aaa0e46d7d341(keyButton2, StringResources.ReadString(2376));
      StateHolder98.c20a4ea397dbca3700b6aaa0e46d7d341(keyButton2, BlobReader.ReadInt32(17320) != 0);
      Holder090.c20a4ea397dbca3700b6aaa0e46d7d341(keyButton2, new EventHandler(KeyButton_Click));
      Holder1222.c20a4ea397dbca3700b6aaa0e46d7d341(keyButton3, (AnchorStyles)BlobReader.ReadInt32(17324));
      SingletonHolder088.c20a4ea397dbca3700b6aaa0e46d7d341(keyButton3, InstanceHolder131.cc597f04714932fd2a1eaca27aad7fc0f());
      StateHolder105.c20a4ea397dbca3700b6aaa0e46d7d341(keyButton3, StateHolder65.cc597f04714932fd2a1eaca27aad7fc0f(
                StringResources.ReadString(1482),
                BlobReader.ReadSingle(17328),
                (FontStyle)BlobReader.ReadInt32(17332),
                (GraphicsUnit)BlobReader.ReadInt32(17336),
                (byte)BlobReader.ReadInt32(17340)));
      InstanceHolder042.c20a4ea397dbca3700b6aaa0e46d7d341(keyButton3, new Point(BlobReader.ReadInt32(17344), BlobReader.ReadInt32(17348)));
      Harbor.c20a4ea397dbca3700b6aaa0e46d7d341(keyButton3, StringResources.ReadString(2379));
      SharedInstanceHolder053.c20a4ea397dbca3700b6aaa0e46d7d341(keyButton3, new Size(BlobReader.ReadInt32(17352), BlobReader.ReadInt32(17356)));
      Holder064.c20a4ea397dbca3700b6aaa0e46d7d341(keyButton3, BlobReader.ReadInt32(17360));
      StateHolder64.c20a4ea397dbca3700b6aaa0e46d7d341(keyButton3, BlobReader.ReadInt32(17364) != 0);
      Holder016.c20a4ea397dbca3700b6aaa0e46d7d341(keyButton3, StringResources.ReadString(2388));
      InstanceHolder009.c20a4ea397dbca3700b6aaa0e46d7d341(keyButton3, StringResources.ReadString(2388));
      StateHolder98.c20a4ea397dbca3700b6aaa0e46d7d341(keyButton3, BlobReader.ReadInt32(17368) != 0);
      Holder090.c20a4ea397dbca3700b6aaa0e46d7d341(keyButton3, new EventHandler(KeyButton_Click));
      Holder1222.c20a4ea397dbca3700b6aaa0e46d7d341(keyButton4, (AnchorStyles)BlobReader.ReadInt32(17372));
      SingletonHolder088.c20a4ea397dbca3700b6aaa0e46d7d341(keyButton4, InstanceHolder131.cc597f04714932fd2a1eaca27aad7fc0f());
      StateHolder105.c20a4ea397dbca3700b6aaa0e46d7d341(keyButton4, StateHolder65.cc597f04714932fd2a1eaca27aad7fc0f(
                StringResources.ReadString(1482),
                BlobReader.ReadSingle(17376),
                (FontStyle)BlobReader.ReadInt32(17380),
                (GraphicsUnit)BlobReader.ReadInt32(17384),
                (byte)BlobReader.ReadInt32(17388)));
      InstanceHolder042.c20a4ea397dbca3700b6aaa0e46d7d341(keyButton4, new Point(BlobReader.ReadInt32(17392), BlobReader.ReadInt32(17396)));
      Harbor.c20a4ea397dbca3700b6aaa0e46d7d341(keyButton4, StringResources.ReadString(2391));
      SharedInstanceHolder053.c20a4ea397dbca3700b6aaa0e46d7d341(keyButton4, new Size(BlobReader.ReadInt32(17400), BlobReader.ReadInt32(17404)));
      Holder064.c20a4ea397dbca3700b6aaa0e46d7d341(keyButton4, BlobReader.ReadInt32(17408));
      StateHolder64.c20a4ea397dbca3700b6aaa0e46d7d341(keyButton4, BlobReader.ReadInt32(17412) != 0);
      Holder016.c20a4ea397dbca3700b6aaa0e46d7d341(keyButton4, StringResources.ReadString(2400));
      InstanceHolder009.c20a4ea397dbca3700b6aaa0e46d7d341(keyButton4, StringResources.ReadString(2400));
      StateHolder98.c20a4ea397dbca3700b6aaa0e46d7d341(keyButton4, BlobReader.ReadInt32(17416) != 0);
      Holder090.c20a4ea397dbca3700b6aaa0e46d7d341(keyButton4, new EventHandler(KeyButton_Click));
      Holder1222.c20a4ea397dbca3700b6aaa0e46d7d341(keyButton5, (AnchorStyles)BlobReader.ReadInt32(17420));
      SingletonHolder088.c20a4ea397dbca3700b6aaa0e46d7d341(keyButton5, InstanceHolder131.cc597f04714932fd2a1eaca27aad7fc0f());
      StateHolder105.c20a4ea397dbca3700b6aaa0e46d7d341(keyButton5, StateHolder65.cc597f04714932fd2a1eaca27aad7fc0f(
                StringResources.ReadString(1482),
                BlobReader.ReadSingle(17424),
                (FontStyle)BlobReader.ReadInt32(17428),
                (GraphicsUnit)BlobReader.ReadInt32(17432),
                (byte)BlobReader.ReadInt32(17436)));
      InstanceHolder042.c20a4ea397dbca3700b6aaa0e46d7d341(keyButton5, new Point(BlobReader.ReadInt32(17440), BlobReader.ReadInt32(17444)));
      Harbor.c20a4ea397dbca3700b6aaa0e46d7d341(keyButton5, StringResources.ReadString(2403));
      SharedInstanceHolder053.c20a4ea397dbca3700b6aaa0e46d7d341(keyButton5, new Size(BlobReader.ReadInt32(17448), BlobReader.ReadInt32(17452)));
      Holder064.c20a4ea397dbca3700b6aaa0e46d7d341(keyButton5, BlobReader.ReadInt32(17456));
      StateHolder64.c20a4ea397dbca3700b6aaa0e46d7d341(keyButton5, BlobReader.ReadInt32(17460) != 0);
      Holder016.c20a4ea397dbca3700b6aaa0e46d7d341(keyButton5, StringResources.ReadString(2412));
      InstanceHolder009.c20a4ea397dbca3700b6aaa0e46d7d341(keyButton5, StringResources.ReadString(2412));
      StateHolder98.c20a4ea397dbca3700b6aaa0e46d7d341(keyButton5, BlobReader.ReadInt32(17464) != 0);
      Holder090.c20a4ea397dbca3700b6aaa0e46d7d341(keyButton5, new EventHandler(KeyButton_Click));
      Holder1222.c20a4ea397dbca3700b6aaa0e46d7d341(keyButton6, (AnchorStyles)BlobReader.ReadInt32(17468));
      SingletonHolder088.c20a4ea397dbca3700b6aaa0e46d7d341(keyButton6, InstanceHolder131.cc597f04714932fd2a1eaca27aad7fc0f());
      StateHolder105.c20a4ea397dbca3700b6aaa0e46d7d341(keyButton6, StateHolder65.cc597f04714932fd2a1eaca27aad7fc0f(
                StringResources.ReadString(1482),
                BlobReader.ReadSingle(17472),
                (FontStyle)BlobReader.ReadInt32(17476),
                (GraphicsUnit)BlobReader.ReadInt32(17480),
                (byte)BlobReader.ReadInt32(17484)));
      InstanceHolder042.c20a4ea397dbca3700b6aaa0e46d7d341(keyButton6, new Point(BlobReader.ReadInt32(17488), BlobReader.ReadInt32(17492)));
      Harbor.c20a4ea397dbca3700b6aaa0e46d7d341(keyButton6, StringResources.ReadString(2415));
      SharedInstanceHolder053.c20a4ea397dbca3700b6aaa0e46d7d341(keyButton6, new Size(BlobReader.ReadInt32(17496), BlobReader.ReadInt32(17500)));
      Holder064.c20a4ea397dbca3700b6aaa0e46d7d341(keyButton6, BlobReader.ReadInt32(17504));
      StateHolder64.c20a4ea397dbca3700b6aaa0e46d7d341(keyButton6, BlobReader.ReadInt32(17508) != 0);
      Holder016.c20a4ea397dbca3700b6aaa0e46d7d341(keyButton6, StringResources.ReadString(2424));
      InstanceHolder009.c20a4ea397dbca3700b6aaa0e46d7d341(keyButton6, StringResources.ReadString(2424));
      StateHolder98.c20a4ea397dbca3700b6aaa0e46d7d341(keyButton6, BlobReader.ReadInt32(17512) != 0);
      Holder090.c20a4ea397dbca3700b6aaa0e46d7d341(keyButton6, new EventHandler(KeyButton_Click));
      Holder1222.c20a4ea397dbca3700b6aaa0e46d7d341(keyButton7, (AnchorStyles)BlobReader.ReadInt32(17516));
      SingletonHolder088.c20a4ea397dbca3700b6aaa0e46d7d341(keyButton7, InstanceHolder131.cc597f04714932fd2a1eaca27aad7fc0f());
      StateHolder105.c20a4ea397dbca3700b6aaa0e46d7d341(keyButton7, StateHolder65.cc597f04714932fd2a1eaca27aad7fc0f(
                StringResources.ReadString(1482),
                BlobReader.ReadSingle(17520),
                (FontStyle)BlobReader.ReadInt32(17524),
                (GraphicsUnit)BlobReader.ReadInt32(17528),
                (byte)BlobReader.ReadInt32(17532)));
      InstanceHolder042.c20a4ea397dbca3700b6aaa0e46d7d341(keyButton7, new Point(BlobReader.ReadInt32(17536), BlobReader.ReadInt32(17540)));
      Harbor.c20a4ea397dbca3700b6aaa0e46d7d341(keyButton7, StringResources.ReadString(2427));
      SharedInstanceHolder053.c20a4ea397dbca3700b6aaa0e46d7d341(keyButton7, new Size(BlobReader.ReadInt32(17544), BlobReader.ReadInt32(17548)));
      Holder064.c20a4ea397dbca3700b6aaa0e46d7d341(keyButton7, BlobReader.ReadInt32(17552));
      StateHolder64.c20a4ea397dbca3700b6aaa0e46d7d341(keyButton7, BlobReader.ReadInt32(17556) != 0);
      Holder016.c20a4ea397dbca3700b6aaa0e46d7d341(keyButton7, StringResources.ReadString(2436));
      InstanceHolder009.c20a4ea397dbca3700b6aaa0e46d7d341(keyButton7, StringResources.ReadString(2436));
      StateHolder98.c20a4ea397dbca3700b6aaa0e46d7d341(keyButton7, BlobReader.ReadInt32(17560) != 0);
      Holder090.c20a4ea397dbca3700b6aaa0e46d7d341(keyButton7, new EventHandler(KeyButton_Click));
      Holder1222.c20a4ea397dbca3700b6aaa0e46d7d341(keyButton8, (AnchorStyles)BlobReader.ReadInt32(17564));
      SingletonHolder088.c20a4ea397dbca3700b6aaa0e46d7d341(keyButton8, InstanceHolder131.cc597f04714932fd2a1eaca27aad7fc0f());
      StateHolder105.c20a4ea397dbca3700b6aaa0e46d7d341(keyButton8, StateHolder65.cc597f04714932fd2a1eaca27aad7fc0f(
                StringResources.ReadString(1482),
                BlobReader.ReadSingle(17568),
                (FontStyle)BlobReader.ReadInt32(17572),
                (GraphicsUnit)BlobReader.ReadInt32(17576),
                (byte)BlobReader.ReadInt32(17580)));
      InstanceHolder042.c20a4ea397dbca3700b6aaa0e46d7d341(keyButton8, new Point(BlobReader.ReadInt32(17584), BlobReader.ReadInt32(17588)));
      Harbor.c20a4ea397dbca3700b6aaa0e46d7d341(keyButton8, StringResources.ReadString(2439));
      SharedInstanceHolder053.c20a4ea397dbca3700b6aaa0e46d7d341(keyButton8, new Size(BlobReader.ReadInt32(17592), BlobReader.ReadInt32(17596)));
      Holder064.c20a4ea397dbca3700b6aaa0e46d7d341(keyButton8, BlobReader.ReadInt32(17600));
      StateHolder64.c20a4ea397dbca3700b6aaa0e46d7d341(keyButton8, BlobReader.ReadInt32(17604) != 0);
      Holder016.c20a4ea397dbca3700b6aaa0e46d7d341(keyButton8, StringResources.ReadString(2448));
      InstanceHolder009.c20a4ea397dbca3700b6aaa0e46d7d341(keyButton8, StringResources.ReadString(2448));
      StateHolder98.c20a4ea397dbca3700b6aaa0e46d7d341(keyButton8, BlobReader.ReadInt32(17608) != 0);
      Holder090.c20a4ea397dbca3700b6aaa0e46d7d341(keyButton8, new EventHandler(KeyButton_Click));
      Holder1222.c20a4ea397dbca3700b6aaa0e46d7d341(keyButton9, (AnchorStyles)BlobReader.ReadInt32(17612));
      SingletonHolder088.c20a4ea397dbca3700b6aaa0e46d7d341(keyButton9, InstanceHolder131.cc597f04714932fd2a1eaca27aad7fc0f());
      StateHolder105.c20a4ea397dbca3700b6aaa0e46d7d341(keyButton9, StateHolder65.cc597f04714932fd2a1eaca27aad7fc0f(
                StringResources.ReadString(1482),
                BlobReader.ReadSingle(17616),
                (FontStyle)BlobReader.ReadInt32(17620),
                (GraphicsUnit)BlobReader.ReadInt32(17624),
                (byte)BlobReader.ReadInt32(17628)));
      InstanceHolder042.c20a4ea397dbca3700b6aaa0e46d7d341(keyButton9, new Point(BlobReader.ReadInt32(17632), BlobReader.ReadInt32(17636)));
      Harbor.c20a4ea397dbca3700b6aaa0e46d7d341(keyButton9, StringResources.ReadString(2451));
      SharedInstanceHolder053.c20a4ea397dbca3700b6aaa0e46d7d341(keyButton9, new Size(BlobReader.ReadInt32(17640), BlobReader.ReadInt32(17644)));
      Holder064.c20a4ea397dbca3700b6aaa0e46d7d341(keyButton9, BlobReader.ReadInt32(17648));
      StateHolder64.c20a4ea397dbca3700b6aaa0e46d7d341(keyButton9, BlobReader.ReadInt32(17652) != 0);
      Holder016.c20a4ea397dbca3700b6aaa0e46d7d341(keyButton9, StringResources.ReadString(2460));
      InstanceHolder009.c20a4ea397dbca3700b6aaa0e46d7d341(keyButton9, StringResources.ReadString(2460));
      StateHolder98.c20a4ea397dbca3700b6aaa0e46d7d341(keyButton9, BlobReader.ReadInt32(17656) != 0);
      Holder090.c20a4ea397dbca3700b6aaa0e46d7d341(keyButton9, new EventHandler(KeyButton_Click));
      Holder1222.c20a4ea397dbca3700b6aaa0e46d7d341(displayTextBox, (AnchorStyles)BlobReader.ReadInt32(17660));
      SingletonHolder088.c20a4ea397dbca3700b6aaa0e46d7d341(displayTextBox, Opal.cc597f04714932fd2a1eaca27aad7fc0f());
      InstanceHolder067.c20a4ea397dbca3700b6aaa0e46d7d341(tablePanel, displayTextBox, BlobReader.ReadInt32(17664));
      StateHolder105.c20a4ea397dbca3700b6aaa0e46d7d341(displayTextBox, StateHolder65.cc597f04714932fd2a1eaca27aad7fc0f(
                StringResources.ReadString(1482),
                BlobReader.ReadSingle(17668),
                (FontStyle)BlobReader.ReadInt32(17672),
                (GraphicsUnit)BlobReader.ReadInt32(17676),
                (byte)BlobReader.ReadInt32(17680)));
      InstanceHolder042.c20a4ea397dbca3700b6aaa0e46d7d341(displayTextBox, new Point(BlobReader.ReadInt32(17684), BlobReader.ReadInt32(17688)));
      Holder0612.c20a4ea397dbca3700b6aaa0e46d7d341(displayTextBox, new Padding(BlobReader.ReadInt32(17692), BlobReader.ReadInt32(17696), BlobReader.ReadInt32(17700), BlobReader.ReadInt32(17704)));
      Harbor.c20a4ea397dbca3700b6aaa0e46d7d341(displayTextBox, StringResources.ReadString(150));
      SharedInstanceHolder045.c20a4ea397dbca3700b6aaa0e46d7d341(displayTextBox, BlobReader.ReadInt32(17708) != 0);
      SharedInstanceHolder053.c20a4ea397dbca3700b6aaa0e46d7d341(displayTextBox, new Size(BlobReader.ReadInt32(17712), BlobReader.ReadInt32(17716)));
      Holder064.c20a4ea397dbca3700b6aaa0e46d7d341(displayTextBox, BlobReader.ReadInt32(17720));
      StateHolder64.c20a4ea397dbca3700b6aaa0e46d7d341(displayTextBox, BlobReader.ReadInt32(17724) != 0);
      Holder0152.c20a4ea397dbca3700b6aaa0e46d7d341(displayTextBox, (HorizontalAlignment)BlobReader.ReadInt32(17728));
      Holder1162.c20a4ea397dbca3700b6aaa0e46d7d341(displayTextBox, new MouseEventHandler(DisplayTextBox_MouseUp));
      Holder1222.c20a4ea397dbca3700b6aaa0e46d7d341(clearButton, (AnchorStyles)BlobReader.ReadInt32(17732));
      SingletonHolder088.c20a4ea397dbca3700b6aaa0e46d7d341(clearButton, InstanceHolder131.cc597f04714932fd2a1eaca27aad7fc0f());
      InstanceHolder136.c20a4ea397dbca3700b6aaa0e46d7d341(clearButton, Holder063.cc597f04714932fd2a1eaca27aad7fc0f());
      SharedInstanceHolder139.c20a4ea397dbca3700b6aaa0e46d7d341(clearButton, (ImageLayout)BlobReader.ReadInt32(17736));
      StateHolder105.c20a4ea397dbca3700b6aaa0e46d7d341(clearButton, StateHolder65.cc597f04714932fd2a1eaca27aad7fc0f(
                StringResources.ReadString(1482),
                BlobReader.ReadSingle(17740),
                (FontStyle)BlobReader.ReadInt32(17744),
                (GraphicsUnit)BlobReader.ReadInt32(17748),
                (byte)BlobReader.ReadInt32(17752)));
      InstanceHolder042.c20a4ea397dbca3700b6aaa0e46d7d341(clearButton, new Point(BlobReader.ReadInt32(17756), BlobReader.ReadInt32(17760)));
      Harbor.c20a4ea397dbca3700b6aaa0e46d7d341(clearButton, StringResources.ReadString(2007));
      SharedInstanceHolder053.c20a4ea397dbca3700b6aaa0e46d7d341(clearButton, new Size(BlobReader.ReadInt32(17764), BlobReader.ReadInt32(17768)));
      Holder064.c20a4ea397dbca3700b6aaa0e46d7d341(clearButton, BlobReader.ReadInt32(17772));
      StateHolder64.c20a4ea397dbca3700b6aaa0e46d7d341(clearButton, BlobReader.ReadInt32(17776) != 0);
      Holder016.c20a4ea397dbca3700b6aaa0e46d7d341(clearButton, StringResources.ReadString(2463));
      StateHolder98.c20a4ea397dbca3700b6aaa0e46d7d341(clearButton, BlobReader.ReadInt32(17780) != 0);
      Holder090.c20a4ea397dbca3700b6aaa0e46d7d341(clearButton, new EventHandler(KeyButton_Click));
      Holder1222.c20a4ea397dbca3700b6aaa0e46d7d341(cancelButton, (AnchorStyles)BlobReader.ReadInt32(17784));
      SingletonHolder088.c20a4ea397dbca3700b6aaa0e46d7d341(cancelButton, InstanceHolder131.cc597f04714932fd2a1eaca27aad7fc0f());
      InstanceHolder136.c20a4ea397dbca3700b6aaa0e46d7d341(cancelButton, StateHolder62.cc597f04714932fd2a1eaca27aad7fc0f());
      SharedInstanceHolder139.c20a4ea397dbca3700b6aaa0e46d7d341(cancelButton, (ImageLayout)BlobReader.ReadInt32(17788));
      StateHolder105.c20a4ea397dbca3700b6aaa0e46d7d341(cancelButton, StateHolder65.cc597f04714932fd2a1eaca27aad7fc0f(
                StringResources.ReadString(1482),
                BlobReader.ReadSingle(17792),
                (FontStyle)BlobReader.ReadInt32(17796),
                (GraphicsUnit)BlobReader.ReadInt32(17800),
                (byte)BlobReader.ReadInt32(17804)));
      InstanceHolder042.c20a4ea397dbca3700b6aaa0e46d7d341(cancelButton, new Point(BlobReader.ReadInt32(17808), BlobReader.ReadInt32(17812)));
      Harbor.c20a4ea397dbca3700b6aaa0e46d7d341(cancelButton, StringResources.ReadString(2468));
      SharedInstanceHolder053.c20a4ea397dbca3700b6aaa0e46d7d341(cancelButton, new Size(BlobReader.ReadInt32(17816), BlobReader.ReadInt32(17820)));
      Holder064.c20a4ea397dbca3700b6aaa0e46d7d341(cancelButton, BlobReader.ReadInt32(17824));
      StateHolder64.c20a4ea397dbca3700b6aaa0e46d7d341(cancelButton, BlobReader.ReadInt32(17828) != 0);
      Holder016.c20a4ea397dbca3700b6aaa0e46d7d341(cancelButton, StringResources.ReadString(2479));
      StateHolder98.c20a4ea397dbca3700b6aaa0e46d7d341(cancelButton, BlobReader.ReadInt32(17832) != 0);
      Holder090.c20a4ea397dbca3700b6aaa0e46d7d341(cancelButton, new EventHandler(KeyButton_Click));
      Holder1222.c20a4ea397dbca3700b6aaa0e46d7d341(enterButton, (AnchorStyles)BlobReader.ReadInt32(17836));
      SingletonHolder088.c20a4ea397dbca3700b6aaa0e46d7d341(enterButton, InstanceHolder131.cc597f04714932fd2a1eaca27aad7fc0f());
      InstanceHolder136.c20a4ea397dbca3700b6aaa0e46d7d341(enterButton, Holder093.cc597f04714932fd2a1eaca27aad7fc0f());
      SharedInstanceHolder139.c20a4ea397dbca3700b6aaa0e46d7d341(enterButton, (ImageLayout)BlobReader.ReadInt32(17840));
      StateHolder105.c20a4ea397dbca3700b6aaa0e46d7d341(enterButton, StateHolder65.cc597f04714932fd2a1eaca27aad7fc0f(
                StringResources.ReadString(1482),
                BlobReader.ReadSingle(17844),
                (FontStyle)BlobReader.ReadInt32(17848),
                (GraphicsUnit)BlobReader.ReadInt32(17852),
                (byte)BlobReader.ReadInt32(17856)));
      InstanceHolder042.c20a4ea397dbca3700b6aaa0e46d7d341(enterButton, new Point(BlobReader.ReadInt32(17860), BlobReader.ReadInt32(17864)));
      Harbor.c20a4ea397dbca3700b6aaa0e46d7d341(enterButton, StringResources.ReadString(1990));
      SharedInstanceHolder053.c20a4ea397dbca3700b6aaa0e46d7d341(enterButton, new Size(BlobReader.ReadInt32(17868), BlobReader.ReadInt32(17872)));
      Holder064.c20a4ea397dbca3700b6aaa0e46d7d341(enterButton, BlobReader.ReadInt32(17876));
      StateHolder64.c20a4ea397dbca3700b6aaa0e46d7d341(enterButton, BlobReader.ReadInt32(17880) != 0);
      Holder016.c20a4ea397dbca3700b6aaa0e46d7d341(enterButton, StringResources.ReadString(2484));
      StateHolder98.c20a4ea397dbca3700b6aaa0e46d7d341(enterButton, BlobReader.ReadInt32(17884) != 0);
      Holder090.c20a4ea397dbca3700b6aaa0e46d7d341(enterButton, new EventHandler(KeyButton_Click));
      Holder1222.c20a4ea397dbca3700b6aaa0e46d7d341(decimalButton, (AnchorStyles)BlobReader.ReadInt32(17888));
      SingletonHolder088.c20a4ea397dbca3700b6aaa0e46d7d341(decimalButton, InstanceHolder131.cc597f04714932fd2a1eaca27aad7fc0f());
      StateHolder105.c20a4ea397dbca3700b6aaa0e46d7d341(decimalButton, StateHolder65.cc597f04714932fd2a1eaca27aad7fc0f(
                StringResources.ReadString(1482),
                BlobReader.ReadSingle(17892),
                (FontStyle)BlobReader.ReadInt32(17896),
                (GraphicsUnit)BlobReader.ReadInt32(17900),
                (byte)BlobReader.ReadInt32(17904)));
      InstanceHolder042.c20a4ea397dbca3700b6aaa0e46d7d341(decimalButton, new Point(BlobReader.ReadInt32(17908), BlobReader.ReadInt32(17912)));
      Harbor.c20a4ea397dbca3700b6aaa0e46d7d341(decimalButton, StringResources.ReadString(5249));
      SharedInstanceHolder053.c20a4ea397dbca3700b6aaa0e46d7d341(decimalButton, new Size(BlobReader.ReadInt32(17916), BlobReader.ReadInt32(17920)));
      Holder064.c20a4ea397dbca3700b6aaa0e46d7d341(decimalButton, BlobReader.ReadInt32(17924));
      StateHolder64.c20a4ea397dbca3700b6aaa0e46d7d341(decimalButton, BlobReader.ReadInt32(17928) != 0);
      Holder016.c20a4ea397dbca3700b6aaa0e46d7d341(decimalButton, StringResources.ReadString(5260));
      InstanceHolder009.c20a4ea397dbca3700b6aaa0e46d7d341(decimalButton, StringResources.ReadString(4020));
      StateHolder98.c20a4ea397dbca3700b6aaa0e46d7d341(decimalButton, BlobReader.ReadInt32(17932) != 0);
      InstanceHolder048.c20a4ea397dbca3700b6aaa0e46d7d341(decimalButton, BlobReader.ReadInt32(17936) != 0);
      Holder090.c20a4ea397dbca3700b6aaa0e46d7d341(decimalButton, new EventHandler(KeyButton_Click));
      Holder1222.c20a4ea397dbca3700b6aaa0e46d7d341(signButton, (AnchorStyles)BlobReader.ReadInt32(17940));
      SingletonHolder088.c20a4ea397dbca3700b6aaa0e46d7d341(signButton, InstanceHolder131.cc597f04714932fd2a1eaca27aad7fc0f());
      StateHolder105.c20a4ea397dbca3700b6aaa0e46d7d341(signButton, StateHolder65.cc597f04714932fd2a1eaca27aad7fc0f(
                StringResources.ReadString(1482),
                BlobReader.ReadSingle(17944),
                (FontStyle)BlobReader.ReadInt32(17948),
                (GraphicsUnit)BlobReader.ReadInt32(17952),
                (byte)BlobReader.ReadInt32(17956)));
      InstanceHolder042.c20a4ea397dbca3700b6aaa0e46d7d341(signButton, new Point(BlobReader.ReadInt32(17960), BlobReader.ReadInt32(17964)));
      Harbor.c20a4ea397dbca3700b6aaa0e46d7d341(signButton, StringResources.ReadString(5265));
      SharedInstanceHolder053.c20a4ea397dbca3700b6aaa0e46d7d341(signButton, new Size(BlobReader.ReadInt32(17968), BlobReader.ReadInt32(17972)));
      Holder064.c20a4ea397dbca3700b6aaa0e46d7d341(signButton, BlobReader.ReadInt32(17976));
      StateHolder64.c20a4ea397dbca3700b6aaa0e46d7d341(signButton, BlobReader.ReadInt32(17980) != 0);
      Holder016.c20a4ea397dbca3700b6aaa0e46d7d341(signButton, StringResources.ReadString(5282));
      InstanceHolder009.c20a4ea397dbca3700b6aaa0e46d7d341(signButton, StringResources.ReadString(5287));
      StateHolder98.c20a4ea397dbca3700b6aaa0e46d7d341(signButton, BlobReader.ReadInt32(17984) != 0);
      Holder090.c20a4ea397dbca3700b6aaa0e46d7d341(signButton, new EventHandler(KeyButton_Click));
      Holder1222.c20a4ea397dbca3700b6aaa0e46d7d341(leftValueLabel, (AnchorStyles)BlobReader.ReadInt32(17988));
      SingletonHolder088.c20a4ea397dbca3700b6aaa0e46d7d341(leftValueLabel, InstanceHolder131.cc597f04714932fd2a1eaca27aad7fc0f());
      InstanceHolder067.c20a4ea397dbca3700b6aaa0e46d7d341(tablePanel, leftValueLabel, BlobReader.ReadInt32(17992));
      StateHolder105.c20a4ea397dbca3700b6aaa0e46d7d341(leftValueLabel, StateHolder65.cc597f04714932fd2a1eaca27aad7fc0f(
                StringResources.ReadString(1482),
                BlobReader.ReadSingle(17996),
                (FontStyle)BlobReader.ReadInt32(18000),
                (GraphicsUnit)BlobReader.ReadInt32(18004),
                (byte)BlobReader.ReadInt32(18008)));
      InstanceHolder042.c20a4ea397dbca3700b6aaa0e46d7d341(leftValueLabel, new Point(BlobReader.ReadInt32(18012), BlobReader.ReadInt32(18016)));
      Harbor.c20a4ea397dbca3700b6aaa0e46d7d341(leftValueLabel, StringResources.ReadString(5290));
      SharedInstanceHolder053.c20a4ea397dbca3700b6aaa0e46d7d341(leftValueLabel, new Size(BlobReader.ReadInt32(18020), BlobReader.ReadInt32(18024)));
      Holder064.c20a4ea397dbca3700b6aaa0e46d7d341(leftValueLabel, BlobReader.ReadInt32(18028));
      InstanceHolder006.c20a4ea397dbca3700b6aaa0e46d7d341(leftValueLabel, (ContentAlignment)BlobReader.ReadInt32(18032));
      Holder1222.c20a4ea397dbca3700b6aaa0e46d7d341(rightValueLabel, (AnchorStyles)BlobReader.ReadInt32(18036));
      SingletonHolder088.c20a4ea397dbca3700b6aaa0e46d7d341(rightValueLabel, InstanceHolder131.cc597f04714932fd2a1eaca27aad7fc0f());
      InstanceHolder067.c20a4ea397dbca3700b6aaa0e46d7d341(tablePanel, rightValueLabel, BlobReader.ReadInt32(18040));
      StateHolder105.c20a4ea397dbca3700b6aaa0e46d7d341(rightValueLabel, StateHolder65.cc597f04714932fd2a1eaca27aad7fc0f(
                StringResources.ReadString(1482),
                BlobReader.ReadSingle(18044),
                (FontStyle)BlobReader.ReadInt32(18048),
                (GraphicsUnit)BlobReader.ReadInt32(18052),
                (byte)BlobReader.ReadInt32(18056)));
      InstanceHolder042.c20a4ea397dbca3700b6aaa0e46d7d341(rightValueLabel, new Point(BlobReader.ReadInt32(18060), BlobReader.ReadInt32(18064)));
      Harbor.c20a4ea397dbca3700b6aaa0e46d7d341(rightValueLabel, StringResources.ReadString(5315));
      SharedInstanceHolder053.c20a4ea397dbca3700b6aaa0e46d7d341(rightValueLabel, new Size(BlobReader.ReadInt32(18068), BlobReader.ReadInt32(18072)));
      Holder064.c20a4ea397dbca3700b6aaa0e46d7d341(rightValueLabel, BlobReader.ReadInt32(18076));
      InstanceHolder006.c20a4ea397dbca3700b6aaa0e46d7d341(rightValueLabel, (ContentAlignment)BlobReader.ReadInt32(18080));
      Holder1202.cc597f04714932fd2a1eaca27aad7fc0f(this,
              new SizeF(BlobReader.ReadSingle(18084), BlobReader.ReadSingle(18088)));
      InstanceHolder053.cc597f04714932fd2a1eaca27aad7fc0f(this, (AutoScaleMode)BlobReader.ReadInt32(18092));
      SingletonHolder088.c20a4ea397dbca3700b6aaa0e46d7d341(this, SingletonHolder081.cc597f04714932fd2a1eaca27aad7fc0f());
      InstanceHolder136.c20a4ea397dbca3700b6aaa0e46d7d341(this, Holder0082.cc597f04714932fd2a1eaca27aad7fc0f());
      SharedInstanceHolder139.c20a4ea397dbca3700b6aaa0e46d7d341(this, (ImageLayout)BlobReader.ReadInt32(18096));
      Cactus.c20a4ea397dbca3700b6aaa0e46d7d341(SharedInstanceHolder054.cc597f04714932fd2a1eaca27aad7fc0f(this), tablePanel);
      DoubleBuffered = BlobReader.ReadInt32(18100) != 0;
      StateHolder105.c20a4ea397dbca3700b6aaa0e46d7d341(this, StateHolder65.cc597f04714932fd2a1eaca27aad7fc0f(
            StringResources.ReadString(1482),
            BlobReader.ReadSingle(18104),
            (FontStyle)BlobReader.ReadInt32(18108),
            (GraphicsUnit)BlobReader.ReadInt32(18112),
            (byte)BlobReader.ReadInt32(18116)));
      Harbor.cc597f04714932fd2a1eaca27aad7fc0f(this, StringResources.ReadString(5338));
      SharedInstanceHolder053.cc597f04714932fd2a1eaca27aad7fc0f(this,
              new Size(BlobReader.ReadInt32(18120), BlobReader.ReadInt32(18124)));
      SharedInstanceHolder040.c20a4ea397dbca3700b6aaa0e46d7d341(tablePanel, BlobReader.ReadInt32(18128) != 0);
      Holder0232.c20a4ea397dbca3700b6aaa0e46d7d341(tablePanel);
      SharedInstanceHolder040.cc597f04714932fd2a1eaca27aad7fc0f(this, BlobReader.ReadInt32(18132) != 0);
    }
    public event ResultHandler KeypadClosed;
    public string EnteredText
    {
      get { return entryText; }
    }
    public bool PasswordEntry
    {
      set
      {
        isPasswordEntry = value;
        // Turning password entry on wipes any visible value from the text and display.
        if (isPasswordEntry)
        {
          entryText = "";
          InstanceHolder009.c20a4ea397dbca3700b6aaa0e46d7d341(displayTextBox, entryText);
        }
      }
    }
    public int IntValue
    {
      get { return intValue; }
      set
      {
        intValue = value;
        // FormatValue must run before UpdateDisplay so the display and validity reflect the new
        // value and not stale text.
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
        // Re-applying the layout shows or hides the decimal key to match the new mode before the
        // value is reformatted.
        ApplyKeypadLayout();
        FormatValue();
        UpdateValueLabels();
        UpdateDisplay();
      }
    }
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
        // The value is limited between two bounds, the smaller applied first, before reformatting,
        // so out-of-range settings are pinned rather than rejected.
        decimalPlaces = Holder0822.cc597f04714932fd2a1eaca27aad7fc0f(BlobReader.ReadInt32(18136), SingletonHolder026.cc597f04714932fd2a1eaca27aad7fc0f(value, BlobReader.ReadInt32(18140)));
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
        // The password character is switched between two fixed characters.
        InstanceHolder041.c20a4ea397dbca3700b6aaa0e46d7d341(displayTextBox,
              (char)(maskInput ? BlobReader.ReadInt32(18148) : BlobReader.ReadInt32(18144)));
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
    public void HandleKeyPress(KeyPressEventArgs e)
    {
      var key = InstanceHolder1032.c20a4ea397dbca3700b6aaa0e46d7d341(e);
      var tmp = BlobReader.ReadInt32(18152);
      char pressed = InstanceHolder1032.c20a4ea397dbca3700b6aaa0e46d7d341(e);
      if (pressed <= BlobReader.ReadInt32(18156))
      {
        if (pressed == BlobReader.ReadInt32(18160))
        {
          tmp = BlobReader.ReadInt32(18180);
        }
        else if (pressed == BlobReader.ReadInt32(18164))
        {
          // The confirm key is turned into an action only while the current text parses as valid,
          // matching the disabled enter button.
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
        // The offset from a base character selects the action. Cases 3 to 12 are the ten digit
        // characters, turned into codes 0 to 9 by subtracting a base character, so they must stay
        // consecutive with the base; case 2 and any character outside the listed cases leave tmp
        // at its "no key" value.
        switch (pressed - BlobReader.ReadInt32(18172))
        {
          case 0:
            tmp = BlobReader.ReadInt32(18196);
            break;

          case 1:
            // The decimal-separator key is ignored for whole-number entry.
            if (allowDecimal)
            {
              tmp = BlobReader.ReadInt32(18192);
            }
            break;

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
            tmp = (int)(SingletonHolder062.cc597f04714932fd2a1eaca27aad7fc0f(key) - SingletonHolder062.cc597f04714932fd2a1eaca27aad7fc0f((char)BlobReader.ReadInt32(18188)));
            break;
        }
      }
      // Only codes inside the range ProcessKey understands get through; every other character is
      // dropped without changing the entry.
      if (tmp >= BlobReader.ReadInt32(18200) && tmp <= BlobReader.ReadInt32(18204))
      {
        ProcessKey(tmp);
        UpdateDisplay();
      }
      // The key press is always marked with the same Handled flag, whether or not it was used, so
      // the host's text handling never also receives it.
      SingletonHolder098.c20a4ea397dbca3700b6aaa0e46d7d341(e, BlobReader.ReadInt32(18208) != 0);
    }
    private void KeyButton_Click(object sender, EventArgs e)
    {
      var button = (Button)sender;
      var code = BlobReader.ReadInt32(18212);
      // Each button's Tag holds its numeric key code; a button whose Tag does not parse does
      // nothing.
      if (Cobalt.cc597f04714932fd2a1eaca27aad7fc0f((string)StateHolder39.c20a4ea397dbca3700b6aaa0e46d7d341(button), ref code))
      {
        ProcessKey(code);
        UpdateDisplay();
      }
    }
    /// <summary>
    /// Key codes: 0 to 9 append a digit, 10 and 12 raise KeypadClosed with two different results,
    /// 11 clears, 13 adds the decimal separator, and 14 toggles the sign.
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
          // The first digit after a value was formatted in replaces that value instead of
          // extending it.
          if (clearOnNextKey)
          {
            entryText = "";
          }
          if (CanAppendDigit())
          {
            if (isPasswordEntry)
            {
              //This is  Password
              entryText = Holder072.cc597f04714932fd2a1eaca27aad7fc0f(entryText, SingletonHolder102.cc597f04714932fd2a1eaca27aad7fc0f(ref key));
            }
            else
            {
              string current = entryText;
              char c = (char)BlobReader.ReadInt32(18216);
              // A leading zero that is not followed by the separator is thrown away, so typing a
              // digit after it gives "7" rather than "07". The sign case is checked first so a
              // signed zero keeps its sign.
              if (StateHolder116.c20a4ea397dbca3700b6aaa0e46d7d341(current, Holder072.cc597f04714932fd2a1eaca27aad7fc0f(Holder102.cc597f04714932fd2a1eaca27aad7fc0f(ref c), StringResources.ReadString(2352))))
              {
                string existing = entryText;
                char prefixChar = (char)BlobReader.ReadInt32(18220);
                if (!StateHolder116.c20a4ea397dbca3700b6aaa0e46d7d341(existing, SingletonHolder109.cc597f04714932fd2a1eaca27aad7fc0f(Holder102.cc597f04714932fd2a1eaca27aad7fc0f(ref prefixChar), StringResources.ReadString(2352), Holder102.cc597f04714932fd2a1eaca27aad7fc0f(ref decimalSeparator))))
                {
                  char replacement = (char)BlobReader.ReadInt32(18224);
                  entryText = Holder102.cc597f04714932fd2a1eaca27aad7fc0f(ref replacement);
                }
              }
              if (StateHolder116.c20a4ea397dbca3700b6aaa0e46d7d341(entryText, StringResources.ReadString(2352)))
              {
                if (!StateHolder116.c20a4ea397dbca3700b6aaa0e46d7d341(entryText, Holder072.cc597f04714932fd2a1eaca27aad7fc0f(StringResources.ReadString(2352), Holder102.cc597f04714932fd2a1eaca27aad7fc0f(ref decimalSeparator))))
                {
                  entryText = "";
                }
              }
              entryText = Holder072.cc597f04714932fd2a1eaca27aad7fc0f(entryText, SingletonHolder102.cc597f04714932fd2a1eaca27aad7fc0f(ref key));
            }
          }
          break;

        case 10:
          Yarrow.c20a4ea397dbca3700b6aaa0e46d7d341(KeypadClosed, (DialogResult)BlobReader.ReadInt32(18228));
          break;

        case 11:
          // In password entry, clearing leaves an empty string rather than the reset text, so no
          // visible character leaks into the hidden code.
          entryText = StringResources.ReadString(2352);
          if (isPasswordEntry)
          {
            entryText = "";
          }
          break;

        // The text is parsed into doubleValue or intValue before KeypadClosed is raised, so
        // handlers read the new value.
        case 12:
          if (allowDecimal)
          {
            bool isValid = SharedInstanceHolder095.cc597f04714932fd2a1eaca27aad7fc0f(entryText, ref doubleValue);
          }
          else
          {
            Cobalt.cc597f04714932fd2a1eaca27aad7fc0f(entryText, ref intValue);
          }

          Yarrow.c20a4ea397dbca3700b6aaa0e46d7d341(KeypadClosed, (DialogResult)BlobReader.ReadInt32(18232));
          break;

        case 13:
          if (allowDecimal)
          {
            // Pressing the separator as the first key replaces the preset value with a zero and
            // the separator.
            if (clearOnNextKey)
            {
              entryText = StringResources.ReadString(2352);
              entryText = SharedInstanceHolder114.cc597f04714932fd2a1eaca27aad7fc0f(entryText, decimalSeparator);
            }
            // The separator is appended only when the count check on it passes, which keeps a
            // second separator out of the text.
            if (BlobReader.ReadInt32(18236) == SharedInstanceHolder130.c20a4ea397dbca3700b6aaa0e46d7d341(
              entryText, decimalSeparator, BlobReader.ReadInt32(18240)))
            {
              entryText = SharedInstanceHolder114.cc597f04714932fd2a1eaca27aad7fc0f(entryText, decimalSeparator);
            }
          }
          break;

        case 14:
          {
            string current = entryText;
            char sign = (char)BlobReader.ReadInt32(18244);
            // If the text already starts with the sign character, that first character is removed;
            // otherwise the sign is put in front. Pressing twice returns the original text.
            if (StateHolder116.c20a4ea397dbca3700b6aaa0e46d7d341(current, Holder102.cc597f04714932fd2a1eaca27aad7fc0f(ref sign)))
            {
              entryText = SingletonHolder056.c20a4ea397dbca3700b6aaa0e46d7d341(entryText, BlobReader.ReadInt32(18248));
            }
            else
            {
              entryText = Holder072.cc597f04714932fd2a1eaca27aad7fc0f(StringResources.ReadString(5287), entryText);
            }
            break;
          }
      }
      // The flag is reset after every key, so only the first key after FormatValue clears the
      // text.
      clearOnNextKey = BlobReader.ReadInt32(18252) != 0;
    }
    private void InitKeyButtons()
    {
      // The array order is not the numeric order of the buttons. ApplyKeypadLayout pairs each
      // index with the same index in the three key-text arrays, so those arrays must keep this
      // length and order.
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

      for (int index = BlobReader.ReadInt32(18316); index < largeButtons.Length; index += BlobReader.ReadInt32(18328))
      {
        var buttonItem = largeButtons[index];
        // Only Bitmap images are touched; a button with no image, or an image of another type, is
        // skipped.
        System.Drawing.Bitmap bmp = InstanceHolder129.c20a4ea397dbca3700b6aaa0e46d7d341(buttonItem) as System.Drawing.Bitmap;
        if (bmp != null)
        {
          Holder0322.c20a4ea397dbca3700b6aaa0e46d7d341(bmp, Hinge.c20a4ea397dbca3700b6aaa0e46d7d341(bmp, BlobReader.ReadInt32(18320), BlobReader.ReadInt32(18324)));
        }
      }
    }

    private void ApplyKeypadLayout()
    {
      switch (keypadLayout)
      {
        case KeypadLayout.Decimal:
          // Each layout writes both the caption and the Tag from the same text, so the code a
          // button sends always matches what it shows.
          for (int index = BlobReader.ReadInt32(18332); index < keyButtons.Length; index += BlobReader.ReadInt32(18336))
          {
            InstanceHolder009.c20a4ea397dbca3700b6aaa0e46d7d341(keyButtons[index], decimalKeyTexts[index]);
            Holder016.c20a4ea397dbca3700b6aaa0e46d7d341(keyButtons[index], decimalKeyTexts[index]);
          }
          break;

        case KeypadLayout.Hex:
          for (int index = BlobReader.ReadInt32(18340); index < keyButtons.Length; index += BlobReader.ReadInt32(18344))
          {
            InstanceHolder009.c20a4ea397dbca3700b6aaa0e46d7d341(keyButtons[index], hexKeyTexts[index]);
            Holder016.c20a4ea397dbca3700b6aaa0e46d7d341(keyButtons[index], hexKeyTexts[index]);
          }
          break;

        case KeypadLayout.Operator:
          for (int index = BlobReader.ReadInt32(18348); index < keyButtons.Length; index += BlobReader.ReadInt32(18352))
          {
            InstanceHolder009.c20a4ea397dbca3700b6aaa0e46d7d341(keyButtons[index], operatorKeyTexts[index]);
            Holder016.c20a4ea397dbca3700b6aaa0e46d7d341(keyButtons[index], operatorKeyTexts[index]);
          }
          break;
      }
      InstanceHolder009.c20a4ea397dbca3700b6aaa0e46d7d341(decimalButton, Holder102.cc597f04714932fd2a1eaca27aad7fc0f(ref decimalSeparator));
      InstanceHolder048.c20a4ea397dbca3700b6aaa0e46d7d341(decimalButton, allowDecimal);
      // The sign key is shown or hidden depending on password entry.
      InstanceHolder048.c20a4ea397dbca3700b6aaa0e46d7d341(signButton, (isPasswordEntry ? 1 : 0) == BlobReader.ReadInt32(18356));
      // The caret is hidden after every layout change so the touch display shows no text cursor.
      bool result = HideCaret(Holder034.c20a4ea397dbca3700b6aaa0e46d7d341(displayTextBox));
      FormatValue();
      UpdateValueLabels();
      UpdateDisplay();
    }
    /// <summary>
    /// Checks the length limit, with room for one sign character and, in decimal mode, for the
    /// separator. Once a separator is present, decimalCharAt counts the digits after it, and a
    /// digit is refused when that count has reached decimalPlaces. The place check applies only
    /// when decimalPlaces is at or above its threshold.
    /// </summary>
    private bool CanAppendDigit()
    {
      int decimalCharAt = BlobReader.ReadInt32(18360);
      int allowedNoOfChars = allowDecimal ? BlobReader.ReadInt32(18368) : BlobReader.ReadInt32(18364);
      string text = entryText;
      char signChar = (char)BlobReader.ReadInt32(18372);
      allowedNoOfChars += (StateHolder116.c20a4ea397dbca3700b6aaa0e46d7d341(text, Holder102.cc597f04714932fd2a1eaca27aad7fc0f(ref signChar)) ? BlobReader.ReadInt32(18380) : BlobReader.ReadInt32(18376));

      if (allowDecimal)
      {
        if (StateHolder16.c20a4ea397dbca3700b6aaa0e46d7d341(entryText, decimalSeparator) != BlobReader.ReadInt32(18384))
        {
          allowedNoOfChars += BlobReader.ReadInt32(18388);
          decimalCharAt = Upland.c20a4ea397dbca3700b6aaa0e46d7d341(entryText) - StateHolder16.c20a4ea397dbca3700b6aaa0e46d7d341(entryText, decimalSeparator) - BlobReader.ReadInt32(18392);
        }
      }

      bool retVal = (Upland.c20a4ea397dbca3700b6aaa0e46d7d341(entryText) >= allowedNoOfChars
        ? BlobReader.ReadInt32(18404)
        : decimalPlaces >= BlobReader.ReadInt32(18396)
          ? (decimalCharAt < decimalPlaces ? 1 : 0)
          : BlobReader.ReadInt32(18400)) != 0;
      return retVal;
    }
    private void FormatValue()
    {
      // In password entry the typed code is left alone, so setting a value never overwrites hidden
      // input.
      if (isPasswordEntry)
      {
        return;
      }
      if (allowDecimal)
      {
        // When decimalPlaces is at or above the threshold, the number is formatted with a factor
        // taken from the places count. Otherwise it uses the unrestricted format.
        if (decimalPlaces >= BlobReader.ReadInt32(18408))
        {
          entryText = StateHolder100.cc597f04714932fd2a1eaca27aad7fc0f(ref doubleValue, ScaleFactorTable.cb54bb9ccba6a5016dc8f26fe16c39d13(decimalPlaces));
        }
        else
        {
          entryText = Hammock.cc597f04714932fd2a1eaca27aad7fc0f(ref doubleValue);
        }
      }
      else
      {
        entryText = SingletonHolder102.cc597f04714932fd2a1eaca27aad7fc0f(ref intValue);
      }
      clearOnNextKey = true;
    }
    private void UpdateDisplay()
    {
      InstanceHolder009.c20a4ea397dbca3700b6aaa0e46d7d341(displayTextBox, entryText);
      // Validity comes only from the parsed number, and it drives three things at once: the enter
      // button and both display colours.
      isValueValid = c718bd22c4e118244f4ef56e10cd49684(ParseDouble(entryText));
      Holder013.c20a4ea397dbca3700b6aaa0e46d7d341(enterButton, isValueValid);
      SingletonHolder088.c20a4ea397dbca3700b6aaa0e46d7d341(displayTextBox, isValueValid ? Opal.cc597f04714932fd2a1eaca27aad7fc0f() : SingletonHolder090.cc597f04714932fd2a1eaca27aad7fc0f());
      SharedInstanceHolder088.c20a4ea397dbca3700b6aaa0e46d7d341(displayTextBox, isValueValid ? SharedHolder059.cc597f04714932fd2a1eaca27aad7fc0f() : InstanceHolder131.cc597f04714932fd2a1eaca27aad7fc0f());
    }
    private void UpdateValueLabels()
    {
      // Both reference labels are shown only when the two values differ by more than a fixed
      // tolerance. Equal values hide both.
      var isValidoperation = ValuesDiffer();
      InstanceHolder048.c20a4ea397dbca3700b6aaa0e46d7d341(leftValueLabel, isValidoperation);
      InstanceHolder048.c20a4ea397dbca3700b6aaa0e46d7d341(rightValueLabel, isValidoperation);

      if (isValidoperation)
      {
        if (decimalPlaces >= BlobReader.ReadInt32(18412))
        {
          InstanceHolder009.c20a4ea397dbca3700b6aaa0e46d7d341(leftValueLabel, StateHolder100.cc597f04714932fd2a1eaca27aad7fc0f(ref leftValue, ScaleFactorTable.cb54bb9ccba6a5016dc8f26fe16c39d13(decimalPlaces)));
          InstanceHolder009.c20a4ea397dbca3700b6aaa0e46d7d341(rightValueLabel, StateHolder100.cc597f04714932fd2a1eaca27aad7fc0f(ref rightValue, ScaleFactorTable.cb54bb9ccba6a5016dc8f26fe16c39d13(decimalPlaces)));
        }
        else
        {
          InstanceHolder009.c20a4ea397dbca3700b6aaa0e46d7d341(leftValueLabel, Hammock.cc597f04714932fd2a1eaca27aad7fc0f(ref leftValue));
          InstanceHolder009.c20a4ea397dbca3700b6aaa0e46d7d341(rightValueLabel, Hammock.cc597f04714932fd2a1eaca27aad7fc0f(ref rightValue));
        }
        // The prefix goes on the right label only when the flag is set and the right value is not
        // the fixed comparison value; it is added after formatting, in front of the label's text.
        if (rightValue != BlobReader.ReadDouble(18416) && showRightPrefix)
        {
          InstanceHolder009.c20a4ea397dbca3700b6aaa0e46d7d341(rightValueLabel, Holder072.cc597f04714932fd2a1eaca27aad7fc0f(StringResources.ReadString(5361), Cascade.c20a4ea397dbca3700b6aaa0e46d7d341(rightValueLabel)));
        }
      }
    }
    private bool ValuesDiffer()
    {
      return (Holder009.cc597f04714932fd2a1eaca27aad7fc0f(leftValue - rightValue) > BlobReader.ReadDouble(18424));
    }
    /// <summary>
    /// The parsed entry is acceptable when the two reference values are equal (no limits) or when
    /// it lies between them.
    /// </summary>
    private bool c718bd22c4e118244f4ef56e10cd49684(double value)
    {
      return !ValuesDiffer() || (value >= Math.Min(leftValue, rightValue) && value <= Math.Max(leftValue, rightValue));
    }
    /// <summary>
    /// The parse outcome is discarded; value starts from a fixed default before the parse is
    /// attempted.
    /// </summary>
    private double ParseDouble(string text)
    {
      double value = BlobReader.ReadDouble(18464);
      SharedInstanceHolder095.cc597f04714932fd2a1eaca27aad7fc0f(text, ref value);
      return value;
    }
    /// <summary>
    /// After a tap, the selection and its length are reset to fixed values, and the caret is hidden
    /// again when the condition holds, so tapping the display cannot place a cursor.
    /// </summary>
    private void DisplayTextBox_MouseUp(object sender, MouseEventArgs e)
    {
      InstanceHolder026.c20a4ea397dbca3700b6aaa0e46d7d341(displayTextBox, BlobReader.ReadInt32(18472));
      InstanceHolder050.c20a4ea397dbca3700b6aaa0e46d7d341(displayTextBox, BlobReader.ReadInt32(18476));
      if (Holder0692.c20a4ea397dbca3700b6aaa0e46d7d341(displayTextBox))
      {
        var disableCaretResult = HideCaret(Holder034.c20a4ea397dbca3700b6aaa0e46d7d341(displayTextBox));
      }
    }
  }
}
