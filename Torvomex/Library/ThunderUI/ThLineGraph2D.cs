/*
 * Wraps a chart as a line graph with numbered lines, starting with one black diamond-marked
 * series. Most appearance setters only store the value and raise m_RefreshChart; SetupGraph pushes
 * the stored settings onto the chart and is run by the constructor and again by Draw while the
 * flag is set. The zoom setters apply at once through SetZoomOption. Callers number lines from 1,
 * mapped to series index lineNo - 1; AddLine appends series and AddXAxisLabels labels the points
 * already plotted in one line.
 */
#region

using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

#endregion

namespace Torvomex.Library.ThunderUI
{
	public class ThLineGraph2D : UserControl
	{
		private IContainer components;

		private Chart dspGraphObj;
		/// <summary>
		/// Raised by the appearance setters; the chart keeps its old look until the next Draw calls
		/// SetupGraph, which clears it. AddPoint does not check it.
		/// </summary>
		private bool m_RefreshChart;

		/// <summary>
		/// Number of series the line-number checks accept; 1 for the designer's series, plus one
		/// per AddLine call.
		/// </summary>
		private int m_numSeries;

		private string m_title;
		private string m_Xlabel;
		private string m_Ylabel;

		private bool m_ShowValues;
		private bool m_ShowXgridLines;
		private bool m_ShowYgridLines;

		private bool m_ZoomXview;
		private bool m_ZoomYview;

		private bool m_UseXAxisLabels;

		private double m_XInterval;
		private double m_YInterval;

		private bool m_InsideScroll;
		/// <summary>
		/// In pixels; the ScrollBarSize setter keeps it above zero and at most 20.
		/// </summary>
		private double m_ScrollBarSize = 10;

		private double m_ScrollIncrementX = 1;
		private double m_ScrollIncrementY = 1;

	    private string[] m_XAxisLabels;
		/// <summary>
		/// Text AddXAxisLabels uses for a point whose index has no entry in m_XAxisLabels.
		/// </summary>
		private string m_DefaultXAxisLabel = "?";

		public ThLineGraph2D()
		{
			InitializeComponent();
			m_title = string.Empty;
			m_Xlabel = string.Empty;
			m_Ylabel = string.Empty;
			// Only the Y grid lines are on by default; X grid lines start off.
			m_ShowYgridLines = true;

			m_numSeries = 1;

			SetupGraph();

			// SetupGraph never sets series colour or marker, so these persist across refreshes.
			dspGraphObj.Series[0].Color = Color.Black;
			dspGraphObj.Series[0].MarkerStyle = MarkerStyle.Diamond;
		}

