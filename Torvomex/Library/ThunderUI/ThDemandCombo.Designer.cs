namespace Torvomex.Library.ThunderUI
{
    partial class ThDemandCombo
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
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.BasePanel = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.Parameter = new System.Windows.Forms.Panel();
            this.dspValue = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.dspUnits = new System.Windows.Forms.Label();
            this.BasePanel.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // BasePanel
            // 
            this.BasePanel.BackColor = System.Drawing.Color.White;
            this.BasePanel.BackgroundImage = global::Torvomex.Library.ThunderUI.Properties.Resources.Demand_Active;
            this.BasePanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BasePanel.Controls.Add(this.tableLayoutPanel1);
            this.BasePanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BasePanel.Location = new System.Drawing.Point(0, 0);
            this.BasePanel.Name = "BasePanel";
            this.BasePanel.Size = new System.Drawing.Size(235, 60);
            this.BasePanel.TabIndex = 0;
            this.BasePanel.MouseClick += new System.Windows.Forms.MouseEventHandler(this.general_MouseClick);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.tableLayoutPanel1.ColumnCount = 7;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 26.6061F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 2.558278F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 23.52049F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.98757F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.98757F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.98757F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 2.352439F));
            this.tableLayoutPanel1.Controls.Add(this.Parameter, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.dspValue, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.label1, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.dspUnits, 1, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(235, 60);
            this.tableLayoutPanel1.TabIndex = 2;
            this.tableLayoutPanel1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.general_MouseClick);
            // 
            // Parameter
            // 
            this.Parameter.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Parameter.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.Parameter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Parameter.Location = new System.Drawing.Point(0, 0);
            this.Parameter.Margin = new System.Windows.Forms.Padding(0);
            this.Parameter.Name = "Parameter";
            this.tableLayoutPanel1.SetRowSpan(this.Parameter, 4);
            this.Parameter.Size = new System.Drawing.Size(62, 60);
            this.Parameter.TabIndex = 0;
            this.Parameter.Paint += new System.Windows.Forms.PaintEventHandler(this.MakeTransparent);
            this.Parameter.MouseClick += new System.Windows.Forms.MouseEventHandler(this.general_MouseClick);
            // 
            // dspValue
            // 
            this.dspValue.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel1.SetColumnSpan(this.dspValue, 3);
            this.dspValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dspValue.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dspValue.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.dspValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dspValue.ForeColor = System.Drawing.Color.Black;
            this.dspValue.IntegralHeight = false;
            this.dspValue.Location = new System.Drawing.Point(123, 9);
            this.dspValue.Margin = new System.Windows.Forms.Padding(0);
            this.dspValue.Name = "dspValue";
            this.dspValue.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tableLayoutPanel1.SetRowSpan(this.dspValue, 2);
            this.dspValue.Size = new System.Drawing.Size(105, 41);
            this.dspValue.TabIndex = 6;
            this.dspValue.MouseClick += new System.Windows.Forms.MouseEventHandler(this.combo_MouseClick);
            this.dspValue.SelectionChangeCommitted += new System.EventHandler(this.dspValue_SelectionChangeCommitted);
            this.dspValue.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dspValue_KeyPress);
            this.dspValue.DropDownClosed += new System.EventHandler(this.dspValue_DropDownClosed);
            this.dspValue.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dspValue_KeyDown);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(65, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(1, 9);
            this.label1.TabIndex = 4;
            this.label1.Text = "label1";
            // 
            // dspUnits
            // 
            this.dspUnits.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.dspUnits, 2);
            this.dspUnits.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dspUnits.Location = new System.Drawing.Point(65, 30);
            this.dspUnits.Name = "dspUnits";
            this.dspUnits.Size = new System.Drawing.Size(55, 18);
            this.dspUnits.TabIndex = 5;
            this.dspUnits.Text = "new units";
            this.dspUnits.MouseClick += new System.Windows.Forms.MouseEventHandler(this.general_MouseClick);
            // 
            // ThDemandCombo
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.Controls.Add(this.BasePanel);
            this.Name = "ThDemandCombo";
            this.Size = new System.Drawing.Size(235, 60);
            this.BasePanel.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion Component Designer generated code

        private System.Windows.Forms.Panel Parameter;
        private System.Windows.Forms.Panel BasePanel;
        private System.Windows.Forms.ComboBox dspValue;
        private System.Windows.Forms.Label dspUnits;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;


    }
}
