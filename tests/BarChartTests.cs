/*
 * Builds small bar charts, paints them into bitmaps and reads single pixels to check the colours
 * that come from range limits and the last-bar highlight. Other tests compare autoscaled bounds
 * with a CurveFitter over the same values, check that bad target settings throw and check the
 * status lamp's colours.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using App.Holders;
using Torvomex.Library;
using Xunit;

public class BarChartTests
{
    private static BarChartControl Chart(params double[] values)
    {
        var bars = new List<BarItem>();
        foreach (var value in values)
        {
            bars.Add(new BarItem(value) { Enabled = true });
        }
        return new BarChartControl { Size = new Size(200, 200), Bars = bars };
    }

    private static Bitmap Draw(Control control)
    {
        var bitmap = new Bitmap(control.Width, control.Height);
        control.DrawToBitmap(bitmap, new Rectangle(Point.Empty, control.Size));
        return bitmap;
    }

    [Fact]
    public void BarBeyondTheLimitIsDrawnOutOfRange()
    {
        var chart = Chart(20, 80);
        chart.AxisMaximum = 100;
        chart.BarColor = Color.Blue;
        chart.OutOfRangeBarColor = Color.Red;
        // With double.MinValue as the lower limit no bar lies below the range, so only the limit
        // of 50 counts: 20 is inside it and 80 is beyond it.
        chart.SetRange(double.MinValue, 50);
        var bitmap = Draw(chart);
        // The samples take x 70 to lie in the first bar and x 150 in the second, near the foot of
        // the 200-pixel control at y 190.
        Assert.Equal(Color.Blue.ToArgb(), bitmap.GetPixel(70, 190).ToArgb());
        Assert.Equal(Color.Red.ToArgb(), bitmap.GetPixel(150, 190).ToArgb());

        // A target on the first bar is drawn there, and the last bar keeps its own colour.
        chart.SetRange(double.MinValue, 100);
        // Raising the limit to 100 brings 80 back in range, so a green second bar can come only
        // from the highlight.
        chart.HighlightLastBar = true;
        chart.LastBarColor = Color.Green;
        chart.TargetColor = Color.Yellow;
        chart.Target = new BarItem(10);
        chart.TargetPosition = 1;
        chart.ShowTarget = true;
        bitmap = Draw(chart);
        Assert.Equal(Color.Blue.ToArgb(), bitmap.GetPixel(70, 190).ToArgb());
        Assert.Equal(Color.Green.ToArgb(), bitmap.GetPixel(150, 190).ToArgb());
    }

    [Fact]
    public void AutoScaleTakesTheFittersBounds()
    {
        var chart = Chart(12, 87);
        chart.ResetRange();
        chart.AutoScaleAxis = true;
        // Painting comes before the bounds are read, so the test expects autoscaling to be applied
        // when the chart draws.
        Draw(chart);
        var fitter = new CurveFitter { FromVal = 12, ToVal = 87, IntervalsCount = chart.TickCount };
        Assert.Equal(fitter.Low, chart.AxisMinimum);
        Assert.Equal(fitter.High, chart.AxisMaximum);
    }

    [Fact]
    public void TargetPositionBeyondTheBarsThrows()
    {
        var chart = Chart(1, 2);
        chart.TargetPosition = 2;
        // With two bars, position 2 is accepted and 3 is refused; a negative target value is
        // refused too.
        Assert.Throws<ArgumentException>(() => chart.TargetPosition = 3);
        Assert.Throws<ArgumentException>(() => chart.Target = new BarItem(-1));
    }

    [Fact]
    public void ErrorLampIsRedAndAnUndefinedStateThrows()
    {
        var lamp = new StatusLamp { Size = new Size(40, 40), DSPState = StatusLamp.LampState.Error };
        var centre = Draw(lamp).GetPixel(20, 20);
        Assert.True(centre.R > 150 && centre.G < 60 && centre.B < 60, centre.ToString());
        lamp.DSPState = StatusLamp.LampState.OK;
        centre = Draw(lamp).GetPixel(20, 20);
        Assert.True(centre.G > 150 && centre.R < 100, centre.ToString());
        // The test takes 7 as a number that LampState does not define.
        Assert.Throws<ArgumentException>(() => lamp.DSPState = (StatusLamp.LampState)7);
    }
}
