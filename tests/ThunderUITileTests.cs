/*
 * Drives the ThunderUI tiles and boxes on shown forms the way a touch user would: taps through
 * OnMouseClick, focus moves that make WinForms validate a box, and answers typed into the numeric
 * pad dialog. OnForm places each tile beside a text box named elsewhere and focuses that box, so
 * Leave can later move the focus back there and trigger validation. AnswerPad is armed before the
 * tap that opens the pad, and its timer answers the pad from the UI thread while the tap waits.
 * Find walks the child tree to reach named inner parts such as dspValue, dspMax and dspMin.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Torvomex.Library.ThunderUI;
using Xunit;

public class ThunderUITileTests
{
    // The box's own Validated path, as WinForms runs it when the focus leaves the box.
    private static void Validate(Control box) =>
        typeof(Control).GetMethod("OnValidated", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(box, new object[] { EventArgs.Empty });

    /// <summary>
    /// Pre-order search: each child is tested before its descendants. The first control of type T
    /// with the given name wins, any name when name is null, and the result is null when nothing
    /// matches.
    /// </summary>
    private static T Find<T>(Control root, string name = null) where T : Control =>
        root.Controls.Cast<Control>().SelectMany(c => new[] { c as T }.Concat(new[] { Find<T>(c, name) }))
            .FirstOrDefault(c => c != null && (name == null || c.Name == name));

    // A tap on a part of a tile, as the mouse gives it.
    private static void Tap(Control part) =>
        typeof(Control).GetMethod("OnMouseClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(part, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0) });

    // The tile on a shown form, as a host has it (entry gives the focus back to the parent).
    private static T OnForm<T>(T tile) where T : Control
    {
        var form = new Form { ClientSize = new Size(640, 120) };
        var elsewhere = new TextBox { Name = "elsewhere", Top = 100 };
        form.Controls.AddRange(new Control[] { elsewhere, tile });
        form.Show();
        // The focus starts outside the tile, so its boxes begin unfocused and leaving one later is
        // a real focus change.
        elsewhere.Focus();
        return tile;
    }

    // Answers the next keypad dialog the tile opens: types the number and OK, or Cancel for null.
    private static void AnswerPad(double? number)
    {
        var timer = new Timer { Interval = 50 };
        timer.Tick += (s, e) =>
        {
            var pad = Application.OpenForms.OfType<ThFloatDlg>().FirstOrDefault(f => f.Visible);
            if (pad == null)
                return;
            // Disposing stops the timer, so each call answers one pad; the number's ToString uses
            // the current culture's separator.
            timer.Dispose();
            // Typed as on the keyboard, then Enter (OK) or Escape (Cancel).
            foreach (var key in (number.HasValue ? number.Value.ToString() + "\r" : "\u001b"))
                typeof(Control).GetMethod("OnKeyPress", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(pad, new object[] { new KeyPressEventArgs(key) });
        };
        timer.Start();
    }

    // The user taps elsewhere: the focus leaves the box and WinForms validates it.
    private static void Leave(Control box) => Find<TextBox>(box.FindForm(), "elsewhere").Focus();

    /// <summary>
    /// Every tile's value colour is read from its inner FloatBox named dspValue.
    /// </summary>
    private static Color ColourOf(Control tile) => Find<FloatBox>(tile, "dspValue").ForeColor;

    [Fact]
    public void LimitFloatBoxColoursByRangeAndClampsNegatives()
    {
        var box = new LimitFloatBox { Text = "15" };
        box.Data.UpperLimit = 20;
        box.Data.LowerLimit = 10;
        box.Data.Disabled = false;
        Assert.True(box.Data.InRange);
        // 15 lies in 10..20, so the box takes InRangeColour; 25 gives OutOfRangeColour, and
        // Disabled overrides both with DisabledColour and makes the box read-only.
        Assert.Equal(box.InRangeColour, box.ForeColor);
        box.Text = "25";
        Assert.False(box.Data.InRange);
        Assert.Equal(box.OutOfRangeColour, box.ForeColor);
        box.Data.Disabled = true;
        Assert.Equal(box.DisabledColour, box.ForeColor);
        Assert.True(box.ReadOnly);

        box.Data.ClampNegativeValueToZero = true;
        box.Data.DecimalPlaces = 1;
        box.Text = "-3";
        string seen = null;
        box.Validated += (s, e) => seen = box.Text;
        // The handler sees 0 when Validated is raised, and the text then shows one decimal place,
        // so -3 is clamped before the event and formatted after it.
        Validate(box);
        Assert.Equal("0", seen);
        Assert.Equal(0.0.ToString("F1"), box.Text);
    }

    [Fact]
    public void SIBoundsIncludeBothEdges()
    {
        // The upper bound comes first, then the lower: 150 and 50 are both in range, while 150.001
        // and 49.999 are not.
        var bounds = new SIBounds<double>(150, 50);
        Assert.True(bounds.InRange(150) && bounds.InRange(50));
        Assert.False(bounds.InRange(150.001) || bounds.InRange(49.999));
    }

    [Fact]
    public void ToleranceRaisesItsEventsAsItself()
    {
        var tolerance = new Tolerance();
        tolerance.ToleranceValue.Text = "5";
        object clicked = null, validated = null;
        tolerance.MouseClickTol += (s, e) => clicked = s;
        tolerance.ValidatedTol += (s, e) => validated = s;
        // OnMouseClick is looked up on the Units control's runtime type and invoked to click it.
        tolerance.Units.GetType().GetMethod("OnMouseClick", BindingFlags.Instance | BindingFlags.NonPublic)
            .Invoke(tolerance.Units, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0) });
        Validate(tolerance.ToleranceValue);
        // Both events report the Tolerance itself as sender, not the inner control that was
        // clicked or validated.
        Assert.Same(tolerance, clicked);
        Assert.Same(tolerance, validated);
        // The value and the units label together read 5 %.
        Assert.Equal("5 %", tolerance.ToleranceValue.Text + " " + tolerance.Units.Text);
    }

    [Fact]
    public void GeneralValueShowsItsNumberEnabledOnlyWhenActive()
    {
        var tile = new ThGeneralValue { Text = "1234" };
        var box = Find<IntegerBox>(tile);
        Assert.Equal("1234", box.Text);
        // The inner box stays disabled until the tile is Active; it is then enabled but read-only
        // and takes the tile's ForeColor.
        Assert.False(box.Enabled);
        tile.VisualState = ThGeneralValue.ControlState.Active;
        tile.ForeColor = Color.Black;
        Assert.True(box.Enabled && box.ReadOnly);
        Assert.Equal(Color.Black, box.ForeColor);
    }

    [Fact]
    public void LimitsTileColoursTheValueAndTakesLimitsFromThePad()
    {
        var tile = OnForm(new ThLimits { ValueLimits = new SIBounds<double>(150, 50), Value = 100 });
        Assert.True(tile.ValueInRange);
        Assert.Equal(tile.InRangeColour, ColourOf(tile));
        // Value 100 lies in 50..150 and is shown with two decimals.
        Assert.Equal(100.ToString("F2"), Find<FloatBox>(tile, "dspValue").Text);
        tile.Value = 200;
        Assert.False(tile.ValueInRange);
        Assert.Equal(tile.OutOfRangeColour, ColourOf(tile));

        tile.ReadOnlyLimits = false;
        tile.UseNumericPad = true;
        int changes = 0;
        tile.LimitsChanged += (s, e) => changes++;
        // Armed before the tap: the pad's 250 becomes the upper limit, raises LimitsChanged once,
        // and brings Value 200 back in range.
        AnswerPad(250);
        // dspMax is focused first, as a real tap would leave it.
        Find<FloatBox>(tile, "dspMax").Focus();
        Tap(Find<FloatBox>(tile, "dspMax"));
        Assert.Equal(1, changes);
        Assert.Equal(250, tile.ValueLimits.Upper);
        Assert.True(tile.ValueInRange);

        // With the pad off the limit is typed into the box and checked when the focus leaves it.
        tile.UseNumericPad = false;
        var min = Find<FloatBox>(tile, "dspMin");
        Tap(min);
        min.Text = "40";
        // Leaving the box validates it: 40 becomes the lower limit and LimitsChanged is raised a
        // second time.
        Leave(min);
        Assert.Equal(2, changes);
        Assert.Equal(40, tile.ValueLimits.Lower);
        tile.FindForm().Dispose();
    }

    [Fact]
    public void ToleranceCancelledOnThePadKeepsTheOldValue()
    {
        var tile = OnForm(new ThLimits { PresentStatus = ThLimits.ControlStatus.Tolerance, Tolerance = "5", ReadOnlyTolerance = false, UseNumericPad = true });
        int changes = 0;
        tile.TolChanged += (s, e) => changes++;
        var box = Find<FloatBox>(Find<Tolerance>(tile), "dspValue");
        // Cancel on the pad keeps the tolerance at 5 and raises no TolChanged.
        AnswerPad(null);
        Tap(box);
        Assert.Equal("5", tile.Tolerance);
        Assert.Equal(0, changes);
        AnswerPad(7);
        // The focus goes back to the box, since entry returns it to the parent, before the second
        // tap takes 7 from the pad.
        box.Focus();
        Tap(box);
        Assert.Equal(7, tile.ToleranceValue);
        Assert.Equal(1, changes);
        tile.FindForm().Dispose();
    }

    [Fact]
    public void KTLimitsTileColoursTheValueAndRoundsTypedLimits()
    {
        // EntryLimits 0..300 bound what may be typed as a limit; ValueLimits 50..150 colour the
        // value 100 and the limit boxes.
        var tile = OnForm(new ThKTLimits { EntryLimits = new SIBounds<double>(300, 0), ValueLimits = new SIBounds<double>(150, 50), Value = 100 });
        Assert.True(tile.ValueInRange);
        Assert.Equal(tile.InRangeColour, ColourOf(tile));
        Assert.Equal(tile.LimitsInRangeColour, Find<LimitFloatBox>(tile, "dspMax").ForeColor);
        tile.Value = 200;
        Assert.False(tile.ValueInRange);
        Assert.Equal(tile.OutOfRangeColour, ColourOf(tile));
        // A press on the tile itself, where no field is picked, leaves it ready for the next.
        tile.ReadOnlyValue = tile.ReadOnlyLimits = tile.ReadOnlyTolerance = true;
        // A press at 20,20 on the tile itself, with every part read-only, leaves the tile in the
        // Active state.
        typeof(Control).GetMethod("OnMouseDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(tile, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 20, 20, 0) });
        Assert.Equal(ThUILimFBCnt.ControlState.Active, tile.PresentState);

        object changed = null;
        tile.LimitsChanged += (s, e) => changed = s;
        tile.ReadOnlyLimits = false;
        var max = Find<LimitFloatBox>(tile, "dspMax");
        // 250.456 is rounded to 250.46 on validation, and LimitsChanged reports the box itself as
        // sender; the new upper limit brings 200 back in range.
        max.Text = "250.456";
        Validate(max);
        Assert.Same(max, changed);
        Assert.Equal(250.46, tile.ValueLimits.Upper);
        Assert.True(tile.ValueInRange);
        tile.FindForm().Dispose();
    }

    [Fact]
    public void ControllerPadWritesTheBoxOnOkOnly()
    {
        var form = OnForm(new Panel()).FindForm();
        var box = new LimitFloatBox { Text = "12.5" };
        // DataEntry opens the pad over the form for the box; only an OK answer writes the box.
        var controller = new ThUILimFBCnt { UseNumericPad = true };
        int updates = 0;
        controller.OnControlUpdate += () => updates++;
        AnswerPad(null);
        controller.DataEntry(form, box, "@Value");
        Assert.Equal("12.5", box.Text);
        AnswerPad(13);
        controller.DataEntry(form, box, "@Value");
        Assert.Equal("13", box.Text);
        // Two updates are expected across the cancelled entry and the confirmed one.
        Assert.Equal(2, updates);
        // An empty box still takes the pad's 14.
        box.Text = "";
        AnswerPad(14);
        controller.DataEntry(form, box, "@Value");
        Assert.Equal("14", box.Text);
        form.Dispose();
    }

    [Fact]
    public void ParamTileColoursTheValueAndTakesItFromThePad()
    {
        var tile = OnForm(new ThParam { ValueAndUnits = "12.5 rpm", ValueLimits = new SIBounds<double>(20, 10) });
        // "12.5 rpm" is reformatted to two decimals with the units kept; it lies in 10..20 and
        // shows green, while 25 shows red.
        Assert.Equal(12.5.ToString("F2") + " rpm", tile.ValueAndUnits);
        Assert.True(tile.ValueInRange);
        Assert.Equal(Color.Green, ColourOf(tile));
        tile.Value = 25;
        Assert.False(tile.ValueInRange);
        Assert.Equal(Color.Red, ColourOf(tile));

        tile.ReadOnlyValue = false;
        tile.UseNumericPad = true;
        double seen = 0;
        tile.ValueChanged += (s, e) => seen = tile.Value;
        AnswerPad(15);
        // The pad's 15 raises ValueChanged and brings the colour back to green.
        Tap(Find<FloatBox>(tile, "dspValue"));
        Assert.Equal(15, seen);
        Assert.Equal(Color.Green, ColourOf(tile));

        // With the pad off the value is typed; an emptied box is refused.
        tile.UseNumericPad = false;
        var box = Find<FloatBox>(tile, "dspValue");
        Tap(box);
        box.Text = "";
        Leave(box);
        // An emptied box is refused on leaving, so no ValueChanged follows and 15 stands; 18 is
        // then taken.
        Assert.Equal(15, seen);
        Tap(box);
        box.Text = "18";
        Leave(box);
        Assert.Equal(18, seen);
        tile.FindForm().Dispose();
    }

    [Fact]
    public void KTParamTilesReportATypedValue()
    {
        var tile = OnForm(new ThKTParam { ValueLimits = new SIBounds<double>(20, 10), ValueAndUnits = "12.5 mV" });
        // Each tile gets its own form; the small tile's 25 is above 20 and shows red.
        var small = OnForm(new ThKTParamS { ValueLimits = new SIBounds<double>(20, 10), Value = 25 });
        Assert.Equal(12.5.ToString("F2") + " mV", tile.ValueAndUnits);
        Assert.True(tile.ValueInRange);
        Assert.False(small.ValueInRange);
        Assert.Equal(Color.Red, ColourOf(small));
        double seen = 0;
        tile.ValueChanged += (s, e) => seen = tile.Value;
        small.ValueChanged += (s, e) => seen += small.Value;
        foreach (var box in new[] { Find<LimitFloatBox>(tile, "dspValue"), Find<LimitFloatBox>(small, "dspValue") })
        {
            Tap(box);
            Assert.True(box.Focused);
            box.Text = "15";
            Leave(box);
        }
        // The first tile sets seen to 15 and the small one adds its 15, so 30 shows both reported
        // the typed 15, the small one once.
        Assert.Equal(30, seen);
        Assert.Equal(Color.Green, ColourOf(small));
        tile.FindForm().Dispose();
        small.FindForm().Dispose();
    }

    [Fact]
    public void ResultTileShowsTheRangeStatusAndTakesAValueFromThePad()
    {
        var tile = OnForm(new ThResult { UseRangeChecking = true, ValueLimits = new SIBounds<double>(20, 10), Value = 15 });
        var status = Find<Control>(tile, "ValueStatus");
        var icons = Torvomex.Library.ThunderUI.IconSets.StatusIcon.ResultSet;
        // Icons are picked from ResultSet by the status's integer value: 15 in 10..20 shows
        // Success and green, and 25 shows Fail and red.
        Assert.Same(icons[(int)ThResult.ControlStatus.Success], status.BackgroundImage);
        Assert.Equal(Color.Green, ColourOf(tile));
        tile.Value = 25;
        Assert.Same(icons[(int)ThResult.ControlStatus.Fail], status.BackgroundImage);
        Assert.Equal(Color.Red, ColourOf(tile));
        tile.UseRangeChecking = false;
        // With range checking off, the PresentStatus set by hand decides the icon.
        tile.PresentStatus = ThResult.ControlStatus.Undetermined;
        Assert.Same(icons[(int)ThResult.ControlStatus.Undetermined], status.BackgroundImage);

        tile.ReadOnlyValue = false;
        tile.UseNumericPad = true;
        double seen = 0;
        tile.ValueChanged += (s, e) => seen = tile.Value;
        AnswerPad(12);
        Tap(Find<FloatBox>(tile, "dspValue"));
        // The pad's 12 is reported through ValueChanged.
        Assert.Equal(12, seen);

        // With the pad off the value is typed into the box.
        tile.UseNumericPad = false;
        var box = Find<FloatBox>(tile, "dspValue");
        Tap(box);
        box.Text = "13";
        Leave(box);
        // With the pad off, the typed 13 is taken when the focus leaves the box.
        Assert.Equal(13, seen);
        tile.FindForm().Dispose();
    }

    [Fact]
    public void DemandTileColoursTheValueAndReportsATypedOne()
    {
        var tile = OnForm(new ThKTDemand { ValueLimits = new SIBounds<double>(200, 100), ValueAndUnits = "120 bar" });
        Assert.True(tile.ValueInRange);
        Assert.Equal(tile.InRangeColour, ColourOf(tile));
        tile.Value = 250;
        Assert.False(tile.ValueInRange);
        Assert.Equal(tile.OutOfRangeColour, ColourOf(tile));
        double seen = 0;
        tile.ValueChanged += (s, e) => seen = tile.Value;
        var box = Find<LimitFloatBox>(tile, "dspValue");
        Tap(box);
        // A tap selects the tile, and the typed value waits in the box until the focus leaves.
        Assert.Equal(ThUILimFBCnt.ControlState.Selected, tile.PresentState);
        box.Text = "150";
        Leave(box);
        Assert.Equal(150, seen);
        // Leaving validates 150, raises ValueChanged and returns the tile to Active; 150 lies in
        // 100..200.
        Assert.Equal(ThUILimFBCnt.ControlState.Active, tile.PresentState);
        Assert.True(tile.ValueInRange);
        tile.FindForm().Dispose();
    }
}
