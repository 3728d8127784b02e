/*
 * Wraps a Windows Forms Chart in a user control that plots one or more series of x/y points. Most
 * property setters only store a setting and set needsRefresh from a stored flag. RefreshChart then
 * pushes the stored settings onto the chart; it runs in the constructor and again at the start of
 * SetPoints when needsRefresh is set. Font and the two zoom properties are the exceptions and
 * change the chart at once, the zoom ones through ApplyZoom. Series are addressed by a number
 * shifted by a stored offset and checked against seriesCount, so an out-of-range number makes a
 * call do nothing.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace App.Controls
{
	public sealed class GraphControl : UserControl
	{
		#region Definitions
		private IContainer components;
		private Chart chart;
		/// <summary>
		/// When true, the next SetPoints call runs RefreshChart before replacing points.
		/// RefreshChart sets it again from a stored flag at its end.
		/// </summary>
		private bool needsRefresh = false;
		/// <summary>
		/// Upper bound for the series index checks in SetPoints, SetPoint, SetPointVisible and
		/// UpdateCustomLabels. AddSeries raises it and the constructor sets it from a stored value,
		/// so it must stay in step with chart.Series or those calls can index past the collection.
		/// </summary>
		private int seriesCount = 0;
		private string chartTitle = "";
		private string xAxisTitle = "";
		private string yAxisTitle = "";
		private bool showPointLabels = false;
		private bool showXGridLines = false;
		private bool showYGridLines = false;
		private bool zoomableX = false;
		private bool zoomableY = false;
		private bool xTicksUseLabels = false;
		private double xInterval = 0;
		private double yInterval = 0;
		private bool scrollBarsOnTop = false;
		private double scrollBarSize;
		private double xScrollIncrement;
		private double yScrollIncrement;
		/// <summary>
		/// Texts that UpdateCustomLabels uses by point position. It may be null or shorter than the
		/// point list; defaultXLabel fills any gap.
		/// </summary>
		private string[] xAxisLabels;
		private string defaultXLabel;
		#endregion

		#region Construction
		public GraphControl()
		{
			// These fields are read before InitializeComponent, but everything after that call
			// needs the chart it creates. RefreshChart and the Series indexing would fail on a
			// null chart if the order were swapped.
			this.scrollBarSize = BlobReader.ReadDouble(12668);
			this.xScrollIncrement = BlobReader.ReadDouble(12676);
			this.yScrollIncrement = BlobReader.ReadDouble(12684);
			this.defaultXLabel = StringResources.ReadString(2136);
			this.InitializeComponent();
			this.chartTitle = string.Empty;
			this.xAxisTitle = string.Empty;
			this.yAxisTitle = string.Empty;
			// showYGridLines is set before RefreshChart because RefreshChart copies it into the Y
			// axis grid setting.
			this.showYGridLines = BlobReader.ReadInt32(12692) != 0;
			this.seriesCount = BlobReader.ReadInt32(12696);
			this.RefreshChart();
			// These two series settings follow RefreshChart and act on series picked by stored
			// indexes, so those indexes must lie within the series that exist at this point.
			this.chart.Series[BlobReader.ReadInt32(12700)].Color = Color.Black;
			this.chart.Series[BlobReader.ReadInt32(12704)].MarkerStyle = (MarkerStyle)BlobReader.ReadInt32(12708);
		}
		/// <summary>
		/// Releases the designer component container only on an explicit dispose, then lets the
		/// base class dispose the chart along with the other child controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (this.components != null)
				{
					this.components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// Builds the chart with one chart area, one series and one title, taking layout, sizes and
		/// names from stored values. BeginInit/EndInit and SuspendLayout/ResumeLayout bracket the
		/// setup so layout is done once at the end.
		/// </summary>
		private void InitializeComponent()
		{
			ChartArea chartArea1 = new ChartArea();
			Series series1 = new Series();
			Title title1 = new Title();
			this.chart = new Chart();
			((ISupportInitialize)(this.chart)).BeginInit();
			this.SuspendLayout();
			// 
			// chart
			// 
			this.chart.Anchor = (AnchorStyles)BlobReader.ReadInt32(12236);
			chartArea1.Name = StringResources.ReadString(4266);
			this.chart.ChartAreas.Add(chartArea1);
			this.chart.Location = new Point(BlobReader.ReadInt32(12240), BlobReader.ReadInt32(12244));
			this.chart.Name = StringResources.ReadString(4285);
			series1.ChartArea = StringResources.ReadString(4266);
			series1.ChartType = (SeriesChartType)BlobReader.ReadInt32(12248);
			series1.Name = StringResources.ReadString(4308);
			this.chart.Series.Add(series1);
			this.chart.Size = new Size(BlobReader.ReadInt32(12252), BlobReader.ReadInt32(12256));
			this.chart.TabIndex = BlobReader.ReadInt32(12260);
			this.chart.Text = StringResources.ReadString(4325);
			title1.Name = StringResources.ReadString(4352);
			this.chart.Titles.Add(title1);
			this.AutoScaleMode = (AutoScaleMode)BlobReader.ReadInt32(12264);
			this.Controls.Add(this.chart);
			this.Name = StringResources.ReadString(4373);
			this.Size = new Size(BlobReader.ReadInt32(12268), BlobReader.ReadInt32(12272));
			((ISupportInitialize)(this.chart)).EndInit();
			this.ResumeLayout(BlobReader.ReadInt32(12276) != 0);
		}
		#endregion
		#region Public Properties:
		[Description("Gets, sets the title of the whole graph.")]
		public string ChartTitle
		{
			get
			{
				return this.chartTitle;
			}
			set
			{
				this.chartTitle = value;
				// Only the field and needsRefresh change here. The new title reaches the chart the
				// next time RefreshChart runs, and whether SetPoints triggers that run depends on
				// the stored flag value.
				this.needsRefresh = BlobReader.ReadInt32(12280) != 0;
			}
		}
		[Description("Gets, sets the title label on the X axis.")]
		public string XAxisTitle
		{
			get
			{
				return this.xAxisTitle;
			}
			set
			{
				this.xAxisTitle = value;
				this.needsRefresh = BlobReader.ReadInt32(12284) != 0;
			}
		}
		[Description("Gets, sets the title label on the Y axis.")]
		public string YAxisTitle
		{
			get
			{
				return this.yAxisTitle;
			}
			set
			{
				this.yAxisTitle = value;
				this.needsRefresh = BlobReader.ReadInt32(12288) != 0;
			}
		}
		[Description("Gets, sets if each data point is labelled with its value.")]
		public bool ShowPointLabels
		{
			get
			{
				return this.showPointLabels;
			}
			set
			{
				// AddSeries also copies this value into each new series when it is created.
				// RefreshChart updates only the series picked by a stored index, so series added
				// earlier keep the value they were given.
				this.showPointLabels = value;
				this.needsRefresh = BlobReader.ReadInt32(12292) != 0;
			}
		}
		[Description("Gets, sets if the X axis (vertical) grid lines are shown")]
		public bool ShowXGridLines
		{
			get
			{
				return this.showXGridLines;
			}
			set
			{
				this.showXGridLines = value;
				this.needsRefresh = BlobReader.ReadInt32(12296) != 0;
			}
		}
		[Description("Gets, sets if the Y axis (horizontal) grid lines are shown")]
		public bool ShowYGridLines
		{
			get
			{
				return this.showYGridLines;
			}
			set
			{
				this.showYGridLines = value;
				this.needsRefresh = BlobReader.ReadInt32(12300) != 0;
			}
		}
		[Description("Gets, sets if the X axis ticks use labels rather than values")]
		public bool XTicksUseLabels
		{
			get
			{
				return this.xTicksUseLabels;
			}
			set
			{
				this.xTicksUseLabels = value;
				this.needsRefresh = BlobReader.ReadInt32(12304) != 0;
			}
		}
		[Description("Gets, sets the X axis (horizontal) interval")]
		public double XInterval
		{
			get
			{
				return this.xInterval;
			}
			set
			{
				// A zero value here is replaced by a stored default in RefreshChart's final X
				// interval assignment.
				this.xInterval = value;
				this.needsRefresh = BlobReader.ReadInt32(12308) != 0;
			}
		}
		[Description("Gets, sets the Y axis (vertical) interval")]
		public double YInterval
		{
			get
			{
				return this.yInterval;
			}
			set
			{
				this.yInterval = value;
				this.needsRefresh = BlobReader.ReadInt32(12312) != 0;
			}
		}
		[Description("Gets, sets the position of the X and Y axis Scroll bars")]
		public bool ScrollBarsOnTop
		{
			get
			{
				return this.scrollBarsOnTop;
			}
			set
			{
				this.scrollBarsOnTop = value;
				this.needsRefresh = BlobReader.ReadInt32(12316) != 0;
			}
		}
		[Description("Gets, sets the size of the X and Y axis Scroll bars (in pixals with a maximum of 20)")]
		public double ScrollBarSize
		{
			get
			{
				return this.scrollBarSize;
			}
			set
			{
				// Values above one stored limit are replaced by another stored value. The result
				// is kept only if it exceeds a second stored threshold; anything else is dropped
				// without error and needsRefresh is left unchanged.
				if (value > BlobReader.ReadDouble(12320))
				{
					value = BlobReader.ReadDouble(12328);
				}
				if (value > BlobReader.ReadDouble(12336))
				{
					this.scrollBarSize = value;
					this.needsRefresh = BlobReader.ReadInt32(12344) != 0;
				}
			}
		}
		[Description("Gets, sets the size of the X axis scroll increment")]
		public double XScrollIncrement
		{
			get
			{
				return this.xScrollIncrement;
			}
			set
			{
				this.xScrollIncrement = value;
				this.needsRefresh = BlobReader.ReadInt32(12348) != 0;
			}
		}
		[Description("Gets, sets the size of the Y axis scroll increment")]
		public double YScrollIncrement
		{
			get
			{
				return this.yScrollIncrement;
			}
			set
			{
				this.yScrollIncrement = value;
				this.needsRefresh = BlobReader.ReadInt32(12352) != 0;
			}
		}
		[Description("Gets, sets the string array containing the X axis labels")]
		public string[] XAxisLabels
		{
			get
			{
				return this.xAxisLabels;
			}
			set
			{
				// The array reference is kept, not copied, so later changes the caller makes to
				// its elements show up in the next UpdateCustomLabels.
				this.xAxisLabels = value;
				this.needsRefresh = BlobReader.ReadInt32(12356) != 0;
			}
		}
		[Description("Gets, sets the string array containing the X axis labels")]
		public string DefaultXLabel
		{
			get
			{
				return this.defaultXLabel;
			}
			set
			{
				this.defaultXLabel = value;
				this.needsRefresh = BlobReader.ReadInt32(12360) != 0;
			}
		}
		[Bindable(true)]
		[EditorBrowsable(EditorBrowsableState.Always)]
		[Description("Gets or sets the font to use for the text display (if used).")]
		[Category("Appearance")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Browsable(true)]
		public override Font Font
		{
			get
			{
				return base.Font;
			}
			set
			{
				// Unlike the other setters, this one writes to the chart at once: the font goes to
				// the title and both axis titles picked by stored indexes. It also sets
				// needsRefresh like the rest.
				base.Font = value;
				this.chart.Titles[BlobReader.ReadInt32(12364)].Font = this.Font;
				this.chart.ChartAreas[BlobReader.ReadInt32(12368)].AxisX.TitleFont = this.Font;
				this.chart.ChartAreas[BlobReader.ReadInt32(12372)].AxisY.TitleFont = this.Font;
				this.needsRefresh = BlobReader.ReadInt32(12376) != 0;
			}
		}
		[Description("Gets, sets if the X axis view can be zoomed")]
		public bool ZoomableX
		{
			get
			{
				return this.zoomableX;
			}
			set
			{
				this.zoomableX = value;
				// Zoom changes go straight to the chart through ApplyZoom instead of waiting for
				// RefreshChart.
				this.ApplyZoom();
			}
		}
		[Description("Gets, sets if the Y axis view can be zoomed")]
		public bool ZoomableY
		{
			get
			{
				return this.zoomableY;
			}
			set
			{
				this.zoomableY = value;
				this.ApplyZoom();
			}
		}
		//
		#endregion
		//
		#region Public Methods:
		//
		public void SetPoints(double[] xValues, double[] yValues)
		{
			// Forwards to the numbered overload with a series number read from storage.
			this.SetPoints(BlobReader.ReadInt32(12380), xValues, yValues);
		}
		public void SetPoints(int seriesNumber, double[] xValues, double[] yValues)
		{
			// The loop runs over xValues.Length, so yValues must be at least as long or indexing
			// it throws. A null xValues throws right here.
			int count = xValues.Length;
			// The caller's series number is shifted by a stored offset to get a Series index. An
			// index below a stored lower bound, or at or past seriesCount, makes the call return
			// with no change.
			int index = seriesNumber - BlobReader.ReadInt32(12384);
			if (index < BlobReader.ReadInt32(12388) || index >= this.seriesCount)
			{
				return;
			}
			if (this.needsRefresh)
			{
				this.RefreshChart();
			}
			// Clearing first makes each call replace the series' points rather than append to
			// them. The loop's start and step both come from stored values.
			this.chart.Series[index].Points.Clear();
			this.chart.ChartAreas[BlobReader.ReadInt32(12392)].AxisX.Title = this.xAxisTitle;
			this.chart.ChartAreas[BlobReader.ReadInt32(12396)].AxisY.Title = this.yAxisTitle;
			for (int i = BlobReader.ReadInt32(12400); i < count; i += BlobReader.ReadInt32(12404))
			{
				this.chart.Series[index].Points.Add(new DataPoint(xValues[i], yValues[i]));
			}
		}
		public void SetPoint(int seriesNumber, double xValue, double yValue)
		{
			int index = seriesNumber - BlobReader.ReadInt32(12408);
			if (index < BlobReader.ReadInt32(12412) || index >= this.seriesCount)
			{
				return;
			}
			// Adds a single point without clearing or refreshing. Repeated calls append, and
			// pending setting changes stay unapplied.
			DataPoint point = new DataPoint(xValue, yValue);
			this.chart.Series[index].Points.Add(point);
		}
		public void AddSeries(Color colour)
		{
			// seriesCount grows before the new series is added, so index is the new count minus a
			// stored value and the series name takes the new count as its suffix. The index only
			// refers to the series just added if that arithmetic lands on the last position in
			// chart.Series.
			this.seriesCount += BlobReader.ReadInt32(12416);
			int index = this.seriesCount - BlobReader.ReadInt32(12420);
			this.chart.Series.Add(StringResources.ReadString(4400) + this.seriesCount.ToString());
			this.chart.Series[index].Color = colour;
			this.chart.Series[index].MarkerStyle = (MarkerStyle)BlobReader.ReadInt32(12424);
			this.chart.Series[index].ChartType = (SeriesChartType)BlobReader.ReadInt32(12428);
			this.chart.Series[index].IsValueShownAsLabel = this.showPointLabels;
		}
		public void AddSeries(Color colour, MarkerStyle markerStyle, bool option)
		{
			this.seriesCount += BlobReader.ReadInt32(12432);
			int index = this.seriesCount - BlobReader.ReadInt32(12436);
			this.chart.Series.Add(StringResources.ReadString(4400) + this.seriesCount.ToString());
			this.chart.Series[index].Color = colour;
			// Same steps as the first overload, except that the marker style comes from the
			// caller.
			this.chart.Series[index].MarkerStyle = markerStyle;
			this.chart.Series[index].ChartType = (SeriesChartType)BlobReader.ReadInt32(12440);
			this.chart.Series[index].IsValueShownAsLabel = this.showPointLabels;
		}
		public void SetPointVisible(int seriesNumber, bool showLabels, bool useSeriesColour)
		{
			int index = seriesNumber - BlobReader.ReadInt32(12444);
			if (index < BlobReader.ReadInt32(12448) || index >= this.seriesCount)
			{
				return;
			}
			// The label colour either follows the series colour or is fixed to black.
			this.chart.Series[index].IsValueShownAsLabel = showLabels;
			if (useSeriesColour)
			{
				this.chart.Series[index].LabelForeColor = this.chart.Series[index].Color;
			}
			else
			{
				this.chart.Series[index].LabelForeColor = Color.Black;
			}
		}
		public void UpdateCustomLabels(int seriesNumber)
		{
			// When XTicksUseLabels is off, the method returns and the axis's existing custom
			// labels are left in place.
			if (!this.xTicksUseLabels)
			{
				return;
			}
			int index = seriesNumber - BlobReader.ReadInt32(12452);
			if (index < BlobReader.ReadInt32(12456) || index >= this.seriesCount)
			{
				return;
			}
			string text;
			double halfWidth = BlobReader.ReadDouble(12460);
			int i = BlobReader.ReadInt32(12468);
			// All custom labels on the axis are cleared first, so labels built earlier for another
			// series are replaced by this series' set.
			this.chart.ChartAreas[BlobReader.ReadInt32(12472)].AxisX.CustomLabels.Clear();
			while (i < this.chart.Series[index].Points.Count)
			{
				text = this.defaultXLabel;
				// A null or too-short xAxisLabels falls back to defaultXLabel at that position.
				// For example, with three labels and five points, positions 3 and 4 get the
				// default if the loop visits them.
				if (this.xAxisLabels != null && this.xAxisLabels.Length > i)
				{
					text = this.xAxisLabels[i];
				}
				CustomLabel label = new CustomLabel();
				// Each label covers a band centred on the point's X value. With a half-width h, a
				// point at x = 3 spans 3 − h to 3 + h.
				label.FromPosition = this.chart.Series[index].Points[i].XValue - halfWidth;
				label.ToPosition = this.chart.Series[index].Points[i].XValue + halfWidth;
				label.Text = text;
				this.chart.ChartAreas[BlobReader.ReadInt32(12472)].AxisX.CustomLabels.Add(label);
				i += BlobReader.ReadInt32(12476);
			}
		}
		//
		#endregion
		//
		#region Private Methods:
		//
		private void RefreshChart()
		{
			// Legends are removed on every refresh. The title, chart type and label flag go only
			// to the title and series picked by stored indexes, so series added through AddSeries
			// keep their own chart type and label flag.
			this.chart.Legends.Clear();
			this.chart.Titles[BlobReader.ReadInt32(12480)].Text = this.chartTitle;
			this.chart.Series[BlobReader.ReadInt32(12484)].ChartType = (SeriesChartType)BlobReader.ReadInt32(12488);
			this.chart.Series[BlobReader.ReadInt32(12492)].IsValueShownAsLabel = this.showPointLabels;
			this.chart.ChartAreas[BlobReader.ReadInt32(12496)].AxisX.Title = this.xAxisTitle;
			this.chart.ChartAreas[BlobReader.ReadInt32(12500)].AxisX.TitleAlignment = (StringAlignment)BlobReader.ReadInt32(12504);
			this.chart.ChartAreas[BlobReader.ReadInt32(12508)].AxisX.MajorGrid.Enabled = this.showXGridLines;
			this.chart.ChartAreas[BlobReader.ReadInt32(12512)].AxisX.LineColor = Color.DarkGray;
			this.chart.ChartAreas[BlobReader.ReadInt32(12516)].AxisX.MajorGrid.LineColor = Color.LightGray;
			this.chart.ChartAreas[BlobReader.ReadInt32(12520)].AxisX.RoundAxisValues();
			this.chart.ChartAreas[BlobReader.ReadInt32(12524)].AxisX.Interval = this.xInterval;
			this.chart.ChartAreas[BlobReader.ReadInt32(12528)].AxisX.ScrollBar.IsPositionedInside = this.scrollBarsOnTop;
			this.chart.ChartAreas[BlobReader.ReadInt32(12532)].AxisX.ScaleView.SmallScrollSize = this.xScrollIncrement;
			this.chart.ChartAreas[BlobReader.ReadInt32(12536)].AxisX.ScrollBar.Size = this.scrollBarSize;
			// This second X interval assignment overrides the earlier one. A zero xInterval is
			// replaced by a stored default, so the axis never receives zero from this line.
			this.chart.ChartAreas[BlobReader.ReadInt32(12540)].AxisX.Interval = this.xInterval != 0 ? this.xInterval : BlobReader.ReadDouble(12544);
			AnnotationSmartLabelStyle smartLabelStyle = new AnnotationSmartLabelStyle(this.chart);
			smartLabelStyle.Enabled = BlobReader.ReadInt32(12552) != 0;
			smartLabelStyle.IsMarkerOverlappingAllowed = BlobReader.ReadInt32(12556) != 0;
			smartLabelStyle.IsOverlappedHidden = BlobReader.ReadInt32(12560) != 0;
			smartLabelStyle.AllowOutsidePlotArea = (LabelOutsidePlotAreaStyle)BlobReader.ReadInt32(12564);
			this.chart.ChartAreas[BlobReader.ReadInt32(12568)].AxisY.Title = this.yAxisTitle;
			this.chart.ChartAreas[BlobReader.ReadInt32(12572)].AxisY.TitleAlignment = (StringAlignment)BlobReader.ReadInt32(12576);
			this.chart.ChartAreas[BlobReader.ReadInt32(12580)].AxisY.MajorGrid.Enabled = this.showYGridLines;
			this.chart.ChartAreas[BlobReader.ReadInt32(12584)].AxisY.LineColor = Color.DarkGray;
			this.chart.ChartAreas[BlobReader.ReadInt32(12588)].AxisY.MajorGrid.LineColor = Color.LightGray;
			this.chart.ChartAreas[BlobReader.ReadInt32(12592)].AxisY.RoundAxisValues();
			this.chart.ChartAreas[BlobReader.ReadInt32(12596)].AxisY.Interval = this.yInterval;
			this.chart.ChartAreas[BlobReader.ReadInt32(12600)].AxisY.ScrollBar.IsPositionedInside = this.scrollBarsOnTop;
			this.chart.ChartAreas[BlobReader.ReadInt32(12604)].AxisY.ScrollBar.Size = this.scrollBarSize;
			this.chart.ChartAreas[BlobReader.ReadInt32(12608)].AxisY.ScaleView.SmallScrollSize = this.yScrollIncrement;
			// Same zero fallback for the Y axis, again overriding the earlier assignment.
			this.chart.ChartAreas[BlobReader.ReadInt32(12612)].AxisY.Interval = this.yInterval != 0 ? this.yInterval : BlobReader.ReadDouble(12616);
			// ApplyZoom also invalidates the chart, so every refresh ends in a redraw.
			this.ApplyZoom();
			this.needsRefresh = BlobReader.ReadInt32(12624) != 0;
		}
		private void ApplyZoom()
		{
			// Cursor selection and axis zoom are switched together for each axis, so the user can
			// drag-select a range only on an axis that is zoomable.
			this.chart.ChartAreas[BlobReader.ReadInt32(12628)].CursorX.IsUserEnabled = this.zoomableX;
			this.chart.ChartAreas[BlobReader.ReadInt32(12632)].CursorX.IsUserSelectionEnabled = this.zoomableX;
			this.chart.ChartAreas[BlobReader.ReadInt32(12636)].AxisX.ScaleView.Zoomable = this.zoomableX;
			this.chart.ChartAreas[BlobReader.ReadInt32(12640)].CursorY.IsUserEnabled = this.zoomableY;
			this.chart.ChartAreas[BlobReader.ReadInt32(12644)].CursorY.IsUserSelectionEnabled = this.zoomableY;
			this.chart.ChartAreas[BlobReader.ReadInt32(12648)].AxisY.ScaleView.Zoomable = this.zoomableY;
			// The loop repeats ZoomReset while IsZoomed stays true, so all stacked zoom steps are
			// undone and the full view returns when zooming is turned off.
			if (!this.zoomableX)
			{
				while (this.chart.ChartAreas[BlobReader.ReadInt32(12656)].AxisX.ScaleView.IsZoomed)
				{
					this.chart.ChartAreas[BlobReader.ReadInt32(12652)].AxisX.ScaleView.ZoomReset();
				}
			}
			if (!this.zoomableY)
			{
				while (this.chart.ChartAreas[BlobReader.ReadInt32(12664)].AxisY.ScaleView.IsZoomed)
				{
					this.chart.ChartAreas[BlobReader.ReadInt32(12660)].AxisY.ScaleView.ZoomReset();
				}
			}
			// Queues a redraw so the new settings show without waiting for any other change.
			this.chart.Invalidate();
		}
		//
		#endregion
		//
	}
}
