using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;
using Torvomex.Library.ThunderUI.IconSets;

namespace Torvomex.Library.ThunderUI
{
	/// <summary>
	/// User control to display (and modify) control engine parameters,  could be turned into a base class
	/// /// 
	/// 12Jan12 added support for ReadOnly
	/// 24Sep14 added decimal place.. dp could = 0 (and revert to integer)
	/// 13Feb17 Added values of , blank , disable and  active
	/// 27Jul18 Changed transparent option, as issue with images on AUTOTEST, changed all other user and TblPnl is transparent
	/// </summary>
	public partial class ThParam : System.Windows.Forms.UserControl
	{
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Possible values which describe the state of the control
		/// </summary>
		public enum ControlState
		{
			/// <summary>
			/// Invisible
			/// </summary>
			Blank = 0,
			/// <summary>
			/// Heavily disabled, so put in inactive colours
			/// </summary>
			Disabled = 1,  
			/// <summary>
			/// Deselected, so put in active colours
			/// </summary>
			Active = 2,	  
			/// <summary>
			/// Currently being edited, so put in selected colours
			/// </summary>
			Selected = 3
		}

		#region Declarations
		// 13Feb17 control element states
		private ControlState m_PresentState = ThParam.ControlState.Active;
		// base panel colours
		private Color m_DisabledColour = Color.LightGray;
		private Color m_InRangeColour = Color.Green ;
		private Color m_OutOfRangeColour = Color.Red ;
		private Color m_UnitsColour = Color.SteelBlue;
		private Color m_DescriptionColour = Color.SteelBlue;
		//indicates if the control is allowing input on a regular basis
		private bool m_ReadOnlyValue = true;
		
		//we are allocating more screen area to numpad than the control, by this scale  factor
		private double	m_NumPadScale	= 1.5;
		//limits
		private SIBounds<double> m_ValueLimits = new SIBounds<double>(0.0, 0.0);
		//  setback if we are in the valid range
		private bool	m_ValueInRange = false;

		//dp
		private int		m_DecimalPlaces = 2;
		//flag that we want to use a number pad
		private bool	m_UseNumericPad = false;
		// flag indicating if zero  is allowed  if the parameter is out of bounds
		private bool	m_AllowZero = false;

		//useful if we have , for instance column heading with units
		private string	m_ValueName = null;
		#endregion

		#region  Constructors, Event related functions and Properties
		/// <summary>
		/// User control to display (and modify) control engine parameters. 
		/// 09Sep11 now in process  of taking dp into account
		/// 08Nov11 made also include for Tolerance fieldsets, this will require
		/// a few more properties ..
		/// </summary>
		public ThParam()
		{
			InitializeComponent();
			Image Img = ParameterBoxIcon.Basic;

			BasePanel.BackgroundImage = Img;
			DspValue.ReadOnly = m_ReadOnlyValue;
			// may require user to tweak this 
			m_ValueName = Localise.Translate("@Value");		
			// With the default (0, 0) limits the designer text "999999" shows in the in-range
			// colour.
			UpdateControl();
		}

		private EventHandler m_ValueChanged;

		[Category("Action")]
		public event EventHandler ValueChanged
		{
			add
			{
				m_ValueChanged += value;
			}
			remove
			{
				m_ValueChanged -= value;
			}
		}


		/// <summary>
		/// Gets or sets the values that determine the presentation state for the element's 
		/// colour schemes.
		/// </summary>
		[Category("Appearance")]
		public ControlState PresentState
		{
			get
			{
				return m_PresentState;
			}
			set
			{
				// The background image is picked from ParameterBoxIcon.CmdSet by the enum's
				// integer value, so reordering ControlState changes which image each state shows.
				m_PresentState = value;
				UpdateControl();
			}
		}

