using System;

namespace Torvomex.Library.ThunderUI
{

	public class KTTolerance : System.Windows.Forms.UserControl
	{
		public KTTolerance()
		{
			InitializeComponent();
		}

		//UserControl overrides dispose to clean up the component list.
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		public Torvomex.Library.ThunderUI.LimitFloatBox ToleranceValue {
			get { return this.dspValue; }
			set { this.dspValue = value; }
		}

		public System.Windows.Forms.Label Units {
			get { return this.dspUnits; }
			set { this.dspUnits = value; }
		}

		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label dspUnits;
		private System.Windows.Forms.TableLayoutPanel Panel;
		private LimitFloatBox dspValue;

		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.dspUnits = new System.Windows.Forms.Label();
			this.Panel = new System.Windows.Forms.TableLayoutPanel();
			this.dspValue = new LimitFloatBox();
			this.Panel.SuspendLayout();
			this.SuspendLayout();
			//
			//dspUnits
			//
			this.dspUnits.AutoSize = true;
			this.dspUnits.BackColor = System.Drawing.Color.Transparent;
			this.dspUnits.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dspUnits.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(0));
			this.dspUnits.Location = new System.Drawing.Point(44, 8);
			this.dspUnits.Margin = new System.Windows.Forms.Padding(1, 1, 0, 1);
			this.dspUnits.Name = "dspUnits";
			this.dspUnits.Size = new System.Drawing.Size(20, 19);
			this.dspUnits.TabIndex = 13;
			this.dspUnits.Text = "%";
			this.dspUnits.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.dspUnits.MouseClick += new System.Windows.Forms.MouseEventHandler(Mouse_Click);
			//
			//Panel
			//
			this.Panel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.Panel.BackColor = System.Drawing.Color.Transparent;
			this.Panel.ColumnCount = 5;
			this.Panel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 2f));
			this.Panel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 65f));
			this.Panel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 2f));
			this.Panel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35f));
			this.Panel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 0f));
			this.Panel.Controls.Add(this.dspUnits, 3, 1);
			this.Panel.Controls.Add(this.dspValue, 1, 1);
			this.Panel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Panel.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
			this.Panel.Location = new System.Drawing.Point(0, 0);
			this.Panel.Margin = new System.Windows.Forms.Padding(0);
			this.Panel.Name = "Panel";
			this.Panel.RowCount = 3;
			this.Panel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20f));
			this.Panel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 60f));
			this.Panel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20f));
			this.Panel.Size = new System.Drawing.Size(64, 35);
			this.Panel.TabIndex = 14;
			this.Panel.MouseClick += new System.Windows.Forms.MouseEventHandler(Mouse_Click);
			//
			//dspValue
			//
			this.dspValue.BackColor = System.Drawing.Color.White;
			this.dspValue.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.dspValue.DisabledColour = System.Drawing.Color.LightGray;
			this.dspValue.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dspValue.EntryInRangeColour = System.Drawing.Color.SteelBlue;
			this.dspValue.EntryOutOfRangeColour = System.Drawing.Color.Red;
			this.dspValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(0));
			this.dspValue.ForeColor = System.Drawing.Color.SteelBlue;
			this.dspValue.InRangeColour = System.Drawing.Color.Green;
			this.dspValue.Location = new System.Drawing.Point(3, 8);
			this.dspValue.Margin = new System.Windows.Forms.Padding(1);
			this.dspValue.Name = "dspValue";
			this.dspValue.OutOfRangeColour = System.Drawing.Color.Red;
			this.dspValue.SelectAllOnFocus = true;
			this.dspValue.Size = new System.Drawing.Size(37, 17);
			this.dspValue.TabIndex = 14;
			this.dspValue.Text = "1000";
			this.dspValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.dspValue.Validated += new System.EventHandler(TolValue_Validated);
			this.dspValue.KeyDown += new System.Windows.Forms.KeyEventHandler(KeyTol_Down);
			this.dspValue.MouseClick += new System.Windows.Forms.MouseEventHandler(Mouse_Click);
			this.dspValue.Validating += new System.ComponentModel.CancelEventHandler(TolValue_Validating);
			//
			//KTTolerance
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.BackColor = System.Drawing.Color.Transparent;
			this.Controls.Add(this.Panel);
			this.Margin = new System.Windows.Forms.Padding(0);
			this.Name = "KTTolerance";
			this.Size = new System.Drawing.Size(64, 35);
			this.MouseClick += new System.Windows.Forms.MouseEventHandler(Mouse_Click);
			this.Panel.ResumeLayout(false);
			this.Panel.PerformLayout();
			this.ResumeLayout(false);
		}
		public event System.ComponentModel.CancelEventHandler ValidatingTol;
		public event System.Windows.Forms.MouseEventHandler MouseClickTol;
		public event EventHandler ValidatedTol;
		public event System.Windows.Forms.KeyEventHandler KeyTol;
		public void Mouse_Click(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (MouseClickTol != null) {
				MouseClickTol(this, e);
			}
		}
		public void TolValue_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (ValidatingTol != null) {
				ValidatingTol(this, e);
			}
		}
		public void TolValue_Validated(object sender, EventArgs e)
		{
			if (ValidatedTol != null) {
				ValidatedTol(this, e);
			}
		}
		public void KeyTol_Down(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (KeyTol != null) {
				KeyTol(this, e);
			}
		}


		[System.ComponentModel.Browsable(true), System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible), System.ComponentModel.Category("Appearance"), System.ComponentModel.Description("Gets or sets the font to use for the text display (if used)."), System.ComponentModel.Bindable(true), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Always)]
		public override System.Drawing.Font Font {
			get { return base.Font; }
			set {
				base.Font = value;
				this.dspValue.Font = value;
				this.dspUnits.Font = value;
			}
		}

	}

}
