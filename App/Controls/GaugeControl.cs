/*
 * Wraps a DisplayOptions gauge and two labels inside a panel and table layout, and exposes their
 * settings as designer properties. Most setters write straight through to valRange or its
 * Settings, and many then call UpdateAppearance. UpdateAppearance recomputes visibility, label
 * colours and the frame image from the current State. Clicks on the panel, the layout or the gauge
 * all go to GaugeMouseClick, which can switch State and hand the gauge to the PrintController in
 * _selector. Text changes in the gauge refresh the display and raise the Clicked event.
 */
namespace App.Controls
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public sealed class GaugeControl : UserControl
    {
        /// <summary>
        /// Backs Scale. Its starting value comes from BlobReader and reaches _selector.Factor only
        /// when the Scale setter runs.
        /// </summary>
        private double _width = BlobReader.ReadDouble(11352);

        /// <summary>
        /// Label foreground used by UpdateAppearance when State does not match that label's
        /// comparison constant.
        /// </summary>
        private System.Drawing.Color inactiveColor = System.Drawing.Color.White;

        private System.Drawing.Color activeColor = System.Drawing.Color.White;

        private System.ComponentModel.IContainer components;

        private Panel dataLU;

        private TableLayoutPanel dataLULayout;

        private Label lblValue;

        private DisplayOptions valRange;

        private Label lblText;

        /// <summary>
        /// Receives the Scale factor and the AutoRefresh flag, and prints the gauge from
        /// GaugeMouseClick.
        /// </summary>
        private PrintController _selector = new PrintController();

        /// <summary>
        /// Translated once in the constructor and passed as the title to every print.
        /// </summary>
        private string printTitle;

        public GaugeControl()
        {
            // This must run first, because the lines below dereference dataLU and the other child
            // controls that it creates.
            this.InitializeComponent();
            // UpdateAppearance at the end of the constructor replaces this image with the frame
            // for the current State.
            this.dataLU.BackgroundImage = FrameSetEight3.Background;
            this.printTitle = TextResources.Translate(StringResources.ReadString(628));
            // After this, ClickHandler is non-null even with no outside subscribers, so the direct
            // invoke in ValueTextChanged has a target.
            this.ClickHandler = (EventHandler)Delegate.Combine(this.ClickHandler, new EventHandler(this.DefaultClicked));
            this.UpdateAppearance();
        }

        /// <summary>
        /// Custom accessors keep subscribers in ClickHandler alongside DefaultClicked. Handlers run
        /// when the gauge text changes, not on mouse clicks.
        /// </summary>
        [Category("Action")]
        public event EventHandler Clicked
        {
            // Synchronized locks on the instance, so concurrent add and remove calls serialize
            // their read-modify-write of ClickHandler.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.ClickHandler = (EventHandler)Delegate.Combine(this.ClickHandler, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.ClickHandler = (EventHandler)Delegate.Remove(this.ClickHandler, value);
            }
        }

        private EventHandler ClickHandler;

        public enum ValueState
        {
            Idle = 0,
            Active = 1,
            Warning = 2,
            Critical = 3,
        }

        /// <summary>
        /// Setting State reruns UpdateAppearance, which casts State to int to index
        /// FrameSetEight3.Frames.
        /// </summary>
        [Category("Appearance")]
        public PrintController.ReportKind State
        {
            get
            {
                return this._type;
            }
            set
            {
                this._type = value;
                this.UpdateAppearance();
            }
        }

        /// <summary>
        /// Initial value comes from BlobReader. The constructor's UpdateAppearance call is what
        /// first applies it to the display.
        /// </summary>
        private PrintController.ReportKind _type = (PrintController.ReportKind)BlobReader.ReadInt32(11360);

        /// <summary>
        /// The setter does not refresh, so labels that already show the accent keep the old colour
        /// until the next UpdateAppearance.
        /// </summary>
        [Category("Appearance")]
        public System.Drawing.Color AccentColor
        {
            get
            {
                return this.valRange.AccentColor;
            }
            set
            {
                this.valRange.AccentColor = value;
            }
        }

        [Category("Appearance")]
        public System.Drawing.Color InactiveColor
        {
            get
            {
                return this.inactiveColor;
            }
            set
            {
                this.inactiveColor = value;
            }
        }

        [Category("Appearance")]
        public System.Drawing.Color ActiveColor
        {
            get
            {
                return this.activeColor;
            }
            set
            {
                this.activeColor = value;
            }
        }

        /// <summary>
        /// Also serves as the digit count in the ThresholdText setter, both for Math.Round and for
        /// the format from ScaleFactorTable.GetFormat.
        /// </summary>
        [Category("Design")]
        public int BorderWidth
        {
            get
            {
                return this.valRange.Settings.BorderWidth;
            }
            set
            {
                this.valRange.Settings.BorderWidth = value;
                this.UpdateAppearance();
            }
        }

        /// <summary>
        /// Maps directly onto _selector.PromptForSettings.
        /// </summary>
        [Category("Design")]
        public bool AutoRefresh
        {
            get
            {
                return this._selector.PromptForSettings;
            }
            set
            {
                this._selector.PromptForSettings = value;
            }
        }

        /// <summary>
        /// The setter copies the value into _selector.Factor, while the getter reads only the
        /// field.
        /// </summary>
        [Category("Design")]
        public double Scale
        {
            get
            {
                return this._width;
            }
            set
            {
                this._width = value;
                this._selector.Factor = this._width;
            }
        }

        [Category("Appearance")]
        public bool ShowBorder
        {
            get
            {
                return this.valRange.Settings.BorderVisible;
            }
            set
            {
                this.valRange.Settings.BorderVisible = value;
            }
        }

        [Category("Appearance")]
        public System.Drawing.Color GradientStart
        {
            get
            {
                return this.valRange.GradientStart;
            }
            set
            {
                this.valRange.GradientStart = value;
                this.UpdateAppearance();
            }
        }

        [Category("Appearance")]
        public System.Drawing.Color GradientEnd
        {
            get
            {
                return this.valRange.GradientEnd;
            }
            set
            {
                this.valRange.GradientEnd = value;
                this.UpdateAppearance();
            }
        }

        [Category("Behavior")]
        public bool Locked
        {
            get
            {
                return this.valRange.Settings.ReadOnly;
            }
            set
            {
                this.valRange.Settings.ReadOnly = value;
            }
        }

        [Category("Behavior")]
        public bool Flat
        {
            get
            {
                return this.valRange.Settings.Flat;
            }
            set
            {
                this.valRange.Settings.Flat = value;
            }
        }

        [Category("Behavior")]
        public bool Animated
        {
            get
            {
                return this.valRange.Settings.Animated;
            }
            set
            {
                this.valRange.Settings.Animated = value;
            }
        }

        [Category("Behavior")]
        public bool Rounded
        {
            get
            {
                return this.valRange.Settings.Rounded;
            }
            set
            {
                this.valRange.Settings.Rounded = value;
            }
        }

        /// <summary>
        /// The getter builds a new Range on every call. The setter writes both bounds as given and
        /// then refreshes.
        /// </summary>
        [Category("Limits")]
        public Range<double> ValueRange
        {
            get
            {
                return new Range<double>(this.valRange.Settings.Minimum, this.valRange.Settings.Maximum);
            }
            set
            {
                this.valRange.Settings.Minimum = value.Minimum;
                this.valRange.Settings.Maximum = value.Maximum;
                this.UpdateAppearance();
            }
        }

        /// <summary>
        /// The getter joins the gauge text, a resource separator string and the caption text.
        /// </summary>
        [Category("Appearance")]
        public string ThresholdText
        {
            get
            {
                return string.Concat(this.valRange.Text, StringResources.ReadString(607), this.lblValue.Text);
            }
            set
            {
                // Splits the input on a single-character separator. It parses one part as a number
                // into the gauge text, and sets the caption from a later part or from the same
                // separator string the getter uses. Any exception is swallowed, for example a null
                // value or a BorderWidth outside Math.Round's 0 to 15 range. Assignments made
                // before the exception stay, and the finally block still refreshes.
                try
                {
                    string option = value;
                    char[] separator = new char[BlobReader.ReadInt32(10904)];
                    separator[BlobReader.ReadInt32(10908)] = (char)BlobReader.ReadInt32(10912);
                    string[] options = option.Split(separator, (StringSplitOptions)BlobReader.ReadInt32(10916));
                    if (options.Length > BlobReader.ReadInt32(10920))
                    {
                        double values;
                        // If the number does not parse, the gauge text stays unchanged, but the
                        // caption is still updated below.
                        if (double.TryParse(options[BlobReader.ReadInt32(10932)], out values))
                        {
                            // With BorderWidth 2, for example, 3.14159 rounds to 3.14 before
                            // formatting.
                            values = Math.Round(values, this.BorderWidth);
                            this.valRange.Text = values.ToString(ScaleFactorTable.GetFormat(this.BorderWidth));
                        }
                        if (options.Length > BlobReader.ReadInt32(10936))
                        {
                            this.lblValue.Text = TextResources.Translate(options[BlobReader.ReadInt32(10940)]);
                        }
                        else
                        {
                            this.lblValue.Text = StringResources.ReadString(607);
                        }
                    }
                }
                catch
                {
                }
                finally
                {
                    this.UpdateAppearance();
                }
            }
        }

        [Category("Appearance")]
        public double Value
        {
            get
            {
                // Parses with the current culture and throws on text that is not numeric, such as
                // the initial resource text if it is not a number.
                return double.Parse(this.valRange.Text);
            }
            set
            {
                // Assigning Text can raise valRange.TextChanged, which runs ValueTextChanged.
                // Clicked subscribers may therefore fire before the UpdateAppearance below.
                this.valRange.Text = value.ToString();
                this.UpdateAppearance();
            }
        }

        /// <summary>
        /// Unlike the ThresholdText setter, this one does not refresh colours.
        /// </summary>
        [Category("Appearance")]
        public string Caption
        {
            get
            {
                return this.lblValue.Text;
            }
            set
            {
                this.lblValue.Text = value;
            }
        }

        [Category("Design")]
        public string Subtitle
        {
            get
            {
                return this.lblText.Text;
            }
            set
            {
                this.lblText.Text = value;
            }
        }

        [Category("Design")]
        public System.Drawing.Font SubtitleFont
        {
            get
            {
                return this.lblText.Font;
            }
            set
            {
                this.lblText.Font = value;
            }
        }

        [Category("Appearance")]
        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Bindable(true)]
        [Description("Gets or sets the font to use for the text display (if used).")]
        public override Font Font
        {
            get
            {
                return base.Font;
            }
            set
            {
                base.Font = value;
                this.valRange.Font = value;
                this.lblText.Font = value;
                this.lblValue.Font = new Font(value.FontFamily, value.Size * BlobReader.ReadSingle(10944));
            }
        }

        /// <summary>
        /// Runs for mouse clicks on the panel and layout, and on mouse down on the gauge. When
        /// State matches one constant and the gauge is not Locked, it assigns a new state directly
        /// to _type. It refreshes so the new state shows before printing, then prints valRange
        /// under printTitle.
        /// </summary>
        private void GaugeMouseClick(object e, MouseEventArgs m)
        {
            if (this._type == (PrintController.ReportKind)BlobReader.ReadInt32(10948))
            {
                if (!this.valRange.Settings.ReadOnly)
                {
                    this._type = (PrintController.ReportKind)BlobReader.ReadInt32(10952);
                    this.UpdateAppearance();
                    this._selector.Print(this, this.valRange, this.printTitle);
                }
            }
            // Runs on every click, so a click in any state refreshes the display.
            this.UpdateAppearance();
        }

        /// <summary>
        /// Refreshes first, then raises Clicked with a fresh object as the sender rather than this
        /// control.
        /// </summary>
        private void ValueTextChanged(object e, EventArgs m)
        {
            this.UpdateAppearance();
            this.ClickHandler(new object(), EventArgs.Empty);
        }

        private void DefaultClicked(object e, EventArgs m)
        {
        }

        /// <summary>
        /// When State is None, only visibility changes, and the labels keep their previous colours.
        /// Otherwise it sets visibility, the gauge's Active flag and each label's colour, choosing
        /// AccentColor or inactiveColor by comparing State with separate constants.
        /// </summary>
        private void UpdateAppearance()
        {
            if (this._type == PrintController.ReportKind.None)
            {
                this.Visible = BlobReader.ReadInt32(10956) != 0;
            }
            else
            {
                this.Visible = BlobReader.ReadInt32(10960) != 0;
                this.valRange.Settings.Active = (this._type == (PrintController.ReportKind)BlobReader.ReadInt32(10964));
                this.lblValue.ForeColor = ((this._type == (PrintController.ReportKind)BlobReader.ReadInt32(10968)) ? this.valRange.AccentColor : this.inactiveColor);
                this.lblText.ForeColor = ((this._type == (PrintController.ReportKind)BlobReader.ReadInt32(10972)) ? this.valRange.AccentColor : this.inactiveColor);
            }
            // Any State whose integer value is not a valid index into FrameSetEight3.Frames throws
            // here, including from the constructor.
            this.dataLU.BackgroundImage = FrameSetEight3.Frames[(int)this.State];
        }

        /// <summary>
        /// Disposes the designer container. Child controls are disposed through base.Dispose along
        /// with the Controls collection.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this.components != null)
                {
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates every child control before setting any property, and suspends layout until all
        /// sizes, docks and spans are assigned. Eight column styles and four row styles are added
        /// to the layout. This is the only place that attaches the mouse and TextChanged handlers.
        /// Sizes, positions and names come from BlobReader and StringResources.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GaugeControl));
            this.dataLU = new Panel();
            this.dataLULayout = new TableLayoutPanel();
            this.valRange = new DisplayOptions();
            this.lblValue = new Label();
            this.lblText = new Label();
            this.dataLU.SuspendLayout();
            this.dataLULayout.SuspendLayout();
            this.SuspendLayout();
            this.dataLU.BackColor = System.Drawing.Color.Black;
            this.dataLU.BackgroundImage = (Image)resources.GetObject(StringResources.ReadString(2210));
            this.dataLU.BackgroundImageLayout = (System.Windows.Forms.ImageLayout)BlobReader.ReadInt32(10976);
            this.dataLU.Controls.Add(this.dataLULayout);
            this.dataLU.Dock = (System.Windows.Forms.DockStyle)BlobReader.ReadInt32(10980);
            this.dataLU.Location = new System.Drawing.Point(BlobReader.ReadInt32(10984), BlobReader.ReadInt32(10988));
            this.dataLU.Name = StringResources.ReadString(440);
            this.dataLU.Size = new System.Drawing.Size(BlobReader.ReadInt32(10992), BlobReader.ReadInt32(10996));
            this.dataLU.TabIndex = BlobReader.ReadInt32(11000);
            this.dataLU.MouseClick += new System.Windows.Forms.MouseEventHandler(this.GaugeMouseClick);
            this.dataLULayout.AutoSizeMode = (System.Windows.Forms.AutoSizeMode)BlobReader.ReadInt32(11004);
            this.dataLULayout.BackColor = System.Drawing.Color.Transparent;
            this.dataLULayout.BackgroundImageLayout = (System.Windows.Forms.ImageLayout)BlobReader.ReadInt32(11008);
            this.dataLULayout.ColumnCount = BlobReader.ReadInt32(11012);
            this.dataLULayout.ColumnStyles.Add(new ColumnStyle((System.Windows.Forms.SizeType)BlobReader.ReadInt32(11016), BlobReader.ReadSingle(11020)));
            this.dataLULayout.ColumnStyles.Add(new ColumnStyle((System.Windows.Forms.SizeType)BlobReader.ReadInt32(11024), BlobReader.ReadSingle(11028)));
            this.dataLULayout.ColumnStyles.Add(new ColumnStyle((System.Windows.Forms.SizeType)BlobReader.ReadInt32(11032), BlobReader.ReadSingle(11036)));
            this.dataLULayout.ColumnStyles.Add(new ColumnStyle((System.Windows.Forms.SizeType)BlobReader.ReadInt32(11040), BlobReader.ReadSingle(11044)));
            this.dataLULayout.ColumnStyles.Add(new ColumnStyle((System.Windows.Forms.SizeType)BlobReader.ReadInt32(11048), BlobReader.ReadSingle(11052)));
            this.dataLULayout.ColumnStyles.Add(new ColumnStyle((System.Windows.Forms.SizeType)BlobReader.ReadInt32(11056), BlobReader.ReadSingle(11060)));
            this.dataLULayout.ColumnStyles.Add(new ColumnStyle((System.Windows.Forms.SizeType)BlobReader.ReadInt32(11064), BlobReader.ReadSingle(11068)));
            this.dataLULayout.ColumnStyles.Add(new ColumnStyle((System.Windows.Forms.SizeType)BlobReader.ReadInt32(11072), BlobReader.ReadSingle(11076)));
            this.dataLULayout.Controls.Add(this.valRange, BlobReader.ReadInt32(11080), BlobReader.ReadInt32(11084));
            this.dataLULayout.Controls.Add(this.lblValue, BlobReader.ReadInt32(11088), BlobReader.ReadInt32(11092));
            this.dataLULayout.Controls.Add(this.lblText, BlobReader.ReadInt32(11096), BlobReader.ReadInt32(11100));
            this.dataLULayout.Dock = (System.Windows.Forms.DockStyle)BlobReader.ReadInt32(11104);
            this.dataLULayout.GrowStyle = (System.Windows.Forms.TableLayoutPanelGrowStyle)BlobReader.ReadInt32(11108);
            this.dataLULayout.Location = new System.Drawing.Point(BlobReader.ReadInt32(11112), BlobReader.ReadInt32(11116));
            this.dataLULayout.Margin = new Padding(BlobReader.ReadInt32(11120));
            this.dataLULayout.Name = StringResources.ReadString(459);
            this.dataLULayout.RowCount = BlobReader.ReadInt32(11124);
            this.dataLULayout.RowStyles.Add(new RowStyle((System.Windows.Forms.SizeType)BlobReader.ReadInt32(11128), BlobReader.ReadSingle(11132)));
            this.dataLULayout.RowStyles.Add(new RowStyle((System.Windows.Forms.SizeType)BlobReader.ReadInt32(11136), BlobReader.ReadSingle(11140)));
            this.dataLULayout.RowStyles.Add(new RowStyle((System.Windows.Forms.SizeType)BlobReader.ReadInt32(11144), BlobReader.ReadSingle(11148)));
            this.dataLULayout.RowStyles.Add(new RowStyle((System.Windows.Forms.SizeType)BlobReader.ReadInt32(11152), BlobReader.ReadSingle(11156)));
            this.dataLULayout.Size = new System.Drawing.Size(BlobReader.ReadInt32(11160), BlobReader.ReadInt32(11164));
            this.dataLULayout.TabIndex = BlobReader.ReadInt32(11168);
            this.dataLULayout.MouseClick += new System.Windows.Forms.MouseEventHandler(this.GaugeMouseClick);
            this.valRange.BackColor = System.Drawing.Color.Black;
            this.valRange.BorderStyle = (System.Windows.Forms.BorderStyle)BlobReader.ReadInt32(11172);
            this.valRange.AccentColor = System.Drawing.Color.Lime;
            this.valRange.Dock = (System.Windows.Forms.DockStyle)BlobReader.ReadInt32(11176);
            this.valRange.GradientStart = System.Drawing.Color.White;
            this.valRange.GradientEnd = System.Drawing.Color.Gray;
            this.valRange.Font = new System.Drawing.Font(StringResources.ReadString(78), BlobReader.ReadSingle(11180), (System.Drawing.FontStyle)BlobReader.ReadInt32(11184), (System.Drawing.GraphicsUnit)BlobReader.ReadInt32(11188), (byte)BlobReader.ReadInt32(11192));
            this.valRange.ForeColor = System.Drawing.Color.White;
            this.valRange.HighlightColor = System.Drawing.Color.Yellow;
            this.valRange.Location = new System.Drawing.Point(BlobReader.ReadInt32(11196), BlobReader.ReadInt32(11200));
            this.valRange.Margin = new Padding(BlobReader.ReadInt32(11204));
            this.valRange.Name = StringResources.ReadString(150);
            this.valRange.NeedleColor = System.Drawing.Color.Gray;
            this.dataLULayout.SetRowSpan(this.valRange, BlobReader.ReadInt32(11208));
            this.valRange.ShowTicks = (BlobReader.ReadInt32(11212) != 0);
            this.valRange.Size = new System.Drawing.Size(BlobReader.ReadInt32(11216), BlobReader.ReadInt32(11220));
            this.valRange.TabIndex = BlobReader.ReadInt32(11224);
            this.valRange.Text = StringResources.ReadString(3889);
            this.valRange.TextAlign = (System.Windows.Forms.HorizontalAlignment)BlobReader.ReadInt32(11228);
            this.valRange.TextChanged += new EventHandler(this.ValueTextChanged);
            this.valRange.MouseDown += new System.Windows.Forms.MouseEventHandler(this.GaugeMouseClick);
            this.lblValue.AutoSize = (BlobReader.ReadInt32(11232) != 0);
            this.lblValue.Dock = (System.Windows.Forms.DockStyle)BlobReader.ReadInt32(11236);
            this.lblValue.ForeColor = System.Drawing.Color.White;
            this.lblValue.Location = new System.Drawing.Point(BlobReader.ReadInt32(11240), BlobReader.ReadInt32(11244));
            this.lblValue.Name = StringResources.ReadString(119);
            this.lblValue.Size = new System.Drawing.Size(BlobReader.ReadInt32(11248), BlobReader.ReadInt32(11252));
            this.lblValue.TabIndex = BlobReader.ReadInt32(11256);
            this.lblValue.Text = StringResources.ReadString(3324);
            this.lblText.Anchor = (System.Windows.Forms.AnchorStyles)BlobReader.ReadInt32(11260);
            this.dataLULayout.SetColumnSpan(this.lblText, BlobReader.ReadInt32(11264));
            this.lblText.Font = new System.Drawing.Font(StringResources.ReadString(78), BlobReader.ReadSingle(11268), (System.Drawing.FontStyle)BlobReader.ReadInt32(11272), (System.Drawing.GraphicsUnit)BlobReader.ReadInt32(11276), (byte)BlobReader.ReadInt32(11280));
            this.lblText.ForeColor = System.Drawing.Color.White;
            this.lblText.Location = new System.Drawing.Point(BlobReader.ReadInt32(11284), BlobReader.ReadInt32(11288));
            this.lblText.Margin = new Padding(BlobReader.ReadInt32(11292));
            this.lblText.Name = StringResources.ReadString(3343);
            this.dataLULayout.SetRowSpan(this.lblText, BlobReader.ReadInt32(11296));
            this.lblText.Size = new System.Drawing.Size(BlobReader.ReadInt32(11300), BlobReader.ReadInt32(11304));
            this.lblText.TabIndex = BlobReader.ReadInt32(11308);
            this.lblText.Text = StringResources.ReadString(3372);
            this.lblText.TextAlign = (System.Drawing.ContentAlignment)BlobReader.ReadInt32(11312);
            this.AutoScaleDimensions = new System.Drawing.SizeF(BlobReader.ReadSingle(11316), BlobReader.ReadSingle(11320));
            this.AutoScaleMode = (System.Windows.Forms.AutoScaleMode)BlobReader.ReadInt32(11324);
            this.BackColor = System.Drawing.SystemColors.Control;
            this.BackgroundImageLayout = (System.Windows.Forms.ImageLayout)BlobReader.ReadInt32(11328);
            this.Controls.Add(this.dataLU);
            this.Name = StringResources.ReadString(3902);
            this.Size = new System.Drawing.Size(BlobReader.ReadInt32(11332), BlobReader.ReadInt32(11336));
            this.dataLU.ResumeLayout(BlobReader.ReadInt32(11340) != 0);
            this.dataLULayout.ResumeLayout(BlobReader.ReadInt32(11344) != 0);
            this.dataLULayout.PerformLayout();
            this.ResumeLayout(BlobReader.ReadInt32(11348) != 0);
        }
    }
}
