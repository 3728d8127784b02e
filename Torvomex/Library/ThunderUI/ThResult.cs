/*
 * Displays one numeric value with its units, a parameter icon and a status icon, and lets the user
 * edit the value in place or through a modal numeric keypad dialog. Setters that affect the
 * display call UpdateControl, which re-checks the value against the limits, picks the colours, and
 * indexes the icon arrays by the ControlState and ControlStatus ordinals. Editing runs
 * control_Click, then DataEntry, which sets the Selected state. dsp_Validating acts only in that
 * state: it calls InputOK, and on success dsp_Validated locks the box, returns to Active and
 * raises ValueChanged. The value is held only as text in dspValue, so it is parsed again wherever
 * a number is needed.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Torvomex.Library.ThunderUI.IconSets;


namespace Torvomex.Library.ThunderUI
{
    public partial class ThResult : System.Windows.Forms.UserControl
    {
        #region Member Variables

        /// <summary>
        /// Together with m_TolRow this is the cell (column 6, row 1) where the designer places
        /// ValueStatus.
        /// </summary>
        private const int m_TolColumn = 6;
        private const int m_TolRow = 1;
        /// <summary>
        /// Indexed by the ControlState ordinal in UpdateControl, so it needs at least four entries,
        /// Blank through Selected.
        /// </summary>
        private Image[] m_TypeIcon;
        /// <summary>
        /// Indexed by the ControlStatus ordinal, but only for Unknown, Success, Undetermined and
        /// Fail (0 to 3), because Blank and Tolerance clear the icon instead.
        /// </summary>
        private Image[] m_ResultsSet;
        /// <summary>
        /// Gates only click-started editing in control_Click; the setter does not change
        /// dspValue.ReadOnly after construction.
        /// </summary>
        private bool m_ReadOnlyValue = true;
        private bool m_UseNumericPad;
        private bool m_ValueInRange;
        private bool m_AllowZero;
        private bool m_UseRangeChecking;
        private int m_DecimalPlaces = 2;
        private double m_NumPadScale = 1.5;
        private string m_ValueName;  // Variable that is locally localised for efficiency
        /// <summary>
        /// Equal lower and upper bounds, as in this default (0, 0), mean that no limit applies, and
        /// every value counts as in range.
        /// </summary>
        private SIBounds<double> m_ValueLimits = new SIBounds<double>(0, 0);
        private Color m_DisabledColour = Color.LightGray;
        private Color m_InRangeColour = Color.Green;
        private Color m_OutOfRangeColour = Color.Red;
        private Color m_UnitsColour = Color.SteelBlue;
        private ControlState m_PresentState = ControlState.Active;
        private ControlStatus m_PresentStatus = ControlStatus.Blank;
        #endregion 
        #region Constructors
        public ThResult()
        {
            // Runs first so that the child panels and boxes exist before the images and text below
            // are assigned.
            InitializeComponent();

            // Transparent control Images
            m_ResultsSet = StatusIcon.ResultSet; // Status display set of images
            // Bitmap.MakeTransparent changes the bitmaps themselves, so every holder of these
            // shared images sees the transparency.
            this.MakeTransparent(m_ResultsSet);
            m_TypeIcon = RailPressureIcon.CmdSet;  // Parameter display set of images
            Parameter.BackgroundImage = RailPressureIcon.Basic;
            BasePanel.BackgroundImage = DemandIcon.Basic;
            dspValue.ReadOnly = m_ReadOnlyValue;
            // The translated name is cached because it is reused as the keypad dialog title on
            // each edit.
            m_ValueName = Localise.Translate("@Value");
            ValueStatus.BackgroundImage = null;
            // Needs m_ResultsSet and m_TypeIcon set above, because it indexes both; ValueStatus
            // was cleared so that the initial Blank status shows no icon.
            UpdateControl();
        }
        #endregion
        #region Events
        [Category("Action")]
        public event EventHandler ValueChanged;
        #endregion
        #region Properties
        [Category("Appearance")]
        public Image[] TypeIcon
        {
            get { return m_TypeIcon; }
            set
            {
                // A null assignment is ignored, because UpdateControl would index into the array.
                if (value != null)
                {
                    m_TypeIcon = value;
                    MakeTransparent(m_TypeIcon);
                    UpdateControl();
                }
            }
        }

        [Category("Appearance")]
        public ControlState PresentState
        {
            get { return m_PresentState; }
            set
            {
                m_PresentState = value;
                UpdateControl();
            }
        }

        [Category("Appearance")]
        public Color DisabledColour
        {
            get { return m_DisabledColour; }
            set { m_DisabledColour = value; }
        }

        [Category("Appearance")]
        public Color UnitsColour
        {
            get { return m_UnitsColour; }
            set { m_UnitsColour = value; }
        }

        [Category("Design")]
        public int DecimalPlaces
        {
            get { return m_DecimalPlaces; }
            set
            {
                m_DecimalPlaces = value;
                UpdateControl();
            }
        }
        [Category("Appearance")]
        public ControlStatus PresentStatus
        { get { return m_PresentStatus; }
            set
            { if (!m_UseRangeChecking) m_PresentStatus = value;
                UpdateControl();
            }
        }

        [Category("Design")]
        public bool UseNumericPad
        {
            get { return m_UseNumericPad; }
            set
            {
                m_UseNumericPad = value;
                UpdateControl();
            }
        }

        [Category("Design")]        
        public double NumPadScale
        {
            get { return m_NumPadScale; }
            set { m_NumPadScale = value; }

        }
        [Category("Appearance")]
        public Boolean ValueInRange
        {
            get { return m_ValueInRange;}
        }

        [Category("Behavior")]
        public Boolean ReadOnlyValue
        {
            get { return m_ReadOnlyValue; }
            set { m_ReadOnlyValue = value; }
        }

        [Category("Behavior")]
        public Boolean AllowZero
        {
            get { return m_AllowZero; }
            set { m_AllowZero = value; }
        }

        [Category("Behavior")]
        public Boolean UseRangeChecking
        {
            get { return m_UseRangeChecking; }
            set { m_UseRangeChecking = value; }
        }

        [Category("Limits")]
        public SIBounds<double> ValueLimits
        {
            get { return m_ValueLimits; }
            // Re-evaluates the colour and status at once, since a value can fall in or out of
            // range without being edited.
            set {
                m_ValueLimits = value;
                UpdateControl();
            }
        }

        [Category("Appearance")]
        public String ValueAndUnits
        {
            get { return dspValue.Text + " " + dspUnits.Text; }
            
            set
            {
                try
                {
                    // Only exactly two space-separated tokens are applied: "12.5 bar" sets the
                    // value "12.5" and translated units "bar", while "12.5" or "1 2 bar" leave
                    // both unchanged; a null value throws inside the try and is swallowed.
                    string[] InputString = value.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                    if (InputString.Length == 2)
                    {
                        dspValue.Text = InputString[0];
                        dspUnits.Text = Localise.Translate(InputString[1]);
                    }
                }
                catch
                { }
                finally
                {
                    UpdateControl();
                }
            }

        }

        [Category("Appearance")]
        public double Value
        {
            // The text is parsed on each read, so non-numeric text in the box makes this throw.
            get { return Convert.ToDouble(dspValue.Text); }
            set
            {
                dspValue.Text = value.ToString();
                UpdateControl();
            }
        }
        [Category("Appearance")]
        public String units
        {
            get { return dspUnits.Text; }
            set { dspUnits.Text = value; }
        }

        [Category("Appearance")]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Bindable(true)]
        [Description("Gets or sets the font to use for the text display (if used).")]
        [EditorBrowsable(EditorBrowsableState.Always)]
        public override Font Font
        {
            get { return base.Font; }
            set {
                base.Font = value;
                dspValue.Font = value;
                // The units font is scaled from the value font: a 20.25 pt value font gives units
                // of about 6.36 pt.
                dspUnits.Font = new Font(value.FontFamily, value.SizeInPoints * 0.314f);
                }
        }

        #endregion
        #region Display Status
        public enum ControlState
        {
            Blank,
            Disabled,  // Can see it but it is disabled
            Active,  // Can see it and use it but is not current control
            Selected // Currently active object
        };
        public enum ControlStatus
        {
            Unknown,
            Success,
            Undetermined,
            Fail,
            Blank,
            Tolerance
        };
        #endregion
        #region Methods
        // Makes Image transparent when compiled as a component
        private void MakeTransparent(Image[] IArray)
        {
            if (IArray != null)
            {
                foreach (Image Item in IArray)
                {
                    if (Item != null)
                    {
                        Bitmap NewItem = Item as Bitmap;
                        // The colour of the top-left pixel becomes the transparent key for the
                        // whole image.
                        NewItem.MakeTransparent(NewItem.GetPixel(0, 0));
                    }
                }
            }
        }
        private void MakeTransparent(object sender, PaintEventArgs e)
        {
            // Runs on every Parameter paint, so an icon swapped in by UpdateControl is keyed
            // transparent before it is drawn.
            Bitmap InBm = Parameter.BackgroundImage as Bitmap;
            InBm.MakeTransparent(InBm.GetPixel(0, 0));
        }
        private void control_Click(object sender, MouseEventArgs e)
        {
            // Display status not selected - active
            if (PresentState == ControlState.Selected || PresentState == ControlState.Active)
            { // Display status selected - active
                // Disabled and Blank states, or a read-only value, fall through to a plain
                // refresh.
                if (!m_ReadOnlyValue)
                {
                    DataEntry(dspValue, m_ValueName);
                }
            }
            UpdateControl();
        }

        // Called by dataEntry to set the appropriate control in focus    
        private void SetContrlInFocus(FloatBox Fbox)
        {
            // Unlocking and selecting all the text lets typing replace the whole value; validation
            // follows later, on Return or loss of focus.
            Fbox.ReadOnly = false;
            Fbox.Focus();
            Fbox.SelectAll();
        }

        // Sorts out the appropriate entry means
        private void DataEntry(Control Cnt, String Name)
        {
            // Must be set before entry starts, because dsp_Validating ignores input unless the
            // state is Selected.
            PresentState = ControlState.Selected;

            FloatBox InControl = (FloatBox)Cnt;
            if (m_UseNumericPad)
            {
                DataCellEnter(InControl, Name);
                // The keypad dialog is modal, so by this point entry is finished and the control
                // goes back to Active.
                PresentState = ControlState.Active;
            }
            else
            {
                SetContrlInFocus(InControl);
            }
            UpdateControl();
        }
        // Adds a value to the selected data cell
        private void DataCellEnter(FloatBox Fbox,String Name)
        {
            ThFloatDlg PadForm = new ThFloatDlg();
            try
            {
                    // Preloads the current value, limits and precision, so the dialog can enforce
                    // the same range that InputOK applies; non-numeric box text throws here and
                    // the edit is abandoned.
                    PadForm.Number = double.Parse(Fbox.Text);
                    PadForm.KeypadLayout = App.Controls.CalculatorControl.KeypadLayout.Decimal;
                    PadForm.Text = Localise.Translate(Name);
                    PadForm.ScaleSizeBy = (float)m_NumPadScale; ;
                    PadForm.AllowZero = m_AllowZero;
                    PadForm.DecimalPlaces = m_DecimalPlaces;
                    PadForm.Maximum = m_ValueLimits.Upper;
                    PadForm.Minimum = m_ValueLimits.Lower;
                    PadForm.ShowDialog(this);

                    if (PadForm.DialogResult == DialogResult.OK)
                    {
                        double TmpVal = (double)PadForm.Number;
                        // The text is written back while the state is still Selected, so the
                        // direct dsp_Validating call below really validates and, on success,
                        // raises ValueChanged.
                        Fbox.Text = TmpVal.ToString(Render.ToDecPlaces(PadForm.DecimalPlaces));
                        // Validation check
                        dsp_Validating(Fbox, new System.ComponentModel.CancelEventArgs());

                    }


            }
            catch {}
            finally
            {
                if (PadForm != null)
                {
                    PadForm.Close();
                    // Runs on OK, cancel or exception alike, and leaves the control Active with
                    // focus handed to the parent.
                    PresentState = ControlState.Active;
                    this.Parent.Focus();
                }
            }
        }

        private bool CheckInRange(FloatBox FB, SIBounds<double> dLimits,int dp)
        {
            double Num = Convert.ToDouble(FB.Text);
            // Rewrites the box text at the given precision as a side effect, so each UpdateControl
            // also normalises the display.
            FB.Text = Num.ToString(Render.ToDecPlaces(dp));
            if (dLimits.InRange(Num))
            { return true; }

            // Because && binds tighter than ||, a zero passes only when AllowZero is set: with
            // limits (10, 20), 2 places and AllowZero, the value 0.004 rounds to 0.00 and passes.
            if (dLimits.Lower == dLimits.Upper // limits null
                || 0e0 == Math.Round(Num,m_DecimalPlaces) && m_AllowZero) 
            { return true;}

            return false;
        }
 
        private bool InputOK(FloatBox FB)
        {
            double Num = Convert.ToDouble(FB.Text);

            // Unlike CheckInRange, this leaves the text unchanged, so validation can reject input
            // without reformatting it first.
            if (m_ValueLimits.Lower == m_ValueLimits.Upper) // limits null
            { return true; }

            if (m_ValueLimits.InRange(Num) || 0e0 == Math.Round(Num,m_DecimalPlaces) && m_AllowZero) 
            { return true; }

            return false;
        }
        #region event methods
        // Subscribed events - Validating and KeyDown Return are interchangeable and act only when the control is selected
        private void dsp_Validating(object sender, CancelEventArgs e)
        {

            // Validating also fires on ordinary focus changes, so outside an edit nothing is
            // checked.
            if (m_PresentState == ControlState.Selected)
            {
                FloatBox FloatBox = (FloatBox)sender;
                if (!InputOK(FloatBox))
                {
                    SetContrlInFocus(FloatBox);
                    // Cancel keeps focus in the box while the input is outside the limits; on the
                    // Return path the fresh CancelEventArgs is discarded, and only the refocus
                    // takes effect.
                    e.Cancel = true;
                }
                else
                {
                    dsp_Validated(sender, new System.EventArgs());
                }
            }
            UpdateControl();
        }

        private void dsp_KeyDown(object sender, KeyEventArgs e)
        {
            // Return runs the same check as leaving the box, so a multiline box commits on Enter
            // instead of adding a line.
            if (e.KeyCode == Keys.Return) dsp_Validating(sender, new CancelEventArgs());
        }
        private void dsp_Validated(object sender, EventArgs e)
        {
            FloatBox FloatBox = (FloatBox)sender;
            if (FloatBox == dspValue)
            {
                // Relocks the box and clears the selection, so the committed value shows read-only
                // until the next click.
                FloatBox.ReadOnly = true;
                FloatBox.Select(0, 0);
                
                
                if (this.PresentState == ControlState.Selected)
                {
                    this.PresentState = ControlState.Active;
                }

                // Update display
                double Val = Convert.ToDouble(FloatBox.Text);
                FloatBox.Text = Val.ToString(Render.ToDecPlaces(m_DecimalPlaces));
                UpdateControl();

                // Call external action handler
                if (ValueChanged != null)
                {
                   // Raised only for dspValue after the text has been reformatted, so handlers
                   // read the final rounded value through Value.
                   ValueChanged(this, e);
                }
            }
            // Moving focus off the box ends editing without starting a second validation, because
            // the state is no longer Selected.
            Parameter.Focus();
            UpdateControl();
        }
        #endregion
        #region Display Control
        private void UpdateControl()
        {
            // Both the colour and the automatic status depend on this result; CheckInRange also
            // reformats the text to DecimalPlaces.
            m_ValueInRange = CheckInRange(dspValue, m_ValueLimits,m_DecimalPlaces);

            // Init GUI
            Color ValueColour = m_ValueInRange ? this.m_InRangeColour : this.m_OutOfRangeColour;
            Color UnitsColour = m_UnitsColour;


            // Blank hides the whole control; the icons below are still set, so it shows correctly
            // when made visible again.
            if (PresentState == ControlState.Blank)  // Can'tsee it at all - turn visible off
            { this.Visible = false; }
            else
            {
                this.Visible = true;

                if (PresentState == ControlState.Disabled)
                {
                    // Disabled overrides the in-range colour and units colour alike with the
                    // single disabled colour.
                    ValueColour = UnitsColour = m_DisabledColour;
                }
            }

            Parameter.BackgroundImage = m_TypeIcon[(int)PresentState];
            // Shares the ordinal mapping with m_TypeIcon, so DemandIcon.CmdSet must follow the
            // same Blank, Disabled, Active, Selected order.
            BasePanel.BackgroundImage = DemandIcon.CmdSet[(int)PresentState];

            if (m_UseRangeChecking)
                 m_PresentStatus = m_ValueInRange ? ControlStatus.Success : ControlStatus.Fail;


            if (m_PresentStatus == ControlStatus.Tolerance || m_PresentStatus == ControlStatus.Blank)
            {
                ValueStatus.BackgroundImage = null;
            }
            else if (ValueStatus.BackgroundImage != m_ResultsSet[(int)m_PresentStatus])
            {
                ValueStatus.BackgroundImage = m_ResultsSet[(int)m_PresentStatus];
            }



            dspValue.ForeColor = ValueColour;
            dspUnits.ForeColor = UnitsColour;

        }
        #endregion

        private void tableLayoutPanel1_Paint(object sender, PaintEventArgs e)
        {

        }
        #endregion

    }
}
