/*
 * Turns keyboard and mouse input into edits of a text buffer that a dialog shows in a display box.
 * The key-press and key-down handlers turn certain keys into key-name strings and pass them to
 * ProcessInput. ProcessInput looks each name up in a fixed table: matched names edit currentText,
 * switch the key label sets, or end the dialog through KeyPressed with OK or Cancel, while
 * unmatched strings are appended within maxCharacters. Every call ends by copying currentText into
 * displayBox.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace App.Controls
{
    public sealed partial class DialogHost : UserControl
    {
        public void HandleKeyPress(KeyPressEventArgs e)
        {
            string strReturnKey = "";

            // KeyChar is compared with the Keys values as integers, so only the control characters
            // for Enter, Backspace, Escape and Space match; each is passed on as its Keys name,
            // such as "Enter".
            switch ((int)e.KeyChar)
            {
                case (int)Keys.Enter:
                    strReturnKey = Keys.Enter.ToString();
                    break;
                case (int)Keys.Back:
                    strReturnKey = Keys.Back.ToString();
                    break;
                case (int)Keys.Escape:
                    strReturnKey = Keys.Escape.ToString();
                    break;
                case (int)Keys.Space:
                    strReturnKey = Keys.Space.ToString();
                    break;
                default:
                    char cType = Convert.ToChar(e.KeyChar);
                    String strInput = Convert.ToString(cType);

                    if (strInput == "Shift" || strInput == "Alt" || strInput == "Control")
                        strReturnKey = strInput;
                    break;
            }

            // An empty string means no key name was chosen, so ProcessInput is not called for it.
            if (strReturnKey !="")
                ProcessInput(strReturnKey);

            // The event is marked handled for every character, whether or not it was passed on.
            e.Handled = true;
        }

        public void HandleKeyDown(KeyEventArgs e)
        {
            // On key-down, Escape is sent as "Clear", which empties the text but keeps the dialog
            // open; the key-press path sends Escape as "Escape", which cancels.
            if (e.KeyCode == Keys.Escape)
            {
                ProcessInput(Keys.Clear.ToString());
                e.Handled = true;
            }
        }

        //Key Response Related
        private void ProcessInput(string input)
        {
            int               iRetKeyResponseIndex = 0;
            string            strKeyValue;

            // The lookup table is local and rebuilt on every call, so it holds no state between
            // calls.
            Dictionary<string, int> cmpstrPopupTextBox_dictKeyResponseSeq = null;

            if ((strKeyValue = input) != null)
            {
                if (cmpstrPopupTextBox_dictKeyResponseSeq == null)
                {
                    cmpstrPopupTextBox_dictKeyResponseSeq = new Dictionary<string, int>(7);
                    cmpstrPopupTextBox_dictKeyResponseSeq.Add(Keys.Escape.ToString(), 0);
                    cmpstrPopupTextBox_dictKeyResponseSeq.Add(Keys.Back.ToString(), 1);
                    cmpstrPopupTextBox_dictKeyResponseSeq.Add(Keys.Enter.ToString(), 2);
                    cmpstrPopupTextBox_dictKeyResponseSeq.Add(Keys.Clear.ToString(), 3);
                    cmpstrPopupTextBox_dictKeyResponseSeq.Add(Keys.CapsLock.ToString(), 4);
                    cmpstrPopupTextBox_dictKeyResponseSeq.Add(Keys.Shift.ToString(), 5);
                    cmpstrPopupTextBox_dictKeyResponseSeq.Add(Keys.Space.ToString(), 6);
                }
                // Names not in the table, such as ordinary text, are appended as literal input.
                if (cmpstrPopupTextBox_dictKeyResponseSeq.TryGetValue(strKeyValue, out iRetKeyResponseIndex))
                {
                    switch (iRetKeyResponseIndex)
                    {
                        case 0: // Escape
                            // The text is emptied before KeyPressed reports Cancel, so a cancelled
                            // dialog leaves no text behind.
                            currentText = "";
                            KeyPressed(DialogResult.Cancel);
                            break;

                        case 1: // Back
                            // Backspace on empty text does nothing; for "abc" it leaves "ab".
                            if (currentText.Length > 0)
                                currentText = currentText.Substring(0, currentText.Length - 1);
                            break;

                        case 2: // Enter
                            KeyPressed(DialogResult.OK);
                            break;

                        case 3: // Clear
                            currentText = "";
                            break;

                        case 4: // CapsLock
                            // While this mode is on, the masked labels are shown and the action
                            // button is hidden and disabled. Turning it off restores the labels
                            // that match the current Shift state.
                            isToggleActive = (isToggleActive ? false : true);

                            if (isToggleActive)
                            {
                                ApplyKeyLabels(maskedText);
                                actionButton.Enabled = false;
                                actionButton.Visible = false;
                            }
                            else
                            {
                                ApplyKeyLabels(isAlternateActive ? activeText : idleText);
                                actionButton.Enabled = true;
                                actionButton.Visible = true;
                            }

                            UpdateShiftLabel();
                            break;

                        case 5: // Shift
                            // Shift swaps between the active and idle label sets and shows its
                            // state through the action button's back colour.
                            isAlternateActive = (isAlternateActive ? false : true);

                            if (isAlternateActive)
                            {
                                ApplyKeyLabels(activeText);
                                actionButton.BackColor = Color.DimGray;
                            }
                            else
                            {
                                ApplyKeyLabels(idleText);
                                actionButton.BackColor = defaultColor;
                            }
                            break;

                        case 6: // Space
                            AppendWithinLimit(" ");
                            break;

                        default:
                            break;
                    }
                }
                else
                {
                    AppendWithinLimit(input);
                }
            }
            else
            {
                // A null input reaches this branch, and it appends nothing because string
                // concatenation treats null as empty.
                AppendWithinLimit(input);
            }

            // The display is refreshed after every input, including OK and Cancel.
            displayBox.Text = currentText;
        }

        private void AppendWithinLimit(string text)
        {
            // A limit of 0 means unlimited. With a positive limit, text is appended only while the
            // length is below it: with a limit of 5, length 4 accepts more and length 5 does not.
            // A negative limit blocks every append.
            if (maxCharacters == 0 || currentText.Length < maxCharacters && maxCharacters > 0)
            {
                currentText = currentText + text;
            }
        }

        private void HandleMouseDown(object sender, MouseEventArgs e)
        {
            // A mouse-down collapses any selection to the start, so no part of the text appears
            // selected.
            displayBox.SelectionStart = 0;
            displayBox.SelectionLength = 0;

            if (displayBox.Focused)
            {
                bool rtn = HideCaret(displayBox.Handle);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only when disposing is true, that is, on an
            // explicit Dispose and not from a finalizer; the base control is disposed in both
            // cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
