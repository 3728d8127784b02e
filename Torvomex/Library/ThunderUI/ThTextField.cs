using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Torvomex.Library.ThunderUI.IconSets;
using System.Linq;

namespace Torvomex.Library.ThunderUI
{
    /// <summary>
    /// This control allows entry (via a keyboard or keypad) of a string
    /// </summary>
    public partial class ThTextField : UserControl
    {
        /// <summary>
        /// InvalidChar, PathChar and DotChar are never read here; the rejected characters come from
        /// InvalidCharecterString.
        /// </summary>
        private static string InvalidChar;
        private static string PathChar;
        private static string DotChar;

        public delegate void OnEnterKeyFn(DialogResult result);
        public delegate void OnTextEntryChangedFn(object sender, EventArgs e);

        /// <summary>
        /// This backs Text. Typed characters reach it only when Enter is pressed, so until then
        /// Text can differ from GetDisplayedText.
        /// </summary>
        private string _nValue = "";
        /// <summary>
        /// This matches the TextBox default, so the getter agrees with the inner box until
        /// MaxLength is first set.
        /// </summary>
        private uint m_MaxLength = 32767;
        private bool m_isPasswordEntry;
        private bool m_isFilenameEntry;
        private bool m_AllowPath;
        private bool m_UseLongImage;
        private bool m_AllowDot = true;
        /// <summary>
        /// This is the text before the current keystroke, captured in KeyDown. TextChanged restores
        /// it when an edit brings in a rejected character.
        /// </summary>
        private string PriorText;
        /// <summary>
        /// This stops TextChanged from checking again when it raises itself by restoring PriorText.
        /// </summary>
        private bool IsChanging;

        /// <summary>
        /// Declared event made when enter pressed
        /// </summary>
        public event OnEnterKeyFn OnFinish;
        /// <summary>
        /// Declared event made when text entry has changed
        /// </summary>
        public event OnTextEntryChangedFn OnTextEntryChanged;

        /// <summary>
        /// Constructor, sets the initial state of the control
        /// </summary>
        public ThTextField()
        {
            InitializeComponent();
            // SetContext reads dsptextField, so it must run after InitializeComponent.
            SetContext();
        }