		/// <summary> 
		///     Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
			System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
			System.Windows.Forms.DataVisualization.Charting.Title title1 = new System.Windows.Forms.DataVisualization.Charting.Title();
			this.dspGraphObj = new System.Windows.Forms.DataVisualization.Charting.Chart();
			((System.ComponentModel.ISupportInitialize)(this.dspGraphObj)).BeginInit();
			this.SuspendLayout();
			// 
			// dspGraphObj
			// 
			this.dspGraphObj.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			chartArea1.Name = "GraphArea";
			this.dspGraphObj.ChartAreas.Add(chartArea1);
			this.dspGraphObj.Location = new System.Drawing.Point(3, 0);
			this.dspGraphObj.Name = "dspGraphObj";
			series1.ChartArea = "GraphArea";
			series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
			series1.Name = "Measured";
			this.dspGraphObj.Series.Add(series1);
			this.dspGraphObj.Size = new System.Drawing.Size(423, 254);
			this.dspGraphObj.TabIndex = 0;
			this.dspGraphObj.Text = "Results Graph";
			title1.Name = "GraphTitle";
			this.dspGraphObj.Titles.Add(title1);
			// 
			// ThLineGraph2D
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this.dspGraphObj);
			this.Name = "ThLineGraph2D";
			this.Size = new System.Drawing.Size(429, 257);
			((System.ComponentModel.ISupportInitialize)(this.dspGraphObj)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		[Description("Gets, sets the title of the whole graph.")]
		public string Title
		{
			get { return m_title; }
			set
			{
				m_title = value;
				m_RefreshChart = true;
			}
		}

		[Description("Gets, sets the title label on the X axis.")]
		public string Xlabel
		{
			get { return m_Xlabel; }
			set
			{
				m_Xlabel = value;
				m_RefreshChart = true;
			}
		}

		[Description("Gets, sets the title label on the Y axis.")]
		public string Ylabel
		{
			get { return m_Ylabel; }
			set
			{
				m_Ylabel = value;
				m_RefreshChart = true;
			}
		}

		[Description("Gets, sets if each data point is labelled with its value.")]
		public bool ShowValueLabels
		{
			get { return m_ShowValues; }
			set
			{
				m_ShowValues = value;
				m_RefreshChart = true;
			}
		}

		[Description("Gets, sets if the X axis (vertical) grid lines are shown")]
		public bool ShowXgridLines
		{
			get { return m_ShowXgridLines; }
			set
			{
				m_ShowXgridLines = value;
				m_RefreshChart = true;
			}
		}

		[Description("Gets, sets if the Y axis (horizontal) grid lines are shown")]
		public bool ShowYgridLines
		{
			get { return m_ShowYgridLines; }
			set
			{
				m_ShowYgridLines = value;
				m_RefreshChart = true;
			}
		}

		[Description("Gets, sets if the X axis ticks use labels rather than values")]
		public bool UseXAxisLabels
		{
			get { return m_UseXAxisLabels; }
			set
			{
				m_UseXAxisLabels = value;
				m_RefreshChart = true;
			}
		}

		[Description("Gets, sets the X axis (horizontal) interval")]
		public double XInterval
		{
			get { return m_XInterval; }
			set
			{
				m_XInterval = value;
				m_RefreshChart = true;
			}
		}

		[Description("Gets, sets the Y axis (vertical) interval")]
		public double YInterval
		{
			get { return m_YInterval; }
			set
			{
				m_YInterval = value;
				m_RefreshChart = true;
			}
		}

		[Description("Gets, sets the position of the X and Y axis Scroll bars")]
		public bool InsideScrollBar
		{
			get { return m_InsideScroll; }
			set
			{
				m_InsideScroll = value;
				m_RefreshChart = true;
			}
		}

		[Description("Gets, sets the size of the X and Y axis Scroll bars (in pixals with a maximum of 20)")]
		public double ScrollBarSize
		{
			get { return m_ScrollBarSize; }
			set
			{
				// A value of 25 is stored as 20; zero or a negative value is ignored, leaving both
				// the size and the refresh flag unchanged.
				if (value > 20) { value = 20; }
				if (value > 0)
				{
					m_ScrollBarSize = value;
					m_RefreshChart = true;
				}
			}
		}

		[Description("Gets, sets the size of the X axis scroll increment")]
		public double ScrollIncrementX
		{
			get { return m_ScrollIncrementX; }
			set
			{
				m_ScrollIncrementX = value;
				m_RefreshChart = true;
			}
		}

		[Description("Gets, sets the size of the Y axis scroll increment")]
		public double ScrollIncrementY
		{
			get { return m_ScrollIncrementY; }
			set
			{
				m_ScrollIncrementY = value;
				m_RefreshChart = true;
			}
		}

		[Description("Gets, sets the string array containing the X axis labels")]
		public string[] XAxisLabels
		{
			get { return m_XAxisLabels; }
			set
			{
				m_XAxisLabels = value;
				m_RefreshChart = true;
			}
		}

		[Description("Gets, sets the string array containing the X axis labels")]
		public string DefaultXAxisLabel
		{
			get { return m_DefaultXAxisLabel; }
			set
			{
				m_DefaultXAxisLabel = value;
				m_RefreshChart = true;
			}
		}

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Description("Gets or sets the font to use for the text display (if used).")]
		[Browsable(true)]
		[EditorBrowsable(EditorBrowsableState.Always)]
		[Category("Appearance")]
		[Bindable(true)]
		public override Font Font
		{
			get { return base.Font; }
			set
			{
				base.Font = value;
				// Unlike the other appearance setters, the font reaches the title and both axis
				// titles immediately rather than waiting for SetupGraph.
				dspGraphObj.Titles[0].Font = Font;
				dspGraphObj.ChartAreas[0].AxisX.TitleFont = Font;
				dspGraphObj.ChartAreas[0].AxisY.TitleFont = Font;
				m_RefreshChart = true;
			}
		}

		[Description("Gets, sets if the X axis view can be zoomed")]
		public bool ZoomXview
		{
			get { return m_ZoomXview; }
			set
			{
				m_ZoomXview = value;
				// Applied immediately rather than through the refresh flag; turning it off also
				// undoes any current zoom on that axis.
				SetZoomOption();
			}
		}

		[Description("Gets, sets if the Y axis view can be zoomed")]
		public bool ZoomYview
		{
			get { return m_ZoomYview; }
			set
			{
				m_ZoomYview = value;
				SetZoomOption();
			}
		}

		public void Draw(double[] xVal, double[] yVal) { Draw(1, xVal, yVal); }

