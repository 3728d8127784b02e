/*
 * Shows a 49x36 logo tile whose single picture box draws an image over a resource background image
 * and raises its clicks as the tile's own Click event.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace App.Controls
{
  public sealed class LogoControl : UserControl
  {
    private IContainer components = null;
    private PictureBox pictureBox;

    public LogoControl()
    {
      // Must run first, because it creates pictureBox, which the next lines use.
      InitializeComponent();
      // The shown image is drawn over the resource background image.
      pictureBox.Image = StatusIcons6.PrimaryImage;
      // The hand cursor marks the picture as clickable.
      pictureBox.Cursor = Cursors.Hand;
    }

    private void PictureBox_Click(object sender, EventArgs e)
    {
      // Forwards picture clicks as this control's Click, since the picture covers most of the
      // tile.
      OnClick(e);
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        if (components != null)
        {
          components.Dispose();
        }
      }

      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      pictureBox = new System.Windows.Forms.PictureBox();
      ((System.ComponentModel.ISupportInitialize)(pictureBox)).BeginInit();
      SuspendLayout();
      //
      // pictureBox1
      //
      pictureBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
      pictureBox.BackColor = System.Drawing.SystemColors.Control;
      pictureBox.BackgroundImage = global::App.Controls.Properties.Resources.cs_storage;
      pictureBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
      pictureBox.Location = new System.Drawing.Point(1, 1);
      pictureBox.Name = "pictureBox1";
      pictureBox.Size = new System.Drawing.Size(47, 34);
      pictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
      pictureBox.TabIndex = 0;
      pictureBox.TabStop = false;
      pictureBox.Click += new System.EventHandler(this.PictureBox_Click);
      //
      // CtrlTag
      //
      AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
      BackgroundImageLayout = System.Windows.Forms.ImageLayout.Tile;
      Controls.Add(pictureBox);
      Name = "CtrlTag";
      Size = new System.Drawing.Size(49, 36);
      ((System.ComponentModel.ISupportInitialize)(pictureBox)).EndInit();
      ResumeLayout(false);
    }
  }
}