        /// <summary>
        /// <para>Gets, sets the string to be shown (Lengthy strings may need the field to be resized larger).</para>
        /// <para>When set, changed keyboard information event handlers are excluded from the operation.</para>
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Always)]
        [Description("Get, set the string entered from keypad/keyboard."), Browsable(true), Bindable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text
        {
            set
            {
                _nValue = value;
                // Setting the inner box raises its TextChanged, which runs the filename check and
                // OnTextEntryChanged.
                dsptextField.Text = _nValue;
                // With everything selected, the next typed character replaces the whole value.
                dsptextField.SelectAll();
            }
            get
            {
                return _nValue;
            }
        }

        [Description("Get, set field as read-only.")]
        public bool ReadOnly
        {
            set
            {
                dsptextField.ReadOnly = value;
                SetContext();
            }
            get
            {
                return dsptextField.ReadOnly;
            }
        }

        /// <summary>
        /// SetContext reads this property, so the inner box's state chooses the images and colours.
        /// </summary>
        [Description("Get, set field as enabled.")]
        public bool Enabled
        {
            set
            {
                dsptextField.Enabled = value;
                SetContext();
            }
            get
            {
                return dsptextField.Enabled;
            }
        }

        /// <summary>
        /// <para>GGets, sets password entry - characters input are replaecd with * to hide them</para>
        /// </summary>
        [Description("Get, set entry handling for passwords, characters replaced with * to hide them.")]
        public bool PasswordEntry
        {
            set
            {
                m_isPasswordEntry = value;
                // A PasswordChar of '\0' turns masking off.
                dsptextField.PasswordChar = ((bool)m_isPasswordEntry) ? '*' : '\0';
            }
            get { return (bool)m_isPasswordEntry; }
        }


        /// <summary>
        /// <para>Sets the maximum length of the string permitted to be entered</para>
        /// </summary>
        [Description("Get, set the maximum number of characters that are permitted at entry.")]
        public uint MaxLength
        {
            set
            {
                m_MaxLength = value;
                // The TextBox limit applies to typed input only; text assigned through Text is not
                // cut short.
                dsptextField.MaxLength = (int)m_MaxLength;
            }
            get { return m_MaxLength; }
        }

        /// <summary>
        /// Get, set whether to use the long image (if the entry box is long)
        /// </summary>
        [Description("Get, set whether to use the long image (if the entry box is long)")]
        [DefaultValue(false)]
        [Category("Behavior")]
        public bool UseLongImage
        {
            get { return m_UseLongImage; }
            // The new image is not shown until SetContext next runs, which happens when ReadOnly
            // or Enabled is set.
            set { m_UseLongImage = value; }
        }

        /// <summary>
        /// <para>Gets, sets whether for filename entry</para>
        /// </summary>
        [Description("Limits to characters in a filename")]
        [Category("Behavior")]
        [DefaultValue(false)]
        public bool FilenameEntry
        {
            // Only characters typed or changed afterwards are checked; text already present is not
            // filtered again.
            set { m_isFilenameEntry = value; }
            get { return (bool)m_isFilenameEntry; }
        }

        /// <summary>
        /// <para>Gets, sets whether characters are permitted that describe the path to a file</para>
        /// </summary>
        [Description("Permits characters that delimit the path to a file")]
        [Category("Behavior")]
        [DefaultValue(false)]
        public bool AllowPathChars
        {
            set { m_AllowPath = value; }
            get { return m_AllowPath; }
        }

        /// <summary>
        /// <para>Gets, sets whether the dot character is permitted</para>
        /// </summary>
        [Description("Permits characters that delimit the path to a file")]
        [Category("Behavior")]
        [DefaultValue(true)]
        public bool AllowDot
        {
            set { m_AllowDot = value; }
            get { return m_AllowDot; }
        }

        /// <summary>
        /// <para>Gets the currently displayed text</para>
        /// </summary>
        [Description("Gets the currently displayed text")]
        [Category("Behavior")]
        [DefaultValue("")]
        public string GetDisplayedText
        {
            get { return dsptextField.Text; }
        }


        /// <summary>
        /// <para>Returns a a string containing invalid characters</para>
        /// </summary>
        private string InvalidCharecterString()
        {
            string Inv = "/*?<>\"|";
            if (!m_AllowPath)
                Inv = Inv + "\\:";
            if (!m_AllowDot)
                Inv = Inv + ".";
            return Inv;
        }

        /// <summary>
        /// <para>Watches interception of keyboard strokes</para>
        /// <para>Used to detect enter and escapr keys</para>
        /// </summary>
        private void dsptextField_KeyPress(object sender, KeyPressEventArgs e)
        {
            char ch = e.KeyChar;
            // Enter arrives as '\r'. It commits the typed text and is never inserted.
            if (ch == '\r')
            {
                // The value is committed before OnFinish is raised, so handlers that read Text see
                // the new value.
                _nValue = dsptextField.Text;
                if (null != OnFinish)
                    OnFinish(DialogResult.OK);
                e.Handled = true;                                                               //Stop further propagation of keypress
                return;
            }
            if (m_isFilenameEntry)
            {
                char c1 = e.KeyChar;
                // This blocks typed characters only. Pasted text bypasses KeyPress, so TextChanged
                // checks the whole string as well.
                e.Handled = InvalidCharecterString().ToCharArray().Contains(c1);                //Stop further propagation of keypress
            }
        }

        /// <summary>
        /// Note the text before the character addition
        /// </summary>
        private void dsptextField_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyDown runs before the inner box applies the key, so this is the text before the
            // edit.
            PriorText = dsptextField.Text;
        }

        /// <summary>
        /// Detects changes to the string
        /// </summary>
        private void dsptextField_TextChanged(object sender, EventArgs e)
        {
            // Restoring PriorText raises TextChanged again. IsChanging lets that nested call skip
            // the check.
            if (m_isFilenameEntry && !IsChanging)
            {
                string Original = dsptextField.Text;
                IsChanging = true;
                Boolean ret = true;
                // One rejected character anywhere undoes the whole edit, not just that character.
                foreach (char c in InvalidCharecterString().ToCharArray())
                {
                    if (Original.Contains(c))
                    {
                        ret = false;
                        break;
                    }
                }
                if (ret == false)
                    dsptextField.Text = PriorText;
                IsChanging = false;
            }
            // This is raised for every change, including one that this handler has just undone.
            if (OnTextEntryChanged != null)
                OnTextEntryChanged(sender, e);
        }
  
        /// <summary>
        /// Sets the characteristics of the numeric entry based on the enabled state
        /// </summary>
        private void SetContext()
        {
            // ReadOnly and UseLongImage choose one of four image pairs, and Enabled picks within
            // the pair. An editable, enabled box is LemonChiffon; a read-only, enabled box is
            // White.
            if (dsptextField.ReadOnly == true)
            {
                if (!m_UseLongImage)
                {
                    BackgroundImage = (Enabled == true) ? BackgroundIcon.TextFieldReadOnlyActive : BackgroundIcon.TextFieldReadOnlyDisabled;
                }
                else
                {
                    BackgroundImage = (Enabled == true) ? BackgroundIcon.LongTextFieldReadOnlyActive : BackgroundIcon.LongTextFieldReadOnlyDisabled;
                }
                dsptextField.BackColor = (Enabled == true) ? Color.White : Color.LemonChiffon;
            }
            else
            {
                if (!m_UseLongImage)
                {
                    BackgroundImage = (Enabled == true) ? BackgroundIcon.TextFieldEntryActive : BackgroundIcon.TextFieldEntryDisabled;
                }
                else
                {
                    BackgroundImage = (Enabled == true) ? BackgroundIcon.LongTextFieldEntryActive : BackgroundIcon.LongTextFieldEntryDisabled;
                }
                dsptextField.BackColor = (Enabled == true) ? Color.LemonChiffon : Color.FloralWhite;
            }
        }
    }
}
