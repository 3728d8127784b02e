/*
 * A composite user control shows a value display, a framed image panel, an id label and a caption,
 * and starts a print report through its own PrintController when clicked. The state field drives
 * the visuals: UpdateState maps it to the tab stop, the display's Preview flag, the caption colour
 * and the frames of two panels. A mouse-down moves None to Print and calls Print. The controller's
 * Completed event and any value change in the display both move state to Preview, and a value
 * change also raises Toggled. Most public properties forward to the display's settings or to the
 * controller, and some refresh afterwards.
 */
namespace App.Controls {
    public sealed class ImageToggle : System.Windows.Forms.UserControl {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel backPanel;
        private System.Windows.Forms.TableLayoutPanel layout;
        private System.Windows.Forms.Panel modePanel;
        private System.Windows.Forms.Label idLabel;
        private System.Windows.Forms.Label textLabel;
        private DisplayOptions potDisplay;
        private System.Windows.Forms.TextBox textBox;
        /// <summary>
        /// Frame images indexed by (int)state; replaced only through Images, and only with a
        /// non-null array.
        /// </summary>
        private System.Drawing.Image[] images;
        private bool autoRepeat;
        /// <summary>
        /// Caption passed to every Print call, translated once in the constructor.
        /// </summary>
        private string printCaption;
        private System.EventHandler toggled;

        private PrintController printController = new PrintController();
        /// <summary>
        /// Kept here and forwarded to the controller only when ScaleFactor is set.
        /// </summary>
        private double scaleFactor = 0.002;
        /// <summary>
        /// Caption colour for every non-None state except Export.
        /// </summary>
        private System.Drawing.Color fallbackColor = System.Drawing.SystemColors.ControlText;
        /// <summary>
        /// Starts at None, which is the only state in which a click starts a report.
        /// </summary>
        private PrintController.ReportKind state = PrintController.ReportKind.None;

        /// <summary>
        /// The default image sets must be assigned before UpdateState, which indexes them by state.
        /// </summary>
        public ImageToggle() {
            // Must run first, because the lines below write to panels it creates.
            InitializeComponent();
            images = FrameSetTwo.Frames;
            // These Base images show only briefly: UpdateState below replaces both panels'
            // backgrounds with the frames for the current state.
            modePanel.BackgroundImage = FrameSetTwo.Base;
            backPanel.BackgroundImage = StatusIcons9.Base;
            printCaption = TextResources.Translate("PrintCaption");
            // Hooked before any click can start a report, so completion always moves the control
            // to Ready.
            printController.Completed += new PrintController.CompletedHandler(OnPrintCompleted);
            UpdateState();
            // Ensures the toggled delegate is never null even when no listener is attached.
            toggled += new System.EventHandler(OnToggledDefault);
        }

        protected override void Dispose(bool disposing) {
            // Child controls are released by the base class; only the designer container is
            // disposed here, and only on an explicit dispose.
            if (disposing && (components!=null)) components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the tree control &gt; backPanel &gt; layout. The layout holds potDisplay at
        /// (0,0), modePanel at (0,1), idLabel at (1,1) and textLabel at (0,2) spanning two columns,
        /// and modePanel hosts textBox. Every child except idLabel and textBox shares the
        /// OnControlMouseDown handler. Layout stays suspended until all properties are set.
        /// </summary>
        private void InitializeComponent() {
            backPanel = new System.Windows.Forms.Panel();
            layout = new System.Windows.Forms.TableLayoutPanel();
            modePanel = new System.Windows.Forms.Panel();
            idLabel = new System.Windows.Forms.Label();
            textLabel = new System.Windows.Forms.Label();
            potDisplay = new DisplayOptions();
            textBox = new System.Windows.Forms.TextBox();

            backPanel.SuspendLayout();
            layout.SuspendLayout();
            modePanel.SuspendLayout();
            SuspendLayout();

            backPanel.BackColor=System.Drawing.SystemColors.Control;
            backPanel.BackgroundImageLayout=System.Windows.Forms.ImageLayout.Stretch;
            backPanel.Controls.Add(layout);
            backPanel.Dock=System.Windows.Forms.DockStyle.Fill;
            backPanel.Location=new System.Drawing.Point(0, 0);
            backPanel.Name="oBack";
            backPanel.Size=new System.Drawing.Size(182, 55);
            backPanel.TabIndex=0;
            backPanel.MouseDown+=new System.Windows.Forms.MouseEventHandler(OnControlMouseDown);

            layout.AutoSizeMode=System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            layout.BackColor=System.Drawing.Color.Transparent;
            layout.BackgroundImageLayout=System.Windows.Forms.ImageLayout.Zoom;
            layout.ColumnCount=2;
            layout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 70F));
            layout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            layout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            layout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            layout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            layout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            layout.Controls.Add(potDisplay, 0, 0);
            layout.Controls.Add(modePanel, 0, 1);
            layout.Controls.Add(idLabel, 1, 1);
            layout.Controls.Add(textLabel, 0, 2);
            layout.Dock=System.Windows.Forms.DockStyle.Fill;
            layout.GrowStyle=System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            layout.Location=new System.Drawing.Point(0, 0);
            layout.Margin=new System.Windows.Forms.Padding(2, 2, 2, 2);
            layout.Name="oLay";
            layout.RowCount=3;
            layout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            layout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            layout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            layout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            layout.Size=new System.Drawing.Size(182, 55);
            layout.TabIndex=1;
            layout.MouseDown+=new System.Windows.Forms.MouseEventHandler(OnControlMouseDown);

