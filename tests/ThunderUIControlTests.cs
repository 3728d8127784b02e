/*
 * Drives the library's controls as a user would, without showing them: Raise calls Control's
 * protected On... methods, Part reads a private child field by name, and Pick reproduces a
 * drop-down choice. The tests cover the two combos' value sets, clicks on buttons and toggles, the
 * auto/manual switch, the selector list's selection as buttons come and go, key filtering in the
 * text field, the number dialog's cancel, and the line graph's X labels. Each test builds its own
 * controls.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Torvomex.Library.ThunderUI;
using Xunit;

public class ThunderUIControlTests
{
    /// <summary>
    /// Instance non-public members only, since both the On... methods and the child fields are
    /// protected or private.
    /// </summary>
    private const BindingFlags Hidden = BindingFlags.Instance | BindingFlags.NonPublic;

    // Raises a control's own event the way WinForms does, through its protected On... method.
    private static void Raise(Control control, string onEvent, EventArgs e) =>
        typeof(Control).GetMethod(onEvent, Hidden, null, new[] { e.GetType() }, null).Invoke(control, new object[] { e });

    /// <summary>
    /// GetField finds private fields declared on the control's own runtime type but not those
    /// private to a base class, so the name must belong to that exact type.
    /// </summary>
    private static T Part<T>(Control owner, string name) => (T)owner.GetType().GetField(name, Hidden).GetValue(owner);

    // Picks an entry from the drop-down as the user does: the list's selection, then its commit.
    private static void Pick(Control combo, int index)
    {
        // Setting SelectedIndex in code raises no SelectionChangeCommitted in WinForms, so the
        // commit handler is invoked next, as a real user pick would raise it.
        var list = Part<ComboBox>(combo, "dspValue");
        list.SelectedIndex = index;
        typeof(ComboBox).GetMethod("OnSelectionChangeCommitted", Hidden).Invoke(list, new object[] { EventArgs.Empty });
    }

    [Fact]
    public void ComboWithThreeEntriesPicksTheSecond()
    {
        // Magnitude is the number before the unit, so picking "200 bar" gives 200.0; ValueSet
        // comes back unchanged.
        var combo = new ThDemandCombo { ValueSet = new[] { "100 bar", "200 bar", "300 bar" } };
        int changed = 0;
        combo.SelectionChanged += (s, e) => changed++;
        Pick(combo, 1);
        Assert.Equal(1, changed);
        Assert.Equal(200.0, combo.Magnitude);
        Assert.Equal("200 bar", combo.ValueAndUnits);
        Assert.Equal(new[] { "100 bar", "200 bar", "300 bar" }, combo.ValueSet);

        // A read-only row ignores the pick and stays at index 0; an entry without a unit, "20", is
        // still accepted.
        var row = new ThKTParamCombo { ValueSet = new[] { "10 mA", "20", "30 mA" }, ReadOnly = true };
        Pick(row, 2);
        Assert.Equal(0, row.SelectedIndex);
        Assert.Equal(new[] { "10 mA", "20", "30 mA" }, row.ValueSet);
    }

    [Fact]
    public void CombosRefuseAnEmptySetAndKTParamComboAMalformedEntry()
    {
        // Both combos refuse an empty set with ArgumentOutOfRangeException.
        Assert.Throws<ArgumentOutOfRangeException>(() => new ThDemandCombo { ValueSet = new string[0] });
        Assert.Throws<ArgumentOutOfRangeException>(() => new ThKTParamCombo { ValueSet = new string[0] });
        // The message names the bad entry by its index, 1 for the null here.
        var e = Assert.Throws<ArgumentOutOfRangeException>(() => new ThKTParamCombo { ValueSet = new[] { "1 bar", null } });
        Assert.Contains("Value-Entry: 1 has incorrect format.", e.Message);
        // ThDemandCombo leaves a malformed entry empty instead.
        Assert.Equal(new[] { "1 bar", "" }, new ThDemandCombo { ValueSet = new[] { "1 bar", null } }.ValueSet);
    }

    [Fact]
    public void ButtonsAndTogglesAnswerAClick()
    {
        // Until Enabled is set, a click on the first child raises nothing; afterwards it selects
        // the button and raises Click once.
        var icon = new ThIconButton();
        int clicks = 0;
        icon.Click += (s, e) => clicks++;
        Raise(icon.Controls[0], "OnClick", EventArgs.Empty);
        Assert.Equal(0, clicks);
        icon.Enabled = true;
        Raise(icon.Controls[0], "OnClick", EventArgs.Empty);
        Assert.True(icon.Selected);
        Assert.Equal(1, clicks);

        // A click on the inner check box selects the tile and raises SelectChanged once.
        var tile = new ThSimpleButton();
        int flips = 0;
        tile.SelectChanged += () => flips++;
        Raise(Part<CheckBox>(tile, "checkBox1"), "OnClick", EventArgs.Empty);
        Assert.True(tile.Selected && flips == 1);

        // clicks counts both buttons' handlers, so 2 means the clear button forwarded exactly one
        // Click.
        var clear = new ThClearButton();
        clear.Click += (s, e) => clicks++;
        Raise(clear.Controls[0], "OnClick", EventArgs.Empty);
        Assert.Equal(2, clicks);

        var box = new ThCheckBox { Text = "Use filter" };
        bool? ticked = null;
        box.CheckChanged += e => ticked = box.Checked;
        // A click on the item's text ticks the box; the handler reads Checked after the change, so
        // ticked ends true.
        Raise(Part<Control>(box, "dspItemText"), "OnClick", EventArgs.Empty);
        Assert.True(ticked);
    }

    [Fact]
    public void AutoManualFlipsToAutoOnlyWhileEnabled()
    {
        // A new control starts in manual mode, and a click on the auto icon switches it and raises
        // SelectionChanged once.
        var mode = new ThAutoManual();
        int changed = 0;
        mode.SelectionChanged += (s, e) => changed++;
        Assert.True(mode.IsManual);
        Raise(Part<Control>(mode, "dspAutoIcon"), "OnClick", EventArgs.Empty);
        Assert.True(mode.IsAuto);
        Assert.Equal(1, changed);

        // While disabled, a click on the manual icon raises nothing, so changed stays 1.
        mode.Enabled = false;
        Raise(Part<Control>(mode, "dspManualIcon"), "OnClick", EventArgs.Empty);
        Assert.Equal(1, changed);

        // Manual was stored while disabled; choosing Auto again raises nothing but is redrawn.
        mode.Enabled = true;
        var autoIcon = Part<Control>(mode, "dspAutoIcon");
        // The redraw shows as a new BackgroundImage object replacing the one held here.
        var drawn = autoIcon.BackgroundImage;
        Raise(autoIcon, "OnClick", EventArgs.Empty);
        Assert.Equal(1, changed);
        Assert.NotSame(drawn, autoIcon.BackgroundImage);

        // A handler that sets the new mode again is not called back.
        mode.SelectionChanged += (s, e) => { if (changed < 4) mode.IsManual = true; };
        // Setting manual raises SelectionChanged (changed becomes 2); the handler then sets
        // IsManual again, and no further call follows, so changed stays 2.
        mode.IsManual = true;
        Assert.Equal(2, changed);
    }

    [Fact]
    public void ListSelectsTheSecondItemByAClickAndFindsTheThirdBySearch()
    {
        var list = new ThButtonSelectorList(new System.ComponentModel.Container());
        // Each name becomes one child button, in order, so Controls[1] is "Step 2" and a click on
        // it selects index 1.
        list.Add(new[] { "Step 1", "Step 2", "Step 3" });
        ThButtonSelectorList.BL_EventArgs clicked = null;
        list.Click += (s, e) => clicked = (ThButtonSelectorList.BL_EventArgs)e;
        Raise(list.Controls[1], "OnClick", EventArgs.Empty);
        Assert.Equal(1, list.SelectedIndex);
        Assert.Equal("Step 2", clicked.ItemName);
        Assert.Equal(1, clicked.ItemIndex);
        // Search returns an item's index, or -1 when no item has that text.
        Assert.Equal(2, list.Search("Step 3"));
        Assert.Equal(-1, list.Search("Step 4"));

        // With the whole button as selector a click ticks the item instead.
        list.WholeButtonSelector = true;
        ThButtonSelectorList.ButtonSelectorListEventArgs ticked = null;
        list.SelectorStateChanged += (s, e) => ticked = e;
        // The event carries the clicked item's index and its new selector state; this click also
        // moves the selection to "Step 3" at index 2.
        Raise(list.Controls[2], "OnClick", EventArgs.Empty);
        Assert.True(ticked.ItemSelector);
        Assert.Equal(2, ticked.ItemIndex);

        // The selection follows its button when buttons are inserted or removed before it.
        list.Add("Step 0", 0);
        Assert.Equal(3, list.SelectedIndex);
        var removed = list.Controls[0];
        list.Remove(0);
        Assert.True(removed.IsDisposed);
        Assert.Equal(2, list.SelectedIndex);
        // The list now holds two "Step 2" buttons; removing by name drops both, leaving Step 1 and
        // Step 3 with the selection following Step 3 to index 1.
        list.Add("Step 2", 1);
        list.Remove("Step 2");
        Assert.Equal(new[] { "Step 1", "Step 3" }, list.Controls.Cast<Control>().Select(c => c.Text));
        Assert.Equal(1, list.SelectedIndex);
        // The first removal leaves only the selected Step 3 at 0; removing it too clears the
        // selection to -1.
        list.Remove(0);
        list.Remove(0);
        Assert.Equal(-1, list.SelectedIndex);
        list.Add("Step 1");
        removed = list.Controls[0];
        // Clear disposes every button and resets the selection to -1.
        list.Clear();
        Assert.True(removed.IsDisposed);
        Assert.Equal(-1, list.SelectedIndex);
        list.Dispose();
    }

    [Fact]
    public void TextFieldRefusesPathCharactersAndCommitsOnEnter()
    {
        // FilenameEntry makes the field refuse path characters such as '/' and ':'.
        var field = new ThTextField { FilenameEntry = true };
        var box = Part<TextBox>(field, "dsptextField");
        DialogResult? finished = null;
        field.OnFinish += r => finished = r;
        // Each key goes through KeyDown and then KeyPress, and only unhandled keys are appended,
        // as the text box would do; '/' is dropped and '\r' ends entry with DialogResult.OK.
        foreach (char key in "a/bc\r")
        {
            var press = new KeyPressEventArgs(key);
            Raise(box, "OnKeyDown", new KeyEventArgs(Keys.None));
            Raise(box, "OnKeyPress", press);
            if (!press.Handled) box.AppendText(key.ToString());
        }
        Assert.Equal(DialogResult.OK, finished);
        Assert.Equal("abc", field.Text);

        // A paste that brings one in is undone whole.
        Raise(box, "OnKeyDown", new KeyEventArgs(Keys.V | Keys.Control));
        box.Text = "abc:d";
        Assert.Equal("abc", field.GetDisplayedText);
    }

    [Fact]
    public void CheckedNumberDialogCancelKeepsTheOldNumber()
    {
        var dialog = new ThCheckedNumberDlg();
        // Enter commits "123"; the digits "45" typed after it are then discarded by Escape (0x1b),
        // which closes with Cancel.
        foreach (char key in "123\r45\x1b")
            Raise(dialog, "OnKeyPress", new KeyPressEventArgs(key));
        Assert.Equal(DialogResult.Cancel, dialog.DialogResult);
        Assert.Equal("123", dialog.Number);
    }

    [Fact]
    public void LineGraphNamesItsXTicksFromTheLabels()
    {
        // Two labels for three points, so the third tick is named "?".
        var graph = new ThLineGraph2D { UseXAxisLabels = true, XAxisLabels = new[] { "A", "B" } };
        graph.Draw(new[] { 1.0, 2, 3 }, new[] { 10.0, 12, 11 });
        graph.AddXAxisLabels(1);
        // The label collection is fetched once: the second check reads the same object, so
        // redrawing clears and refills it instead of replacing it, and two points give exactly A
        // and B.
        var labels = graph.Controls.OfType<Chart>().Single().ChartAreas[0].AxisX.CustomLabels;
        Assert.Equal(new[] { "A", "B", "?" }, labels.Select(l => l.Text));
        graph.Draw(new[] { 1.0, 2 }, new[] { 10.0, 12 });
        graph.AddXAxisLabels(1);
        Assert.Equal(new[] { "A", "B" }, labels.Select(l => l.Text));
    }
}
