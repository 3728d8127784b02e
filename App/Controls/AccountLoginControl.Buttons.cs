namespace App.Controls
{
public sealed partial class AccountLoginControl
{
    /// <summary>
    /// OK is offered once an account of the list is chosen and a password typed; Cancel once
    /// either is given. The buttons come with Initialize, so before it there is nothing to update.
    /// </summary>
    private void RefreshButtons()
    {
        if (this.okButton == null || this.cancelButton == null)
        {
            return;
        }
        bool accountPicked = this.accountComboBox.Items.Contains(this.SelectedAccount);
        bool passwordTyped = !string.IsNullOrEmpty(this.password);
        this.okButton.Enabled = accountPicked && passwordTyped;
        this.cancelButton.Enabled = accountPicked || passwordTyped;
    }
}
}
