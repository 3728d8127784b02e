using System.Drawing;
using System.Windows.Forms;

namespace Torvomex.Library.ThunderUI
{
	public partial class ThParam
	{
		private System.Windows.Forms.Panel BasePanel;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private System.Windows.Forms.Label DspUnits;
		private FloatBox DspValue;
		private System.Windows.Forms.Label DspDescription;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.BasePanel = new System.Windows.Forms.Panel();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.DspValue = new FloatBox();
			this.DspUnits = new System.Windows.Forms.Label();
			this.DspDescription = new System.Windows.Forms.Label();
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
			this.BasePanel.MouseClick += new System.Windows.Forms.MouseEventHandler(this.control_Click);
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
			this.tableLayoutPanel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			this.tableLayoutPanel1.ColumnCount = 8;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 2.404327F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20.35514F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11.65637F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15.80687F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15.80687F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15.80687F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15.80687F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 2.356679F));
			this.tableLayoutPanel1.Controls.Add(this.DspValue, 1, 1);
			this.tableLayoutPanel1.Controls.Add(this.DspUnits, 2, 2);
			this.tableLayoutPanel1.Controls.Add(this.DspDescription, 3, 1);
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
			this.tableLayoutPanel1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.control_Click);
			// 
			// DspValue
			// 
			this.DspValue.BackColor = System.Drawing.Color.White;
			this.DspValue.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.DspValue.Dock = System.Windows.Forms.DockStyle.Fill;
			this.DspValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 26.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.DspValue.ForeColor = System.Drawing.Color.SteelBlue;
			this.DspValue.Location = new System.Drawing.Point(14, 10);
			this.DspValue.Margin = new System.Windows.Forms.Padding(0);
			this.DspValue.Multiline = true;
			this.DspValue.Name = "dspValue";
			this.DspValue.ReadOnly = true;
			this.tableLayoutPanel1.SetRowSpan(this.DspValue, 2);
			this.DspValue.Size = new System.Drawing.Size(122, 41);
			this.DspValue.TabIndex = 18;
			this.DspValue.Text = "999999";
			this.DspValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.DspValue.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dsp_KeyDown);
			this.DspValue.MouseClick += new System.Windows.Forms.MouseEventHandler(this.control_Click);
			this.DspValue.Validating += new System.ComponentModel.CancelEventHandler(this.dsp_Validating);
			// 
			// DspUnits
			// 
			this.DspUnits.AutoSize = true;
			this.DspUnits.Dock = System.Windows.Forms.DockStyle.Fill;
			this.DspUnits.ForeColor = System.Drawing.Color.SteelBlue;
			this.DspUnits.Location = new System.Drawing.Point(139, 30);
			this.DspUnits.Name = "dspUnits";
			this.DspUnits.Size = new System.Drawing.Size(63, 21);
			this.DspUnits.TabIndex = 5;
			this.DspUnits.Text = "new units";
			// 
			// DspDescription
			// 
			this.DspDescription.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
				| System.Windows.Forms.AnchorStyles.Left)
				| System.Windows.Forms.AnchorStyles.Right)));
			this.tableLayoutPanel1.SetColumnSpan(this.DspDescription, 4);
			this.DspDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.DspDescription.ForeColor = System.Drawing.Color.SteelBlue;
			this.DspDescription.Location = new System.Drawing.Point(205, 10);
			this.DspDescription.Margin = new System.Windows.Forms.Padding(0);
			this.DspDescription.Name = "dspDescription";
			this.tableLayoutPanel1.SetRowSpan(this.DspDescription, 2);
			this.DspDescription.Size = new System.Drawing.Size(376, 41);
			this.DspDescription.TabIndex = 19;
			this.DspDescription.Text = "This is to test how many lines can be fitted into this text box \r\n";
			this.DspDescription.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// ThParam
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Gainsboro;
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			this.Controls.Add(this.BasePanel);
			this.Name = "ThParam";
			this.Size = new System.Drawing.Size(600, 60);
			this.BasePanel.ResumeLayout(false);
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}
