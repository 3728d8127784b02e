/*
 * A user control that puts a caption label and a ChartPane in a table layout and re-raises their
 * mouse, key, text-change and validation events as its own. Setting Font passes the same font to
 * both child controls.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;


namespace App.Controls
{
    public sealed class PanelControl : UserControl
    {
        private IContainer components;
        private Label lblCaption;
        private TableLayoutPanel tlpMain;
        private ChartPane txtText;

        public PanelControl()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout is suspended on the table and the control while the child controls are set up,
        /// then resumed so layout runs once at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblCaption = new Label();
            this.tlpMain = new TableLayoutPanel();
            this.txtText = new ChartPane();
            this.tlpMain.SuspendLayout();
            this.SuspendLayout();

            this.lblCaption.AutoSize = BlobReader.ReadInt32(624) != 0;
            this.lblCaption.BackColor = Color.Transparent;
            this.lblCaption.Dock = (DockStyle)BlobReader.ReadInt32(628);
            this.lblCaption.Font = new Font(StringResources.ReadString(78), BlobReader.ReadSingle(632), (FontStyle)BlobReader.ReadInt32(636), (GraphicsUnit)BlobReader.ReadInt32(640), (byte)BlobReader.ReadInt32(644));
            this.lblCaption.Location = new Point(BlobReader.ReadInt32(648), BlobReader.ReadInt32(652));
            this.lblCaption.Margin = new Padding(BlobReader.ReadInt32(656), BlobReader.ReadInt32(660), BlobReader.ReadInt32(664), BlobReader.ReadInt32(668));
            this.lblCaption.Name = StringResources.ReadString(119);
            this.lblCaption.Size = new Size(BlobReader.ReadInt32(672), BlobReader.ReadInt32(676));
            this.lblCaption.TabIndex = BlobReader.ReadInt32(680);
            this.lblCaption.Text = StringResources.ReadString(136);
            this.lblCaption.TextAlign = (ContentAlignment)BlobReader.ReadInt32(684);
            this.lblCaption.MouseClick += new MouseEventHandler(this.OnPanelClicked);

            this.tlpMain.AutoSizeMode = (AutoSizeMode)BlobReader.ReadInt32(688);
            this.tlpMain.BackColor = Color.Transparent;
            this.tlpMain.ColumnCount = BlobReader.ReadInt32(692);
            this.tlpMain.ColumnStyles.Add(new ColumnStyle((SizeType)BlobReader.ReadInt32(696), BlobReader.ReadSingle(700)));
            this.tlpMain.ColumnStyles.Add(new ColumnStyle((SizeType)BlobReader.ReadInt32(704), BlobReader.ReadSingle(708)));
            this.tlpMain.ColumnStyles.Add(new ColumnStyle((SizeType)BlobReader.ReadInt32(712), BlobReader.ReadSingle(716)));
            this.tlpMain.ColumnStyles.Add(new ColumnStyle((SizeType)BlobReader.ReadInt32(720), BlobReader.ReadSingle(724)));
            this.tlpMain.ColumnStyles.Add(new ColumnStyle((SizeType)BlobReader.ReadInt32(728), BlobReader.ReadSingle(732)));
            this.tlpMain.Controls.Add(this.lblCaption, BlobReader.ReadInt32(736), BlobReader.ReadInt32(740));
            this.tlpMain.Controls.Add(this.txtText, BlobReader.ReadInt32(744), BlobReader.ReadInt32(748));
            this.tlpMain.Dock = (DockStyle)BlobReader.ReadInt32(752);
            this.tlpMain.GrowStyle = (TableLayoutPanelGrowStyle)BlobReader.ReadInt32(756);
            this.tlpMain.Location = new Point(BlobReader.ReadInt32(760), BlobReader.ReadInt32(764));
            this.tlpMain.Margin = new Padding(BlobReader.ReadInt32(768));
            this.tlpMain.Name = StringResources.ReadString(139);
            this.tlpMain.RowCount = BlobReader.ReadInt32(772);
            this.tlpMain.RowStyles.Add(new RowStyle((SizeType)BlobReader.ReadInt32(776), BlobReader.ReadSingle(780)));
            this.tlpMain.RowStyles.Add(new RowStyle((SizeType)BlobReader.ReadInt32(784), BlobReader.ReadSingle(788)));
            this.tlpMain.RowStyles.Add(new RowStyle((SizeType)BlobReader.ReadInt32(792), BlobReader.ReadSingle(796)));
            this.tlpMain.Size = new Size(BlobReader.ReadInt32(800), BlobReader.ReadInt32(804));
            this.tlpMain.TabIndex = BlobReader.ReadInt32(808);
            this.tlpMain.MouseClick += new MouseEventHandler(this.OnPanelClicked);

            this.txtText.BackColor = SystemColors.Window;
            this.txtText.BorderStyle = (BorderStyle)BlobReader.ReadInt32(812);
            this.txtText.DisabledBackColor = SystemColors.Control;
            this.txtText.Dock = (DockStyle)BlobReader.ReadInt32(816);
            this.txtText.EditForeColor = SystemColors.WindowText;
            this.txtText.FocusBackColor = SystemColors.Info;
            this.txtText.Font = new Font(StringResources.ReadString(78), BlobReader.ReadSingle(820), (FontStyle)BlobReader.ReadInt32(824), (GraphicsUnit)BlobReader.ReadInt32(828), (byte)BlobReader.ReadInt32(832));
            this.txtText.ForeColor = SystemColors.WindowText;
            this.txtText.InvalidBackColor = Color.MistyRose;
            this.txtText.Location = new Point(BlobReader.ReadInt32(836), BlobReader.ReadInt32(840));
            this.txtText.Margin = new Padding(BlobReader.ReadInt32(844));
            this.txtText.Name = StringResources.ReadString(150);
            this.txtText.ReadOnlyBackColor = SystemColors.Info;
            this.txtText.SelectAllOnFocus = BlobReader.ReadInt32(848) != 0;
            this.txtText.Size = new Size(BlobReader.ReadInt32(852), BlobReader.ReadInt32(856));
            this.txtText.TabIndex = BlobReader.ReadInt32(860);
            this.txtText.Text = StringResources.ReadString(167);
            this.txtText.TextAlign = (HorizontalAlignment)BlobReader.ReadInt32(864);
            this.txtText.TextChanged += new EventHandler(this.OnContentChanged);
            this.txtText.KeyDown += new KeyEventHandler(this.OnKeyPressed);
            this.txtText.MouseClick += new MouseEventHandler(this.OnPanelClicked);
            this.txtText.Validating += new CancelEventHandler(this.OnValidating);

            this.AutoScaleDimensions = new SizeF(BlobReader.ReadSingle(868), BlobReader.ReadSingle(872));
            this.AutoScaleMode = (AutoScaleMode)BlobReader.ReadInt32(876);
            this.AutoSizeMode = (AutoSizeMode)BlobReader.ReadInt32(880);
            this.BackColor = Color.Transparent;
            this.Controls.Add(this.tlpMain);
            this.Margin = new Padding(BlobReader.ReadInt32(884));
            this.Name = StringResources.ReadString(182);
            this.Size = new Size(BlobReader.ReadInt32(888), BlobReader.ReadInt32(892));
            base.MouseClick += new MouseEventHandler(this.OnPanelClicked);
            this.tlpMain.ResumeLayout(BlobReader.ReadInt32(896) != 0);
            this.tlpMain.PerformLayout();
            this.ResumeLayout(BlobReader.ReadInt32(900) != 0);
        }

        public ChartPane TextPane
        {
            get {return txtText;}
            set {txtText = value;}
        }

        public Label LabelCaption
        {
            get {return lblCaption;}
            set {lblCaption = value;}
        }

        public event CancelEventHandler Validating;
        /// <summary>
        /// These hide the inherited Control events of the same names, while base.MouseClick in
        /// InitializeComponent still wires the inherited one.
        /// </summary>
        public event MouseEventHandler MouseClick;
        public event EventHandler SelectionChanged;
        public event KeyEventHandler KeyDown;

        /// <summary>
        /// The panel itself is passed as sender, so subscribers see it and not the child that
        /// fired.
        /// </summary>
        public void OnPanelClicked(object sender, MouseEventArgs e) 
        {
            if (MouseClick != null) { MouseClick(this, e);}
        }

        public void OnValidating(object sender, CancelEventArgs e)
        {
            if (Validating != null) { Validating(this, e);}
        }

        public void OnContentChanged(object sender, EventArgs e)
        {
            if (SelectionChanged != null) { SelectionChanged(this, e);}
        }

        public void OnKeyPressed(object sender, KeyEventArgs e)
        {
            if (KeyDown != null) { KeyDown(this, e);}
        }

        [EditorBrowsable(EditorBrowsableState.Always)]
        [Browsable(true)]
        [Category("Appearance")]
        [Bindable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Description("Gets or sets the font to use for the text display (if used).")]
        public override Font Font
        {
            get{ return base.Font; }
            // The chained assignment applies one font to the pane, the label and the base.
            set{ base.Font = lblCaption.Font = txtText.Font = value;}
        }
    }
}
