/*
 * Shows a fixed 98x38 card with a picture on the left, a right-aligned text label and an overlay
 * picture that only derived classes can set. Setting Picture or Text rechecks which of the picture
 * and label are shown through UpdateVisibility, while Font is passed on to the label. The
 * constructor runs InitializeComponent before it turns scaling off, because that method sets
 * scaling to Font.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace App.Controls
{
  public class ItemCard : UserControl
  {
    private IContainer components = null;
    /// <summary>
    /// Covers the same 47x34 area at (1,1) as pictureBox and, being added to Controls first, is
    /// drawn above it. UpdateVisibility never changes its visibility.
    /// </summary>
    private PictureBox overlayPictureBox;
    private PictureBox pictureBox;
    private Label textLabel;

    /// <summary>
    /// Protected, so only derived cards can be created.
    /// </summary>
    protected ItemCard()
    {
      InitializeComponent();
      // Overrides the Font scaling set in InitializeComponent, so the fixed 98x38 layout is never
      // rescaled.
      AutoScaleMode = AutoScaleMode.None;
    }

    [Description("Gets or sets a picture defining the item represented.")]
    public Image Picture
    {
      get
      {
        return pictureBox.Image;
      }
      set
      {
        pictureBox.Image = value;
        UpdateVisibility();
      }
    }

    [EditorBrowsable(EditorBrowsableState.Always)]
    [Description("Gets or sets a text description for the item represented.")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    [Bindable(true)]
    [Browsable(true)]
    public override string Text
    {
      get
      {
        return textLabel.Text;
      }
      set
      {
        textLabel.Text = value;
        UpdateVisibility();
      }
    }

    [Description("Gets or sets the font to use for the text display (if used).")]
    [Browsable(true)]
    [EditorBrowsable(EditorBrowsableState.Always)]
    [Category("Appearance")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    [Bindable(true)]
    public override Font Font
    {
      get
      {
        return base.Font;
      }
      set
      {
        base.Font = value;
        // The label font is set explicitly so the text follows this control's font, not the fixed
        // 15.75pt font set at construction.
        textLabel.Font = value;
      }
    }

    protected Image OverlayImage
    {
      get
      {
        return overlayPictureBox.Image;
      }
      set
      {
        overlayPictureBox.Image = value;
      }
    }

    /// <summary>
    /// Called after both Picture and Text change so that the visibility of the picture and the
    /// label follows both values.
    /// </summary>
    private void UpdateVisibility()
    {
      // The constructor does not call this, so until Picture or Text is first set both children
      // keep their default visible state and the label shows its initial text.
      bool pictureVisible = (pictureBox.Image != null);
      // For example, a null Picture with Text "  " hides both children, while a picture with Text
      // "" shows both, with the label empty.
      bool hasText = !string.IsNullOrEmpty(textLabel.Text.Trim());

      pictureBox.Visible = pictureVisible;
      // With a picture the label always shows; with no picture it shows only if the text has
      // non-whitespace content. Text is assumed non-null here, since Trim would throw.
      textLabel.Visible = (pictureVisible ? true : hasText);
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
      overlayPictureBox = new System.Windows.Forms.PictureBox();
      pictureBox = new System.Windows.Forms.PictureBox();
      textLabel = new System.Windows.Forms.Label();
      ((System.ComponentModel.ISupportInitialize)(overlayPictureBox)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(pictureBox)).BeginInit();
      SuspendLayout();
      //
      // pictureX
      //
      overlayPictureBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
      overlayPictureBox.BackColor = System.Drawing.SystemColors.Control;
      overlayPictureBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
      overlayPictureBox.Location = new System.Drawing.Point(1, 1);
      overlayPictureBox.Name = "pictureX";
      overlayPictureBox.Size = new System.Drawing.Size(47, 34);
      overlayPictureBox.TabIndex = 0;
      overlayPictureBox.TabStop = false;
      //
      // pictureBox1
      //
      pictureBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      pictureBox.BackColor = System.Drawing.SystemColors.Control;
      pictureBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
      pictureBox.Location = new System.Drawing.Point(1, 1);
      pictureBox.Name = "pictureBox1";
      pictureBox.Size = new System.Drawing.Size(47, 34);
      pictureBox.TabIndex = 0;
      pictureBox.TabStop = false;
      //
      // labelX
      //
      textLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
      textLabel.BackColor = System.Drawing.SystemColors.Control;
      textLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      textLabel.Location = new System.Drawing.Point(53, 1);
      textLabel.Name = "labelX";
      textLabel.Size = new System.Drawing.Size(44, 25);
      textLabel.TabIndex = 1;
      textLabel.Text = "n/a";
      textLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
      //
      // ItemViewCtrl
      //
      AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
      BackgroundImageLayout = System.Windows.Forms.ImageLayout.Tile;
      Controls.Add(overlayPictureBox);
      Controls.Add(pictureBox);
      Controls.Add(textLabel);
      DoubleBuffered = true;
      Name = "ItemViewCtrl";
      Size = new System.Drawing.Size(98, 38);
      ((System.ComponentModel.ISupportInitialize)(overlayPictureBox)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(pictureBox)).EndInit();
      ResumeLayout(false);
    }
  }
}
