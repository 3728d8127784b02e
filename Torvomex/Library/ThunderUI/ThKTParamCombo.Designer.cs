namespace Torvomex.Library.ThunderUI
{
    partial class ThKTParamCombo
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.BasePanel = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.dspValue = new System.Windows.Forms.ComboBox();
            this.dspUnits = new System.Windows.Forms.Label();
            this.dspDescription = new System.Windows.Forms.Label();
            this.BasePanel.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // BasePanel
            // 
            this.BasePanel.BackColor = System.Drawing.Color.White;
            this.BasePanel.BackgroundImage = global::Torvomex.Library.ThunderUI.Properties.Resources.Text_Box_600X60_Active;
            this.BasePanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BasePanel.Controls.Add(this.tableLayoutPanel1);
            this.BasePanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BasePanel.Location = new System.Drawing.Point(0, 0);
            this.BasePanel.Name = "BasePanel";
            this.BasePanel.Size = new System.Drawing.Size(600, 60);
            this.BasePanel.TabIndex = 0;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.tableLayoutPanel1.ColumnCount = 8;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 2.290086F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 23.81213F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11.42982F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15.05581F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15.05581F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15.05581F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15.05581F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 2.244702F));
            this.tableLayoutPanel1.Controls.Add(this.dspValue, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.dspUnits, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.dspDescription, 3, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 17.24131F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 34.48263F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 36.39833F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.87773F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(600, 60);
            this.tableLayoutPanel1.TabIndex = 2;
            // 
            // dspValue
            // 
            this.dspValue.BackColor = System.Drawing.Color.White;
            this.dspValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dspValue.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dspValue.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.dspValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dspValue.ForeColor = System.Drawing.Color.Black;
            this.dspValue.IntegralHeight = false;
            this.dspValue.Location = new System.Drawing.Point(13, 10);
            this.dspValue.Margin = new System.Windows.Forms.Padding(0);
            this.dspValue.Name = "dspValue";
            this.dspValue.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tableLayoutPanel1.SetRowSpan(this.dspValue, 2);
            this.dspValue.Size = new System.Drawing.Size(142, 41);
            this.dspValue.TabIndex = 20;
            this.dspValue.MouseClick += new System.Windows.Forms.MouseEventHandler(this.combo_MouseClick);
            this.dspValue.SelectionChangeCommitted += new System.EventHandler(this.dspValue_SelectionChangeCommitted);
            this.dspValue.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dspValue_KeyPress);
            this.dspValue.DropDownClosed += new System.EventHandler(this.dspValue_DropDownClosed);
            this.dspValue.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dspValue_KeyDown);
            // 
            // dspUnits
            // 
            this.dspUnits.AutoSize = true;
            this.dspUnits.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dspUnits.ForeColor = System.Drawing.Color.SteelBlue;
            this.dspUnits.Location = new System.Drawing.Point(158, 30);
            this.dspUnits.Name = "dspUnits";
            this.dspUnits.Size = new System.Drawing.Size(62, 21);
            this.dspUnits.TabIndex = 5;
            this.dspUnits.Text = "new units";
            this.dspUnits.MouseClick += new System.Windows.Forms.MouseEventHandler(this.general_MouseClick);
            // 
            // dspDescription
            // 
            this.dspDescription.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.SetColumnSpan(this.dspDescription, 4);
            this.dspDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dspDescription.ForeColor = System.Drawing.Color.SteelBlue;
            this.dspDescription.Location = new System.Drawing.Point(223, 10);
            this.dspDescription.Margin = new System.Windows.Forms.Padding(0);
            this.dspDescription.Name = "dspDescription";
            this.tableLayoutPanel1.SetRowSpan(this.dspDescription, 2);
            this.dspDescription.Size = new System.Drawing.Size(360, 41);
            this.dspDescription.TabIndex = 19;
            this.dspDescription.Text = "This is to test how many lines can be fitted into this text box \r\n";
            this.dspDescription.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dspDescription.MouseClick += new System.Windows.Forms.MouseEventHandler(this.general_MouseClick);
            // 
            // ThKTParamCombo
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.Controls.Add(this.BasePanel);
            this.Name = "ThKTParamCombo";
            this.Size = new System.Drawing.Size(600, 60);
            this.BasePanel.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel BasePanel;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label dspUnits;
        private System.Windows.Forms.Label dspDescription;
        private System.Windows.Forms.ComboBox dspValue;
    }
}
