namespace App.Controls
{
    partial class PictureGrid
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel outerPanel;
        private System.Windows.Forms.TableLayoutPanel layoutTable;
        private System.Windows.Forms.PictureBox actionIcon1;
        private System.Windows.Forms.PictureBox stateIcon1;
        private System.Windows.Forms.PictureBox stateIcon4;
        private System.Windows.Forms.PictureBox actionIcon4;
        private System.Windows.Forms.PictureBox actionIcon3;
        private System.Windows.Forms.PictureBox stateIcon3;
        private System.Windows.Forms.PictureBox stateIcon2;
        private System.Windows.Forms.PictureBox actionIcon2;
        private System.Windows.Forms.TextBox valueBox4;
        private System.Windows.Forms.TextBox valueBox3;
        private System.Windows.Forms.TextBox valueBox2;
        private System.Windows.Forms.TextBox valueBox1;
        private System.Windows.Forms.Label messageLabel;

        private System.Windows.Forms.PictureBox cornerIcon;
        private System.Windows.Forms.PictureBox messageIcon;
        private System.Windows.Forms.PictureBox hoverIcon1;
        private System.Windows.Forms.PictureBox hoverIcon2;
        private System.Windows.Forms.PictureBox hoverIcon4;
        private System.Windows.Forms.PictureBox hoverIcon3;

        protected override void Dispose(bool disposing) { if (disposing && (components != null)) components.Dispose(); base.Dispose(disposing); }

