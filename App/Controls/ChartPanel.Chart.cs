/*
 * Builds and configures the panel's chart, and exposes the panel's events, colours, layout options
 * and value through properties. BuildChart creates two series and a chart area from chart. It
 * reads each setting from BlobReader or StringResources, applies it through helper delegates, and
 * ends by calling RecalculateAxes. Most layout-related setters store their value and then call
 * UpdateLayout, so the display is refreshed after each change. The colour properties fan one value
 * out to several child items, but each getter reads back only one of them. The value is held in
 * currentValue and reaches the panel through the Value and ValueText setters.
 */
namespace App.Controls
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Text;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using System.Windows.Forms.DataVisualization.Charting;

    public sealed partial class ChartPanel : UserControl {

        /// <summary>
        /// primarySeries, secondarySeries and chartArea are assigned first because every later step
        /// reads them. The two sub-objects obtained through SingletonHolder058 and
        /// SingletonHolder004 of chartArea are then configured pair by pair with the same helpers.
        /// Blob offsets step by four after Int32 and Single reads and by eight after Double reads.
        /// RecalculateAxes comes last, after autoScale is set, so it sees the finished
        /// configuration.
        /// </summary>
        private void BuildChart() {
            primarySeries = InstanceHolder075.Invoke(Holder065.Invoke(chart), StringResources.ReadString(6015));
            secondarySeries = InstanceHolder075.Invoke(Holder065.Invoke(chart), StringResources.ReadString(6030));
            chartArea = Holder0832.Invoke(Holder0762.Invoke(chart), BlobReader.ReadInt32(24644));
            // currentValue and zOffset start from stored values here, so the Value and ValueText
            // getters have something to work with before any setter runs.
            currentValue = BlobReader.ReadDouble(24648);
            zOffset = BlobReader.ReadDouble(24656);
            Holder1182.Invoke(primarySeries, (ChartValueType)BlobReader.ReadInt32(24664));
            InstanceHolder137.Invoke(primarySeries, (ChartValueType)BlobReader.ReadInt32(24668));
            Holder1182.Invoke(secondarySeries, (ChartValueType)BlobReader.ReadInt32(24672));
            InstanceHolder137.Invoke(secondarySeries, (ChartValueType)BlobReader.ReadInt32(24676));
            SingletonHolder010.Invoke(SingletonHolder058.Invoke(chartArea), "");
            SingletonHolder010.Invoke(SingletonHolder004.Invoke(chartArea), "");
            InstanceHolder0802.Invoke(primarySeries, (SeriesChartType)BlobReader.ReadInt32(24680));
            InstanceHolder0802.Invoke(secondarySeries, (SeriesChartType)BlobReader.ReadInt32(24684));
            int primaryResult = Holder0202.Invoke(Holder1332.Invoke(primarySeries), BlobReader.ReadDouble(24688), BlobReader.ReadDouble(24696));
            int secondaryResult = Holder0202.Invoke(Holder1332.Invoke(secondarySeries), BlobReader.ReadDouble(24704), BlobReader.ReadDouble(24712));
            Holder002.Invoke(SingletonHolder058.Invoke(chartArea), BlobReader.ReadDouble(24720));
            StateHolder85.Invoke(SingletonHolder058.Invoke(chartArea), BlobReader.ReadDouble(24728));
            isClamped = BlobReader.ReadInt32(24736) != 0;
            Holder002.Invoke(SingletonHolder004.Invoke(chartArea), BlobReader.ReadDouble(24740));
            StateHolder85.Invoke(SingletonHolder004.Invoke(chartArea), BlobReader.ReadDouble(24748));
            SharedInstanceHolder010.Invoke(Holder123.Invoke(SingletonHolder058.Invoke(chartArea)), BlobReader.ReadInt32(24756) != 0);
            SharedInstanceHolder010.Invoke(Holder123.Invoke(SingletonHolder004.Invoke(chartArea)), BlobReader.ReadInt32(24760) != 0);
            Holder144.Invoke(InstanceHolder058.Invoke(SingletonHolder058.Invoke(chartArea)), BlobReader.ReadInt32(24764));
            Holder144.Invoke(Holder022.Invoke(SingletonHolder058.Invoke(chartArea)), BlobReader.ReadInt32(24768));
            Holder144.Invoke(InstanceHolder058.Invoke(SingletonHolder004.Invoke(chartArea)), BlobReader.ReadInt32(24772));
            Holder144.Invoke(Holder022.Invoke(SingletonHolder004.Invoke(chartArea)), BlobReader.ReadInt32(24776));
            Holder0022.Invoke(SingletonHolder058.Invoke(chartArea), BlobReader.ReadInt32(24780));
            Holder0022.Invoke(SingletonHolder004.Invoke(chartArea), BlobReader.ReadInt32(24784));
            Zigzag.Invoke(Holder099.Invoke(chartArea), BlobReader.ReadInt32(24788) != 0);
            Holder137.Invoke(SharedInstanceHolder124.Invoke(SingletonHolder058.Invoke(chartArea)), BlobReader.ReadInt32(24792) != 0);
            Holder137.Invoke(InstanceHolder019.Invoke(SingletonHolder058.Invoke(chartArea)), BlobReader.ReadInt32(24796) != 0);
            Holder137.Invoke(SharedInstanceHolder124.Invoke(SingletonHolder004.Invoke(chartArea)), BlobReader.ReadInt32(24800) != 0);
            Holder137.Invoke(InstanceHolder019.Invoke(SingletonHolder004.Invoke(chartArea)), BlobReader.ReadInt32(24804) != 0);
            // The two series get different colour fields, borderColor and axisColor, but the same
            // StringResources pair.
            Holder0992.Invoke(primarySeries, borderColor);
            SharedInstanceHolder129.Invoke(primarySeries, StringResources.ReadString(6208), StringResources.ReadString(1428));
            Holder0992.Invoke(secondarySeries, axisColor);
            SharedInstanceHolder129.Invoke(secondarySeries, StringResources.ReadString(6208), StringResources.ReadString(1428));
            StateHolder113.Invoke(Holder123.Invoke(SingletonHolder004.Invoke(chartArea)), StringResources.ReadString(6246));
            InstanceHolder024.Invoke(Holder123.Invoke(SingletonHolder004.Invoke(chartArea)), StateHolder120.Call(StringResources.ReadString(78), BlobReader.ReadSingle(24808), (FontStyle)BlobReader.ReadInt32(24812)));
            Holder101.Invoke(primarySeries, StateHolder120.Call(StringResources.ReadString(78), BlobReader.ReadSingle(24816), (FontStyle)BlobReader.ReadInt32(24820)));
            InstanceHolder008.Invoke(Holder1332.Invoke(primarySeries));
            InstanceHolder008.Invoke(Holder1332.Invoke(secondarySeries));
            // autoScale is assigned just before RecalculateAxes so that the recalculation can take
            // it into account.
            autoScale = BlobReader.ReadInt32(24824) != 0;
            RecalculateAxes();
        }

        /// <summary>
        /// Subscriptions are stored in the selectionChanged field, not in a field named after the
        /// event.
        /// </summary>
        [Category("Action")]
        public event EventHandler ValueChanged {
            // Synchronized makes add and remove lock on the instance, so concurrent subscribers
            // cannot lose each other's updates to the field.
            [MethodImplAttribute(MethodImplOptions.Synchronized)]
            add {
                selectionChanged = (EventHandler)Holder114.Call(selectionChanged, value);
            }
            [MethodImplAttribute(MethodImplOptions.Synchronized)]
            remove {
                selectionChanged = (EventHandler)Holder020.Call(selectionChanged, value);
            }
        }

        /// <summary>
        /// Backed by the changed field and uses the same two helpers as ValueChanged to add and
        /// remove handlers.
        /// </summary>
        [Category("Action")]
        public event EventHandler StateChanged {
            [MethodImplAttribute(MethodImplOptions.Synchronized)]
            add {
                changed = (EventHandler)Holder114.Call(changed, value);
            }
            [MethodImplAttribute(MethodImplOptions.Synchronized)]
            remove {
                changed = (EventHandler)Holder020.Call(changed, value);
            }
        }

        /// <summary>
        /// The setter colours footerLabel, statusLabel and leftLabel, but the getter reads only
        /// statusLabel. If statusLabel is recoloured elsewhere, the getter reports that colour
        /// rather than the other labels'.
        /// </summary>
        [Category("Appearance")]
        public Color BackgroundColor {
            get {
                return InstanceHolder078.Invoke(statusLabel);
            }
            set {
                SharedInstanceHolder088.Invoke(footerLabel, value);
                SharedInstanceHolder088.Invoke(statusLabel, value);
                SharedInstanceHolder088.Invoke(leftLabel, value);
            }
        }

        /// <summary>
        /// Applied to leftItem, rightItem and bottomPane. The getter returns leftItem's value as
        /// the representative one.
        /// </summary>
        [Category("Appearance")]
        public Color HeaderColor {
            get {
                return leftItem.HeaderColor;
            }
            set {
                leftItem.HeaderColor = value;
                rightItem.HeaderColor = value;
                bottomPane.HeaderColor = value;
            }
        }

        [Category("Appearance")]
        public Color FooterColor {
            get {
                return leftItem.FooterColor;
            }
            set {
                leftItem.FooterColor = value;
                rightItem.FooterColor = value;
                bottomPane.FooterColor = value;
            }
        }

        /// <summary>
        /// One value drives both the header and the grid lines of centerItem. The getter returns
        /// only the header colour.
        /// </summary>
        [Category("Appearance")]
        public Color LegendColor {
            get {
                return centerItem.HeaderColor;
            }
            set {
                centerItem.HeaderColor = value;
                centerItem.GridLineColor = value;
            }
        }

        /// <summary>
        /// Sets both the footer and the axis-line colour of centerItem. The getter returns the
        /// footer colour.
        /// </summary>
        [Category("Appearance")]
        public Color LegendTextColor {
            get {
                return centerItem.FooterColor;
            }
            set {
                centerItem.FooterColor = value;
                centerItem.AxisLineColor = value;
            }
        }

        [Category("Appearance")]
        public Color GridColor {
            get {
                return leftItem.GridLineColor;
            }
            set {
                leftItem.GridLineColor = value;
                rightItem.GridLineColor = value;
                bottomPane.GridLineColor = value;
            }
        }

        [Category("Appearance")]
        public Color AxisColor {
            get {
                return leftItem.AxisLineColor;
            }
            set {
                leftItem.AxisLineColor = value;
                rightItem.AxisLineColor = value;
                bottomPane.AxisLineColor = value;
            }
        }

        /// <summary>
        /// Unlike the other colour properties, this one also reaches centerItem, so all four items
        /// share it.
        /// </summary>
        [Category("Appearance")]
        public Color BaseColor {
            get {
                return leftItem.BaseColor;
            }
            set {
                leftItem.BaseColor = value;
                rightItem.BaseColor = value;
                bottomPane.BaseColor = value;
                centerItem.BaseColor = value;
            }
        }

        /// <summary>
        /// Write-only, and the array is stored as given rather than copied. Replacing it triggers a
        /// relayout.
        /// </summary>
        [Category("Appearance")]
        public Image[] Icons {
            set {
                icons = value;
                UpdateLayout();
            }
        }

        [Category("Appearance")]
        public ChartLayout Layout {
            get {
                return legendStyle;
            }
            set {
                legendStyle = value;
                UpdateLayout();
            }
        }

        [Category("Appearance")]
        public Alignment ItemAlignment {
            get {
                return axisStyle;
            }
            set {
                axisStyle = value;
                UpdateLayout();
            }
        }

        /// <summary>
        /// Backed by the isHighlighted field.
        /// </summary>
        [Category("Appearance")]
        public bool ShowLegend {
            get {
                return isHighlighted;
            }
            set {
                isHighlighted = value;
                UpdateLayout();
            }
        }

        public string ValueText {
            get {
                // Combines currentValue, passed by ref, with a StringResources string and the
                // result of Cascade on statusLabel.
                return SingletonHolder109.Call(Hammock.Call(ref currentValue), StringResources.ReadString(607), Cascade.Invoke(statusLabel));
            }
            set {
                // The input is split on a single separator character and used only if it yields
                // the expected number of parts. Any exception is swallowed, and the finally block
                // still calls UpdateLayout, so a malformed string leaves the state unchanged but
                // still refreshes the layout.
                try {
                    try {
                        string text = value;
                        string[] parts;
                        char[] separators = new char[BlobReader.ReadInt32(24828)];
                        separators[BlobReader.ReadInt32(24832)] = (char)BlobReader.ReadInt32(24836);
                        parts = InstanceHolder064.Invoke(text, separators, (StringSplitOptions)BlobReader.ReadInt32(24840));
                        if (parts.Length == BlobReader.ReadInt32(24844))
                        {
                            // currentValue is assigned before the label is updated. If the
                            // TextResources.Format step throws, the new value is kept while the
                            // label keeps its old text.
                            currentValue = SharedInstanceHolder097.Call(parts[BlobReader.ReadInt32(24848)]);
                            InstanceHolder009.Invoke(statusLabel, TextResources.Format(parts[BlobReader.ReadInt32(24852)]));
                        }
                    } catch {}
                } finally {
                    UpdateLayout();
                }
            }
        }

        public double Value {
            get {
                return currentValue;
            }
            set {
                currentValue = value;
                UpdateLayout();
            }
        }

        public bool IsInRange {
            get {
                // Both bounds are inclusive and are compared against the result of Holder0842
                // applied to currentValue and decimalPlaces, computed once for each comparison.
                if (Holder0842.Call(currentValue, decimalPlaces) >= currentRange.Minimum && Holder0842.Call(currentValue, decimalPlaces) <= currentRange.Maximum)
                {
                    return BlobReader.ReadInt32(24856) != 0;
                }
                // Outside the range, the result is true only when the range has equal bounds. For
                // example, with Minimum and Maximum both 3 and a value of 7, the check above
                // fails, but this line returns true.
                return currentRange.Minimum == currentRange.Maximum;
            }
        }

        public bool IsLegendChecked {
            get {
                // Reflects the live state of centerItem's toggle box. No field caches it.
                return centerItem.ToggleBox.IsChecked;
            }
        }

        public string OffsetText {
            get {
                // Built the same way as the ValueText getter, but from valueOffset and
                // footerLabel.
                return SingletonHolder109.Call(Hammock.Call(ref valueOffset), StringResources.ReadString(607), Cascade.Invoke(footerLabel));
            }
        }
    }
}