		public void Draw(int lineNo, double[] xVal, double[] yVal)
		{
			// yVal needs at least as many entries as xVal, since the loop indexes both by the same
			// counter up to xVal.Length.
			int numPoints = xVal.Length;

			int plotLine = lineNo - 1;
			// Out-of-range lines are ignored: with two lines, lineNo 3 gives plotLine 2, which is
			// not below m_numSeries 2, so nothing is drawn.
			if ((plotLine < 0) || (plotLine >= m_numSeries)) { return; }

			if (m_RefreshChart) { SetupGraph(); }
		
			// Draw replaces the line's points, whereas AddPoint appends to them.
			dspGraphObj.Series[plotLine].Points.Clear();

			dspGraphObj.ChartAreas[0].AxisX.Title = m_Xlabel;
			dspGraphObj.ChartAreas[0].AxisY.Title = m_Ylabel;

			for (int ni = 0; ni < numPoints; ni++) { dspGraphObj.Series[plotLine].Points.Add(new DataPoint(xVal[ni], yVal[ni])); }
		}

		/// <summary>
		/// Appends one point without clearing the line or applying pending setting changes; the
		/// line-number check matches Draw.
		/// </summary>
		public void AddPoint(int lineNo, double xVal, double yVal)
		{
			int plotLine = lineNo - 1;
			if ((plotLine < 0) || (plotLine >= m_numSeries)) { return; }

			DataPoint DP = new DataPoint(xVal, yVal);      
			dspGraphObj.Series[plotLine].Points.Add(DP);      			
		}

		public void AddLine(Color lineColor)
		{
			m_numSeries++;
			// After the first AddLine, m_numSeries is 2, so the new series "Line2" sits at index 1
			// and callers address it as lineNo 2.
			int LineNo = m_numSeries - 1;

			dspGraphObj.Series.Add("Line" + m_numSeries.ToString());
			dspGraphObj.Series[LineNo].Color = lineColor;
			dspGraphObj.Series[LineNo].MarkerStyle = MarkerStyle.Diamond;
			dspGraphObj.Series[LineNo].ChartType = SeriesChartType.Line;
			// Copied once here; SetupGraph only updates series 0, so later ShowValueLabels changes
			// do not reach this line.
			dspGraphObj.Series[LineNo].IsValueShownAsLabel = m_ShowValues;
		}

		/// <summary>
		/// Same as the overload above, but the marker style and value-label flag come from the
		/// caller.
		/// </summary>
		public void AddLine(Color lineColor, MarkerStyle MS, bool ShowValues)
		{
			m_numSeries++;
			int LineNo = m_numSeries - 1;

			dspGraphObj.Series.Add("Line" + m_numSeries.ToString());
			dspGraphObj.Series[LineNo].Color = lineColor;
			dspGraphObj.Series[LineNo].MarkerStyle = MS;
			dspGraphObj.Series[LineNo].ChartType = SeriesChartType.Line;
			dspGraphObj.Series[LineNo].IsValueShownAsLabel = ShowValues;
		}

		/// <summary>
		/// Does nothing unless UseXAxisLabels is set. Labels the points already in the line, so
		/// call it after Draw or AddPoint; with no points nothing is added. The labels replace
		/// those already on the axis.
		/// </summary>
		public void AddXAxisLabels(int lineNo)
		{
			if (!m_UseXAxisLabels) { return; }

			int plotLine = lineNo - 1;
			if ((plotLine < 0) || (plotLine >= m_numSeries)) { return; }

			string LabelToUse;
			// Each label spans half a unit either side of its point: a point at X = 3 gets a label
			// from 2.5 to 3.5.
			double gapSize = 0.5;

			dspGraphObj.ChartAreas[0].AxisX.CustomLabels.Clear();
			for (int i = 0; i < dspGraphObj.Series[plotLine].Points.Count; i++)
			{
				LabelToUse = m_DefaultXAxisLabel;
				// Labels match points by index, not by X value; a null or shorter array falls back
				// to the default label.
				if (m_XAxisLabels != null && m_XAxisLabels.Length > i) { LabelToUse = m_XAxisLabels[i]; }

				CustomLabel newLabel = new CustomLabel();

				newLabel.FromPosition = dspGraphObj.Series[plotLine].Points[i].XValue - gapSize;
				newLabel.ToPosition = dspGraphObj.Series[plotLine].Points[i].XValue + gapSize; 
				newLabel.Text = LabelToUse;

				dspGraphObj.ChartAreas[0].AxisX.CustomLabels.Add(newLabel);
			}
		}

