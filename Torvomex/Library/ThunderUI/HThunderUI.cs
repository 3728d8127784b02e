/*
 * Two WinForms user controls. Tolerance places a FloatBox value entry and a units label in a
 * 5-column by 3-row TableLayoutPanel, and re-raises the children's click, key, validating and
 * validated events as its own events, with itself as the sender. ThCheckBox shows a tick picture
 * box beside either an item image or a text label. A click on any of its three children toggles
 * m_isChecked. SetDataContext then works out, from the image, the text, the checked flag and
 * Enabled, which child is visible and which tick image is drawn. Subscribers learn of changes to
 * the checked state through the CheckChanged delegate.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Resources;
using System.Drawing;

namespace Torvomex.Library.ThunderUI
{
    #region Tolerance
    public class Tolerance : System.Windows.Forms.UserControl
    {
        #region Public methods

        public Tolerance()
        {
            InitializeComponent();
            return;
        }

        #endregion

        #region Public Controls
        /// <summary>
        /// Holds label for the units
        /// </summary>
        public System.Windows.Forms.Label Units
        {
            // Assigning replaces only this field. The panel layout and the MouseClick wiring set
            // up in InitializeComponent stay on the original label, while later Font changes go to
            // the new one.
            get { return dspUnits; }
            set { dspUnits = value; }
        }

        /// <summary>
        /// Holds the box for the tolerance value
        /// </summary>
        public FloatBox ToleranceValue
        {
            // Like Units, the setter swaps only the field. The value box that is shown and wired
            // stays the one created in InitializeComponent.
            get { return dspValue; }
            set { dspValue = value; }
        }

        #endregion

        #region Event handsling

        /// <summary>
        /// Pass-thru event handler triggers for the mouse click.
        /// </summary>
        public event CancelEventHandler ValidatingTol;
        public event MouseEventHandler MouseClickTol;
        public event EventHandler ValidatedTol;
        public event KeyEventHandler KeyTol;

        /// <summary>
        /// Pass-thru event handler methods.
        /// </summary>
        public void Mouse_Click(object sender, MouseEventArgs e)
        {
            // Mouse_Click is attached to the label, the panel, the value box and this control
            // itself. A click anywhere in the control is therefore re-raised as MouseClickTol,
            // with this control as the sender. With no subscriber nothing happens.
            if (MouseClickTol != null)
                MouseClickTol(this, e);
            return;
        }

        public void TolValue_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The same CancelEventArgs is forwarded, so a ValidatingTol subscriber that sets
            // Cancel stops validation of the value box.
            if (ValidatingTol != null)
                ValidatingTol(this, e);
            return;
        }

        public void TolValue_Validated(object sender, System.EventArgs e)
        {
            if (ValidatedTol != null)
                ValidatedTol(this, e);
            return;
        }

        public void KeyTol_Down(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (KeyTol != null)
                KeyTol(this, e);
            return;
        }

        #endregion

        #region Font

        /// <summary>
        /// Gets or sets the font to use for the text display (if used).
        /// </summary>
        [System.ComponentModel.Description("Gets or sets the font to use for the text display (if used)."),
        System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Visible),
        System.ComponentModel.Browsable(true),
        System.ComponentModel.Category("Appearance"),
        System.ComponentModel.EditorBrowsable(EditorBrowsableState.Always),
        System.ComponentModel.Bindable(true)]
        public override System.Drawing.Font Font
        {
            get
            {
                return base.Font;
            }
            // The font is pushed into both children as well, so they lose their separate designer
            // sizes (11.25 pt for the value, 8.25 pt for the units) and take the same font.
            set
            {
                base.Font = value;
                this.dspValue.Font = value;
                this.dspUnits.Font = value;
                return;
            }
        }

        #endregion

        #region Component Designer generated code

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label dspUnits;
        private System.Windows.Forms.TableLayoutPanel Panel;
        private FloatBox dspValue;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The panel columns are 2 px, 65 %, 2 px, 35 % and 0 px. The value sits in column 1 and
        /// the units in column 3, both in the middle row of a 20/60/20 % row split. At 64x35 the 60
        /// px left after the fixed columns splits into about 39 and 21 px, and the rows come to
        /// about 7, 21 and 7 px.
        /// </summary>
        private void InitializeComponent()
        {
            this.dspUnits = new System.Windows.Forms.Label();
            this.Panel = new System.Windows.Forms.TableLayoutPanel();
            this.dspValue = new FloatBox();
            this.Panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // dspUnits
            // 
            this.dspUnits.AutoSize = true;
            this.dspUnits.BackColor = System.Drawing.Color.Transparent;
            this.dspUnits.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dspUnits.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dspUnits.Location = new System.Drawing.Point(44, 8);
            this.dspUnits.Margin = new System.Windows.Forms.Padding(1, 1, 0, 1);
            this.dspUnits.Name = "dspUnits";
            this.dspUnits.Size = new System.Drawing.Size(20, 19);
            this.dspUnits.TabIndex = 13;
            this.dspUnits.Text = "%";
            this.dspUnits.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.dspUnits.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Mouse_Click);
            // 
            // Panel
            // 
            this.Panel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Panel.BackColor = System.Drawing.Color.Transparent;
            this.Panel.ColumnCount = 5;
            this.Panel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 2F));
            this.Panel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 65F));
            this.Panel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 2F));
            this.Panel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.Panel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 0F));
            this.Panel.Controls.Add(this.dspUnits, 3, 1);
            this.Panel.Controls.Add(this.dspValue, 1, 1);
            this.Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this.Panel.Location = new System.Drawing.Point(0, 0);
            this.Panel.Margin = new System.Windows.Forms.Padding(0);
            this.Panel.Name = "Panel";
            this.Panel.RowCount = 3;
            this.Panel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.Panel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.Panel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.Panel.Size = new System.Drawing.Size(64, 35);
            this.Panel.TabIndex = 14;
            this.Panel.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Mouse_Click);
            // 
            // dspValue
            // 
            this.dspValue.BackColor = System.Drawing.Color.White;
            this.dspValue.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dspValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dspValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dspValue.ForeColor = System.Drawing.Color.Black;
            this.dspValue.Location = new System.Drawing.Point(3, 8);
            this.dspValue.Margin = new System.Windows.Forms.Padding(1);
            this.dspValue.Multiline = true;
            this.dspValue.Name = "dspValue";
            this.dspValue.Size = new System.Drawing.Size(37, 19);
            this.dspValue.TabIndex = 14;
            this.dspValue.Text = "1000";
            this.dspValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.dspValue.Validated += new System.EventHandler(this.TolValue_Validated);
            this.dspValue.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyTol_Down);
            this.dspValue.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Mouse_Click);
            this.dspValue.Validating += new System.ComponentModel.CancelEventHandler(this.TolValue_Validating);
            // 
            // Tolerance
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.Panel);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "Tolerance";
            this.Size = new System.Drawing.Size(64, 35);
            this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Mouse_Click);
            this.Panel.ResumeLayout(false);
            this.Panel.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
    #endregion

    #region Checkbox
    public class ThCheckBox : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// This flag is the only record of the checked state. The tick picture is always rebuilt
        /// from it by SetDataContext.
        /// </summary>
        private bool m_isChecked;

        /// <summary>
        /// The tick images are loaded once in the constructor. SetDataContext picks the disabled
        /// variant whenever Enabled is false.
        /// </summary>
        private System.Drawing.Image m_tickedIcon;
        private System.Drawing.Image m_tickedIconDisabled;

        /// <summary>
        /// Handlers receive only the EventArgs and no sender, so a handler that serves several
        /// checkboxes cannot tell which one raised the event.
        /// </summary>
        public delegate void CheckChangedFn(System.EventArgs e);
        CheckChangedFn m_CheckChangedFn = null;

        #region constructor

        public ThCheckBox()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();

            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;

            m_tickedIcon = Properties.Resources.Green_3d_tick;
            m_tickedIconDisabled = Properties.Resources.Green_3d_tick_Disabled;

            // At this point m_isChecked is false, so this call clears the tick image that
            // InitializeComponent placed on dspStatePicture. With no item image set, the text
            // label is shown only if its text is non-empty.
            SetDataContext();

            return;
        }

        #endregion constructor

        #region public events

        /// <summary>
        /// The accessors combine into the private delegate field that NotifyChanged invokes.
        /// </summary>
        public event CheckChangedFn CheckChanged
        {
            add { m_CheckChangedFn += value; }
            remove { m_CheckChangedFn -= value; }
        }

        #endregion

        #region public properties

        /// <summary>
        /// Gets or sets a text description for the item represented.
        /// </summary>
        [System.ComponentModel.Description("Gets or sets a text description for the item represented."),
        System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Visible),
        System.ComponentModel.Browsable(true),
        System.ComponentModel.EditorBrowsable(EditorBrowsableState.Always),
        System.ComponentModel.Bindable(true),
        System.ComponentModel.Category("Appearance")]
        public override string Text
        {
            get
            {
                return dspItemText.Text;
            }
            set
            {
                dspItemText.Text = value;
                // Visibility is re-derived here, so setting non-empty text makes the label appear
                // unless an item image is set.
                SetDataContext();
                return;
            }
        }

        /// <summary>
        /// Gets or sets the font to use for the text display (if used).
        /// </summary>
        [System.ComponentModel.Description("Gets or sets the font to use for the text display (if used)."),
        System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Visible),
        System.ComponentModel.EditorBrowsable(EditorBrowsableState.Always),
        System.ComponentModel.Browsable(true),
        System.ComponentModel.Category("Appearance")]
        public override Font Font
        {
            get
            {
                return base.Font;
            }
            set
            {
                base.Font = value;
                this.dspItemText.Font = value;
                return;
            }
        }

        /// <summary>
        /// Gets or sets a picture defining the item represented.
        /// </summary>
        [System.ComponentModel.Description("Gets or sets a picture defining the item represented."),
        System.ComponentModel.EditorBrowsable(EditorBrowsableState.Always),
        System.ComponentModel.Browsable(true),
        System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Visible),
        System.ComponentModel.Category("Appearance")]
        public System.Drawing.Image ItemImage
        {
            get
            {
                return dspItemPicture.BackgroundImage;
            }
            set
            {
                dspItemPicture.BackgroundImage = value;
                // A non-null image hides the text label, because the image takes precedence over
                // the text. Setting null brings the text back if it is non-empty.
                SetDataContext();
                return;
            }
        }

        /// <summary>
        /// Gets, sets the checked state.
        /// </summary>
        [System.ComponentModel.Description("Gets, sets the checked state.")]
        public bool Checked
        {
            get
            {
                return this.m_isChecked;
            }
            set
            {
                bool previous = this.m_isChecked;

                this.m_isChecked = value;

                // The event fires only on a real change. For example, setting true twice raises it
                // once, and it runs before SetDataContext updates the tick image.
                if (previous != this.m_isChecked)
                    NotifyChanged(new System.EventArgs());

                SetDataContext();

                return;
            }
        }

        #endregion 

        #region control event handlers

        /// <summary>
        /// Unlike the Checked setter, a click always notifies. The order is: redraw the tick, raise
        /// this control's Click through base.OnClick, then raise CheckChanged.
        /// </summary>
        void dspCapture_Click(object sender, System.EventArgs e)
        {
            this.m_isChecked = !this.m_isChecked;
            SetDataContext();

            base.OnClick(e);

            NotifyChanged(e);

            return;
        }

        /// <summary>
        /// The tick image is not swapped here. Its enabled or disabled variant is chosen the next
        /// time dspStatePicture's Paint handler calls SetDataContext.
        /// </summary>
        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);

            this.BackgroundImage = this.Enabled ? Properties.Resources.NarrowBox_Active : Properties.Resources.NarrowBox_Disabled;
            this.dspStatePicture.Enabled = this.Enabled;
            this.dspItemPicture.Enabled = this.Enabled;

            return;
        }

        private void dspStatePicture_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            // The border is drawn around the clip rectangle: steel blue when enabled, light blue
            // when disabled. SetDataContext is then re-applied on every paint of the state
            // picture.
            base.OnPaint(e);

            if (this.Enabled)
                ControlPaint.DrawBorder(e.Graphics, e.ClipRectangle, Color.SteelBlue, ButtonBorderStyle.Solid);
            else
                ControlPaint.DrawBorder(e.Graphics, e.ClipRectangle, Color.LightBlue, ButtonBorderStyle.Solid);

            SetDataContext();

            return;
        }

        #endregion control event handlers

        #region Layout management

        /// <summary>
        /// For example, with an image and text, only the image shows. With no image and empty text,
        /// both are hidden. The tick is m_tickedIcon when checked and enabled, m_tickedIconDisabled
        /// when checked and disabled, and no image when unchecked.
        /// </summary>
        private void SetDataContext()
        {
            bool hasImage = dspItemPicture.BackgroundImage != null;
            bool hasText = dspItemText.Text.Length > 0;

            dspItemPicture.Visible = hasImage;
            dspItemText.Visible = (hasImage == true) ? false : hasText;

            dspStatePicture.BackgroundImage = m_isChecked ? (this.Enabled ? m_tickedIcon : m_tickedIconDisabled) : null;

            return;
        }

        private void NotifyChanged(System.EventArgs e)
        {
            if (m_CheckChangedFn != null) m_CheckChangedFn(e);
            return;
        }

        #endregion

        #region Component Designer generated code

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.PictureBox dspStatePicture;
        private System.Windows.Forms.Label dspItemText;
        private System.Windows.Forms.PictureBox dspItemPicture;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// All three children send Click to dspCapture_Click, so clicking the tick, the text or the
        /// image toggles the state.
        /// </summary>
        private void InitializeComponent()
        {
            this.dspStatePicture = new System.Windows.Forms.PictureBox();
            this.dspItemText = new System.Windows.Forms.Label();
            this.dspItemPicture = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.dspStatePicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dspItemPicture)).BeginInit();
            this.SuspendLayout();
            // 
            // dspStatePicture
            // 
            this.dspStatePicture.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.dspStatePicture.BackColor = System.Drawing.Color.Transparent;
            this.dspStatePicture.BackgroundImage = Properties.Resources.Green_3d_tick;
            this.dspStatePicture.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.dspStatePicture.Location = new System.Drawing.Point(13, 6);
            this.dspStatePicture.Name = "dspStatePicture";
            this.dspStatePicture.Size = new System.Drawing.Size(32, 32);
            this.dspStatePicture.TabIndex = 1;
            this.dspStatePicture.TabStop = false;
            this.dspStatePicture.Click += new System.EventHandler(this.dspCapture_Click);
            this.dspStatePicture.Paint += new System.Windows.Forms.PaintEventHandler(this.dspStatePicture_Paint);
            // 
            // dspItemText
            // 
            this.dspItemText.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dspItemText.BackColor = System.Drawing.Color.Transparent;
            this.dspItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dspItemText.Location = new System.Drawing.Point(51, 9);
            this.dspItemText.Name = "dspItemText";
            this.dspItemText.Size = new System.Drawing.Size(182, 27);
            this.dspItemText.TabIndex = 2;
            this.dspItemText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dspItemText.Click += new System.EventHandler(this.dspCapture_Click);
            // 
            // dspItemPicture
            // 
            this.dspItemPicture.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dspItemPicture.BackColor = System.Drawing.Color.Transparent;
            this.dspItemPicture.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.dspItemPicture.Location = new System.Drawing.Point(51, 6);
            this.dspItemPicture.Name = "dspItemPicture";
            this.dspItemPicture.Size = new System.Drawing.Size(182, 32);
            this.dspItemPicture.TabIndex = 3;
            this.dspItemPicture.TabStop = false;
            this.dspItemPicture.Click += new System.EventHandler(this.dspCapture_Click);
            // 
            // ThCheckBox
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImage = Properties.Resources.NarrowBox_Active;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.dspItemPicture);
            this.Controls.Add(this.dspStatePicture);
            this.Controls.Add(this.dspItemText);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.SteelBlue;
            this.Name = "ThCheckBox";
            this.Size = new System.Drawing.Size(250, 45);
            ((System.ComponentModel.ISupportInitialize)(this.dspStatePicture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dspItemPicture)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
    #endregion
}
