/*
 * Shows a single image in a transparent user control whose only content is a panel docked to fill
 * it; Icon reads and writes that panel's background image.
 */
#region

using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

#endregion

namespace Torvomex.Library.ThunderUI
{
	public class PassFail : UserControl
	{
		private IContainer components;

		private Panel BasePanel;

		public PassFail()
		{
			// Creates BasePanel, so Icon cannot be used before this runs.
			InitializeComponent();
		}

		/// <summary>
		/// The panel's Zoom layout scales the image to fit while keeping its proportions.
		/// </summary>
		public Image Icon
		{
			get { return BasePanel.BackgroundImage; }
			set { BasePanel.BackgroundImage = value; }
		}

		/// <summary> 
		///     Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary>
		///     Required method for Designer support - do not modify
		///     the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.BasePanel = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // BasePanel
            // 
            this.BasePanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BasePanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.BasePanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BasePanel.Location = new System.Drawing.Point(0, 0);
            this.BasePanel.Margin = new System.Windows.Forms.Padding(0);
            this.BasePanel.Name = "BasePanel";
            this.BasePanel.Size = new System.Drawing.Size(60, 22);
            this.BasePanel.TabIndex = 1;
            // 
            // PassFail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.Controls.Add(this.BasePanel);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "PassFail";
            this.Size = new System.Drawing.Size(60, 22);
            this.ResumeLayout(false);

        }

		#endregion
	}
}
