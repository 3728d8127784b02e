namespace App.Controls
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public sealed partial class PageSelector
    {
        private IContainer components;
        private Panel framePanel;
        private TableLayoutPanel layoutTable;
        private Label titleLabel;
        private Label captionLabel;
        private ComboBox pageCombo;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.framePanel = new Panel();
            this.layoutTable = new TableLayoutPanel();
            this.pageCombo = new ComboBox();
            this.titleLabel = new Label();
            this.captionLabel = new Label();
            this.framePanel.SuspendLayout();
            this.layoutTable.SuspendLayout();
            this.SuspendLayout();
            this.framePanel.BackColor = Color.White;
            this.framePanel.BackgroundImageLayout = (ImageLayout)BlobReader.ReadInt32(9192);
            this.framePanel.Controls.Add(this.layoutTable);
            this.framePanel.Dock = (DockStyle)BlobReader.ReadInt32(9196);
            this.framePanel.Location = new Point(BlobReader.ReadInt32(9200), BlobReader.ReadInt32(9204));
            this.framePanel.Name = StringResources.ReadString(440);
            this.framePanel.Size = new Size(BlobReader.ReadInt32(9208), BlobReader.ReadInt32(9212));
            this.framePanel.TabIndex = BlobReader.ReadInt32(9216);
            this.layoutTable.AutoSizeMode = (AutoSizeMode)BlobReader.ReadInt32(9220);
            this.layoutTable.BackColor = Color.Transparent;
            this.layoutTable.BackgroundImageLayout = (ImageLayout)BlobReader.ReadInt32(9224);
            this.layoutTable.ColumnCount = BlobReader.ReadInt32(9228);
            this.layoutTable.ColumnStyles.Add(new ColumnStyle((SizeType)BlobReader.ReadInt32(9232), BlobReader.ReadSingle(9236)));
            this.layoutTable.ColumnStyles.Add(new ColumnStyle((SizeType)BlobReader.ReadInt32(9240), BlobReader.ReadSingle(9244)));
            this.layoutTable.ColumnStyles.Add(new ColumnStyle((SizeType)BlobReader.ReadInt32(9248), BlobReader.ReadSingle(9252)));
            this.layoutTable.ColumnStyles.Add(new ColumnStyle((SizeType)BlobReader.ReadInt32(9256), BlobReader.ReadSingle(9260)));
            this.layoutTable.ColumnStyles.Add(new ColumnStyle((SizeType)BlobReader.ReadInt32(9264), BlobReader.ReadSingle(9268)));
            this.layoutTable.ColumnStyles.Add(new ColumnStyle((SizeType)BlobReader.ReadInt32(9272), BlobReader.ReadSingle(9276)));
            this.layoutTable.ColumnStyles.Add(new ColumnStyle((SizeType)BlobReader.ReadInt32(9280), BlobReader.ReadSingle(9284)));
            this.layoutTable.ColumnStyles.Add(new ColumnStyle((SizeType)BlobReader.ReadInt32(9288), BlobReader.ReadSingle(9292)));
            this.layoutTable.Controls.Add(this.pageCombo, BlobReader.ReadInt32(9296), BlobReader.ReadInt32(9300));
            this.layoutTable.Controls.Add(this.titleLabel, BlobReader.ReadInt32(9304), BlobReader.ReadInt32(9308));
            this.layoutTable.Controls.Add(this.captionLabel, BlobReader.ReadInt32(9312), BlobReader.ReadInt32(9316));
            this.layoutTable.Dock = (DockStyle)BlobReader.ReadInt32(9320);
            this.layoutTable.GrowStyle = (TableLayoutPanelGrowStyle)BlobReader.ReadInt32(9324);
            this.layoutTable.Location = new Point(BlobReader.ReadInt32(9328), BlobReader.ReadInt32(9332));
            this.layoutTable.Margin = new Padding(BlobReader.ReadInt32(9336));
            this.layoutTable.Name = StringResources.ReadString(459);
            this.layoutTable.RowCount = BlobReader.ReadInt32(9340);
            this.layoutTable.RowStyles.Add(new RowStyle((SizeType)BlobReader.ReadInt32(9344), BlobReader.ReadSingle(9348)));
            this.layoutTable.RowStyles.Add(new RowStyle((SizeType)BlobReader.ReadInt32(9352), BlobReader.ReadSingle(9356)));
            this.layoutTable.RowStyles.Add(new RowStyle((SizeType)BlobReader.ReadInt32(9360), BlobReader.ReadSingle(9364)));
            this.layoutTable.RowStyles.Add(new RowStyle((SizeType)BlobReader.ReadInt32(9368), BlobReader.ReadSingle(9372)));
            this.layoutTable.Size = new Size(BlobReader.ReadInt32(9376), BlobReader.ReadInt32(9380));
            this.layoutTable.TabIndex = BlobReader.ReadInt32(9384);
            this.pageCombo.BackColor = Color.White;
            this.pageCombo.Dock = (DockStyle)BlobReader.ReadInt32(9388);
            this.pageCombo.DropDownStyle = (ComboBoxStyle)BlobReader.ReadInt32(9392);
            this.pageCombo.FlatStyle = (FlatStyle)BlobReader.ReadInt32(9396);
            this.pageCombo.Font = new Font(StringResources.ReadString(78), BlobReader.ReadSingle(9400), (FontStyle)BlobReader.ReadInt32(9404), (GraphicsUnit)BlobReader.ReadInt32(9408), (byte)BlobReader.ReadInt32(9412));
            this.pageCombo.ForeColor = SystemColors.WindowText;
            this.pageCombo.FormattingEnabled = BlobReader.ReadInt32(9416) != 0;
            this.pageCombo.Location = new Point(BlobReader.ReadInt32(9420), BlobReader.ReadInt32(9424));
            this.pageCombo.Margin = new Padding(BlobReader.ReadInt32(9428));
            this.pageCombo.Name = StringResources.ReadString(150);
            this.pageCombo.RightToLeft = (RightToLeft)BlobReader.ReadInt32(9432);
            this.layoutTable.SetRowSpan(this.pageCombo, BlobReader.ReadInt32(9436));
            this.pageCombo.Size = new Size(BlobReader.ReadInt32(9440), BlobReader.ReadInt32(9444));
            this.pageCombo.TabIndex = BlobReader.ReadInt32(9448);
            this.pageCombo.MouseClick += new MouseEventHandler(this.OnComboMouseClick);
            this.pageCombo.SelectedIndexChanged += new System.EventHandler(this.OnComboSelectedIndexChanged);
            this.pageCombo.KeyPress += new KeyPressEventHandler(this.OnComboKeyPress);
            this.pageCombo.DropDownClosed += new System.EventHandler(this.OnComboDropDownClosed);
            this.pageCombo.KeyDown += new KeyEventHandler(this.OnComboKeyDown);
            this.titleLabel.AutoSize = BlobReader.ReadInt32(9452) != 0;
            this.titleLabel.Dock = (DockStyle)BlobReader.ReadInt32(9456);
            this.titleLabel.ForeColor = Color.Black;
            this.titleLabel.Location = new Point(BlobReader.ReadInt32(9460), BlobReader.ReadInt32(9464));
            this.titleLabel.Name = StringResources.ReadString(119);
            this.titleLabel.Size = new Size(BlobReader.ReadInt32(9468), BlobReader.ReadInt32(9472));
            this.titleLabel.TabIndex = BlobReader.ReadInt32(9476);
            this.titleLabel.Text = StringResources.ReadString(3324);
            this.titleLabel.MouseClick += new MouseEventHandler(this.OnLabelMouseClick);
            this.captionLabel.Anchor = (AnchorStyles)BlobReader.ReadInt32(9480);
            this.layoutTable.SetColumnSpan(this.captionLabel, BlobReader.ReadInt32(9484));
            this.captionLabel.Font = new Font(StringResources.ReadString(78), BlobReader.ReadSingle(9488), (FontStyle)BlobReader.ReadInt32(9492), (GraphicsUnit)BlobReader.ReadInt32(9496), (byte)BlobReader.ReadInt32(9500));
            this.captionLabel.ForeColor = Color.Black;
            this.captionLabel.Location = new Point(BlobReader.ReadInt32(9504), BlobReader.ReadInt32(9508));
            this.captionLabel.Margin = new Padding(BlobReader.ReadInt32(9512));
            this.captionLabel.Name = StringResources.ReadString(3343);
            this.layoutTable.SetRowSpan(this.captionLabel, BlobReader.ReadInt32(9516));
            this.captionLabel.Size = new Size(BlobReader.ReadInt32(9520), BlobReader.ReadInt32(9524));
            this.captionLabel.TabIndex = BlobReader.ReadInt32(9528);
            this.captionLabel.Text = StringResources.ReadString(3372);
            this.captionLabel.TextAlign = (ContentAlignment)BlobReader.ReadInt32(9532);
            this.captionLabel.MouseClick += new MouseEventHandler(this.OnLabelMouseClick);
            this.AutoScaleMode = (AutoScaleMode)BlobReader.ReadInt32(9536);
            this.BackColor = SystemColors.Control;
            this.BackgroundImageLayout = (ImageLayout)BlobReader.ReadInt32(9540);
            this.Controls.Add(this.framePanel);
            this.Name = StringResources.ReadString(3506);
            this.Size = new Size(BlobReader.ReadInt32(9544), BlobReader.ReadInt32(9548));
            this.framePanel.ResumeLayout(BlobReader.ReadInt32(9552) != 0);
            this.layoutTable.ResumeLayout(BlobReader.ReadInt32(9556) != 0);
            this.layoutTable.PerformLayout();
            this.ResumeLayout(BlobReader.ReadInt32(9560) != 0);
        }
    }
}
