 using System;
 namespace App.Controls
{
	public sealed class SetupPage : System.Windows.Forms.UserControl
	{
		
		public SetupPage()
		{
			InitializeComponent();
		}
		
		//Das Formular überschreibt den Löschvorgang, um die Komponentenliste zu bereinigen.
		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		//Wird vom Windows Form-Designer benötigt.
		private System.ComponentModel.IContainer components;
		
		public delegate void StateClickHandler(object me, System.EventArgs e);

		public event StateClickHandler StateClick;
		//Das folgende Men mu fr den Windows Form-Designer modifiziert werden.
		//Das Bearbeiten ist mit dem Windows Form-Designer mglich.
		//Bearbeiten Sie es nicht mit dem Code-Editor.
		[System.Diagnostics.DebuggerStepThrough()]private void InitializeComponent()
		{
			this.pnlBorder = new System.Windows.Forms.Panel();
			this._PageTitleLbl_0 = new System.Windows.Forms.Label();
			this.lblState = new System.Windows.Forms.Label();
			this.lblDetail = new System.Windows.Forms.Label();
			this.lblPageHdr = new System.Windows.Forms.Label();
			this.pnlBorder.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlBorder
			// 
			this.pnlBorder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.pnlBorder.BackgroundImage = Properties.Resources.OceansideSkies;
			this.pnlBorder.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.pnlBorder.Controls.Add(this._PageTitleLbl_0);
			this.pnlBorder.Controls.Add(this.lblState);
			this.pnlBorder.Controls.Add(this.lblDetail);
			this.pnlBorder.Controls.Add(this.lblPageHdr);
			this.pnlBorder.Location = new System.Drawing.Point(-2, -2);
			this.pnlBorder.Margin = new System.Windows.Forms.Padding(0);
			this.pnlBorder.Name = "pnlBorder";
			this.pnlBorder.Size = new System.Drawing.Size(756, 68);
			this.pnlBorder.TabIndex = 2;
			// 
			// _PageTitleLbl_0
			// 
			this._PageTitleLbl_0.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this._PageTitleLbl_0.AutoSize = true;
			this._PageTitleLbl_0.BackColor = System.Drawing.Color.Transparent;
			this._PageTitleLbl_0.Font = new System.Drawing.Font("Arial", 14.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this._PageTitleLbl_0.Location = new System.Drawing.Point(104, 32);
			this._PageTitleLbl_0.Name = "_PageTitleLbl_0";
			this._PageTitleLbl_0.Size = new System.Drawing.Size(636, 29);
			this._PageTitleLbl_0.TabIndex = 6;
			this._PageTitleLbl_0.Text = "T  I  T  L  E";
			this._PageTitleLbl_0.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblState
			// 
			this.lblState.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblState.BackColor = System.Drawing.Color.Transparent;
			this.lblState.Font = new System.Drawing.Font("Arial", 6f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.lblState.Image = Properties.Resources.SetupAttention;
			this.lblState.Location = new System.Drawing.Point(453, 4);
			this.lblState.MaximumSize = new System.Drawing.Size(32, 32);
			this.lblState.MinimumSize = new System.Drawing.Size(32, 32);
			this.lblState.Name = "lblState";
			this.lblState.Size = new System.Drawing.Size(32, 32);
			this.lblState.TabIndex = 5;
			this.lblState.Click += new System.EventHandler(this.StateLabel_Click);
			// 
			// lblDetail
			// 
			this.lblDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblDetail.BackColor = System.Drawing.Color.Transparent;
			this.lblDetail.CausesValidation = false;
			this.lblDetail.Font = new System.Drawing.Font("Arial", 6f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.lblDetail.ForeColor = System.Drawing.Color.Transparent;
			this.lblDetail.Image = Properties.Resources.SetupDetail;
			this.lblDetail.Location = new System.Drawing.Point(151, 4);
			this.lblDetail.MaximumSize = new System.Drawing.Size(32, 32);
			this.lblDetail.MinimumSize = new System.Drawing.Size(32, 32);
			this.lblDetail.Name = "lblDetail";
			this.lblDetail.Size = new System.Drawing.Size(32, 32);
			this.lblDetail.TabIndex = 4;
			this.lblDetail.Click += new System.EventHandler(this.DetailLabel_Click);
			// 
			// lblPageHdr
			// 
			this.lblPageHdr.AutoSize = true;
			this.lblPageHdr.BackColor = System.Drawing.Color.Transparent;
			this.lblPageHdr.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.lblPageHdr.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.lblPageHdr.ForeColor = System.Drawing.Color.White;
			this.lblPageHdr.Location = new System.Drawing.Point(223, 11);
			this.lblPageHdr.MaximumSize = new System.Drawing.Size(200, 20);
			this.lblPageHdr.MinimumSize = new System.Drawing.Size(0, 20);
			this.lblPageHdr.Name = "lblPageHdr";
			this.lblPageHdr.Size = new System.Drawing.Size(0, 20);
			this.lblPageHdr.TabIndex = 7;
			this.lblPageHdr.Text = "Version";
			// 
			// UCSetup
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Controls.Add(this.pnlBorder);
			this.DoubleBuffered = true;
			this.Name = "UCSetup";
			this.Size = new System.Drawing.Size(752, 64);
			this.Load += new System.EventHandler(this.SetupPage_Load);
			this.pnlBorder.ResumeLayout(false);
			this.pnlBorder.PerformLayout();
			this.ResumeLayout(false);
		}
		private System.Windows.Forms.Panel pnlBorder;
		private System.Windows.Forms.Label _PageTitleLbl_0;
		private System.Windows.Forms.Label lblState;
		private System.Windows.Forms.Label lblDetail;
		private System.Windows.Forms.Label lblPageHdr;
		
		[System.ComponentModel.Description("Sets the application version string; this is set automatically from the Framework.")]public string AppVersion {
			set { lblPageHdr.Text = value; }
		}
		private bool _shwLogoIcon;
		[System.ComponentModel.Description("Gets or sets the Setup icon to show OK or Attention state.")]
		public bool IsOk {
			get { return _shwLogoIcon; }
			set {
				_shwLogoIcon = value;
				OnPageLogo();
			}
		}
		[System.ComponentModel.Description("Gets a reference to the page title field for use by the page handler.")]
		public System.Windows.Forms.Label TitleLabel {
			get { return _PageTitleLbl_0; }
		}
		
		
		public delegate void DetailClickHandler(object me, System.EventArgs e);

		public event DetailClickHandler DetailClick;
		
		private void StateLabel_Click(object sender, System.EventArgs e)
		{
			 if (StateClick != null) {
				StateClick(this, e);
			}
		}
		private void DetailLabel_Click(object sender, System.EventArgs e)
		{
			if ((DetailClick != null)) {
				DetailClick(this, e);
			}
		}
		
		
		private void SetupPage_Load(object sender, System.EventArgs e)
		{
			lblState.BackColor = System.Drawing.Color.Transparent;
			lblDetail.BackColor = System.Drawing.Color.Transparent;
			OnPageLogo();
			lblPageHdr.Text = "";
		}
		
		private void OnPageLogo()
		{
			if (_shwLogoIcon) {
				lblState.Image = Properties.Resources.SetupOk;
			} else {
				lblState.Image = Properties.Resources.SetupAttention;
			}
			lblState.Refresh();
		}
	}
}