		/// <summary>
		/// Gets or sets the colour to be used when the control is heavily disabled.
		/// This is separated from the other Colours as we might want to show that although
		/// the control is disabled, the value is in range (red) or out of range (red)
		/// </summary>
		[Category("Appearance")]
		public Color DisabledColour
		{
			get
			{
				return m_DisabledColour;
			}
			set
			{
				// None of the colour setters refresh the control, so a new colour shows only after
				// the next UpdateControl.
				m_DisabledColour = value;
			}
		}

		/// <summary>
		/// Gets or sets the color to be used when the units are displayed.
		/// </summary>
		[Category("Appearance")]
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

		/// <summary>
		/// Gets or sets the color to be used when the description is displayed.
		/// </summary>
		[Category("Appearance")]
		public Color DescriptionColour
		{
			get
			{
				return m_DescriptionColour;
			}
			set
			{
				m_DescriptionColour = value;
			}
		}

		/// <summary>
		/// Gets or sets the number of decimal places to display in the data  field
		/// </summary>
		[Category("Design" )]
		public int DecimalPlaces
		{
			get
			{
				return m_DecimalPlaces;
			}
			set
			{
				m_DecimalPlaces = value;
				// The refresh rewrites the displayed text to the new number of places at once.
				UpdateControl();
			}
		}

		/// <summary>
		/// Gets or sets the tag indicating that we are going to use a numeric pad to edit the value
		/// </summary>
		[Category("Design")]
		public bool UseNumericPad
		{
			get
			{
				return m_UseNumericPad;
			}
			set 
			{
				m_UseNumericPad = value;
				UpdateControl();
			}
		}

		/// <summary>
		/// Gets or sets  the scaling factor we are going to use when we need a number pad
		/// (typically so we have 4 by 4 buttons)
		/// </summary>
		[Category("Design")]
		public double NumPadScale
		{
			get
			{
				return m_NumPadScale;
			}
			set
			{
				// This is read when the pad opens and passed as the dialog's ScaleSizeBy, so 1.5
				// makes the pad one and a half times its base size.
				m_NumPadScale = value;
			}
		}

		/// <summary>
		/// Gets a flag indicating if the value we are editing is in range or not.
		/// </summary>
		[Category("Appearance")]
		public bool ValueInRange
		{
			get
			{
				return m_ValueInRange;
			}
		}

		/// <summary>
		/// Gets or sets a tag indicating if the value control will be  readonly (not much point if UseNumPad is set)
		/// </summary>
		[Category("Behavior")]
		public bool ReadOnlyValue
		{
			get
			{
				return m_ReadOnlyValue;
			}
			set
			{
				// This only gates clicks in control_Click; DspValue.ReadOnly is changed by the
				// editing paths.
				m_ReadOnlyValue = value;
			}
		}

		/// <summary>
		/// Gets or sets  the flag indicating if zero values would be accepted (perhaps for reset)
		/// </summary>
		[Category("Behavior" )]
		public bool AllowZero
		{
			get
			{
				return m_AllowZero;
			}
			set
			{
				m_AllowZero = value;
			}
		}

		/// <summary>
		/// Gets or sets the limits for the values held.
		/// </summary>
		[Category("Limits")]
		public SIBounds<double> ValueLimits
		{
			get
			{
				return m_ValueLimits;
			}
			set
			{
				m_ValueLimits = value;
				UpdateControl();
			}
		}

		/// <summary>
		/// Gets or sets the value, as a string, and its units.
		/// This should be made invisible 
		/// </summary>
		[Category("Appearance")]
		public string ValueAndUnits
		{
			get
			{
				// This round-trips with the setter only while the units contain no space; "10 N m"
				// splits into three tokens and is ignored.
				return DspValue.Text + " " + DspUnits.Text;
			}
			set
			{
				// Only exactly two space-separated tokens are applied, for example "12.5 rpm"
				// gives value "12.5" and units from Localise.Translate("rpm"). Anything else,
				// including null, is ignored, and the colours are refreshed either way.
				try
				{
					string[] strArray = value.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
					if (strArray.Length == 2)
					{
						this.DspValue.Text = strArray[0];
						this.DspUnits.Text = Localise.Translate(strArray[1]);
					}
				}
				catch 
				{}
				finally
				{
					UpdateControl();
				}
			}
		}