            modePanel.AutoSizeMode=System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            modePanel.BackgroundImageLayout=System.Windows.Forms.ImageLayout.Zoom;
            modePanel.Controls.Add(textBox);
            modePanel.Dock=System.Windows.Forms.DockStyle.Fill;
            modePanel.Location=new System.Drawing.Point(2, 29);
            modePanel.Margin=new System.Windows.Forms.Padding(2, 2, 2, 2);
            modePanel.Name="oMode";
            layout.SetRowSpan(modePanel, 1);
            modePanel.Size=new System.Drawing.Size(126, 133);
            modePanel.TabIndex=0;
            modePanel.Paint+=new System.Windows.Forms.PaintEventHandler(OnModePanelPaint);
            modePanel.MouseDown+=new System.Windows.Forms.MouseEventHandler(OnControlMouseDown);

            idLabel.AutoSize=true;
            idLabel.Location=new System.Drawing.Point(132, 29);
            idLabel.Name="oIDso";
            idLabel.Size=new System.Drawing.Size(48, 60);
            idLabel.TabIndex=0;
            idLabel.Text="oIDso";

            textLabel.AutoSize=true;
            layout.SetColumnSpan(textLabel, 2);
            textLabel.Dock=System.Windows.Forms.DockStyle.Fill;
            textLabel.Location=new System.Drawing.Point(2, 166);
            textLabel.Name="oTxt";
            textLabel.Size=new System.Drawing.Size(178, 35);
            textLabel.TabIndex=0;
            textLabel.Text="Text";
            textLabel.MouseDown+=new System.Windows.Forms.MouseEventHandler(OnControlMouseDown);

            potDisplay.AutoSize=true;
            potDisplay.BackColor=System.Drawing.SystemColors.Control;
            potDisplay.BorderStyle=System.Windows.Forms.BorderStyle.None;
            layout.SetColumnSpan(potDisplay, 1);
            potDisplay.CheckedColor=System.Drawing.Color.Orange;
            potDisplay.Dock=System.Windows.Forms.DockStyle.Fill;
            potDisplay.ShadowColor=System.Drawing.SystemColors.ControlText;
            potDisplay.GlowColor=System.Drawing.Color.Black;
            potDisplay.Font=new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            potDisplay.ForeColor=System.Drawing.SystemColors.ControlText;
            potDisplay.BorderColor=System.Drawing.Color.Gray;
            potDisplay.Location=new System.Drawing.Point(2, 2);
            potDisplay.Margin=new System.Windows.Forms.Padding(2, 2, 2, 2);
            potDisplay.Name="oPot";
            potDisplay.TextColor=System.Drawing.Color.Black;
            layout.SetRowSpan(potDisplay, 1);
            potDisplay.Rounded=false;
            potDisplay.Size=new System.Drawing.Size(126, 22);
            potDisplay.TabIndex=0;
            potDisplay.Text="";
            potDisplay.TextAlign=System.Windows.Forms.HorizontalAlignment.Left;
            potDisplay.ValueChanged+=new System.EventHandler(OnDisplayValueChanged);
            potDisplay.MouseDown+=new System.Windows.Forms.MouseEventHandler(OnControlMouseDown);

            textBox.Font=new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            textBox.Location=new System.Drawing.Point(0, 0);
            textBox.Name="oText";
            textBox.Size=new System.Drawing.Size(104, 16);
            textBox.TabIndex=0;

            AutoScaleDimensions=new System.Drawing.SizeF(7F, 16F);
            AutoScaleMode=System.Windows.Forms.AutoScaleMode.Font;
            BackColor=System.Drawing.SystemColors.ControlDark;
            BackgroundImageLayout=System.Windows.Forms.ImageLayout.None;
            Controls.Add(backPanel);
            Name="ThunUI";
            Size=new System.Drawing.Size(182, 55);

            backPanel.ResumeLayout(false);
            layout.ResumeLayout(false);
            layout.PerformLayout();
            modePanel.ResumeLayout(false);
            modePanel.PerformLayout();
            ResumeLayout(false);

        }

