/*
 * Acts as a small clear button: a stretched box background with a centred picture box, whose
 * clicks are re-raised as this control's own Click event.
 */
#region

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

#endregion

namespace Torvomex.Library.ThunderUI
{
	public class ThClearButton : UserControl
	{
		private IContainer components;

		#region Component Designer generated code

		/// <summary>
		///     Required method for Designer support - do not modify
		///     the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.SuspendLayout();
			// 
			// pictureBox1
			// 
			this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
			this.pictureBox1.BackgroundImage = global::Torvomex.Library.ThunderUI.Properties.Resources.Clear_All_13;
			this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.pictureBox1.Location = new System.Drawing.Point(9, 8);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(12, 13);
			this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pictureBox1.TabIndex = 1;
			this.pictureBox1.TabStop = false;
			this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
			// 
			// ThClearButton
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackgroundImage = global::Torvomex.Library.ThunderUI.Properties.Resources.Box_Background_Small;
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Controls.Add(this.pictureBox1);
			this.Name = "ThClearButton";
			this.Size = new System.Drawing.Size(30, 30);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private PictureBox pictureBox1;

		public ThClearButton()
		{
			InitializeComponent();

			// Replaces the designer's image with the small clear-all image; must follow
			// InitializeComponent, which creates the picture box.
			pictureBox1.BackgroundImage = IconSets.CancelIcon.ClearAll_Small;

			pictureBox1.BackColor = Color.Transparent;
		}

		private void pictureBox1_Click(object sender, System.EventArgs e)
		{
			// Without this, clicks landing on the picture box would not reach subscribers to this
			// control's Click event.
			OnClick(e);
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
	}
}