		/// <summary>
		/// Gets or sets the value as a number
		/// </summary>
		[Category("Appearance")]
		public double Value
		{
			get
			{
				// This reads back the displayed text, which UpdateControl has already reformatted
				// to DecimalPlaces, so it can differ from the number last assigned.
				return Convert.ToDouble(DspValue.Text);
			}
			set
			{
				DspValue.Text = value.ToString();
				UpdateControl();
			}
		}

		/// <summary>
		/// Gets or sets the units (as a string)
		/// </summary>
		[Category("Appearance")]
		public string units
		{
			get
			{
				return DspUnits.Text;
			}
			set
			{
				// Unlike ValueAndUnits, this text is shown as given, without translation.
				DspUnits.Text = value;
			}
		}

		/// <summary>
		/// Gets or sets the description (as a string)
		/// </summary>
		[Category("Design")]
		public string Description
		{
			get
			{
				return DspDescription.Text;
			}
			set
			{
				DspDescription.Text = value;
			}
		}

		// standard  font, we have to adjust the size as well to cope with the 'a' , 
		// different browsable attributes add  to certain properties
		[Bindable(true), EditorBrowsable(EditorBrowsableState.Always)]
		[Browsable(true), Category("Appearance")]
		[Description("Gets or sets the font to use for the text display (if used).")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public override Font Font
		{
			get
			{
				return base.Font;
			}

			set
			{
				base.Font = value;
				DspValue.Font = value;
				// Units are drawn at 0.314 of the value font, for example 26.25 pt gives about
				// 8.24 pt. The description font is left unchanged.
				DspUnits.Font = new Font(
					value.FontFamily,
					(value.SizeInPoints * 0.314F));
			}
		}

		#endregion

		/// <summary>
		/// Makes the background of each image transparent, using its top left pixel
		/// </summary>
		/// <param name="IArray"></param>
		private void MakeTransparent(Image[] IArray)
		{
			if (IArray != null)
				// to really make the backgorund traspaency that you cant see it, 
				//we need to take out the top left pixel
				foreach(Image img in IArray)
				{
					if (img != null)
					{
						Bitmap bmp = img as Bitmap;
						bmp.MakeTransparent(bmp.GetPixel(0, 0));
					}
				}
		}

		/// <summary>
		/// Starts editing the value when the control is clicked
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void control_Click(object sender, MouseEventArgs e)
		{
			// Blank and Disabled ignore clicks, but the colours are still refreshed below.
			if (m_PresentState == ThParam.ControlState.Selected || m_PresentState == ThParam.ControlState.Active)
			{
				//some control object might be setup to be read only always to prevent
				//and inadvertant change, but if setup corrrectly the 'Enter' will allow us 
				//to manipulate the value
				if (m_ReadOnlyValue == false )
				{
					DataEntry(DspValue, m_ValueName);
				}
			}
			UpdateControl();
		}

		/// <summary>
		/// Unlocks the box, gives it the focus and selects its text
		/// </summary>
		/// <param name="Fbox"></param>
		private void SetContrlInFocus(FloatBox Fbox)
		{
			Fbox.ReadOnly = false;
			Fbox.Focus();
			Fbox.SelectAll();
		}

		/// <summary>
		/// Edits the value either with the number pad or directly in the box
		/// </summary>
		/// <param name="Cnt"></param>
		private void DataEntry(Control Cnt, string Name)
		{
			// want to set the state of the control before the pad displays
			// so we can differentiate data cells that are not in use
			PresentState = ThParam.ControlState.Selected;
			
			// then we want to use the number pad
			FloatBox DataBox = (FloatBox)Cnt;
			if (m_UseNumericPad)
			{
				DataCellEnter(DataBox, Name);
				// on leaving the routine data will be in its correct state
				PresentState = ThParam.ControlState.Active;
			}
			else
			{
				// go and edit it, 
				SetContrlInFocus(DataBox);
			}
			UpdateControl();
		}

		/// <summary>
		/// assumeing the control is a FloatBox and is unlocked etc..
		/// use the pad to enter or cancel the field
		/// after the HitMask is set appropriate, any active chars are cleared
		///   and the initial cursor moves to the first active char
		///   then apply a new number or cancel out or clear (which might return the 
		///  contents to 0)
		///  
		///  Update the control and see if its valid
		///  THis just shows the required presentation of the parameter box
		/// </summary>
		/// <param name="Fbox">the control being edited</param>
		/// <param name="Name">string displayed in the label</param>
		private void DataCellEnter(FloatBox Fbox, string Name)
		{
			ThFloatDlg dlg = new ThFloatDlg();
			try
			{
				double number;
				if (double.TryParse(Fbox.Text, out number))
					dlg.Number = number;
				// 17Jul11 decline to use the pop up as we want to 
				// control it here
				dlg.KeypadLayout = App.Controls.CalculatorControl.KeypadLayout.Decimal;
				dlg.Text = Localise.Translate(Name);
				dlg.ScaleSizeBy = (float)m_NumPadScale;
				dlg.AllowZero = m_AllowZero;
				dlg.DecimalPlaces = m_DecimalPlaces;
				
				dlg.Maximum = m_ValueLimits.Upper;
				dlg.Minimum = m_ValueLimits.Lower;

				dlg.ShowDialog(this);
				if (dlg.DialogResult == DialogResult.OK)
				{
					double FltValue = (double)dlg.Number;
					Fbox.Text = FltValue.ToString(Render.ToDecPlaces(m_DecimalPlaces));
					// DataEntry set Selected before opening the pad, so this call runs the range
					// check and, on success, dsp_Validated and ValueChanged.
					this.dsp_Validating(Fbox, new System.ComponentModel.CancelEventArgs() );
				}
			}
			catch
			{

			}
			finally
			{
				// The finally block always runs, so a cancelled pad or a swallowed exception still
				// returns the control to Active.
				if (dlg != null)
				{
					dlg.Close();
					// want to have the correct state of parameter control
					PresentState = ThParam.ControlState.Active  ;
					Parent.Focus();
				}
			}
		}

		/// <summary>
		/// could now be used elsewhere in CalSpace that has its own limits
		/// <param name="dLimits"> limit structure</param>
		/// </summary>
		private bool CheckInRange(FloatBox FB, SIBounds<double> dLimits, int dp)
		{
			double D;
			if (!double.TryParse(FB.Text, out D))
				return false;
			FB.Text = D.ToString(Render.ToDecPlaces(dp));

			// D is the parsed value before formatting, so the range test sees the digits as typed,
			// not as displayed.
			if (dLimits.InRange(D))
				return true;

			// some control can be setup with zero bounds, in which case
			// all values considered in range (green), usually indicates
			//  a value that is set by some other function
			return (dLimits.Lower == dLimits.Upper) ||
				((((double)(Math.Round(D, m_DecimalPlaces))) == 0 && m_AllowZero == true));
		}

		/// <summary>
		/// The operator either hits enter or tab, we need to check if the value is
		/// out of range, or if the control needs a refresh (to reformat when user inputs a  'whole' number 
		/// instead of say '0.000'  , we need this to keep the limits within range as they are pixels
		/// and operator will normally think that we use discrete values
		/// </summary>
		/// <param name="FB"></param>
		private bool InputOK(FloatBox FB)
		{
			double D;
			if (!double.TryParse(FB.Text, out D))
				return false;
			// zero bounds OK as it will not be limited 
			if (m_ValueLimits.Lower == m_ValueLimits.Upper)
				return true;
			// Equal bounds already returned true above, so the zero allowance only matters when
			// the limits differ.
			return (m_ValueLimits.InRange(D) || 
				((((double)(Math.Round(D, m_DecimalPlaces))) == 0 && m_AllowZero == true)));
		}

		/// <summary>
		/// See if the data entered is acceptable
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void dsp_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Checks only run while Selected; in any other state this just refreshes the colours.
			if (PresentState == ThParam.ControlState.Selected)
			{
				FloatBox FB = (FloatBox)sender;
				
				//now check that its in range 
				if (InputOK(FB) == false)
				{
					SetContrlInFocus(FB);
					// Cancel only holds focus when WinForms raised the event. Calls from
					// dsp_KeyDown and DataCellEnter pass a fresh CancelEventArgs that nobody
					// reads, so there the only effect is reopening the box.
					e.Cancel = true;
				}
				else
				// added 08Sep14 we want to display the data format properly
					dsp_Validated(sender, new System.EventArgs());
			}
			UpdateControl();
		}