        private void InitializeComponent()
        {
            this.outerPanel = new System.Windows.Forms.Panel();
            this.layoutTable = new System.Windows.Forms.TableLayoutPanel();
            this.hoverIcon4 = new System.Windows.Forms.PictureBox();
            this.hoverIcon3 = new System.Windows.Forms.PictureBox();
            this.hoverIcon2 = new System.Windows.Forms.PictureBox();
            this.hoverIcon1 = new System.Windows.Forms.PictureBox();
            this.messageIcon = new System.Windows.Forms.PictureBox();
            this.cornerIcon = new System.Windows.Forms.PictureBox();
            this.messageLabel = new System.Windows.Forms.Label();
            this.valueBox4 = new System.Windows.Forms.TextBox();
            this.valueBox3 = new System.Windows.Forms.TextBox();
            this.valueBox2 = new System.Windows.Forms.TextBox();
            this.valueBox1 = new System.Windows.Forms.TextBox();
            this.stateIcon4 = new System.Windows.Forms.PictureBox();
            this.actionIcon4 = new System.Windows.Forms.PictureBox();
            this.actionIcon3 = new System.Windows.Forms.PictureBox();
            this.stateIcon3 = new System.Windows.Forms.PictureBox();
            this.stateIcon2 = new System.Windows.Forms.PictureBox();
            this.actionIcon2 = new System.Windows.Forms.PictureBox();
            this.actionIcon1 = new System.Windows.Forms.PictureBox();
            this.stateIcon1 = new System.Windows.Forms.PictureBox();
            this.outerPanel.SuspendLayout();
            this.layoutTable.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.hoverIcon4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hoverIcon3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hoverIcon2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hoverIcon1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.messageIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cornerIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stateIcon4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.actionIcon4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.actionIcon3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stateIcon3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stateIcon2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.actionIcon2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.actionIcon1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stateIcon1)).BeginInit();
            this.SuspendLayout();
            // 
            // outerPanel
            // 
            this.outerPanel.BackColor = System.Drawing.Color.White;
            this.outerPanel.BackgroundImageLayout = (System.Windows.Forms.ImageLayout)BlobReader.ReadInt32(27072);
            this.outerPanel.Controls.Add(this.layoutTable);
            this.outerPanel.Dock = (System.Windows.Forms.DockStyle)BlobReader.ReadInt32(27076);
            this.outerPanel.Location = new System.Drawing.Point(BlobReader.ReadInt32(27080), BlobReader.ReadInt32(27084));
            this.outerPanel.Name = StringResources.ReadString(440);
            this.outerPanel.Size = new System.Drawing.Size(BlobReader.ReadInt32(27088), BlobReader.ReadInt32(27092));
            this.outerPanel.TabIndex = BlobReader.ReadInt32(27096);
            this.outerPanel.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.Part_MouseDoubleClick);
            // 
            // layoutTable
            // 
            this.layoutTable.AutoSizeMode = (System.Windows.Forms.AutoSizeMode)BlobReader.ReadInt32(27100);
            this.layoutTable.BackColor = System.Drawing.Color.Gainsboro;
            this.layoutTable.BackgroundImageLayout = (System.Windows.Forms.ImageLayout)BlobReader.ReadInt32(27104);
            this.layoutTable.ColumnCount = BlobReader.ReadInt32(27108);
            this.layoutTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle((System.Windows.Forms.SizeType)BlobReader.ReadInt32(27112), BlobReader.ReadSingle(27116)));
            this.layoutTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle((System.Windows.Forms.SizeType)BlobReader.ReadInt32(27120), BlobReader.ReadSingle(27124)));
            this.layoutTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle((System.Windows.Forms.SizeType)BlobReader.ReadInt32(27128), BlobReader.ReadSingle(27132)));
            this.layoutTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle((System.Windows.Forms.SizeType)BlobReader.ReadInt32(27136), BlobReader.ReadSingle(27140)));
            this.layoutTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle((System.Windows.Forms.SizeType)BlobReader.ReadInt32(27144), BlobReader.ReadSingle(27148)));
            this.layoutTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle((System.Windows.Forms.SizeType)BlobReader.ReadInt32(27152), BlobReader.ReadSingle(27156)));
            this.layoutTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle((System.Windows.Forms.SizeType)BlobReader.ReadInt32(27160), BlobReader.ReadSingle(27164)));
            this.layoutTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle((System.Windows.Forms.SizeType)BlobReader.ReadInt32(27168), BlobReader.ReadSingle(27172)));
            this.layoutTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle((System.Windows.Forms.SizeType)BlobReader.ReadInt32(27176), BlobReader.ReadSingle(27180)));
            this.layoutTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle((System.Windows.Forms.SizeType)BlobReader.ReadInt32(27184), BlobReader.ReadSingle(27188)));
            this.layoutTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle((System.Windows.Forms.SizeType)BlobReader.ReadInt32(27192), BlobReader.ReadSingle(27196)));
            this.layoutTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle((System.Windows.Forms.SizeType)BlobReader.ReadInt32(27200), BlobReader.ReadSingle(27204)));
            this.layoutTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle((System.Windows.Forms.SizeType)BlobReader.ReadInt32(27208), BlobReader.ReadSingle(27212)));
            this.layoutTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle((System.Windows.Forms.SizeType)BlobReader.ReadInt32(27216), BlobReader.ReadSingle(27220)));
            this.layoutTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle((System.Windows.Forms.SizeType)BlobReader.ReadInt32(27224), BlobReader.ReadSingle(27228)));
            this.layoutTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle((System.Windows.Forms.SizeType)BlobReader.ReadInt32(27232), BlobReader.ReadSingle(27236)));
            this.layoutTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle((System.Windows.Forms.SizeType)BlobReader.ReadInt32(27240), BlobReader.ReadSingle(27244)));
            this.layoutTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle((System.Windows.Forms.SizeType)BlobReader.ReadInt32(27248), BlobReader.ReadSingle(27252)));
            this.layoutTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle((System.Windows.Forms.SizeType)BlobReader.ReadInt32(27256), BlobReader.ReadSingle(27260)));
            this.layoutTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle((System.Windows.Forms.SizeType)BlobReader.ReadInt32(27264), BlobReader.ReadSingle(27268)));
            this.layoutTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle((System.Windows.Forms.SizeType)BlobReader.ReadInt32(27272), BlobReader.ReadSingle(27276)));
            this.layoutTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle((System.Windows.Forms.SizeType)BlobReader.ReadInt32(27280), BlobReader.ReadSingle(27284)));
            this.layoutTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle((System.Windows.Forms.SizeType)BlobReader.ReadInt32(27288), BlobReader.ReadSingle(27292)));
            this.layoutTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle((System.Windows.Forms.SizeType)BlobReader.ReadInt32(27296), BlobReader.ReadSingle(27300)));
            this.layoutTable.Controls.Add(this.hoverIcon4, BlobReader.ReadInt32(27304), BlobReader.ReadInt32(27308));
            this.layoutTable.Controls.Add(this.hoverIcon3, BlobReader.ReadInt32(27312), BlobReader.ReadInt32(27316));
            this.layoutTable.Controls.Add(this.hoverIcon2, BlobReader.ReadInt32(27320), BlobReader.ReadInt32(27324));
            this.layoutTable.Controls.Add(this.hoverIcon1, BlobReader.ReadInt32(27328), BlobReader.ReadInt32(27332));
            this.layoutTable.Controls.Add(this.messageIcon, BlobReader.ReadInt32(27336), BlobReader.ReadInt32(27340));
            this.layoutTable.Controls.Add(this.cornerIcon, BlobReader.ReadInt32(27344), BlobReader.ReadInt32(27348));
            this.layoutTable.Controls.Add(this.messageLabel, BlobReader.ReadInt32(27352), BlobReader.ReadInt32(27356));
            this.layoutTable.Controls.Add(this.valueBox4, BlobReader.ReadInt32(27360), BlobReader.ReadInt32(27364));
            this.layoutTable.Controls.Add(this.valueBox3, BlobReader.ReadInt32(27368), BlobReader.ReadInt32(27372));
            this.layoutTable.Controls.Add(this.valueBox2, BlobReader.ReadInt32(27376), BlobReader.ReadInt32(27380));
            this.layoutTable.Controls.Add(this.valueBox1, BlobReader.ReadInt32(27384), BlobReader.ReadInt32(27388));
            this.layoutTable.Controls.Add(this.stateIcon4, BlobReader.ReadInt32(27392), BlobReader.ReadInt32(27396));
            this.layoutTable.Controls.Add(this.actionIcon4, BlobReader.ReadInt32(27400), BlobReader.ReadInt32(27404));
            this.layoutTable.Controls.Add(this.actionIcon3, BlobReader.ReadInt32(27408), BlobReader.ReadInt32(27412));
            this.layoutTable.Controls.Add(this.stateIcon3, BlobReader.ReadInt32(27416), BlobReader.ReadInt32(27420));
            this.layoutTable.Controls.Add(this.stateIcon2, BlobReader.ReadInt32(27424), BlobReader.ReadInt32(27428));
            this.layoutTable.Controls.Add(this.actionIcon2, BlobReader.ReadInt32(27432), BlobReader.ReadInt32(27436));
            this.layoutTable.Controls.Add(this.actionIcon1, BlobReader.ReadInt32(27440), BlobReader.ReadInt32(27444));
            this.layoutTable.Controls.Add(this.stateIcon1, BlobReader.ReadInt32(27448), BlobReader.ReadInt32(27452));
            this.layoutTable.Dock = (System.Windows.Forms.DockStyle)BlobReader.ReadInt32(27456);
            this.layoutTable.GrowStyle = (System.Windows.Forms.TableLayoutPanelGrowStyle)BlobReader.ReadInt32(27460);
            this.layoutTable.Location = new System.Drawing.Point(BlobReader.ReadInt32(27464), BlobReader.ReadInt32(27468));
            this.layoutTable.Margin = new System.Windows.Forms.Padding(BlobReader.ReadInt32(27472));
            this.layoutTable.Name = StringResources.ReadString(459);
            this.layoutTable.RowCount = BlobReader.ReadInt32(27476);
            this.layoutTable.RowStyles.Add(new System.Windows.Forms.RowStyle((System.Windows.Forms.SizeType)BlobReader.ReadInt32(27480), BlobReader.ReadSingle(27484)));
            this.layoutTable.RowStyles.Add(new System.Windows.Forms.RowStyle((System.Windows.Forms.SizeType)BlobReader.ReadInt32(27488), BlobReader.ReadSingle(27492)));
            this.layoutTable.RowStyles.Add(new System.Windows.Forms.RowStyle((System.Windows.Forms.SizeType)BlobReader.ReadInt32(27496), BlobReader.ReadSingle(27500)));
            this.layoutTable.RowStyles.Add(new System.Windows.Forms.RowStyle((System.Windows.Forms.SizeType)BlobReader.ReadInt32(27504), BlobReader.ReadSingle(27508)));
            this.layoutTable.RowStyles.Add(new System.Windows.Forms.RowStyle((System.Windows.Forms.SizeType)BlobReader.ReadInt32(27512), BlobReader.ReadSingle(27516)));
            this.layoutTable.Size = new System.Drawing.Size(BlobReader.ReadInt32(27520), BlobReader.ReadInt32(27524));
            this.layoutTable.TabIndex = BlobReader.ReadInt32(27528);
            this.layoutTable.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.Part_MouseDoubleClick);
            // 
            // hoverIcon4
            // 
            this.hoverIcon4.Image = Properties.Resources.Placeholder;
            this.hoverIcon4.BackgroundImageLayout = (System.Windows.Forms.ImageLayout)BlobReader.ReadInt32(27532);
            this.hoverIcon4.Dock = (System.Windows.Forms.DockStyle)BlobReader.ReadInt32(27536);
            this.hoverIcon4.Location = new System.Drawing.Point(BlobReader.ReadInt32(27540), BlobReader.ReadInt32(27544));
            this.hoverIcon4.Margin = new System.Windows.Forms.Padding(BlobReader.ReadInt32(27548));
            this.hoverIcon4.MaximumSize = new System.Drawing.Size(BlobReader.ReadInt32(27552), BlobReader.ReadInt32(27556));
            this.hoverIcon4.MinimumSize = new System.Drawing.Size(BlobReader.ReadInt32(27560), BlobReader.ReadInt32(27564));
            this.hoverIcon4.Name = StringResources.ReadString(6418);
            this.hoverIcon4.Size = new System.Drawing.Size(BlobReader.ReadInt32(27568), BlobReader.ReadInt32(27572));
            this.hoverIcon4.TabIndex = BlobReader.ReadInt32(27576);
            this.hoverIcon4.TabStop = BlobReader.ReadInt32(27580) != 0;
            // 
            // hoverIcon3
            // 
            this.hoverIcon3.Image = Properties.Resources.Placeholder;
            this.hoverIcon3.BackgroundImageLayout = (System.Windows.Forms.ImageLayout)BlobReader.ReadInt32(27584);
            this.hoverIcon3.Dock = (System.Windows.Forms.DockStyle)BlobReader.ReadInt32(27588);
            this.hoverIcon3.Location = new System.Drawing.Point(BlobReader.ReadInt32(27592), BlobReader.ReadInt32(27596));
            this.hoverIcon3.Margin = new System.Windows.Forms.Padding(BlobReader.ReadInt32(27600));
            this.hoverIcon3.MaximumSize = new System.Drawing.Size(BlobReader.ReadInt32(27604), BlobReader.ReadInt32(27608));
            this.hoverIcon3.MinimumSize = new System.Drawing.Size(BlobReader.ReadInt32(27612), BlobReader.ReadInt32(27616));
            this.hoverIcon3.Name = StringResources.ReadString(6447);
            this.hoverIcon3.Size = new System.Drawing.Size(BlobReader.ReadInt32(27620), BlobReader.ReadInt32(27624));
            this.hoverIcon3.TabIndex = BlobReader.ReadInt32(27628);
            this.hoverIcon3.TabStop = BlobReader.ReadInt32(27632) != 0;
            // 
            // hoverIcon2
            // 
            this.hoverIcon2.Image = Properties.Resources.Placeholder;
            this.hoverIcon2.BackgroundImageLayout = (System.Windows.Forms.ImageLayout)BlobReader.ReadInt32(27636);
            this.hoverIcon2.Dock = (System.Windows.Forms.DockStyle)BlobReader.ReadInt32(27640);
            this.hoverIcon2.Location = new System.Drawing.Point(BlobReader.ReadInt32(27644), BlobReader.ReadInt32(27648));
            this.hoverIcon2.Margin = new System.Windows.Forms.Padding(BlobReader.ReadInt32(27652));
            this.hoverIcon2.MaximumSize = new System.Drawing.Size(BlobReader.ReadInt32(27656), BlobReader.ReadInt32(27660));
            this.hoverIcon2.MinimumSize = new System.Drawing.Size(BlobReader.ReadInt32(27664), BlobReader.ReadInt32(27668));
            this.hoverIcon2.Name = StringResources.ReadString(6476);
            this.hoverIcon2.Size = new System.Drawing.Size(BlobReader.ReadInt32(27672), BlobReader.ReadInt32(27676));
            this.hoverIcon2.TabIndex = BlobReader.ReadInt32(27680);
            this.hoverIcon2.TabStop = BlobReader.ReadInt32(27684) != 0;
            // 
            // hoverIcon1
            // 
            this.hoverIcon1.Image = Properties.Resources.Placeholder;
            this.hoverIcon1.BackgroundImageLayout = (System.Windows.Forms.ImageLayout)BlobReader.ReadInt32(27688);
            this.hoverIcon1.Dock = (System.Windows.Forms.DockStyle)BlobReader.ReadInt32(27692);
            this.hoverIcon1.Location = new System.Drawing.Point(BlobReader.ReadInt32(27696), BlobReader.ReadInt32(27700));
            this.hoverIcon1.Margin = new System.Windows.Forms.Padding(BlobReader.ReadInt32(27704));
            this.hoverIcon1.MaximumSize = new System.Drawing.Size(BlobReader.ReadInt32(27708), BlobReader.ReadInt32(27712));
            this.hoverIcon1.MinimumSize = new System.Drawing.Size(BlobReader.ReadInt32(27716), BlobReader.ReadInt32(27720));
            this.hoverIcon1.Name = StringResources.ReadString(6505);
            this.hoverIcon1.Size = new System.Drawing.Size(BlobReader.ReadInt32(27724), BlobReader.ReadInt32(27728));
            this.hoverIcon1.TabIndex = BlobReader.ReadInt32(27732);
            this.hoverIcon1.TabStop = BlobReader.ReadInt32(27736) != 0;
            // 
            // messageIcon
            // 
            this.messageIcon.Image = Properties.Resources.Placeholder;
            this.messageIcon.BackgroundImageLayout = (System.Windows.Forms.ImageLayout)BlobReader.ReadInt32(27740);
            this.messageIcon.Dock = (System.Windows.Forms.DockStyle)BlobReader.ReadInt32(27744);
            this.messageIcon.Location = new System.Drawing.Point(BlobReader.ReadInt32(27748), BlobReader.ReadInt32(27752));
            this.messageIcon.Margin = new System.Windows.Forms.Padding(BlobReader.ReadInt32(27756));
            this.messageIcon.Name = StringResources.ReadString(6534);
            this.layoutTable.SetRowSpan(this.messageIcon, BlobReader.ReadInt32(27760));
            this.messageIcon.Size = new System.Drawing.Size(BlobReader.ReadInt32(27764), BlobReader.ReadInt32(27768));
            this.messageIcon.TabIndex = BlobReader.ReadInt32(27772);
            this.messageIcon.TabStop = BlobReader.ReadInt32(27776) != 0;
            // 
            // cornerIcon
            // 
            this.cornerIcon.Image = Properties.Resources.Placeholder;
            this.cornerIcon.BackgroundImageLayout = (System.Windows.Forms.ImageLayout)BlobReader.ReadInt32(27780);
            this.cornerIcon.Dock = (System.Windows.Forms.DockStyle)BlobReader.ReadInt32(27784);
            this.cornerIcon.Location = new System.Drawing.Point(BlobReader.ReadInt32(27788), BlobReader.ReadInt32(27792));
            this.cornerIcon.Margin = new System.Windows.Forms.Padding(BlobReader.ReadInt32(27796));
            this.cornerIcon.Name = StringResources.ReadString(2160);
            this.cornerIcon.Size = new System.Drawing.Size(BlobReader.ReadInt32(27800), BlobReader.ReadInt32(27804));
            this.cornerIcon.TabIndex = BlobReader.ReadInt32(27808);
            this.cornerIcon.TabStop = BlobReader.ReadInt32(27812) != 0;
            // 
            // messageLabel
            // 
            this.layoutTable.SetColumnSpan(this.messageLabel, BlobReader.ReadInt32(27816));
            this.messageLabel.Dock = (System.Windows.Forms.DockStyle)BlobReader.ReadInt32(27820);
            this.messageLabel.Font = new System.Drawing.Font(StringResources.ReadString(1482), BlobReader.ReadSingle(27824), (System.Drawing.FontStyle)BlobReader.ReadInt32(27828), (System.Drawing.GraphicsUnit)BlobReader.ReadInt32(27832), (byte)BlobReader.ReadInt32(27836));
            this.messageLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.messageLabel.Location = new System.Drawing.Point(BlobReader.ReadInt32(27840), BlobReader.ReadInt32(27844));
            this.messageLabel.Margin = new System.Windows.Forms.Padding(BlobReader.ReadInt32(27848));
            this.messageLabel.Name = StringResources.ReadString(4833);
            this.messageLabel.Size = new System.Drawing.Size(BlobReader.ReadInt32(27852), BlobReader.ReadInt32(27856));
            this.messageLabel.TabIndex = BlobReader.ReadInt32(27860);
            this.messageLabel.ImageAlign = (System.Drawing.ContentAlignment)BlobReader.ReadInt32(27864);
            this.messageLabel.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.Part_MouseDoubleClick);
            // 
            // valueBox4
            // 
            this.valueBox4.Anchor = (System.Windows.Forms.AnchorStyles)BlobReader.ReadInt32(27868);
            this.valueBox4.BackColor = System.Drawing.Color.DimGray;
            this.valueBox4.BorderStyle = (System.Windows.Forms.BorderStyle)BlobReader.ReadInt32(27872);
            this.valueBox4.Font = new System.Drawing.Font(StringResources.ReadString(78), BlobReader.ReadSingle(27876), (System.Drawing.FontStyle)BlobReader.ReadInt32(27880), (System.Drawing.GraphicsUnit)BlobReader.ReadInt32(27884), (byte)BlobReader.ReadInt32(27888));
            this.valueBox4.Location = new System.Drawing.Point(BlobReader.ReadInt32(27892), BlobReader.ReadInt32(27896));
            this.valueBox4.Name = StringResources.ReadString(6559);
            this.valueBox4.ReadOnly = BlobReader.ReadInt32(27900) != 0;
            this.valueBox4.Size = new System.Drawing.Size(BlobReader.ReadInt32(27904), BlobReader.ReadInt32(27908));
            this.valueBox4.TabIndex = BlobReader.ReadInt32(27912);
            this.valueBox4.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.Part_MouseDoubleClick);
            // 
            // valueBox3
            // 
            this.valueBox3.Anchor = (System.Windows.Forms.AnchorStyles)BlobReader.ReadInt32(27916);
            this.valueBox3.BackColor = System.Drawing.Color.LightCyan;
            this.valueBox3.BorderStyle = (System.Windows.Forms.BorderStyle)BlobReader.ReadInt32(27920);
            this.valueBox3.Font = new System.Drawing.Font(StringResources.ReadString(78), BlobReader.ReadSingle(27924), (System.Drawing.FontStyle)BlobReader.ReadInt32(27928), (System.Drawing.GraphicsUnit)BlobReader.ReadInt32(27932), (byte)BlobReader.ReadInt32(27936));
            this.valueBox3.Location = new System.Drawing.Point(BlobReader.ReadInt32(27940), BlobReader.ReadInt32(27944));
            this.valueBox3.Name = StringResources.ReadString(6582);
            this.valueBox3.ReadOnly = BlobReader.ReadInt32(27948) != 0;
            this.valueBox3.Size = new System.Drawing.Size(BlobReader.ReadInt32(27952), BlobReader.ReadInt32(27956));
            this.valueBox3.TabIndex = BlobReader.ReadInt32(27960);
            // 
            // valueBox2
            // 
            this.valueBox2.Anchor = (System.Windows.Forms.AnchorStyles)BlobReader.ReadInt32(27964);
            this.valueBox2.BackColor = System.Drawing.Color.Honeydew;
            this.valueBox2.BorderStyle = (System.Windows.Forms.BorderStyle)BlobReader.ReadInt32(27968);
            this.valueBox2.Font = new System.Drawing.Font(StringResources.ReadString(78), BlobReader.ReadSingle(27972), (System.Drawing.FontStyle)BlobReader.ReadInt32(27976), (System.Drawing.GraphicsUnit)BlobReader.ReadInt32(27980), (byte)BlobReader.ReadInt32(27984));
            this.valueBox2.Location = new System.Drawing.Point(BlobReader.ReadInt32(27988), BlobReader.ReadInt32(27992));
            this.valueBox2.Name = StringResources.ReadString(6605);
            this.valueBox2.ReadOnly = BlobReader.ReadInt32(27996) != 0;
            this.valueBox2.Size = new System.Drawing.Size(BlobReader.ReadInt32(28000), BlobReader.ReadInt32(28004));
            this.valueBox2.TabIndex = BlobReader.ReadInt32(28008);
            // 
            // valueBox1
            // 
            this.valueBox1.Anchor = (System.Windows.Forms.AnchorStyles)BlobReader.ReadInt32(28012);
            this.valueBox1.BackColor = System.Drawing.Color.FromArgb(BlobReader.ReadInt32(28016), BlobReader.ReadInt32(28020), BlobReader.ReadInt32(28024));
            this.valueBox1.BorderStyle = (System.Windows.Forms.BorderStyle)BlobReader.ReadInt32(28028);
            this.valueBox1.Font = new System.Drawing.Font(StringResources.ReadString(78), BlobReader.ReadSingle(28032), (System.Drawing.FontStyle)BlobReader.ReadInt32(28036), (System.Drawing.GraphicsUnit)BlobReader.ReadInt32(28040), (byte)BlobReader.ReadInt32(28044));
            this.valueBox1.ForeColor = System.Drawing.Color.White;
            this.valueBox1.Location = new System.Drawing.Point(BlobReader.ReadInt32(28048), BlobReader.ReadInt32(28052));
            this.valueBox1.Name = StringResources.ReadString(6628);
            this.valueBox1.ReadOnly = BlobReader.ReadInt32(28056) != 0;
            this.valueBox1.Size = new System.Drawing.Size(BlobReader.ReadInt32(28060), BlobReader.ReadInt32(28064));
            this.valueBox1.TabIndex = BlobReader.ReadInt32(28068);
            // 
            // stateIcon4
            // 
            this.stateIcon4.Image = Properties.Resources.Placeholder;
            this.stateIcon4.BackgroundImageLayout = (System.Windows.Forms.ImageLayout)BlobReader.ReadInt32(28072);
            this.stateIcon4.Dock = (System.Windows.Forms.DockStyle)BlobReader.ReadInt32(28076);
            this.stateIcon4.Location = new System.Drawing.Point(BlobReader.ReadInt32(28080), BlobReader.ReadInt32(28084));
            this.stateIcon4.Margin = new System.Windows.Forms.Padding(BlobReader.ReadInt32(28088));
            this.stateIcon4.Name = StringResources.ReadString(6651);
            this.stateIcon4.Size = new System.Drawing.Size(BlobReader.ReadInt32(28092), BlobReader.ReadInt32(28096));
            this.stateIcon4.TabIndex = BlobReader.ReadInt32(28100);
            this.stateIcon4.TabStop = BlobReader.ReadInt32(28104) != 0;
            this.stateIcon4.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.Part_MouseDoubleClick);
            // 
            // actionIcon4
            // 
            this.actionIcon4.BackgroundImageLayout = (System.Windows.Forms.ImageLayout)BlobReader.ReadInt32(28108);
            this.actionIcon4.Dock = (System.Windows.Forms.DockStyle)BlobReader.ReadInt32(28112);
            this.actionIcon4.Location = new System.Drawing.Point(BlobReader.ReadInt32(28116), BlobReader.ReadInt32(28120));
            this.actionIcon4.Margin = new System.Windows.Forms.Padding(BlobReader.ReadInt32(28124));
            this.actionIcon4.Name = StringResources.ReadString(6666);
            this.actionIcon4.Size = new System.Drawing.Size(BlobReader.ReadInt32(28128), BlobReader.ReadInt32(28132));
            this.actionIcon4.TabIndex = BlobReader.ReadInt32(28136);
            this.actionIcon4.TabStop = BlobReader.ReadInt32(28140) != 0;
            this.actionIcon4.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.Part_MouseDoubleClick);
            // 
            // actionIcon3
            // 
            this.actionIcon3.Image = Properties.Resources.Placeholder;
            this.actionIcon3.BackgroundImageLayout = (System.Windows.Forms.ImageLayout)BlobReader.ReadInt32(28144);
            this.actionIcon3.Dock = (System.Windows.Forms.DockStyle)BlobReader.ReadInt32(28148);
            this.actionIcon3.Location = new System.Drawing.Point(BlobReader.ReadInt32(28152), BlobReader.ReadInt32(28156));
            this.actionIcon3.Margin = new System.Windows.Forms.Padding(BlobReader.ReadInt32(28160));
            this.actionIcon3.Name = StringResources.ReadString(6687);
            this.actionIcon3.Size = new System.Drawing.Size(BlobReader.ReadInt32(28164), BlobReader.ReadInt32(28168));
            this.actionIcon3.TabIndex = BlobReader.ReadInt32(28172);
            this.actionIcon3.TabStop = BlobReader.ReadInt32(28176) != 0;
            this.actionIcon3.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.Part_MouseDoubleClick);
            // 
            // stateIcon3
            // 
            this.stateIcon3.Image = Properties.Resources.Placeholder;
            this.stateIcon3.BackgroundImageLayout = (System.Windows.Forms.ImageLayout)BlobReader.ReadInt32(28180);
            this.stateIcon3.Dock = (System.Windows.Forms.DockStyle)BlobReader.ReadInt32(28184);
            this.stateIcon3.Location = new System.Drawing.Point(BlobReader.ReadInt32(28188), BlobReader.ReadInt32(28192));
            this.stateIcon3.Margin = new System.Windows.Forms.Padding(BlobReader.ReadInt32(28196));
            this.stateIcon3.Name = StringResources.ReadString(6708);
            this.stateIcon3.Size = new System.Drawing.Size(BlobReader.ReadInt32(28200), BlobReader.ReadInt32(28204));
            this.stateIcon3.TabIndex = BlobReader.ReadInt32(28208);
            this.stateIcon3.TabStop = BlobReader.ReadInt32(28212) != 0;
            this.stateIcon3.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.Part_MouseDoubleClick);
            // 
            // stateIcon2
            // 
            this.stateIcon2.Image = Properties.Resources.Placeholder;
            this.stateIcon2.BackgroundImageLayout = (System.Windows.Forms.ImageLayout)BlobReader.ReadInt32(28216);
            this.stateIcon2.Dock = (System.Windows.Forms.DockStyle)BlobReader.ReadInt32(28220);
            this.stateIcon2.Location = new System.Drawing.Point(BlobReader.ReadInt32(28224), BlobReader.ReadInt32(28228));
            this.stateIcon2.Margin = new System.Windows.Forms.Padding(BlobReader.ReadInt32(28232));
            this.stateIcon2.Name = StringResources.ReadString(6723);
            this.stateIcon2.Size = new System.Drawing.Size(BlobReader.ReadInt32(28236), BlobReader.ReadInt32(28240));
            this.stateIcon2.TabIndex = BlobReader.ReadInt32(28244);
            this.stateIcon2.TabStop = BlobReader.ReadInt32(28248) != 0;
            this.stateIcon2.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.Part_MouseDoubleClick);
            // 
            // actionIcon2
            // 
            this.actionIcon2.Image = Properties.Resources.Placeholder;
            this.actionIcon2.BackgroundImageLayout = (System.Windows.Forms.ImageLayout)BlobReader.ReadInt32(28252);
            this.actionIcon2.Dock = (System.Windows.Forms.DockStyle)BlobReader.ReadInt32(28256);
            this.actionIcon2.Location = new System.Drawing.Point(BlobReader.ReadInt32(28260), BlobReader.ReadInt32(28264));
            this.actionIcon2.Margin = new System.Windows.Forms.Padding(BlobReader.ReadInt32(28268));
            this.actionIcon2.Name = StringResources.ReadString(6738);
            this.actionIcon2.Size = new System.Drawing.Size(BlobReader.ReadInt32(28272), BlobReader.ReadInt32(28276));
            this.actionIcon2.TabIndex = BlobReader.ReadInt32(28280);
            this.actionIcon2.TabStop = BlobReader.ReadInt32(28284) != 0;
            this.actionIcon2.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.Part_MouseDoubleClick);
            // 
            // actionIcon1
            // 
            this.actionIcon1.Image = Properties.Resources.Placeholder;
            this.actionIcon1.BackgroundImageLayout = (System.Windows.Forms.ImageLayout)BlobReader.ReadInt32(28288);
            this.actionIcon1.Dock = (System.Windows.Forms.DockStyle)BlobReader.ReadInt32(28292);
            this.actionIcon1.Location = new System.Drawing.Point(BlobReader.ReadInt32(28296), BlobReader.ReadInt32(28300));
            this.actionIcon1.Margin = new System.Windows.Forms.Padding(BlobReader.ReadInt32(28304));
            this.actionIcon1.Name = StringResources.ReadString(6759);
            this.actionIcon1.Size = new System.Drawing.Size(BlobReader.ReadInt32(28308), BlobReader.ReadInt32(28312));
            this.actionIcon1.TabIndex = BlobReader.ReadInt32(28316);
            this.actionIcon1.TabStop = BlobReader.ReadInt32(28320) != 0;
            this.actionIcon1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.Part_MouseDoubleClick);
            // 
            // stateIcon1
            // 
            this.stateIcon1.Image = Properties.Resources.Placeholder;
            this.stateIcon1.BackgroundImageLayout = (System.Windows.Forms.ImageLayout)BlobReader.ReadInt32(28324);
            this.stateIcon1.Dock = (System.Windows.Forms.DockStyle)BlobReader.ReadInt32(28328);
            this.stateIcon1.Font = null;
            this.stateIcon1.ContextMenuStrip = null;
            this.stateIcon1.Location = new System.Drawing.Point(BlobReader.ReadInt32(28332), BlobReader.ReadInt32(28336));
            this.stateIcon1.Margin = new System.Windows.Forms.Padding(BlobReader.ReadInt32(28340));
            this.stateIcon1.Name = StringResources.ReadString(6780);
            this.stateIcon1.Size = new System.Drawing.Size(BlobReader.ReadInt32(28344), BlobReader.ReadInt32(28348));
            this.stateIcon1.TabIndex = BlobReader.ReadInt32(28352);
            this.stateIcon1.TabStop = BlobReader.ReadInt32(28356) != 0;
            this.stateIcon1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.Part_MouseDoubleClick);
            // 
            // PictureGrid
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(BlobReader.ReadSingle(28360), BlobReader.ReadSingle(28364));
            this.AutoScaleMode = (System.Windows.Forms.AutoScaleMode)BlobReader.ReadInt32(28368);
            this.BackColor = System.Drawing.SystemColors.Control;
            this.BackgroundImageLayout = (System.Windows.Forms.ImageLayout)BlobReader.ReadInt32(28372);
            this.Controls.Add(this.outerPanel);
            this.Name = StringResources.ReadString(6795);
            this.Size = new System.Drawing.Size(BlobReader.ReadInt32(28376), BlobReader.ReadInt32(28380));
            this.outerPanel.ResumeLayout(BlobReader.ReadInt32(28384) != 0);
            this.layoutTable.ResumeLayout(BlobReader.ReadInt32(28388) != 0);
            this.layoutTable.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.hoverIcon4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hoverIcon3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hoverIcon2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hoverIcon1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.messageIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cornerIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stateIcon4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.actionIcon4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.actionIcon3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stateIcon3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stateIcon2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.actionIcon2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.actionIcon1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stateIcon1)).EndInit();
            this.ResumeLayout(BlobReader.ReadInt32(28392) != 0);

        }
    }
}
