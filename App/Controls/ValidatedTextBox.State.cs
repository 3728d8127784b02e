namespace App.Controls
{
    public sealed partial class ValidatedTextBox
    {
        /// <summary>
        /// The validator's state or a colour changed: refresh the background.
        /// </summary>
        private void OnStateChanged()
        {
            UpdCtrlClr();
        }
    }
}
