/*
 * Builds a chart user control whose settings come from reads at fixed offsets through BlobReader
 * and whose texts come from StringResources, some of them passed through TextResources.Lookup. The
 * constructor first fills flags, counts, ranges, modes and timing values, then calls BuildLayout,
 * then sets texts, read-only states and images on the child controls. It then sets PrimaryFlag and
 * SecondaryFlag and ends with InitializeState. Dispose releases the components container before
 * the base disposal.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Point = System.Drawing.Point;
using Color = System.Drawing.Color;

namespace App.Controls {
    public sealed partial class ChartControl : UserControl {
        /// <summary>
        /// These four values are static, so every ChartControl instance shares them rather than
        /// holding its own.
        /// </summary>
        private static double minimumScale;
        private static double maximumScale;
        private static double stepSize;
        private static double defaultScale;
        private IContainer components;
        private Chart chart;
        private Panel chartPanel;
        private GaugeBox startIndicator;
        private GaugeBox endIndicator;
        private TableLayoutPanel layoutPanel;
        private Label unitLabel;
        private GaugeBox labelBox;
        private Panel imagePanel;
        private Label startLabel;
        private Panel footerPanel;
        private Label endLabel;
        private GaugeBox captionBox;
        private ChartArea chartArea;
        private Series primarySeries;
        private Series secondarySeries;
        private double primaryValue;
        private double secondaryValue;
        private double thirdValue;
        private bool isClipped;
        private bool isHighlighted;
        private bool showLabels = false;
        private bool autoScale;
        private bool enableZoom;
        private bool useDarkTheme;
        private int decimalPlaces;
        private int borderWidth;
        private int labelSpacing;
        /// <summary>
        /// Each range is built from two doubles read from consecutive 8-byte offsets, so one pair
        /// such as 24224 and 24232 gives one range.
        /// </summary>
        private Range<double> limitRange;
        private Range<double> alarmRange;
        private Range<double> currentRange;
        private Range<double> boundsRange;
        private Image[] iconImages;
        private Image[] thumbnailImages;
        private double zoomLevel;
        private bool isLoaded;
        private bool isDirty;
        private bool isReadOnly;
        private double currentValue;
        private ChartControl.DisplayMode displayMode;
        private ChartControl.ItemState layoutStyle;
        /// <summary>
        /// These colors are readonly, so they can only be set in the constructor, where each gets a
        /// fixed value.
        /// </summary>
        private readonly Color plotColor;
        private readonly Color axisColor;
        private readonly Color seriesColor;
        private readonly Color borderColor;
        private readonly Color backColor;
        private readonly Color tickColor;
        private Color primaryColor;
        private Color labelColor;
        private Color legendColor;
        private Color activeColor;
        private Color inactiveColor;
        private Color highlightColor;
        private Color gridColor;
        private Color accentColor;
        private string headerText;
        private string footerText;
        private string unitText;
        private string captionText;
        private bool isHighlighted2 = false;
        private EventHandler clickHandler;
        private EventHandler changeHandler;
        private double startTime;
        private double endTime;
        private double timeOffset;
        private uint sampleCount;
        private double gain;
        private double baseline;
        private double threshold;
        private double ratio;
        private uint sampleCount2;
        private double rate;
        public ChartControl() : base() {
            // Stored integers become booleans by comparing them to zero, so 0 means false and any
            // other value, including -1, means true.
            isClipped = (BlobReader.ReadInt32(24204) != 0);
            autoScale = (BlobReader.ReadInt32(24208) != 0);
            enableZoom = (BlobReader.ReadInt32(24212) != 0);
            decimalPlaces = BlobReader.ReadInt32(24216);
            labelSpacing = BlobReader.ReadInt32(24220);
            limitRange = new Range<double>(BlobReader.ReadDouble(24224), BlobReader.ReadDouble(24232));
            alarmRange = new Range<double>(BlobReader.ReadDouble(24240), BlobReader.ReadDouble(24248));
            currentRange = new Range<double>(BlobReader.ReadDouble(24256), BlobReader.ReadDouble(24264));
            boundsRange = new Range<double>(BlobReader.ReadDouble(24272), BlobReader.ReadDouble(24280));
            currentValue = BlobReader.ReadDouble(24288);
            // The enum casts accept any integer without checking it, so a stored value with no
            // matching member still yields a DisplayMode or ItemState.
            displayMode = (ChartControl.DisplayMode)BlobReader.ReadInt32(24296);
            layoutStyle = (ChartControl.ItemState)BlobReader.ReadInt32(24300);
            plotColor = Color.White;
            axisColor = Color.Black;
            seriesColor = Color.DimGray;
            borderColor = Color.Black;
            backColor = Color.RoyalBlue;
            tickColor = Color.Black;
            primaryColor = Color.WhiteSmoke;
            labelColor = Color.SteelBlue;
            legendColor = Color.DimGray;
            activeColor = Color.SteelBlue;
            inactiveColor = Color.DimGray;
            highlightColor = SystemColors.ControlText;
            gridColor = Color.DimGray;
            accentColor = SystemColors.ControlText;
            startTime = BlobReader.ReadDouble(24304);
            gain = BlobReader.ReadDouble(24312);
            threshold = BlobReader.ReadDouble(24320);
            ratio = BlobReader.ReadDouble(24328);
            // Casting a negative stored integer to uint wraps it, so -1 becomes 4294967295.
            sampleCount2 = (uint)BlobReader.ReadInt32(24336);
            rate = BlobReader.ReadDouble(24340);
            // The child controls used below, such as endIndicator and labelBox, are not assigned
            // earlier in this constructor. Every text, ReadOnly and image assignment after this
            // line therefore depends on BuildLayout having run first.
            BuildLayout();
            endIndicator.Text = StringResources.ReadString(2352);
            startIndicator.Text = StringResources.ReadString(2352);
            startLabel.Text = StringResources.ReadString(6315);
            labelBox.Text = StringResources.ReadString(2352);
            // Each of these four strings is read from StringResources and then passed through
            // TextResources.Lookup, while the control texts above are used as read.
            headerText = TextResources.Lookup(StringResources.ReadString(610));
            footerText = TextResources.Lookup(StringResources.ReadString(619));
            unitText = TextResources.Lookup(StringResources.ReadString(628));
            captionText = TextResources.Lookup(StringResources.ReadString(641));
            endIndicator.ReadOnly = BlobReader.ReadInt32(24348) != 0;
            startIndicator.ReadOnly = BlobReader.ReadInt32(24352) != 0;
            labelBox.ReadOnly = BlobReader.ReadInt32(24356) != 0;
            // iconImages and thumbnailImages keep whole frame arrays, while imagePanel shows a
            // single image and footerPanel has its background cleared.
            iconImages = FrameSetTwo.Frames;
            imagePanel.BackgroundImage = FrameSetTwo.Image;
            thumbnailImages = WaitingIconImages.Frames;
            footerPanel.BackgroundImage = null;
            // Both flags are assigned through properties, and only after the layout, texts and
            // images are in place.
            PrimaryFlag = BlobReader.ReadInt32(24360) != 0;
            SecondaryFlag = BlobReader.ReadInt32(24364) != 0;
            // InitializeState runs last, after all fields, texts, images and both flags are set.
            InitializeState();
        }
        /// <summary>
        /// Managed components are released only when disposing is true, which is the case for an
        /// explicit Dispose call and not for finalization. The base call runs in both cases.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing) {
                // The null check skips disposal when components was never assigned.
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }
}
