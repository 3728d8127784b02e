using System;
using System.ComponentModel;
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

    private static T Find<T>(Control root, string name = null) where T : Control =>
        root.Controls.Cast<Control>().SelectMany(c => new[] { c as T }.Concat(new[] { Find<T>(c, name) }))
            .FirstOrDefault(c => c != null && (name == null || c.Name == name));

    [Fact]
    public void LimitFloatBoxColoursByRangeAndClampsNegatives()
    {
        var box = new LimitFloatBox { Text = "15" };
        box.Data.UpperLimit = 20;
        box.Data.LowerLimit = 10;
        box.Data.Disabled = false;
        Assert.True(box.Data.InRange);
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
        Validate(box);
        Assert.Equal("0", seen);
        Assert.Equal(0.0.ToString("F1"), box.Text);
    }

    [Fact]
    public void SIBoundsIncludeBothEdges()
    {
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
        tolerance.Units.GetType().GetMethod("OnMouseClick", BindingFlags.Instance | BindingFlags.NonPublic)
            .Invoke(tolerance.Units, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0) });
        Validate(tolerance.ToleranceValue);
        Assert.Same(tolerance, clicked);
        Assert.Same(tolerance, validated);
        Assert.Equal("5 %", tolerance.ToleranceValue.Text + " " + tolerance.Units.Text);
    }

    [Fact]
    public void GeneralValueShowsItsNumberEnabledOnlyWhenActive()
    {
        var tile = new ThGeneralValue { Text = "1234" };
        var box = Find<IntegerBox>(tile);
        Assert.Equal("1234", box.Text);
        Assert.False(box.Enabled);
        tile.VisualState = ThGeneralValue.ControlState.Active;
        tile.ForeColor = Color.Black;
        Assert.True(box.Enabled && box.ReadOnly);
        Assert.Equal(Color.Black, box.ForeColor);
    }
}
