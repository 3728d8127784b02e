/*
 * Shows a value picked from a fixed list, with its units beside it and a state-dependent icon and
 * background. Callers give the list as "magnitude units" strings; these are split into parallel
 * magnitude and units arrays, the magnitudes fill the drop-down, and the current index drives both
 * the value and the units displays. PresentState picks the images and colours and hides the
 * control when Blank. Together with ReadOnly it decides whether the combo box or a plain label
 * fills the value cell. Keyboard input is swallowed, so the selection changes only through the
 * drop-down list or the SelectedIndex property, and either path can raise SelectionChanged.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Torvomex.Library.ThunderUI.Properties;
using Torvomex.Library.ThunderUI.IconSets;

namespace Torvomex.Library.ThunderUI
{
    public partial class ThDemandCombo : UserControl
    {
        private ControlState m_PresentState = ControlState.Active;
        private Color m_DisabledColour = Color.LightGray;
        private Color m_ValueColour = Color.Green;
        private Color m_UnitsColour = Color.SteelBlue;
        /// <summary>
        /// Space separator set in the constructor and used by UnpackValueSet to split each entry.
        /// </summary>
        private char[] m_delim;
        /// <summary>
        /// Entry i of this array and of m_unitsSet describe the same list item; both are always
        /// allocated together with equal length.
        /// </summary>
        private string[] m_magnitudeSet;
        private string[] m_unitsSet;
        /// <summary>
        /// Index into both arrays and into dspValue's items; it is -1 only inside FillComboBox
        /// before the first item is selected.
        /// </summary>
        private int m_selectedIndex;
        private Image[] m_TypeIcon;
        private bool m_ReadOnly;
        /// <summary>
        /// Saved at construction and restored when leaving read-only mode, since read-only mode
        /// shrinks DropDownHeight to 1.
        /// </summary>
        private int m_iniDropHeight;
        /// <summary>
        /// Created in code rather than by the designer; it stays outside the table until
        /// SwapTableEntry puts it into the value cell.
        /// </summary>
        private Label dspValueReadOnly;

        /// <summary>
        /// These repeat the designer's placement of dspValue (column 3, row 1, three columns by two
        /// rows), so whichever control is swapped in lands in the same place.
        /// </summary>
        private int c_ValueFieldCol = 3;
        private int c_ValueFieldRow = 1;
        private int c_ValueFieldColSpan = 3;
        private int c_ValueFieldRowSpan = 2;

        public ThDemandCombo()
        {
            // Order matters: InitialiseControls must create dspValueReadOnly before FillFields
            // writes to it, and the drop-down height is read before UpdateControl can call
            // SetReadonlyState and shrink it.
            InitializeComponent();
            InitialiseControls();
            m_delim = new char[] { ' ' };
            m_iniDropHeight = dspValue.DropDownHeight;
            // Starts with a single entry "0" with no units, so the arrays are never empty and
            // FillFields has index 0 to read.
            InitialiseValueSet();
            FillComboBox();
            FillFields();
            UpdateControl();
        }

        #region Enumerator

        /// <summary>
        /// The numeric order matters: UpdateControl casts the state to int (Blank 0, Disabled 1,
        /// Active 2, Selected 3) and uses it to index m_TypeIcon and DemandIcon.CmdSet, so both
        /// arrays need at least four entries.
        /// </summary>
        public enum ControlState { Blank, Disabled, Active, Selected };

        #endregion

        #region Events
        #region SelectionChanged
        [Category("Action")]
        public event EventHandler SelectionChanged;
        #endregion SelectionChanged
        #endregion Events

        #region Properties
        #region TypeIcon
        [Category("Appearance")]
        public Image[] TypeIcon
        {
            get { return m_TypeIcon; }
            // A null value is ignored. The bitmaps passed in are made transparent in place, so the
            // caller's own images change too.
            set
            {
                if (value != null)
                {
                    m_TypeIcon = value;
                    MakeTransparent(m_TypeIcon);
                    UpdateControl();
                }
            }
        }
        #endregion TypeIcon
        #region PresentState

        [Category("Appearance")]
        public ControlState PresentState
        {
            get { return m_PresentState; }
            set
            {
                // Re-running UpdateControl also re-evaluates read-only mode, because Disabled
                // counts as read-only.
                m_PresentState = value;
                UpdateControl();
            }
        }
        #endregion
        #region DisabledColour

        [Category("Appearance")]
        public Color DisabledColour
        {
            get { return m_DisabledColour; }
            // This and the other colour setters only store the value; it shows on the next
            // UpdateControl, for example after PresentState, TypeIcon or ValueSet is set.
            set { m_DisabledColour = value; }
        }
        #endregion
        #region ValueColour

        [Category("Appearance")]
        public Color ValueColour
        {
            get { return m_ValueColour; }
            set { m_ValueColour = value; }
        }
        #endregion
        #region UnitsColour

        [Category("Appearance")]
        public Color UnitsColour
        {
            get { return m_UnitsColour; }
            set { m_UnitsColour = value; }
        }
        #endregion
        #region ValueAndUnits

        [Category("Appearance")]
        public string ValueAndUnits
        {
            get
            {
                // With no units this ends in a space, e.g. "5 ".
                return (dspValue.Text + " " + dspUnits.Text);
            }
        }
        #endregion
        #region ValueSet

        [Category("Appearance")]
        public string[] ValueSet
        {
            get
            {
                // Entries are rebuilt from the stored arrays, so units come back as the result of
                // Localise.Translate rather than as originally given.
                return PackValueSet();
            }
            set
            {
                // Replacing the set resets the selection to the first entry without raising
                // SelectionChanged.
                UnpackValueSet(value);
                FillComboBox();
                UpdateControl();
            }
        }
        #endregion
        #region Magnitude

        [Category("Appearance")]
        public double Magnitude
        {
            // Parses the displayed magnitude with the current culture; text that is not a number
            // throws FormatException.
            get { return Convert.ToDouble(dspValue.Text); }
        }
        #endregion

        #region Units

        [Category("Appearance")]
        public string Units
        {
            get { return dspUnits.Text; }
            set
            {
                dspUnits.Text = value;
            }
        }
        #endregion Units
        #region SelectedIndex
        [Category("Appearance")]
        public int SelectedIndex
        {
            get
            {
                return m_selectedIndex;
            }
            set
            {
                // The value must be a valid index into the current set, because FillFields reads
                // both arrays at it. Unlike a pick from the list, this path does not call
                // UpdateControl.
                int oldvalue = m_selectedIndex;
                m_selectedIndex = value;
                dspValue.SelectedIndex = m_selectedIndex;
                FillFields();
                // only fire event if value is changed
                if ((oldvalue != m_selectedIndex) && (SelectionChanged != null))
                {
                    SelectionChanged(this, new EventArgs());
                }
            }
        }
        #endregion SelectedIndex
        #region Font
        /// <summary>
        /// Update the font used in the control
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Always)]
        [Browsable(true),
        DefaultValue(null),
        Category("Appearance"),
        Description("Gets or sets the font to use for the text display."),
        Bindable(true)]
        public override Font Font
        {
            get { return dspValue.Font; }
            set
            {
                base.Font = value;
                dspValue.Font = value;
                // The units text is scaled down from the value font, e.g. 21.75 points gives about
                // 6.83 points.
                dspUnits.Font = new Font(value.FontFamily, value.SizeInPoints * 0.314f);
                dspValueReadOnly.Font = value;
            }
        }
        #endregion
        #region ReadOnly
        [Description("Gets or sets the the read-only state of the drop-down.")]
        [Category("Appearance")]
        public bool ReadOnly
        {
            get { return m_ReadOnly; }
            set 
            { 
                m_ReadOnly = value;
                SetReadonlyState();
            }
        }
        #endregion ReadOnly

        #endregion Properties

        #region Events

        #region control
        /// <summary>
        /// Define behaviour when the parameter box is clicked
        /// </summary>
        private void general_MouseClick(object sender, MouseEventArgs e)
        {
            // Clicks on the surrounding panels open the list only in Selected or Active state;
            // when ReadOnly is set they force it closed instead.
            if (PresentState == ControlState.Selected || PresentState == ControlState.Active)
            {
                dspValue.DroppedDown = !m_ReadOnly;
            }
        }
        /// <summary>
        /// Define behaviour when the combo box is clicked
        /// </summary>
        private void combo_MouseClick(object sender, MouseEventArgs e)
        {
            // The combo opens in any state except Disabled, unless ReadOnly is set.
            dspValue.DroppedDown =  !m_ReadOnly && !(PresentState == ControlState.Disabled);
        }
        /// <summary>
        /// Define behaviour once a new entry from drop-down box is selected
        /// </summary>
        private void dspValue_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // IsReadOnly is also true in the Disabled state.
            if (!IsReadOnly())
            {
                m_selectedIndex = dspValue.SelectedIndex;
                FillFields();
                UpdateControl();
                // Now send the Event Handler the relevent message if set up
                if (SelectionChanged != null)
                {
                    // This fires on every commit, even when the same entry is picked again, unlike
                    // the SelectedIndex setter.
                    SelectionChanged(this, new EventArgs());
                }
            }
            else
            {
                // In read-only mode the stored index wins: the displays are rewritten from
                // m_selectedIndex and no event is raised.
                FillFields();
            }
            
        }
        /// <summary>
        /// give focus to some obsure object so that drop-down box no longer looks selected
        /// </summary>
        private void dspValue_DropDownClosed(object sender, EventArgs e)
        {
            dspUnits.Focus();       // dummy object
        }
        /// <summary>
        /// Define behaviour when the keys are presses or released over any top layer control
        /// </summary>
        private void dspValue_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Combined with KeyDown suppression, the keyboard can never change the selection; only
            // the drop-down list can.
            e.Handled = true;
        }
        /// <summary>
        /// Intercept key presses to the drop-down combo objects and prevent a drop-down
        /// list from appearing when the cursor is up or down.
        /// </summary>
        private void dspValue_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
                // SuppressKeyPress also marks the event handled, so the arrow keys do not move the
                // selection.
                e.SuppressKeyPress = true;
        }
        #endregion

        #region Graphics Specific
        /// <summary>
        /// Set the background of the image to be transparent so that it overlays nicely
        /// </summary>
        /// <param name="sender">The object sending the event</param>
        /// <param name="e">Event types relevent to the object</param>
        private void MakeTransparent(object sender, PaintEventArgs e)
        {
            Bitmap bitmap;
            // Runs on every paint of Parameter. The pixel at (0,0) is taken as the colour key and
            // made transparent, which alters the bitmap in place.
            bitmap = Parameter.BackgroundImage as Bitmap;
            bitmap.MakeTransparent(bitmap.GetPixel(0, 0));
        }
        #endregion

        #endregion

        #region Methods

        #region Value Set Handlers
        /// <summary>
        /// Form strongly type parameters by merging literal sets of values and units. 
        /// This reduces the likelyhood of someone setting a short array of values in
        /// one Property and forgetting to set a matching array in the other.
        /// </summary>
        private void UnpackValueSet(string[] valSet)
        {
            // An empty set throws. Each entry is split on spaces with empty pieces dropped: "10
            // kW" gives magnitude "10" and translated units "kW", "5" gives "5" with empty units,
            // and any words after the second are ignored.
            if (valSet.Length < 1)
            {
                throw new System.ArgumentOutOfRangeException("Empty value set is not permitted.");
            }
            m_magnitudeSet = new string[valSet.Length];
            m_unitsSet = new string[valSet.Length];
            for (int i = 0; i < m_magnitudeSet.Length; i++)
            {
                m_magnitudeSet[i] = string.Empty;
                m_unitsSet[i] = string.Empty;

                // If splitting or translating throws, the entry keeps what was already assigned
                // (empty strings, or the magnitude with empty units) and the loop continues.
                try
                {
                    string[] customText = valSet[i].Split(m_delim,
                                                 StringSplitOptions.RemoveEmptyEntries);
                    if (customText.Length > 0)
                    {
                        m_magnitudeSet[i] = customText[0];
                        if (customText.Length > 1)
                        {
                            m_unitsSet[i] = Localise.Translate(customText[1]);
                        }
                    }
                }
                catch { };
            }
        }
        /// <summary>
        /// The getter's counterpart of UnpackValueSet: each magnitude rejoined with its units.
        /// </summary>
        private string[] PackValueSet()
        {
            string[] valSet = new string[m_magnitudeSet.Length];
            for (int i = 0; i < valSet.Length; i++)
            {
                // TrimEnd removes the space left when units are empty, so "5" comes back as "5"
                // rather than "5 ".
                valSet[i] = (m_magnitudeSet[i] + " " + m_unitsSet[i]).TrimEnd();
            }
            return valSet;
        }
        private void InitialiseValueSet()
        {
            m_magnitudeSet = new string[1];
            m_unitsSet = new string[1];
            m_magnitudeSet[0] = "0";
            m_unitsSet[0] = string.Empty;
        }
        #endregion
        private void FillComboBox()
        {
            dspValue.Items.Clear();
            // The selection resets to the first entry whenever the list is refilled. The length
            // check always passes for sets built by UnpackValueSet or InitialiseValueSet, since
            // neither yields an empty array.
            m_selectedIndex = -1;
            //***To fill the combobox with data collected***//
            for (int i = 0; i < m_magnitudeSet.Length; i++)
            {
                dspValue.Items.Add(m_magnitudeSet[i]);
            }
            if (m_magnitudeSet.Length > 0)
            {
                m_selectedIndex = 0;
                dspValue.SelectedIndex = m_selectedIndex;
                FillFields();
            }
        }
        private void FillFields()
        {
            // All three displays read the same index, so the combo and the read-only label show
            // the same magnitude whichever of them is in the table.
            dspValue.Text = m_magnitudeSet[m_selectedIndex];
            dspValueReadOnly.Text = m_magnitudeSet[m_selectedIndex];
            dspUnits.Text = m_unitsSet[m_selectedIndex];
        }

        #region Graphics Specific

        private void MakeTransparent(Image[] IArray)
        {
            // Must be a valid array
            if (IArray != null)
            {
                foreach (Image item in IArray)
                {
                    if (item != null)
                    {
                        Bitmap bitmap;
                        bitmap = item as Bitmap;
                        // Uses the same colour-key rule as the paint handler; null entries are
                        // skipped.
                        bitmap.MakeTransparent(bitmap.GetPixel(0, 0));
                    }
                }
            }
        }
        #endregion
        private void SetReadonlyState()
        {
            bool isRO = IsReadOnly();
            // A drop-down height of 1 keeps the list from showing while read-only; otherwise the
            // height saved at construction is restored.
            dspValue.DropDownHeight = isRO ? 1 : m_iniDropHeight;
            if (isRO)
            {
                // use dspReadOnly
                SwapTableEntry(dspValue, dspValueReadOnly);
            }
            else
            {
                // use dspValue
                SwapTableEntry(dspValueReadOnly, dspValue);
            }
        }
        private void SwapTableEntry(Control _remove, Control _replace)
        {
            // The swap happens only when the control to remove is in the table, so repeated calls
            // in the same mode do nothing.
            if (tableLayoutPanel1.Controls.Contains(_remove))
            {
                tableLayoutPanel1.Controls.Remove(_remove);
                tableLayoutPanel1.Controls.Add(_replace, c_ValueFieldCol, c_ValueFieldRow);
                tableLayoutPanel1.SetColumnSpan(_replace, c_ValueFieldColSpan);
                tableLayoutPanel1.SetRowSpan(_replace, c_ValueFieldRowSpan);
            }
        }
        private bool IsReadOnly()
        {
            // Disabled implies read-only even when ReadOnly is false.
            return (m_ReadOnly || (PresentState == ControlState.Disabled)); 
        }
        private void UpdateControl()
        {
            Color lValueColour = m_ValueColour;
            Color lUnitsColour = m_UnitsColour;

            // Determine the colours to use
            switch (PresentState)
            {
                // Blank hides the whole control and skips SetReadonlyState, leaving the value cell
                // as it was.
                case ControlState.Blank:
                    Visible = false;    // Hide the combo-box
                    break;
                default:
                    Visible = true;
                    if (PresentState == ControlState.Disabled)
                    {
                        lValueColour = m_DisabledColour;
                        lUnitsColour = m_DisabledColour;
                    }
                    SetReadonlyState();
                    break;
            }
            // Both image arrays are indexed by the state's int value.
            Parameter.BackgroundImage = m_TypeIcon[(int)PresentState];
            BasePanel.BackgroundImage = DemandIcon.CmdSet[(int)PresentState];
            dspValue.ForeColor = lValueColour;
            dspUnits.ForeColor = lUnitsColour;
            dspValueReadOnly.ForeColor = lValueColour;
        }
        /// <summary>
        /// Set the initial state of the control
        /// </summary>
        /// <remarks>
        /// The Design state of the combo has images etc set externaly. The Run state of
        /// the object discards these for the internal defaults.
        /// </remarks>
        private void InitialiseControls()
        {
            // Set all visual objects to default
            m_TypeIcon = BlankButton.CmdSet;
            // m_TypeIcon keeps the BlankButton set until TypeIcon is assigned; these two
            // background images are replaced by the UpdateControl call at the end of the
            // constructor.
            Parameter.BackgroundImage = BlankButton.Basic;
            BasePanel.BackgroundImage = BlankButton.Basic;

            // create readonly dummy control
            dspValueReadOnly = new Label();
            dspValueReadOnly.BackColor = Color.White;
            dspValueReadOnly.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            dspValueReadOnly.BorderStyle = System.Windows.Forms.BorderStyle.None;
            // Copies the combo's size and font as set by InitializeComponent; later font changes
            // reach the label through the Font property.
            dspValueReadOnly.Height = dspValue.Height;
            dspValueReadOnly.Width = dspValue.Width;
            dspValueReadOnly.Font = dspValue.Font;
            dspValueReadOnly.TextAlign = ContentAlignment.MiddleRight;
            dspValueReadOnly.Margin = new Padding(0,3,0,0);
            
        }
        #endregion Methods
    }
}
