/*
 * Extends NumericTextBox with a FieldValidator that decides whether Enter commits the text and
 * whether focus-change validation is cancelled. The validator also parses and formats accepted
 * text on validation and on leave. Read-only and disabled states reported by the validator block
 * entry and key handling. Background colour follows the state, chosen in UpdCtrlClr: disabled
 * first, then focused, then valid or invalid. Colour setters, text changes, validation, leave and
 * the validator's StateChanged event all call OnStateChanged.
 */
using System;
using System.ComponentModel;
using System.Drawing;

using System.Windows.Forms;

namespace App.Controls
{
    /// <summary>
    ///
    /// ValidatedTextBox : NumericTextBox
    ///
    /// Numeric text box whose input is checked by a field validator.
    ///
    /// </summary>
    public sealed partial class ValidatedTextBox : NumericTextBox
    {
        #region Private Variables.

        /// <summary>
        /// Input validator.
        /// </summary>
        // Set before the base constructor, whose Text assignment already runs OnTextChanged here.
        private FieldValidator m_clsValidator = new FieldValidator();

        /// <summary>
        /// Background colours picked by UpdCtrlClr; their defaults are set in the constructor.
        /// </summary>
        private Color m_clrFocused;
        private Color m_clrUnfocused;
        private Color m_clrValid;
        private Color m_clrInvalid;
        private Color m_clrDisabled;

        /// <summary>
        /// True between an entry that passed the read-only and disabled checks and the next leave.
        /// </summary>
        private bool m_bIsEntered;

        private System.ComponentModel.IContainer components;

        #endregion Private Variables.

        #region Constructors.

        /// <summary>
        /// ValidatedTextBox.
        /// </summary>
        public ValidatedTextBox()
        {
            // Replaces the instance created by the field initializer, which the base constructor's
            // Text assignment already used. The StateChanged subscription below is made on this
            // new instance.
            m_clsValidator = new FieldValidator();
            m_clrFocused = Color.LightYellow;
            m_clrUnfocused = SystemColors.Window;
            m_clrValid = Color.Honeydew;
            m_clrInvalid = SystemColors.Window;
            m_clrDisabled = SystemColors.Control;

            InitializeComponent();

            m_clsValidator.StateChanged += this.OnStateChanged;
            // Makes a focus change raise Validating and Validated, so OnValidating can cancel the
            // change and keep focus here.
            base.CausesValidation = true;
            this.ShortcutsEnabled = true;
            this.selectAllOnClick = true;

        }//ValidatedTextBox()

        #endregion Constructors.

        #region Public Properties.

        /// <summary>
        /// [En]Background colour of valid input while focused
        /// </summary>
        [System.ComponentModel.Category("Appearance")]
        public Color FocusedColor
        {
            get
            {
                return this.m_clrFocused;
            }

            set
            {
                this.m_clrFocused = value;
                // Applies the new colour at once instead of waiting for the next state change.
                this.OnStateChanged();
            }
        }//FocusedColor

        /// <summary>
        /// [En]Background colour of invalid input while focused
        /// </summary>
        [System.ComponentModel.Category("Appearance")]
        public Color UnfocusedColor
        {
            get
            {
                return this.m_clrUnfocused;
            }

            set
            {
                this.m_clrUnfocused = value;
                this.OnStateChanged();
            }
        }//UnfocusedColor

        /// <summary>
        /// [En]Background colour of valid input
        /// </summary>
        [System.ComponentModel.Category("Appearance")]
        public Color ValidColor
        {
            get
            {
                return this.m_clrValid;
            }

            set
            {
                this.m_clrValid = value;
                this.OnStateChanged();
            }
        }//ValidColor

        /// <summary>
        /// [En]Background colour of invalid input
        /// </summary>
        [System.ComponentModel.Category("Appearance")]
        public Color InvalidColor
        {
            get
            {
                return this.m_clrInvalid;
            }

            set
            {
                this.m_clrInvalid = value;
                this.OnStateChanged();
            }
        }//InvalidColor

        /// <summary>
        /// [En]Background colour when disabled
        /// </summary>
        [System.ComponentModel.Category("Appearance")]
        public Color DisabledColor
        {
            get
            {
                return this.m_clrDisabled;
            }

            set
            {
                this.m_clrDisabled = value;
                // Like the other colour setters, refreshes right away so a disabled box repaints
                // with the new colour.
                this.OnStateChanged();
            }
        }//DisabledColor

        /// <summary>
        /// [En]Select the whole text when clicked
        /// </summary>
        [System.ComponentModel.Category("Behaviour")]
        public bool SelectAllOnClick
        {
            get
            {
                return this.selectAllOnClick;
            }

            set
            {
                // NumericTextBox.OnMouseUp reads this, so a change takes effect at the next
                // mouse-up.
                this.selectAllOnClick = value;
            }
        }//SelectAllOnClick

        /// <summary>
        /// [En]Input validator.
        /// </summary>
        public FieldValidator Validator
        {
            // There is no setter, so callers configure this instance but cannot swap it out and
            // lose the StateChanged subscription made in the constructor.
            get
            {
                return this.m_clsValidator;
            }

        }//Validator

