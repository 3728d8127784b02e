using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
namespace App.Controls
{
	public sealed class PinEntryForm : Form
	{
		public string Pin;
		public CalculatorControl.KeypadLayout Outcome;
		private float visualScale;
		private IContainer components;
		private CalculatorControl calculator;
		[Description("Get, set the title of the dialogue.")]
		public string Title
		{
			get
			{
				return Cascade.c20a4ea397dbca3700b6aaa0e46d7d341(this);
			}
			set
			{
				InstanceHolder009.c20a4ea397dbca3700b6aaa0e46d7d341(this, value);
			}
		}
		[Description("Get, set the use of obfuscated (PIN code) entry.")]
		public bool PinCodeEntry
		{
			get
			{
				return this.calculator.MaskInput;
			}
			set
			{
				this.calculator.MaskInput = value;
			}
		}
		[Description("Gets the lst used visual scale factor; sets the visual scale factor and redraws the keypad.")]
		public float VisualScale
		{
			get
			{
				return this.visualScale;
			}
			set
			{
				this.visualScale = value;
				SizeF empty = default(SizeF);
				InstanceHolder069.cc597f04714932fd2a1eaca27aad7fc0f(ref empty, this.visualScale);
				InstanceHolder124.cc597f04714932fd2a1eaca27aad7fc0f(ref empty, this.visualScale);
				SingletonHolder130.cc597f04714932fd2a1eaca27aad7fc0f(this, empty);
			}
		}
		public PinEntryForm()
		{
			// The scale field is set before InitializeComponent so the layout code never reads an
			// unset value.
			this.visualScale = BlobReader.ReadSingle(16884);
			this.InitializeComponent();
			// These assignments come after InitializeComponent, so they override the designer
			// values for the same members.
			this.calculator.IntValue = BlobReader.ReadInt32(16888);
			this.calculator.LeftValue = BlobReader.ReadDouble(16892);
			this.calculator.RightValue = BlobReader.ReadDouble(16900);
			this.calculator.AllowDecimal = BlobReader.ReadInt32(16908) != 0;
			this.calculator.PasswordEntry = BlobReader.ReadInt32(16912) != 0;
			this.calculator.MaskInput = BlobReader.ReadInt32(16916) != 0;
			// Without this subscription the keypad's result would never close the dialog or fill
			// Pin.
			this.calculator.KeypadClosed += new CalculatorControl.ResultHandler(this.Calculator_Result);
			SingletonHolder114.cc597f04714932fd2a1eaca27aad7fc0f(this, BlobReader.ReadInt32(16920) != 0);
		}
		private void PinEntryForm_Load(object sender, EventArgs e)
		{
			this.calculator.IntValue = BlobReader.ReadInt32(16712);
			// Applied at load rather than in the constructor, so an Outcome set after construction
			// still takes effect.
			this.calculator.KeypadMode = this.Outcome;
		}
		private void Calculator_Result(DialogResult result)
		{
			// Pin is copied only for the matching result; on any other result it keeps its earlier
			// value, null if never set.
			if ((int)result == BlobReader.ReadInt32(16716))
			{
				this.Pin = this.calculator.EnteredText;
			}
			// The dialog result is set before the second call, so the caller sees it once the form
			// closes.
			Holder1102.cc597f04714932fd2a1eaca27aad7fc0f(this, result);
			Holder019.cc597f04714932fd2a1eaca27aad7fc0f(this);
		}
		private void PinEntryForm_KeyPress(object sender, KeyPressEventArgs e)
		{
			this.calculator.HandleKeyPress(e);
		}
		private void PinEntryForm_KeyDown(object sender, KeyEventArgs e)
		{
			// One key is turned into a synthetic key press, since KeyPress does not fire for every
			// key.
			if ((int)StateHolder121.c20a4ea397dbca3700b6aaa0e46d7d341(e) == BlobReader.ReadInt32(16720))
			{
				KeyPressEventArgs keyPress = Holder053.cc597f04714932fd2a1eaca27aad7fc0f((char)BlobReader.ReadInt32(16724));
				this.calculator.HandleKeyPress(keyPress);
			}
		}
		protected override void Dispose(bool disposing)
		{
			// Components are released only on an explicit dispose, not from the finalizer path.
			if (disposing && this.components != null)
			{
				InstanceHolder114.c20a4ea397dbca3700b6aaa0e46d7d341(this.components);
			}
			base.Dispose(disposing);
		}
		private void InitializeComponent()
		{
			ComponentResourceManager resources = Holder108.cc597f04714932fd2a1eaca27aad7fc0f(SharedHolder029.cc597f04714932fd2a1eaca27aad7fc0f(typeof(PinEntryForm).TypeHandle));
			this.calculator = new CalculatorControl();
			SingletonHolder032.cc597f04714932fd2a1eaca27aad7fc0f(this);
			this.calculator.AllowDecimal = BlobReader.ReadInt32(16728) != 0;
			Holder1222.c20a4ea397dbca3700b6aaa0e46d7d341(this.calculator, (AnchorStyles)BlobReader.ReadInt32(16732));
			SingletonHolder088.c20a4ea397dbca3700b6aaa0e46d7d341(this.calculator, SingletonHolder081.cc597f04714932fd2a1eaca27aad7fc0f());
			InstanceHolder136.c20a4ea397dbca3700b6aaa0e46d7d341(this.calculator, (Image)InstanceHolder021.c20a4ea397dbca3700b6aaa0e46d7d341(resources, StringResources.ReadString(3705)));
			SharedInstanceHolder139.c20a4ea397dbca3700b6aaa0e46d7d341(this.calculator, (ImageLayout)BlobReader.ReadInt32(16736));
			this.calculator.DecimalPlaces = BlobReader.ReadInt32(16740);
			StateHolder105.c20a4ea397dbca3700b6aaa0e46d7d341(this.calculator, StateHolder65.cc597f04714932fd2a1eaca27aad7fc0f(StringResources.ReadString(1482), BlobReader.ReadSingle(16744), (FontStyle)BlobReader.ReadInt32(16748), (GraphicsUnit)BlobReader.ReadInt32(16752), (byte)BlobReader.ReadInt32(16756)));
			InstanceHolder042.c20a4ea397dbca3700b6aaa0e46d7d341(this.calculator, new Point(BlobReader.ReadInt32(16760), BlobReader.ReadInt32(16764)));
			this.calculator.LeftValue = BlobReader.ReadDouble(16768);
			this.calculator.RightValue = BlobReader.ReadDouble(16776);
			Harbor.c20a4ea397dbca3700b6aaa0e46d7d341(this.calculator, StringResources.ReadString(3750));
			this.calculator.DoubleValue = BlobReader.ReadDouble(16784);
			this.calculator.IntValue = BlobReader.ReadInt32(16792);
			this.calculator.KeypadMode = (CalculatorControl.KeypadLayout)BlobReader.ReadInt32(16796);
			this.calculator.MaskInput = BlobReader.ReadInt32(16800) != 0;
			SharedInstanceHolder053.c20a4ea397dbca3700b6aaa0e46d7d341(this.calculator, new Size(BlobReader.ReadInt32(16804), BlobReader.ReadInt32(16808)));
			Holder064.c20a4ea397dbca3700b6aaa0e46d7d341(this.calculator, BlobReader.ReadInt32(16812));
			this.calculator.ShowRightPrefix = BlobReader.ReadInt32(16816) != 0;
			Holder1202.cc597f04714932fd2a1eaca27aad7fc0f(this, new SizeF(BlobReader.ReadSingle(16820), BlobReader.ReadSingle(16824)));
			InstanceHolder053.cc597f04714932fd2a1eaca27aad7fc0f(this, (AutoScaleMode)BlobReader.ReadInt32(16828));
			SingletonHolder088.c20a4ea397dbca3700b6aaa0e46d7d341(this, InstanceHolder131.cc597f04714932fd2a1eaca27aad7fc0f());
			InstanceHolder093.cc597f04714932fd2a1eaca27aad7fc0f(this, new Size(BlobReader.ReadInt32(16832), BlobReader.ReadInt32(16836)));
			Cactus.c20a4ea397dbca3700b6aaa0e46d7d341(SharedInstanceHolder054.cc597f04714932fd2a1eaca27aad7fc0f(this), this.calculator);
			StateHolder105.c20a4ea397dbca3700b6aaa0e46d7d341(this, StateHolder65.cc597f04714932fd2a1eaca27aad7fc0f(StringResources.ReadString(1482), BlobReader.ReadSingle(16840), (FontStyle)BlobReader.ReadInt32(16844), (GraphicsUnit)BlobReader.ReadInt32(16848), (byte)BlobReader.ReadInt32(16852)));
			Holder0362.cc597f04714932fd2a1eaca27aad7fc0f(this, (FormBorderStyle)BlobReader.ReadInt32(16856));
			SingletonHolder114.cc597f04714932fd2a1eaca27aad7fc0f(this, BlobReader.ReadInt32(16860) != 0);
			Holder109.cc597f04714932fd2a1eaca27aad7fc0f(this, BlobReader.ReadInt32(16864) != 0);
			Lagoon.cc597f04714932fd2a1eaca27aad7fc0f(this, BlobReader.ReadInt32(16868) != 0);
			Harbor.cc597f04714932fd2a1eaca27aad7fc0f(this, StringResources.ReadString(5224));
			StateHolder69.cc597f04714932fd2a1eaca27aad7fc0f(this, (FormStartPosition)BlobReader.ReadInt32(16872));
			Holder126.cc597f04714932fd2a1eaca27aad7fc0f(this, BlobReader.ReadInt32(16876) != 0);
			Quilt.cc597f04714932fd2a1eaca27aad7fc0f(this, new EventHandler(this.PinEntryForm_Load));
			Holder031.cc597f04714932fd2a1eaca27aad7fc0f(this, new KeyPressEventHandler(this.PinEntryForm_KeyPress));
			Hollow.cc597f04714932fd2a1eaca27aad7fc0f(this, new KeyEventHandler(this.PinEntryForm_KeyDown));
			SharedInstanceHolder040.cc597f04714932fd2a1eaca27aad7fc0f(this, BlobReader.ReadInt32(16880) != 0);
		}
	}
}
