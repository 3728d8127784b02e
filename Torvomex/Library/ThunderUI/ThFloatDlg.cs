namespace Torvomex.Library.ThunderUI
{
    /// <summary>
    /// The tiles' keypad dialog: App.Controls.SettingsDialog under the name ThunderUI uses.
    /// </summary>
    public class ThFloatDlg : App.Controls.SettingsDialog
    {
    }
}
