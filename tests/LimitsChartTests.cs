/*
 * Exercises the limits chart, status panel, inline editor and print controller on shown forms,
 * driving them with mouse clicks, Enter key-downs and typed keypad answers. Raise reaches
 * Control's protected event methods by reflection. Commit sets a box's text and then sends Enter,
 * which is how a typed value is confirmed. ThroughKeypad arms a timer before running the action
 * that opens the keypad dialog, so the dialog is answered while the action is still running; the
 * other helpers find controls by walking the child tree.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using App.Controls;
using Xunit;

public class LimitsChartTests
{
    private static void Raise(Control target, string method, EventArgs e) =>
        typeof(Control).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(target, new object[] { e });

    /// <summary>
    /// Left button, one click, at 2,2 inside the control.
    /// </summary>
    private static void Click(Control target) => Raise(target, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 2, 2, 0));

    private static void Commit(Control box, string text)
    {
        box.Text = text;
        Raise(box, "OnKeyDown", new KeyEventArgs(Keys.Enter));
    }

    private static void ClickThroughKeypad(Control target, string keys) => ThroughKeypad(keys, () => Click(target));

    // Answers the keypad dialog the action opens by typing on it, as the keyboard does.
    private static void ThroughKeypad(string keys, Action open)
    {
        // A WinForms timer ticks on the UI thread and keeps ticking inside a modal dialog's
        // message loop, so the keys can reach a dialog the action is still waiting on.
        var timer = new Timer { Interval = 50 };
        timer.Tick += (s, e) =>
        {
            var dialog = Application.OpenForms.OfType<SettingsDialog>().FirstOrDefault(d => d.Visible);
            if (dialog == null) return;
            // Stopped at the first visible dialog so the keys are typed only once; an Enter or
            // Escape among them closes the dialog and lets open return.
            timer.Stop();
            foreach (char key in keys) Raise(dialog, "OnKeyPress", new KeyPressEventArgs(key));
        };
        timer.Start();
        open();
        // Disposed once open returns; if no dialog appeared, the timer is stopped here.
        timer.Dispose();
    }

    private static T Shown<T>(T control) where T : Control
    {
        var form = new Form();
        form.Controls.Add(control);
        // Showing the form gives the controls handles and screen positions, which Boxes sorts on.
        form.Show();
        return control;
    }

    // The chart's editable boxes, top to bottom: upper limit, alarm setting, lower limit.
    private static GaugeBox[] Boxes(Control chart) => Descendants(chart).OfType<GaugeBox>().Where(b => !b.ReadOnly)
        .OrderBy(b => b.Parent.PointToScreen(b.Location).Y).ToArray();

    /// <summary>
    /// Pre-order walk: each child comes before its own descendants.
    /// </summary>
    private static Control[] Descendants(Control c) => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(Descendants(x))).ToArray();

    private static ChartControl Chart()
    {
        var chart = Shown(new ChartControl { LimitRange = new Range<double>(0, 100) });
        // LimitRange 0..100 bounds what may be entered; DisplayRange 10..90 is what the boxes
        // show, as 90.0 and 10.0 with one decimal.
        chart.DisplayRange = new Range<double>(10, 90);
        chart.Value = 50;
        return chart;
    }

    [Fact]
    public void ChartTakesAKeypadUpperLimitAndATypedLowerOne()
    {
        var chart = Chart();
        var boxes = Boxes(chart);
        Assert.Equal(new[] { "90.0", "10.0" }, new[] { boxes[0].Text, boxes[2].Text });

        chart.IsDirty = true;
        // 95 is inside LimitRange, so the keypad answer becomes the upper limit and the display
        // range's maximum follows it.
        ClickThroughKeypad(boxes[0], "95\r");
        Assert.Equal(95, chart.Limits.Maximum);
        Assert.Equal(95, chart.DisplayRange.Maximum);

        chart.IsDirty = false;
        Click(boxes[2]);
        // 20.04 is rounded to one decimal: the lower limit becomes 20, the box shows 20.0, and the
        // chart switches to its Edited layout.
        Commit(boxes[2], "20.04");
        Assert.Equal(20, chart.Limits.Minimum);
        Assert.Equal("20.0", boxes[2].Text);
        Assert.Equal(ChartControl.DisplayMode.Edited, chart.Layout);
    }

    [Fact]
    public void ChartRefusesAndColoursATypedLimitOutsideItsRange()
    {
        var chart = Chart();
        var boxes = Boxes(chart);
        var allowed = boxes[0].ForeColor;
        int reported = 0;
        chart.ValueChanged += (s, e) => reported++;
        Click(boxes[0]);
        // 150 is above LimitRange's 100: the display range stays at 90, the box is recoloured, and
        // ValueChanged is not raised.
        Commit(boxes[0], "150");
        Assert.Equal(90, chart.DisplayRange.Maximum);
        Assert.NotEqual(allowed, boxes[0].ForeColor);
        Assert.Equal(0, reported);
        // 80 is accepted on the same box, which restores the colour and raises ValueChanged.
        Commit(boxes[0], "80");
        Assert.Equal(new[] { 10.0, 80.0 }, new[] { chart.Limits.Minimum, chart.Limits.Maximum });
        Assert.Equal(80, chart.DisplayRange.Maximum);
        Assert.Equal(allowed, boxes[0].ForeColor);
        Assert.NotEqual(0, reported);
    }

    [Fact]
    public void StatusPanelColoursAgainstItsRangeAndRaisesActivated()
    {
        // With range 0..10, 5 is in range with the Ok icon; 12 is out of range with the Error icon
        // and a different text colour.
        var panel = Shown(new StatusPanel { ValueRange = new Range<double>(0, 10), IconLocked = true });
        var box = Descendants(panel).OfType<GaugeBox>().Single();
        panel.Value = 5;
        Assert.True(panel.IsInRange);
        Assert.Equal(StatusPanel.IconType.Ok, panel.Icon);
        var inside = box.ForeColor;
        panel.Value = 12;
        Assert.False(panel.IsInRange);
        Assert.Equal(StatusPanel.IconType.Error, panel.Icon);
        Assert.NotEqual(inside, box.ForeColor);

        int activated = 0;
        panel.Activated += (s, e) => activated++;
        Click(box);
        // Text that does not parse raises no Activated; 7 raises it once and is in range.
        Commit(box, "abc");
        Assert.Equal(0, activated);
        Commit(box, "7");
        Assert.Equal(1, activated);
        Assert.True(panel.IsInRange);
    }

    [Fact]
    public void StatusPanelTakesZeroOutsideItsRangeOnlyWhenAllowed()
    {
        var panel = Shown(new StatusPanel { ValueRange = new Range<double>(2, 10) });
        var box = Descendants(panel).OfType<GaugeBox>().Single();
        int activated = 0;
        panel.Activated += (s, e) => activated++;
        Click(box);
        // 0 is below the range 2..10 and is refused until AllowOutOfRange is set; the same commit
        // then raises Activated.
        Commit(box, "0");
        Assert.Equal(0, activated);
        panel.AllowOutOfRange = true;
        Commit(box, "0");
        Assert.Equal(1, activated);
    }

    [Fact]
    public void InlineEditorShowsCaptionAndValueAndEditsOnAClick()
    {
        var editor = Shown(new InlineEditor { CaptionText = "Speed", ValueText = "120" });
        var box = Descendants(editor).OfType<TextBox>().Single();
        Assert.Equal("120", box.Text);
        Assert.Contains(Descendants(editor).OfType<Label>(), l => l.Text == "Speed");
        // TableLayoutPanel derives from Panel, so it is excluded to reach the plain framing panel.
        var frame = Descendants(editor).OfType<Panel>().First(p => !(p is TableLayoutPanel));
        var idle = frame.BackColor;
        Assert.False(editor.Checked);
        // A click on the layout panel checks the editor and changes the frame's background.
        Click(Descendants(editor).OfType<TableLayoutPanel>().Single());
        Assert.True(editor.Checked);
        Assert.NotEqual(idle, frame.BackColor);
    }

    [Fact]
    public void PrintControllerEditsAPaneThroughTheKeypadAndReportsCompleted()
    {
        var pane = Shown(new DisplayOptions { Text = "5" });
        pane.Settings.Minimum = 0;
        pane.Settings.Maximum = 10;
        var printer = new PrintController { PromptForSettings = true };
        int completed = 0;
        printer.Completed += () => completed++;
        // Print is expected to open the keypad for the pane; 7 is within the pane's 0..10
        // settings, so it becomes the pane's text and Completed is raised once.
        ThroughKeypad("7\r", () => printer.Print(pane.FindForm(), pane, "Speed"));
        Assert.Equal("7", pane.Text);
        Assert.Equal(1, completed);
    }
}
