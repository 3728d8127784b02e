/*
 * A check-box-like tile made of a check picture, an item picture and a text label. Clicking any of
 * the three flips the checked flag, refreshes the view and raises both Click and CheckedChanged.
 * Setting Checked raises only CheckedChanged, and only on a change. UpdateView derives what is
 * shown from the item image, text, flag and Enabled, so each setter that changes one of these
 * calls it.
 */
#region Using directives

using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

#endregion

namespace App.Controls // cats_SQL_CatRawB
{
  public sealed class CheckedItemControl : UserControl
  {
    #region CheckedItemControl() Fields + Constructor

    public CheckedItemControl()
    {
      InitializeComponent();
      AutoScaleMode = AutoScaleMode.Font;
      // Both check icons are set before UpdateView, which picks between them by Enabled.
      s_ObjIc = global::App.Controls.Properties.Resources.Test_Yes;
      s_CtrlIc = global::App.Controls.Properties.Resources.Test_No;
      UpdateView();
    }

    #endregion

    #region protected override Dispose(bool disposing)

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

    #endregion

    #region Generics

    IContainer components;


    #endregion

    #region Components

    PictureBox checkPictureBox = new PictureBox();
    Label textLabel = new Label();
    PictureBox itemPictureBox = new PictureBox();


    #endregion

    #region ComponentsSetUp

    /// <summary>
    /// Lays out the three children and then disables the tile itself, so a new tile starts disabled
    /// until Enabled is set.
    /// </summary>
    void InitializeComponent()
    {
      ((ISupportInitialize)checkPictureBox).BeginInit();
      ((ISupportInitialize)itemPictureBox).BeginInit();
      SuspendLayout();

      // 
      // PictureBox_Copy
      // 
      checkPictureBox.Anchor = AnchorStyles.Left|AnchorStyles.Bottom;
      checkPictureBox.BackColor = Color.Transparent;
      checkPictureBox.BackgroundImage = global::App.Controls.Properties.Resources.Test_Yes;
      checkPictureBox.Name = "PictureBox_Copy";
      checkPictureBox.BackgroundImageLayout = ImageLayout.Zoom;
      checkPictureBox.Location = new Point(0, 0);
      checkPictureBox.Size = new Size(80, 104);
      checkPictureBox.TabIndex = 0;
      checkPictureBox.TabStop = false;
      checkPictureBox.Click += new System.EventHandler(EVE_RawMat);
      checkPictureBox.Paint += new PaintEventHandler(Paint_RawMat);

      // 
      // Label
      // 
      textLabel.Anchor = AnchorStyles.Left|AnchorStyles.Bottom;
      textLabel.BackColor = Color.Transparent;
      textLabel.Name = "Label";
      textLabel.Font = new Font("Arial", 14.25F);
      textLabel.Location = new Point(84, 0);
      textLabel.Size = new Size(131, 17);
      textLabel.TabIndex = 2;
      textLabel.TextAlign = ContentAlignment.MiddleLeft;
      textLabel.Click += new System.EventHandler(EVE_RawMat);
      
      // 
      // PictureBox_Copy
      // 
      itemPictureBox.Anchor = AnchorStyles.Left|AnchorStyles.Top;
      itemPictureBox.BackColor = Color.Transparent;
      itemPictureBox.Name = "PictureBox_Copy";
      itemPictureBox.BackgroundImageLayout = ImageLayout.Zoom;
      itemPictureBox.Location = new Point(0, 0);
      itemPictureBox.Size = new Size(48, 48);
      itemPictureBox.TabIndex = 1;
      itemPictureBox.TabStop = false;
      itemPictureBox.Click += new System.EventHandler(EVE_RawMat);

      // 
      // UserControl_Test
      // 
      AutoScaleMode = AutoScaleMode.None;
      BackColor = Color.Transparent;
      BackgroundImage = global::App.Controls.Properties.Resources.Item_Back;
      BackgroundImageLayout = ImageLayout.Stretch;
      Controls.Add(itemPictureBox);
      Controls.Add(checkPictureBox);
      Controls.Add(textLabel);
      Enabled = false;
      Font = new Font("Arial", 14.25F);
      ForeColor = SystemColors.GradientActiveCaption;
      Name = "UserControl_Test";
      Size = new System.Drawing.Size(242, 76);
      ((ISupportInitialize)checkPictureBox).EndInit();
      ((ISupportInitialize)itemPictureBox).EndInit();
      ResumeLayout(false);      
    }
    #endregion

