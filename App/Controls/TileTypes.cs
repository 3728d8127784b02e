namespace App.Controls
{
    /// <summary>
    /// A slot's test result, as PictureGrid turns it into a result icon: None (0) shows no icon, two
    /// results have icons of their own and any other falls to one shared icon.
    /// </summary>
    public enum TestOutcome
    {
        None,
        Passed,
        Failed,
        Undetermined
    }

    /// <summary>
    /// The lamp states of ActivityIndicator, one per picture of its image set.
    /// </summary>
    public enum ActivityState
    {
        Idle,
        Active,
        Busy,
        Fault
    }

    /// <summary>
    /// The states of StatusForm, one per slot of the four-slot button image sets.
    /// </summary>
    public enum ActiveState
    {
        Blank,
        Disabled,
        Active,
        Selected
    }

    /// <summary>
    /// The host's account list, handed to AccountLoginControl.Initialize.
    /// </summary>
    public interface IAccountProvider
    {
        string[] GetAccounts();
    }
}
