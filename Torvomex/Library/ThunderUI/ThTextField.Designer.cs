namespace Torvomex.Library.ThunderUI
{
    partial class ThTextField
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
            this.dsptextField = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // dsptextField
            // 
            this.dsptextField.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dsptextField.BackColor = System.Drawing.SystemColors.Window;
            this.dsptextField.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dsptextField.Font = new System.Drawing.Font("Calibri", 16F);
            this.dsptextField.Location = new System.Drawing.Point(10, 7);
            this.dsptextField.MaximumSize = new System.Drawing.Size(1000, 1000);
            this.dsptextField.Name = "dsptextField";
            this.dsptextField.Size = new System.Drawing.Size(267, 27);
            this.dsptextField.TabIndex = 1;
            this.dsptextField.TextChanged += new System.EventHandler(this.dsptextField_TextChanged);
            this.dsptextField.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dsptextField_KeyDown);
            this.dsptextField.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dsptextField_KeyPress);
            // 
            // ThTextField
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = global::Torvomex.Library.ThunderUI.Properties.Resources.Text_Box_Active_Long;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.dsptextField);
            this.DoubleBuffered = true;
            this.Name = "ThTextField";
            this.Size = new System.Drawing.Size(287, 41);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox dsptextField;
    }
}
