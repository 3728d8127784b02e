/*
 * Keeps a TextBox holding text that parses as a double in the current culture. OnKeyPress drops
 * keystrokes other than digits, symbols, backspace and a single decimal separator. OnTextChanged
 * checks each change and, when the new text does not parse, puts back m_strPrvVal, the last text
 * that did. Enter restores m_strPrvVal and raises validation, and OnValidated rewrites the text in
 * double's default format. A one-shot flag lets the first mouse-up after entering select the whole
 * text.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;

namespace App.Controls
{
    public class NumericTextBox : TextBox
    {
        /// <summary>
        /// Last text that parsed as a double. It is refreshed on enter, on each change that parses
        /// and after validation, and put back when a change fails to parse or Enter is pressed.
        /// </summary>
        private string m_strPrvVal;
        /// <summary>
        /// Guards against re-entry: OnTextChanged assigns Text itself, which raises OnTextChanged
        /// again, and the nested call is skipped while this is false. It keeps its default false
        /// during the constructor's first Text assignment.
        /// </summary>
        private bool m_bNotifTxtChg;
        /// <summary>
        /// First character of the culture's decimal separator, e.g. ',' under a culture that writes
        /// 1,5. It is read once, so a later culture change is not seen.
        /// </summary>
        private char m_chrDecSep;
        /// <summary>
        /// Set by derived classes; when true, a mouse-up with no selection selects the whole text.
        /// </summary>
        protected bool selectAllOnClick;
        /// <summary>
        /// Set by the first select-all on mouse-up and cleared on leave, so later clicks in the
        /// same visit can place the caret.
        /// </summary>
        private bool m_bIsSelOnMsUpCalled;
        private System.ComponentModel.IContainer components;

        public NumericTextBox()
        {
            InitializeComponent();

            m_strPrvVal = "0";
            // This runs before the guard flag is set, so this first assignment skips the parse
            // check and raises no TextChanged event.
            base.Text = m_strPrvVal;
            NumberFormatInfo clsNumFmt = CultureInfo.CurrentCulture.NumberFormat;
            m_chrDecSep = clsNumFmt.NumberDecimalSeparator[0];
            m_bNotifTxtChg = true;

        } // NumericTextBox()

        #region Event Handlers

        protected override void OnEnter(EventArgs e)
        {
            // Snapshots the text on entry so that a failed edit falls back to what the box held
            // when it was focused.
            m_strPrvVal = base.Text;
            base.OnEnter(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            if (selectAllOnClick)
            {
                if (!m_bIsSelOnMsUpCalled)
                {    //SelectAll should only be called once
                    // Only an empty selection is replaced, so a drag-selection made with this
                    // click is kept and the flag stays clear for a later click.
                    if (base.SelectionLength == 0)
                    {
                        m_bIsSelOnMsUpCalled = true;
                        SelectAll();
                    }
                }
            }
            base.OnMouseUp(e);
        }//OnMouseUp(EventArgs)

        protected override void OnLeave(EventArgs e)
        {
            m_bIsSelOnMsUpCalled = false;
            base.OnLeave(e);
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
        } // OnPaint(PaintEventArgs)

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            char chr = e.KeyChar;
            // char.IsSymbol passes characters such as '+' and '$'; 0x08 is backspace.
            if ((char.IsDigit(chr)) || (char.IsSymbol(chr))
                                    || (chr == m_chrDecSep)
                                    || (chr == 0x08))
            {   //Digit, symbol, dec. sep. or BS...
                if (chr == m_chrDecSep)
                {       //decimal separator->already present?
                    int iOccPos = base.Text.IndexOf(m_chrDecSep, 0);
                    // A second separator is taken only when the whole text is selected, because
                    // typing then replaces it. E.g. in "3.5" a '.' is dropped unless all three
                    // characters are selected.
                    if ((iOccPos == -1) || (base.SelectionLength == base.Text.Length))
                    {           //no or whole text selected->accept input...
                        base.OnKeyPress(e);
                        return;
                    }
                    //yes->discard input
                    e.Handled = true;
                }
                else
                {   //else->no dec. sep.->continue work
                    base.OnKeyPress(e);
                }
            }
            else
            {   //not digit nor symbol->discard input...
                // Handled stops the TextBox from inserting the character, and KeyPress subscribers
                // are not notified.
                e.Handled = true;
            }
        }//OnKeyPress(KeyPressEventArgs)

        protected override void OnKeyDown(KeyEventArgs e)
        {
            // The Cancel result set on this object is never read afterwards, so a handler that
            // cancels does not undo the reset.
            CancelEventArgs clsInpTxtInvd = new CancelEventArgs();

            if (e.KeyCode == Keys.Enter)
            {
                // Enter puts back the last text that parsed, so what is validated is a good
                // value.
                this.Text = m_strPrvVal;
                OnValidating(clsInpTxtInvd);
                // SuppressKeyPress keeps the Enter character out of OnKeyPress. base.OnKeyDown is
                // not called here, so KeyDown subscribers never see Enter.
                e.SuppressKeyPress = true;
            }
            else
            {
                base.OnKeyDown(e);
            }
        } // OnKeyDown(KeyEventArgs)

        protected override void OnValidated(EventArgs e)
        {
            // Empty text becomes "0" so the conversion has a number. A non-empty value is
            // normalised, e.g. "007.50" comes back as "7.5".
            if (base.Text == "")
            {
                this.Text = "0";
            }

            double dblTxtVal = Convert.ToDouble(this.Text);

            this.Text = dblTxtVal.ToString();
            m_strPrvVal = this.Text;
            base.OnValidated(e);
        } // OnValidated(EventArgs)

        protected override void OnTextChanged(EventArgs e)
        {
            double dblEntVal;
            string strCheckEnt = this.Text;

            if (m_bNotifTxtChg == true)
            {
                m_bNotifTxtChg = false;

                if (strCheckEnt.Length > 0)
                {
                    // A lone decimal separator, e.g. "." typed into an empty box, is replaced by
                    // "0" with the caret moved to the end.
                    if (strCheckEnt.CompareTo(m_chrDecSep + "") == 0)
                    {
                        this.Text = "0";
                        strCheckEnt = this.Text;

                        SelectionStart = strCheckEnt.Length;       //cursor at end
                    }

                    string strTxtVal;
                    // TryParse uses the current culture with float and thousands styles, so "1e3"
                    // and, in en-US, "1,000" are accepted. Pasted "1.2.3" fails and brings back
                    // m_strPrvVal.
                    bool bStrParsd = double.TryParse(strCheckEnt, out dblEntVal);
                    if (bStrParsd == false)
                    {
                        strTxtVal = m_strPrvVal;
                    }
                    else
                    {
                        strTxtVal = strCheckEnt;
                        m_strPrvVal = strCheckEnt;
                    }

                    // Empty text skips this block, so clearing the box neither restores a value
                    // nor raises TextChanged.
                    this.Text = strTxtVal;
                    base.OnTextChanged(e);
                }

                m_bNotifTxtChg = true;
            }
        } // OnTextChanged(EventArgs)

        /// <summary>
        /// Disposes the container created in InitializeComponent, then the TextBox itself.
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void  InitializeComponent()
        {
 	        this.components = new System.ComponentModel.Container();
        }

        #endregion Form Designer generated code
    } // NumericTextBox

} // App.Controls
