/*
 * Shows a numeric value between editable maximum and minimum boxes, with a tolerance field or a
 * pass/fail icon beside it and a parameter-type icon on the left. A press or click anywhere on the
 * control is turned into control-relative coordinates and mapped, by horizontal position and by
 * which fields are read-only, to one of four entry boxes. That box's limits are refreshed before
 * data entry is handed to the ThUILimFBCnt helper. Validating a box returns the control to Active
 * and raises ValueChanged, LimitsChanged or TolChanged. UpdateControl re-applies state and status
 * after most property changes: visibility, disabled flags, background icons indexed by state, and
 * which control fills the tolerance cell.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Torvomex.Library.ThunderUI.IconSets;
using System.Collections.Generic;

namespace Torvomex.Library.ThunderUI
{
    public partial class ThKTLimits : UserControl
    {
        # region Initialisation

        /// <summary>
        /// Pass/fail icon control that replaces TolField in the table whenever PresentStatus is not
        /// Tolerance. It is not part of the designer layout, so it only appears once UpdateControl
        /// swaps it in.
        /// </summary>
        private PassFail m_PassFail = new PassFail();

        /// <summary>
        /// Table cell (column 5, row 3) that TolField occupies in the designer layout.
        /// UpdateControl puts either TolField or m_PassFail back into exactly this cell when it
        /// swaps them.
        /// </summary>
        private const int m_TolColumn = 5;
        private const int m_TolRow = 3;

        /// <summary>
        /// Scale for the helper's numeric pad; only the NumPadScale setter forwards it to
        /// m_ThUICnt.
        /// </summary>
        private double m_NumPadScale = 1.5;

        /// <summary>
        /// Range the Max and Min boxes accept on entry. m_ValueLimits is the range Value is checked
        /// against; its bounds are shown as the text of those same boxes.
        /// </summary>
        private SIBounds<double> m_EntryLimits = new SIBounds<double>(0.0, 0.0);
        private SIBounds<double> m_ValueLimits = new SIBounds<double>(0.0, 0.0);
        /// <summary>
        /// SIBounds takes upper then lower, matching how EntryLimits and ValueLimitsRounded build
        /// it. Tolerance entry is therefore bounded to 0..100 until ToleranceLimits is set.
        /// </summary>
        private SIBounds<double> m_ToleranceLimits = new SIBounds<double>(100.0, 0.0);

        /// <summary>
        /// UpdateControl paints both unit labels with m_DisabledColour when the state is Disabled,
        /// and with m_LimitsInRangeColour otherwise.
        /// </summary>
        private Color m_DisabledColour = Color.LightGray;
        private Color m_InRangeColour = Color.Green;
        private Color m_OutOfRangeColour = Color.Red;
        private Color m_LimitsInRangeColour = Color.SteelBlue;
        private Color m_LimitsOutOfRangeColour = Color.Red;
        private Color m_UnitsColour = Color.SteelBlue;

        /// <summary>
        /// Helper that runs data entry for the selected box and makes icon sets transparent. Its
        /// numeric pad options arrive through UseNumericPad and NumPadScale.
        /// </summary>
        private ThUILimFBCnt m_ThUICnt = new ThUILimFBCnt();

        /// <summary>
        /// UpdateControl indexes these by casting the state and status enums to int. m_TypeIcon
        /// needs an image for every reachable ControlState, and m_ResultsSet one for every
        /// reachable non-Blank ControlStatus.
        /// </summary>
        private System.Drawing.Image[] m_TypeIcon;
        private System.Drawing.Image[] m_ResultsSet;
        /// <summary>
        /// Localised captions passed to DataEntry together with the box being edited.
        /// </summary>
        private string m_UpperFieldName;
        private string m_LowerFieldName;
        private string m_ValueName;
        private string m_TolName;
        /// <summary>
        /// These two values drive UpdateControl. Only the Active state lets a click start data
        /// entry.
        /// </summary>
        private ThUILimFBCnt.ControlState m_PresentState;
        private ThUILimFBCnt.ControlStatus m_PresentStatus;

        public ThKTLimits()
        {
            // Must run first, because every following line touches controls that it creates.
            InitializeComponent();

            // Result icons are made transparent once here. The TypeIcon setter does the same for
            // any replacement type icon set.
            m_ResultsSet = StatusIcon.ResultSet;
            m_ThUICnt.MakeTransparent(m_ResultsSet);

            m_TypeIcon = RailPressureIcon.CmdSet;

            Parameter.BackgroundImage = RailPressureIcon.Basic;
            BasePanel.BackgroundImage = LimitsIcon.Basic;

            this.m_PassFail.Icon = null;
            // Gives the pass/fail icon TolField's size, so swapping one for the other in the
            // tolerance cell keeps the layout unchanged.
            this.m_PassFail.Size = TolField.Size;
            // With the initial zero entry limits, both limit boxes show the text of 0.0 until
            // ValueLimits is assigned.
            dspMax.Text = m_EntryLimits.Upper.ToString();
            dspMin.Text = m_EntryLimits.Lower.ToString();
            m_UpperFieldName = Localise.Translate("@Max");
            m_LowerFieldName = Localise.Translate("@Min");
            m_ValueName = Localise.Translate("@Value");
            m_TolName = Localise.Translate("@Tolerance");
            // UpdateControl is not called here, so TolField stays in its designer cell until some
            // property setter triggers the first refresh.
            m_PresentState = ThUILimFBCnt.ControlState.Active;
            m_PresentStatus = ThUILimFBCnt.ControlStatus.Blank;
            // Presses on the control and its children are all routed to MouseDown_Click, which
            // filters them by position and forwards them to control_Click.
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MouseDown_Click);
            dspValue.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MouseDown_Click);
            dspMax.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MouseDown_Click);
            dspMin.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MouseDown_Click);
            tableLayoutPanel1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MouseDown_Click);
            BasePanel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MouseDown_Click);
            TolField.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MouseDown_Click);
            Parameter.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MouseDown_Click);
            // The value box uses green and red for in and out of range; the two limit boxes use
            // steel blue and red.
            dspValue.InRangeColour = Color.Green;
            dspValue.OutOfRangeColour = Color.Red;
            dspMax.InRangeColour = Color.SteelBlue;
            dspMax.OutOfRangeColour = Color.Red;
            dspMin.InRangeColour = Color.SteelBlue;
            dspMin.OutOfRangeColour = Color.Red;
            this.ValueChanged += dummy;     // Avoids issues caused by the possibility of calling the handler when it is null
            this.LimitsChanged += dummy;    // Avoids issues caused by the possibility of calling the handler when it is null
            this.TolChanged += dummy;       // Avoids issues caused by the possibility of calling the handler when it is null
            // TolField reports completed entry through its own ValidatedTol event rather than the
            // designer-wired Validated, so the handler is attached here.
            TolField.ValidatedTol += TolField_Validated;
        }

        #endregion

        /// <summary>
        /// The three events are raised by the validation handlers, after the state is back to
        /// Active and the control has been refreshed.
        /// </summary>
        [CategoryAttribute("Action")]
        public event EventHandler LimitsChanged;
        [CategoryAttribute("Action")]
        public event EventHandler TolChanged;
        [CategoryAttribute("Action")]
        public event EventHandler ValueChanged;

        #region Appearance

        /// <summary>
        /// A null assignment is ignored. A new set is made transparent and shown at once for the
        /// current state.
        /// </summary>
        [CategoryAttribute("Appearance")]
        public System.Drawing.Image[] TypeIcon
        {
            get
            {
                return m_TypeIcon;
            }
            set
            {
                if (value != null)
                {
                    m_TypeIcon = value;
                    m_ThUICnt.MakeTransparent(m_TypeIcon);
                    UpdateControl();
                }
            }
        }

        [CategoryAttribute("Appearance")]
        public ThUILimFBCnt.ControlState PresentState
        {
            get
            {
                return m_PresentState;
            }
            set
            {
                m_PresentState = value;
                UpdateControl();
            }
        }

        [CategoryAttribute("Appearance")]
        public Color InRangeColour
        {
            get
            {
                return m_InRangeColour;
            }
            set
            {
                m_InRangeColour = value;
            }
        }

        [CategoryAttribute("Appearance")]
        public Color OutOfRangeColour
        {
            get
            {
                return m_OutOfRangeColour;
            }
            set
            {
                m_OutOfRangeColour = value;
            }
        }

        [CategoryAttribute("Appearance")]
        public Color LimitsInRangeColour
        {
            get
            {
                return m_LimitsInRangeColour;
            }
            set
            {
                m_LimitsInRangeColour = value;
            }
        }

        [CategoryAttribute("Appearance")]
        public Color LimitsOutOfRangeColour
        {
            get
            {
                return m_LimitsOutOfRangeColour;
            }
            set
            {
                m_LimitsOutOfRangeColour = value;
            }
        }

        [CategoryAttribute("Appearance")]
        public Color DisabledColour
        {
            get
            {
                return m_DisabledColour;
            }
            set
            {
                m_DisabledColour = value;
            }
        }

        [CategoryAttribute("Appearance")]
        public Color UnitsColour
        {
            get
            {
                return m_UnitsColour;
            }
            set
            {
                m_UnitsColour = value;
            }
        }

        [CategoryAttribute("Appearance")]
        public ThUILimFBCnt.ControlStatus PresentStatus
        {
            get
            {
                return m_PresentStatus;
            }
            set
            {
                m_PresentStatus = value;
                UpdateControl();
            }
        }

        /// <summary>
        /// The getter reads only the value box. The setter writes the value, Max and Min boxes
        /// alike, so all three share one precision, which ValueLimitsRounded also uses.
        /// </summary>
        [CategoryAttribute("Design")]
        public int DecimalPlaces
        {
            get
            {
                return dspValue.Data.DecimalPlaces;
            }
            set
            {
                dspValue.Data.DecimalPlaces = dspMax.Data.DecimalPlaces = dspMin.Data.DecimalPlaces = value;
                UpdateControl();
            }
        }

        [CategoryAttribute("Design")]
        public int TolDecimalPlaces
        {
            get
            {
                return TolField.ToleranceValue.Data.DecimalPlaces;
            }
            set
            {
                TolField.ToleranceValue.Data.DecimalPlaces = value;
                UpdateControl();
            }
        }

        /// <summary>
        /// Write-only; forwarded straight to the data entry helper.
        /// </summary>
        [CategoryAttribute("Design")]
        public bool UseNumericPad { set { m_ThUICnt.UseNumericPad = value; } }

        [CategoryAttribute("Design")]
        public double NumPadScale
        {
            get
            {
                return m_NumPadScale;
            }

            set
            {
                m_NumPadScale = value;
                m_ThUICnt.NumPadScale = m_NumPadScale;
            }
        }

        [CategoryAttribute("Appearance")]
        public bool ValueInRange
        {
            get
            {
                UpdateControl();
                return ValueLimits.InRange(Value);
            }
        }

        #endregion Appearance

        #region Behaviour

        [CategoryAttribute("Behavior")]
        public bool ReadOnlyValue
        {
            get
            {
                return dspValue.Data.ReadOnly;
            }
            set
            {
                dspValue.Data.ReadOnly = value;
            }
        }

        /// <summary>
        /// Only dspMax's flag is written and read. ValueSelected, ToleranceSelected and
        /// LimitSelected also take dspMax's flag as the read-only state of both limit boxes.
        /// </summary>
        [CategoryAttribute("Behavior")]
        public bool ReadOnlyLimits
        {
            get
            {
                return dspMax.Data.ReadOnly;
            }
            set
            {
                dspMax.Data.ReadOnly = value;
            }
        }

        [CategoryAttribute("Behavior")]
        public bool ReadOnlyTolerance
        {
            get
            {
                return TolField.ToleranceValue.Data.ReadOnly;
            }
            set
            {
                TolField.ToleranceValue.Data.ReadOnly = value;
            }
        }

        [CategoryAttribute("Behavior")]
        public bool AllowZero
        {
            get
            {
                return dspValue.Data.AllowZero;
            }
            set
            {
                dspValue.Data.AllowZero = value;
                dspMax.Data.AllowZero = value;
                dspMin.Data.AllowZero = value;
                UpdateControl();
            }
        }

        [CategoryAttribute("Behavior")]
        public bool IgnoreLimitsOnInput
        {
            get
            {
                return dspValue.Data.IgnoreLimitsOnInput;
            }
            set
            {
                dspValue.Data.IgnoreLimitsOnInput = value;
            }
        }

        [CategoryAttribute("Behavior")]
        public bool ClampNegativeLimits
        {
            get
            {
                return dspMax.Data.ClampNegativeValueToZero;
            }
            set
            {
                dspMax.Data.ClampNegativeValueToZero = value;
                dspMin.Data.ClampNegativeValueToZero = value;
                UpdateControl();
            }
        }

        [CategoryAttribute("Behavior")]
        public bool ClampNegativeValue
        {
            get
            {
                return dspValue.Data.ClampNegativeValueToZero;
            }
            set
            {
                dspValue.Data.ClampNegativeValueToZero = value;
                UpdateControl();
            }
        }

        [CategoryAttribute("Behavior")]
        public bool ClampNegativeTol
        {
            get
            {
                return TolField.ToleranceValue.Data.ClampNegativeValueToZero;
            }
            set
            {
                TolField.ToleranceValue.Data.ClampNegativeValueToZero = value;
                UpdateControl();
            }
        }

        [CategoryAttribute("Behavior")]
        public bool SelectAllValue
        {
            get
            {
                return dspValue.SelectAllOnFocus;
            }
            set
            {
                dspValue.SelectAllOnFocus = value;
                UpdateControl();
            }
        }

        [CategoryAttribute("Behavior")]
        public bool SelectAllLimits
        {
            get
            {
                return dspMax.SelectAllOnFocus;
            }
            set
            {
                dspMax.SelectAllOnFocus = value;
                dspMin.SelectAllOnFocus = value;
                UpdateControl();
            }
        }

        [CategoryAttribute("Behavior")]
        public bool SelectAllTol
        {
            get
            {
                return TolField.ToleranceValue.SelectAllOnFocus;
            }
            set
            {
                TolField.ToleranceValue.SelectAllOnFocus = value;
                UpdateControl();
            }
        }

        [CategoryAttribute("Behavior")]
        public bool HideValue
        {
            get
            {
                return dspValue.Data.Hidden;
            }
            set
            {
                dspValue.Data.Hidden = value;
                UpdateControl();
            }
        }

        [CategoryAttribute("Behavior")]
        public bool HideLimits
        {
            get
            {
                return dspMax.Data.Hidden;
            }
            set
            {
                dspMax.Data.Hidden = value;
                dspMin.Data.Hidden = value;
                UpdateControl();
            }
        }

        [CategoryAttribute("Behavior")]
        public bool HideTol
        {
            get
            {
                return TolField.ToleranceValue.Data.Hidden;
            }
            set
            {
                TolField.ToleranceValue.Data.Hidden = value;
                UpdateControl();
            }
        }

        /// <summary>
        /// Applies to the value box only.
        /// </summary>
        [CategoryAttribute("Behavior")]
        public bool EqualLimitsForceOK
        {
            get
            {
                return dspValue.Data.EqualLimitsForceOK;
            }
            set
            {
                dspValue.Data.EqualLimitsForceOK = value;
                UpdateControl();
            }
        }

        /// <summary>
        /// The setter gives the Max and Min boxes the same entry bounds. The getter rebuilds the
        /// pair from dspMax's upper bound and dspMin's lower bound.
        /// </summary>
        [CategoryAttribute("Limits")]
        public SIBounds<double> EntryLimits
        {
            set
            {
                m_EntryLimits = value;
                dspMax.Data.UpperLimit = m_EntryLimits.Upper;
                dspMax.Data.LowerLimit = m_EntryLimits.Lower;
                dspMin.Data.UpperLimit = m_EntryLimits.Upper;
                dspMin.Data.LowerLimit = m_EntryLimits.Lower;
                UpdateControl();
            }
            get
            {
                return new SIBounds<double>(dspMax.Data.UpperLimit, dspMin.Data.LowerLimit);
            }
        }

        [CategoryAttribute("Limits")]
        public SIBounds<double> ToleranceLimits
        {
            get
            {
                return m_ToleranceLimits;
            }
            set
            {
                m_ToleranceLimits = value;
                UpdateControl();
            }
        }

        /// <summary>
        /// The setter writes the bounds into the Max and Min box text and makes them the value
        /// box's limits. control_Click re-applies them before each value entry.
        /// </summary>
        [CategoryAttribute("Limits")]
        public SIBounds<double> ValueLimits
        {
            get
            {
                return m_ValueLimits;
            }
            set
            {
                m_ValueLimits = value;
                dspMax.Text = m_ValueLimits.Upper.ToString();
                dspMin.Text = m_ValueLimits.Lower.ToString();
                dspValue.Data.LowerLimit = m_ValueLimits.Lower;
                dspValue.Data.UpperLimit = m_ValueLimits.Upper;
                UpdateControl();
            }
        }

        /// <summary>
        /// Parses the Max and Min box text and rounds it to the value's decimal places. For
        /// example, "12.346" and "1.004" with 2 places give upper 12.35 and lower 1. Non-numeric
        /// text throws a FormatException.
        /// </summary>
        [CategoryAttribute("Limits")]
        public SIBounds<double> ValueLimitsRounded
        {
            get
            {
                return new SIBounds<double>(Math.Round(Convert.ToDouble(dspMax.Text), dspValue.Data.DecimalPlaces), Math.Round(Convert.ToDouble(dspMin.Text), dspValue.Data.DecimalPlaces));
            }
        }

        #endregion Behaviour

        #region Values

        /// <summary>
        /// The getter joins value and units with one space.
        /// </summary>
        [CategoryAttribute("Appearance")]
        public string ValueAndUnits
        {
            get
            {
                return dspValue.Text + " " + dspUnits.Text;
            }
            // Only text that splits into exactly two space-separated tokens is applied. For
            // example, "12.5 bar" sets the value to "12.5" and the units to the translation of
            // "bar". Input such as "12.5" or "12.5 k bar" changes nothing. Exceptions are
            // swallowed, and the control is refreshed either way.
            set
            {
                try
                {
                    string[] Result = value.Split(new Char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                    if (Result.Length == 2)
                    {
                        dspValue.Text = Result[0];
                        dspUnits.Text = Localise.Translate(Result[1]);
                    }
                }
                catch { }
                finally { UpdateControl(); }
            }
        }

        [CategoryAttribute("Appearance")]
        public double Value
        {
            get
            {
                // Parses the displayed text, so a value set here reads back at whatever precision
                // the box shows.
                return Convert.ToDouble(dspValue.Text);
            }
            set
            {
                dspValue.Text = value.ToString();
                UpdateControl();
            }
        }

        [CategoryAttribute("Appearance")]
        public string units
        {
            get
            {
                return dspUnits.Text;
            }
            set
            {
                dspUnits.Text = value;
                UpdateControl();
            }
        }

        /// <summary>
        /// Raw tolerance text. ToleranceValue below reads and writes the same box as a number.
        /// </summary>
        [CategoryAttribute("Behavior")]
        public string Tolerance
        {
            get
            {
                return TolField.ToleranceValue.Text;
            }
            set
            {
                TolField.ToleranceValue.Text = value;
                UpdateControl();
            }
        }

        public double ToleranceValue
        {
            get
            {
                return Convert.ToDouble(TolField.ToleranceValue.Text);
            }
            set
            {
                TolField.ToleranceValue.Text = value.ToString();
                UpdateControl();
            }
        }

        #endregion Values

        [
        Bindable(true),
        Category("Appearance"),
        Browsable(true),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Visible),
        EditorBrowsable(EditorBrowsableState.Always),
        Description("Gets or sets the font to use for the text display (if used).")
        ]
        public override Font Font
        {
            get
            {
                return base.Font;
            }

            // Only family and size carry over to the sub-fields. For example, 20.25 pt gives
            // limits about 14.26 pt, tolerance about 11.99 pt and units 8.1 pt, close to the
            // designer's 14.25, 11.25 and 8.25.
            set
            {
                base.Font = value;
                dspValue.Font = value;
                dspMax.Font = new Font(value.FontFamily, value.SizeInPoints * 0.704F);
                dspMin.Font = new Font(value.FontFamily, value.SizeInPoints * 0.704F);
                TolField.Font = new Font(value.FontFamily, value.SizeInPoints * 0.592F);
                dspUnits.Font = new System.Drawing.Font(value.FontFamily, value.SizeInPoints * 0.4F);
                dspUnits.Font = new System.Drawing.Font(value.FontFamily, value.SizeInPoints * 0.4F);
            }
        }

        /// <summary>
        /// Runs on every Parameter paint. It turns every pixel matching the top-left pixel's colour
        /// transparent in the background bitmap itself, so the icon's backdrop shows through.
        /// </summary>
        private void MakeTransparent(object sender, PaintEventArgs e)
        {
            Bitmap test = Parameter.BackgroundImage as Bitmap;
            test.MakeTransparent(test.GetPixel(0, 0));
        }

        /// <summary>
        /// Converts event coordinates on a child to coordinates on this control. It adds each
        /// Location up the parent chain. For example, a press at (5,4) on dspValue at (80,33),
        /// inside tableLayoutPanel1 and BasePanel both at (0,0), gives (85,37).
        /// </summary>
        private Point GetPositionOnThLimits(Control ctrl, MouseEventArgs e)
        {
            Point myPoint = ctrl is ThKTLimits ? Point.Empty : ctrl.Location;
            Control tempControl = ctrl is ThKTLimits ? ctrl : ctrl.Parent;
            // The loop needs ctrl to sit inside a ThKTLimits. A parent chain without one ends at a
            // null Parent and throws.
            while (!(tempControl is ThKTLimits))
            {
                Point cntlLocation = tempControl.Location;
                myPoint.Offset(cntlLocation.X, tempControl.Location.Y);
                tempControl = tempControl.Parent;
            }
            myPoint.X += e.X;
            myPoint.Y += e.Y;
            return myPoint;
        }

        /// <summary>
        /// Decides whether a click edits the value, given which fields are editable. With the
        /// default width of 235, the thirds fall at 78 and 156 in integer arithmetic. If the
        /// tolerance is editable, a click left of 156 (limits read-only) or left of 78 (limits
        /// editable) selects the value. If only the limits are also editable, a click left of 78
        /// selects it. Otherwise only a click whose sender is the value box itself selects it.
        /// </summary>
        private bool ValueSelected(Point Pos, object sender)
        {
            bool AmIValue = false;
            LimitFloatBox tuc = sender as LimitFloatBox;
            if (tuc != null)
            {
                AmIValue = tuc.Name == "dspValue";
            }
            // A read-only value is never selected.
            if (!dspValue.Data.ReadOnly)
            {
                // With both other fields read-only, a click anywhere edits the value.
                if (TolField.ToleranceValue.Data.ReadOnly && dspMax.Data.ReadOnly)
                {
                    return true;
                }
                else if (!TolField.ToleranceValue.Data.ReadOnly)
                {
                    if (dspMax.Data.ReadOnly)
                    {
                        if (Pos.X < BasePanel.Size.Width * 2 / 3) return true;
                    }
                    else
                    {
                        if (Pos.X < BasePanel.Size.Width / 3) return true;
                    }
                    return AmIValue;
                }
                else if (!dspMax.Data.ReadOnly)
                {
                    if (Pos.X < BasePanel.Size.Width / 3) return true;
                    return AmIValue;
                }

                return true;
            }
            return false;
        }

        /// <summary>
        /// An editable tolerance is taken when it is the only editable field. Otherwise it is taken
        /// for a click right of two-thirds of the width, for example X above 156 at the default
        /// width.
        /// </summary>
        private bool ToleranceSelected(Point Pos)
        {

            if (!TolField.ToleranceValue.Data.ReadOnly)
            {
                if (dspValue.Data.ReadOnly && dspMax.Data.ReadOnly)
                {
                    return true;
                }
                else if (!dspValue.Data.ReadOnly)
                {
                    return Pos.X > BasePanel.Size.Width * 2 / 3;
                }
                else if (!dspMax.Data.ReadOnly)
                {
                    return Pos.X > BasePanel.Size.Width * 2 / 3;
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// An editable limit pair is taken when it is the only editable field. With the value
        /// read-only, it is taken on the left two-thirds. With all fields editable, it is taken on
        /// the middle third. With the tolerance read-only, it is taken on the right two-thirds.
        /// </summary>
        private bool LimitSelected(Point Pos)
        {
            bool result = false;
            if (!dspMax.Data.ReadOnly)
            {
                if (dspValue.Data.ReadOnly && TolField.ToleranceValue.Data.ReadOnly)
                {
                    return true;
                }
                else if (dspValue.Data.ReadOnly)
                {
                    result = Pos.X < BasePanel.Size.Width * 2 / 3;
                }
                else if (!TolField.ToleranceValue.Data.ReadOnly)
                {
                    result = Pos.X > BasePanel.Size.Width / 3 && Pos.X < BasePanel.Size.Width * 2 / 3;
                }
                else
                {
                    result = Pos.X > BasePanel.Size.Width / 3;
                }
            }
            return result;
        }

        private void CenterMouseOverControl(Control ctl)
        {
            Point centrePoint = new Point((ctl.Left + ctl.Right) / 2, (ctl.Top + ctl.Bottom) / 2);
            Point screenPos = ctl.Parent.PointToScreen(centrePoint);
            Cursor.Position = screenPos;
        }

        /// <summary>
        /// Presses whose control-relative point has Y up to 10 or X up to 1 are dropped. For
        /// example, a press at (5,4) on dspMax at (80,6) lands at (85,10) and is ignored.
        /// </summary>
        private void MouseDown_Click(object sender, MouseEventArgs e)
        {
            Point cc = GetPositionOnThLimits((Control)sender, e);
            if (cc.X > 1 && cc.Y > 10)
            {
                this.control_Click(sender, e);
            }
        }

        # region Controls
        /// <summary>
        /// The Active guard plus the switch to Selected means further presses or clicks do nothing
        /// until a validation handler restores Active. Several controls are wired for both
        /// MouseDown and MouseClick.
        /// </summary>
        private void control_Click(object sender, MouseEventArgs e)
        {
            if (m_PresentState == ThUILimFBCnt.ControlState.Active)
            {
                m_PresentState = ThUILimFBCnt.ControlState.Selected;
                Point Pos = GetPositionOnThLimits((Control)sender, e);

                // The tests run in order: value, then tolerance, then limits. For example, at
                // width 235 with all fields editable, a press on BasePanel at X 100 is not value
                // and not tolerance but is a limit. Y then picks Max or Min.
                if (ValueSelected(Pos, sender))
                {
                    // The box is re-bounded from the stored limits just before entry, so the
                    // helper checks input against the current range.
                    dspValue.Data.LowerLimit = ValueLimits.Lower;
                    dspValue.Data.UpperLimit = ValueLimits.Upper;
                    m_ThUICnt.DataEntry(this, dspValue, m_ValueName);
                }
                else if (ToleranceSelected(Pos))
                {
                    TolField.ToleranceValue.Data.LowerLimit = ToleranceLimits.Lower;
                    TolField.ToleranceValue.Data.UpperLimit = ToleranceLimits.Upper;
                    m_ThUICnt.DataEntry(this, TolField.ToleranceValue, m_TolName);
                }
                else if (LimitSelected(Pos))
                {
                    // Top half picks Max, which sits above the value in row 1; bottom half picks
                    // Min in row 5. With the default height of 100, the split is at Y 50.
                    if (Pos.Y < BasePanel.Size.Height / 2)
                    {
                        dspMax.Data.LowerLimit = EntryLimits.Lower;
                        dspMax.Data.UpperLimit = EntryLimits.Upper;
                        m_ThUICnt.DataEntry(this, dspMax, m_UpperFieldName);
                    }
                    else
                    {
                        dspMin.Data.LowerLimit = EntryLimits.Lower;
                        dspMin.Data.UpperLimit = EntryLimits.Upper;
                        m_ThUICnt.DataEntry(this, dspMin, m_LowerFieldName);
                    }
                }
                else
                {
                    // Nothing editable was hit, so the control returns to Active and the next
                    // click can try again.
                    m_PresentState = ThUILimFBCnt.ControlState.Active;
                }
                UpdateControl();
            }
        }

        private FloatBox GetFloatBox(object Obj)
        {
            if (Obj == TolField)
            {
                return TolField.ToleranceValue;
            }
            else
            {
                return (FloatBox)Obj;
            }
        }

        #endregion Controls

        # region Events

        /// <summary>
        /// Shared end of every entry: back to Active and refreshed, then focus is asked to move to
        /// the units label.
        /// </summary>
        private void ValidatedAll()
        {
            m_PresentState = ThUILimFBCnt.ControlState.Active;
            UpdateControl();
            dspUnits.Focus();
        }

        private void dspValue_Validated(object sender, EventArgs e)
        {
            ValidatedAll();
            // Never null, because dummy is subscribed in the constructor.
            ValueChanged(sender, e);
        }

        /// <summary>
        /// Shared by the Max and Min boxes. Both texts are re-parsed and rounded, then written back
        /// through ValueLimits. This keeps the box text, the value box bounds and m_ValueLimits in
        /// step before LimitsChanged is raised.
        /// </summary>
        private void dspLimits_Validated(object sender, EventArgs e)
        {
            ValueLimits = ValueLimitsRounded;
            ValidatedAll();
            LimitsChanged(sender, e);
        }

        private void TolField_Validated(object sender, EventArgs e)
        {
            ValidatedAll();
            TolChanged(sender, e);
        }

        #endregion Events

        /// <summary>
        /// No-op handler attached to all three events, so raising them never meets a null delegate.
        /// </summary>
        private void dummy(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Re-applies state and status to the whole control. Most setters call it after changing a
        /// field.
        /// </summary>
        private void UpdateControl()
        {
            if (m_PresentState == ThUILimFBCnt.ControlState.Unused)
            {
                this.Visible = false;
            }
            else
            {
                this.Visible = true;
                // Disabling blanks any status except Tolerance. It then parks focus in FocusBox, a
                // 1-pixel-wide text box inside Parameter, so no entry box keeps focus.
                if (m_PresentState == ThUILimFBCnt.ControlState.Disabled)
                {
                    if (m_PresentStatus != ThUILimFBCnt.ControlStatus.Tolerance)
                    {
                        m_PresentStatus = ThUILimFBCnt.ControlStatus.Blank;
                    }
                    FocusBox.Focus();
                }
                dspValue.Data.Disabled = m_PresentState == ThUILimFBCnt.ControlState.Disabled;
                dspMax.Data.Disabled = m_PresentState == ThUILimFBCnt.ControlState.Disabled;
                dspMin.Data.Disabled = m_PresentState == ThUILimFBCnt.ControlState.Disabled;
                TolField.ToleranceValue.Data.Disabled = m_PresentState == ThUILimFBCnt.ControlState.Disabled;
                dspUnits.ForeColor = m_PresentState == ThUILimFBCnt.ControlState.Disabled ? m_DisabledColour : m_LimitsInRangeColour;
                TolField.Units.ForeColor = m_PresentState == ThUILimFBCnt.ControlState.Disabled ? m_DisabledColour : m_LimitsInRangeColour;
            }
            // Both icon arrays are indexed by state, so the Unused state needs an entry too, even
            // though the control is hidden then.
            Parameter.BackgroundImage = m_TypeIcon[(int)m_PresentState];
            BasePanel.BackgroundImage = LimitsIcon.CmdSet[(int)m_PresentState];

            // The Contains checks make the swap happen only once per transition. MouseClick
            // forwarding moves with the visible control instead of being added again on every
            // refresh.
            if (m_PresentStatus == ThUILimFBCnt.ControlStatus.Tolerance)
            {
                if (tableLayoutPanel1.Controls.Contains(this.m_PassFail))
                {
                    tableLayoutPanel1.Controls.Remove(this.m_PassFail);
                    tableLayoutPanel1.Controls.Add(TolField, m_TolColumn, m_TolRow);
                    TolField.MouseClick += control_Click;
                    this.m_PassFail.MouseClick -= control_Click;
                }
                TolField.Update();
            }
            else
            {
                if (tableLayoutPanel1.Controls.Contains(TolField))
                {
                    tableLayoutPanel1.Controls.Remove(TolField);
                    tableLayoutPanel1.Controls.Add(this.m_PassFail, m_TolColumn, m_TolRow);
                    TolField.MouseClick -= control_Click;
                    this.m_PassFail.MouseClick += control_Click;
                }
                if (m_PresentStatus == ThUILimFBCnt.ControlStatus.Blank)
                {
                    m_PassFail.Icon = null;
                }
                else
                {
                    // The icon is reassigned only when it differs from the one already shown.
                    if (this.m_PassFail.Icon != m_ResultsSet[(int)m_PresentStatus])
                    {
                        this.m_PassFail.Icon = m_ResultsSet[(int)m_PresentStatus];
                    }
                }
            }
        }
    }
}
