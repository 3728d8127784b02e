using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms.DataVisualization.Charting;
using System.Windows.Forms;

namespace App.Controls
{
    /// <summary>
    /// User control that displays an analogue gauge.
    /// </summary>
    /// <seealso cref="System.Windows.Forms.UserControl" />
    public sealed partial class ChartControl : UserControl
    {
        /// <summary>
        /// Gets or sets the current value.
        /// </summary>
        public double Value
        {
            get
            {
                return currentValue;
            }
            set
            {
                currentValue = value;
                UpdateAppearance();
            }
        }

        /// <summary>
        /// Gets or sets the title label for the gauge.
        /// </summary>
        public string Title
        {
            get
            {
                return startLabel.Text;
            }
            set
            {
                startLabel.Text = value;
                UpdateAppearance();
            }
        }

        /// <summary>
        /// Gets or sets the label text for the gauge.
        /// </summary>
        public string LabelText
        {
            get
            {
                return labelBox.Text;
            }
            set
            {
                labelBox.Text = value;
                UpdateAppearance();
            }
        }

        /// <summary>
        /// Gets or sets the number of decimal places.
        /// </summary>
        [Category("Appearance")]
        public int DecimalPlaces
        {
            get { return decimalPlaces; }
            set { decimalPlaces = value; UpdateAppearance(); }
        }

        /// <summary>
        /// Gets or sets the border width.
        /// </summary>
        [Category("Appearance")]
        public int BorderWidth
        {
            get { return borderWidth; }
            set { borderWidth = value; UpdateAppearance(); }
        }

        [Category("Appearance")]
        public int LabelSpacing
        {
            get { return labelSpacing; }
            set { labelSpacing = value; UpdateAppearance(); }
        }

        /// <summary>
        /// Gets or sets the displayed range.
        /// </summary>
        public Range<double> DisplayRange
        {
            get { return currentRange; }
            set
            {
                // The requested span is first clamped to LimitRange; values outside the limits
                // never reach the axis or the readouts.
                double m = value.Minimum, z = value.Maximum;
                if (m < limitRange.Minimum)
                {
                    m = limitRange.Minimum;
                }
                if (z > limitRange.Maximum)
                {
                    z = limitRange.Maximum;
                }
                // When the clamped minimum is not below the clamped maximum, the axis minimum is
                // derived from the maximum instead, so the axis keeps a non-empty span.
                double aa = m;
                if (m != BlobReader.ReadDouble(23568) && m >= z)
                {
                    aa = z - z * BlobReader.ReadDouble(23576);
                }
                if (aa < BlobReader.ReadDouble(23584))
                {
                    aa = BlobReader.ReadDouble(23592);
                }
                // The axis minimum is round-tripped through the DecimalPlaces format so it matches
                // the precision shown on the readouts; IsWithinLimit compares against it at that
                // same precision.
                chartArea.AxisY.Minimum = Convert.ToDouble(aa.ToString(ScaleFactorTable.GetFormat(DecimalPlaces)));
                if (m < BlobReader.ReadDouble(23600))
                {
                    m = BlobReader.ReadDouble(23608);
                }
                // The axis maximum mirrors the minimum: when it is not above the clamped minimum
                // it is derived from the minimum, keeping Maximum above Minimum on the axis.
                aa = z;
                if (z != BlobReader.ReadDouble(23616) && z <= m)
                {
                    aa = m + m * BlobReader.ReadDouble(23624);
                }
                if (aa < BlobReader.ReadDouble(23632))
                {
                    aa = BlobReader.ReadDouble(23640);
                }
                chartArea.AxisY.Maximum = Convert.ToDouble(aa.ToString(ScaleFactorTable.GetFormat(DecimalPlaces)));
                if (z < BlobReader.ReadDouble(23648))
                {
                    z = BlobReader.ReadDouble(23656);
                }
                // The Range is built with the maximum first and the minimum second, the same order
                // ApplyRangeText uses for (top, bottom).
                currentRange = new Range<double>(z, m);
                // The top readout shows the maximum and the bottom readout the minimum; Limits
                // reads these texts back, so they must stay parseable numbers.
                startIndicator.Text = currentRange.Maximum.ToString(ScaleFactorTable.GetFormat(decimalPlaces));
                endIndicator.Text = currentRange.Minimum.ToString(ScaleFactorTable.GetFormat(decimalPlaces));
                UpdateAppearance();
            }
        }

