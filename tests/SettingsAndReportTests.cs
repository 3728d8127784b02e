/*
 * Exercises the app's settings, input and report controls without showing a window, by calling
 * their protected On... handlers through reflection in Raise. It checks ValidatedTextBox colouring
 * and its Enter commit, SettingsPanel writing edits back into a bound IRecordDetails record and
 * filtering keys, ValueWithUnits keeping its value on a mouse-down, and XsltReportViewer turning a
 * small XML and XSLT pair into an HTML file. Each test builds its own controls, and the report
 * test writes into a fresh temporary folder.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using App.Controls;
using Xunit;

public class SettingsAndReportTests
{
    // Raises a control's protected On... method, as the window would on a key or mouse event.
    private static void Raise(Control control, string method, EventArgs args) =>
        control.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { args.GetType() }, null)
            .Invoke(control, new object[] { args });

    [Fact]
    public void ValidatedTextBoxColoursTextAndCommitsOnEnter()
    {
        var box = new ValidatedTextBox { InvalidColor = Color.MistyRose };
        // Leaving the box rewrites valid text in this format, so "3" becomes 3.0.ToString("0.00")
        // in the current culture.
        box.Validator.Format = "0.00";
        int validated = 0;
        box.Validated += (s, e) => validated++;

        // Empty text fails validation: the background turns InvalidColor and Enter raises no
        // Validated.
        box.Text = "";
        Assert.Equal(Color.MistyRose, box.BackColor);
        Raise(box, "OnKeyDown", new KeyEventArgs(Keys.Enter));
        Assert.Equal(0, validated);

        // "3" passes, so the colour returns to ValidColor, Enter raises Validated once, and
        // OnLeave then reformats the text.
        box.Text = "3";
        Assert.Equal(box.ValidColor, box.BackColor);
        Raise(box, "OnKeyDown", new KeyEventArgs(Keys.Enter));
        Assert.Equal(1, validated);
        Raise(box, "OnLeave", EventArgs.Empty);
        Assert.Equal(3.0.ToString("0.00"), box.Text);
    }

    /// <summary>
    /// A plain property bag; the panel reads its values into text boxes and writes edits back into
    /// it.
    /// </summary>
    private sealed class Record : IRecordDetails
    {
        public string RecordName { get; set; }
        public string Source { get; set; }
        public string X { get; set; }
        public string Y { get; set; }
        public string LeftNeighbor { get; set; }
        public string TopNeighbor { get; set; }
        public string BottomNeighbor { get; set; }
        public string RightNeighbor { get; set; }
        public string Database { get; set; }
        public string DataName { get; set; }
        public string InputCheck { get; set; }
        public string Parameter { get; set; }
        public string Extra { get; set; }
    }

    [Fact]
    public void SettingsPanelEditsBoundRecord()
    {
        var panel = new SettingsPanel();
        var record = new Record { X = "10", RecordName = "bench" };
        // BindModel reports success and fills each box from its property, so xTextBox shows X.
        Assert.True(panel.BindModel(record));
        var x = panel.Controls.Find("xTextBox", true).Single();
        Assert.Equal("10", x.Text);

        // An edit reaches the record at once, with no separate commit step.
        panel.Controls.Find("yTextBox", true).Single().Text = "7";
        Assert.Equal("7", record.Y);

        // Letters are refused (Handled set) in both the X and Y boxes, while a digit passes
        // through; each raise gets a fresh KeyPressEventArgs so an earlier Handled cannot carry
        // over.
        var letter = new KeyPressEventArgs('a');
        Raise(x, "OnKeyPress", letter);
        Assert.True(letter.Handled);
        letter = new KeyPressEventArgs('a');
        Raise(panel.Controls.Find("yTextBox", true).Single(), "OnKeyPress", letter);
        Assert.True(letter.Handled);
        var digit = new KeyPressEventArgs('5');
        Raise(x, "OnKeyPress", digit);
        Assert.False(digit.Handled);
    }

    [Fact]
    public void ValueWithUnitsTakesMouseDown()
    {
        var control = new ValueWithUnits { DisplayValue = "35.4 mm" };
        // The text box inside the control's first child is the one that takes the mouse-down.
        var box = control.Controls[0].Controls.OfType<TextBox>().First();
        Raise(box, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 2, 2, 0));
        Assert.Equal("35.4 mm", control.DisplayValue);
    }

    [Fact]
    public void XsltReportViewerRendersReportFile()
    {
        // A GUID-named folder keeps this run's files apart from any other run.
        var dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
        Directory.CreateDirectory(dir);
        var xml = Path.Combine(dir, "results.xml");
        var xslt = Path.Combine(dir, "report.xslt");
        var html = Path.Combine(dir, "out.html");
        File.WriteAllText(xml, "<results><test name=\"leak\" pass=\"yes\"/></results>");
        // The stylesheet writes one "<p>name: pass</p>" per test element, so the single test
        // yields "<p>leak: yes</p>".
        File.WriteAllText(xslt, "<xsl:stylesheet version=\"1.0\" xmlns:xsl=\"http://www.w3.org/1999/XSL/Transform\">"
            + "<xsl:template match=\"/\"><html><body><xsl:for-each select=\"results/test\"><p><xsl:value-of select=\"@name\"/>: <xsl:value-of select=\"@pass\"/></p></xsl:for-each></body></html></xsl:template>"
            + "</xsl:stylesheet>");

        var viewer = new XsltReportViewer { ResultsFileName = xml, OutputFileName = html };
        // Printing before anything has been rendered throws InvalidOperationException.
        Assert.Throws<InvalidOperationException>(() => viewer.PrintReport());
        viewer.XsltFileName = "";
        // An empty stylesheet path makes RenderReport throw ArgumentException before the output
        // file is created.
        Assert.Throws<ArgumentException>(() => viewer.RenderReport(false));
        Assert.False(File.Exists(html));

        viewer.XsltFileName = xslt;
        viewer.RenderReport(false);
        // Not shown, so the browser does not hold the new report and there is nothing to print.
        Assert.False(viewer.IsRendered);
        Assert.Throws<InvalidOperationException>(() => viewer.PrintReport());
        Assert.Contains("<p>leak: yes</p>", File.ReadAllText(html));
        Directory.Delete(dir, true);
    }
}
