/*
 * Shows a numeric demand value with its units over background icons that change with the control's
 * state, and sends clicks into data entry through a ThUILimFBCnt helper. Most properties pass
 * straight through to the embedded LimitFloatBox or its Data, and several call UpdateControl
 * afterwards so that visibility, the disabled flag, the units colour and both icons match
 * m_PresentState. A click on an Active, writable control sets the state to Selected and starts
 * entry. A helper update returns the state to Active, and validation of the value box also does so
 * and raises ValueChanged.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;


namespace Torvomex.Library.ThunderUI {
    public partial class ThKTDemand : UserControl {

        /// <summary>
        /// Icons for the Parameter panel, one per ControlState, picked in UpdateControl by the
        /// state's integer value.
        /// </summary>
        private Image[] m_TypeIcon;
        private ThUILimFBCnt m_ThUICnt = new ThUILimFBCnt();
        private double m_NumPadScale = 1.5;
        private Boolean m_UseNumericPad = false;
        private Color m_UnitsColour = Color.SteelBlue;
        /// <summary>
        /// control_Click and ControlUpdated write this field directly, which skips the PresentState
        /// setter, so both call UpdateControl themselves.
        /// </summary>
        private ThUILimFBCnt.ControlState m_PresentState = ThUILimFBCnt.ControlState.Active;
        private string m_ValueName;
        
        public ThKTDemand() {
            InitializeComponent();
            m_TypeIcon = IconSets.RailPressureIcon.CmdSet;
            Parameter.BackgroundImage = IconSets.RailPressureIcon.Basic;
            BasePanel.BackgroundImage = IconSets.DemandIcon.Basic;
            // Translated caption handed to DataEntry along with the value box.
            m_ValueName = (string)Localise.Translate("@Value");
            m_ThUICnt.OnControlUpdate += new ThUILimFBCnt.ControlUpdateEvent(ControlUpdated);
            // Must follow InitializeComponent and the m_TypeIcon assignment, because UpdateControl
            // touches the child controls and indexes the icon array.
            UpdateControl();
            // An empty handler keeps ValueChanged non-null, so dspValue_Validated can invoke it
            // without a null check.
            ValueChanged += new EventHandler(dummy);
        }

        #region Events

        [Category("Action")]
        public event EventHandler ValueChanged;

        #endregion

        #region Properties

        public ThUILimFBCnt ThUICnt { get { return m_ThUICnt; } }

        [Category("Appearance")]
        public Image[] TypeIcon {
            get { return m_TypeIcon; }
            set {
                // Null is ignored and the previous icons stay, because UpdateControl would
                // otherwise index a null array.
                if (value != null) {
                    m_TypeIcon = value;
                    m_ThUICnt.MakeTransparent(m_TypeIcon);
                    UpdateControl();
                }

            }
        }

        [Category("Appearance")]
        public ThUILimFBCnt.ControlState PresentState {
            get { return m_PresentState; }
            set {
                m_PresentState = value;
                UpdateControl();
            }
        }

        [Category("Design")]
        public int DecimalPlaces {
            get { return dspValue.Data.DecimalPlaces; }
            set {
                dspValue.Data.DecimalPlaces = value;
                UpdateControl();
            }
        }

        [Category("Design")]
        public bool UseNumericPad {
            get { return m_UseNumericPad; }
            set {
                m_UseNumericPad = value;
                // The value is kept both here and in the helper; the getter reads only the local
                // copy.
                m_ThUICnt.UseNumericPad = m_UseNumericPad;
            }        
        }
        
        [Category("Design")]
        public double NumPadScale {
            get { return m_NumPadScale; }
            set {
                m_NumPadScale = value;
                m_ThUICnt.NumPadScale = m_NumPadScale;
            }
        }

        [Category("Appearance")]
        public bool ValueInRange {
            get { return dspValue.Data.InRange; }
            set { dspValue.Data.InRange = value; }
        }

        [Category("Appearance")]
        public Color OutOfRangeColour {
            get { return dspValue.OutOfRangeColour; }
            set { dspValue.OutOfRangeColour = value; }
        }

        [Category("Appearance")]
        public Color InRangeColour {
            get { return dspValue.InRangeColour; }
            set { dspValue.InRangeColour = value; }
        }

        [Category("Appearance")]
        public Color EntryInRangeColour {
            get { return dspValue.EntryInRangeColour; }
            set { dspValue.EntryInRangeColour = value; UpdateControl(); }
        }

        [Category("Appearance")]
        public Color EntryOutOfRangeColour {
            get { return dspValue.EntryOutOfRangeColour; }
            set { dspValue.EntryOutOfRangeColour = value; UpdateControl(); }
        }

        [Category("Appearance")]
        public Color DisabledColour {
            get { return dspValue.DisabledColour; }
            set { 
                dspValue.DisabledColour = value;
                UpdateControl();
            }
        }

        [Category("Appearance")]
        public Color UnitsColour {
            get { return m_UnitsColour; }
            // Takes effect only on the next UpdateControl, for example after a state change or
            // another refreshing setter.
            set { m_UnitsColour = value; }
        }

        [Category("Behavior")]
        public bool ReadOnlyValue {
            get { return dspValue.Data.ReadOnly; }
            set { dspValue.Data.ReadOnly = value; }
        }

        [Category("Behavior")]
        public bool IgnoreLimitsOnInput {
            get { return dspValue.Data.IgnoreLimitsOnInput; }
            set { dspValue.Data.IgnoreLimitsOnInput = value; }
        }

        [Category("Behavior")]
        public bool AllowZero {
            get { return dspValue.Data.AllowZero; }
            set { dspValue.Data.AllowZero = value; }
        }

        [Category("Behavior")]
        public bool SelectAllOnFocus {
            get { return dspValue.SelectAllOnFocus; }
            set { dspValue.SelectAllOnFocus = value; }
        }

        [Category("Behavior")]
        public bool ClampToZero {
            get { return dspValue.Data.ClampNegativeValueToZero; }
            set { dspValue.Data.ClampNegativeValueToZero = value; }
        }

        [Category("Behavior")]
        public bool Disable {
            get { return dspValue.Data.Disabled; }
            set { dspValue.Data.Disabled = value; }
        }

        [Category("Behavior")]
        public bool Hidden {
            get { return dspValue.Data.Hidden; }
            set { dspValue.Data.Hidden = value; }
        }

        [Category("Limits")]
        public  SIBounds<double> ValueLimits { 
            get { return new SIBounds<double>(dspValue.Data.UpperLimit, dspValue.Data.LowerLimit); }
            set { 
                dspValue.Data.UpperLimit = value.Upper;
                dspValue.Data.LowerLimit = value.Lower;
                UpdateControl();
            }
        }

        [Category("Appearance")]
        public string ValueAndUnits {
            get { return dspValue.Text + " " + dspUnits.Text; }
            set {
                try {
                    // For example, "12.5 bar" splits into "12.5" and "bar": the number is shown as
                    // given and the unit passes through Localise.Translate. Any other word count,
                    // such as "12.5" or "12.5 k Pa", leaves both labels unchanged. A null value
                    // throws inside the try, is swallowed, and UpdateControl still runs in
                    // finally.
                    string[] parts = value.Split(new Char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                    if (parts.Length == 2) {
                        dspValue.Text = parts[0];
                        dspUnits.Text = (string)Localise.Translate(parts[1]);
                    }
                }
                catch { }
                finally {
                    UpdateControl();
                }          
            }
        }

        [Category("Appearance")]
        public double Value {
            // Parses the box text with the current culture and throws if the text is not a number.
            get { return Convert.ToDouble(dspValue.Text); }
            set { 
                dspValue.Text = value.ToString();
                UpdateControl();
            }
        }

        [Category("Appearance")]
        public string units {
            get { return dspUnits.Text; }
            set {
                dspUnits.Text =  value;
            }
        }

        [Category("Appearance")]
        [Description("Gets or sets the font to use for the text display (if used).")]
        [EditorBrowsable(EditorBrowsableState.Always), Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Bindable(true)]
        public override Font Font {
            get { return base.Font; }
            set {
                base.Font = value;
                dspValue.Font = value;
                // Units are drawn at 0.314 of the value font size, so a 24 pt value gives roughly
                // 7.5 pt units.
                dspUnits.Font = new Font(value.FontFamily, value.SizeInPoints * 0.314f);
            }
        }
        
        #endregion

        /// <summary>
        /// On every Parameter paint, makes every pixel matching the top-left pixel's colour
        /// transparent, changing the bitmap object itself rather than a copy made here.
        /// </summary>
        private void MakeTransparent(object sender, PaintEventArgs e) {
            Bitmap backImage = Parameter.BackgroundImage as Bitmap;
            backImage.MakeTransparent(backImage.GetPixel(0, 0));
        }

        private void dspValue_Validated(object sender, EventArgs e) {
            // The PresentState setter returns the control to Active and refreshes it; moving focus
            // to the units label takes it off the value box.
            PresentState = ThUILimFBCnt.ControlState.Active;
            dspUnits.Focus();
            UpdateControl();
            // Listeners get a fresh object as sender, not this control.
            ValueChanged(new object(), new EventArgs());
        }
        
        private void control_Click(object sender, MouseEventArgs e) {
            // Only an Active, writable control enters data entry. A Selected, Disabled or
            // read-only control instead sends focus to the one-pixel FocusBox, taking it off the
            // value box.
            if (m_PresentState == ThUILimFBCnt.ControlState.Active && !dspValue.Data.ReadOnly) {
                m_PresentState = ThUILimFBCnt.ControlState.Selected;
                m_ThUICnt.DataEntry(this, dspValue, m_ValueName);
            } else {
                FocusBox.Focus();
            }
            UpdateControl();
        }
        
        /// <summary>
        /// Called through the helper's OnControlUpdate; resets the state to Active and repaints.
        /// </summary>
        private void ControlUpdated() {
            m_PresentState = ThUILimFBCnt.ControlState.Active;
            UpdateControl();
        }

        private void UpdateControl() {
            // Hidden hides the whole control, but the icons below are still switched to the Hidden
            // entries.
            if (m_PresentState == ThUILimFBCnt.ControlState.Hidden) {
                this.Visible = false;
            } else {
                this.Visible = true;

                //Update the Disabled Boolean to status
                dspValue.Data.Disabled = (m_PresentState == ThUILimFBCnt.ControlState.Disabled);

                //Determine Data and Units Colour (default)
                dspUnits.ForeColor = (m_PresentState == ThUILimFBCnt.ControlState.Disabled ? dspValue.DisabledColour : m_UnitsColour);
            }
            // The state's integer value indexes the icon arrays, so each array needs an element
            // for every state value that can be set.
            Parameter.BackgroundImage = m_TypeIcon[(int)m_PresentState];
            BasePanel.BackgroundImage = IconSets.DemandIcon.CmdSet[(int)m_PresentState];           
        }

        private void dummy(object sender, EventArgs e) {
        }

    }
}
