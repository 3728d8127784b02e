/*
 * Implements a fixed-size parameter box: a drop-down list of magnitudes, a units label beside it
 * and a description label. Assigning ValueSet splits each space-separated string into parallel
 * magnitude and units arrays, refills the combo, and selects the first entry; FillFields then
 * copies the entry at m_selectedIndex into the combo, a read-only label and the units label.
 * UpdateControl maps PresentState to visibility, colours and a background image, then calls
 * SetReadonlyState, which puts either the combo or the read-only label into the same table cell.
 * The read-only label is created in code, so it must exist before the first FillFields call.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Torvomex.Library.ThunderUI.IconSets;

namespace Torvomex.Library.ThunderUI
{
    /// <summary>
    /// Defines the <c>UserControl</c> derivative <c>ThKTParamCombo</c> for the Thunder Parameter User Interface.
    /// </summary>
    public partial class ThKTParamCombo : UserControl
    {
        #region enums... 
        /// <summary>
        /// The numeric values are used as indices into ParameterBoxIcon.CmdSet in UpdateControl, so
        /// adding or reordering members changes which image each state shows.
        /// </summary>
        public enum ControlState
        {
            Blank = 0,
            Disabled = 1,
            Active = 2,
            Selected = 3
        };
        #endregion

        #region Private Fields
        /// <summary>
        /// Only a space separates fields, and UnpackValueSet drops empty pieces, so a run of spaces
        /// acts as a single separator.
        /// </summary>
        private char[] m_delim;

        /// <summary>
        /// m_magnitudeSet and m_unitsSet always have the same length, one slot per value-set entry;
        /// m_selectedIndex indexes both, and FillFields throws if it falls outside that range.
        /// </summary>
        private string[] m_magnitudeSet;

        private string[] m_unitsSet;

        private int m_selectedIndex;

        private Color m_DisabledColour;
        private Color m_ValueColour;
        private Color m_UnitsColour;
        private Color m_DescriptionColour;

        private ControlState m_PresentState;
        #endregion

        #region Constructor
        /// <summary>
        /// The order matters: the read-only label is built before the defaults are set, and the
        /// defaults give a one-entry value set so that FillComboBox and FillFields have index 0 to
        /// read.
        /// </summary>
        public ThKTParamCombo()
        {
            InitializeComponent();
            InitialiseUIControls();
            InitialiseMemberValues();
            FillComboBox();
            FillFields();
            UpdateControl();
        }
        #endregion

        #region Properties 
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
            set 
            { 
                m_DisabledColour = value;
                UpdateControl();
            }
        }

        [Category("Appearance")]
        public Color UnitsColour
        {
            get { return m_UnitsColour; }
            set
            {
                m_UnitsColour = value;
                UpdateControl();
            }
        }

        [Category("Appearance")]
        public Color DescriptionColour
        {
            get { return m_DescriptionColour; }
            set
            {
                m_DescriptionColour = value;
                UpdateControl();
            }
        }

        /// <summary>
        /// Replaces the <c>UserControl.Font</c> property to override the Value font size. 
        /// </summary>
        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [Bindable(true)]
        [Category("Appearance")]
        [Description("Gets or sets the font to use for the text display (if used).")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override Font Font
        {
            get { return base.Font; }
            set
            {
                base.Font = value;
                dspValue.Font = value;
                dspValueReadOnly.Font = value;
                // The units font is scaled from the value font, e.g. 21.75 pt gives 21.75 * 0.314,
                // about 6.83 pt; the read-only label takes the value font so that swapping it in
                // keeps the same look.
                dspUnits.Font = new Font(value.FontFamily, value.SizeInPoints * 0.314f);
            }
        }

        /// <summary>
        /// Gets or sets the value displayed on the control. 
        /// </summary>
        [Category("Design")]
        public new string Description
        {
            get { return dspDescription.Text; }
            set { dspDescription.Text = value; }
        }

        private bool m_ReadOnly;
        /// <summary>
        /// Gets or sets the readonly property of the component. 
        /// </summary>
        [Category("Behavior")]
        public new bool ReadOnly
        {
            get { return m_ReadOnly; }
            set 
            { 
                // The swap happens at once; while PresentState is Disabled the control stays
                // read-only even if this is set to false.
                m_ReadOnly = value;
                SetReadonlyState();
            }
        }

        /// <summary>
        /// Gets or sets the values that will populate the DropDownList in the control. 
        /// </summary>
        [Category("Appearance")]
        public string[] ValueSet
        {
            // The getter rebuilds strings from the stored arrays, so description text is not
            // returned; the setter resets the selection to the first entry without raising
            // SelectionChanged.
            get { return PackValueSet(); }
            set
            {
                UnpackValueSet(value);
                FillComboBox();
                UpdateControl();
            }
        }

        [Category("Appearance")]
        public string ValueAndUnits
        {
            get { return dspValue.Text + " " + dspUnits.Text; }
        }

        [Category("Appearance")]
        public double Magnitude
        {
            get { return Convert.ToDouble(dspValue.Text); }
        }

        [Category("Appearance")]
        public string Units
        {
            get { return dspUnits.Text; }
            set { dspUnits.Text = value; }
        }

        [Category("Action")]
        public event EventHandler SelectionChanged;
        [Category("Appearance")]
        public int SelectedIndex
        {
            get { return m_selectedIndex; }
            set
            {                
                // The value must be a valid index into the value set; SelectionChanged fires only
                // when the index differs from the previous one, so setting 2 twice raises it once.
                int selectionBefore = m_selectedIndex;
                
                m_selectedIndex = value;
                dspValue.SelectedIndex = m_selectedIndex;
                FillFields();
                
                if ((selectionBefore != m_selectedIndex) && (SelectionChanged != null))
                    SelectionChanged(this, new EventArgs());
            }
        }
        #endregion

        #region Event handling... 
        private void general_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // A click on the units or description label opens the list only in the Selected or
            // Active states, and never while ReadOnly is set.
            if (PresentState == ControlState.Selected || PresentState == ControlState.Active)
                dspValue.DroppedDown = !m_ReadOnly;
        }

        private void combo_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Disabled also blocks opening the list here, matching IsReadOnly.
            dspValue.DroppedDown = !m_ReadOnly && !(PresentState == ControlState.Disabled);
        }

        private void dspValue_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Read-only covers both the ReadOnly flag and the Disabled state.
            if (!IsReadOnly())
            {
                m_selectedIndex = dspValue.SelectedIndex;
                FillFields();
                UpdateControl();

                if (SelectionChanged != null)
                {
                    SelectionChanged(this, new EventArgs());
                }
            }
            else
            {
                // The stored index is left unchanged and the fields are rewritten from it, so the
                // user's pick does not stick.
                FillFields();
            }
        }

        private void dspValue_DropDownClosed(object sender, EventArgs e)
        {
            dspUnits.Focus();
        }
        private void dspValue_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Typed characters are discarded, so a selection can only be made from the list.
            e.Handled = true;
        }

        private void dspValue_KeyDown(object sender, KeyEventArgs e)
        {
            // Suppressing KeyDown as well stops keys such as the arrows from changing the
            // DropDownList selection.
            e.SuppressKeyPress = true;
        }
        #endregion
        #region Private (component) methods... 

        /// <summary>
        /// Initialises the display components. 
        /// </summary>
        private void InitialiseUIControls()
        {
            BasePanel.BackgroundImage = ParameterBoxIcon.Basic;

            dspValueReadOnly = new Label();

            dspValueReadOnly.BackColor = Color.White;
            dspValueReadOnly.FlatStyle = FlatStyle.Flat;
            dspValueReadOnly.BorderStyle = BorderStyle.None;
            // The label is sized and styled like the combo so it can take the combo's table cell
            // without shifting the layout; right alignment matches the combo's right-to-left text.
            dspValueReadOnly.Height = dspValue.Height;
            dspValueReadOnly.Width = dspValue.Width;
            dspValueReadOnly.Font = dspValue.Font;
            dspValueReadOnly.TextAlign = ContentAlignment.MiddleRight;
            dspValueReadOnly.Margin = new Padding(0, 3, 0, 0);

        }

        /// <summary>
        /// Initialises member variables prior to building. 
        /// </summary>
        private void InitialiseMemberValues()
        {
            m_delim = new char[] { ' ' };
            // These four values match the designer placement of dspValue (column 1, row 1,
            // spanning 2 rows), which SwapTableEntry reuses for whichever control goes in.
            c_ValueFieldCol = 1;
            c_ValueFieldRow = 1;
            c_ValueFieldColSpan = 1;
            c_ValueFieldRowSpan = 2;
            m_DisabledColour = Color.LightGray;
            m_ValueColour = Color.Green;
            m_UnitsColour = Color.SteelBlue;
            m_DescriptionColour = Color.SteelBlue;
            // A single "0" entry with no units lets the constructor fill the fields before any
            // ValueSet is assigned.
            m_magnitudeSet = new string[1];
            m_unitsSet = new string[1];
            m_magnitudeSet[0] = "0";
            m_unitsSet[0] = string.Empty;

            // Saved so that SetReadonlyState can restore the list height after setting it to 1.
            m_iniDropHeight = dspValue.DropDownHeight;

            m_PresentState = ControlState.Active;            
        }

        /// <summary>
        /// Converts an array of strings, with format <c>"Value | Units | Description"</c> (<c>Description</c> is optional) to a collection of display strings.
        /// </summary>
        /// <param name="valSet"></param>
        private void UnpackValueSet(string[] valSet)
        {
            // Rejecting an empty set keeps index 0 valid for FillComboBox and FillFields.
            if (valSet.Length == 0)
                throw new ArgumentOutOfRangeException("Empty value set is not permitted.");

            m_magnitudeSet = new string[valSet.Length];
            m_unitsSet = new string[valSet.Length];

            // The unpacking algorithm is designed so that if the index does not correspond to a 
            // properly populated slot, then the slot is maintained with empty starings in the 
            // magnitude and units slot. This means that the combox box contains a blank line and,
            // more importantly, that there's a valid entry for that index in memory. 
            for (int j = 0; j < m_magnitudeSet.Length; j++)
            {
                // Both slots start empty, so an empty or all-space entry becomes a blank line in
                // the list but still has a valid index.
                m_magnitudeSet[j] = string.Empty;
                m_unitsSet[j] = string.Empty;

                try
                {
                    // For example, "12.5 km/h" gives magnitude "12.5" and units "km/h"; a third
                    // piece, if present, is ignored.
                    string[] entry = valSet[j].Split(m_delim, StringSplitOptions.RemoveEmptyEntries);

                    // indices [0][1][2] for this line are...  
                    // Magnitude, [Units], [Description]
                    if (entry.Length > 0) // Is <c>entry</c> empty?
                    {
                        m_magnitudeSet[j] = entry[0];

                        if (entry.Length > 1) // Is <c>entry</c> just a single string?
                        {
                            // Units text passes through Localise.Translate; the magnitude is
                            // stored exactly as written.
                            m_unitsSet[j] = Localise.Translate(entry[1]);
                        }
                    }
                }
                catch // exceptions can be thrown here...  m_delim..m_magnitudeSet..m_unitsSet...
                {
                    // Any failure in the loop, such as a null entry, is reported with the index of
                    // the entry that caused it.
                    throw new ArgumentOutOfRangeException("Value-Entry: " + j + " has incorrect format.");
                }
            }
        }

        /// <summary>
        /// The getter's counterpart of UnpackValueSet: each magnitude rejoined with its units.
        /// </summary>
        private string[] PackValueSet()
        {
            string[] valSet = new string[m_magnitudeSet.Length];
            for (int j = 0; j < valSet.Length; j++)
            {
                // Rejoins magnitude and units with one space; TrimEnd removes the trailing space
                // when the units are empty, so "0" with no units packs back to "0".
                valSet[j] = (m_magnitudeSet[j] + " " + m_unitsSet[j]).TrimEnd();
            }
            return valSet;
        }

        /// <summary>
        /// Builds the contents of a drop-down list with the appropriate string from an indexed line.
        /// </summary>
        private void FillComboBox()
        {
            dspValue.Items.Clear();
            // Setting the field directly means this reset never raises SelectionChanged.
            m_selectedIndex = -1;

            for (int j = 0; j < m_magnitudeSet.Length; j++)
            {
                dspValue.Items.Add(m_magnitudeSet[j]);
            }

            if (m_magnitudeSet.Length > 0)
            {
                m_selectedIndex = 0;
                // A programmatic SelectedIndex change does not raise SelectionChangeCommitted, so
                // the handler is not re-entered here.
                dspValue.SelectedIndex = m_selectedIndex;
                FillFields();
            }
        }

        private void FillFields()
        {
            // All three targets are written together, so the combo and the read-only label always
            // show the same magnitude.
            dspValue.Text = m_magnitudeSet[m_selectedIndex];
            dspValueReadOnly.Text = m_magnitudeSet[m_selectedIndex];
            dspUnits.Text = m_unitsSet[m_selectedIndex];
        }

        private int m_iniDropHeight;
        private void SetReadonlyState()
        {
            bool state = IsReadOnly();

            // A drop-down height of 1 leaves the list with no usable space while read-only; the
            // saved height is restored otherwise.
            dspValue.DropDownHeight = state ? 1 : m_iniDropHeight;
            if (state)
            {
                SwapTableEntry(dspValue, dspValueReadOnly);
            }
            else
            {
                SwapTableEntry(dspValueReadOnly, dspValue);
            }
        }

        private void SwapTableEntry(Control _remove, Control _replace)
        {
            // Nothing happens if the control to remove is not in the table, so repeated calls with
            // the same state leave the layout unchanged.
            if (this.tableLayoutPanel1.Controls.Contains(_remove))
            {
                this.tableLayoutPanel1.Controls.Remove(_remove);
                this.tableLayoutPanel1.Controls.Add(_replace, c_ValueFieldCol, c_ValueFieldRow);
                this.tableLayoutPanel1.SetColumnSpan(_replace, c_ValueFieldColSpan);
                this.tableLayoutPanel1.SetRowSpan(_replace, c_ValueFieldRowSpan);
            }
        }

        /// <summary>
        /// Returns the ReadOnly state of the text-box for the instance.By default, this will 
        /// return FALSE to allow any changes, but the <c>State</c> property will over-ride 
        /// any setting for ReadOnly.
        /// </summary>
        private bool IsReadOnly()
        {
            // Disabled overrides the ReadOnly flag, as the summary says; the Blank state is not
            // treated as read-only here.
            return m_ReadOnly || (PresentState == ControlState.Disabled);
        }

        private int c_ValueFieldCol;
        private int c_ValueFieldRow;
        private int c_ValueFieldColSpan;
        private int c_ValueFieldRowSpan;
        private Label dspValueReadOnly;

        private void UpdateControl()
        {
            Color clr_Val = m_ValueColour;
            Color clr_Unit = m_UnitsColour;
            Color clr_Desc = m_DescriptionColour;

            // Blank only hides the control and skips SetReadonlyState, so the swap in place when
            // it was hidden stays in place.
            if (PresentState == ControlState.Blank)
            {
                this.Visible = false;
            }
            else
            {
                this.Visible = true;
                if (PresentState == ControlState.Disabled)
                {
                    // Disabled paints all text in one colour; in the other states the value colour
                    // stays at the default set in InitialiseMemberValues, since no property
                    // changes it.
                    clr_Val = m_DisabledColour;
                    clr_Unit = m_DisabledColour;
                    clr_Desc = m_DisabledColour;
                }

                SetReadonlyState();
            }

            // The state's number selects the background image, e.g. Active (2) selects entry 2.
            this.BasePanel.BackgroundImage = ParameterBoxIcon.CmdSet[(int)PresentState];            
            this.dspValue.ForeColor = clr_Val;
            dspUnits.ForeColor = clr_Unit;
            dspDescription.ForeColor = clr_Desc;
            dspValueReadOnly.ForeColor = clr_Val;
        }
        #endregion
    }
}
