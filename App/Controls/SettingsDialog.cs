using System;
using System.Drawing;
using System.Windows.Forms;

namespace App.Controls
{
    /// <summary>
    /// The keypad dialog the value tiles and charts open: a CalculatorControl edits one number
    /// between Minimum and Maximum (both equal: no limits) with DecimalPlaces decimals. OK returns
    /// the typed number in Number; Cancel (Escape) keeps the old one. ThunderUI's ThFloatDlg is this
    /// dialog under its own name.
    /// </summary>
    public class SettingsDialog : Form
    {
        private readonly CalculatorControl calculator;
        private double number;
        private float scaleSizeBy = 1.0f;

        public SettingsDialog()
        {
            // The calculator's formatted entry keeps only the last digit while its "0" key text is
            // hidden (StringResources 2352), so the dialog uses its plain entry, which appends the
            // digits as typed (PasswordEntry; nothing is masked unless MaskInput is set).
            calculator = new CalculatorControl { Dock = DockStyle.Fill, AllowDecimal = true, PasswordEntry = true };
            calculator.KeypadClosed += Calculator_KeypadClosed;
            ClientSize = calculator.Size;
            Controls.Add(calculator);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            MaximizeBox = false;
            MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            TopMost = true;
            // Typed keys reach the pad through the form, whichever control has the focus.
            KeyPreview = true;
            KeyPress += SettingsDialog_KeyPress;
        }

        public double Number
        {
            get { return number; }
            set { number = value; calculator.DoubleValue = value; }
        }

        public double Minimum
        {
            get { return calculator.LeftValue; }
            set { calculator.LeftValue = value; }
        }

        public double Maximum
        {
            get { return calculator.RightValue; }
            set { calculator.RightValue = value; }
        }

        public int DecimalPlaces
        {
            get { return calculator.DecimalPlaces; }
            set { calculator.DecimalPlaces = value; }
        }

        public CalculatorControl.KeypadLayout KeypadLayout
        {
            get { return calculator.KeypadMode; }
            set { calculator.KeypadMode = value; }
        }

        /// <summary>Zero is taken even when it lies outside the limits.</summary>
        public bool AllowZero { get; set; }

        /// <summary>Scales the dialog and its keypad by this factor.</summary>
        public float ScaleSizeBy
        {
            get { return scaleSizeBy; }
            set { scaleSizeBy = value; Scale(new SizeF(value, value)); }
        }

        private void SettingsDialog_KeyPress(object sender, KeyPressEventArgs e)
        {
            double typed;
            // The pad refuses Enter outside its limits; a zero the caller allows is taken here.
            if (AllowZero && e.KeyChar == '\r' && double.TryParse(calculator.EnteredText, out typed) && typed == 0)
            {
                calculator.DoubleValue = 0;
                Calculator_KeypadClosed(DialogResult.OK);
                return;
            }
            calculator.HandleKeyPress(e);
        }

        private void Calculator_KeypadClosed(DialogResult result)
        {
            // Enter with nothing typed keeps the number the dialog was opened with.
            if (result == DialogResult.OK && calculator.EnteredText.Length > 0)
            {
                number = calculator.DoubleValue;
            }
            DialogResult = result;
            Hide();
        }
    }
}
