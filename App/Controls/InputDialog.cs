/*
 * Shows a small top-most form whose only content is one EntryBox anchored to all four edges. Its
 * public properties pass straight through to that entry, so callers set text, length limit,
 * password mode and read-only state before showing it. Setting Font also resizes the form to fit
 * the new text height while keeping its width-to-height ratio. The form closes only when the entry
 * raises EnterPressed, which also decides the dialog result.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace App.Controls {
    public sealed class InputDialog : Form {
        private IContainer components;
        private EntryBox m_cEntry;

        public InputDialog() {
            InitializeComponent();
            m_cEntry.InputEnabled = true;
            EntryText = "";
            // This handler is the only shown path that sets DialogResult and closes the form, so
            // Enter in the entry ends a ShowDialog call.
            m_cEntry.EnterPressed += new EntryBox.EnterPressedHandler(m_cEntry_ReturnKeyPressed);

            DoubleBuffered = true;
        }

        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(InputDialog));
            this.m_cEntry = new EntryBox();
            this.SuspendLayout();
            this.m_cEntry.AllowExtraCharacters = false;
            this.m_cEntry.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.m_cEntry.AutoSize = false;
            this.m_cEntry.BackgroundImage = ((Image)(resources.GetObject("m_cEntry.BackgroundImage")));
            this.m_cEntry.BackgroundImageLayout = ImageLayout.Stretch;
            this.m_cEntry.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.m_cEntry.Location = new Point(0, 0);
            this.m_cEntry.MaxLength = ((uint)(255));
            this.m_cEntry.Name = "m_cEntry";
            this.m_cEntry.UsePasswordChar = false;
            this.m_cEntry.ReadOnly = false;
            this.m_cEntry.Size = new Size(300, 32);
            this.m_cEntry.TabIndex = 0;
            this.AutoScaleMode = AutoScaleMode.None;
            this.AutoSize = false;
            this.BackColor = SystemColors.Window;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.ClientSize = new Size(300, 32);
            this.Controls.Add(this.m_cEntry);
            this.ControlBox = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "InputDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = SizeGripStyle.Hide;
            this.StartPosition = FormStartPosition.CenterParent;
            this.TopMost = true;
            this.ResumeLayout();
        }

        /// <summary>
        /// Get, set the text string on show.
        /// </summary>
        [Description("Get, set the text string on show.")]
        public string EntryText {
            get { return m_cEntry.Text; }
            set { m_cEntry.Text = value; }
        }
        /// <summary>
        /// Get, set the font to use for text display/entry.
        /// </summary>
        [Description("Get, set the font to use for text display/entry.")]
        [Bindable(true)]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        public override Font Font {
            // This falls back to base.Font while m_cEntry is still null, as it is before
            // InitializeComponent has created it.
            get { return m_cEntry != null ? m_cEntry.Font : base.Font; }
            set {
                base.Font = value;
                m_cEntry.Font = value;

                Size baseSize = m_cEntry.Size;
                Size s1 = this.Size;
                // This keeps the gap between the outer form height and the entry height so that
                // the gap survives the resize.
                int yDif = s1.Height - baseSize.Height;
                // This is width over height; the designer sizes of 300 by 32 give 9.375.
                double heightRatio = (double)baseSize.Width / baseSize.Height;

                Graphics g = m_cEntry.CreateGraphics();
                Size s;
                bool blManageText = false;
                // An empty string would measure with no useful height, so a single "A" stands in
                // for the measurement and is cleared again afterwards.
                if (0 == m_cEntry.Text.Length) {
                    m_cEntry.Text = "A";
                    blManageText = true;
                }
                SizeF fSizeF = g.MeasureString(m_cEntry.Text, m_cEntry.Font);
                s = fSizeF.ToSize();
                if (blManageText) {
                    m_cEntry.Text = "";
                }

                // For example, a measured height of 20 with a gap of 8 gives a height of 28 and a
                // width of 9.375 × 28 = 262.5, which is truncated to 262.
                baseSize.Height = s.Height + yDif;
                baseSize.Width = (int)(heightRatio * baseSize.Height);

                // This sets the outer size of the form, not its client size, so borders and the
                // title bar count within the gap.
                this.Size = baseSize;
            }
        }
        /// <summary>
        /// Get, set the title of the dialogue.
        /// </summary>
        [Description("Get, set the title of the dialogue.")]
        public string DialogTitle {
            get { return base.Text; }
            set { base.Text = value; }
        }
        /// <summary>
        /// Get, set the maximum number of characters that are permitted at entry.
        /// </summary>
        [Description("Get, set the maximum number of characters that are permitted at entry.")]
        public uint MaxLength {
            get { return m_cEntry.MaxLength; }
            set { m_cEntry.MaxLength = value; }
        }
        /// <summary>
        /// Get, set entry handling for passwords, characters replaced with * to hide them.
        /// </summary>
        [Description("Get, set entry handling for passwords, characters replaced with * to hide them.")]
        public bool PasswordMode {
            get { return m_cEntry.UsePasswordChar; }
            set { m_cEntry.UsePasswordChar = value; }
        }
        /// <summary>
        /// Get, set field as read-only.
        /// </summary>
        [Description("Get, set field as read-only.")]
        public bool IsReadOnly {
            get { return m_cEntry.ReadOnly; }
            set { m_cEntry.ReadOnly = value; }
        }
        /// <summary>
        /// Get, set field as enabled.
        /// </summary>
        [Description("Get, set field as enabled.")]
        public bool IsEnabled {
            get { return m_cEntry.InputEnabled; }
            set { m_cEntry.InputEnabled = value; }
        }

        private void m_bnOK_Click(System.Object sender, System.EventArgs e) {
            m_cEntry.Text = EntryText;
        }
        private void m_cEntry_ReturnKeyPressed(DialogResult result) {
            if (result == DialogResult.OK)
                EntryText = m_cEntry.Text;
            // DialogResult is set before Close so the caller of ShowDialog reads the result that
            // the entry reported.
            DialogResult = result;
            Close();
        }
    }
}
