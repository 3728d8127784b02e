namespace Torvomex.Library.ThunderUI
{
    partial class ThGeneralValue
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
            this.dspValue = new IntegerBox();
            this.bgNumber = new System.Windows.Forms.Panel();
            this.dspDataType = new System.Windows.Forms.PictureBox();
            this.bgNumber.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dspDataType)).BeginInit();
            this.SuspendLayout();
            // 
            // dspValue
            // 
            this.dspValue.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dspValue.BackColor = System.Drawing.Color.White;
            this.dspValue.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dspValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 26.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dspValue.Location = new System.Drawing.Point(16, 6);
            this.dspValue.Margin = new System.Windows.Forms.Padding(0);
            this.dspValue.Name = "dspValue";
            this.dspValue.ReadOnly = true;
            this.dspValue.Size = new System.Drawing.Size(210, 40);
            this.dspValue.TabIndex = 0;
            this.dspValue.Text = "9999";
            this.dspValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.dspValue.MouseMove += new System.Windows.Forms.MouseEventHandler(this.dspValue_MouseMove);
            // 
            // bgNumber
            // 
            this.bgNumber.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.bgNumber.BackColor = System.Drawing.Color.White;
            this.bgNumber.BackgroundImage = global::Torvomex.Library.ThunderUI.Properties.Resources.Text_Box_Active;
            this.bgNumber.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.bgNumber.Controls.Add(this.dspValue);
            this.bgNumber.Location = new System.Drawing.Point(1, 79);
            this.bgNumber.Margin = new System.Windows.Forms.Padding(0);
            this.bgNumber.Name = "bgNumber";
            this.bgNumber.Size = new System.Drawing.Size(244, 52);
            this.bgNumber.TabIndex = 2;
            // 
            // dspDataType
            // 
            this.dspDataType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dspDataType.BackgroundImage = global::Torvomex.Library.ThunderUI.Properties.Resources.BlankButton_Active;
            this.dspDataType.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.dspDataType.Location = new System.Drawing.Point(83, 0);
            this.dspDataType.Margin = new System.Windows.Forms.Padding(0);
            this.dspDataType.Name = "dspDataType";
            this.dspDataType.Size = new System.Drawing.Size(78, 80);
            this.dspDataType.TabIndex = 3;
            this.dspDataType.TabStop = false;
            // 
            // ThGeneralValue
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.bgNumber);
            this.Controls.Add(this.dspDataType);
            this.Name = "ThGeneralValue";
            this.Size = new System.Drawing.Size(248, 134);
            this.bgNumber.ResumeLayout(false);
            this.bgNumber.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dspDataType)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private IntegerBox dspValue;
        private System.Windows.Forms.Panel bgNumber;
        private System.Windows.Forms.PictureBox dspDataType;
    }
}