        /// <summary>
        /// Listeners are added to the toggled field, which also always holds the private default
        /// handler.
        /// </summary>
        [System.ComponentModel.Category("Action")] public event System.EventHandler Toggled {add {toggled+=value;}remove {toggled-=value;}}
        public PrintController Printer {get {return printController;}}
        /// <summary>
        /// Null is ignored and the previous images stay. Each new set is also handed to the print
        /// controller before the visuals refresh.
        /// </summary>
        [System.ComponentModel.Category("Appearance")] public System.Drawing.Image[] Images {get {return images;} set{if(value!=null){images=value;printController.ProcessBitmaps(images);UpdateState();}}}
        /// <summary>
        /// Any set, even to the current value, runs UpdateState. Setting None lets the next click
        /// start a report again.
        /// </summary>
        [System.ComponentModel.Category("Appearance")] public PrintController.ReportKind State {get {return state;} set {state = value; UpdateState();}}
        /// <summary>
        /// The width lives in the display's settings; the refresh only re-applies state visuals.
        /// </summary>
        [System.ComponentModel.Category("Design")] public int BorderWidth {get {return potDisplay.Settings.BorderWidth;} set {potDisplay.Settings.BorderWidth = value; UpdateState();}}
        /// <summary>
        /// Kept in step with the print controller, so set here rather than on Printer directly.
        /// </summary>
        [System.ComponentModel.Category("Design")] public bool AutoRepeat {get {return autoRepeat;} set {autoRepeat = value; printController.PromptForSettings = autoRepeat;}}
        /// <summary>
        /// The new value reaches the controller immediately, as Factor.
        /// </summary>
        [System.ComponentModel.Category("Design")] public double ScaleFactor {get {return scaleFactor;} set {scaleFactor = value; printController.Factor = scaleFactor;}}
        [System.ComponentModel.Category("Appearance")] public bool Active {get {return potDisplay.Settings.IsActive;} set {potDisplay.Settings.IsActive = value;}}
        [System.ComponentModel.Category("Appearance")] public System.Drawing.Color TextColor {get {return potDisplay.TextColor;} set {potDisplay.TextColor = value;}}
        [System.ComponentModel.Category("Appearance")] public System.Drawing.Color BorderColor {get {return potDisplay.BorderColor;} set {potDisplay.BorderColor = value;}}
        [System.ComponentModel.Category("Appearance")] public System.Drawing.Color ShadowColor {get {return potDisplay.ShadowColor;} set {potDisplay.ShadowColor = value; UpdateState();}}
        [System.ComponentModel.Category("Appearance")] public System.Drawing.Color GlowColor {get {return potDisplay.GlowColor;} set {potDisplay.GlowColor = value; UpdateState();}}
        [System.ComponentModel.Category("Appearance")] public System.Drawing.Color CheckedColor {get {return potDisplay.CheckedColor;} set {potDisplay.CheckedColor = value; UpdateState();}}

        [System.ComponentModel.Category("Appearance")] public System.Drawing.Color FallbackColor {
            get {return fallbackColor;}
            // No refresh here: the new colour appears at the next UpdateState whose state is
            // neither None nor Export.
            set {fallbackColor = value;}}

        [System.ComponentModel.Category("Behavior")] public bool ReadOnly {get {return potDisplay.Settings.IsReadOnly;} set {potDisplay.Settings.IsReadOnly = value;}}
        [System.ComponentModel.Category("Behavior")] public bool Enlarged {get {return potDisplay.Settings.Enlarged;} set {potDisplay.Settings.Enlarged = value;}}
        [System.ComponentModel.Category("Behavior")] public bool Bordered {get {return potDisplay.Settings.Bordered;} set {potDisplay.Settings.Bordered = value;}}
        [System.ComponentModel.Category("Behavior")] public bool Rounded {get {return potDisplay.Rounded;} set {potDisplay.Rounded = value;}}
        [System.ComponentModel.Category("Behavior")] public bool Shadowed {get {return potDisplay.Settings.HasShadow;} set {potDisplay.Settings.HasShadow = value;}}
        [System.ComponentModel.Category("Behavior")] public bool Pressed {get {return potDisplay.Settings.Preview;} set {potDisplay.Settings.Preview = value;}}
        [System.ComponentModel.Category("Behavior")] public bool Highlighted {get {return potDisplay.Settings.Highlighted;} set {potDisplay.Settings.Highlighted = value;}}
        /// <summary>
        /// Each get builds a new Range from the settings. The setter writes Min and then Max
        /// without comparing them.
        /// </summary>
        [System.ComponentModel.Category("Limits")] public Range<double> Range {get {return new Range<double>(potDisplay.Settings.Minimum, potDisplay.Settings.Maximum);} set {potDisplay.Settings.Minimum = value.Min; potDisplay.Settings.Maximum = value.Max; UpdateState();}}
        /// <summary>
        /// Expects exactly one colon, as "value:caption". Other input leaves both parts unchanged
        /// but still refreshes the state; the caption half goes through translation, so the getter
        /// may not return what was set.
        /// </summary>
        [System.ComponentModel.Category("Appearance")] public string LabelText {get {return string.Concat(potDisplay.Text, ":", textLabel.Text);} set {try {try {string s = value; string[] parts; char[] charr = new char[1]; charr[0] = ':'; parts = s.Split(charr);if (parts.Length == 2) {potDisplay.Text = parts[0]; textLabel.Text = TextResources.Translate(parts[1]);}} catch {}} finally {UpdateState();}}}
        /// <summary>
        /// Text that fails to parse reads as 0, e.g. an empty display or "abc". The setter formats
        /// with the current culture and so does the parse.
        /// </summary>
        [System.ComponentModel.Category("Appearance")] public double Amount {get {double d; return double.TryParse(potDisplay.Text, out d) ? d : 0;} set {potDisplay.Text = value.ToString(); UpdateState();}}
        /// <summary>
        /// Sets the caption as given, without the translation LabelText applies.
        /// </summary>
        [System.ComponentModel.Category("Appearance")] public string BottomText {get {return textLabel.Text;} set {textLabel.Text = value;}}

