namespace Torvomex.Library.ThunderUI
{
    partial class ThAutoManual
    {
        private System.ComponentModel.IContainer components = null;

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
            this.dspManualIcon = new System.Windows.Forms.PictureBox();
            this.dspAutoIcon = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.dspManualIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dspAutoIcon)).BeginInit();
            this.SuspendLayout();
            // 
            // dspManualIcon
            // 
            this.dspManualIcon.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.dspManualIcon.BackColor = System.Drawing.Color.Transparent;
            this.dspManualIcon.BackgroundImage = Properties.Resources.SmallBox_Disabled;
            this.dspManualIcon.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.dspManualIcon.Location = new System.Drawing.Point(2, 1);
            this.dspManualIcon.Name = "dspManualIcon";
            this.dspManualIcon.Size = new System.Drawing.Size(80, 80);
            this.dspManualIcon.TabIndex = 0;
            this.dspManualIcon.TabStop = false;
            this.dspManualIcon.Click += new System.EventHandler(this.dspManualIcon_Click);
            // 
            // dspAutoIcon
            // 
            this.dspAutoIcon.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.dspAutoIcon.BackColor = System.Drawing.Color.Transparent;
            this.dspAutoIcon.BackgroundImage = Properties.Resources.SmallBox_Disabled;
            this.dspAutoIcon.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.dspAutoIcon.Location = new System.Drawing.Point(84, 1);
            this.dspAutoIcon.Name = "dspAutoIcon";
            this.dspAutoIcon.Size = new System.Drawing.Size(80, 80);
            this.dspAutoIcon.TabIndex = 3;
            this.dspAutoIcon.TabStop = false;
            this.dspAutoIcon.Click += new System.EventHandler(this.dspAutoIcon_Click);
            // 
            // ThAutoManual
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.dspManualIcon);
            this.Controls.Add(this.dspAutoIcon);
            this.Name = "ThAutoManual";
            this.Size = new System.Drawing.Size(164, 82);
            ((System.ComponentModel.ISupportInitialize)(this.dspManualIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dspAutoIcon)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PictureBox dspManualIcon;
        private System.Windows.Forms.PictureBox dspAutoIcon;
    }
}
