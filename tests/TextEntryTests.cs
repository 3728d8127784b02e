/*
 * Tests the entry box, the input dialog and the file-save dialog by typing into their inner
 * TextBox the way the keyboard does. Type sends a key-down and then a key press, and inserts the
 * character at the caret only if no handler marked the press handled, so key filtering in the
 * controls shows up in the text. Paste sends Ctrl+V down and inserts its text with no key press,
 * so only checks made on the text itself can catch it. Dialog tests act from the Shown event
 * because ShowDialog does not return until the dialog closes.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using App.Controls;
using Xunit;

public class TextEntryTests
{

    /// <summary>
    /// Cached once, since every typed character calls both methods.
    /// </summary>
    private static readonly MethodInfo OnKeyDown = typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic);
    private static readonly MethodInfo OnKeyPress = typeof(Control).GetMethod("OnKeyPress", BindingFlags.Instance | BindingFlags.NonPublic);

    // The text box inside an entry box, as the user sees it.
    private static TextBox Inner(EntryBox box) => box.Controls[0].Controls.OfType<TextBox>().Single();

    // Types into a text box as the keyboard does: key down, key press, and the character goes in unless handled.
    private static void Type(TextBox box, string keys)
    {
        foreach (char key in keys)
        {
            // The key-down carries Keys.A whatever the character, so only the key press tells
            // which character it is.
            OnKeyDown.Invoke(box, new object[] { new KeyEventArgs(Keys.A) });
            var press = new KeyPressEventArgs(key);
            OnKeyPress.Invoke(box, new object[] { press });
            if (!press.Handled)
                box.SelectedText = key.ToString();
        }
    }

    // Pastes as the user does: Ctrl+V goes down, then the text arrives without a key press.
    private static void Paste(TextBox box, string text)
    {
        OnKeyDown.Invoke(box, new object[] { new KeyEventArgs(Keys.Control | Keys.V) });
        box.SelectedText = text;
    }

    [Fact]
    public void EntryBoxConfirmsOnEnter()
    {
        var box = new EntryBox();
        DialogResult? entered = null;
        int changes = 0;
        box.EnterPressed += r => entered = r;
        box.EntryCompleted += (s, e) => changes++;
        Type(Inner(box), "abc");
        // Typing updates DisplayedText and raises EntryCompleted once per character, but Text
        // stays empty until Enter.
        Assert.Equal("abc", box.DisplayedText);
        Assert.Equal("", box.Text);
        Assert.Equal(3, changes);

        Type(Inner(box), "\r");
        Assert.Equal(DialogResult.OK, entered);
        // Enter raises EnterPressed with OK and copies the typed text into Text.
        Assert.Equal("abc", box.Text);
    }

    [Fact]
    public void InputDialogReturnsTheTypedText()
    {
        using (var dialog = new InputDialog { DialogTitle = "Name" })
        {
            dialog.Shown += (s, e) => Type(Inner(dialog.Controls.OfType<EntryBox>().Single()), "run1\r");
            Assert.Equal(DialogResult.OK, dialog.ShowDialog());
            Assert.Equal("run1", dialog.EntryText);
        }
    }

    private static string TempDir()
    {
        string dir = Path.Combine(Path.GetTempPath(), "TextEntryTests-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        return dir;
    }

    /// <summary>
    /// Finds the OK button as the only button whose DialogResult is None; Single throws if there is
    /// not exactly one.
    /// </summary>
    private static Button Ok(FileSaveDialog dialog) => dialog.Controls.OfType<Button>().Single(b => b.DialogResult == DialogResult.None);

    [Fact]
    public void FileSaveDialogGivesTheFullPathAndTellsOfOverwrite()
    {
        string dir = TempDir();
        string expected = Path.Combine(dir, "run1.csv");
        // The first pass finds no file, so Overwrites is false; the file written after that pass
        // makes the second pass report true.
        for (int pass = 0; pass < 2; pass++)
        {
            using (var dialog = new FileSaveDialog { Directory = dir, FileExtension = ".csv" })
            {
                dialog.Shown += (s, e) => { Type(Inner(dialog.Controls.OfType<EntryBox>().Single()), "run1"); Ok(dialog).PerformClick(); };
                Assert.Equal(DialogResult.OK, dialog.ShowDialog());
                // FullPath joins Directory, the typed name and FileExtension.
                Assert.Equal(expected, dialog.FullPath);
                Assert.Equal(pass == 1, dialog.Overwrites);
            }
            File.WriteAllText(expected, "");
        }
        Directory.Delete(dir, true);
    }

    [Fact]
    public void FileSaveDialogRefusesEmptyAndInvalidNames()
    {
        using (var dialog = new FileSaveDialog { Directory = TempDir(), FileExtension = ".csv", ExcludedCharacters = "#" })
        {
            var box = Inner(dialog.Controls.OfType<EntryBox>().Single());
            // With an empty name, OK starts disabled.
            Assert.False(Ok(dialog).Enabled);

            Type(box, "a#b");
            // ExcludedCharacters drops the # at the key press, leaving "ab".
            Assert.Equal("ab", box.Text);
            Assert.True(Ok(dialog).Enabled);

            Paste(box, "/c");
            // The slash arrives by paste, past the key-press filter, yet OK is still disabled.
            Assert.False(Ok(dialog).Enabled);

            // A 17-character name is refused, and so is an empty one.
            dialog.FileName = new string('a', 17);
            Assert.False(Ok(dialog).Enabled);

            dialog.FileName = "";
            Assert.False(Ok(dialog).Enabled);
        }
    }
}
