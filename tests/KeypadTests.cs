/*
 * Drives the keypad controls and dialogs by feeding them characters one at a time: digits, Enter
 * ("\r"), Backspace ("\b") and Escape ("\x1b"). Each test then checks the close result, the parsed
 * value or the text the control exposes. Forms and dialogs receive keys through Control's
 * protected OnKeyPress, reached by reflection, while the calculator and the plain keypad take them
 * through their public HandleKeyPress. Each test builds its own control, so no state carries
 * between tests.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using App.Controls;
using Torvomex.Library.ThunderUI;
using Xunit;

public class KeypadTests
{
    // Types the keys on a form or control as the keyboard does: through its KeyPress.
    private static void Type(Control target, string keys)
    {
        // OnKeyPress is protected on Control, so it is fetched by reflection; Invoke dispatches
        // virtually, so any override on the target's runtime type is what runs.
        var onKeyPress = typeof(Control).GetMethod("OnKeyPress", BindingFlags.Instance | BindingFlags.NonPublic);
        foreach (char key in keys)
            onKeyPress.Invoke(target, new object[] { new KeyPressEventArgs(key) });
    }

    /// <summary>
    /// A CalculatorControl argument binds to this overload because its parameter type is the more
    /// specific one, so its keys go straight to HandleKeyPress.
    /// </summary>
    private static void Type(CalculatorControl pad, string keys)
    {
        foreach (char key in keys)
            pad.HandleKeyPress(new KeyPressEventArgs(key));
    }

    [Fact]
    public void CalculatorParsesTheTypedNumberOnEnter()
    {
        var pad = new CalculatorControl { AllowDecimal = true, PasswordEntry = true };
        DialogResult? closed = null;
        pad.KeypadClosed += r => closed = r;
        Type(pad, "12.5\r");
        Assert.Equal(DialogResult.OK, closed);
        // Enter closes with OK, and with AllowDecimal the separator is accepted, so "12.5" parses
        // to 12.5.
        Assert.Equal(12.5, pad.DoubleValue);

        // 7 is typed, Backspace removes it, 3 is typed and Escape closes with Cancel; the entered
        // text "3" stays readable after the cancel.
        Type(pad, "7\b3\x1b");
        Assert.Equal(DialogResult.Cancel, closed);
        Assert.Equal("3", pad.EnteredText);
    }

    [Fact]
    public void CalculatorRefusesTheSeparatorForWholeNumbersAndClampsDecimalPlaces()
    {
        var pad = new CalculatorControl { PasswordEntry = true };
        pad.KeypadClosed += r => { };
        Type(pad, "1.5\r");
        // Without AllowDecimal the separator is refused, so the digits 1 and 5 make 15.
        Assert.Equal(15, pad.IntValue);

        pad.DecimalPlaces = 20;
        // DecimalPlaces is expected to stay within -1..6: 20 reads back as 6, and -5 reads back as
        // -1.
        Assert.Equal(6, pad.DecimalPlaces);
        pad.DecimalPlaces = -5;
        Assert.Equal(-1, pad.DecimalPlaces);

        pad.AllowDecimal = true;
        pad.DecimalPlaces = 1;
        Type(pad, "\b1.25");
        // With one decimal place the second fractional digit is refused; the expected text comes
        // from ToString so its separator follows the current culture.
        Assert.Equal(1.2.ToString(), pad.EnteredText);
    }

    [Fact]
    public void PinEntryMasksTheDisplayAndReturnsThePin()
    {
        var form = new PinEntryForm { Title = "PIN", PinCodeEntry = true };
        // The display is reached through fixed nesting (first child, its first child, then the
        // single TextBox), so a change to the form's layout breaks this lookup.
        var display = form.Controls[0].Controls[0].Controls.OfType<TextBox>().Single();
        Type(form, "1234");
        Assert.Equal('*', display.PasswordChar);
        Assert.Equal("1234", display.Text);
        Type(form, "\r");
        Assert.Equal(DialogResult.OK, form.DialogResult);
        Assert.Equal("1234", form.Pin);
    }

    [Fact]
    public void KeypadDialogReturnsATypedValueWithinItsLimits()
    {
        var dialog = new ThFloatDlg { Number = 5, Minimum = 1, Maximum = 100, DecimalPlaces = 1 };
        // 250 is above Maximum 100, so Enter leaves the dialog open with DialogResult None.
        Type(dialog, "250\r");
        Assert.Equal(DialogResult.None, dialog.DialogResult);

        Type(dialog, "\b42.5\r");
        Assert.Equal(DialogResult.OK, dialog.DialogResult);
        // 42.5 lies in 1..100 and fits one decimal place, so it is taken whole; the refused 250
        // has not carried into it.
        Assert.Equal(42.5, dialog.Number);

        var cancelled = new SettingsDialog { Number = 5, Minimum = 1, Maximum = 100 };
        Type(cancelled, "42\x1b");
        Assert.Equal(DialogResult.Cancel, cancelled.DialogResult);
        // Escape leaves Number at the 5 it held before typing.
        Assert.Equal(5, cancelled.Number);
    }

    [Fact]
    public void KeypadDialogTakesZeroOutsideItsLimitsOnlyWhenAllowed()
    {
        var dialog = new SettingsDialog { Number = 5, Minimum = 1, Maximum = 100 };
        Type(dialog, "0\r");
        Assert.Equal(DialogResult.None, dialog.DialogResult);
        dialog.AllowZero = true;
        // Only Enter is sent: the 0 typed earlier is still in the display and, now that AllowZero
        // is set, is accepted despite Minimum 1.
        Type(dialog, "\r");
        Assert.Equal(DialogResult.OK, dialog.DialogResult);
        Assert.Equal(0, dialog.Number);
    }

    [Fact]
    public void KeypadCompletesWithTheTypedDigitsUnlessVetoed()
    {
        var pad = new KeypadControl();
        // Escape is sent before Completed has a subscriber, so nothing it raises is recorded.
        pad.HandleKeyPress(new KeyPressEventArgs('\x1b'));
        DialogResult? completed = null;
        pad.Completed += r => completed = r;
        bool veto = true;
        pad.ValueChanging += (s, e) => e.Cancel = veto;
        foreach (char key in "123\r")
            pad.HandleKeyPress(new KeyPressEventArgs(key));
        // The handler cancels ValueChanging, so Enter does not complete.
        Assert.Null(completed);

        veto = false;
        foreach (char key in "\b123\r")
            pad.HandleKeyPress(new KeyPressEventArgs(key));
        Assert.Equal(DialogResult.OK, completed);
        // With the veto lifted the same digits complete with OK, and InputText holds them.
        Assert.Equal("123", pad.InputText);
    }

    [Fact]
    public void CheckedNumberDialogReturnsTheNumberOnTheKeypadUnlessVetoed()
    {
        var dialog = new ThCheckedNumberDlg();
        bool veto = true;
        dialog.Validating += (s, e) => e.Cancel = veto;
        Type(dialog, "123\r");
        // A cancelled Validating keeps the dialog open with DialogResult None.
        Assert.Equal(DialogResult.None, dialog.DialogResult);

        veto = false;
        Type(dialog, "\b123\r");
        Assert.Equal(DialogResult.OK, dialog.DialogResult);
        // Number holds the typed digits as a string.
        Assert.Equal("123", dialog.Number);
    }
}
