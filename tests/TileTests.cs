/*
 * Checks the app's tile, login and status controls by calling their private handlers through Call
 * and reading private fields through Field, as the framework would on user input. It covers when
 * the login control enables OK and Cancel and how it raises its login event, the mouse message
 * filter, the popup overlay that appears and closes asynchronously, the splash form's progress,
 * the state indicators and their shared image tables, the picture grid's selection limit, the
 * toggle switch, the three-state button, and click forwarding on the logo and setup page.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using App.Controls;
using Xunit;

public class TileTests
{
    /// <summary>
    /// Public and non-public instance members, since the handlers and fields reached here are of
    /// both kinds.
    /// </summary>
    private const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

    // Drives a control's own (private) handler, as the framework would on the user's input.
    private static object Call(object target, string method, params object[] args) =>
        target.GetType().GetMethod(method, Any).Invoke(target, args);

    /// <summary>
    /// Only fields declared on the runtime type itself are found when private; a base class's
    /// private field needs that base type, as with ItemCard's pictureBox below.
    /// </summary>
    private static T Field<T>(object target, string name) => (T)target.GetType().GetField(name, Any).GetValue(target);

    /// <summary>
    /// Two fixed accounts, so the combo gets two items and index 1 is "service".
    /// </summary>
    private sealed class Accounts : IAccountProvider
    {
        public string[] GetAccounts() => new[] { "admin", "service" };
    }

    [Fact]
    public void AccountLoginRaisesLoginWithAccountAndPassword()
    {
        var login = new AccountLoginControl();
        var ok = new Button();
        var cancel = new Button();
        login.Initialize(new Accounts(), ok, cancel);
        var accounts = Field<ComboBox>(login, "accountComboBox");
        var password = Field<TextBox>(login, "passwordTextBox");
        Assert.Equal(2, accounts.Items.Count);
        AccountLoginControl raised = null;
        login.LoginPressedEvent += sender => raised = (AccountLoginControl)sender;

        // With an account chosen but no password, OK stays disabled; typing the password enables
        // it.
        accounts.SelectedIndex = 1;
        Assert.False(ok.Enabled);
        password.Text = "1234";
        Assert.True(ok.Enabled);
        // Enter in the password box raises LoginPressedEvent with the control as sender and marks
        // the key handled.
        var enter = new KeyPressEventArgs('\r');
        Call(login, "OnPasswordKeyPress", password, enter);

        Assert.Same(login, raised);
        Assert.True(enter.Handled);
        Assert.Equal("service", login.SelectedAccount);
        Assert.Equal("1234", login.Password);
    }

    [Fact]
    public void AccountLoginOffersOkOnlyWithAccountAndPassword()
    {
        var login = new AccountLoginControl();
        var ok = new Button();
        var cancel = new Button();
        login.Initialize(new Accounts(), ok, cancel);
        var password = Field<TextBox>(login, "passwordTextBox");
        // A password alone is not enough for OK, while Cancel is already enabled.
        password.Text = "1234";
        Assert.False(ok.Enabled);
        Assert.True(cancel.Enabled);
        Field<ComboBox>(login, "accountComboBox").SelectedIndex = 0;
        // ShowFailed paints the password box in FailedBackColor; ClearPassword then disables OK
        // and drops that colour.
        login.ShowFailed = true;
        Assert.Equal(login.FailedBackColor, password.BackColor);
        login.ClearPassword();
        Assert.False(ok.Enabled || password.BackColor == login.FailedBackColor);
        // ResetForm disables both buttons.
        login.ResetForm();
        Assert.False(ok.Enabled || cancel.Enabled);
    }

    [Fact]
    public void MouseFilterSwallowsAHandledMessage()
    {
        // The filter type is internal, so it is looked up by name and built through its non-public
        // constructor.
        var type = typeof(AccountLoginControl).Assembly.GetType("App.Controls.MouseMessageFilter");
        var filter = (IMessageFilter)Activator.CreateInstance(type, true);
        var seen = "";
        // Each handler records its event's first letter and marks the data handled only for
        // Pressed.
        Action<string, object, object> report = (name, sender, data) =>
        {
            seen += name;
            data.GetType().GetProperty("Handled", Any).SetValue(data, name == "P");
        };
        // 0x201 is WM_LBUTTONDOWN; with no handlers attached the filter lets it through (false).
        var message = Message.Create(IntPtr.Zero, 0x201, IntPtr.Zero, IntPtr.Zero);
        Assert.False(filter.PreFilterMessage(ref message));
        foreach (var name in new[] { "Pressed", "Released", "Moved" })
        {
            var evt = type.GetEvent(name, Any);
            var handler = new Action<object, object>((s, d) => report(name.Substring(0, 1), s, d));
            // The events' handler types are not visible here, so each handler is built from the
            // lambda's target and method with Delegate.CreateDelegate on the event's own type.
            evt.GetAddMethod(true).Invoke(filter, new object[] { Delegate.CreateDelegate(evt.EventHandlerType, handler.Target, handler.Method) });
        }

        // Pressed marks the message handled, so it is swallowed (true); WM_LBUTTONUP (0x202) and
        // WM_MOUSEMOVE (0x200) reach their handlers but stay unhandled, and WM_KEYDOWN (0x100)
        // reaches none, giving "PRM".
        Assert.True(filter.PreFilterMessage(ref message));
        message.Msg = 0x202;
        Assert.False(filter.PreFilterMessage(ref message));
        message.Msg = 0x200;
        Assert.False(filter.PreFilterMessage(ref message));
        message.Msg = 0x100;
        Assert.False(filter.PreFilterMessage(ref message));
        Assert.Equal("PRM", seen);
    }

    [Fact]
    public void PopupHostShowsTheOverlayAtItsPointUntilDisposed()
    {
        // The overlay appears asynchronously, so the test polls up to 100 times at 50 ms for the
        // private _form to exist and be visible.
        var host = new PopupHost(new Point(200, 150));
        Form overlay = null;
        for (var i = 0; i < 100 && (overlay == null || !overlay.Visible); i++)
        {
            Thread.Sleep(50);
            overlay = Field<Form>(host, "_form");
        }
        Assert.True(overlay.Visible);
        Assert.Equal(new Point(200, 150), overlay.Location);

        // Disposing the host closes the overlay, again not at once, so the test polls for
        // IsDisposed.
        host.Dispose();
        for (var i = 0; i < 100 && !overlay.IsDisposed; i++)
        {
            Thread.Sleep(50);
        }
        Assert.True(overlay.IsDisposed);
    }

    [Fact]
    public void SplashHidesWhenProgressReachesMaximum()
    {
        using (var early = new SplashForm())
        {
            // Setting Maximum on a splash that was never shown must not throw.
            early.Maximum = 0;
        }
        using (var splash = new SplashForm())
        {
            splash.Show();
            // With Maximum 3, two advances leave it visible at Progress 2; the third reaches the
            // maximum and hides it.
            splash.Maximum = 3;
            splash.AdvanceProgress();
            splash.AdvanceProgress();
            Assert.True(splash.Visible);
            Assert.Equal(2, splash.Progress);
            splash.AdvanceProgress();
            Assert.False(splash.Visible);
        }
    }

    [Fact]
    public void IndicatorsShowThePictureOfTheirStateAndFallBackOutOfRange()
    {
        // GetImages hands out the shared array itself; fresh 1×1 bitmaps mark each slot for
        // Assert.Same, and the finally block restores the originals for every later user.
        var images = WaitingIconImages.GetImages();
        var saved = (Image[])images.Clone();
        try
        {
            for (var i = 0; i < images.Length; i++)
            {
                images[i] = new Bitmap(1, 1);
            }
            var lamp = new ActivityIndicator();
            // Busy shows slot 2, an out-of-range state falls back to slot 0, and with the
            // alternate images Active shows slot 4.
            lamp.State = ActivityState.Busy;
            Assert.Same(images[2], lamp.Picture);
            lamp.State = (ActivityState)99;
            Assert.Same(images[0], lamp.Picture);
            lamp.SetUseAlternateImage(true);
            lamp.State = ActivityState.Active;
            Assert.Same(images[4], lamp.Picture);
        }
        finally
        {
            saved.CopyTo(images, 0);
        }

        var status = new StatusForm();
        // Each ActiveState value indexes StatusImages.Images directly.
        foreach (ActiveState state in Enum.GetValues(typeof(ActiveState)))
        {
            status.Status = state;
            Assert.Same(StatusImages.Images[(int)state], status.Picture);
        }
        // pictureBox is private to the ItemCard base class, so it is looked up on that type, not
        // on StatusForm.
        Assert.True(((Control)typeof(ItemCard).GetField("pictureBox", Any).GetValue(status)).Visible);
        status.Status = (ActiveState)99;
        // An out-of-range state falls back to the Blank picture.
        Assert.Same(StatusImages.Images[(int)ActiveState.Blank], status.Picture);
    }

    [Fact]
    public void PictureGridSelectsUpToMaxSelectedByDoubleClick()
    {
        // Four selectable items in Print state, at most two of which may be selected.
        var grid = new PictureGrid { MaxSelected = 2 };
        for (var i = 1; i <= 4; i++)
        {
            grid.SetItemSelectable(i, true);
            grid.SetItemState(i, PrintController.ReportKind.Print);
        }
        var changes = 0;
        grid.SelectionChanged += (s, e) => changes++;
        var panel = Field<Panel>(grid, "outerPanel");
        // x = slot × width / 4 + 5 lands just inside the slot's quarter of the panel; with a width
        // of 400, slot 2 is at x 205.
        void DoubleClick(int slot) => Call(grid, "Part_MouseDoubleClick", panel,
            new MouseEventArgs(MouseButtons.Left, 2, slot * panel.Width / 4 + 5, 5, 0));

        // Slots 0 and 2 are taken; slot 3 is refused at the limit of two and raises nothing, so
        // changes is 2.
        DoubleClick(0);
        DoubleClick(2);
        DoubleClick(3);
        Assert.Equal(new[] { true, false, true, false }, grid.SelectedItems);
        Assert.Equal(2, changes);
        // Deselecting slot 0 frees a place, so slot 3 is then taken and changes reaches 4.
        DoubleClick(0);
        DoubleClick(3);
        Assert.Equal(new[] { false, false, true, true }, grid.SelectedItems);

        grid.ReadOnly = true;
        // While ReadOnly, a double click changes nothing and raises nothing.
        DoubleClick(1);
        Assert.Equal(4, changes);
        // Making item 2 unselectable sets its state to Preview.
        grid.SetItemSelectable(2, false);
        Assert.Equal(PrintController.ReportKind.Preview, grid.GetItemState(2));
        // Outcomes set the icon levels: item 2 reads High, and item 5, past the four outcomes
        // given, reads Lowest.
        grid.SetItemIcon(new[] { TestOutcome.Passed, TestOutcome.Failed, TestOutcome.None, TestOutcome.Undetermined });
        Assert.Equal(PrintController.ActionLevel.High, grid.GetItemIcon(2));
        Assert.Equal(PrintController.ActionLevel.Lowest, grid.GetItemIcon(5));
    }

    [Fact]
    public void ToggleSwitchOnEnablesItsEntriesAndEnterRaisesTheirEvents()
    {
        var toggle = new ToggleSwitch { Size = new Size(160, 120) };
        var entries = Field<EntryBox[]>(toggle, "entryBoxes");
        var changes = 0;
        object first = null;
        toggle.StateChanged += (s, e) => changes++;
        toggle.FirstSelected += (s, e) => first = s;
        void ClickAt(int x, int y) => Call(toggle, "OnAreaMouseClick", Field<Panel>(toggle, "mainPanel"), new MouseEventArgs(MouseButtons.Left, 1, x, y, 0));

        // Without AllowToggle, neither setting Checked nor a click at (5, 60) turns it on, and no
        // StateChanged is raised.
        toggle.Checked = true;
        ClickAt(5, 60);
        Assert.False(toggle.Checked || entries[0].InputEnabled);
        Assert.Equal(0, changes);

        // Once allowed, the click turns it on, enables both entry boxes and raises StateChanged
        // once.
        toggle.AllowToggle = true;
        ClickAt(5, 60);
        Assert.True(toggle.Checked && entries[0].InputEnabled && entries[1].InputEnabled);
        Assert.Equal(1, changes);
        // Enter on the first entry raises FirstSelected with that entry box as sender.
        toggle.FirstText = "ABC";
        Call(toggle, "OnFirstEntryEnterPressed", DialogResult.OK);
        Assert.Same(entries[0], first);
        // Withdrawing AllowToggle switches it off.
        toggle.AllowToggle = false;
        Assert.False(toggle.Checked);
    }

    [Fact]
    public void TriStateButtonSelectsOnAHoveredClick()
    {
        var button = new TriStateButton { Images = new Image[] { new Bitmap(2, 2), new Bitmap(2, 2), new Bitmap(2, 2) } };
        var clicks = 0;
        var selections = 0;
        button.Click += (s, e) => clicks++;
        button.MyButtonSelected += () => selections++;
        button.ButtonEnabled = true;
        // Without MouseOver a click raises Click but does not select; with it the click selects,
        // so both clicks are counted.
        Call(button, "myButton_Click", button, EventArgs.Empty);
        Assert.False(button.Selected);
        button.MouseOver = true;
        Call(button, "myButton_Click", button, EventArgs.Empty);
        Assert.True(button.Selected);
        Assert.Equal(2, clicks);
        // By this point MyButtonSelected has been raised once.
        button.Selected = true;
        Assert.Equal(1, selections);
        button.ButtonEnabled = false;
        // While disabled, a click raises no Click.
        Call(button, "myButton_Click", button, EventArgs.Empty);
        Assert.Equal(2, clicks);

        // Disabling cleared the selection; selecting again is told to the listeners.
        button.ButtonEnabled = true;
        button.Selected = true;
        Assert.Equal(2, selections);
    }

    [Fact]
    public void LogoAndSetupPageRaiseTheirClicks()
    {
        var logo = new LogoControl();
        var logoClicks = 0;
        logo.Click += (s, e) => logoClicks++;
        // The picture's click is forwarded as the logo's own Click.
        Call(logo, "PictureBox_Click", logo, EventArgs.Empty);
        Assert.Equal(1, logoClicks);

        var page = new SetupPage();
        var raised = "";
        page.StateClick += (s, e) => raised += "S";
        page.DetailClick += (s, e) => raised += "D";
        // Each label's click raises its own event, so the calls in this order give "SD".
        Call(page, "StateLabel_Click", page, EventArgs.Empty);
        Call(page, "DetailLabel_Click", page, EventArgs.Empty);
        Assert.Equal("SD", raised);
        // Setting IsOk puts an image on the state label.
        page.IsOk = true;
        Assert.True(page.IsOk);
        Assert.NotNull(Field<Label>(page, "lblState").Image);
    }
}
