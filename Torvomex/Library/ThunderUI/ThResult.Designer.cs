
namespace Torvomex.Library.ThunderUI
{
    partial class ThResult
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

        private void InitializeComponent()
        {
            this.BasePanel = new System.Windows.Forms.Panel();
            this.BackGroundPanel = new System.Windows.Forms.TableLayoutPanel();
            this.dspValue = new FloatBox();
            this.Parameter = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.dspUnits = new System.Windows.Forms.Label();
            this.ValueStatus = new System.Windows.Forms.Panel();
            this.BasePanel.SuspendLayout();
            this.BackGroundPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // BasePanel
            // 
            this.BasePanel.BackColor = System.Drawing.Color.White;
            this.BasePanel.BackgroundImage = global::Torvomex.Library.ThunderUI.Properties.Resources.Demand_Active;
            this.BasePanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BasePanel.Controls.Add(this.BackGroundPanel);
            this.BasePanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BasePanel.Location = new System.Drawing.Point(0, 0);
            this.BasePanel.Name = "BasePanel";
            this.BasePanel.Size = new System.Drawing.Size(260, 62);
            this.BasePanel.TabIndex = 0;
            this.BasePanel.MouseClick += new System.Windows.Forms.MouseEventHandler(this.control_Click);
            // 
            // BackGroundPanel
            // 
            this.BackGroundPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackGroundPanel.BackColor = System.Drawing.Color.Transparent;
            this.BackGroundPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.BackGroundPanel.ColumnCount = 8;
            this.BackGroundPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 24.54046F));
            this.BackGroundPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 2.359658F));
            this.BackGroundPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 21.6944F));
            this.BackGroundPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.29334F));
            this.BackGroundPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.29334F));
            this.BackGroundPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.29334F));
            this.BackGroundPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.29334F));
            this.BackGroundPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 2.232116F));
            this.BackGroundPanel.Controls.Add(this.dspValue, 3, 1);
            this.BackGroundPanel.Controls.Add(this.Parameter, 0, 0);
            this.BackGroundPanel.Controls.Add(this.label1, 1, 0);
            this.BackGroundPanel.Controls.Add(this.dspUnits, 1, 2);
            this.BackGroundPanel.Controls.Add(this.ValueStatus, 6, 1);
            this.BackGroundPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BackGroundPanel.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this.BackGroundPanel.Location = new System.Drawing.Point(0, 0);
            this.BackGroundPanel.Margin = new System.Windows.Forms.Padding(0);
            this.BackGroundPanel.Name = "BackGroundPanel";
            this.BackGroundPanel.RowCount = 4;
            this.BackGroundPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.BackGroundPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.BackGroundPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.BackGroundPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.BackGroundPanel.Size = new System.Drawing.Size(260, 62);
            this.BackGroundPanel.TabIndex = 2;
            this.BackGroundPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.tableLayoutPanel1_Paint);
            this.BackGroundPanel.MouseClick += new System.Windows.Forms.MouseEventHandler(this.control_Click);
            // 
            // dspValue
            // 
            this.dspValue.BackColor = System.Drawing.Color.White;
            this.dspValue.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.BackGroundPanel.SetColumnSpan(this.dspValue, 3);
            this.dspValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dspValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dspValue.ForeColor = System.Drawing.Color.Black;
            this.dspValue.Location = new System.Drawing.Point(125, 12);
            this.dspValue.Margin = new System.Windows.Forms.Padding(0);
            this.dspValue.Multiline = true;
            this.dspValue.Name = "dspValue";
            this.dspValue.ReadOnly = true;
            this.BackGroundPanel.SetRowSpan(this.dspValue, 2);
            this.dspValue.Size = new System.Drawing.Size(93, 36);
            this.dspValue.TabIndex = 15;
            this.dspValue.Text = "99999";
            this.dspValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.dspValue.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dsp_KeyDown);
            this.dspValue.MouseClick += new System.Windows.Forms.MouseEventHandler(this.control_Click);
            this.dspValue.Validating += new System.ComponentModel.CancelEventHandler(this.dsp_Validating);
            // 
            // Parameter
            // 
            this.Parameter.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Parameter.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.Parameter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Parameter.Location = new System.Drawing.Point(0, 0);
            this.Parameter.Margin = new System.Windows.Forms.Padding(0);
            this.Parameter.Name = "Parameter";
            this.BackGroundPanel.SetRowSpan(this.Parameter, 4);
            this.Parameter.Size = new System.Drawing.Size(63, 62);
            this.Parameter.TabIndex = 0;
            this.Parameter.Paint += new System.Windows.Forms.PaintEventHandler(this.MakeTransparent);
            this.Parameter.MouseClick += new System.Windows.Forms.MouseEventHandler(this.control_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(66, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(1, 12);
            this.label1.TabIndex = 4;
            this.label1.Text = "label1";
            // 
            // dspUnits
            // 
            this.dspUnits.AutoSize = true;
            this.BackGroundPanel.SetColumnSpan(this.dspUnits, 2);
            this.dspUnits.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dspUnits.Location = new System.Drawing.Point(66, 30);
            this.dspUnits.Name = "dspUnits";
            this.dspUnits.Size = new System.Drawing.Size(56, 18);
            this.dspUnits.TabIndex = 5;
            this.dspUnits.Text = "new units";
            this.dspUnits.MouseClick += new System.Windows.Forms.MouseEventHandler(this.control_Click);
            // 
            // ValueStatus
            // 
            this.ValueStatus.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ValueStatus.BackgroundImage = global::Torvomex.Library.ThunderUI.Properties.Resources.Success;
            this.ValueStatus.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.ValueStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ValueStatus.Location = new System.Drawing.Point(218, 12);
            this.ValueStatus.Margin = new System.Windows.Forms.Padding(0);
            this.ValueStatus.Name = "ValueStatus";
            this.BackGroundPanel.SetRowSpan(this.ValueStatus, 2);
            this.ValueStatus.Size = new System.Drawing.Size(31, 36);
            this.ValueStatus.TabIndex = 16;
            // 
            // ThResult
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.Controls.Add(this.BasePanel);
            this.Name = "ThResult";
            this.Size = new System.Drawing.Size(260, 62);
            this.BasePanel.ResumeLayout(false);
            this.BackGroundPanel.ResumeLayout(false);
            this.BackGroundPanel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel BasePanel;
        private System.Windows.Forms.TableLayoutPanel BackGroundPanel;
        private System.Windows.Forms.Panel Parameter;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label dspUnits;
        private FloatBox dspValue;
        private System.Windows.Forms.Panel ValueStatus;
    }
}
