/*
 * Shows a dialog around one CalculatorControl for numeric or masked entry. The constructor runs
 * InitializeComponent, then overwrites several calculator settings and subscribes to KeypadClosed;
 * Load then applies Outcome as the keypad mode. When the keypad closes, Calculator_Result copies
 * the entered text into Pin for one result value, sets DialogResult and hides the form.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
namespace App.Controls
{
	public sealed class PinEntryForm : Form
	{
		public string Pin;
		/// <summary>
		/// Read in Load as the keypad mode, so it must be set before the form is shown.
		/// </summary>
		public CalculatorControl.KeypadLayout Outcome;
		private float visualScale;
		private IContainer components;
		private CalculatorControl calculator;
		[Description("Get, set the title of the dialogue.")]
		public string Title
		{
			get
			{
				return this.Text;
			}
			set
			{
				this.Text = value;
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
				empty.Width = this.visualScale;
				empty.Height = this.visualScale;
				this.AutoScaleDimensions = empty;
			}
		}
		public PinEntryForm()
		{
			this.visualScale = BlobReader.ReadSingle(16884);
			this.InitializeComponent();
			// These run after InitializeComponent because the calculator only exists after it, and
			// they replace the values it set.
			this.calculator.IntValue = BlobReader.ReadInt32(16888);
			this.calculator.LeftValue = BlobReader.ReadDouble(16892);
			this.calculator.RightValue = BlobReader.ReadDouble(16900);
			this.calculator.AllowDecimal = BlobReader.ReadInt32(16908) != 0;
			this.calculator.PasswordEntry = BlobReader.ReadInt32(16912) != 0;
			this.calculator.MaskInput = BlobReader.ReadInt32(16916) != 0;
			this.calculator.KeypadClosed += new CalculatorControl.ResultHandler(this.Calculator_Result);
			this.KeyPreview = BlobReader.ReadInt32(16920) != 0;
		}
		private void PinEntryForm_Load(object sender, EventArgs e)
		{
			this.calculator.IntValue = BlobReader.ReadInt32(16712);
			this.calculator.KeypadMode = this.Outcome;
		}
		private void Calculator_Result(DialogResult result)
		{
			// Pin is only assigned for this one result; for any other it keeps its earlier value,
			// null if never set.
			if ((int)result == BlobReader.ReadInt32(16716))
			{
				this.Pin = this.calculator.EnteredText;
			}
			this.DialogResult = result;
			this.Hide();
		}
		private void PinEntryForm_KeyPress(object sender, KeyPressEventArgs e)
		{
			this.calculator.HandleKeyPress(e);
		}
		private void PinEntryForm_KeyDown(object sender, KeyEventArgs e)
		{
			// This one key is turned into a synthetic key press with a character from BlobReader,
			// so it reaches the calculator like typed input.
			if ((int)e.KeyCode == BlobReader.ReadInt32(16720))
			{
				KeyPressEventArgs keyPress = new KeyPressEventArgs((char)BlobReader.ReadInt32(16724));
				this.calculator.HandleKeyPress(keyPress);
			}
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(Type.GetTypeFromHandle(typeof(PinEntryForm).TypeHandle));
			this.calculator = new CalculatorControl();
			this.SuspendLayout();
			this.calculator.AllowDecimal = BlobReader.ReadInt32(16728) != 0;
			this.calculator.Anchor = (AnchorStyles)BlobReader.ReadInt32(16732);
			this.calculator.BackColor = Color.Gainsboro;
			this.calculator.BackgroundImage = (Image)resources.GetObject(StringResources.ReadString(3705));
			this.calculator.BackgroundImageLayout = (ImageLayout)BlobReader.ReadInt32(16736);
			this.calculator.DecimalPlaces = BlobReader.ReadInt32(16740);
			this.calculator.Font = new Font(StringResources.ReadString(1482), BlobReader.ReadSingle(16744), (FontStyle)BlobReader.ReadInt32(16748), (GraphicsUnit)BlobReader.ReadInt32(16752), (byte)BlobReader.ReadInt32(16756));
			this.calculator.Location = new Point(BlobReader.ReadInt32(16760), BlobReader.ReadInt32(16764));
			this.calculator.LeftValue = BlobReader.ReadDouble(16768);
			this.calculator.RightValue = BlobReader.ReadDouble(16776);
			this.calculator.Name = StringResources.ReadString(3750);
			this.calculator.DoubleValue = BlobReader.ReadDouble(16784);
			this.calculator.IntValue = BlobReader.ReadInt32(16792);
			this.calculator.KeypadMode = (CalculatorControl.KeypadLayout)BlobReader.ReadInt32(16796);
			this.calculator.MaskInput = BlobReader.ReadInt32(16800) != 0;
			this.calculator.Size = new Size(BlobReader.ReadInt32(16804), BlobReader.ReadInt32(16808));
			this.calculator.TabIndex = BlobReader.ReadInt32(16812);
			this.calculator.ShowRightPrefix = BlobReader.ReadInt32(16816) != 0;
			this.AutoScaleDimensions = new SizeF(BlobReader.ReadSingle(16820), BlobReader.ReadSingle(16824));
			this.AutoScaleMode = (AutoScaleMode)BlobReader.ReadInt32(16828);
			this.BackColor = Color.White;
			this.ClientSize = new Size(BlobReader.ReadInt32(16832), BlobReader.ReadInt32(16836));
			this.Controls.Add(this.calculator);
			this.Font = new Font(StringResources.ReadString(1482), BlobReader.ReadSingle(16840), (FontStyle)BlobReader.ReadInt32(16844), (GraphicsUnit)BlobReader.ReadInt32(16848), (byte)BlobReader.ReadInt32(16852));
			this.FormBorderStyle = (FormBorderStyle)BlobReader.ReadInt32(16856);
			this.KeyPreview = BlobReader.ReadInt32(16860) != 0;
			this.MaximizeBox = BlobReader.ReadInt32(16864) != 0;
			this.MinimizeBox = BlobReader.ReadInt32(16868) != 0;
			this.Name = StringResources.ReadString(5224);
			this.StartPosition = (FormStartPosition)BlobReader.ReadInt32(16872);
			this.TopMost = BlobReader.ReadInt32(16876) != 0;
			this.Load += new EventHandler(this.PinEntryForm_Load);
			this.KeyPress += new KeyPressEventHandler(this.PinEntryForm_KeyPress);
			this.KeyDown += new KeyEventHandler(this.PinEntryForm_KeyDown);
			this.ResumeLayout(BlobReader.ReadInt32(16880) != 0);
		}
	}
}
