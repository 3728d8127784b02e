// A stand-in for the framework's charting library (System.Windows.Forms.DataVisualization), which Mono does
// not implement: the chart's parts, holding only the settings the project's charts use. Chart paints them.
// Enum values are the framework's, so numbers read from data mean the same on Windows.
using System.Collections.Generic;
using System.Drawing;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum SeriesChartType { Point = 0, Line = 3, Column = 10 }

    public enum MarkerStyle { None = 0, Square = 1, Circle = 2, Diamond = 3 }

    public enum ChartValueType { Auto = 0, Double = 1, String = 7 }

    public enum GradientStyle { None = 0, LeftRight = 1, TopBottom = 2 }

    public enum LabelOutsidePlotAreaStyle { Yes = 0, No = 1 }

    public abstract class ChartNamedElement
    {
        public string Name { get; set; } = string.Empty;
    }

    public class ChartArea : ChartNamedElement
    {
        public Axis AxisX { get; } = new Axis();
        public Axis AxisY { get; } = new Axis();
        public Cursor CursorX { get; } = new Cursor();
        public Cursor CursorY { get; } = new Cursor();
        public ChartArea3DStyle Area3DStyle { get; } = new ChartArea3DStyle();
    }

    /// <summary>Not drawn in 3D: the flag is kept only.</summary>
    public class ChartArea3DStyle
    {
        public bool Enable3D { get; set; }
    }

    /// <summary>User cursors and selection are not offered: the flags are kept only.</summary>
    public class Cursor
    {
        public bool IsUserEnabled { get; set; }
        public bool IsUserSelectionEnabled { get; set; }
    }

    /// <summary>
    /// Minimum/Maximum are NaN until set (then the data decide); Interval 0 is automatic. Automatic bounds
    /// are always rounded to the interval, so RoundAxisValues has nothing left to do.
    /// </summary>
    public class Axis
    {
        public double Minimum { get; set; } = double.NaN;
        public double Maximum { get; set; } = double.NaN;
        public double Interval { get; set; }
        public string Title { get; set; } = string.Empty;
        public Font TitleFont { get; set; } = new Font(FontFamily.GenericSansSerif, 8F);
        public StringAlignment TitleAlignment { get; set; } = StringAlignment.Center;
        public Color LineColor { get; set; } = Color.Black;
        public int LineWidth { get; set; } = 1;
        public Grid MajorGrid { get; } = new Grid { Enabled = true };
        public Grid MinorGrid { get; } = new Grid { LineColor = Color.Gainsboro };
        public TickMark MajorTickMark { get; } = new TickMark { Enabled = true };
        public TickMark MinorTickMark { get; } = new TickMark();
        public LabelStyle LabelStyle { get; } = new LabelStyle();
        public CustomLabelsCollection CustomLabels { get; } = new CustomLabelsCollection();
        public AxisScrollBar ScrollBar { get; } = new AxisScrollBar();
        public AxisScaleView ScaleView { get; } = new AxisScaleView();

        public void RoundAxisValues() { }
    }

    public class Grid
    {
        public bool Enabled { get; set; }
        public Color LineColor { get; set; } = Color.Black;
        public int LineWidth { get; set; } = 1;
    }

    public class TickMark : Grid { }

    public class LabelStyle
    {
        public bool Enabled { get; set; } = true;
        public string Format { get; set; } = string.Empty;
        public Font Font { get; set; } = new Font(FontFamily.GenericSansSerif, 8F);
    }

    /// <summary>Labels one stretch of an axis (FromPosition to ToPosition) in place of the numbers.</summary>
    public class CustomLabel
    {
        public double FromPosition { get; set; }
        public double ToPosition { get; set; }
        public string Text { get; set; } = string.Empty;
    }

    /// <summary>No scroll bar is drawn: the settings are kept only.</summary>
    public class AxisScrollBar
    {
        public bool IsPositionedInside { get; set; }
        public double Size { get; set; } = 14;
    }

    /// <summary>Zooming is not offered, so the view is never zoomed and ZoomReset has nothing to undo.</summary>
    public class AxisScaleView
    {
        public double SmallScrollSize { get; set; } = double.NaN;
        public bool Zoomable { get; set; }
        public bool IsZoomed => false;

        public void ZoomReset() { }
    }

    /// <summary>The look of a series' points. Color.Empty paints in a colour of the chart's own palette.</summary>
    public class DataPointCustomProperties : ChartNamedElement
    {
        private readonly Dictionary<string, string> customProperties = new Dictionary<string, string>();

        public Color Color { get; set; } = Color.Empty;
        public MarkerStyle MarkerStyle { get; set; }
        public bool IsValueShownAsLabel { get; set; }
        public Font Font { get; set; } = new Font(FontFamily.GenericSansSerif, 8F);
        public GradientStyle BackGradientStyle { get; set; }

        /// <summary>Custom properties by name: kept only, none changes the drawing.</summary>
        public string this[string name]
        {
            get { return customProperties.TryGetValue(name, out string value) ? value : null; }
            set { customProperties[name] = value; }
        }
    }

    public class Series : DataPointCustomProperties
    {
        public Series() { }

        public Series(string name) { Name = name; }

        public string ChartArea { get; set; } = string.Empty;
        public SeriesChartType ChartType { get; set; } = SeriesChartType.Column;
        public ChartValueType XValueType { get; set; }
        public ChartValueType YValueType { get; set; }
        public DataPointCollection Points { get; } = new DataPointCollection();
    }

    public class DataPoint
    {
        public DataPoint(double xValue, double yValue)
        {
            XValue = xValue;
            YValues = new[] { yValue };
        }

        public double XValue { get; set; }
        public double[] YValues { get; set; }
    }

    public class Title : ChartNamedElement
    {
        public string Text { get; set; } = string.Empty;
        public Font Font { get; set; } = new Font(FontFamily.GenericSansSerif, 8F);
        public bool Visible { get; set; } = true;
    }

    /// <summary>Legends are not drawn: only the chart's collection of them is used (and cleared).</summary>
    public class Legend : ChartNamedElement { }

    /// <summary>Value labels are drawn plainly above their points: these settings are kept only.</summary>
    public class AnnotationSmartLabelStyle
    {
        public AnnotationSmartLabelStyle(object chartElement) { }

        public bool Enabled { get; set; }
        public bool IsMarkerOverlappingAllowed { get; set; }
        public bool IsOverlappedHidden { get; set; }
        public LabelOutsidePlotAreaStyle AllowOutsidePlotArea { get; set; }
    }
}