        /// <summary>
        /// Gets the limits (start, finish) shown on the readouts.
        /// </summary>
        [Category("Limits")]
        public Range<double> Limits
        {
            get
            {
                return new Range<double>(Math.Round(Convert.ToDouble(startIndicator.Text), decimalPlaces), Math.Round(Convert.ToDouble(endIndicator.Text), decimalPlaces));
            }
        }

        /// <summary>
        /// Gets or sets the limit range.
        /// </summary>
        public Range<double> LimitRange
        {
            get { return limitRange; }
            set 
            { 
                limitRange = value; 
                UpdateAppearance(); 
            }
        }

        /// <summary>
        /// Gets or sets the alarm range.
        /// </summary>
        public Range<double> AlarmRange
        {
            get { return alarmRange; }
            set 
            { 
                alarmRange = value; 
                UpdateAppearance(); 
            }
        }

        /// <summary>
        /// Gets or sets the bounds range applied on the gauge.
        /// </summary>
        public Range<double> BoundsRange
        {
            get { return boundsRange; }
            set 
            { 
                boundsRange = value;
                UpdateAppearance();
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the gauge is loaded.
        /// </summary>
        public bool IsLoaded
        {
            get { return isLoaded; }
            set { isLoaded = value; UpdateAppearance(); }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the gauge is dirty.
        /// </summary>
        public bool IsDirty
        {
            get { return isDirty; }
            set { isDirty = value; UpdateAppearance(); }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the caption is visible.
        /// </summary>
        public bool CaptionVisible
        {
            get { return captionBox.Visible; }
            set { captionBox.Visible = value; UpdateAppearance(); }
        }

        /// <summary>
        /// Gets or sets the rate.
        /// </summary>
        public double Rate
        {
            get { return rate; }
            // Rate is clamped into a fixed window before it is stored, so out-of-range input is
            // saturated rather than rejected.
            set { rate = Math.Max(BlobReader.ReadDouble(23664), Math.Min(value, BlobReader.ReadDouble(23672))); UpdateAppearance(); }
        }

        /// <summary>
        /// Gets or sets the sample count.
        /// </summary>
        public uint SampleCount
        {
            get { return sampleCount2; }
            set { sampleCount2 = value; UpdateAppearance(); }
        }

        /// <summary>
        /// Gets a value indicating whether this <see cref="ChartControl"/> value lies within its bounds.
        /// </summary>
        public bool IsInBounds => boundsRange.Contains(primaryValue);

        /// <summary>
        /// Gets or sets the font to use for the text display (if used).
        /// </summary>
        /// <returns>A <see cref="T:System.Drawing.Font" /> to use for text within the control.</returns>
        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Bindable(true)]
        [Category("Appearance")]
        [Description("Gets or sets the font to use for the text display (if used).")]
        public override Font Font
        {
            get { return base.Font; }
            set
            {
                base.Font = value;
                // Both readouts and the value label take the font unchanged, while the two labels
                // get a scaled copy of its family and size.
                GaugeBox z = startIndicator;
                GaugeBox aa = endIndicator;
                labelBox.Font = value;
                aa.Font = value;
                z.Font = value;
                startLabel.Font = new Font(value.FontFamily, value.Size * BlobReader.ReadSingle(23680));
                endLabel.Font = new Font(value.FontFamily, value.Size * BlobReader.ReadSingle(23684));
            }
        }

        /// <summary>
        /// Update the top and bottom readouts.
        /// </summary>
        /// <param name="topText">The top readout.</param>
        /// <param name="bottomText">The bottom readout.</param>
        public void ApplyRangeText(string topText, string bottomText)
        {
            // Any failure while splitting or parsing is swallowed, leaving currentRange and the
            // title unchanged; the finally block still refreshes the display.
            try
            {
                string[] topParts, bottomParts;
                double top, bottom, parsed;

                char[] topSeparators = new char[BlobReader.ReadInt32(23688)];
                topSeparators[BlobReader.ReadInt32(23692)] = (char)BlobReader.ReadInt32(23696);
                topParts = topText.Split(topSeparators, (StringSplitOptions)BlobReader.ReadInt32(23700));

                char[] bottomSeparators = new char[BlobReader.ReadInt32(23704)];
                bottomSeparators[BlobReader.ReadInt32(23708)] = (char)BlobReader.ReadInt32(23712);
                bottomParts = bottomText.Split(bottomSeparators, (StringSplitOptions)BlobReader.ReadInt32(23716));

                // Only text that splits into the expected number of parts on both readouts is
                // applied; anything else is ignored without error.
                if (topParts.Length == BlobReader.ReadInt32(23720))
                {
                    if (bottomParts.Length == BlobReader.ReadInt32(23724))
                    {
                        top = BlobReader.ReadDouble(23728);
                        // If a part fails to parse, the value keeps the preset default, and that
                        // default is stored in the range.
                        if (double.TryParse(topParts[BlobReader.ReadInt32(23736)], out parsed))
                            top = Math.Round(parsed, decimalPlaces);
                        bottom = BlobReader.ReadDouble(23740);
                        if (double.TryParse(bottomParts[BlobReader.ReadInt32(23748)], out parsed))
                            bottom = Math.Round(parsed, decimalPlaces);
                        currentRange = new Range<double>(top, bottom);

                        // The title label is replaced with the translated text of one of the split
                        // parts of the top readout.
                        startLabel.Text = TextResources.Translate(topParts[BlobReader.ReadInt32(23752)]);
                    }
                }
            }
            catch
            {
            }
            finally
            {
                // Force an update.
                UpdateAppearance();
            }
        }

        /// <summary>
        /// Updates the caption and its colours.
        /// </summary>
        private void UpdateIndicators()
        {
            // Update the value label.
            captionBox.Text = primaryValue.ToString(ScaleFactorTable.GetFormat(labelSpacing));

            // A value outside the bounds highlights the caption only when the bounds have no span,
            // that is when Maximum equals Minimum.
            if (!boundsRange.Contains(primaryValue))
                isHighlighted = boundsRange.Maximum == boundsRange.Minimum;
            else
                isHighlighted = BlobReader.ReadInt32(23756) != 0;

            // In one display mode the caption and end label always use primaryColor and ignore the
            // highlight state.
            if ((int)displayMode == BlobReader.ReadInt32(23760))
            {
                endLabel.ForeColor = primaryColor;
                captionBox.ForeColor = primaryColor;
            }
            else
            {
                Color color = isHighlighted ? activeColor : inactiveColor;
                endLabel.ForeColor = color;
                captionBox.ForeColor = color;
            }

            // Visibility of the caption and end label is fixed by autoScale, overriding whatever
            // CaptionVisible last set.
            captionBox.Visible = (autoScale ? BlobReader.ReadInt32(23768) : BlobReader.ReadInt32(23764)) != 0;
            endLabel.Visible = (autoScale ? BlobReader.ReadInt32(23776) : BlobReader.ReadInt32(23772)) != 0;
        }

        /// <summary>
        /// Checks whether the value lies within the axis limits.
        /// </summary>
        /// <param name="e">The value.</param>
        private bool IsWithinLimit(double value)
        {
            // The value and both axis limits are rounded to DecimalPlaces before comparing, so a
            // value that differs from a limit only beyond the shown precision counts as on that
            // limit.
            if (value >= BlobReader.ReadDouble(23780))
            {
                if (Math.Round(value, decimalPlaces) >= Math.Round(chartArea.AxisY.Minimum, decimalPlaces))
                {
                    return (Math.Round(value, decimalPlaces) <= Math.Round(chartArea.AxisY.Maximum, decimalPlaces) ? 0 : 1) == BlobReader.ReadInt32(23788);
                }
            }
            return BlobReader.ReadInt32(23792) != 0;
        }

        /// <summary>
        /// Checks for a chart axis with span.
        /// </summary>
        private bool IsChartReady()
        {
            // Without a chart area there is no axis to check, so a fixed result is returned.
            if ((object)chartArea == null) return BlobReader.ReadInt32(23796) != 0;

            if (chartArea.AxisY.Minimum >= BlobReader.ReadDouble(23800))
                return chartArea.AxisY.Minimum < chartArea.AxisY.Maximum;

            return BlobReader.ReadInt32(23808) != 0;
        }

        /// <summary>
        /// Resets the axis when the displayed range has no span.
        /// </summary>
        private void UpdateHighlight()
        {
            // A displayed range with no span would give the chart an empty axis, so the axis is
            // reset to fixed limits and the clipped flag is set.
            if (currentRange.Maximum == currentRange.Minimum)
            {
                isClipped = BlobReader.ReadInt32(23812) != 0;
                // The axis is written only when the chart area exists, since this may run before
                // it has been created.
                if ((object)chartArea != null)
                {
                    chartArea.AxisY.Minimum = BlobReader.ReadDouble(23816);
                    chartArea.AxisY.Maximum = BlobReader.ReadDouble(23824);
                }
            }
            else
            {
                isClipped = BlobReader.ReadInt32(23832) != 0;
            }
        }
    }
}
