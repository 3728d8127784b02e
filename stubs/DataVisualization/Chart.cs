// A stand-in for the framework's charting library (System.Windows.Forms.DataVisualization), which Mono does
// not implement: the Chart control. It holds chart areas, series and titles and paints them plainly: titles
// on top, then each area below the other with its axes box, grid lines, tick labels, axis titles and series
// (lines, columns or points in their colour, with value labels when asked). No legend, 3D, zoom or scrolling.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public class Chart : Control, ISupportInitialize
    {
        /// <summary>
        /// A series with no colour takes one of these six by its place in Series, starting again
        /// from the seventh. The framework's Chart colours such series from its Palette setting
        /// instead.
        /// </summary>
        private static readonly Color[] Palette = { Color.SteelBlue, Color.DarkOrange, Color.SeaGreen, Color.Firebrick, Color.MediumPurple, Color.Sienna };

        public Chart()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
            BackColor = Color.White;
            ChartAreas = new ChartAreaCollection { Chart = this };
            Series = new SeriesCollection { Chart = this };
            Titles = new TitleCollection { Chart = this };
            Legends = new LegendCollection { Chart = this };
        }

        public ChartAreaCollection ChartAreas { get; }
        public SeriesCollection Series { get; }
        public TitleCollection Titles { get; }
        /// <summary>
        /// Legends are kept here but never painted, unlike the framework's Chart, which draws its
        /// legends beside the areas.
        /// </summary>
        public LegendCollection Legends { get; }

        public void BeginInit() { }

        public void EndInit() { }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            Rectangle rest = Rectangle.Inflate(ClientRectangle, -4, -4);
            foreach (Title title in Titles)
            {
                if (!title.Visible || string.IsNullOrEmpty(title.Text)) { continue; }
                int height = (int)Math.Ceiling(g.MeasureString(title.Text, title.Font).Height);
                // Each title is centred on its own line at the top, whatever its docking or
                // alignment. The framework's Chart honours Title.Docking and Title.Alignment.
                using (var format = new StringFormat { Alignment = StringAlignment.Center })
                {
                    g.DrawString(title.Text, title.Font, Brushes.Black, new RectangleF(rest.X, rest.Y, rest.Width, height), format);
                }
                rest.Y += height;
                rest.Height -= height;
            }
            if (ChartAreas.Count == 0 || rest.Width <= 0 || rest.Height <= 0) { return; }
            // The areas share the height equally, one under the other, whatever positions they
            // set. The framework's Chart honours ChartArea.Position and InnerPlotPosition.
            int slice = rest.Height / ChartAreas.Count;
            for (int i = 0; i < ChartAreas.Count; i++)
            {
                PaintArea(g, ChartAreas[i], new Rectangle(rest.X, rest.Y + i * slice, rest.Width, slice));
            }
        }

        /// <summary>A series belongs to the area it names; one naming no area belongs to the first.</summary>
        private List<Series> SeriesOf(ChartArea area)
        {
            return Series.Where(s => s.ChartArea == area.Name || (area == ChartAreas[0] && !ChartAreas.Any(a => a.Name == s.ChartArea))).ToList();
        }

        private void PaintArea(Graphics g, ChartArea area, Rectangle bounds)
        {
            List<Series> series = SeriesOf(area);
            List<DataPoint> points = series.SelectMany(s => s.Points).Where(p => p.YValues != null && p.YValues.Length > 0).ToList();
            bool columns = series.Any(s => s.ChartType == SeriesChartType.Column && s.Points.Count > 0);
            double columnWidth = ColumnWidth(series);

            double xLow = points.Count > 0 ? points.Min(p => p.XValue) : 0, xHigh = points.Count > 0 ? points.Max(p => p.XValue) : 1;
            if (columns) { xLow -= columnWidth; xHigh += columnWidth; }
            double yLow = points.Count > 0 ? Math.Min(0, points.Min(p => p.YValues[0])) : 0;
            double yHigh = points.Count > 0 ? Math.Max(0, points.Max(p => p.YValues[0])) : 1;
            Scale x = new Scale(area.AxisX, xLow, xHigh), y = new Scale(area.AxisY, yLow, yHigh);

            // Room for the tick labels and axis titles round the plot.
            Font yLabelFont = area.AxisY.LabelStyle.Font, xLabelFont = area.AxisX.LabelStyle.Font;
            float yLabelWidth = area.AxisY.LabelStyle.Enabled ? y.Labels().Max(l => g.MeasureString(l.Text, yLabelFont).Width) : 0;
            float yTitle = string.IsNullOrEmpty(area.AxisY.Title) ? 0 : g.MeasureString(area.AxisY.Title, area.AxisY.TitleFont).Height;
            float xLabelHeight = area.AxisX.LabelStyle.Enabled ? g.MeasureString("0", xLabelFont).Height : 0;
            float xTitle = string.IsNullOrEmpty(area.AxisX.Title) ? 0 : g.MeasureString(area.AxisX.Title, area.AxisX.TitleFont).Height;
            int left = (int)Math.Ceiling(yTitle + yLabelWidth + 8), bottom = (int)Math.Ceiling(xTitle + xLabelHeight + 8);
            var plot = new Rectangle(bounds.X + left, bounds.Y + 6, bounds.Width - left - 12, bounds.Height - bottom - 6);
            if (plot.Width <= 0 || plot.Height <= 0) { return; }
            Func<double, float> px = v => (float)(plot.Left + (v - x.Low) / (x.High - x.Low) * plot.Width);
            Func<double, float> py = v => (float)(plot.Bottom - (v - y.Low) / (y.High - y.Low) * plot.Height);

            // Grid lines, minor (five to an interval) under major.
            DrawGrid(g, area.AxisX.MinorGrid, x, x.Interval / 5, v => { float p = px(v); return new[] { new PointF(p, plot.Top), new PointF(p, plot.Bottom) }; });
            DrawGrid(g, area.AxisY.MinorGrid, y, y.Interval / 5, v => { float p = py(v); return new[] { new PointF(plot.Left, p), new PointF(plot.Right, p) }; });
            DrawGrid(g, area.AxisX.MajorGrid, x, x.Interval, v => { float p = px(v); return new[] { new PointF(p, plot.Top), new PointF(p, plot.Bottom) }; });
            DrawGrid(g, area.AxisY.MajorGrid, y, y.Interval, v => { float p = py(v); return new[] { new PointF(plot.Left, p), new PointF(plot.Right, p) }; });
            DrawGrid(g, area.AxisX.MajorTickMark, x, x.Interval, v => { float p = px(v); return new[] { new PointF(p, plot.Bottom), new PointF(p, plot.Bottom + 4) }; });
            DrawGrid(g, area.AxisY.MajorTickMark, y, y.Interval, v => { float p = py(v); return new[] { new PointF(plot.Left - 4, p), new PointF(plot.Left, p) }; });
            DrawGrid(g, area.AxisX.MinorTickMark, x, x.Interval / 5, v => { float p = px(v); return new[] { new PointF(p, plot.Bottom), new PointF(p, plot.Bottom + 2) }; });
            DrawGrid(g, area.AxisY.MinorTickMark, y, y.Interval / 5, v => { float p = py(v); return new[] { new PointF(plot.Left - 2, p), new PointF(plot.Left, p) }; });

            // The axes box.
            using (var xPen = new Pen(area.AxisX.LineColor, area.AxisX.LineWidth))
            using (var yPen = new Pen(area.AxisY.LineColor, area.AxisY.LineWidth))
            {
                g.DrawLine(xPen, plot.Left, plot.Bottom, plot.Right, plot.Bottom);
                g.DrawLine(xPen, plot.Left, plot.Top, plot.Right, plot.Top);
                g.DrawLine(yPen, plot.Left, plot.Top, plot.Left, plot.Bottom);
                g.DrawLine(yPen, plot.Right, plot.Top, plot.Right, plot.Bottom);
            }

            // Tick labels, then the axis titles (the Y title turned to read upwards).
            using (var below = new StringFormat { Alignment = StringAlignment.Center })
            using (var beside = new StringFormat { Alignment = StringAlignment.Far, LineAlignment = StringAlignment.Center })
            {
                if (area.AxisX.LabelStyle.Enabled)
                {
                    foreach (var label in x.Labels()) { g.DrawString(label.Text, xLabelFont, Brushes.Black, px(label.Value), plot.Bottom + 4, below); }
                }
                if (area.AxisY.LabelStyle.Enabled)
                {
                    foreach (var label in y.Labels()) { g.DrawString(label.Text, yLabelFont, Brushes.Black, plot.Left - 4, py(label.Value), beside); }
                }
            }
            using (var along = new StringFormat { Alignment = area.AxisX.TitleAlignment })
            {
                g.DrawString(area.AxisX.Title, area.AxisX.TitleFont, Brushes.Black, new RectangleF(plot.Left, plot.Bottom + 4 + xLabelHeight, plot.Width, xTitle + 2), along);
            }
            GraphicsState state = g.Save();
            g.TranslateTransform(bounds.X, plot.Bottom);
            g.RotateTransform(-90);
            using (var along = new StringFormat { Alignment = area.AxisY.TitleAlignment })
            {
                g.DrawString(area.AxisY.Title, area.AxisY.TitleFont, Brushes.Black, new RectangleF(0, 0, plot.Height, yTitle + 2), along);
            }
            g.Restore(state);

            // The series, clipped to the plot (their value labels are not).
            g.SetClip(Rectangle.Inflate(plot, 1, 1));
            for (int i = 0; i < series.Count; i++)
            {
                Series s = series[i];
                Color color = s.Color.IsEmpty ? Palette[Series.IndexOf(s) % Palette.Length] : s.Color;
                var shown = s.Points.Where(p => p.YValues != null && p.YValues.Length > 0 && !double.IsNaN(p.YValues[0])).ToList();
                var at = shown.Select(p => new PointF(px(p.XValue), py(p.YValues[0]))).ToArray();
                using (var pen = new Pen(color, 2))
                using (var brush = new SolidBrush(color))
                {
                    // Only Column, Line and Point are drawn as such. A series of any other type
                    // shows just its markers, and nothing when it has no marker style, whereas the
                    // framework's Chart draws each of its chart types.
                    if (s.ChartType == SeriesChartType.Column)
                    {
                        float baseline = py(Math.Max(y.Low, Math.Min(y.High, 0))), half = (float)(columnWidth * 0.8 * plot.Width / (x.High - x.Low));
                        foreach (PointF p in at) { g.FillRectangle(brush, p.X - half, Math.Min(p.Y, baseline), 2 * half, Math.Abs(baseline - p.Y)); }
                    }
                    if (s.ChartType == SeriesChartType.Line && at.Length > 1) { g.DrawLines(pen, at); }
                    MarkerStyle marker = s.ChartType == SeriesChartType.Point && s.MarkerStyle == MarkerStyle.None ? MarkerStyle.Circle : s.MarkerStyle;
                    foreach (PointF p in at) { DrawMarker(g, brush, marker, p); }
                    if (s.IsValueShownAsLabel)
                    {
                        g.ResetClip();
                        using (var above = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Far })
                        {
                            for (int n = 0; n < at.Length; n++) { g.DrawString(shown[n].YValues[0].ToString(), s.Font, Brushes.Black, at[n].X, at[n].Y - 4, above); }
                        }
                        g.SetClip(Rectangle.Inflate(plot, 1, 1));
                    }
                }
            }
            g.ResetClip();
        }

        /// <summary>Half a column's width in X units: half the closest spacing of the X values (0.5 if none).</summary>
        private static double ColumnWidth(List<Series> series)
        {
            var xs = series.Where(s => s.ChartType == SeriesChartType.Column).SelectMany(s => s.Points).Select(p => p.XValue).Distinct().OrderBy(v => v).ToList();
            double gap = 1;
            for (int i = 1; i < xs.Count; i++) { gap = i == 1 ? xs[1] - xs[0] : Math.Min(gap, xs[i] - xs[i - 1]); }
            return gap / 2;
        }

        private static void DrawGrid(Graphics g, Grid grid, Scale scale, double step, Func<double, PointF[]> line)
        {
            if (!grid.Enabled || grid.LineWidth <= 0) { return; }
            using (var pen = new Pen(grid.LineColor, grid.LineWidth))
            {
                foreach (double v in scale.Steps(step))
                {
                    PointF[] ends = line(v);
                    g.DrawLine(pen, ends[0], ends[1]);
                }
            }
        }

        private static void DrawMarker(Graphics g, Brush brush, MarkerStyle marker, PointF p)
        {
            const float r = 3.5F;
            switch (marker)
            {
                case MarkerStyle.Square: g.FillRectangle(brush, p.X - r, p.Y - r, 2 * r, 2 * r); break;
                case MarkerStyle.Circle: g.FillEllipse(brush, p.X - r, p.Y - r, 2 * r, 2 * r); break;
                case MarkerStyle.Diamond: g.FillPolygon(brush, new[] { new PointF(p.X, p.Y - r - 1), new PointF(p.X + r, p.Y), new PointF(p.X, p.Y + r + 1), new PointF(p.X - r, p.Y) }); break;
            }
        }

        /// <summary>
        /// One axis's drawn range and interval: the axis's own Minimum/Maximum/Interval where set, else
        /// taken from the data (about five intervals of 1, 2 or 5 times a power of ten, bounds on a multiple).
        /// </summary>
        private sealed class Scale
        {
            public readonly double Low, High, Interval;
            private readonly Axis axis;

            public Scale(Axis axis, double dataLow, double dataHigh)
            {
                this.axis = axis;
                double low = double.IsNaN(axis.Minimum) ? dataLow : axis.Minimum;
                double high = double.IsNaN(axis.Maximum) ? dataHigh : axis.Maximum;
                if (!(high > low)) { high = low + 1; }
                Interval = axis.Interval > 0 && (high - low) / axis.Interval <= 100 ? axis.Interval : NiceInterval(high - low);
                Low = double.IsNaN(axis.Minimum) ? Math.Floor(low / Interval + 1e-9) * Interval : low;
                High = double.IsNaN(axis.Maximum) ? Math.Ceiling(high / Interval - 1e-9) * Interval : high;
                if (!(High > Low)) { High = Low + Interval; }
            }

            private static double NiceInterval(double span)
            {
                double raw = span / 5, magnitude = Math.Pow(10, Math.Floor(Math.Log10(raw))), n = raw / magnitude;
                return (n <= 1 ? 1 : n <= 2 ? 2 : n <= 5 ? 5 : 10) * magnitude;
            }

            public IEnumerable<double> Steps(double step)
            {
                for (double v = Math.Ceiling(Low / step - 1e-9) * step; v <= High + step * 1e-9; v += step) { yield return Math.Round(v / step) * step; }
            }

            /// <summary>The axis's custom labels at the middle of their stretch, else the interval's values.</summary>
            public List<(double Value, string Text)> Labels()
            {
                if (axis.CustomLabels.Count > 0)
                {
                    return axis.CustomLabels.Select(l => ((l.FromPosition + l.ToPosition) / 2, l.Text)).Where(l => l.Item1 >= Low && l.Item1 <= High).ToList();
                }
                string format = axis.LabelStyle.Format;
                var labels = Steps(Interval).Select(v => (v, string.IsNullOrEmpty(format) ? Math.Round(v, 10).ToString() : v.ToString(format))).ToList();
                return labels.Count > 0 ? labels : new List<(double, string)> { (Low, string.Empty) };
            }
        }
    }
}