        #endregion Public Properties.

        #region Event Handlers

        protected override void OnEnter(EventArgs e)
        {
            // When the box is read-only or disabled, base.OnEnter is skipped. The Enter event is
            // then not raised, and NumericTextBox keeps its older m_strPrvVal snapshot.
            if (this.m_clsValidator.IsReadOnly == false)
            {
                if (this.m_clsValidator.IsDisabled == false)
                {
                    this.m_bIsEntered = true;
                    base.OnEnter(e);
                }
            }
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            // While the validator reports updating, the base parse check and the TextChanged event
            // are skipped. The state refresh still runs each time, including for every nested Text
            // assignment the base makes.
            if (this.m_clsValidator.IsUpdating == false)
            {
                base.OnTextChanged(e);
            }
            this.OnStateChanged();
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            // SuppressKeyPress also stops KeyPress, so nothing can be typed in these states.
            if ((this.m_clsValidator.IsReadOnly == true) ||
                (this.m_clsValidator.IsDisabled == true))
            {
                e.SuppressKeyPress = true;
            }
            else if (e.KeyCode == Keys.Delete)
            {
                // Keys other than Delete and Enter reach no base handler, so the KeyDown event is
                // not raised for them and NumericTextBox's own Enter handling never runs. Their
                // characters still pass through the OnKeyPress filter.
                base.OnKeyDown(e);
            }
            else if ((e.KeyCode == Keys.Enter) || (e.KeyCode == Keys.Return))
            {
                // Keys.Enter and Keys.Return are the same key code. When Commit returns false,
                // neither Validating nor Validated is raised.
                e.SuppressKeyPress = true;

                if (this.m_clsValidator.Commit(base.Text) == true)
                {
                    // The Cancel flag set by OnValidating is not read here, so OnValidated follows
                    // whenever Commit returns true.
                    this.OnValidating(new CancelEventArgs());
                    this.OnValidated(EventArgs.Empty);
                }
            }
        }//OnKeyDown(KeyEventArgs)

        protected override void OnValidating(CancelEventArgs e)
        {
            // On a focus change, a cancelled Validating keeps focus in the box.
            if (this.m_clsValidator.IsInvalid(base.Text))
            {
                e.Cancel = true;
            }

            // The base call raises the Validating event, so subscribers can also cancel.
            base.OnValidating(e);

        }//OnValidating(CancelEventArgs))

        protected override void OnValidated(EventArgs e)
        {
            double dVal = this.m_clsValidator.Parse(base.Text);
            // Convert.ToString turns a null Format into "", which double.ToString treats as the
            // general format. E.g. Format "0.00" turns 3.14159 into "3.14".
            this.Text = dVal.ToString(Convert.ToString(this.m_clsValidator.Format));

            this.OnStateChanged();

            // NumericTextBox.OnValidated then parses Text again and writes it back with an
            // unformatted double.ToString(). With Format "0.00", the "3.10" set above therefore
            // ends as "3.1".
            base.OnValidated(e);

        }//OnValidated(EventArgs e)

        protected override void OnLeave(EventArgs e)
        {
            this.m_bIsEntered = false;
            // Accepted text is reformatted on every leave, including when CausesValidation would
            // not raise Validating.
            if (this.m_clsValidator.IsInvalid(base.Text) == false)
            {
                double dVal = this.m_clsValidator.Parse(base.Text);
                // Leaving reformats accepted text, even when Validating was not raised.
                this.Text = dVal.ToString(Convert.ToString(this.m_clsValidator.Format));
            }

            this.OnStateChanged();

            // base.OnLeave clears the select-on-click flag, so the next entry can select all
            // again.
            base.OnLeave(e);

        }//OnLeave(EventArgs e)

        /// <summary>
        /// Disposes this class's own designer container before the base disposes its container and
        /// the TextBox.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion Event Handlers


        #region Private Functions

        private void UpdCtrlClr()
        {
            bool bIsValid = this.m_clsValidator.IsValid(base.Text);

            this.ForeColor = this.ForeColor;

            // Disabled takes priority over focus and validity.
            if (this.m_clsValidator.IsDisabled == true)
            {
                base.BackColor = this.m_clrDisabled;
                return;
            }

            // A focused box shows m_clrFocused when valid and m_clrUnfocused when not. E.g.
            // focused and invalid with the defaults gives SystemColors.Window.
            if (this.Focused == true)
            {
                base.BackColor = bIsValid ? this.m_clrFocused : this.m_clrUnfocused;
                return;
            }

            // An unfocused box uses m_clrValid or m_clrInvalid, by default Honeydew or
            // SystemColors.Window.
            base.BackColor = bIsValid ? this.m_clrValid : this.m_clrInvalid;

        }//UpdCtrlClr()

        /// <summary>
        /// Creates the container disposed in Dispose; the constructor calls this before subscribing
        /// to the validator.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        #endregion Private Functions
    }//ValidatedTextBox
}//App.Controls
