using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using Torvomex.Library.ThunderUI.Properties;

using System.Drawing.Imaging;



namespace Torvomex.Library.ThunderUI
{
    /// <summary>
    /// Test limits or values control. This UserControl enables the user to accept and/or
    /// enter values for a test parameter.
    /// </summary>

    public partial class ThLimits : UserControl
    {
        #region Designer generated code

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Panel BasePanel;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private Tolerance TolField;
        private System.Windows.Forms.Panel Parameter;
        private FloatBox dspValue;
        private FloatBox dspMin;
        private FloatBox dspMax;
        private System.Windows.Forms.Label dspUnits;


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {

            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }




        private void InitializeComponent()
        {
            this.BasePanel = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.dspUnits = new System.Windows.Forms.Label();
            this.dspMax = new Torvomex.Library.ThunderUI.FloatBox();
            this.dspMin = new Torvomex.Library.ThunderUI.FloatBox();
            this.dspValue = new Torvomex.Library.ThunderUI.FloatBox();
            this.Parameter = new System.Windows.Forms.Panel();
            this.TolField = new Torvomex.Library.ThunderUI.Tolerance();
            this.BasePanel.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // BasePanel
            // 
            this.BasePanel.BackColor = System.Drawing.Color.White;
            this.BasePanel.BackgroundImage = global::Torvomex.Library.ThunderUI.Properties.Resources.Limits_Active;
            this.BasePanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BasePanel.Controls.Add(this.tableLayoutPanel1);
            this.BasePanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BasePanel.Location = new System.Drawing.Point(0, 0);
            this.BasePanel.Name = "BasePanel";
            this.BasePanel.Size = new System.Drawing.Size(235, 100);
            this.BasePanel.TabIndex = 0;
            this.BasePanel.MouseClick += new System.Windows.Forms.MouseEventHandler(this.control_Click);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.tableLayoutPanel1.ColumnCount = 7;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 32.36063F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 2.040671F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.058F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.058F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.058F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 27.52309F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 1.901595F));
            this.tableLayoutPanel1.Controls.Add(this.dspUnits, 5, 5);
            this.tableLayoutPanel1.Controls.Add(this.dspMax, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.dspMin, 2, 5);
            this.tableLayoutPanel1.Controls.Add(this.dspValue, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.TolField, 5, 3);
            this.tableLayoutPanel1.Controls.Add(this.Parameter, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 7;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 22.5F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 22.5F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(235, 100);
            this.tableLayoutPanel1.TabIndex = 2;
            this.tableLayoutPanel1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.control_Click);
            // 
            // dspUnits
            // 
            this.dspUnits.AutoSize = true;
            this.dspUnits.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dspUnits.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dspUnits.Location = new System.Drawing.Point(164, 72);
            this.dspUnits.Margin = new System.Windows.Forms.Padding(0);
            this.dspUnits.Name = "dspUnits";
            this.dspUnits.Size = new System.Drawing.Size(64, 22);
            this.dspUnits.TabIndex = 1;
            this.dspUnits.Text = "Add units ";
            this.dspUnits.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // dspMax
            // 
            this.dspMax.BackColor = System.Drawing.Color.White;
            this.dspMax.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tableLayoutPanel1.SetColumnSpan(this.dspMax, 3);
            this.dspMax.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dspMax.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dspMax.ForeColor = System.Drawing.Color.Black;
            this.dspMax.Location = new System.Drawing.Point(80, 5);
            this.dspMax.Margin = new System.Windows.Forms.Padding(0);
            this.dspMax.Multiline = true;
            this.dspMax.Name = "dspMax";
            this.dspMax.ReadOnly = true;
            this.dspMax.Size = new System.Drawing.Size(84, 22);
            this.dspMax.TabIndex = 14;
            this.dspMax.Text = "999999";
            this.dspMax.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.dspMax.Validated += new System.EventHandler(this.dsp_Validated);
            this.dspMax.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dsp_KeyDown);
            this.dspMax.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.control_Click);
            this.dspMax.MouseClick += new System.Windows.Forms.MouseEventHandler(this.control_Click);
            this.dspMax.Validating += new System.ComponentModel.CancelEventHandler(this.dsp_Validating);
            // 
            // dspMin
            // 
            this.dspMin.BackColor = System.Drawing.Color.White;
            this.dspMin.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tableLayoutPanel1.SetColumnSpan(this.dspMin, 3);
            this.dspMin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dspMin.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dspMin.ForeColor = System.Drawing.Color.Black;
            this.dspMin.Location = new System.Drawing.Point(80, 72);
            this.dspMin.Margin = new System.Windows.Forms.Padding(0);
            this.dspMin.Multiline = true;
            this.dspMin.Name = "dspMin";
            this.dspMin.ReadOnly = true;
            this.dspMin.Size = new System.Drawing.Size(84, 22);
            this.dspMin.TabIndex = 15;
            this.dspMin.Text = "999999";
            this.dspMin.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.dspMin.Validated += new System.EventHandler(this.dsp_Validated);
            this.dspMin.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dsp_KeyDown);
            this.dspMin.MouseClick += new System.Windows.Forms.MouseEventHandler(this.control_Click);
            this.dspMin.Validating += new System.ComponentModel.CancelEventHandler(this.dsp_Validating);
            // 
            // dspValue
            // 
            this.dspValue.BackColor = System.Drawing.Color.White;
            this.dspValue.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tableLayoutPanel1.SetColumnSpan(this.dspValue, 3);
            this.dspValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dspValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dspValue.ForeColor = System.Drawing.Color.Black;
            this.dspValue.Location = new System.Drawing.Point(80, 32);
            this.dspValue.Margin = new System.Windows.Forms.Padding(0);
            this.dspValue.Multiline = true;
            this.dspValue.Name = "dspValue";
            this.dspValue.ReadOnly = true;
            this.dspValue.Size = new System.Drawing.Size(84, 35);
            this.dspValue.TabIndex = 13;
            this.dspValue.Text = "999999";
            this.dspValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.dspValue.Validated += new System.EventHandler(this.dsp_Validated);
            this.dspValue.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dsp_KeyDown);
            this.dspValue.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.control_Click);
            this.dspValue.MouseClick += new System.Windows.Forms.MouseEventHandler(this.control_Click);
            this.dspValue.Validating += new System.ComponentModel.CancelEventHandler(this.dsp_Validating);
            // 
            // Parameter
            // 
            this.Parameter.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Parameter.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.Parameter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Parameter.Location = new System.Drawing.Point(0, 0);
            this.Parameter.Margin = new System.Windows.Forms.Padding(0);
            this.Parameter.Name = "Parameter";
            this.tableLayoutPanel1.SetRowSpan(this.Parameter, 7);
            this.Parameter.Size = new System.Drawing.Size(76, 100);
            this.Parameter.TabIndex = 0;
            this.Parameter.Paint += new System.Windows.Forms.PaintEventHandler(this.MakeTransparent);
            this.Parameter.MouseClick += new System.Windows.Forms.MouseEventHandler(this.control_Click);
            // 
            // TolField
            // 
            this.TolField.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.TolField.BackColor = System.Drawing.Color.Transparent;
            this.TolField.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TolField.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TolField.Location = new System.Drawing.Point(166, 32);
            this.TolField.Margin = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.TolField.Name = "TolField";
            this.TolField.Size = new System.Drawing.Size(62, 35);
            this.TolField.TabIndex = 12;
            this.TolField.MouseClick += new System.Windows.Forms.MouseEventHandler(this.control_Click);
            this.TolField.MouseClickTol += new System.Windows.Forms.MouseEventHandler(this.control_Click);
            // 
            // ThLimits
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.Controls.Add(this.BasePanel);
            this.Name = "ThLimits";
            this.Size = new System.Drawing.Size(235, 100);
            this.BasePanel.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }


        #endregion//Designer stuff

        #region Public Enumerations


        /// <summary>
        /// Enumeration of possible states in which the ThLimits control can be used
        /// to display test results.
        /// </summary>
        public enum ControlState
        {

            /// <summary>Do not display the ThLimits control</summary>
            Blank,
            /// <summary>Display the control in a disabled state regardless of ControlStatus</summary>
            Disabled,
            /// <summary>Display the control in a active, user entry mode</summary>
            Active,
            /// <summary>Display the control in a selected state</summary>
            Selected
        }

        /// <summary>
        /// Enumeration of possible states in which the ThLimits control can be used
        /// to display test results.</summary>
        public enum ControlStatus
        {
            /// <summary>The ThLimits control is displaying unknown results</summary>
            Unknown,
            /// <summary>The ThLimits control is displaying successful results</summary>
            Success,
            /// <summary>The ThLimits control is displaying inconclusive results</summary>
            Undetermined,
            /// <summary>The ThLimits control is displaying failed results</summary>
            Fail,
            /// <summary>The ThLimits control is displaying blank results (a neutral or default state)</summary>
            Blank,
            /// <summary>The ThLimits control is displaying the tolerance field in the pass/fail field position</summary>
            Tolerance
        }

        #endregion //Public enumerations

        #region Events

        /// <summary>
        ///The limits value on the control has been changed (event)
        /// </summary>
        [Category("Action")]
        public event System.EventHandler LimitsChanged;

        ///<summary>
        /// The tolerance value on the control has been changed (event)
        /// </summary>
        [Category("Action")]
        public event System.EventHandler TolChanged;
        #endregion // Events

        #region Private variables
        private PassFail m_PassFail = new PassFail();

        private bool m_ReadOnlyValue = true;
        private bool m_ReadOnlyLimits = true;
        private bool m_ReadOnlyTolerance = true;

        private System.Drawing.Image[] m_TypeIcon;
        private System.Drawing.Image[] m_ResultsSet;


        private bool m_UseNumericPad = false;
        private bool m_ValueInRange = true;
        private int m_DecimalPlaces = 2;
        private int m_TolDecimalPlaces = 0;
        private double m_NumPadScale = 1.5; //50% bigger

        private string m_UpperFieldName;
        private string m_LowerFieldName;

        private string m_ValueName;
        private string m_TolName;
        private string m_Tolerance;

        private SIBounds<double> m_EntryLimits = new SIBounds<double>(0, 0);
        private SIBounds<double> m_ValueLimits = new SIBounds<double>(0, 0);
        private SIBounds<double> m_ToleranceLimits = new SIBounds<double>(100, 0);

        private Color m_DisabledColour = Color.LightGray;
        private Color m_InRangeColour = Color.Green;
        private Color m_OutOfRangeColour = Color.Red;

        private Color m_LimitsInRangeColour = Color.SteelBlue;
        private Color m_LimitsOutOfRangeColour = Color.Red;


        private Color m_UnitsColour = Color.SteelBlue;

        private ControlState m_PresentState = ControlState.Active;
        private ControlStatus m_PresentStatus = ControlStatus.Blank;

        private bool m_ClampNegativeLimits = false;
        private bool m_AllowZero = false;
        private bool m_NewEntry = false;

        #endregion // Private variables

        #region Constructors
        /// <summary>
        /// Constructor
        /// </summary>
        public ThLimits()
        {
            InitializeComponent();
            m_ResultsSet = IconSets.StatusIcon.ResultSet;
            MakeTransparent(m_ResultsSet);

            m_TypeIcon = IconSets.RailPressureIcon.CmdSet;  // default icon
            Parameter.BackgroundImage = IconSets.RailPressureIcon.Basic;

            BasePanel.BackgroundImage = IconSets.LimitsIcon.Basic;
            m_PassFail.Icon = null;
            m_PassFail.Size = TolField.Size;

            TolField.ValidatedTol += new System.EventHandler(this.dsp_Validated);
            TolField.ValidatingTol += new System.ComponentModel.CancelEventHandler(this.dsp_Validating);
            TolField.KeyTol += new System.Windows.Forms.KeyEventHandler(this.dsp_KeyDown);

            dspMax.Text = m_EntryLimits.Upper.ToString();
            dspMin.Text = m_EntryLimits.Lower.ToString();
            dspMax.ReadOnly = m_ReadOnlyLimits;
            dspMin.ReadOnly = m_ReadOnlyLimits;
            dspValue.ReadOnly = m_ReadOnlyValue;
            TolField.ToleranceValue.ReadOnly = m_ReadOnlyTolerance;

            m_UpperFieldName = Localise.Translate("@Max");
            m_LowerFieldName = Localise.Translate("@Min");
            m_ValueName = Localise.Translate("@Value");
            m_TolName = Localise.Translate("@Tolerance");


            UpdateControl();

        }


        #endregion // Constructors

        #region Public properties


        /// <summary>
        /// The image to display as the limits control
        /// </summary>
        [Category("Appearance")]
        public Image[] TypeIcon
        {
            get { return m_TypeIcon; }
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



        ///<summary>
        /// The current state of the ThLimits control
        /// </summary>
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

        /// <summary>
        /// Gets or sets the colour to use when the value is within the value limits
        /// regardless of the colours appropriate to limit or layout state.
        /// </summary>
        [Category("Appearance")]
        public Color InRangeColour
        {
            get { return m_InRangeColour; }
            set
            {
                m_InRangeColour = value;
            }
        }

        /// <summary>
        /// Gets or sets the colour to use when the value is outwith the value limits
        /// regardless of the colours appropriate to limit or layout state.
        /// </summary>
        [Category("Appearance")]
        public Color OutOfRangeColour
        {
            get { return m_OutOfRangeColour; }
            set
            {
                m_OutOfRangeColour = value;
            }
        }

        /// <summary>
        /// Gets or sets the colour of the entry limits value fields.
        /// </summary>
        [Category("Appearance")]
        public Color LimitsInRangeColour
        {
            get { return m_LimitsInRangeColour; }
            set
            {
                m_LimitsInRangeColour = value;
            }
        }

        /// <summary>
        /// Gets or sets the colour of the entry limits fields when outwith the limits.
        /// </summary>
        [Category("Appearance")]
        public Color LimitsOutOfRangeColour
        {
            get { return m_LimitsOutOfRangeColour; }
            set
            {
                m_LimitsOutOfRangeColour = value;
            }
        }

        /// <summary>
        /// Gets or sets the colour to use when the <see cref="PresentState"/> is <see cref="ControlState.Disabled"/>.
        /// </summary>
        [Category("Appearance")]
        public Color DisabledColour
        {
            get { return m_DisabledColour; }
            set
            {
                m_DisabledColour = value;
            }
        }

        /// <summary>
        /// Gets or sets the colour of the units.
        /// </summary>
        [Category("Appearance")]
        public Color UnitsColour
        {
            get { return m_UnitsColour; }
            set
            {
                m_UnitsColour = value;
            }
        }

        /// <summary>
        /// Gets or sets the status of the results displayed by the control.
        /// </summary>
        [Category("Appearance")]
        public ControlStatus PresentStatus
        {
            get { return m_PresentStatus; }
            set
            {
                m_PresentStatus = value;
                UpdateControl();
            }
        }


        /// <summary>Number of decimal places displayed in the readings dispalyed (from inputs).</summary>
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


        /// <summary>Number of decimal places displayed for tolerance.</summary>
        [Category("Design")]
        public int TolDecimalPlaces
        {
            get { return m_TolDecimalPlaces; }
            set
            {
                m_TolDecimalPlaces = value;
                UpdateControl();
            }
        }


        /// <summary>
        /// Set this true to use a numeric pad for data entry, false for direct entry to fields on the control.
        /// </summary>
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


        /// <summary>Scale factor for numeric pad.</summary>
        [Category("Design")]
        public double NumPadScale
        {
            get { return m_NumPadScale; }
            set { m_NumPadScale = value; }
        }


        ///<summary>
        /// Flag for value field in range.
        /// </summary>
        [Category("Appearance")]
        public bool ValueInRange
        {
            get
            {
                UpdateControl();
                return m_ValueInRange;
            }
        }

        /// <summary>
        /// Should the value field be editable.
        /// </summary>
        [Category("Behavior")]
        public bool ReadOnlyValue
        {
            get { return m_ReadOnlyValue; }
            set
            {
                m_ReadOnlyValue = value;
            }
        }


        /// <summary>
        /// Should the limit fields be editable.
        /// </summary>
        [Category("Behavior")]
        public bool ReadOnlyLimits
        {
            get { return m_ReadOnlyLimits; }
            set
            {
                m_ReadOnlyLimits = value;
            }
        }

        ///<summary>
        /// Should the tolerance field be editable.
        /// </summary>
        [Category("Behavior")]
        public bool ReadOnlyTolerance
        {
            get { return m_ReadOnlyTolerance; }
            set
            {
                 m_ReadOnlyTolerance = value;
            }
        }


        ///<summary>
        /// Should zero be allowed as an entry
        /// </summary>
        [Category("Behavior")]
        public bool AllowZero
        {
            get { return m_AllowZero; }
            set
            {
                m_AllowZero = value;
            }
        }

        /// <summary>
        /// Gets or sets whether the control is checking values for negative limits
        /// and clamping the displayed values to zero if found.
        /// </summary>
        [Category("Limits")]
        public bool ClampNegativeLimits
        {
            get { return m_ClampNegativeLimits; }
            set
            {
                m_ClampNegativeLimits = value;
                UpdateControl();
            }
        }


        ///<summary>
        /// Gets or sets the entry limits. These are the limits which can be entered
        /// on the control and are not the limits on the value itself.
        /// </summary>
        [Category("Limits")]
        public SIBounds<double> EntryLimits
        {
            get { return m_EntryLimits; }
            set
            {
                m_EntryLimits = value;
                UpdateControl();
            }

        }


        /// <summary>
        /// Gets or sets the limits on the tolerance entry.
        /// </summary>
        [Category("Limits")]
        public SIBounds<double> ToleranceLimits
        {
            get { return m_ToleranceLimits; }
            set
            {
                m_ToleranceLimits = value;
                UpdateControl();
            }

        }

        /// <summary>
        /// Gets or sets the actual limits to use for the value and the colour determination.
        /// This can be a sub-range of EntryLimits but is shown as part of the limits.
        /// </summary>
        [Category("Limits")]
        public SIBounds<double> ValueLimits
        {
            get { return m_ValueLimits; }
            set
            {
                m_ValueLimits = value;
                if (m_ClampNegativeLimits)  //need to record they're zero
                {
                    m_ValueLimits = new SIBounds<double>(
                        m_ValueLimits.Upper < 0 ? 0 : value.Upper,
                        m_ValueLimits.Lower < 0 ? 0 : value.Lower);
                }

                dspMax.Text = m_ValueLimits.Upper.ToString();
                dspMin.Text = m_ValueLimits.Lower.ToString();
                UpdateControl();
            }



        }

        /// <summary>
        /// Gets the limits formated to have no more than the <see cref="DecimalPlaces"/> entered.
        /// This is a read-only property to ensure that the limits are
        /// correctly shown when using large numbers. Set the limits using ValueLimits instead.
        /// </summary>
        [Category("Limits")]
        public SIBounds<double> ValueLimitsRounded
        {
            get { return new SIBounds<double>( Math.Round( Convert.ToDouble(dspMax.Text), m_DecimalPlaces), Math.Round(Convert.ToDouble(dspMin.Text),m_DecimalPlaces));}
        }



        ///<summary>
        /// Gets or sets the value and its units as a whole string.
        /// </summary>
        [Category("Appearance")]
        public string ValueAndUnits
        {
            get
            {
                string temp;
                temp = dspValue.Text + " " + dspUnits.Text;
                return temp;
            }
            set
            {
                try
                {
                    string[] temp;
                    char[] param = { ' ' };

                    temp = value.Split(param, StringSplitOptions.RemoveEmptyEntries);
                    if (temp.Length == 2)
                    {
                        dspValue.Text = temp[0];
                        dspUnits.Text = Localise.Translate(temp[1]);
                    }
                }
                catch
                {
                    // ignore the error and do not update the values
                }
                finally
                {
                    UpdateControl();
                }
            }
        }

        ///<summary>
        /// Gets or sets the value displayed in the limits control.
        /// </summary>
        [Category("Appearance")]
        public double Value
        {
            get { return System.Convert.ToDouble(dspValue.Text); }
            set
            {
                dspValue.Text = value.ToString();
                UpdateControl();
            }
        }

        ///<summary>
        /// Gets or sets the units displayed in the limits control.
        /// </summary>
        [Category("Appearance")]
        public string units
        {
            get { return dspUnits.Text; }
            set
            {
                dspUnits.Text = value;
                UpdateControl();
            }
        }


        /// <summary>
        /// gets or sets the Tolerance in terms of the string used internally
        /// i.e. on the actual control.
        /// e.g. "3.5"
        /// </summary>
        [Category("Behavior")]
        public string Tolerance
        {
            get { return TolField.ToleranceValue.Text; }
            set
            {
                TolField.ToleranceValue.Text = value;
                UpdateControl();
            }
        }

        /// <summary>
        /// Gets or sets the tolerance in terms of the underlying value (as a double)
        /// </summary>
        public double ToleranceValue
        {
            get
            {
                return System.Convert.ToDouble(TolField.ToleranceValue.Text);
            }
            set
            {
                TolField.ToleranceValue.Text = value.ToString();
                UpdateControl();
            }
        }


        /// <summary>
        /// Gets or sets the font to use for the text display (if used).
        /// </summary>
        [Category("Appearance"),
        Browsable(true),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Visible),
        Bindable(true),
        Description("Gets or sets the font to use for the text display (if used)."),
        EditorBrowsable(EditorBrowsableState.Always)]
        public override Font Font
        {
            get { return base.Font; }
            set
            {
                base.Font = value;
                dspValue.Font = value;


                dspMax.Font = new Font(value.FontFamily, (float)(value.SizeInPoints * 0.704));
                dspMin.Font = new Font(value.FontFamily, (float)(value.SizeInPoints * 0.704));

                TolField.Font = new Font(value.FontFamily, (float)(value.SizeInPoints * 0.592));
                dspUnits.Font = new Font(value.FontFamily, (float)(value.SizeInPoints * 0.4));
                dspUnits.Font = new Font(value.FontFamily, (float)(value.SizeInPoints * 0.4));
            }
        }


        #endregion // Public properties

        #region Private procedures

        #region Layout and formatting

        private void MakeTransparent(Image[] IArray)
        {
            //tidy up the images for XP-style Command buttons

            if (IArray != null)
            {
                for (int n = 0; n < IArray.Length; n++)
                {
                    if (IArray[n] != null)
                    {
                        Bitmap temp;
                        temp = IArray[n] as Bitmap;
                        temp.MakeTransparent(temp.GetPixel(0, 0));

                    }
                }
            }
        }

        private void MakeTransparent(object sender, PaintEventArgs e) 
        {
            //called from the PaintEvent raised within the button itself.
            Bitmap temp = Parameter.BackgroundImage as Bitmap;
            temp.MakeTransparent(temp.GetPixel(0, 0));
        }


        #endregion //Layout and formatting

        #region Respond to entry

        private Point GetPositionOnThLimits(Control ctrl, MouseEventArgs e)
        {
            // calculate the position of the original mouse click on an inner control with respect to
            // the containing ThLimits user control

            Point pos = ctrl.Location;
            Control innerCtrl = ctrl.Parent;

            while (!(innerCtrl is ThLimits))
            {
                Point localPos = innerCtrl.Location;
                pos.Offset(localPos.X, innerCtrl.Location.Y);
                innerCtrl = innerCtrl.Parent;
            }

            pos.X += e.X;
            pos.Y += e.Y;

            return pos;

        }


        private bool ValueSelected(Point Pos)
        {
            bool result;
            if (!m_ReadOnlyValue)
            {
                if (!m_ReadOnlyTolerance)   // but no limits
                {
                    if (m_ReadOnlyLimits)
                    {
                        result = (Pos.X < BasePanel.Size.Width * 2 / 3);    // third are active
                    }
                    else
                    {
                        result = (Pos.X < BasePanel.Size.Width / 3);        // all thirds active
                    }
                }
                else                            // there must be limits
                {
                    if (!m_ReadOnlyLimits)  // and also tolerance
                    {
                        result = (Pos.X < BasePanel.Size.Width / 3);     // all thirds active
                    }
                    else
                    {
                        result = true;  // the entire limits area is active
                    }
                }
            }
            else
            {
                result = false; // the value is not editable
            }
            return result;
        }

        ///<summary>
        /// Common method to check for the position on the control and return true if it refers 
        /// to the tolerance field (which may occupy different regions depending on whether
        /// limits and value field are also used).
        /// </summary>
        private bool ToleranceSelected(Point Pos)
        {
            bool result;
            if (!m_ReadOnlyTolerance)   // tolerance can be changed
            {
                if (!m_ReadOnlyValue)  // and there's a value field
                {
                    result = (Pos.X > BasePanel.Size.Width * 2 / 3);
                }
                else                            // there must be a limits row
                {
                    if (!m_ReadOnlyLimits)      // and a limits row
                    {
                        result = (Pos.X > BasePanel.Size.Width * 2 / 3);    // bottom third
                    }
                    else                        // no value field..
                    {
                        result = true;          // the entire limits area is active
                    }
                }
            }
            else
            {
                result = false; //tolerance cannot be changed
            }
            return result;
        }


        private bool LimitSelected(Point Pos)
        {
            bool result = false;

            if (!m_ReadOnlyLimits)
            {
                if (m_ReadOnlyValue)  // there is no value row
                {
                    result = (Pos.X < BasePanel.Size.Width * 2 / 3);    // top two thirds
                }
                else if (!m_ReadOnlyTolerance)      // There is no tolerance, but there are limits
                {
                    result = ((Pos.X > BasePanel.Size.Width / 3) && (Pos.X < BasePanel.Size.Width * 2 / 3));    // the middle third
                }
                else
                {
                    result = (Pos.X > BasePanel.Size.Width / 3);    // The bottom two thirds
                }
            }
            return result;
        }
        private void control_Click(object sender, MouseEventArgs e)
        {
            Point Pos;
            if (PresentState == ControlState.Selected || PresentState == ControlState.Active)
            {
                Pos = GetPositionOnThLimits((Control)sender, e);

                if (ValueSelected(Pos))
                {
                    DataEntry(dspValue, m_ValueName);
                }
                if (ToleranceSelected(Pos))
                {
                    DataEntry(TolField.ToleranceValue, m_TolName);
                }

                if (LimitSelected(Pos))
                {
                    if (Pos.Y < BasePanel.Size.Height / 2)   // Upper limit
                    {
                        DataEntry(dspMax, m_UpperFieldName);
                    }
                    else                                    //Lower limit
                    {
                        DataEntry(dspMin, m_LowerFieldName);
                    }
                }
            }
            UpdateControl();
        }

        private void SetContrlInFocus(FloatBox Fbox)
        {
            Fbox.ReadOnly = false;
            Fbox.Focus();
            Fbox.SelectAll();
        }


        /// <summary>
        /// Template for inserting data in a mesaurement parameter.
        /// The caller passes a control. 
        /// </summary>
        /// <param name="Cnt"></param>
        private void DataEntry(Control Cnt, string Name)
        {
            PresentState = ControlState.Selected;
            FloatBox Fbox = (FloatBox)Cnt;
            if (m_UseNumericPad)
            {
                DataCellEnter(Fbox, Name);
                PresentState = ControlState.Active;
            }
            else
            {
                m_NewEntry = true;
                SetContrlInFocus(Fbox);
            }
            UpdateControl();
        }

        private void DataCellEnter(FloatBox Fbox,string Name)
        {
            ThFloatDlg SetPointDlg = new ThFloatDlg();
            m_NewEntry = false;
            try
            {
                double Num = double.Parse(Fbox.Text);
                SetPointDlg.Number = Num;
                SetPointDlg.KeypadLayout = App.Controls.CalculatorControl.KeypadLayout.Decimal; //single line
                SetPointDlg.Text = Localise.Translate(Name);
                SetPointDlg.ScaleSizeBy = (float)m_NumPadScale;
                SetPointDlg.AllowZero = m_AllowZero;
                if (Fbox != TolField.ToleranceValue)    // i.e. upper, lower or value(entry) limits
                {
                    SetPointDlg.DecimalPlaces = m_DecimalPlaces;
                    SetPointDlg.Maximum = m_EntryLimits.Upper;
                    SetPointDlg.Minimum = m_EntryLimits.Lower;

                }
                else
                {
                    SetPointDlg.DecimalPlaces = m_TolDecimalPlaces;
                    SetPointDlg.Maximum = m_ToleranceLimits.Upper;
                    SetPointDlg.Minimum = m_ToleranceLimits.Lower;
                }
                SetPointDlg.ShowDialog(this);
                if (SetPointDlg.DialogResult == DialogResult.OK)
                {
                    Num = SetPointDlg.Number;
                    Fbox.Text = Num.ToString(Render.ToDecPlaces(SetPointDlg.DecimalPlaces));
                    m_NewEntry = true;
                    dsp_Validating(Fbox, new CancelEventArgs());
                }
            }
            catch
            { //ignore exceptions.
            }
            finally
            {
                if (SetPointDlg != null)
                {
                    SetPointDlg.Close();
                }
                PresentState = ControlState.Active;

                //this causes the control to have the focus after the entry
                Parent.Focus();
            }
        }





        private bool CheckInRange(FloatBox FB, SIBounds<double> dLimits,int dp)
        {
            // check that any entry or display field is within the it limits
            // We take that to mean that the 'normal' range of operation limits ... eg 50 - 150 (odd temperatures)
            double Value = Convert.ToDouble(FB.Text);
            FB.Text = Value.ToString(Render.ToDecPlaces(dp));
            return (dLimits.InRange(Value) || (dLimits.Lower == dLimits.Upper)) || ((Math.Round(Value, m_DecimalPlaces) == 0)&& m_AllowZero)  ;
        }


        /// <summary>
        /// Check the input. The limits can be used in a few ways. This function determines
        /// which control is being checked and then selects the appropriate range for acceptable data.
        /// </summary>
        /// <param name="FB"></param>
        /// <returns></returns>
        private bool InputOK(FloatBox FB)
        {
            if (m_NewEntry)
            {
                double Entry = Convert.ToDouble(FB.Text);
                if (FB == dspValue)
                {
                    return true;
                }
                else if (FB == TolField.ToleranceValue)
                {
                    if (m_ToleranceLimits.Lower == m_ToleranceLimits.Upper)
                    {
                        return true;
                    }
                    else
                    {
                        return ((Entry <= m_ToleranceLimits.Upper) && (Entry >= m_ToleranceLimits.Lower));
                    }
                }
                else // Use entry limits
                {
                    if (m_EntryLimits.Upper == m_EntryLimits.Lower)
                    {
                        return true;
                    }
                    else if (FB == dspMax)  //upper limit
                    {
                        if (m_AllowZero && Entry == 0) { return true; }
                        //Ok if between the entry limits
                        return ((Entry <= m_EntryLimits.Upper) && (Entry >= m_EntryLimits.Lower));
                    }
                    else if (FB == dspMin)  //lower limit
                    {
                        if (m_AllowZero && Entry == 0) { return true; }
                        //Ok if between the entry limits
                        return ((Entry <= m_EntryLimits.Upper) && (Entry >= m_EntryLimits.Lower));
                    }
                }
            }

            return false;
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

        private void dsp_Validating(object sender, CancelEventArgs e)
        {
            if (m_PresentState == ControlState.Selected)
            {
                FloatBox FB = GetFloatBox(sender);

                if (!InputOK(FB))
                {
                    SetContrlInFocus(FB);
                    e.Cancel = true;
                }
                else
                {
                    dsp_Validated(sender, new EventArgs());     // move on
                }
            }
            UpdateControl();
        }

        private void dsp_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)      // we're trying to finish
            {
                dsp_Validating(sender, new CancelEventArgs());
            }
        }

        private void dsp_Validated(object sender, EventArgs e)
        {
            FloatBox FB = GetFloatBox(sender);
            if (InputOK(FB))
            {
                m_NewEntry = false;     // the entry is taken once; a later Validated of the box does not report it again

                FB.ReadOnly = true;
                FB.Select(0, 0);
                if (PresentState == ControlState.Selected)
                {
                    PresentState = ControlState.Active; // want a state change event
                }
                UpdateControl();
                if (FB == dspMax || FB == dspMin)   //limits entry
                {
                    m_ValueLimits = new SIBounds<double>(
                        System.Convert.ToDouble(dspMax.Text),
                        System.Convert.ToDouble(dspMin.Text));
                    if (LimitsChanged != null)
                    {
                        LimitsChanged(this, e);

                    }

                }
                if (FB == TolField.ToleranceValue) //tolerance entry
                {
                    m_Tolerance = FB.Text;
                    if (TolChanged != null)
                    {
                        TolChanged(this, e);
                    }
                }

                this.Parameter.Focus();       // Don't laeve you FloatBox (focussed) hanging loose! :-)

            }
            UpdateControl();
        }



        #endregion // Respond to entry

        #region Update Control


        /// <summary>
        /// Update the present status of the control.
        /// </summary>
        private void UpdateControl()
        {
            //Draw the control 
            // local variables
            Color BackCol;
            Color LowCol;
            Color HighCol;
            Color TolCol;
            Color UnitsColour;

            LowCol = (CheckInRange(dspMin, m_EntryLimits, m_DecimalPlaces)) ?
                m_LimitsInRangeColour
                :
                m_LimitsOutOfRangeColour;

            HighCol = (CheckInRange(dspMax, m_EntryLimits, m_DecimalPlaces)) ?
                m_LimitsInRangeColour
                :
                m_LimitsOutOfRangeColour;

            TolCol = (CheckInRange(TolField.ToleranceValue, m_ToleranceLimits, m_TolDecimalPlaces)) ?
                m_LimitsInRangeColour
                :
                m_LimitsOutOfRangeColour;


            m_ValueInRange = CheckInRange(dspValue, m_ValueLimits, m_DecimalPlaces);
            BackCol = (m_ValueInRange) ?
                m_InRangeColour
                :
                m_OutOfRangeColour;

            UnitsColour = m_UnitsColour;

            if (PresentState == ControlState.Blank)
            {
                Visible = false;
            }
            else
            {
                Visible = true;
                if (PresentState == ControlState.Disabled)
                {
                    // In a disabled state show grey
                    BackCol = LowCol = HighCol = TolCol = UnitsColour = m_DisabledColour;
                    if (m_PresentStatus != ControlStatus.Tolerance)
                    {
                        m_PresentStatus = ControlStatus.Blank; // The control can select this image to display
                    }
                }
                //else - just use the colours as set above as the control is active
            }

            // Draw Background
            if (Parameter.BackgroundImage != m_TypeIcon[(int)PresentState])
            {
                Parameter.BackgroundImage = m_TypeIcon[(int)PresentState];
            }
            if (BasePanel.BackgroundImage != IconSets.LimitsIcon.CmdSet[(int)PresentState])
            {
                BasePanel.BackgroundImage = IconSets.LimitsIcon.CmdSet[(int)PresentState];
            }

            //Draw Pass/Fail Icon
            if (m_PresentStatus == ControlStatus.Tolerance)
            {

                //Use Pass and Fail area to display tolerance
                if (tableLayoutPanel1.Controls.Contains(m_PassFail))
                {
                    tableLayoutPanel1.Controls.Remove(m_PassFail);
                    tableLayoutPanel1.Controls.Add(TolField, 5, 3);
                }


            }
            else
            {

                if (tableLayoutPanel1.Controls.Contains(TolField))
                {
                    tableLayoutPanel1.Controls.Remove(TolField);
                    tableLayoutPanel1.Controls.Add(m_PassFail, 5, 3);
                }

                if (m_PresentStatus == ControlStatus.Blank)
                {
                    m_PassFail.Icon = null;
                }
                else
                {
                    if (m_PassFail.Icon != m_ResultsSet[(int)m_PresentStatus])
                    {
                        m_PassFail.Icon = m_ResultsSet[(int)m_PresentStatus];
                    }
                }
            }


            //Display the limits
            dspMax.ForeColor = HighCol;
            dspMin.ForeColor = LowCol;
            dspValue.ForeColor = BackCol;
            //Display the tolerance
            TolField.ToleranceValue.ForeColor = TolCol;
            TolField.Units.ForeColor = TolCol;            //Display the Units

            dspUnits.ForeColor = UnitsColour;
            dspUnits.ForeColor = UnitsColour;

        }

        #endregion // Update control

        #endregion // Private procedures
    }
}
