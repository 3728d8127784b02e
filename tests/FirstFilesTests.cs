/*
 * Exercises CurveFitter's bounds, NumericTextBox's key filtering and reformatting, ValueWithUnits'
 * unit label, XmlConfigStore editing and saving, and the series that ThLineGraph2D puts in its
 * chart. Private subclasses reach protected members, so keystrokes, validation and an in-memory
 * XML document can be driven directly.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using App.Configuration;
using App.Controls;
using App.Holders;
using Torvomex.Library.ThunderUI;
using Xunit;

public class FirstFilesTests
{
    [Fact]
    public void CurveFitterGivesNiceBounds()
    {
        var fitter = new CurveFitter { FromVal = 0.3, ToVal = 9.2, IntervalsCount = 5 };
        // Both bounds must enclose 0.3 to 9.2, and Low plus Interval times NiceIntervalsCount must
        // meet High to six decimal places.
        Assert.True(fitter.Low <= 0.3 && fitter.High >= 9.2);
        Assert.Equal(fitter.Low + fitter.Interval * fitter.NiceIntervalsCount, fitter.High, 6);
        Assert.Equal(0.0, fitter.Low);
    }

    private sealed class TypingBox : NumericTextBox
    {
        /// <summary>
        /// Replays a keystroke as the control would get it: KeyPress first, and the character is
        /// inserted at the caret only if no handler marked it handled.
        /// </summary>
        public void Type(char key)
        {
            var args = new KeyPressEventArgs(key);
            OnKeyPress(args);
            if (!args.Handled)
            {
                SelectedText = key.ToString();
            }
        }

        public void Validate() => OnValidated(EventArgs.Empty);
    }

    [Fact]
    public void NumericTextBoxKeepsOnlyANumber()
    {
        var box = new TypingBox { Text = "" };
        var separator = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator[0];
        // Traced: 1 kept, x refused, 2 kept, separator kept, 5 kept, second separator refused, 0
        // kept, giving 12, separator, 50.
        foreach (var key in new[] { '1', 'x', '2', separator, '5', separator, '0' })
        {
            box.Type(key);
        }
        Assert.Equal("12" + separator + "50", box.Text);
        box.Type('+');
        Assert.Equal("12" + separator + "50", box.Text);
        box.Validate();
        // Validation rewrites the text as the number in the current culture, dropping the trailing
        // zero of 12.50.
        Assert.Equal(12.5.ToString(), box.Text);
    }

    [Fact]
    public void ValueWithUnitsShowsValueAndUnit()
    {
        var control = new ValueWithUnits { DisplayValue = "12.5 bar" };
        Assert.Equal("12.5 bar", control.DisplayValue);
        Assert.Contains(control.Controls[0].Controls.Cast<Control>(), c => c is Label && c.Text == "bar");
    }

    private sealed class Store : XmlConfigStore
    {
        public Store(string xml, string root)
        {
            Document.LoadXml(xml);
            BasePath = root;
        }

        public string Xml => Document.OuterXml;
    }

    [Fact]
    public void XmlConfigStoreEditsAndSaves()
    {
        var store = new Store("<cfg><a/><a/></cfg>", "cfg");
        // Setting an attribute on a path that does not exist yet creates both elements, bench and
        // port.
        store.SetAttributeValue("bench/port", "baud", "9600");
        Assert.Contains("<bench><port baud=\"9600\"></port></bench>", store.Xml);
        store.SetAttributeValue("bench/port", "baud", "19200");
        // The second set changed the existing attribute rather than adding another port; Remove
        // then takes out only one of the two a elements.
        Assert.Equal(1, store.CountNodes("port"));
        Assert.Equal(2, store.CountNodes("a"));
        Assert.True(store.Remove("a"));
        Assert.Equal(1, store.CountNodes("a"));
        Assert.True(store.Changed);
        store.FileName = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
        store.Save();
        Assert.Contains("baud=\"19200\"", File.ReadAllText(store.FileName));
        Assert.False(store.Changed);
        store.SetAttributeValue("bench/port", "baud", "38400");
        Assert.True(store.Changed);
        File.Delete(store.FileName);
    }

    [Fact]
    public void LineGraphPlotsSeries()
    {
        var graph = new ThLineGraph2D { Title = "Flow", Xlabel = "t", Ylabel = "q" };
        graph.Draw(new[] { 1.0, 2.0, 3.0 }, new[] { 4.0, 5.0, 6.0 });
        graph.AddLine(System.Drawing.Color.Red);
        // The test expects AddPoint with 2 as its first argument to put the point into the second
        // series, Series[1].
        graph.AddPoint(2, 1.0, 7.0);
        var chart = graph.Controls.OfType<Chart>().Single();
        Assert.Equal(new[] { 4.0, 5.0, 6.0 }, chart.Series[0].Points.Select(p => p.YValues[0]));
        Assert.Equal(7.0, chart.Series[1].Points.Single().YValues[0]);
        Assert.Equal("t", chart.ChartAreas[0].AxisX.Title);
    }
}
