namespace App.Controls
{
    public sealed partial class DialogHost : System.Windows.Forms.UserControl
    {
        #region >-----------------< Variables >-----------------------------------------

        /// <summary>
        /// Declaration of the EventHandelMethod
        /// </summary>
        /// <param name="result">the result passed on to the handler</param>
        public delegate void CloseRequestHandler(System.Windows.Forms.DialogResult result);
        #endregion

        #region >-------------< Methods >----------------------------------------

        /// <summary>
        /// Handles a key of the keypad: special keys change the text or the state,
        /// every other key is appended to the text.
        /// </summary>
        /// <param name="c">the key that has been pressed</param>
        void HandleKeyPress(string c)
        {
            if (c == KeyCodeTable.Text(897))
            {
                currentText = "";
                keyState((System.Windows.Forms.DialogResult)Constants.Value(2648));
            }
            else if (c == KeyCodeTable.Text(264))
            {
                if (currentText.Length > Constants.Value(2652))
                {
                    currentText = currentText.Substring(Constants.Value(2656), currentText.Length - Constants.Value(2660));
                }
            }
            else if (c == KeyCodeTable.Text(803))
            {
                keyState((System.Windows.Forms.DialogResult)Constants.Value(2664));
            }
            else if (c == KeyCodeTable.Text(195))
            {
                currentText = "";
            }
            else if (c == KeyCodeTable.Text(437))
            {
                isEditing = (isEditing ? 1 : 0) == Constants.Value(2668);
                if (isEditing)
                {
                    ApplyKeyLabels(lockedText);
                    actionButton.Enabled = Constants.Value(2672) != 0;
                    actionButton.Visible = Constants.Value(2676) != 0;
                }
                else
                {
                    ApplyKeyLabels(isLocked ? errorText : hintText);
                    actionButton.Enabled = Constants.Value(2680) != 0;
                    actionButton.Visible = Constants.Value(2684) != 0;
                }
                UpdateShiftLabel();
            }
            else if (c == KeyCodeTable.Text(130))
            {
                isLocked = (isLocked ? 1 : 0) == Constants.Value(2688);
                if (isLocked)
                {
                    ApplyKeyLabels(errorText);
                    actionButton.ForeColor = System.Drawing.SystemColors.ControlText;
                }
                else
                {
                    ApplyKeyLabels(hintText);
                    actionButton.ForeColor = highlightColor;
                }
            }
            else if (c == KeyCodeTable.Text(730))
            {
                InsertText(KeyCodeTable.Text(1677));
            }
            else
            {
                InsertText(c);
            }
            inputBox.Text = currentText;
        }

        /// <summary>
        /// Appends the text as long as the maximal length has not been reached
        /// </summary>
        /// <param name="c">the text to append</param>
        void InsertText(string c)
        {
            if (lastKeyCode == 0u || (currentText.Length < lastKeyCode && lastKeyCode > (uint)Constants.Value(2692)))
            {
                currentText = currentText + c;
            }
        }

        #endregion
    }
}
