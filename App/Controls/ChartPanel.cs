/*
 * Builds a WinForms chart control whose scales, ranges, sizes, colors and per-item visibility
 * flags are loaded in its constructor from BlobReader at fixed offsets, with captions drawn from
 * StringResources and TextResources. The static scale and spacing values are read once for the
 * type and shared by every instance. Per-instance values are read before InitializeComponent, the
 * child controls are configured after it, and BuildChart runs last so it sees every setting in
 * place. Mouse presses on the control and five of its children are each paired with the single
 * OnChartMouseDown handler.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace App.Controls
{
    public sealed partial class ChartPanel : UserControl
    {
        /// <summary>
        /// Static initializers run once per type, before first use; the four static doubles sit at
        /// consecutive 8-byte offsets, 25988 through 26012.
        /// </summary>
        private static double minScale = BlobReader.ReadDouble(25988);
        private static double maxScale = BlobReader.ReadDouble(25996);

        private static double tickSpacing =
            BlobReader.ReadDouble(26004);

        private static double labelSpacing =
            BlobReader.ReadDouble(26012);

        private ChartArea chartArea;
        private Series primarySeries;
        private Series secondarySeries;
        private double valueOffset;
        private double currentValue;
        private double zOffset;
        private bool isClamped;
        private bool isHighlighted;
        private bool autoScale;
        private int decimalPlaces;
        private Range<double> displayRange;
        private Range<double> minimumRange;
        private Range<double> currentRange;
        private Range<double> maximumRange;
        private Image[] icons;
        private bool dirty;
        private double padding2;
        private readonly Color backgroundColor;
        private readonly Color borderColor;
        private readonly Color titleColor;
        private readonly Color axisColor;
        private readonly Color seriesColor;
        private readonly Color gridColor;
        private readonly Color defaultColor;
        private string caption;
        private ChartLayout legendStyle;
        private Alignment axisStyle;
        private EventHandler selectionChanged;
        private EventHandler changed;
        public Color BackgroundColor { get; set; }
        private double barWidth;
        private double barSpacing;
        private double baseOffset;
        private uint maxSamples;
        private double lineWidth;
        private double pixelScale;
        private double opacity;
        private double cornerRadius;
        private uint colorValue;
        private double padding;

        public ChartPanel()
        {
            // Flags are stored as 32-bit integers: any nonzero value reads as true, only zero as
            // false. Offsets advance by 4 after each int and by 8 after each double, so the reads
            // from 26296 to 26416 walk one contiguous record and must keep this order and spacing.
            isClamped = BlobReader.ReadInt32(26296) != 0;
            isHighlighted = BlobReader.ReadInt32(26300) != 0;
            decimalPlaces = BlobReader.ReadInt32(26304);
            // Each range takes two consecutive doubles, for example 26308 and 26316 for
            // displayRange.
            displayRange = new Range<double>(
                BlobReader.ReadDouble(26308),
                BlobReader.ReadDouble(26316));
            minimumRange = new Range<double>(
                BlobReader.ReadDouble(26324),
                BlobReader.ReadDouble(26332));
            currentRange = new Range<double>(
                BlobReader.ReadDouble(26340),
                BlobReader.ReadDouble(26348));
            maximumRange = new Range<double>(
                BlobReader.ReadDouble(26356),
                BlobReader.ReadDouble(26364));
            padding2 = BlobReader.ReadDouble(26372);
            // Readonly colors can be assigned only in the constructor; three separate calls to
            // SharedHolder059 fill border, axis and grid.
            backgroundColor = InstanceHolder034.Invoke();
            borderColor = SharedHolder059.Invoke();
            titleColor = SingletonHolder090.Invoke();
            axisColor = SharedHolder059.Invoke();
            seriesColor = SharedInstanceHolder105.Invoke();
            gridColor = SharedHolder059.Invoke();
            defaultColor = SharedInstanceHolder066.Invoke();
            barWidth = BlobReader.ReadDouble(26380);
            lineWidth = BlobReader.ReadDouble(26388);
            opacity = BlobReader.ReadDouble(26396);
            cornerRadius = BlobReader.ReadDouble(26404);
            // In the default unchecked context the cast keeps the int's bits, so a stored -1
            // becomes 4294967295.
            colorValue =
                (uint) BlobReader.ReadInt32(26412);
            padding = BlobReader.ReadDouble(26416);
            // Child controls such as leftItem and rightItem are used only below this call, so code
            // that touches them must stay after it.
            InitializeComponent();
            // rightItem, leftItem and bottomPane all receive the string at index 2352, and
            // statusLabel receives the one at 6315.
            InstanceHolder009.Apply(rightItem,
                StringResources.ReadString(2352));
            InstanceHolder009.Apply(leftItem,
                StringResources.ReadString(2352));
            InstanceHolder009.Apply(statusLabel,
                StringResources.ReadString(6315));
            InstanceHolder009.Apply(bottomPane,
                StringResources.ReadString(2352));
            // Each string read here passes through TextResources.Lookup before use; caption keeps
            // its looked-up text in a field instead of applying it to a control.
            Harbor.Apply(leftItem,
                TextResources.Lookup(
                    StringResources.ReadString(610)));
            Harbor.Apply(rightItem,
                TextResources.Lookup(
                    StringResources.ReadString(619)));
            caption = TextResources.Lookup(
                StringResources.ReadString(628));
            Harbor.Apply(bottomPane,
                TextResources.Lookup(
                    StringResources.ReadString(641)));
            // The same OnChartMouseDown handler is given for this control and five children; the
            // control itself goes through Invoke, the children through Apply.
            StateHolder40.Invoke(this,
                new MouseEventHandler(OnChartMouseDown));
            StateHolder40.Apply(leftItem,
                new MouseEventHandler(OnChartMouseDown));
            StateHolder40.Apply(rightItem,
                new MouseEventHandler(OnChartMouseDown));
            StateHolder40.Apply(layoutPanel,
                new MouseEventHandler(OnChartMouseDown));
            StateHolder40.Apply(chartPanel,
                new MouseEventHandler(OnChartMouseDown));
            StateHolder40.Apply(iconPanel,
                new MouseEventHandler(OnChartMouseDown));
            // Nothing earlier in the constructor assigns these event fields, so the value passed
            // in beside HandleNoOp is null here.
            selectionChanged = (EventHandler) Holder114.Invoke(selectionChanged,
                new EventHandler(HandleNoOp));
            changed = (EventHandler) Holder114.Invoke(changed,
                new EventHandler(HandleNoOp));
            // The images array is kept as FrameSetTwo.Images returns it, and footerPanel is handed
            // a null image.
            icons = FrameSetTwo.Images;
            InstanceHolder136.Apply(iconPanel,
                FrameSetTwo.PanelImage);
            InstanceHolder136.Apply(footerPanel,
                (Image) null);
            FirstOption = BlobReader.ReadInt32(
                26424) != 0;
            SecondOption = BlobReader.ReadInt32(
                26428) != 0;
            ThirdOption = BlobReader.ReadInt32(
                26432) != 0;
            // BackgroundColor is a public auto-property, separate from the readonly
            // backgroundColor field; it starts as defaultColor.
            BackgroundColor = defaultColor;
            // leftItem, rightItem and bottomPane each take five consecutive ints, and centerItem
            // takes six because it adds ShowTitle, carrying the offset layout on to 26516.
            leftItem.Settings.ShowValue =
                BlobReader.ReadInt32(26436) != 0;
            leftItem.Settings.ShowUnit =
                BlobReader.ReadInt32(26440) != 0;
            leftItem.Settings.ShowTrend =
                BlobReader.ReadInt32(26444) != 0;
            leftItem.Settings.ShowIcon =
                BlobReader.ReadInt32(26448) != 0;
            leftItem.IsActive =
                BlobReader.ReadInt32(26452) != 0;
            rightItem.Settings.ShowValue =
                BlobReader.ReadInt32(26456) != 0;
            rightItem.Settings.ShowUnit =
                BlobReader.ReadInt32(26460) != 0;
            rightItem.Settings.ShowTrend =
                BlobReader.ReadInt32(26464) != 0;
            rightItem.Settings.ShowIcon =
                BlobReader.ReadInt32(26468) != 0;
            rightItem.IsActive =
                BlobReader.ReadInt32(26472) != 0;
            bottomPane.Settings.ShowValue =
                BlobReader.ReadInt32(26476) != 0;
            bottomPane.Settings.ShowUnit =
                BlobReader.ReadInt32(26480) != 0;
            bottomPane.Settings.ShowTrend =
                BlobReader.ReadInt32(26484) != 0;
            bottomPane.Settings.ShowIcon =
                BlobReader.ReadInt32(26488) != 0;
            bottomPane.IsActive =
                BlobReader.ReadInt32(26492) != 0;
            centerItem.Settings.ShowTitle =
                BlobReader.ReadInt32(26496) != 0;
            centerItem.Settings.ShowValue =
                BlobReader.ReadInt32(26500) != 0;
            centerItem.Settings.ShowUnit =
                BlobReader.ReadInt32(26504) != 0;
            centerItem.Settings.ShowTrend =
                BlobReader.ReadInt32(26508) != 0;
            centerItem.Settings.ShowIcon =
                BlobReader.ReadInt32(26512) != 0;
            centerItem.IsActive =
                BlobReader.ReadInt32(26516) != 0;
            // BuildChart is called only after every field and child setting has been assigned, so
            // it works from the final configured state.
            BuildChart();
        }
    }
}