		/// <summary>
		/// we want a data validation  on the return
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void dsp_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Return runs the same check as leaving the box, since a multiline box would otherwise
			// take the key as text.
			if (e.KeyCode == Keys.Return)
			{
				// trigger the failure if occurring, 
				this.dsp_Validating(sender, new System.ComponentModel.CancelEventArgs());
			}
		}

		/// <summary>
		/// We want to deselect the value control once we leave it and refresh the value controls
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void dsp_Validated(object sender, System.EventArgs e)
		{
			// The sender must be a FloatBox or this cast throws.
			FloatBox ctrl = (FloatBox)sender;

			// 10May16 added change trigger
			if (ctrl == this.DspValue)
			{
				// SetContrlInFocus cleared ReadOnly for editing; it is locked again here once the
				// value is accepted.
				DspValue.ReadOnly = true;	// make sure we dont type anything
				// text will be selected in hi lite mode (inverse)
				DspValue.Select(0, 0);
				if (PresentState == ThParam.ControlState.Selected)
					PresentState = ThParam.ControlState.Active;

				// 08Sep14 make sure the value is displayed to correct dp
				double NewValue = System.Convert.ToDouble(ctrl.Text);
				ctrl.Text = NewValue.ToString(Render.ToDecPlaces(m_DecimalPlaces));

				// ValueChanged is raised every time validation passes, whether or not the number
				// differs from before.
				UpdateControl();
				// flag to indicate that value has changed
				if (m_ValueChanged != null)
					m_ValueChanged(this, e);
			}
			//  after validating, the icon for the pad should show updated (deselected)
			UpdateControl();
		}

