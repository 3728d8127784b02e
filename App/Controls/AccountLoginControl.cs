/*
 * A WinForms user control that takes an account name from a combo box and a password from a text
 * box, and tells its host when a login is requested. The host calls Initialize with an account
 * provider and its own OK and Cancel buttons; this fills the list from the provider and shows the
 * placeholder. Editing the password copies it into a field and restores the normal colours, while
 * ShowFailed lets the host mark a failed attempt. A matching key press, or a click with an
 * InputTestedEvent subscriber, raises LoginPressedEvent so the host can read SelectedAccount and
 * Password.
 */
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
    /// <summary>
    /// These are captured in the constructor so ShowNormalColors can put back whatever colours the
    /// designer gave the password box.
    /// </summary>
    private System.Drawing.Color normalBackColor;
    private System.Drawing.Color normalForeColor;
    private IAccountProvider accountProvider = null;
    private System.Windows.Forms.Button okButton;
    private System.Windows.Forms.Button cancelButton;
    /// <summary>
    /// Password returns this field, so it is null until the box text changes or ResetForm,
    /// ClearPassword or a click handler sets it.
    /// </summary>
    private string password;
    public delegate void LoginRequestedHandler(object sender);
    private AccountLoginControl.LoginRequestedHandler loginPressed;
    /// <summary>
    /// The synchronized accessors lock on the instance while combining or removing handlers.
    /// </summary>
    public event AccountLoginControl.LoginRequestedHandler LoginPressedEvent
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        add { this.loginPressed = (AccountLoginControl.LoginRequestedHandler)System.Delegate.Combine(this.loginPressed, value); }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        remove { this.loginPressed = (AccountLoginControl.LoginRequestedHandler)System.Delegate.Remove(this.loginPressed, value); }
    }
    public AccountLoginControl()
    {
        this.InitializeComponent();
        // This must follow InitializeComponent, because the text box only exists after that call.
        this.normalBackColor = this.passwordTextBox.BackColor;
        this.normalForeColor = this.passwordTextBox.ForeColor;
        this.RefreshButtons();
    }
    protected override void Dispose(bool disposing)
    {
        if (disposing && (this.components != null))
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }
    private void InitializeComponent()
    {
        this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
        this.passwordTextBox = new System.Windows.Forms.TextBox();
        this.passwordLabel = new System.Windows.Forms.Label();
        this.accountComboBox = new System.Windows.Forms.ComboBox();
        this.accountLabel = new System.Windows.Forms.Label();
        this.tableLayoutPanel.SuspendLayout();
        this.SuspendLayout();
        this.tableLayoutPanel.Anchor = (System.Windows.Forms.AnchorStyles)BlobReader.ReadInt32(928);
        this.tableLayoutPanel.BackColor = System.Drawing.Color.Gainsboro;
        this.tableLayoutPanel.ColumnCount = BlobReader.ReadInt32(932);
        this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle((System.Windows.Forms.SizeType)BlobReader.ReadInt32(936), BlobReader.ReadSingle(940)));
        this.tableLayoutPanel.Controls.Add(this.passwordTextBox, BlobReader.ReadInt32(944), BlobReader.ReadInt32(948));
        this.tableLayoutPanel.Controls.Add(this.passwordLabel, BlobReader.ReadInt32(952), BlobReader.ReadInt32(956));
        this.tableLayoutPanel.Controls.Add(this.accountComboBox, BlobReader.ReadInt32(960), BlobReader.ReadInt32(964));
        this.tableLayoutPanel.Controls.Add(this.accountLabel, BlobReader.ReadInt32(968), BlobReader.ReadInt32(972));
        this.tableLayoutPanel.Location = new System.Drawing.Point(BlobReader.ReadInt32(976), BlobReader.ReadInt32(980));
        this.tableLayoutPanel.Margin = new System.Windows.Forms.Padding(BlobReader.ReadInt32(984));
        this.tableLayoutPanel.Name = StringResources.ReadString(205);
        this.tableLayoutPanel.RowCount = BlobReader.ReadInt32(988);
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle((System.Windows.Forms.SizeType)BlobReader.ReadInt32(992), BlobReader.ReadSingle(996)));
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle((System.Windows.Forms.SizeType)BlobReader.ReadInt32(1000), BlobReader.ReadSingle(1004)));
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle((System.Windows.Forms.SizeType)BlobReader.ReadInt32(1008), BlobReader.ReadSingle(1012)));
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle((System.Windows.Forms.SizeType)BlobReader.ReadInt32(1016), BlobReader.ReadSingle(1020)));
        this.tableLayoutPanel.Size = new System.Drawing.Size(BlobReader.ReadInt32(1024), BlobReader.ReadInt32(1028));
        this.tableLayoutPanel.TabIndex = BlobReader.ReadInt32(1032);
        this.passwordTextBox.Anchor = (System.Windows.Forms.AnchorStyles)BlobReader.ReadInt32(1036);
        this.passwordTextBox.BackColor = System.Drawing.SystemColors.Window;
        this.passwordTextBox.BorderStyle = (System.Windows.Forms.BorderStyle)BlobReader.ReadInt32(1040);
        this.passwordTextBox.Location = new System.Drawing.Point(BlobReader.ReadInt32(1044), BlobReader.ReadInt32(1048));
        this.passwordTextBox.MaxLength = BlobReader.ReadInt32(1052);
        this.passwordTextBox.Name = StringResources.ReadString(248);
        this.passwordTextBox.PasswordChar = (char)BlobReader.ReadInt32(1056);
        this.passwordTextBox.Size = new System.Drawing.Size(BlobReader.ReadInt32(1060), BlobReader.ReadInt32(1064));
        this.passwordTextBox.TabIndex = BlobReader.ReadInt32(1068);
        this.passwordTextBox.UseSystemPasswordChar = BlobReader.ReadInt32(1072) != 0;
        this.passwordTextBox.TextChanged += new System.EventHandler(this.OnPasswordChanged);
        this.passwordTextBox.Click += new System.EventHandler(this.OnPasswordActivated);
        this.passwordTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnPasswordKeyPress);
        this.passwordLabel.Anchor = (System.Windows.Forms.AnchorStyles)BlobReader.ReadInt32(1076);
        this.passwordLabel.Location = new System.Drawing.Point(BlobReader.ReadInt32(1080), BlobReader.ReadInt32(1084));
        this.passwordLabel.Margin = new System.Windows.Forms.Padding(BlobReader.ReadInt32(1088), BlobReader.ReadInt32(1092), BlobReader.ReadInt32(1096), BlobReader.ReadInt32(1100));
        this.passwordLabel.Name = StringResources.ReadString(267);
        this.passwordLabel.Size = new System.Drawing.Size(BlobReader.ReadInt32(1104), BlobReader.ReadInt32(1108));
        this.passwordLabel.TabIndex = BlobReader.ReadInt32(1112);
        this.passwordLabel.Text = StringResources.ReadString(280);
        this.passwordLabel.TextAlign = (System.Drawing.ContentAlignment)BlobReader.ReadInt32(1116);
        this.accountComboBox.Anchor = (System.Windows.Forms.AnchorStyles)BlobReader.ReadInt32(1120);
        this.accountComboBox.BackColor = System.Drawing.SystemColors.Window;
        this.accountComboBox.DropDownStyle = (System.Windows.Forms.ComboBoxStyle)BlobReader.ReadInt32(1124);
        this.accountComboBox.FlatStyle = (System.Windows.Forms.FlatStyle)BlobReader.ReadInt32(1128);
        this.accountComboBox.FormattingEnabled = BlobReader.ReadInt32(1132) != 0;
        this.accountComboBox.Location = new System.Drawing.Point(BlobReader.ReadInt32(1136), BlobReader.ReadInt32(1140));
        this.accountComboBox.Name = StringResources.ReadString(319);
        this.accountComboBox.Size = new System.Drawing.Size(BlobReader.ReadInt32(1144), BlobReader.ReadInt32(1148));
        this.accountComboBox.TabIndex = BlobReader.ReadInt32(1152);
        this.accountComboBox.SelectedIndexChanged += new System.EventHandler(this.OnAccountChanged);
        this.accountComboBox.Click += new System.EventHandler(this.OnAccountListOpening);
        this.accountLabel.Anchor = (System.Windows.Forms.AnchorStyles)BlobReader.ReadInt32(1156);
        this.accountLabel.Location = new System.Drawing.Point(BlobReader.ReadInt32(1160), BlobReader.ReadInt32(1164));
        this.accountLabel.Margin = new System.Windows.Forms.Padding(BlobReader.ReadInt32(1168), BlobReader.ReadInt32(1172), BlobReader.ReadInt32(1176), BlobReader.ReadInt32(1180));
        this.accountLabel.Name = StringResources.ReadString(344);
        this.accountLabel.Size = new System.Drawing.Size(BlobReader.ReadInt32(1184), BlobReader.ReadInt32(1188));
        this.accountLabel.TabIndex = BlobReader.ReadInt32(1192);
        this.accountLabel.Text = StringResources.ReadString(357);
        this.accountLabel.TextAlign = (System.Drawing.ContentAlignment)BlobReader.ReadInt32(1196);
        this.AutoScaleMode = (System.Windows.Forms.AutoScaleMode)BlobReader.ReadInt32(1200);
        this.BackColor = System.Drawing.Color.Gainsboro;
        this.Controls.Add(this.tableLayoutPanel);
        this.Font = new System.Drawing.Font(StringResources.ReadString(78), BlobReader.ReadSingle(1204), (System.Drawing.FontStyle)BlobReader.ReadInt32(1208), (System.Drawing.GraphicsUnit)BlobReader.ReadInt32(1212), (byte)BlobReader.ReadInt32(1216));
        this.Margin = new System.Windows.Forms.Padding(BlobReader.ReadInt32(1220));
        this.Name = StringResources.ReadString(396);
        this.Size = new System.Drawing.Size(BlobReader.ReadInt32(1224), BlobReader.ReadInt32(1228));
        this.tableLayoutPanel.ResumeLayout(BlobReader.ReadInt32(1232) != 0);
        this.tableLayoutPanel.PerformLayout();
        this.ResumeLayout(BlobReader.ReadInt32(1236) != 0);
    }
    public delegate string PasswordProvider(object sender);
    [System.ComponentModel.Description("Get the account name chosen.")]
    public string SelectedAccount
    {
        // It returns the box text, so before a pick it yields the placeholder rather than an empty
        // string.
        get { return this.accountComboBox.Text; }
    }
    [System.ComponentModel.Description("Get the password entered.")]
    public string Password
    {
        get { return this.password; }
    }
    [System.ComponentModel.Description("Set the visual fail state, or clear it")]
    public bool ShowFailed
    {
        // Write-only: true applies the failed colours and false restores the captured normal ones,
        // and either way the buttons are refreshed.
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
    /// Changing the placeholder later only affects later ResetForm or Initialize calls, not the
    /// text already shown.
    /// </summary>
    private string accountPlaceholder = StringResources.ReadString(423);
    [System.ComponentModel.Description("Get or set the text to show when an account has not yet been picked.")]
    public string AccountPlaceholder
    {
        get { return this.accountPlaceholder; }
        set { this.accountPlaceholder = value; }
    }
    private System.Drawing.Color failedBackColor = System.Drawing.Color.DimGray;
    [System.ComponentModel.Description("Get or set the background colour for the password box to show login failed.")]
    public System.Drawing.Color FailedBackColor
    {
        get { return this.failedBackColor; }
        set { this.failedBackColor = value; }
    }
    private System.Drawing.Color failedForeColor = System.Drawing.Color.White;
    [System.ComponentModel.Description("Get or set the foreground colour for the password box to show login failed.")]
    public System.Drawing.Color FailedForeColor
    {
        get { return this.failedForeColor; }
        set { this.failedForeColor = value; }
    }
    public void ResetForm()
    {
        this.accountComboBox.SelectedIndex = BlobReader.ReadInt32(1240);
        // The text is set after the index, so the placeholder is shown whatever entry the index
        // selected.
        this.accountComboBox.Text = this.accountPlaceholder;
        this.passwordTextBox.Text = "";
        // Set explicitly because TextChanged does not fire when the box was already empty.
        this.password = "";
        this.ShowNormalColors();
        this.RefreshButtons();
    }
    /// <summary>
    /// Unlike ResetForm, this keeps the account selection.
    /// </summary>
    public void ClearPassword()
    {
        this.passwordTextBox.Text = "";
        this.password = "";
        this.ShowNormalColors();
    }
    /// <summary>
    /// This must run before the control is used: LoadAccounts dereferences the provider at once, so
    /// a null provider throws here. The two buttons are only stored.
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
        string[] accounts = this.accountProvider.GetAccounts();
        // Clearing first means a repeated Initialize replaces the list instead of appending to it.
        this.accountComboBox.Items.Clear();
        for (int index = BlobReader.ReadInt32(1280); (index < accounts.Length); index += BlobReader.ReadInt32(1284))
        {
            this.accountComboBox.Items.Add(accounts[index]);
        }
        this.accountComboBox.Text = this.accountPlaceholder;
    }
    private void OnAccountListOpening(object sender, System.EventArgs e)
    {
        // Opening the list on a click lets the user drop it by clicking anywhere on the box.
        this.accountComboBox.DroppedDown = BlobReader.ReadInt32(1288) != 0;
    }
    private void OnAccountChanged(object sender, System.EventArgs e)
    {
        this.ShowNormalColors();
        this.RefreshButtons();
    }
    private void OnPasswordChanged(object sender, System.EventArgs e)
    {
        // After the text is copied, the normal colours come back, so typing after a failed attempt
        // clears the failed look.
        this.password = this.passwordTextBox.Text;
        this.ShowNormalColors();
        this.RefreshButtons();
        // This raises the control's own TextChanged, so hosts subscribed to the control see
        // password edits.
        base.OnTextChanged(e);
    }
    private void OnPasswordKeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
    {
        // KeyChar is cast to a key code so it can be compared with the stored value.
        System.Windows.Forms.Keys key = (System.Windows.Forms.Keys)e.KeyChar;
        if ((int)key == BlobReader.ReadInt32(1292))
        {
            // Handled is set only when a subscriber ran; otherwise the key reaches the text box as
            // usual.
            if (this.loginPressed != null)
            {
                this.loginPressed(this);
                e.Handled = BlobReader.ReadInt32(1296) != 0;
            }
        }
        // The control's own KeyPress event is raised for hosts in every case.
        base.OnKeyPress(e);
    }
    private void ShowFailedColors()
    {
        this.passwordTextBox.BackColor = this.failedBackColor;
        this.passwordTextBox.ForeColor = this.failedForeColor;
    }
    private void ShowNormalColors()
    {
        this.passwordTextBox.BackColor = this.normalBackColor;
        this.passwordTextBox.ForeColor = this.normalForeColor;
    }
    private AccountLoginControl.PasswordProvider inputTested;
    public event AccountLoginControl.PasswordProvider InputTestedEvent
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        add { this.inputTested = (AccountLoginControl.PasswordProvider)System.Delegate.Combine(this.inputTested, value); }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        remove { this.inputTested = (AccountLoginControl.PasswordProvider)System.Delegate.Remove(this.inputTested, value); }
    }
    private void OnPasswordActivated(object sender, System.EventArgs e)
    {
        bool handled = (byte)BlobReader.ReadInt32(1300) != 0;
        if (this.inputTested != null)
        {
            // The subscriber's return value becomes the password; writing it to the box also fires
            // OnPasswordChanged, which stores the same value and restores the normal colours.
            this.password = this.inputTested(this);
            this.passwordTextBox.Text = this.password;
            if (this.loginPressed != null)
            {
                this.loginPressed(this);
                handled = (byte)BlobReader.ReadInt32(1304) != 0;
            }
        }
        // The control's Click event is raised only when no login subscriber handled the click.
        if ((!handled))
        {
            base.OnClick(e);
        }
    }
}
}
