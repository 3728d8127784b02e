using System;
using System.Drawing;
using System.Windows.Forms;
using ThCheckedNumberPad = App.Controls.KeypadControl;

namespace Torvomex.Library.ThunderUI
{
    public partial class ThCheckedNumberDlg : Form
    {
        // designer components
        private System.ComponentModel.IContainer components = null;

        // numeric entry pad
        private ThCheckedNumberPad dspPad;

        // clean up resources.
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ThCheckedNumberDlg));
            this.SuspendLayout();

            // numeticpad
            this.dspPad = new ThCheckedNumberPad();
            this.dspPad.BackColor = System.Drawing.Color.Transparent;
            this.dspPad.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dspPad.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("dspPad.BackgroundImage")));
            this.dspPad.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.dspPad.DisplayFormat = " ";
            this.dspPad.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dspPad.DisplayDigits = 3;
            this.dspPad.Location = new System.Drawing.Point(-2, -1);
            this.dspPad.Name = "dspPad";
            this.dspPad.Mode = ThCheckedNumberPad.InputMode.Numeric;
            this.dspPad.Size = new System.Drawing.Size(334, 476);
            this.dspPad.TabIndex = 0;
            this.dspPad.Load += new System.EventHandler(this.ThCheckedNumberDlg_Load);
            this.dspPad.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ThCheckedNumberDlg_KeyPress);

            // dlg properties
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;            
            this.BackColor = System.Drawing.Color.White ;
            this.ClientSize = new System.Drawing.Size(330, 470);
            this.Controls.Add(dspPad);            
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ThCheckedNumberDlg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.TopMost = true;
            this.Load += new System.EventHandler(this.ThCheckedNumberDlg_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ThCheckedNumberDlg_KeyPress);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ThCheckedNumberDlg_KeyDown);
            this.ResumeLayout(false);

        }
    }
}
