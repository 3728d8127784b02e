/*
 * Shows one numeric parameter as a user control: a LimitFloatBox for the value, a units label and
 * a description label on a background panel. PresentState drives UpdateControl, which hides the
 * control when Blank, greys the labels when Disabled, re-renders the value text to DecimalPlaces
 * and picks a background image for the state. Clicking the panel, table or value box while Active
 * and not read-only switches to Selected and hands the value box to a ThUILimFBCnt helper for
 * entry. When the box validates, ValueChanged fires. Most limit and behaviour properties pass
 * straight through to the value box's Data object.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using Torvomex.Library.ThunderUI.IconSets;

namespace Torvomex.Library.ThunderUI
{
    public partial class ThKTParam : UserControl
    {
        #region Enums

        public enum ControlState : int { Blank = 0, Disabled = 1, Active = 2, Selected = 3 };

        #endregion

        #region Private and Protected Members

        /// <summary>
        /// Entry helper; UseNumericPad is read from and written to it directly.
        /// </summary>
        private ThUILimFBCnt m_ThUICnt = new ThUILimFBCnt();
        private string m_ValueName;
        /// <summary>
        /// Held locally and copied to the helper each time NumPadScale is set.
        /// </summary>
        private double m_NumPadScale = 1.5;
        /// <summary>
        /// Used by UpdateControl for the units label when not Disabled; setting UnitsColour does
        /// not call UpdateControl, so it shows at the next update.
        /// </summary>
        private Color m_UnitsColour = Color.SteelBlue;
        private Color m_DescriptionColour = Color.SteelBlue;
        private ThUILimFBCnt.ControlState m_PresentState = ThUILimFBCnt.ControlState.Active;

        #endregion

        #region Constructor etc

        //Class constructor
        public ThKTParam()
        {
            InitializeComponent();
            // Replaced again at the end of the UpdateControl call below, which chooses the image
            // by state.
            BasePanel.BackgroundImage = ParameterBoxIcon.Basic;
            m_ValueName = Localise.Translate("@Value");
            // With a no-op handler attached, ValueChanged is never null, so dspValue_Validated can
            // raise it without a null check.
            ValueChanged += new EventHandler(dummy);
            // Applies the default Active state and re-renders the designer text to the current
            // DecimalPlaces.
            UpdateControl();
        }

        #endregion

        #region Events

        [Category("Action")]
        public event EventHandler ValueChanged;

        #endregion

        #region Properties :: Graphics

        [Category("Appearance")]
        public ThUILimFBCnt.ControlState PresentState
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
            get { return dspValue.DisabledColour; }
            set { dspValue.DisabledColour = value; }
        }

        [Category("Appearance")]
        public Color UnitsColour
        {
            get { return m_UnitsColour; }
            set { m_UnitsColour = value; }
        }

        [Category("Appearance")]
        public Color DescriptionColour
        {
            get { return m_DescriptionColour; }
            set { m_DescriptionColour = value; }
        }

        [Category("Design")]
        public int DecimalPlaces
        {
            get { return dspValue.Data.DecimalPlaces; }
            // Calls UpdateControl so the shown text is re-rendered with the new count at once.
            set
            {
                dspValue.Data.DecimalPlaces = value;
                UpdateControl();
            }
        }

        [Category("Design")]
        public bool UseNumericPad
        {
            get { return m_ThUICnt.UseNumericPad; }
            set { m_ThUICnt.UseNumericPad = value; }
        }

        [Category("Design")]
        public double NumPadScale
        {
            get { return m_NumPadScale; }
            set
            {
                m_NumPadScale = value;
                m_ThUICnt.NumPadScale = m_NumPadScale;
            }
        }

        [Category("Appearance")]
        public bool ValueInRange
        {
            get { return dspValue.Data.InRange; }
            set { dspValue.Data.InRange = value; }
        }

        [Category("Appearance")]
        public Color EntryInRangeColour
        {
            get { return dspValue.EntryInRangeColour; }
            set
            {
                dspValue.EntryInRangeColour = value;
                UpdateControl();
            }
        }

        [Category("Appearance")]
        public Color EntryOutOfRangeColour
        {
            get { return dspValue.EntryOutOfRangeColour; }
            set
            {
                dspValue.EntryOutOfRangeColour = value;
                UpdateControl();
            }
        }

        #endregion

        #region Properties :: Behaviour

        [Category("Behavior")]
        public bool ReadOnlyValue
        {
            get { return dspValue.Data.ReadOnly; }
            set { dspValue.Data.ReadOnly = value; }
        }

        [Category("Behavior")]
        public bool AllowZero
        {
            get { return dspValue.Data.AllowZero; }
            set { dspValue.Data.AllowZero = value; }
        }

        [Category("Behavior")]
        public bool IgnoreLimitsOnInput
        {
            get { return dspValue.Data.IgnoreLimitsOnInput; }
            set { dspValue.Data.IgnoreLimitsOnInput = value; }
        }

        [Category("Behavior")]
        public bool EqualLimitsForceOK
        {
            get { return dspValue.Data.EqualLimitsForceOK; }
            set { dspValue.Data.EqualLimitsForceOK = value; }
        }
        
        [Category("Limits")]
        public SIBounds<double> ValueLimits
        {
            // SIBounds is built with the upper limit first, then the lower.
            get { return new SIBounds<double>(dspValue.Data.UpperLimit, dspValue.Data.LowerLimit); }
            set
            {
                dspValue.Data.UpperLimit = value.Upper;
                dspValue.Data.LowerLimit = value.Lower;
                UpdateControl();
            }
        }

        #endregion

        #region Properties :: Value

        [Category("Appearance")]
        public string ValueAndUnits
        {
            // Joined with one space, the same separator the setter splits on.
            get { return dspValue.Text + " " + dspUnits.Text; }
            set
            {
                // Only exactly two space-separated tokens are used, e.g. "12.5 mm" sets the value
                // from 12.5 rendered to DecimalPlaces and the units from the translated "mm";
                // other counts change nothing, and a first token that is not a number throws and
                // is swallowed here. The finally block refreshes the control in every case.
                try
                {
                    string[] strs = value.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                    if (strs.Length == 2)
                    {
                        dspValue.Text = Convert.ToDouble(strs[0]).ToString(Render.ToDecPlaces(DecimalPlaces));
                        dspUnits.Text = Localise.Translate(strs[1]);
                    }
                }
                catch { }
                finally
                {
                    UpdateControl();
                }
            }
        }
        
        [Category("Appearance")]
        public double Value
        {
            // Parses the shown text, so it throws if that text is not a number.
            get { return Convert.ToDouble(dspValue.Text); }
            set
            {
                // Written at full precision; UpdateControl then rounds the text to DecimalPlaces.
                dspValue.Text = value.ToString();
                UpdateControl();
            }
        }

        [Category("Appearance")]
        public string units
        {
            get { return dspUnits.Text; }
            // Unlike ValueAndUnits, the text is not passed through Localise.Translate.
            set { dspUnits.Text = value; }
        }

        [Category("Design")]
        public string Description
        {
            get { return dspDescription.Text; }
            set { dspDescription.Text = value; }
        }

        [Category("Appearance")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Bindable(true)]
        [Description("Gets or sets the font to use for the text display (if used).")]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [Browsable(true)]
        public override Font Font
        {
            get { return base.Font; }
            set
            {
                base.Font = value;
                dspValue.Font = value;
                // Units use about a third of the value size, e.g. a 26.25 pt font gives 26.25 ×
                // 0.314 ≈ 8.24 pt; the description font is left unchanged.
                dspUnits.Font = new Font(value.FontFamily, value.SizeInPoints * 0.314f);
            }
        }
        #endregion

        #region User Control

        private void control_Click(object sender, MouseEventArgs e)
        {
            // State goes to Selected and is redrawn before DataEntry so the Selected look shows
            // during entry.
            if ((m_PresentState == ThUILimFBCnt.ControlState.Active) && !dspValue.Data.ReadOnly)
            {
                m_PresentState = ThUILimFBCnt.ControlState.Selected;
                UpdateControl();
                m_ThUICnt.DataEntry(this, dspValue, m_ValueName);
            }
            // Runs again after DataEntry returns, redrawing whatever state it has left.
            UpdateControl();
        }

        private void dspValue_Validated(object sender, EventArgs e)
        {
            dspUnits.Focus();
            UpdateControl();

            // Sender is a new object, not this control, so handlers cannot tell which parameter
            // changed from the sender.
            ValueChanged(new object(), new EventArgs());
        }

        private void dummy(object sender, EventArgs e)
        {
            // dummy value changed event
        }
        #endregion

        #region Private and Protected Functions

        private void UpdateControl()
        {
            // Blank only hides the control; the background image is still set below.
            if (m_PresentState == ThUILimFBCnt.ControlState.Blank)
                Visible = false;
            else
            {
                Visible = true;
                // Disabled is pushed to the value box, and both labels take the box's
                // DisabledColour instead of their own colours.
                dspValue.Data.Disabled = (m_PresentState == ThUILimFBCnt.ControlState.Disabled);
                dspUnits.ForeColor = (m_PresentState == ThUILimFBCnt.ControlState.Disabled) ? dspValue.DisabledColour : m_UnitsColour;
                dspDescription.ForeColor = (m_PresentState == ThUILimFBCnt.ControlState.Disabled) ? dspValue.DisabledColour : m_DescriptionColour;

                // Round-trips the text through double so it is re-rendered with the format
                // Render.ToDecPlaces returns for DecimalPlaces; empty or non-numeric text throws
                // here.
                dspValue.Text = Convert.ToDouble(dspValue.Text).ToString(Render.ToDecPlaces(DecimalPlaces));
            }
            // CmdSet is indexed by the state's integer value, so it needs an entry for each state
            // value in use.
            BasePanel.BackgroundImage = ParameterBoxIcon.CmdSet[(int)PresentState];
        }

        #endregion
    }
}