    #region Events

    #region public event delegate
    public delegate void CheckedChangedHandler(System.EventArgs e);
    public event CheckedChangedHandler CheckedChanged;
    #endregion

    #endregion

    #region Functions

    [Category("Appearance")]
    [Description("Gets or sets a text description for the item represented.")]
    [Bindable(true)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    [Browsable(true)]
    [EditorBrowsable(EditorBrowsableState.Always)]
    override public string Text
    {
      get { return textLabel.Text; }

      set
      {
        textLabel.Text = value;
        UpdateView();
      }
    }

    [Category("Appearance")]
    [Description("Gets or sets the font to use for the text display (if used).")]
    [Browsable(true)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    [EditorBrowsable(EditorBrowsableState.Always)]
    override public Font Font
    {
      get
      {
        return base.Font;
      }

      set
      {
        // Keeps the label's font in step with the control's own.
        textLabel.Font = base.Font = value;
      }
    }

    [Category("Appearance")]
    [Description("Gets or sets a picture defining the item represented.")]
    [Browsable(true)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    [EditorBrowsable(EditorBrowsableState.Always)]
    public Image PictureImage
    {
      get { return itemPictureBox.BackgroundImage; }

      set
      {
        itemPictureBox.BackgroundImage = value;
        UpdateView();
      }
    }

    [Description("Gets, sets the checked state.")]    
    public bool Checked
    {
      get
      {
        return isChecked;
      }

      set
      {
        // Assigning the current state raises no event, but the view is still refreshed.
        bool previousState = isChecked;
        isChecked = value;
        if (previousState != isChecked)
        {
          onClick(EventArgs.Empty);
        }
        UpdateView();
      }
    }

    /// <summary>
    /// Shared Click handler of all three children: it toggles the flag directly, so CheckedChanged
    /// is raised on every click, right after the control's own Click.
    /// </summary>
    void EVE_RawMat(object e, EventArgs m)
    {
      isChecked = (isChecked == false) ? true : false;
      UpdateView();
      OnClick(m);
      onClick(m);
    }

    protected override void OnEnabledChanged(EventArgs e)
    {
      base.OnEnabledChanged(e);
      // Item_Back when enabled, Item_BackDisabled otherwise; the label's Enabled state is left as
      // it is.
      BackgroundImage = Enabled ? global::App.Controls.Properties.Resources.Item_Back : global::App.Controls.Properties.Resources.Item_BackDisabled;
      checkPictureBox.Enabled = Enabled;
      itemPictureBox.Enabled = Enabled;
    }

    /// <summary>
    /// Paint handler of the check picture: draws an outset border around the clip rectangle, in the
    /// active caption colour when enabled and the inactive one otherwise.
    /// </summary>
    void Paint_RawMat(object e, PaintEventArgs m)
    {
      OnPaint(m);

      if (Enabled)
      {
          ControlPaint.DrawBorder(m.Graphics, m.ClipRectangle, System.Drawing.SystemColors.GradientActiveCaption, ButtonBorderStyle.Outset);
      }
      else
      {
          ControlPaint.DrawBorder(m.Graphics, m.ClipRectangle, System.Drawing.SystemColors.GradientInactiveCaption, ButtonBorderStyle.Outset);
      }
      UpdateView();
    }

    private void UpdateView()
    {
        // Example: with no item image and empty text, both the picture and the label are hidden;
        // an image alone shows both, even with empty text.
        bool Status = itemPictureBox.BackgroundImage != null;
        bool def = textLabel.Text.Length > 0;

        itemPictureBox.Visible = Status;
        textLabel.Visible = Status ? true : def;
        // Checked and enabled shows s_ObjIc, checked and disabled shows s_CtrlIc, and unchecked
        // shows no check image.
        checkPictureBox.BackgroundImage = isChecked
          ? Enabled ? s_ObjIc : s_CtrlIc : null;
    }


    void onClick(EventArgs e)
    {
      // Handlers receive only the event arguments, with no sender; nothing is raised when no
      // handler is attached.
      if (CheckedChanged != null)
      {
        CheckedChanged(e);
      }
    }

    bool isChecked;
    Image s_ObjIc = null;
    Image s_CtrlIc = null;
    #endregion
  }
}
