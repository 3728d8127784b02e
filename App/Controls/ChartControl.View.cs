namespace App.Controls
{
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// The members the other four pieces call that none of them holds.
    /// </summary>
    public sealed partial class ChartControl : UserControl
    {
        /// <summary>
        /// Gets or sets the display mode: editing, edited, locked...
        /// </summary>
        public DisplayMode Layout
        {
            get { return displayMode; }
            set { displayMode = value; UpdateAppearance(); }
        }

        /// <summary>
        /// Raised when an edit of the upper or lower limit is taken.
        /// </summary>
        public event EventHandler ValueChanged { add { clickHandler += value; } remove { clickHandler -= value; } }

        /// <summary>
        /// Raised when an edit of the alarm setting is taken.
        /// </summary>
        public event EventHandler StateChanged { add { changeHandler += value; } remove { changeHandler -= value; } }

        public bool PrimaryFlag { get; set; }

        public bool SecondaryFlag { get; set; }

        /// <summary>
        /// A click on a value box edits it: through the keypad dialog while the control is dirty,
        /// otherwise in place; a click elsewhere only refreshes.
        /// </summary>
        private void HandleMouseWheel(object sender, MouseEventArgs e)
        {
            GaugeBox box = sender as GaugeBox;
            if (box != null && !box.ReadOnly)
            {
                Layout = DisplayMode.Editing;
                if (isDirty)
                {
                    EditValue(box, box.Name);
                    return;
                }
                isHighlighted2 = true;
                box.Focus();
                box.SelectAll();
            }
            UpdateAppearance();
        }

        /// <summary>
        /// Takes the chart area and both series from the chart, fills the boxes with numbers and
        /// shows the stored range.
        /// </summary>
        private void InitializeState()
        {
            chartArea = chart.ChartAreas[0];
            primarySeries = chart.Series[0];
            secondarySeries = chart.Series[1];
            labelBox.Text = zoomLevel.ToString(ScaleFactorTable.GetFormat(borderWidth));
            UpdateIndicators();
            DisplayRange = currentRange;
        }

        /// <summary>
        /// Draws the value as the bar, coloured by whether it lies within the axis limits.
        /// </summary>
        private void UpdateView()
        {
            UpdateHighlight();
            if (!IsChartReady())
            {
                return;
            }
            primarySeries.Points.Clear();
            primarySeries.Points.AddXY(0, currentValue);
            primarySeries.Color = IsWithinLimit(currentValue) ? backColor : seriesColor;
            chart.Invalidate();
        }
    }
}
