/*
 * A user control that shows a caption label and a value text box inside a framed panel and table,
 * and keeps a PrintController.ReportKind state that drives its look. Layout values come from
 * BlobReader and control names and texts from StringResources during InitializeComponent. Clicks
 * on the panel or the table go to OnSurfaceMouse, which can move the state from one value to
 * another while the text box is editable. Each change of state, the Checked override or a mouse
 * click calls RefreshAppearance, and StateChanged subscribers are called only from OnCaptionEvent.
 */
namespace App.Controls
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    
    
    public sealed partial class InlineEditor : UserControl
    {
        
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.Panel framePanel;

        private System.Windows.Forms.TableLayoutPanel layoutTable;

        private System.Windows.Forms.TextBox valueTextBox;

        private System.Windows.Forms.Label captionLabel;

        private bool checkedOverride;

        /// <summary>
        /// Backing delegate for the StateChanged event; the synchronized accessors combine and
        /// remove handlers on it, and OnCaptionEvent calls it directly.
        /// </summary>
        private System.EventHandler stateChanged;

        private PrintController printController = new PrintController();

        private Color backgroundColor = SystemColors.ControlText;

        private Color activeColor = Color.WhiteSmoke;

        private Color inactiveColor = SystemColors.ControlText;

        /// <summary>
        /// The starting state is an int from BlobReader cast to the enum, and a cast like this
        /// keeps any int, including one that matches no named member.
        /// </summary>
        private PrintController.ReportKind state = ((PrintController.ReportKind)(BlobReader.ReadInt32(14280)));

        public InlineEditor()
        {
            this.InitializeComponent();
            // This replaces the Placeholder image that InitializeComponent assigned, so it must
            // run after that call or the designer image would stay.
            this.framePanel.BackgroundImage = FrameSetEight3.Frame;
            // Attaching an empty handler first means stateChanged is never null from here on, so
            // OnCaptionEvent can invoke it without a null check. Removing this line would let that
            // call throw when no one has subscribed.
            this.stateChanged += new System.EventHandler(this.OnStateChangedNoOp);
            // Runs after InitializeComponent, so the child controls exist when the appearance is
            // refreshed.
            this.RefreshAppearance();
        }
        
        /// <summary>
        /// Only the designer container is disposed here; the child controls go through
        /// base.Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if ((this.components != null))
                {
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        
        /// <summary>
        /// Builds the tree: this control holds framePanel, which holds layoutTable, which holds the
        /// caption and the value box. The SuspendLayout and ResumeLayout pairs hold back layout
        /// until every property is set, so layout runs once at the end rather than after each
        /// assignment.
        /// </summary>
        private void InitializeComponent()
        {
            this.framePanel = new System.Windows.Forms.Panel();
            this.layoutTable = new System.Windows.Forms.TableLayoutPanel();
            this.captionLabel = new System.Windows.Forms.Label();
            this.valueTextBox = new System.Windows.Forms.TextBox();
            this.framePanel.SuspendLayout();
            this.layoutTable.SuspendLayout();
            this.SuspendLayout();
            // 
            // framePanel
            // 
            this.framePanel.BackColor = Color.White;
            this.framePanel.BackgroundImage = Properties.Resources.Placeholder;
            this.framePanel.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(BlobReader.ReadInt32(13896)));
            this.framePanel.Controls.Add(this.layoutTable);
            this.framePanel.Dock = ((System.Windows.Forms.DockStyle)(BlobReader.ReadInt32(13900)));
            this.framePanel.Location = new System.Drawing.Point(BlobReader.ReadInt32(13904), BlobReader.ReadInt32(13908));
            this.framePanel.Name = StringResources.ReadString(440);
            this.framePanel.Size = new System.Drawing.Size(BlobReader.ReadInt32(13912), BlobReader.ReadInt32(13916));
            this.framePanel.TabIndex = BlobReader.ReadInt32(13920);
            this.framePanel.MouseClick += new System.Windows.Forms.MouseEventHandler(this.OnSurfaceMouse);
            // 
            // layoutTable
            // 
            this.layoutTable.AutoSizeMode = ((System.Windows.Forms.AutoSizeMode)(BlobReader.ReadInt32(13924)));
            this.layoutTable.BackColor = Color.Gainsboro;
            this.layoutTable.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(BlobReader.ReadInt32(13928)));
            this.layoutTable.ColumnCount = BlobReader.ReadInt32(13932);
            this.layoutTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(((System.Windows.Forms.SizeType)(BlobReader.ReadInt32(13936))), BlobReader.ReadSingle(13940)));
            this.layoutTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(((System.Windows.Forms.SizeType)(BlobReader.ReadInt32(13944))), BlobReader.ReadSingle(13948)));
            this.layoutTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(((System.Windows.Forms.SizeType)(BlobReader.ReadInt32(13952))), BlobReader.ReadSingle(13956)));
            this.layoutTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(((System.Windows.Forms.SizeType)(BlobReader.ReadInt32(13960))), BlobReader.ReadSingle(13964)));
            this.layoutTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(((System.Windows.Forms.SizeType)(BlobReader.ReadInt32(13968))), BlobReader.ReadSingle(13972)));
            this.layoutTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(((System.Windows.Forms.SizeType)(BlobReader.ReadInt32(13976))), BlobReader.ReadSingle(13980)));
            this.layoutTable.Controls.Add(this.captionLabel, BlobReader.ReadInt32(13984), BlobReader.ReadInt32(13988));
            this.layoutTable.Controls.Add(this.valueTextBox, BlobReader.ReadInt32(13992), BlobReader.ReadInt32(13996));
            this.layoutTable.Dock = ((System.Windows.Forms.DockStyle)(BlobReader.ReadInt32(14000)));
            this.layoutTable.GrowStyle = ((System.Windows.Forms.TableLayoutPanelGrowStyle)(BlobReader.ReadInt32(14004)));
            this.layoutTable.Location = new System.Drawing.Point(BlobReader.ReadInt32(14008), BlobReader.ReadInt32(14012));
            this.layoutTable.Margin = new System.Windows.Forms.Padding(BlobReader.ReadInt32(14016));
            this.layoutTable.Name = StringResources.ReadString(459);
            this.layoutTable.RowCount = BlobReader.ReadInt32(14020);
            this.layoutTable.RowStyles.Add(new System.Windows.Forms.RowStyle(((System.Windows.Forms.SizeType)(BlobReader.ReadInt32(14024))), BlobReader.ReadSingle(14028)));
            this.layoutTable.RowStyles.Add(new System.Windows.Forms.RowStyle(((System.Windows.Forms.SizeType)(BlobReader.ReadInt32(14032))), BlobReader.ReadSingle(14036)));
            this.layoutTable.RowStyles.Add(new System.Windows.Forms.RowStyle(((System.Windows.Forms.SizeType)(BlobReader.ReadInt32(14040))), BlobReader.ReadSingle(14044)));
            this.layoutTable.RowStyles.Add(new System.Windows.Forms.RowStyle(((System.Windows.Forms.SizeType)(BlobReader.ReadInt32(14048))), BlobReader.ReadSingle(14052)));
            this.layoutTable.RowStyles.Add(new System.Windows.Forms.RowStyle(((System.Windows.Forms.SizeType)(BlobReader.ReadInt32(14056))), BlobReader.ReadSingle(14060)));
            this.layoutTable.RowStyles.Add(new System.Windows.Forms.RowStyle(((System.Windows.Forms.SizeType)(BlobReader.ReadInt32(14064))), BlobReader.ReadSingle(14068)));
            this.layoutTable.Size = new System.Drawing.Size(BlobReader.ReadInt32(14072), BlobReader.ReadInt32(14076));
            this.layoutTable.TabIndex = BlobReader.ReadInt32(14080);
            this.layoutTable.MouseClick += new System.Windows.Forms.MouseEventHandler(this.OnSurfaceMouse);
            // 
            // captionLabel
            // 
            this.captionLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(BlobReader.ReadInt32(14084)));
            this.captionLabel.Font = new System.Drawing.Font(StringResources.ReadString(78), BlobReader.ReadSingle(14088), ((System.Drawing.FontStyle)(BlobReader.ReadInt32(14092))), ((System.Drawing.GraphicsUnit)(BlobReader.ReadInt32(14096))), ((byte)(BlobReader.ReadInt32(14100))));
            this.captionLabel.ForeColor = SystemColors.ControlText;
            this.captionLabel.Location = new System.Drawing.Point(BlobReader.ReadInt32(14104), BlobReader.ReadInt32(14108));
            this.captionLabel.Margin = new System.Windows.Forms.Padding(BlobReader.ReadInt32(14112));
            this.captionLabel.Name = StringResources.ReadString(3343);
            this.layoutTable.SetRowSpan(this.captionLabel, BlobReader.ReadInt32(14116));
            this.captionLabel.Size = new System.Drawing.Size(BlobReader.ReadInt32(14120), BlobReader.ReadInt32(14124));
            this.captionLabel.TabIndex = BlobReader.ReadInt32(14128);
            this.captionLabel.Text = StringResources.ReadString(3372);
            this.captionLabel.TextAlign = ((System.Drawing.ContentAlignment)(BlobReader.ReadInt32(14132)));
            // 
            // valueTextBox
            // 
            this.valueTextBox.BorderStyle = ((System.Windows.Forms.BorderStyle)(BlobReader.ReadInt32(14136)));
            this.valueTextBox.Dock = ((System.Windows.Forms.DockStyle)(BlobReader.ReadInt32(14140)));
            this.valueTextBox.Font = new System.Drawing.Font(StringResources.ReadString(78), BlobReader.ReadSingle(14144), ((System.Drawing.FontStyle)(BlobReader.ReadInt32(14148))), ((System.Drawing.GraphicsUnit)(BlobReader.ReadInt32(14152))), ((byte)(BlobReader.ReadInt32(14156))));
            this.valueTextBox.ForeColor = SystemColors.ControlText;
            this.valueTextBox.Location = new System.Drawing.Point(BlobReader.ReadInt32(14160), BlobReader.ReadInt32(14164));
            this.valueTextBox.Margin = new System.Windows.Forms.Padding(BlobReader.ReadInt32(14168), BlobReader.ReadInt32(14172), BlobReader.ReadInt32(14176), BlobReader.ReadInt32(14180));
            this.valueTextBox.Name = StringResources.ReadString(4633);
            this.layoutTable.SetRowSpan(this.valueTextBox, BlobReader.ReadInt32(14184));
            this.valueTextBox.Size = new System.Drawing.Size(BlobReader.ReadInt32(14188), BlobReader.ReadInt32(14192));
            this.valueTextBox.TabIndex = BlobReader.ReadInt32(14196);
            this.valueTextBox.Text = StringResources.ReadString(4648);
            this.valueTextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(BlobReader.ReadInt32(14200)));
            // 
            // InlineEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(BlobReader.ReadSingle(14204), BlobReader.ReadSingle(14208));
            this.AutoScaleMode = ((System.Windows.Forms.AutoScaleMode)(BlobReader.ReadInt32(14212)));
            this.BackColor = SystemColors.Control;
            this.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(BlobReader.ReadInt32(14216)));
            this.Controls.Add(this.framePanel);
            this.Name = StringResources.ReadString(4689);
            this.Size = new System.Drawing.Size(BlobReader.ReadInt32(14220), BlobReader.ReadInt32(14224));
            this.framePanel.ResumeLayout((BlobReader.ReadInt32(14228) != 0));
            this.layoutTable.ResumeLayout((BlobReader.ReadInt32(14232) != 0));
            this.layoutTable.PerformLayout();
            this.ResumeLayout((BlobReader.ReadInt32(14236) != 0));
        }
        
        /// <summary>
        /// Subscribers are called only when OnCaptionEvent runs; changing State, Checked or the
        /// text does not call them.
        /// </summary>
        [System.ComponentModel.Category("Action")]
        public event System.EventHandler StateChanged {
            // Synchronized accessors serialize subscribe and unsubscribe, so concurrent adds and
            // removes do not lose a handler through the Combine/Remove read-modify-write.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.stateChanged = ((System.EventHandler)(System.Delegate.Combine(this.stateChanged, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.stateChanged = ((System.EventHandler)(System.Delegate.Remove(this.stateChanged, value)));
            }
        }
        
        [System.ComponentModel.Category("Appearance")]
        public PrintController.ReportKind State {
            get {
                return this.state;
            }
            set {
                // Assigning State does not raise StateChanged; only OnCaptionEvent invokes the
                // handlers.
                this.state = value;
                this.RefreshAppearance();
            }
        }
        
        /// <summary>
        /// The setter only stores the color and does not call RefreshAppearance, so a new color
        /// shows only at the next refresh.
        /// </summary>
        [System.ComponentModel.Category("Appearance")]
        public Color ActiveColor {
            get {
                return this.activeColor;
            }
            set {
                this.activeColor = value;
            }
        }
        
        [System.ComponentModel.Category("Appearance")]
        public Color BackgroundColor {
            get {
                return this.backgroundColor;
            }
            set {
                this.backgroundColor = value;
            }
        }

        /// <summary>
        /// Checked depends on checkedOverride: while the override is false, the result comes from
        /// comparing state with a value read from BlobReader.
        /// </summary>
        [System.ComponentModel.Category("Behavior")]
        public bool Checked {
            get {
                // When checkedOverride is false, Checked follows the current state; once it is set
                // true, the getter returns a fixed value read from BlobReader and ignores state.
                if ((this.checkedOverride == false))
                {
                    return ((int)(this.state) == BlobReader.ReadInt32(14240));
                }
                return (BlobReader.ReadInt32(14244) != 0);
            }
            set {
                // Setting Checked only stores the override flag; it never changes state, and it
                // raises no StateChanged notification.
                this.checkedOverride = value;
                this.RefreshAppearance();
            }
        }
        
        /// <summary>
        /// Reads and writes the label's Text directly, so nothing is stored here and the designer
        /// default from StringResources stays until it is assigned.
        /// </summary>
        [System.ComponentModel.Category("Design")]
        public string CaptionText {
            get {
                return this.captionLabel.Text;
            }
            set {
                this.captionLabel.Text = value;
            }
        }
        
        [System.ComponentModel.Category("Design")]
        public string ValueText {
            get {
                return this.valueTextBox.Text;
            }
            set {
                this.valueTextBox.Text = value;
            }
        }
        
        [System.ComponentModel.Bindable(true)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Always)]
        [System.ComponentModel.Description("Gets or sets the font to use for the text display (if used).")]
        [System.ComponentModel.Category("Appearance")]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public override System.Drawing.Font Font {
            get {
                return base.Font;
            }
            set {
                base.Font = value;
                // Forwards the font to the value box as well; the caption keeps the font set in
                // InitializeComponent.
                this.valueTextBox.Font = value;
            }
        }
        
        /// <summary>
        /// Handles clicks from framePanel and layoutTable. A click changes state only when state
        /// equals one value read from BlobReader and the value box is editable; then state becomes
        /// a second BlobReader value, and RefreshAppearance runs twice on that click.
        /// </summary>
        private void OnSurfaceMouse(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (((int)(this.state) == BlobReader.ReadInt32(14248)))
            {
                // The state switches only when StateHolder81 returns false for the value box, so a
                // click leaves the state as it is in the other case.
                if ((this.valueTextBox.ReadOnly == false))
                {
                    this.state = ((PrintController.ReportKind)(BlobReader.ReadInt32(14252)));
                    this.RefreshAppearance();
                }
            }
            // The appearance is refreshed on every mouse event, even when the state is unchanged.
            this.RefreshAppearance();
        }
        
        /// <summary>
        /// Focus moves to the caption before the refresh. Handlers receive a new EventArgs object
        /// as the sender and EventArgs.Empty as the event data, not this control.
        /// </summary>
        private void OnCaptionEvent(object sender, System.EventArgs e)
        {
            this.captionLabel.Focus();
            this.RefreshAppearance();
            // The notification is raised after the caption and appearance are updated, so handlers
            // see the refreshed control.
            this.stateChanged(new EventArgs(), EventArgs.Empty);
        }
        
        /// <summary>
        /// Does nothing; its only job is to keep stateChanged from being null.
        /// </summary>
        private void OnStateChangedNoOp(object sender, System.EventArgs e)
        {
        }
        
        /// <summary>
        /// The values are set explicitly, so casting 0 through 3 from int gives Off, On, Mixed and
        /// Unset; any other int cast to this enum matches no named member.
        /// </summary>
        public enum ToggleKind : int
        {
            
            Off = 0,
            
            On = 1,
            
            Mixed = 2,
            
            Unset = 3,
        }
    }
}