		/// <summary>
		/// update coooured GUI (and take over IfcWin's  tendency to edrase colour
		/// as soon as a digit is added so it looks like nothing is happening)
		/// 
		/// </summary>
		private void UpdateControl()
		{
			// do the in range as a function call as we may want to perform this validation
			// on elsewhere
			m_ValueInRange = CheckInRange(DspValue, m_ValueLimits, m_DecimalPlaces);
			Color valCol = (m_ValueInRange == true) ? m_InRangeColour  : m_OutOfRangeColour ; 
			Color unitCol = m_UnitsColour;
			Color descCol = m_DescriptionColour;

			// overrides
			if (m_PresentState == ThParam.ControlState.Blank )
				this.Visible = false;
			else
			{
				// Every non-Blank state forces Visible back to true, so hiding the control from
				// outside lasts only until the next refresh.
				this.Visible = true;
				// Disabled overrides the in-range and out-of-range colouring of the value as well
				// as the units and description.
				if (m_PresentState == ThParam.ControlState.Disabled)
				{
					valCol = m_DisabledColour;
					descCol = m_DisabledColour ;
					unitCol = m_DisabledColour;
				}
			}

			// 13Feb17 new images for blank, disabled and active
			BasePanel.BackgroundImage = ParameterBoxIcon.CmdSet[(int)m_PresentState];
	
			DspValue.ForeColor = valCol;
			DspUnits.ForeColor = unitCol;
			DspDescription.ForeColor = descCol;
		}
		

	}

}