		/// <summary>
		/// Copies the stored title, axis, grid, interval and scroll settings onto series 0, the
		/// chart area and the title, removes all legends, then clears the refresh flag.
		/// </summary>
		private void SetupGraph()
		{
			dspGraphObj.Legends.Clear();  //clean up;

			//Set the chart title
			dspGraphObj.Titles[0].Text = m_title;

			//Show normal graph
			dspGraphObj.Series[0].ChartType = SeriesChartType.Line;
			dspGraphObj.Series[0].IsValueShownAsLabel = m_ShowValues;

			//X Axis
			dspGraphObj.ChartAreas[0].AxisX.Title = m_Xlabel;
			dspGraphObj.ChartAreas[0].AxisX.TitleAlignment = System.Drawing.StringAlignment.Center;
			dspGraphObj.ChartAreas[0].AxisX.MajorGrid.Enabled = m_ShowXgridLines;
			dspGraphObj.ChartAreas[0].AxisX.LineColor = Color.SteelBlue;
			dspGraphObj.ChartAreas[0].AxisX.MajorGrid.LineColor = Color.LightBlue;
			dspGraphObj.ChartAreas[0].AxisX.RoundAxisValues();
			dspGraphObj.ChartAreas[0].AxisX.Interval = m_XInterval;

			dspGraphObj.ChartAreas[0].AxisX.ScrollBar.IsPositionedInside = m_InsideScroll;
			dspGraphObj.ChartAreas[0].AxisX.ScaleView.SmallScrollSize = m_ScrollIncrementX;
			dspGraphObj.ChartAreas[0].AxisX.ScrollBar.Size = m_ScrollBarSize;

			dspGraphObj.ChartAreas[0].AxisX.Interval = m_XInterval;

			AnnotationSmartLabelStyle objSmartLabelStyle = new AnnotationSmartLabelStyle(dspGraphObj);
			objSmartLabelStyle.Enabled = true;
			objSmartLabelStyle.IsMarkerOverlappingAllowed = false;
			objSmartLabelStyle.IsOverlappedHidden = true;
			objSmartLabelStyle.AllowOutsidePlotArea = LabelOutsidePlotAreaStyle.Yes;

			//Y Axis
			dspGraphObj.ChartAreas[0].AxisY.Title = m_Ylabel;
			dspGraphObj.ChartAreas[0].AxisY.TitleAlignment = StringAlignment.Center;
			dspGraphObj.ChartAreas[0].AxisY.MajorGrid.Enabled = m_ShowYgridLines;
			dspGraphObj.ChartAreas[0].AxisY.LineColor = Color.SteelBlue;
			dspGraphObj.ChartAreas[0].AxisY.MajorGrid.LineColor = Color.LightBlue;
			dspGraphObj.ChartAreas[0].AxisY.RoundAxisValues();
			dspGraphObj.ChartAreas[0].AxisY.Interval = m_YInterval;

			dspGraphObj.ChartAreas[0].AxisY.ScrollBar.IsPositionedInside = m_InsideScroll;
			dspGraphObj.ChartAreas[0].AxisY.ScrollBar.Size = m_ScrollBarSize;
			dspGraphObj.ChartAreas[0].AxisY.ScaleView.SmallScrollSize = m_ScrollIncrementY;


			dspGraphObj.ChartAreas[0].AxisY.Interval = m_YInterval;

			// Keeps the cursor and zoom state in step with the stored zoom flags after each
			// rebuild.
			SetZoomOption();
			
			m_RefreshChart = false;
		}

		/// <summary>
		/// Turns the cursor, range selection and zooming on or off together for each axis from the
		/// stored flags.
		/// </summary>
		private void SetZoomOption()
		{
			//X Axis
			dspGraphObj.ChartAreas[0].CursorX.IsUserEnabled = m_ZoomXview;
			dspGraphObj.ChartAreas[0].CursorX.IsUserSelectionEnabled = m_ZoomXview;
			dspGraphObj.ChartAreas[0].AxisX.ScaleView.Zoomable = m_ZoomXview;

			dspGraphObj.ChartAreas[0].CursorY.IsUserEnabled = m_ZoomYview;
			dspGraphObj.ChartAreas[0].CursorY.IsUserSelectionEnabled = m_ZoomYview;
			dspGraphObj.ChartAreas[0].AxisY.ScaleView.Zoomable = m_ZoomYview;

			if (!m_ZoomXview)
			{
				// Loops until IsZoomed is false, so every stacked zoom level is undone and the
				// axis shows its full range again.
				while (dspGraphObj.ChartAreas[0].AxisX.ScaleView.IsZoomed) { dspGraphObj.ChartAreas[0].AxisX.ScaleView.ZoomReset(); }
			}

			if (!m_ZoomYview)
			{
				while (dspGraphObj.ChartAreas[0].AxisY.ScaleView.IsZoomed) { dspGraphObj.ChartAreas[0].AxisY.ScaleView.ZoomReset(); }
			}

			dspGraphObj.Show();
		}
	}
}
