namespace App.Controls
{
public sealed partial class AccountLoginControl : System.Windows.Forms.UserControl
{
    private System.ComponentModel.IContainer components = null;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
    private System.Windows.Forms.Label passwordLabel;
    private System.Windows.Forms.Label accountLabel;
    private System.Windows.Forms.ComboBox accountComboBox;
    private System.Windows.Forms.TextBox passwordTextBox;
    private System.Drawing.Color normalBackColor;
    private System.Drawing.Color normalForeColor;
    private IAccountProvider accountProvider = null;
    private System.Windows.Forms.Button okButton;
    private System.Windows.Forms.Button cancelButton;
    private string password;
    public delegate void LoginRequestedHandler(object sender);
    private AccountLoginControl.LoginRequestedHandler loginPressed;
    public event AccountLoginControl.LoginRequestedHandler LoginPressedEvent
    {
        // Synchronized accessors lock on the instance while the delegate is combined. Combining
        // with a null list yields the added handler alone.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        add { this.loginPressed = (AccountLoginControl.LoginRequestedHandler)System.Delegate.Combine(this.loginPressed, value); }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        remove { this.loginPressed = (AccountLoginControl.LoginRequestedHandler)System.Delegate.Remove(this.loginPressed, value); }
    }
    public AccountLoginControl()
    {
        this.InitializeComponent();
        // The normal colours are captured right after the designer setup and before any failed
        // colours are applied. ShowNormalColors restores exactly these values.
        this.normalBackColor = InstanceHolder095.Invoke(this.passwordTextBox);
        this.normalForeColor = InstanceHolder078.Invoke(this.passwordTextBox);
        this.RefreshButtons();
    }
    protected override void Dispose(bool disposing)
    {
        if (disposing && (this.components != null))
        {
            InstanceHolder114.Invoke(this.components);
        }
        base.Dispose(disposing);
    }
    private void InitializeComponent()
    {
        this.tableLayoutPanel = StateHolder13.InvokeDirect();
        this.passwordTextBox = SingletonHolder079.InvokeDirect();
        this.passwordLabel = SingletonHolder041.InvokeDirect();
        this.accountComboBox = StateHolder02.InvokeDirect();
        this.accountLabel = SingletonHolder041.InvokeDirect();
        SingletonHolder032.Invoke(this.tableLayoutPanel);
        SingletonHolder032.InvokeDirect(this);
        Holder1222.Invoke(this.tableLayoutPanel, (System.Windows.Forms.AnchorStyles)BlobReader.ReadInt32(928));
        SingletonHolder088.Invoke(this.tableLayoutPanel, SingletonHolder081.InvokeDirect());
        SingletonHolder080.Invoke(this.tableLayoutPanel, BlobReader.ReadInt32(932));
        SingletonHolder107.Invoke(InstanceHolder132.Invoke(this.tableLayoutPanel), Jetty.InvokeDirect((System.Windows.Forms.SizeType)BlobReader.ReadInt32(936), BlobReader.ReadSingle(940)));
        StateHolder119.Invoke(Holder0132.Invoke(this.tableLayoutPanel), this.passwordTextBox, BlobReader.ReadInt32(944), BlobReader.ReadInt32(948));
        StateHolder119.Invoke(Holder0132.Invoke(this.tableLayoutPanel), this.passwordLabel, BlobReader.ReadInt32(952), BlobReader.ReadInt32(956));
        StateHolder119.Invoke(Holder0132.Invoke(this.tableLayoutPanel), this.accountComboBox, BlobReader.ReadInt32(960), BlobReader.ReadInt32(964));
        StateHolder119.Invoke(Holder0132.Invoke(this.tableLayoutPanel), this.accountLabel, BlobReader.ReadInt32(968), BlobReader.ReadInt32(972));
        InstanceHolder042.Invoke(this.tableLayoutPanel, new System.Drawing.Point(BlobReader.ReadInt32(976), BlobReader.ReadInt32(980)));
        Holder0612.Invoke(this.tableLayoutPanel, new System.Windows.Forms.Padding(BlobReader.ReadInt32(984)));
        Harbor.Invoke(this.tableLayoutPanel, StringResources.ReadString(205));
        SharedInstanceHolder063.Invoke(this.tableLayoutPanel, BlobReader.ReadInt32(988));
        SharedInstanceHolder052.Invoke(Holder1422.Invoke(this.tableLayoutPanel), InstanceHolder0502.InvokeDirect((System.Windows.Forms.SizeType)BlobReader.ReadInt32(992), BlobReader.ReadSingle(996)));
        SharedInstanceHolder052.Invoke(Holder1422.Invoke(this.tableLayoutPanel), InstanceHolder0502.InvokeDirect((System.Windows.Forms.SizeType)BlobReader.ReadInt32(1000), BlobReader.ReadSingle(1004)));
        SharedInstanceHolder052.Invoke(Holder1422.Invoke(this.tableLayoutPanel), InstanceHolder0502.InvokeDirect((System.Windows.Forms.SizeType)BlobReader.ReadInt32(1008), BlobReader.ReadSingle(1012)));
        SharedInstanceHolder052.Invoke(Holder1422.Invoke(this.tableLayoutPanel), InstanceHolder0502.InvokeDirect((System.Windows.Forms.SizeType)BlobReader.ReadInt32(1016), BlobReader.ReadSingle(1020)));
        SharedInstanceHolder053.Invoke(this.tableLayoutPanel, new System.Drawing.Size(BlobReader.ReadInt32(1024), BlobReader.ReadInt32(1028)));
        Holder064.Invoke(this.tableLayoutPanel, BlobReader.ReadInt32(1032));
        Holder1222.Invoke(this.passwordTextBox, (System.Windows.Forms.AnchorStyles)BlobReader.ReadInt32(1036));
        SingletonHolder088.Invoke(this.passwordTextBox, Opal.InvokeDirect());
        Holder0562.Invoke(this.passwordTextBox, (System.Windows.Forms.BorderStyle)BlobReader.ReadInt32(1040));
        InstanceHolder042.Invoke(this.passwordTextBox, new System.Drawing.Point(BlobReader.ReadInt32(1044), BlobReader.ReadInt32(1048)));
        Holder133.Invoke(this.passwordTextBox, BlobReader.ReadInt32(1052));
        Harbor.Invoke(this.passwordTextBox, StringResources.ReadString(248));
        InstanceHolder041.Invoke(this.passwordTextBox, (char)BlobReader.ReadInt32(1056));
        SharedInstanceHolder053.Invoke(this.passwordTextBox, new System.Drawing.Size(BlobReader.ReadInt32(1060), BlobReader.ReadInt32(1064)));
        Holder064.Invoke(this.passwordTextBox, BlobReader.ReadInt32(1068));
        SingletonHolder104.Invoke(this.passwordTextBox, BlobReader.ReadInt32(1072) != 0);
        InstanceHolder102.Invoke(this.passwordTextBox, new System.EventHandler(this.OnPasswordChanged));
        SingletonHolder112.Invoke(this.passwordTextBox, new System.EventHandler(this.OnPasswordActivated));
        Holder031.Invoke(this.passwordTextBox, new System.Windows.Forms.KeyPressEventHandler(this.OnPasswordKeyPress));
        Holder1222.Invoke(this.passwordLabel, (System.Windows.Forms.AnchorStyles)BlobReader.ReadInt32(1076));
        InstanceHolder042.Invoke(this.passwordLabel, new System.Drawing.Point(BlobReader.ReadInt32(1080), BlobReader.ReadInt32(1084)));
        Holder0612.Invoke(this.passwordLabel, new System.Windows.Forms.Padding(BlobReader.ReadInt32(1088), BlobReader.ReadInt32(1092), BlobReader.ReadInt32(1096), BlobReader.ReadInt32(1100)));
        Harbor.Invoke(this.passwordLabel, StringResources.ReadString(267));
        SharedInstanceHolder053.Invoke(this.passwordLabel, new System.Drawing.Size(BlobReader.ReadInt32(1104), BlobReader.ReadInt32(1108)));
        Holder064.Invoke(this.passwordLabel, BlobReader.ReadInt32(1112));
        InstanceHolder009.Invoke(this.passwordLabel, StringResources.ReadString(280));
        InstanceHolder006.Invoke(this.passwordLabel, (System.Drawing.ContentAlignment)BlobReader.ReadInt32(1116));
        Holder1222.Invoke(this.accountComboBox, (System.Windows.Forms.AnchorStyles)BlobReader.ReadInt32(1120));
        SingletonHolder088.Invoke(this.accountComboBox, Opal.InvokeDirect());
        SharedInstanceHolder107.Invoke(this.accountComboBox, (System.Windows.Forms.ComboBoxStyle)BlobReader.ReadInt32(1124));
        InstanceHolder118.Invoke(this.accountComboBox, (System.Windows.Forms.FlatStyle)BlobReader.ReadInt32(1128));
        Nutmeg.Invoke(this.accountComboBox, BlobReader.ReadInt32(1132) != 0);
        InstanceHolder042.Invoke(this.accountComboBox, new System.Drawing.Point(BlobReader.ReadInt32(1136), BlobReader.ReadInt32(1140)));
        Harbor.Invoke(this.accountComboBox, StringResources.ReadString(319));
        SharedInstanceHolder053.Invoke(this.accountComboBox, new System.Drawing.Size(BlobReader.ReadInt32(1144), BlobReader.ReadInt32(1148)));
        Holder064.Invoke(this.accountComboBox, BlobReader.ReadInt32(1152));
        InstanceHolder028.Invoke(this.accountComboBox, new System.EventHandler(this.OnAccountChanged));
        Holder090.Invoke(this.accountComboBox, new System.EventHandler(this.OnAccountListOpening));
        Holder1222.Invoke(this.accountLabel, (System.Windows.Forms.AnchorStyles)BlobReader.ReadInt32(1156));
        InstanceHolder042.Invoke(this.accountLabel, new System.Drawing.Point(BlobReader.ReadInt32(1160), BlobReader.ReadInt32(1164)));
        Holder0612.Invoke(this.accountLabel, new System.Windows.Forms.Padding(BlobReader.ReadInt32(1168), BlobReader.ReadInt32(1172), BlobReader.ReadInt32(1176), BlobReader.ReadInt32(1180)));
        Harbor.Invoke(this.accountLabel, StringResources.ReadString(344));
        SharedInstanceHolder053.Invoke(this.accountLabel, new System.Drawing.Size(BlobReader.ReadInt32(1184), BlobReader.ReadInt32(1188)));
        Holder064.Invoke(this.accountLabel, BlobReader.ReadInt32(1192));
        InstanceHolder009.Invoke(this.accountLabel, StringResources.ReadString(357));
        InstanceHolder006.Invoke(this.accountLabel, (System.Drawing.ContentAlignment)BlobReader.ReadInt32(1196));
        InstanceHolder053.InvokeDirect(this, (System.Windows.Forms.AutoScaleMode)BlobReader.ReadInt32(1200));
        SingletonHolder088.Invoke(this, SingletonHolder081.InvokeDirect());
        Cactus.Invoke(SharedInstanceHolder054.InvokeDirect(this), this.tableLayoutPanel);
        StateHolder105.Invoke(this, StateHolder65.InvokeDirect(StringResources.ReadString(78), BlobReader.ReadSingle(1204), (System.Drawing.FontStyle)BlobReader.ReadInt32(1208), (System.Drawing.GraphicsUnit)BlobReader.ReadInt32(1212), (byte)BlobReader.ReadInt32(1216)));
        Holder0612.InvokeDirect(this, new System.Windows.Forms.Padding(BlobReader.ReadInt32(1220)));
        Harbor.InvokeDirect(this, StringResources.ReadString(396));
        SharedInstanceHolder053.InvokeDirect(this, new System.Drawing.Size(BlobReader.ReadInt32(1224), BlobReader.ReadInt32(1228)));
        SharedInstanceHolder040.Invoke(this.tableLayoutPanel, BlobReader.ReadInt32(1232) != 0);
        Holder0232.Invoke(this.tableLayoutPanel);
        SharedInstanceHolder040.InvokeDirect(this, BlobReader.ReadInt32(1236) != 0);
    }
    /// <summary>
    /// The callback returns the password to use. This delegate is the type of InputTestedEvent.
    /// </summary>
    public delegate string PasswordProvider(object sender);
    [System.ComponentModel.Description("Get the account name chosen.")]
    public string SelectedAccount
    {
        get { return Cascade.Invoke(this.accountComboBox); }
    }
    [System.ComponentModel.Description("Get the password entered.")]
    public string Password
    {
        get { return this.password; }
    }
    [System.ComponentModel.Description("Set the visual fail state, or clear it")]
    public bool ShowFailed
    {
        // This property is write-only. True applies the failed colours and false restores the
        // captured normal ones, and the buttons are updated either way.
        set
        {
            if (value)
            {
                this.ShowFailedColors();
            }
            else
            {
                this.ShowNormalColors();
            }
            this.RefreshButtons();
        }
    }
    /// <summary>
    /// The default placeholder is read once, when the control is created. Changing the property
    /// affects only later calls to ResetForm and LoadAccounts.
    /// </summary>
    private string accountPlaceholder = StringResources.ReadString(423);
    [System.ComponentModel.Description("Get or set the text to show when an account has not yet been picked.")]
    public string AccountPlaceholder
    {
        get { return this.accountPlaceholder; }
        set { this.accountPlaceholder = value; }
    }
    private System.Drawing.Color failedBackColor = SingletonHolder090.InvokeDirect();
    [System.ComponentModel.Description("Get or set the background colour for the password box to show login failed.")]
    public System.Drawing.Color FailedBackColor
    {
        get { return this.failedBackColor; }
        set { this.failedBackColor = value; }
    }
    private System.Drawing.Color failedForeColor = InstanceHolder131.InvokeDirect();
    [System.ComponentModel.Description("Get or set the foreground colour for the password box to show login failed.")]
    public System.Drawing.Color FailedForeColor
    {
        get { return this.failedForeColor; }
        set { this.failedForeColor = value; }
    }
    public void ResetForm()
    {
        InstanceHolder130.Invoke(this.accountComboBox, BlobReader.ReadInt32(1240));
        InstanceHolder009.Invoke(this.accountComboBox, this.accountPlaceholder);
        InstanceHolder009.Invoke(this.passwordTextBox, "");
        // The field is cleared together with the box, so Password never returns a stale value
        // after a reset.
        this.password = "";
        this.ShowNormalColors();
        this.RefreshButtons();
    }
    /// <summary>
    /// Unlike ResetForm, this keeps the chosen account and does not update the buttons.
    /// </summary>
    public void ClearPassword()
    {
        InstanceHolder009.Invoke(this.passwordTextBox, "");
        this.password = "";
        this.ShowNormalColors();
    }
    /// <summary>
    /// This must be called before the account list is used. LoadAccounts reads the provider at
    /// once, so a null provider throws NullReferenceException here.
    /// </summary>
    public void Initialize(IAccountProvider userPasswordList, System.Windows.Forms.Button okButton, System.Windows.Forms.Button cancelButton)
    {
        this.accountProvider = userPasswordList;
        this.okButton = okButton;
        this.cancelButton = cancelButton;
        this.ShowNormalColors();
        this.LoadAccounts();
    }
    private void LoadAccounts()
    {
        // The provider must return a non-null array. Null makes accounts.Length throw, while an
        // empty array leaves only the placeholder text.
        string[] accounts = this.accountProvider.GetAccounts();
        InstanceHolder073.Invoke(SharedInstanceHolder050.Invoke(this.accountComboBox));
        for (int index = BlobReader.ReadInt32(1280); (index < accounts.Length); index += BlobReader.ReadInt32(1284))
        {
            Aspen.Invoke(SharedInstanceHolder050.Invoke(this.accountComboBox), accounts[index]);
        }
        // The placeholder is set after the items are added, so the box shows it instead of any
        // account.
        InstanceHolder009.Invoke(this.accountComboBox, this.accountPlaceholder);
    }
    private void OnAccountListOpening(object sender, System.EventArgs e)
    {
        SharedInstanceHolder047.Invoke(this.accountComboBox, BlobReader.ReadInt32(1288) != 0);
    }
    /// <summary>
    /// Choosing another account clears a shown failure, since that failure applied to the previous
    /// choice.
    /// </summary>
    private void OnAccountChanged(object sender, System.EventArgs e)
    {
        this.ShowNormalColors();
        this.RefreshButtons();
    }
    /// <summary>
    /// The password field tracks every edit of the text box. Typing also clears a shown failure and
    /// updates the buttons.
    /// </summary>
    private void OnPasswordChanged(object sender, System.EventArgs e)
    {
        this.password = Cascade.Invoke(this.passwordTextBox);
        this.ShowNormalColors();
        this.RefreshButtons();
        base.OnTextChanged(e);
    }
    private void OnPasswordKeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
    {
        System.Windows.Forms.Keys key = (System.Windows.Forms.Keys)InstanceHolder1032.Invoke(e);
        if ((int)key == BlobReader.ReadInt32(1292))
        {
            // A login is requested, and the key press changed, only when LoginPressedEvent has a
            // subscriber. With no subscriber the key press goes on unchanged.
            if (this.loginPressed != null)
            {
                SharedInstanceHolder077.Invoke(this.loginPressed, this);
                SingletonHolder098.Invoke(e, BlobReader.ReadInt32(1296) != 0);
            }
        }
        base.OnKeyPress(e);
    }
    private void ShowFailedColors()
    {
        SingletonHolder088.Invoke(this.passwordTextBox, this.failedBackColor);
        SharedInstanceHolder088.Invoke(this.passwordTextBox, this.failedForeColor);
    }
    private void ShowNormalColors()
    {
        SingletonHolder088.Invoke(this.passwordTextBox, this.normalBackColor);
        SharedInstanceHolder088.Invoke(this.passwordTextBox, this.normalForeColor);
    }
    private AccountLoginControl.PasswordProvider inputTested;
    public event AccountLoginControl.PasswordProvider InputTestedEvent
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        add { this.inputTested = (AccountLoginControl.PasswordProvider)System.Delegate.Combine(this.inputTested, value); }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        remove { this.inputTested = (AccountLoginControl.PasswordProvider)System.Delegate.Remove(this.inputTested, value); }
    }
    /// <summary>
    /// The password is fetched from the callback only when InputTestedEvent has a subscriber.
    /// LoginPressedEvent is raised here only if both events have subscribers. Otherwise the base
    /// handling still runs.
    /// </summary>
    private void OnPasswordActivated(object sender, System.EventArgs e)
    {
        bool handled = (byte)BlobReader.ReadInt32(1300) != 0;
        if (this.inputTested != null)
        {
            // With several subscribers to InputTestedEvent, only the return value of the last one
            // is kept as the password. It is then written back into the text box so the field and
            // the box agree.
            this.password = Sextant.Invoke(this.inputTested, this);
            InstanceHolder009.Invoke(this.passwordTextBox, this.password);
            if (this.loginPressed != null)
            {
                SharedInstanceHolder077.Invoke(this.loginPressed, this);
                handled = (byte)BlobReader.ReadInt32(1304) != 0;
            }
        }
        if ((!handled))
        {
            base.OnClick(e);
        }
    }
}
}
