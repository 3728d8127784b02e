/*
 * Provides an on-screen keyboard control made of 26 character buttons, a set of control buttons
 * and a text box that shows the text being built. The character buttons get their captions and
 * tags from a character-set string. The constructor builds the designer controls, gathers the
 * buttons into arrays, labels the keys with the lowercase set and captions the shift key, and
 * Reset and RefreshKeys repeat that labelling later. HandleKeyClick, used as a click handler,
 * reads the sender's Tag and passes it to ProcessInput. The character sets and shift captions
 * start from StringResources, and Reset reloads them through TextResources, falling back to those
 * same defaults.
 */
namespace App.Controls
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    public sealed partial class DialogHost : UserControl
    {
        private static string uppercaseLabel;
        private static string lowercaseLabel;
        private static string symbolLabel;
        private static string shiftLabel;
        private static string numberLabel;
        private static string passwordLabel;
        private static int rowCount;
        private static int columnCount;
        private static string keypadTitle;

        // Array of keyboard keys.
        private Button[] lowerKeys;
        // Array of the control keys.
        private Button[] controlKeys;

        // Field that determines which caption the shift key shows.
        private bool isToggleActive;
        // Field that selects between the uppercase and lowercase shift captions.
        private bool isAlternateActive;

        // Field for the default background color of the action button.
        private Color defaultColor;

        // Field determining whether characters are replaced with * or not.
        private bool passwordMode;
        // Field determining the maximum number of characters that are acceptable for entry.
        private uint maxCharacters;

        private IContainer components;
        private TableLayoutPanel layoutPanel;
        private Button lowerKey24;
        private Button lowerKey10;
        private Button lowerKey3;
        private Button lowerKey2;
        private Button lowerKey1;
        private Button lowerKey6;
        private Button lowerKey5;
        private Button lowerKey4;
        private Button lowerKey9;
        private Button lowerKey8;
        private Button lowerKey7;
        /// <summary>
        /// Alias for the designer's inputBox; every read and write of the displayed text in this
        /// class goes through this name.
        /// </summary>
        private TextBox displayBox => this.inputBox;
        private Button shiftKey;
        private Button numberKey;
        private Button lowerKey0;
        private Button lowerKey11;
        private Button lowerKey12;
        private Button lowerKey13;
        private Button lowerKey14;
        private Button lowerKey15;
        private Button lowerKey16;
        private Button lowerKey17;
        private Button lowerKey18;
        private Button lowerKey19;
        private Button lowerKey20;
        private Button lowerKey21;
        private Button lowerKey22;
        private Button lowerKey23;
        private Button lowerKey24b;
        private Button lowerKey25;
        private Button clearKey;
        /// <summary>
        /// Alias for keyButton31, the key whose caption UpdateShiftLabel sets; it is also the fifth
        /// entry of controlKeys.
        /// </summary>
        private Button shiftLabelKey => this.keyButton31;
        private Button spaceKey;
        private Button actionButton;

        // Field for the string containing the keys for lowercase alpha characters.
        private string idleText = StringResources.ReadString(1055);
        // Field for the string containing the keys for uppercase alpha characters.
        private string activeText = StringResources.ReadString(1137);
        // Field for labelling the key that shifts keys to lowercase characters.
        private string shiftLowercaseText = StringResources.ReadString(1227);
        // Field for labelling the key that shifts keys to uppercase characters.
        private string shiftUppercaseText = StringResources.ReadString(1271);
        // Field for the string containing the keys for number and symbol characters.
        private string maskedText = StringResources.ReadString(1311);
        // Field for labelling the key that shifts keys to number & symbol characters.
        private string shiftNumberText = StringResources.ReadString(1403);

        // Field for the string constructed by key presses.
        private string currentText = "";

        /// <summary>
        /// Order matters here: InitializeComponent must create the buttons before
        /// InitializeKeyArrays collects them, and the arrays must exist before ApplyKeyLabels
        /// indexes lowerKeys. Reading displayBox.Handle for HideCaret forces the text box's window
        /// to be created, so the Win32 call has a window to act on.
        /// </summary>
        public DialogHost()
        {
            this.InitializeComponent();
            this.displayBox.Text = this.currentText;
            this.InitializeKeyArrays();
            this.ApplyKeyLabels(this.idleText);
            this.UpdateShiftLabel();
            HideCaret(this.displayBox.Handle);
        }

        public event DialogResultHandler KeyPressed;

        /// <summary>
        /// Win32 import that hides the caret of the given window; the constructor ignores its
        /// return value.
        /// </summary>
        [DllImport("User32", EntryPoint = "HideCaret")]
        private static extern bool HideCaret(IntPtr hWnd);

        [Description("Get, set the string constructed by keypad use.")]
        public string EnteredText
        {
            get
            {
                return this.currentText;
            }
            set
            {
                // The backing field and the box are updated together, so EnteredText and the
                // visible text agree; Refresh repaints the box at once instead of waiting for the
                // next paint cycle.
                this.currentText = value;
                this.displayBox.Text = this.currentText;
                this.displayBox.Refresh();
            }
        }

        [Description("Get, set the string for lowercase alpha keys.")]
        public string LowercaseKeys
        {
            get
            {
                return this.idleText;
            }
            set
            {
                // 0x1A is 26, one character for each entry of lowerKeys. The new set is only
                // stored: the keys keep their old captions until ApplyKeyLabels runs again, for
                // example through RefreshKeys.
                if (value.Length == 0x1A)
                {
                    this.idleText = value;
                }
                else
                {
                    throw new Exception("Lowercase string must be 26 characters");
                }
            }
        }

        [Description("Get, set the string for uppercase alpha keys.")]
        public string UppercaseKeys
        {
            get
            {
                return this.activeText;
            }
            set
            {
                // Same 26-character rule as LowercaseKeys; storing the set does not relabel any
                // key.
                if (value.Length == 0x1A)
                {
                    this.activeText = value;
                }
                else
                {
                    throw new Exception("Uppercase string must be 26 characters");
                }
            }
        }

        [Description("Get, set the string for number & symbol keys.")]
        public string SymbolKeys
        {
            get
            {
                return this.maskedText;
            }
            set
            {
                // Unlike the alpha sets, this string must be 30 characters, four more than the 26
                // buttons in lowerKeys.
                if (value.Length == 30)
                {
                    this.maskedText = value;
                }
                else
                {
                    throw new Exception("Num & sym string must be 30 characters");
                }
            }
        }

        [Description("Get, set the string for labelling the shift-to-uppercase key.")]
        public string ShiftUppercaseLabel
        {
            get
            {
                return this.shiftUppercaseText;
            }
            set
            {
                this.shiftUppercaseText = value;
            }
        }

        [Description("Get, set the string for labelling the shift-to-lowercase key.")]
        public string ShiftLowercaseLabel
        {
            get
            {
                return this.shiftLowercaseText;
            }
            set
            {
                this.shiftLowercaseText = value;
            }
        }

        [Description("Get, set the string for labelling the shift-to-number key.")]
        public string ShiftNumberLabel
        {
            get
            {
                return this.shiftNumberText;
            }
            set
            {
                this.shiftNumberText = value;
            }
        }

        [Description("Get, set entry handling for passwords, characters replaced with * to hide them.")]
        public bool PasswordMode
        {
            get
            {
                return this.passwordMode;
            }
            set
            {
                this.passwordMode = value;
                // A PasswordChar of '\0' turns masking off in a WinForms TextBox; any other
                // character, here '*', is drawn in place of each character of the text.
                this.displayBox.PasswordChar = this.passwordMode ? '*' : '\0';
            }
        }

        [Description("Get, set the maximum number of characters that are permitted at entry.")]
        public uint MaxLength
        {
            get
            {
                return this.maxCharacters;
            }
            set
            {
                this.maxCharacters = value;
            }
        }

        // Method for reverting text on the keys to defaults.
        public void Reset()
        {
            this.displayBox.Text = "";
            this.currentText = "";

            // Each pair of statements looks up a resource through TextResources. When the lookup
            // hands back the key string itself, the field falls back to the default its field
            // initializer also uses. For example, if GetText returns the same text as
            // ReadString(1026), idleText becomes ReadString(1055).
            this.idleText = TextResources.GetText(StringResources.ReadString(1026));
            if (this.idleText == StringResources.ReadString(1026))
                this.idleText = StringResources.ReadString(1055);

            this.activeText = TextResources.GetText(StringResources.ReadString(1108));
            if (this.activeText == StringResources.ReadString(1108))
                this.activeText = StringResources.ReadString(1137);

            this.shiftLowercaseText = TextResources.GetText(StringResources.ReadString(1190));
            if (this.shiftLowercaseText == StringResources.ReadString(1190))
                this.shiftLowercaseText = StringResources.ReadString(1227);

            this.shiftUppercaseText = TextResources.GetText(StringResources.ReadString(1234));
            if (this.shiftUppercaseText == StringResources.ReadString(1234))
                this.shiftUppercaseText = StringResources.ReadString(1271);

            this.maskedText = TextResources.GetText(StringResources.ReadString(1278));
            if (this.maskedText == StringResources.ReadString(1278))
                this.maskedText = StringResources.ReadString(1311);

            this.shiftNumberText = TextResources.GetText(StringResources.ReadString(1364));
            if (this.shiftNumberText == StringResources.ReadString(1364))
                this.shiftNumberText = StringResources.ReadString(1403);

            // Clearing both flags makes UpdateShiftLabel show the number caption; RefreshKeys then
            // relabels the keys with the reloaded lowercase set.
            this.isToggleActive = false;
            this.isAlternateActive = false;
            this.RefreshKeys();
        }

        /// <summary>
        /// Always relabels from the lowercase set whatever the shift flags hold, then recaptions
        /// the shift key. Call it after changing LowercaseKeys or a shift label so the buttons show
        /// the new values.
        /// </summary>
        public void RefreshKeys()
        {
            this.ApplyKeyLabels(this.idleText);
            this.UpdateShiftLabel();
        }

        // Method for filling the arrays of the keyboard buttons and the control keys.
        private void InitializeKeyArrays()
        {
            // Array of keyboard keys.
            this.lowerKeys = new Button[] 
		{
			this.keyButton02, this.keyButton03, this.keyButton04, this.keyButton05,
            this.keyButton06, this.keyButton07, this.keyButton08, this.keyButton09, 
			this.keyButton10, this.keyButton11, this.keyButton14, this.keyButton15, 
			this.keyButton16, this.keyButton17, this.keyButton18, this.keyButton19, 
			this.keyButton20, this.keyButton21, this.keyButton22, this.keyButton23, 
			this.keyButton24, this.keyButton25, this.keyButton26, this.keyButton27, 
			this.keyButton28, this.keyButton29
		};
            // Array of control keys.
            this.controlKeys = new Button[] 
		{
            this.keyButton13, this.keyButton12, this.keyButton01, this.keyButton30, 
			this.shiftLabelKey, this.actionButton
		};
            Bitmap btnImage;
            // For each control key whose image is a Bitmap, every pixel matching the image's
            // top-left pixel colour becomes transparent, so that corner colour acts as the
            // background. Keys with no image, or with an image that is not a Bitmap, are skipped
            // through the as-cast and the null check.
            foreach (Button btn in this.controlKeys)
            {
                btnImage = btn.Image as Bitmap;
                if (btnImage != null)
                {
                    btnImage.MakeTransparent(btnImage.GetPixel(0, 0));
                }
            }
            // Records the action button's background colour as InitializeComponent left it.
            this.defaultColor = this.actionButton.BackColor;
        }

        // Method for filling the keyboard buttons with equivalent characters.
        private void ApplyKeyLabels(string equivString)
        {
            // Character ix of equivString goes to lowerKeys[ix], in the order the array lists the
            // buttons, so reordering that array changes which key types which character. The
            // string needs at least 26 characters, or Substring throws
            // ArgumentOutOfRangeException. Extra characters are ignored, so the 30-character
            // symbol set would contribute only its first 26.
            for (int ix = 0; ix < this.lowerKeys.Length; ix++)
            {
                string @char = equivString.Substring(ix, 1);
                this.lowerKeys[ix].Text = @char;
                // HandleKeyClick reads Tag, not Text, so the two must be set together.
                this.lowerKeys[ix].Tag = @char;
            }
        }

        // Method for setting the caption of the shift key.
        private void UpdateShiftLabel()
        {
            // With isToggleActive false, the key offers the number set; with it true,
            // isAlternateActive chooses between the uppercase and lowercase captions. Both flags
            // false, as Reset leaves them, gives the number caption.
            if (this.isToggleActive)
            {
                this.shiftLabelKey.Text = this.isAlternateActive ? this.shiftUppercaseText : this.shiftLowercaseText;
            }
            else
            {
                this.shiftLabelKey.Text = this.shiftNumberText;
            }
        }

        private void HandleKeyClick(object sender, EventArgs e)
        {
            // The casts assume the handler is attached only to buttons whose Tag is a string, as
            // ApplyKeyLabels sets for lowerKeys. A sender that is not a Button, or a Tag that is
            // not a string, throws InvalidCastException, and a null Tag is passed on to
            // ProcessInput as null.
            Button keyButton = (Button)sender;
            string keyButtonText = (string)keyButton.Tag;
            this.ProcessInput(keyButtonText);
        }
    }
}
