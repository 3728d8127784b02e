// A stand-in for the framework's charting library (System.Windows.Forms.DataVisualization), which Mono does
// not implement: the chart's collections. Changing one repaints the chart that owns it.
using System;
using System.Collections.ObjectModel;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public class ChartElementCollection<T> : Collection<T>
    {
        internal Chart Chart;

        protected override void InsertItem(int index, T item) { base.InsertItem(index, item); Chart?.Invalidate(); }
        protected override void SetItem(int index, T item) { base.SetItem(index, item); Chart?.Invalidate(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Chart?.Invalidate(); }
        protected override void ClearItems() { base.ClearItems(); Chart?.Invalidate(); }
    }

    /// <summary>
    /// Adding an element whose name is already taken is accepted in this stub, unlike the
    /// framework's chart, which throws an ArgumentException for a duplicate name.
    /// </summary>
    public class ChartNamedElementCollection<T> : ChartElementCollection<T> where T : ChartNamedElement
    {
        public T this[string name]
        {
            get
            {
                foreach (T item in this)
                {
                    if (item.Name == name) { return item; }
                }
                throw new ArgumentException("No chart element named '" + name + "'.");
            }
        }
    }

    public class ChartAreaCollection : ChartNamedElementCollection<ChartArea> { }

    public class TitleCollection : ChartNamedElementCollection<Title> { }

    public class LegendCollection : ChartNamedElementCollection<Legend> { }

    public class SeriesCollection : ChartNamedElementCollection<Series>
    {
        public Series Add(string name)
        {
            var series = new Series(name);
            Add(series);
            return series;
        }

        protected override void InsertItem(int index, Series item)
        {
            item.Points.Chart = Chart;
            base.InsertItem(index, item);
        }
    }

    public class DataPointCollection : ChartElementCollection<DataPoint>
    {
        public int AddXY(double xValue, double yValue)
        {
            Add(new DataPoint(xValue, yValue));
            return Count - 1;
        }
    }

    public class CustomLabelsCollection : ChartElementCollection<CustomLabel> { }
}
