/*
 * Handles value entry for the chart's gauge boxes. EditValue, OnKeyDown and OnValidating all route
 * edits through IsEditable, and OnValidated commits accepted values into currentRange or zoomLevel
 * and raises clickHandler or changeHandler. Every path ends in UpdateAppearance, which recolors
 * each box through IsValueAllowed, sets visibility and images from displayMode, Layout and
 * layoutStyle, then calls UpdateView. labelBox pairs with alarmRange and borderWidth, and the
 * start and end indicators pair with limitRange and decimalPlaces.
 */
namespace App.Controls {
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public sealed partial class ChartControl : UserControl
    {
        /// <summary>
        /// An accepted number is formatted back into the box and pushed through OnValidating, so
        /// dialog edits and typed edits share the same checks and commit step.
        /// </summary>
        private void EditValue(GaugeBox box, string title)
        {
            SettingsDialog dialog = new SettingsDialog();
            isHighlighted2 = BlobReader.ReadInt32(24064) != 0;
            try
            {
                try
                {
                    // double.Parse throws on non-numeric text; the empty catch absorbs that and
                    // any dialog error, and the finally block still runs.
                    dialog.Number = double.Parse(box.Text);
                    dialog.KeypadLayout = (CalculatorControl.KeypadLayout)BlobReader.ReadInt32(24068);
                    dialog.Text = TextResources.GetString(title);
                    dialog.ScaleSizeBy = (float)rate;
                    // These pairs match the ones UpdateAppearance uses when it colors the same
                    // boxes.
                    if (box != labelBox)
                    {
                        dialog.DecimalPlaces = decimalPlaces;
                        dialog.Maximum = limitRange.Maximum;
                        dialog.Minimum = limitRange.Minimum;
                    }
                    else
                    {
                        dialog.DecimalPlaces = borderWidth;
                        dialog.Maximum = alarmRange.Maximum;
                        dialog.Minimum = alarmRange.Minimum;
                    }

                    DialogResult result = dialog.ShowDialog(this);
                    if ((int)dialog.DialogResult == BlobReader.ReadInt32(24072))
                    {
                        isHighlighted2 = BlobReader.ReadInt32(24076) != 0;
                        double value = dialog.Number;
                        // ScaleFactorTable.Get supplies the format string for the chosen decimal
                        // count, so the box shows the precision picked in the dialog.
                        box.Text = value.ToString(ScaleFactorTable.Get(dialog.DecimalPlaces));
                        OnValidating(box, new CancelEventArgs());
                    }
                }
                catch
                {
                }
            }
            finally
            {
                if (dialog != null)
                {
                    dialog.Dispose();
                }

                // Runs on acceptance, cancel or exception alike: Layout is reset, focus goes to
                // the parent and the display is redrawn.
                Layout = (DisplayMode)BlobReader.ReadInt32(24080);
                bool focused = this.Parent.Focus();
                UpdateAppearance();
            }
        }

        /// <summary>
        /// Rewrites the box text at the given decimals before testing. An out-of-range value still
        /// passes when Minimum equals Maximum: with range 5 to 5 and text 7, Contains fails and the
        /// method returns true.
        /// </summary>
        private bool IsValueAllowed(GaugeBox box, Range<double> range, int decimals)
        {
            double value = double.Parse(box.Text);
            box.Text = value.ToString(ScaleFactorTable.Get(decimals));
            if (!range.Contains(value))
            {
                return range.Minimum == range.Maximum;
            }

            return BlobReader.ReadInt32(24084) != 0;
        }

        /// <summary>
        /// Range-checks only while isHighlighted2 is set; otherwise, and for boxes other than the
        /// three shown, the answer is read from BlobReader. Within a branch, a range whose Minimum
        /// equals Maximum, or a value above Maximum, returns a read flag; otherwise the
        /// below-Minimum test is compared with a read value. With limitRange 0 to 10 and value -2,
        /// the test gives 1.
        /// </summary>
        private bool IsEditable(GaugeBox box)
        {
            if (isHighlighted2)
            {
                double value = double.Parse(box.Text);
                if (box == labelBox)
                {
                    if (alarmRange.Minimum == alarmRange.Maximum)
                    {
                        return BlobReader.ReadInt32(24088) != 0;
                    }

                    if (value <= alarmRange.Maximum)
                    {
                        return (!(value >= alarmRange.Minimum) ? 1 : 0) == BlobReader.ReadInt32(24092);
                    }

                    return BlobReader.ReadInt32(24096) != 0;
                }

                if (box == startIndicator || box == endIndicator)
                {
                    if (limitRange.Maximum == limitRange.Minimum)
                    {
                        return BlobReader.ReadInt32(24100) != 0;
                    }

                    if (box == startIndicator)
                    {
                        if (value <= limitRange.Maximum)
                        {
                            return (!(value >= limitRange.Minimum) ? 1 : 0) == BlobReader.ReadInt32(24104);
                        }

                        return BlobReader.ReadInt32(24108) != 0;
                    }

                    if (box == endIndicator)
                    {
                        if (value <= limitRange.Maximum)
                        {
                            return (!(value >= limitRange.Minimum) ? 1 : 0) == BlobReader.ReadInt32(24112);
                        }

                        return BlobReader.ReadInt32(24116) != 0;
                    }
                }
            }

            return BlobReader.ReadInt32(24120) != 0;
        }

        private void OnValidating(object sender, CancelEventArgs e)
        {
            // Only runs the editability check when displayMode's number equals the value read from
            // BlobReader; a passing box is committed at once through OnValidated.
            if ((int)displayMode == BlobReader.ReadInt32(24124))
            {
                GaugeBox box = (GaugeBox)sender;
                if (!IsEditable(box))
                {
                    e.Cancel = BlobReader.ReadInt32(24128) != 0;
                }
                else
                {
                    OnValidated(sender, EventArgs.Empty);
                }
            }

            UpdateAppearance();
        }

        private void OnKeyDown(object sender, KeyEventArgs e)
        {
            // A fresh CancelEventArgs is passed, so any Cancel that OnValidating sets is discarded
            // here.
            if ((int)e.KeyCode != BlobReader.ReadInt32(24132))
            {
                return;
            }

            OnValidating(sender, new CancelEventArgs());
        }

        private void OnValidated(object sender, EventArgs e)
        {
            GaugeBox box = (GaugeBox)sender;
            if (IsEditable(box))
            {
                box.ReadOnly = BlobReader.ReadInt32(24136) != 0;
                if ((int)Layout == BlobReader.ReadInt32(24140))
                {
                    Layout = (DisplayMode)BlobReader.ReadInt32(24144);
                }

                // Editing either indicator rebuilds currentRange from both texts before
                // clickHandler fires.
                if (box == startIndicator || box == endIndicator)
                {
                    currentRange = new Range<double>(double.Parse(startIndicator.Text), double.Parse(endIndicator.Text));
                    if (clickHandler != null)
                    {
                        clickHandler.Invoke(this, e);
                    }
                }

                if (box == labelBox)
                {
                    zoomLevel = double.Parse(box.Text);
                    if (changeHandler != null)
                    {
                        changeHandler.Invoke(this, e);
                    }
                }

                imagePanel.Focus();
            }

            UpdateAppearance();
        }

        private void UpdateAppearance()
        {
            int inRange;
            // Rounding comes first: with decimalPlaces 1 and secondaryValue 2.96, 3.0 is compared,
            // so a Maximum of 3.0 still contains it. When Minimum equals Maximum, inRange is 1 for
            // any value.
            if (Math.Round(secondaryValue, decimalPlaces) >= currentRange.Minimum
                && Math.Round(secondaryValue, decimalPlaces) <= currentRange.Maximum)
            {
                inRange = BlobReader.ReadInt32(24148);
            }
            else
            {
                inRange = currentRange.Minimum == currentRange.Maximum ? 1 : 0;
            }

            this.showLabels = inRange != 0;
            // Each call also normalizes its box's text to the matching decimals, not only choosing
            // the color.
            Color endColor = IsValueAllowed(endIndicator, limitRange, decimalPlaces) ? highlightColor : gridColor;
            Color startColor = IsValueAllowed(startIndicator, limitRange, decimalPlaces) ? highlightColor : gridColor;
            Color labelColor = IsValueAllowed(labelBox, alarmRange, borderWidth) ? highlightColor : gridColor;
            Color captionColor = IsValueAllowed(captionBox, boundsRange, labelSpacing) ? activeColor : inactiveColor;
            isHighlighted = (boundsRange.Contains(primaryValue) ? BlobReader.ReadInt32(24152) : (boundsRange.Maximum == boundsRange.Minimum ? 1 : 0)) != 0;
            Color startLabelColor = accentColor;
            UpdateIndicators();
            GaugeBox start = startIndicator;
            GaugeBox end = endIndicator;
            bool enabled = (currentRange.Minimum == currentRange.Maximum) ? enableZoom : enableZoom;
            end.Visible = enabled;
            start.Visible = enabled;
            captionBox.Visible = (autoScale ? BlobReader.ReadInt32(24160) : BlobReader.ReadInt32(24156)) != 0;
            endLabel.Visible = (autoScale ? BlobReader.ReadInt32(24168) : BlobReader.ReadInt32(24164)) != 0;
            if ((int)Layout == 0)
            {
                this.Visible = BlobReader.ReadInt32(24172) != 0;
            }
            else
            {
                this.Visible = BlobReader.ReadInt32(24176) != 0;
                // In this Layout every computed color is replaced by primaryColor, overriding the
                // range-based choices above.
                if ((int)Layout == BlobReader.ReadInt32(24180))
                {
                    Color lockedColor = primaryColor;
                    startLabelColor = lockedColor;
                    labelColor = lockedColor;
                    startColor = lockedColor;
                    endColor = lockedColor;
                    captionColor = lockedColor;
                }
            }

            // iconImages is indexed by displayMode's number, so it needs an entry for each mode
            // that can be set; footerPanel uses thumbnailImages by layoutStyle in the same way.
            imagePanel.BackgroundImage = iconImages[(int)displayMode];
            GaugeBox label = labelBox;
            Label unit = unitLabel;
            int visible = ((int)layoutStyle == BlobReader.ReadInt32(24184)) ? BlobReader.ReadInt32(24192) : BlobReader.ReadInt32(24188);
            bool showLabel = visible != 0;
            unit.Visible = visible != 0;
            label.Visible = showLabel;
            footerPanel.BackgroundImage = (((int)layoutStyle == BlobReader.ReadInt32(24196)) || ((int)layoutStyle == BlobReader.ReadInt32(24200))) ? null : thumbnailImages[(int)layoutStyle];
            startIndicator.ForeColor = startColor;
            endIndicator.ForeColor = endColor;
            labelBox.ForeColor = labelColor;
            unitLabel.ForeColor = labelColor;
            startLabel.ForeColor = startLabelColor;
            captionBox.ForeColor = captionColor;
            endLabel.ForeColor = captionColor;
            UpdateView();
        }

        /// <summary>
        /// The explicit numbers matter because displayMode is cast to int to index iconImages.
        /// </summary>
        public enum DisplayMode : int
        {
            Idle = 0,
            Editing = 1,
            Edited = 2,
            Locked = 3,
            Disabled = 4,
        }

        public enum ItemState : int
        {
            None = 0,
            Normal = 1,
            Selected = 2,
            Highlighted = 3,
            Disabled = 4,
            Hidden = 5,
        }
    }
}