        [System.ComponentModel.Bindable(true), System.ComponentModel.Description("Gets or sets the font to use for the text display (if used)."),
        System.ComponentModel.Category("Appearance"), System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible), System.ComponentModel.Browsable(true), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Always)]
        public override System.Drawing.Font Font {
            get {return base.Font;}
            // The caption is 1.4 times the given size, e.g. 9 pt gives 12.6 pt. A new Font is
            // created on every set.
            set {base.Font = value; potDisplay.Font = value; textLabel.Font = new System.Drawing.Font(value.FontFamily, value.Size * 1.4f);}}

        private void OnModePanelPaint(object e, System.Windows.Forms.PaintEventArgs m) {
            System.Drawing.Bitmap z = modePanel.BackgroundImage as System.Drawing.Bitmap;
            // Makes the colour of the top-left pixel transparent in the background bitmap itself,
            // on each paint. It throws if the background image is null or not a Bitmap.
            z.MakeTransparent(z.GetPixel(0, 0)); }

        /// <summary>
        /// A value change forces Ready, which also stops clicks from starting a report, and then
        /// raises Toggled.
        /// </summary>
        private void OnDisplayValueChanged(object e, System.EventArgs m) {
            // Setting State rather than the field means the visuals are refreshed before any
            // listener runs.
            State = PrintController.ReportKind.Preview; UpdateState();
            // The default handler was added in the constructor, before any external listener, so
            // it runs first.
            if (toggled != null) toggled(this, System.EventArgs.Empty);}

        /// <summary>
        /// Shared by the panels, the caption and the display. A report starts only from Idle and
        /// only when not read-only; any other click just refreshes the visuals.
        /// </summary>
        private void OnControlMouseDown(object e, System.Windows.Forms.MouseEventArgs m) {
            if (state == PrintController.ReportKind.None && !potDisplay.Settings.IsReadOnly) {
                // Set before Print so a second click during the run fails the Idle test and cannot
                // start another report.
                state = PrintController.ReportKind.Print;
                // The field already reads Print here, so a Completed raised during this call would
                // set Preview before the refresh below.
                printController.Print(this, potDisplay, printCaption);
            }
            // Runs on every click, ignored or not, so the frames always match state.
            UpdateState();}

        /// <summary>
        /// Any finished report lands in Ready, not Idle, so later clicks do nothing until State is
        /// set back to Idle.
        /// </summary>
        private void OnPrintCompleted() {state = PrintController.ReportKind.Preview; UpdateState();}

        /// <summary>
        /// Resyncs every visual with the current state. The state value indexes both images and
        /// StatusIcons9.Frames, so each array needs one entry per ReportKind value or this throws
        /// IndexOutOfRangeException. Only non-Idle states touch Preview and the caption colour;
        /// Idle keeps whatever was last set.
        /// </summary>
        private void UpdateState() {
            // Only None keeps the control in the tab order.
            if (state == PrintController.ReportKind.None) TabStop = true;
            else {TabStop = false; potDisplay.Settings.Preview = (state == PrintController.ReportKind.Print); textLabel.ForeColor = (state == PrintController.ReportKind.Export)? potDisplay.CheckedColor : fallbackColor;
            } modePanel.BackgroundImage = images[(int)state];
            // Indexed by the same value as images, so both panels switch frames together.
            backPanel.BackgroundImage = StatusIcons9.Frames[(int)state];}

        private void OnToggledDefault(object e, System.EventArgs m) {}
    }
}
