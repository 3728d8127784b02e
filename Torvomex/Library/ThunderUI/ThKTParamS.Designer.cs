using System;
using Torvomex.Library.ThunderUI.IconSets;
using Torvomex.Library.ThunderUI.Properties;

namespace Torvomex.Library.ThunderUI
{

	public class ThKTParamS : System.Windows.Forms.UserControl
	{

		//UserControl overrides dispose to clean up the component list.
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Panel BasePanel;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private System.Windows.Forms.Label dspUnits;
		private LimitFloatBox dspValue;
		private System.Windows.Forms.Label dspDescription;

		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.BasePanel = new System.Windows.Forms.Panel();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.dspValue = new LimitFloatBox();
			this.dspUnits = new System.Windows.Forms.Label();
			this.dspDescription = new System.Windows.Forms.Label();
			this.BasePanel.SuspendLayout();
			this.tableLayoutPanel1.SuspendLayout();
			this.SuspendLayout();
			//
			//BasePanel
			//
			this.BasePanel.BackColor = System.Drawing.Color.White;
			this.BasePanel.BackgroundImage = Resources.Text_Box_600X60_Active;
			this.BasePanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.BasePanel.Controls.Add(this.tableLayoutPanel1);
			this.BasePanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.BasePanel.Location = new System.Drawing.Point(0, 0);
			this.BasePanel.Name = "BasePanel";
			this.BasePanel.Size = new System.Drawing.Size(300, 40);
			this.BasePanel.TabIndex = 0;
			this.BasePanel.MouseClick += new System.Windows.Forms.MouseEventHandler(control_Click);
			//
			//tableLayoutPanel1
			//
			this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
			this.tableLayoutPanel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			this.tableLayoutPanel1.ColumnCount = 8;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 2.415033f));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25.11132f));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 17.27261f));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 13.20847f));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 13.20847f));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 13.20847f));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 13.20847f));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 2.367173f));
			this.tableLayoutPanel1.Controls.Add(this.dspValue, 1, 1);
			this.tableLayoutPanel1.Controls.Add(this.dspUnits, 2, 2);
			this.tableLayoutPanel1.Controls.Add(this.dspDescription, 3, 1);
			this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel1.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
			this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 4;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 17.24131f));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 34.48263f));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 36.39833f));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.87773f));
			this.tableLayoutPanel1.Size = new System.Drawing.Size(300, 40);
			this.tableLayoutPanel1.TabIndex = 2;
			this.tableLayoutPanel1.MouseClick += new System.Windows.Forms.MouseEventHandler(control_Click);
			//
			//dspValue
			//
			this.dspValue.BackColor = System.Drawing.Color.White;
			this.dspValue.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.dspValue.DisabledColour = System.Drawing.Color.LightGray;
			this.dspValue.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dspValue.EntryInRangeColour = System.Drawing.Color.SteelBlue;
			this.dspValue.EntryOutOfRangeColour = System.Drawing.Color.Red;
			this.dspValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 18f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(0));
			this.dspValue.ForeColor = System.Drawing.Color.SteelBlue;
			this.dspValue.InRangeColour = System.Drawing.Color.Green;
			this.dspValue.Location = new System.Drawing.Point(7, 6);
			this.dspValue.Margin = new System.Windows.Forms.Padding(0);
			this.dspValue.Name = "dspValue";
			this.dspValue.OutOfRangeColour = System.Drawing.Color.Red;
			this.tableLayoutPanel1.SetRowSpan(this.dspValue, 2);
			this.dspValue.SelectAllOnFocus = true;
			this.dspValue.Size = new System.Drawing.Size(75, 28);
			this.dspValue.TabIndex = 18;
			this.dspValue.Text = "999.99";
			this.dspValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.dspValue.Validated += new System.EventHandler(dspValue_Validated);
			this.dspValue.MouseClick += new System.Windows.Forms.MouseEventHandler(control_Click);
			//
			//dspUnits
			//
			this.dspUnits.AutoSize = true;
			this.dspUnits.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dspUnits.ForeColor = System.Drawing.Color.SteelBlue;
			this.dspUnits.Location = new System.Drawing.Point(85, 19);
			this.dspUnits.Name = "dspUnits";
			this.dspUnits.Size = new System.Drawing.Size(45, 14);
			this.dspUnits.TabIndex = 5;
			this.dspUnits.Text = "new units";
			//
			//dspDescription
			//
			this.dspDescription.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.tableLayoutPanel1.SetColumnSpan(this.dspDescription, 4);
			this.dspDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(0));
			this.dspDescription.ForeColor = System.Drawing.Color.SteelBlue;
			this.dspDescription.Location = new System.Drawing.Point(133, 6);
			this.dspDescription.Margin = new System.Windows.Forms.Padding(0);
			this.dspDescription.Name = "dspDescription";
			this.tableLayoutPanel1.SetRowSpan(this.dspDescription, 2);
			this.dspDescription.Size = new System.Drawing.Size(156, 27);
			this.dspDescription.TabIndex = 19;
			this.dspDescription.Text = "This is to test how many lines can be fitted into this text box \r\n";
			this.dspDescription.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			//ThKTParamS
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Gainsboro;
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			this.Controls.Add(this.BasePanel);
			this.Name = "ThKTParamS";
			this.Size = new System.Drawing.Size(300, 40);
			this.BasePanel.ResumeLayout(false);
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			this.ResumeLayout(false);
		}
		private ThUILimFBCnt m_ThUICnt = new ThUILimFBCnt();
		private double m_NumPadScale = 1.5;
		private System.Drawing.Color m_UnitsColour = System.Drawing.Color.SteelBlue;
		private System.Drawing.Color m_DescriptionColour = System.Drawing.Color.SteelBlue;

		public enum ControlState : int
		{
			Blank = 0,
			Disabled,
			Active,
			Selected
		}

		public ThKTParamS()
		{
			//This call is required by the Windows Form Designer.
			InitializeComponent();
			this.BasePanel.BackgroundImage = ParameterBoxIcon.Basic;
			m_ValueName = Localise.Translate("@Value");
			ValueChanged += dummy;
			UpdateControl();
		}
		private ThUILimFBCnt.ControlState m_PresentState = ThUILimFBCnt.ControlState.Active;

		/// <summary>
		/// Event to indicate that this control has changed
		/// </summary>
		[System.ComponentModel.Category("Action")]
		public event EventHandler ValueChanged;

		[System.ComponentModel.Category("Appearance")]
		public ThUILimFBCnt.ControlState PresentState {
			get { return m_PresentState; }
			set {
				m_PresentState = value;
				UpdateControl();
			}
		}

		[System.ComponentModel.Category("Appearance")]
		public System.Drawing.Color DisabledColour {
			get { return this.dspValue.DisabledColour; }
			set { this.dspValue.DisabledColour = value; }
		}
		[System.ComponentModel.Category("Appearance")]
		public System.Drawing.Color UnitsColour {
			get { return m_UnitsColour; }
			set { m_UnitsColour = value; }
		}
		[System.ComponentModel.Category("Appearance")]
		public System.Drawing.Color DescriptionColour {
			get { return m_DescriptionColour; }
			set { m_DescriptionColour = value; }
		}

		[System.ComponentModel.Category("Design")]
		public int DecimalPlaces {
			get { return this.dspValue.Data.DecimalPlaces; }
			set {
				this.dspValue.Data.DecimalPlaces = value;
				UpdateControl();
			}
		}

		[System.ComponentModel.Category("Design")]
		public bool UseNumericPad {
			get { return m_ThUICnt.UseNumericPad; }
			set { m_ThUICnt.UseNumericPad = value; }
		}
		[System.ComponentModel.Category("Design")]
		public double NumPadScale {
			get { return m_NumPadScale; }
			set {
				m_NumPadScale = value;
				m_ThUICnt.NumPadScale = m_NumPadScale;
			}
		}
		[System.ComponentModel.Category("Appearance")]
		public bool ValueInRange {
			get { return this.dspValue.Data.InRange; }
			set { this.dspValue.Data.InRange = value; }
		}

		[System.ComponentModel.Category("Appearance")]
		public System.Drawing.Color EntryInRangeColour {
			get { return this.dspValue.EntryInRangeColour; }
			set {
				this.dspValue.EntryInRangeColour = value;
				UpdateControl();
			}
		}

		[System.ComponentModel.Category("Appearance")]
		public System.Drawing.Color EntryOutOfRangeColour {
			get { return this.dspValue.EntryOutOfRangeColour; }
			set {
				this.dspValue.EntryOutOfRangeColour = value;
				UpdateControl();
			}
		}

		[System.ComponentModel.Category("Behavior")]
		public bool ReadOnlyValue {
			get { return this.dspValue.Data.ReadOnly; }
			set { this.dspValue.Data.ReadOnly = value; }
		}
		[System.ComponentModel.Category("Behavior")]
		public bool AllowZero {
			get { return this.dspValue.Data.AllowZero; }
			set { this.dspValue.Data.AllowZero = value; }
		}
		[System.ComponentModel.Category("Behavior")]
		public bool IgnoreLimitsOnInput {
			get { return this.dspValue.Data.IgnoreLimitsOnInput; }
			set { this.dspValue.Data.IgnoreLimitsOnInput = value; }
		}
		[System.ComponentModel.Category("Behavior")]
		public bool EqualLimitsForceOK {
			get { return this.dspValue.Data.EqualLimitsForceOK; }
			set { this.dspValue.Data.EqualLimitsForceOK = value; }
		}

		[System.ComponentModel.Category("Limits")]
		public SIBounds<double> ValueLimits {
			get {
				SIBounds<double> limits = new SIBounds<double>(dspValue.Data.UpperLimit, dspValue.Data.LowerLimit);
				return limits;
			}
			set {
				this.dspValue.Data.UpperLimit = value.Upper;
				this.dspValue.Data.LowerLimit = value.Lower;
				UpdateControl();
			}
		}

		[System.ComponentModel.Category("Appearance")]
		public string ValueAndUnits {
			get { return this.dspValue.Text + " " + this.dspUnits.Text; }
			set {
				try {
					string[] u = value.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
					if (u.Length == 2) {
						dspValue.Text = u[0];
						this.dspUnits.Text = Localise.Translate(u[1]);
					}
				} catch {
				} finally {
					this.UpdateControl();
				}
			}
		}

		[System.ComponentModel.Category("Appearance")]
		public double Value {
			get { return Convert.ToDouble(this.dspValue.Text); }
			set {
				this.dspValue.Text = value.ToString();
				UpdateControl();
			}
		}
		[System.ComponentModel.Category("Appearance")]
		public string units {
			get { return this.dspUnits.Text; }
			set {
				this.dspUnits.Text = value;
			}
		}

		[System.ComponentModel.Category("Design")]
		public string Description {
			get { return this.dspDescription.Text; }
			set { this.dspDescription.Text = value; }
		}
		[System.ComponentModel.Category("Design")]
		public System.Drawing.Font DescriptionFont {
			get { return dspDescription.Font; }
			set { dspDescription.Font = value; }
		}

		[System.ComponentModel.Browsable(true), System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible), System.ComponentModel.Category("Appearance"), System.ComponentModel.Description("Gets or sets the font to use for the text display (if used)."), System.ComponentModel.Bindable(true), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Always)]
		public override System.Drawing.Font Font {
			get { return base.Font; }
			set {
				base.Font = value;
				this.dspValue.Font = value;
				this.dspDescription.Font = value;
				this.dspUnits.Font = new System.Drawing.Font(value.FontFamily, value.SizeInPoints * 0.314f);
			}
		}

		private string m_ValueName;
		private void control_Click(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (m_PresentState == ThUILimFBCnt.ControlState.Active & !dspValue.Data.ReadOnly) {
				m_PresentState = ThUILimFBCnt.ControlState.Selected;
				UpdateControl();
				m_ThUICnt.DataEntry(this, this.dspValue, m_ValueName);
			}
			UpdateControl();
		}

		private void dspValue_Validated(object sender, System.EventArgs e)
		{
			this.dspUnits.Focus();
			UpdateControl();
			ValueChanged(new object(), new System.EventArgs());
		}

		private void dummy(object sender, System.EventArgs e)
		{
			//Respond to the ValueChanged events that come from this control
		}
		private void UpdateControl()
		{
			switch (m_PresentState) {
				case ThUILimFBCnt.ControlState.Blank:
					Visible = false;
					break;
				case ThUILimFBCnt.ControlState.Disabled:
				case ThUILimFBCnt.ControlState.Active:
				case ThUILimFBCnt.ControlState.Selected:
					Visible = true;
					dspValue.Data.Disabled = m_PresentState == ThUILimFBCnt.ControlState.Disabled;

					this.dspUnits.ForeColor = m_PresentState == ThUILimFBCnt.ControlState.Disabled ? this.dspValue.DisabledColour : m_UnitsColour;
					dspDescription.ForeColor = m_PresentState == ThUILimFBCnt.ControlState.Disabled ? this.dspValue.DisabledColour : m_DescriptionColour;
					break;
			}
			BasePanel.BackgroundImage = ParameterBoxIcon.CmdSet[(int)PresentState];
		}
	}
}
