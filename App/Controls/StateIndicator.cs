/*
 * Shows a numeric value, its unit and a state image, and colors them against a min/max range.
 * Setters that change appearance call UpdateDisplay, which reruns CheckRange, picks the text
 * colors, sets Enabled and swaps both background images by CurrentState. A mouse press on a child
 * control starts an edit, either in a SettingsDialog or inline, depending on autoSave. A key press
 * or Validating event runs IsInRange, then CommitValue, which reformats the text and raises
 * ValueCommitted. Most layout numbers, flags and state values come from BlobReader and
 * StringResources lookups rather than literals.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace App.Controls
{
    /// <summary>
    /// User control that shows a state image together with a numeric value and its unit.
    /// The value is checked against the limits and colored accordingly, and may be
    /// edited in place or through a dialog.
    /// </summary>
  public sealed class StateIndicator : UserControl 
  {
    #region Instance Members
    private System.ComponentModel.IContainer components;
    private Panel basePanel;
    private TableLayoutPanel basePanelLayout;
    private Panel indicatorPanel;
    private Label captionLabel;
    private Label unitLabel;
    private GaugeBox valueBox;
    /// <summary>
    /// UpdateDisplay indexes this array by (int)CurrentState, so it needs an entry at that index;
    /// with the four named states that means indexes 0 through 3.
    /// </summary>
    private Image[] stateImages;
    private bool autoSave = false;
    /// <summary>
    /// Control_MouseDown checks this flag before it starts any edit; the constructor also copies it
    /// once into valueBox.ReadOnly.
    /// </summary>
    private bool isReadOnly = BlobReader.ReadInt32(19396) != 0;
    /// <summary>
    /// Holds the cached result of CheckRange; every UpdateDisplay call refreshes it, and IsValid
    /// only reads it.
    /// </summary>
    private bool isValid = false;
    private bool allowEqualValue = false;
    private int decimalPlaces = BlobReader.ReadInt32(19400);
    private string editCaption;
    private double zoomFactor = BlobReader.ReadDouble(19404);
    /// <summary>
    /// When Minimum equals Maximum, CheckRange and IsInRange skip the reserved-value test and
    /// return a fixed result.
    /// </summary>
    private Range<double> limits = new Range<double>(BlobReader.ReadDouble(19412), BlobReader.ReadDouble(19420));
    private Color activeColor = System.Drawing.Color.Red;
    private Color validColor = System.Drawing.Color.Lime;
    private Color invalidColor = System.Drawing.Color.Olive;
    private Color textColor = System.Drawing.Color.Silver;
    private IndicatorState currentState = (IndicatorState)BlobReader.ReadInt32(19428);
    #endregion

    #region Construction and Destruction
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
    public StateIndicator()
    {
      // Must run first, because the child controls that the following lines use are created inside
      // it.
      InitializeComponent();
      // Assigned directly, so unlike the StateImages setter these images do not pass through
      // MakeImagesTransparent.
      stateImages = FrameSetTwo.Images;
      indicatorPanel.BackgroundImage = FrameSetTwo.Image;
      basePanel.BackgroundImage = StatusIcons9.Image;
      valueBox.ReadOnly = isReadOnly;
      editCaption = TextResources.Translate(StringResources.ReadString(628));
      // CheckRange calls double.Parse on valueBox.Text, so the text set in InitializeComponent
      // must parse as a number here or the constructor throws.
      UpdateDisplay();
    }
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
    /// <summary>
    /// Builds the tree basePanel, then basePanelLayout, then the value box, indicator panel and two
    /// labels, with layout suspended until the end. The mouse handlers are wired to
    /// Control_MouseDown; valueBox uses MouseClick for this, and captionLabel has no handler.
    /// </summary>
    private void InitializeComponent()
    {
      basePanel = new Panel();
      basePanelLayout = new TableLayoutPanel();
      valueBox = new GaugeBox();
      indicatorPanel = new Panel();
      captionLabel = new Label();
      unitLabel = new Label();
      basePanel.SuspendLayout();
      basePanelLayout.SuspendLayout();
      this.SuspendLayout();
      //
      //basePanel
      //
      basePanel.BackColor = Color.White;
      basePanel.BackgroundImage = Properties.Resources.Placeholder;
      basePanel.BackgroundImageLayout = (ImageLayout)BlobReader.ReadInt32(18820);
      basePanel.Controls.Add(basePanelLayout);
      basePanel.Dock = (DockStyle)BlobReader.ReadInt32(18824);
      basePanel.Location = new Point(BlobReader.ReadInt32(18828), BlobReader.ReadInt32(18832));
      basePanel.Name = StringResources.ReadString(440);
      basePanel.Size = new Size(BlobReader.ReadInt32(18836), BlobReader.ReadInt32(18840));
      basePanel.TabIndex = BlobReader.ReadInt32(18844);
      basePanel.MouseDown += new MouseEventHandler(this.Control_MouseDown);
      //
      //basePanelLayout
      //
      basePanelLayout.AutoSizeMode = (AutoSizeMode)BlobReader.ReadInt32(18848);
      basePanelLayout.BackColor = Color.Gainsboro;
      basePanelLayout.BackgroundImageLayout = (ImageLayout)BlobReader.ReadInt32(18852);
      basePanelLayout.ColumnCount = BlobReader.ReadInt32(18856);
      basePanelLayout.ColumnStyles.Add(new ColumnStyle((SizeType)BlobReader.ReadInt32(18860), BlobReader.ReadSingle(18864)));
      basePanelLayout.ColumnStyles.Add(new ColumnStyle((SizeType)BlobReader.ReadInt32(18868), BlobReader.ReadSingle(18872)));
      basePanelLayout.ColumnStyles.Add(new ColumnStyle((SizeType)BlobReader.ReadInt32(18876), BlobReader.ReadSingle(18880)));
      basePanelLayout.ColumnStyles.Add(new ColumnStyle((SizeType)BlobReader.ReadInt32(18884), BlobReader.ReadSingle(18888)));
      basePanelLayout.ColumnStyles.Add(new ColumnStyle((SizeType)BlobReader.ReadInt32(18892), BlobReader.ReadSingle(18896)));
      basePanelLayout.ColumnStyles.Add(new ColumnStyle((SizeType)BlobReader.ReadInt32(18900), BlobReader.ReadSingle(18904)));
      basePanelLayout.ColumnStyles.Add(new ColumnStyle((SizeType)BlobReader.ReadInt32(18908), BlobReader.ReadSingle(18912)));
      basePanelLayout.Controls.Add(valueBox, BlobReader.ReadInt32(18916), BlobReader.ReadInt32(18920));
      basePanelLayout.Controls.Add(indicatorPanel, BlobReader.ReadInt32(18924), BlobReader.ReadInt32(18928));
      basePanelLayout.Controls.Add(captionLabel, BlobReader.ReadInt32(18932), BlobReader.ReadInt32(18936));
      basePanelLayout.Controls.Add(unitLabel, BlobReader.ReadInt32(18940), BlobReader.ReadInt32(18944));
      basePanelLayout.Dock = (DockStyle)BlobReader.ReadInt32(18948);
      basePanelLayout.GrowStyle = (TableLayoutPanelGrowStyle)BlobReader.ReadInt32(18952);
      basePanelLayout.Location = new Point(BlobReader.ReadInt32(18956), BlobReader.ReadInt32(18960));
      basePanelLayout.Margin = new Padding(BlobReader.ReadInt32(18964));
      basePanelLayout.Name = StringResources.ReadString(459);
      basePanelLayout.RowCount = BlobReader.ReadInt32(18968);
      basePanelLayout.RowStyles.Add(new RowStyle((SizeType)BlobReader.ReadInt32(18972), BlobReader.ReadSingle(18976)));
      basePanelLayout.RowStyles.Add(new RowStyle((SizeType)BlobReader.ReadInt32(18980), BlobReader.ReadSingle(18984)));
      basePanelLayout.RowStyles.Add(new RowStyle((SizeType)BlobReader.ReadInt32(18988), BlobReader.ReadSingle(18992)));
      basePanelLayout.RowStyles.Add(new RowStyle((SizeType)BlobReader.ReadInt32(18996), BlobReader.ReadSingle(19000)));
      basePanelLayout.Size = new Size(BlobReader.ReadInt32(19004), BlobReader.ReadInt32(19008));
      basePanelLayout.TabIndex = BlobReader.ReadInt32(19012);
      basePanelLayout.MouseDown += new MouseEventHandler(this.Control_MouseDown);
      //
      //valueBox
      //
      valueBox.BackColor = Color.White;
      valueBox.BorderStyle = (BorderStyle)BlobReader.ReadInt32(19016);
      basePanelLayout.SetColumnSpan(valueBox, BlobReader.ReadInt32(19020));
      valueBox.Dock = (DockStyle)BlobReader.ReadInt32(19024);
      valueBox.Font = new Font(StringResources.ReadString(78), BlobReader.ReadSingle(19028), (FontStyle)BlobReader.ReadInt32(19032), (GraphicsUnit)BlobReader.ReadInt32(19036), (byte)BlobReader.ReadInt32(19040));
      valueBox.ForeColor = Color.Black;
      valueBox.Location = new Point(BlobReader.ReadInt32(19044), BlobReader.ReadInt32(19048));
      valueBox.Margin = new Padding(BlobReader.ReadInt32(19052));
      valueBox.Multiline = BlobReader.ReadInt32(19056) != 0;
      valueBox.Name = StringResources.ReadString(150);
      valueBox.ReadOnly = BlobReader.ReadInt32(19060) != 0;
      basePanelLayout.SetRowSpan(valueBox, BlobReader.ReadInt32(19064));
      valueBox.Size = new Size(BlobReader.ReadInt32(19068), BlobReader.ReadInt32(19072));
      valueBox.TabIndex = BlobReader.ReadInt32(19076);
      valueBox.Text = StringResources.ReadString(4605);
      valueBox.TextAlign = (HorizontalAlignment)BlobReader.ReadInt32(19080);
      valueBox.KeyDown += new KeyEventHandler(this.ValueBox_KeyDown);
      valueBox.MouseClick += new MouseEventHandler(this.Control_MouseDown);
      valueBox.Validating += new System.ComponentModel.CancelEventHandler(this.ValueBox_Validating);
      //
      //indicatorPanel
      //
      indicatorPanel.AutoSizeMode = (AutoSizeMode)BlobReader.ReadInt32(19084);
      indicatorPanel.BackgroundImageLayout = (ImageLayout)BlobReader.ReadInt32(19088);
      indicatorPanel.Dock = (DockStyle)BlobReader.ReadInt32(19092);
      indicatorPanel.Location = new Point(BlobReader.ReadInt32(19096), BlobReader.ReadInt32(19100));
      indicatorPanel.Margin = new Padding(BlobReader.ReadInt32(19104));
      indicatorPanel.Name = StringResources.ReadString(554);
      basePanelLayout.SetRowSpan(indicatorPanel, BlobReader.ReadInt32(19108));
      indicatorPanel.Size = new Size(BlobReader.ReadInt32(19112), BlobReader.ReadInt32(19116));
      indicatorPanel.TabIndex = BlobReader.ReadInt32(19120);
      indicatorPanel.Paint += new PaintEventHandler(this.IndicatorPanel_Paint);
      indicatorPanel.MouseDown += new MouseEventHandler(this.Control_MouseDown);
      //
      //captionLabel
      //
      captionLabel.AutoSize = BlobReader.ReadInt32(19124) != 0;
      captionLabel.Location = new Point(BlobReader.ReadInt32(19128), BlobReader.ReadInt32(19132));
      captionLabel.Name = StringResources.ReadString(267);
      captionLabel.Size = new Size(BlobReader.ReadInt32(19136), BlobReader.ReadInt32(19140));
      captionLabel.TabIndex = BlobReader.ReadInt32(19144);
      captionLabel.Text = StringResources.ReadString(267);
      //
      //unitLabel
      //
      unitLabel.AutoSize = BlobReader.ReadInt32(19148) != 0;
      basePanelLayout.SetColumnSpan(unitLabel, BlobReader.ReadInt32(19152));
      unitLabel.Dock = (DockStyle)BlobReader.ReadInt32(19156);
      unitLabel.Location = new Point(BlobReader.ReadInt32(19160), BlobReader.ReadInt32(19164));
      unitLabel.Name = StringResources.ReadString(119);
      unitLabel.Size = new Size(BlobReader.ReadInt32(19168), BlobReader.ReadInt32(19172));
      unitLabel.TabIndex = BlobReader.ReadInt32(19176);
      unitLabel.Text = StringResources.ReadString(3324);
      unitLabel.MouseDown += new MouseEventHandler(this.Control_MouseDown);
      //
      //StateIndicator
      //
      this.AutoScaleDimensions = new SizeF(BlobReader.ReadSingle(19180), BlobReader.ReadSingle(19184));
      this.AutoScaleMode = (AutoScaleMode)BlobReader.ReadInt32(19188);
      this.BackColor = SystemColors.Control;
      this.BackgroundImageLayout = (ImageLayout)BlobReader.ReadInt32(19192);
      this.Controls.Add(basePanel);
      this.Name = StringResources.ReadString(5444);
      this.Size = new Size(BlobReader.ReadInt32(19196), BlobReader.ReadInt32(19200));
      basePanel.ResumeLayout(BlobReader.ReadInt32(19204) != 0);
      basePanelLayout.ResumeLayout(BlobReader.ReadInt32(19208) != 0);
      basePanelLayout.PerformLayout();
      this.ResumeLayout(BlobReader.ReadInt32(19212) != 0);
    }
    #endregion

    #region Events
    /// <summary>
    /// Occurs when the value of the control has been committed.
    /// </summary>
    [System.ComponentModel.Category("Action")]
    public event EventHandler ValueCommitted;
    #endregion

    #region Instance Properties
		/// <summary>
    /// Gets or sets the images displayed for each indicator state.
    /// </summary>
    [System.ComponentModel.Category("Appearance")]
    public Image[] StateImages
    {
			get
			{
        return stateImages;
			}
			set
			{
        // A null assignment is ignored, and the previous images stay in use.
        if (value != null)
        {
					stateImages = value;
          // Changes the caller's bitmaps in place, so any other user of the same array sees them
          // made transparent too.
          MakeImagesTransparent(stateImages);
          UpdateDisplay();
				}
			}
    }
    /// <summary>
    /// Gets or sets the state of the indicator.
    /// </summary>
    [System.ComponentModel.Category("Appearance")]
    public IndicatorState CurrentState
    {
			get
			{
        return currentState;
			}
			set
			{
        // There is no equality check, so assigning the same state still runs UpdateDisplay.
        currentState = value;
        UpdateDisplay();
			}
    }
    /// <summary>
    /// The color of the value and unit text in the highlighted state.
    /// </summary>
    [System.ComponentModel.Category("Appearance")]
    public Color ActiveColor
    {
      get
      {
        return activeColor;
      }
      set 
      {
        // This color and the other color properties take effect only at the next UpdateDisplay,
        // because their setters do not redraw.
        activeColor = value;
      }
    }
    /// <summary>
    /// The color of the unit text.
    /// </summary>
    [System.ComponentModel.Category("Appearance")]
    public Color TextColor
    {
      get
      {
        return textColor;
      }
      set
      {
        textColor = value;
      }
    }
    /// <summary>
    /// Indicates the number of decimal places to display.  Used with value display.
    /// </summary>
    [System.ComponentModel.Category("Design")]
    public int DecimalPlaces
    {
      get
      {
        return decimalPlaces;
      }
      set
      {
        // UpdateDisplay runs CheckRange, which rewrites the box text in the new format; for
        // example, changing from 2 to 1 decimal turns "3.14" into "3.1".
        decimalPlaces = value;
        UpdateDisplay();
      }
    }
    /// <summary>
    /// Set to true if the value is edited in a dialog instead of in place.
    /// </summary>
    [System.ComponentModel.Category("Design")]
    public bool AutoSave
    {
      get
      {
        return autoSave;
      }
      set
      {
        // BeginEdit reads this flag to choose between ShowEditDialog and BeginInlineEdit.
        autoSave = value;
        UpdateDisplay();
      }
    }
    /// <summary>
    /// Gets or sets the zoom factor passed to the edit dialog.
    /// </summary>
    [System.ComponentModel.Category("Design")]
    public double ZoomFactor
    {
      get
      {
        return zoomFactor;
      }
      set
      {
        // Narrowed to float when it is passed to the dialog as ScaleSizeBy.
        zoomFactor = value;
      }
    }
    /// <summary>
    /// Returns true if the displayed value is accepted by the limits.
    /// </summary>
    [System.ComponentModel.Category("Appearance")]
    public bool IsValid
    {
      get
      {
        return isValid;
      }
    }
    /// <summary>
    /// The color of the value text when the value is not accepted by the limits.
    /// </summary>
    [System.ComponentModel.Category("Appearance")]
    public Color InvalidColor
    {
      get
      {
        return invalidColor;
      }
      set
      {
        invalidColor = value;
      }
    }
    /// <summary>
    /// The color of the value text when the value is accepted by the limits.
    /// </summary>
    [System.ComponentModel.Category("Appearance")]
    public Color ValidColor
    {
      get
      {
        return validColor;
      }
      set
      {
        validColor = value;
      }
    }
    /// <summary>
    /// Set to true if the value of the control may not be changed by the user.
    /// </summary>
    [System.ComponentModel.Category("Behavior")]
    public bool IsReadOnly
    {
      get
      {
        return isReadOnly;
      }
      set
      {
        isReadOnly = value;
      }
    }
    /// <summary>
    /// Set to true if a value outside the limits that rounds to the reserved value
    /// is accepted.
    /// </summary>
    [System.ComponentModel.Category("Behavior")]
    public bool AllowEqualValue
    {
      get
      {
        return allowEqualValue;
      }
      set
      {
        // The range checks return this flag for an out-of-range value that rounds to a fixed
        // constant, and the flag is also passed to the dialog as AllowZero.
        allowEqualValue = value;
      }
    }
    /// <summary>
    /// Get or set the minimum and maximum value of the control.
    /// </summary>
    [System.ComponentModel.Category("Limits")]
    public Range<double> Limits
    {
      get
      {
        return limits;
      }
      set
      {
        // A new range rechecks the current text at once, so IsValid and the colors follow it.
        limits = value;
        UpdateDisplay();
      }
    }
    /// <summary>
    /// Gets the value together with its unit text, or sets both from a single text.
    /// </summary>		
    [System.ComponentModel.Category("Appearance")]
    public string ValueText
    {
      get
      {
        // Joins the box text, a separator string from the resources and the unit text; the setter
        // splits the result back apart.
        return valueBox.Text + StringResources.ReadString(607) + unitLabel.Text;
      }
      set
      {
        try
        {
          // Builds a one-character separator array; the array length, the slot used and the
          // character all come from BlobReader.
          char[] separators = new char[BlobReader.ReadInt32(19216)];
          separators[BlobReader.ReadInt32(19220)] = (char)BlobReader.ReadInt32(19224);
          string[] segments = value.Split(separators, (StringSplitOptions)BlobReader.ReadInt32(19228));
          // Both fields change only when the split gives the expected number of segments; any
          // other count leaves value and unit untouched.
          if (segments.Length == BlobReader.ReadInt32(19232))
          {
            double valueText;
            // If the number segment fails to parse, the value stays as it was, but the unit is
            // still replaced below.
            if (double.TryParse(segments[BlobReader.ReadInt32(19244)], out valueText))
            {
              // With decimalPlaces 2, the input 3.14159 is stored as 3.14 before formatting.
              valueText = Math.Round(valueText, decimalPlaces);
              valueBox.Text = valueText.ToString(ScaleFactorTable.FormatFor(decimalPlaces));
            }
            unitLabel.Text = TextResources.Translate(segments[BlobReader.ReadInt32(19248)]);
          }
        }
        catch
        {
          // Ignore exceptions.
        }
        finally
        {
          UpdateDisplay();
        }
      }
    }
    /// <summary>
    /// Gets or sets the value of the controls value field.
    /// </summary>
    [System.ComponentModel.Category("Appearance")]
    public double Value
    {
			get
			{
        // Throws FormatException when the box holds non-numeric text.
        return double.Parse(valueBox.Text);
			}
			set
			{
        GaugeBox box = valueBox;
        // Math.Round uses banker's rounding by default; with decimalPlaces 1, the value 12.3456
        // becomes 12.3.
        double rounded = Math.Round(value, decimalPlaces);
        box.Text = rounded.ToString(ScaleFactorTable.FormatFor(decimalPlaces));
        UpdateDisplay();
			}
    }
    /// <summary>
    /// Gets or sets the unit text shown with the value.
    /// </summary>		
    [System.ComponentModel.Category("Appearance")]
    public string UnitText
    {
      get
      {
        return unitLabel.Text;
      }
      set
      {
        // Unlike ValueText, this neither translates the text nor calls UpdateDisplay.
        unitLabel.Text = value;
      }
    }
    /// <summary>
    /// Gets or sets the font to use for the text display (if used).
    /// </summary>
    [System.ComponentModel.Bindable(true), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Always),
    System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible), System.ComponentModel.Category("Appearance"),
    System.ComponentModel.Browsable(true), System.ComponentModel.Description("Gets or sets the font to use for the text display (if used).")]
    public override Font Font
    {
      get
      {
        return base.Font;
      }
      set
      {
        base.Font = value;
        valueBox.Font = value;
        // The unit font uses only the family and a size scaled by a stored factor, so the style of
        // the assigned font is not carried over.
        unitLabel.Font = new Font(value.FontFamily, value.Size * BlobReader.ReadSingle(19252));
      }
    }
    #endregion

    #region Instance Methods
    private void MakeImagesTransparent(Image[] newImageList)
    {
      if (newImageList != null)
      {
        Bitmap tempImage;
        // The start index and the step both come from BlobReader. Each non-null entry must be a
        // Bitmap, because the as-cast result is used without a null check.
        for (int i = BlobReader.ReadInt32(19256); i < newImageList.Length; i += BlobReader.ReadInt32(19268))
        {
          if (newImageList[i] != null)
          {
            tempImage = newImageList[i] as Bitmap;
            // The color of one sample pixel becomes transparent everywhere in the bitmap.
            tempImage.MakeTransparent(tempImage.GetPixel(BlobReader.ReadInt32(19260), BlobReader.ReadInt32(19264)));
          }
        }
      }
    }
    private void IndicatorPanel_Paint(object sender, PaintEventArgs e)
    {
      // Runs on every repaint and re-keys whichever background image the panel holds at that
      // moment.
      Bitmap tempImage = indicatorPanel.BackgroundImage as Bitmap;
      tempImage.MakeTransparent(tempImage.GetPixel(BlobReader.ReadInt32(19272), BlobReader.ReadInt32(19276)));
    }
    private void Control_MouseDown(object sender, MouseEventArgs e)
    {
      // An edit starts only in two particular states, and only when the control is not read-only.
      // UpdateDisplay runs either way.
      if ((CurrentState == (IndicatorState)BlobReader.ReadInt32(19280)) ||
          (CurrentState == (IndicatorState)BlobReader.ReadInt32(19284)))
      {
        if (!isReadOnly)
        {
          BeginEdit(valueBox, editCaption);
        }
      }
      UpdateDisplay();
    }
    private void BeginInlineEdit(GaugeBox box)
    {
      // Makes the box editable using a stored flag, gives it focus and moves it to the back of the
      // z-order.
      box.ReadOnly = BlobReader.ReadInt32(19288) != 0;
      box.Focus();
      box.SendToBack();
    }
    private void BeginEdit(Control sender, string stateTextName)
    {
      CurrentState = (IndicatorState)BlobReader.ReadInt32(19292);
      GaugeBox tempControl = (GaugeBox)sender;
      if (autoSave)
      {
        ShowEditDialog(tempControl, stateTextName);
      }
      else
      {
        BeginInlineEdit(tempControl);
      }
      CurrentState = (IndicatorState)BlobReader.ReadInt32(19296);
      UpdateDisplay();
    }
    private void ShowEditDialog(GaugeBox sender, string stateTextName)
    {
      SettingsDialog editDialog = new SettingsDialog();
      try
      {
        editDialog.Number = Convert.ToDouble(sender.Text);
        editDialog.KeypadLayout = (CalculatorControl.KeypadLayout)BlobReader.ReadInt32(19300);
        editDialog.Text = TextResources.Translate(stateTextName);
        editDialog.ScaleSizeBy = (float)zoomFactor;
        editDialog.AllowZero = allowEqualValue;
        editDialog.DecimalPlaces = decimalPlaces;
        editDialog.Minimum = limits.Minimum;
        editDialog.Maximum = limits.Maximum;
        editDialog.Tag = this;

        // Only one DialogResult accepts the edit. The text is then formatted with the dialog's
        // DecimalPlaces and validated with a fresh CancelEventArgs, whose Cancel result is
        // discarded.
        if (editDialog.ShowDialog() == (DialogResult)BlobReader.ReadInt32(19304))
        {
          double newValue = editDialog.Number;
          sender.Text = newValue.ToString(ScaleFactorTable.FormatFor(editDialog.DecimalPlaces));
          ValueBox_Validating(sender, new System.ComponentModel.CancelEventArgs());
        }
      }
      catch
      {
        // Ignore all exceptions.
      }
      finally
      {
        // editDialog is created before the try block, so this branch is reached. Parent.Focus
        // requires the control to be hosted in a parent.
        if (editDialog != null)
        {
          editDialog.Dispose();
          CurrentState = (IndicatorState)BlobReader.ReadInt32(19308);
          Parent.Focus();
        }
      }
    }
    /// <summary>
    /// Parses the text and rewrites it in the format for decimals. A value inside the range returns
    /// one stored flag. Outside a non-degenerate range, a value that rounds to the stored constant
    /// returns allowEqualValue, and any other value returns a second flag. A degenerate range that
    /// does not contain the value returns a third flag.
    /// </summary>
    private bool CheckRange(GaugeBox sender, Range<double> rangeStructure, int decimals)
    {
      double senderValue = double.Parse(sender.Text);
      sender.Text = senderValue.ToString(ScaleFactorTable.FormatFor(decimals));
      if (rangeStructure.Contains(senderValue))
      {
        return BlobReader.ReadInt32(19312) != 0;
      }
      else if (rangeStructure.Maximum != rangeStructure.Minimum)
      {
          // Rounds with the decimalPlaces field, not the decimals parameter; the two agree at the
          // call in UpdateDisplay.
          if (Math.Round(senderValue, decimalPlaces) == BlobReader.ReadDouble(19316))
          {
            return allowEqualValue;
          }
          else
          {
            return BlobReader.ReadInt32(19324) != 0;
          }
      }
      else
      {
        return BlobReader.ReadInt32(19328) != 0;
      }
    }
    /// <summary>
    /// Unlike CheckRange, this tests for a degenerate range before Contains and leaves the text
    /// unformatted. A degenerate range therefore gives its fixed result even when it contains the
    /// value.
    /// </summary>
    private bool IsInRange(GaugeBox sender)
    {
      double senderValue = double.Parse(sender.Text);
      if (limits.Maximum == limits.Minimum)
      {
        return BlobReader.ReadInt32(19332) != 0;
      }
      else if (!limits.Contains(senderValue))
      {
          if (Math.Round(senderValue, decimalPlaces) == BlobReader.ReadDouble(19336))
          {
            return allowEqualValue;
          }
          else
          {
            return BlobReader.ReadInt32(19344) != 0;
          }
      }
      else
      {
        return BlobReader.ReadInt32(19348) != 0;
      }
    }
    private void ValueBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
    {
      // Acts only in one stored state; in every other state, only the display is refreshed.
      if ((IndicatorState)BlobReader.ReadInt32(19352) == currentState)
      {
        GaugeBox textBox = (GaugeBox)sender;
        if (!IsInRange(textBox))
        {
          BeginInlineEdit(textBox);
          // Setting Cancel keeps focus in the box during WinForms validation; the edit is reopened
          // so the user can correct the value.
          e.Cancel = BlobReader.ReadInt32(19356) != 0;
        }
        else
        {
          CommitValue(sender, new EventArgs());
        }
      }
      UpdateDisplay();
    }
    /// <summary>
    /// Determine if the request key was pressed.
    /// </summary>
    private void ValueBox_KeyDown(object sender, KeyEventArgs e)
    {
      // Only one stored key code triggers validation; all other keys are left to the box.
      if (e.KeyCode == (Keys)BlobReader.ReadInt32(19360))
      {
        ValueBox_Validating(sender, new System.ComponentModel.CancelEventArgs());
      }
    }
    /// <summary>
    /// Commits the current value of the indicator display.
    /// </summary>
    private void CommitValue(object sender, EventArgs e)
    {
      // Throws InvalidCastException if the sender is not a GaugeBox; only valueBox is committed.
      GaugeBox tb = (GaugeBox)sender;
      if (tb == valueBox)
      {
        tb.ReadOnly = BlobReader.ReadInt32(19364) != 0;
        tb.Select(BlobReader.ReadInt32(19368), BlobReader.ReadInt32(19372));
        // Moves from one stored state to another only when the current state matches, and leaves
        // every other state alone.
        if (CurrentState == (IndicatorState)BlobReader.ReadInt32(19376))
        {
          CurrentState = (IndicatorState)BlobReader.ReadInt32(19380);
        }
        // A second parse and format makes the committed text follow the current decimalPlaces.
        double valueText = double.Parse(tb.Text);
        tb.Text = valueText.ToString(ScaleFactorTable.FormatFor(decimalPlaces));
        UpdateDisplay();
        // Subscribers are notified only after the display shows the final value and colors.
        if (ValueCommitted != null) { ValueCommitted(this, e); }
      }
      indicatorPanel.Focus();
      UpdateDisplay();
    }
    /// <summary>
    /// Formats the text colors of the control values depending on if the values are 
    /// within the maximum and minimum values, and shows the image of the current state.
    /// </summary>
    private void UpdateDisplay()
    {
      // CheckRange also reformats valueBox.Text, so each display refresh normalizes the value's
      // format.
      isValid = CheckRange(valueBox, limits, decimalPlaces);
      Color valColor = isValid ? validColor : invalidColor;
      Color shdwColor = textColor;

      if (IndicatorState.Normal == CurrentState)
      {
        this.Enabled = BlobReader.ReadInt32(19384) != 0;
      }
      else
      {
        // In every non-Normal state, Enabled takes a second stored flag, and one particular state
        // forces both the value and the unit to activeColor.
        this.Enabled = BlobReader.ReadInt32(19388) != 0;
        if ((IndicatorState)BlobReader.ReadInt32(19392) == CurrentState)
        {
          valColor = shdwColor = activeColor;
        }
      }
      // Both image arrays are indexed by the enum value, so each must cover the current state's
      // index.
      indicatorPanel.BackgroundImage = stateImages[(int)CurrentState];
      basePanel.BackgroundImage = StatusIcons9.Images[(int)CurrentState];

      valueBox.ForeColor = valColor;
      unitLabel.ForeColor = shdwColor;
    }
    #endregion

    /// <summary>
    /// The declared order gives Normal through Fault the values 0 to 3, and these are used as image
    /// indexes.
    /// </summary>
    public enum IndicatorState
    {
      Normal,
      Warning,
      Alarm,
      Fault
    }// enum IndicatorState

    public enum LoadStatus
    {
      Idle,
      Loading,
      Ready,
      Saving,
      Pending,
      Failed
    }
  }// public sealed class StateIndicator : UserControl
}// namespace App.Controls
