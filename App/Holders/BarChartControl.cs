/*
 * Draws a bar chart as a custom WinForms control that paints itself through OnPaint and DrawBars.
 * Callers fill Bars and set colors, limits and an optional target block, and most setters call
 * RequestRedraw to invalidate the control. On each paint OnPaint first settles the axis range,
 * either from the data with a CurveFitter and a rescale rule, or from AxisMinimum and AxisMaximum
 * as given. It then lays out the chart area and axis lines and calls DrawBars. DrawBars fills the
 * bars, the target block and the limit lines and records where the limit labels landed, and
 * OnPaint uses those bounds afterwards to skip axis and tick text that would overlap them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Torvomex.Library;

namespace App.Holders
{
	public sealed class BarChartControl : Control
	{
		/// <summary>
		/// Screen bounds of the upper limit label. DrawBars resets and sets them on each paint that
		/// has bars, and OnPaint reads them afterwards to suppress overlapping axis text.
		/// </summary>
		private RectangleF maxLimitLabelBounds;

		/// <summary>
		/// Lower limit counterpart of maxLimitLabelBounds, kept the same way.
		/// </summary>
		private RectangleF minLimitLabelBounds;

		/// <summary>
		/// Brush for the inflated shadow rectangles drawn behind every bar and the target block.
		/// </summary>
		protected Brush fillBrush;

		/// <summary>
		/// Value distance between ticks. It comes from the CurveFitter when auto-scaling, or from
		/// the axis range divided by tickCount otherwise.
		/// </summary>
		private double tickStep;

		/// <summary>
		/// Number of ticks actually drawn. It can differ from desiredTickCount when the CurveFitter
		/// picks its own count.
		/// </summary>
		private uint tickCount;

		/// <summary>
		/// Axis bounds from the last rescale. OnPaint compares new bounds against them and reuses
		/// them unless the rescale conditions hold.
		/// </summary>
		private double lastAxisMaximum;

		private double lastAxisMinimum;

		private double minRescaleRatio;

		private double maxRescaleRatio;

		private List<BarItem> bars;

		/// <summary>
		/// Axis bounds that map bar values to pixel heights. OnPaint overwrites them when
		/// autoScaleAxis is set, so the public setters only hold while auto-scaling is off.
		/// </summary>
		private double axisMinimum;

		private double axisMaximum;

		private double scaleMargin;

		private bool autoScaleAxis;

		/// <summary>
		/// Tick count requested by callers through TickCount.
		/// </summary>
		private uint desiredTickCount;

		private bool inactive;

		/// <summary>
		/// Public field that only moves labels: when true, tick and limit labels and the vertical
		/// axis labels go on the right side instead of the left.
		/// </summary>
		public bool horizontal;

		/// <summary>
		/// Format strings passed to double.ToString, one for axis, tick and limit labels and one
		/// for the per-bar value labels.
		/// </summary>
		public string valueFormat;

		public string barFormat;

		/// <summary>
		/// Optional caption drawn rotated. It is skipped when null.
		/// </summary>
		public string captionText;

		private double lowerLimit;

		private double upperLimit;

		/// <summary>
		/// When true, OnPaint replaces lowerLimit and upperLimit with the data extremes, and
		/// DrawBars draws no limit lines and no out-of-range colors.
		/// </summary>
		private bool limitsAutoScaled;

		private Color barColor;

		private Color outOfRangeBarColor;

		private Color lastBarColor;

		private Color lastBarOutOfRangeColor;

		private bool highlightLastBar;

		private Color inactiveBarColor;

		/// <summary>
		/// Position that decides after which bar the target block is inserted. DrawBars compares it
		/// with a running counter.
		/// </summary>
		private uint targetPosition;

		private BarItem target;

		private Color targetColor;

		private bool showTarget;

		private IContainer components;

		public BarChartControl()
		{
			// Field defaults are set before InitializeComponent, which then resets
			// limitsAutoScaled and showTarget again.
			this.fillBrush = new SolidBrush(Color.FromArgb(160, 64, 64, 192));
			this.lastAxisMaximum = 0.0;
			this.minRescaleRatio = 0.0;
			this.maxRescaleRatio = 0.0;
			this.bars = new List<BarItem>();
			this.axisMaximum = 0.0;
			this.scaleMargin = 0.0;
			this.desiredTickCount = 10u;
			this.valueFormat = EmbeddedStrings.ReadString(505);
			this.barFormat = EmbeddedStrings.ReadString(505);
			this.lowerLimit = 0.0;
			this.upperLimit = 0.0;
			this.limitsAutoScaled = false;
			this.barColor = Color.FromArgb(32, 32, 32);
			this.outOfRangeBarColor = Color.FromArgb(64, 64, 64);
			this.lastBarColor = Color.FromArgb(32, 96, 32);
			this.lastBarOutOfRangeColor = Color.FromArgb(255, 255, 255);
			this.inactiveBarColor = Color.FromArgb(160, 64, 64, 192);
			this.targetColor = Color.FromArgb(255, 255, 64, 64);
			InitializeComponent();
			// UserPaint with AllPaintingInWmPaint routes all drawing through OnPaintBackground and
			// OnPaint, and ResizeRedraw repaints on resize in addition to the SizeChanged handler.
			SetStyle(ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
			Size = new Size(100, 300);
			SizeChanged += new EventHandler(HandleSizeChanged);
			DoubleBuffered = true;
			// Seeds tickCount so a first paint without auto-scaling has a count to divide by.
			this.tickCount = this.desiredTickCount;
		}

		public List<BarItem> Bars
		{
			get { return this.bars; }
			// Stores the caller's list reference, so later Add or Remove calls on that list show
			// up on the next paint without another RequestRedraw.
			set { this.bars = value; RequestRedraw(); }
		}

		public double AxisMinimum
		{
			get { return this.axisMinimum; }
			set { this.axisMinimum = value; RequestRedraw(); }
		}

		public double AxisMaximum
		{
			get { return this.axisMaximum; }
			set { this.axisMaximum = value; RequestRedraw(); }
		}

		public double ScaleMargin
		{
			get { return this.scaleMargin; }
			// Clamps the value between two bounds read from EmbeddedData. OnPaint uses the margin
			// as a fraction of the data range for padding.
			set { this.scaleMargin = Math.Max(EmbeddedData.ReadDouble(1596), Math.Min(value, EmbeddedData.ReadDouble(1604))); RequestRedraw(); }
		}

		public double MinRescaleRatio
		{
			get { return this.minRescaleRatio; }
			set { this.minRescaleRatio = Math.Max(EmbeddedData.ReadDouble(1612), Math.Min(value, EmbeddedData.ReadDouble(1620))); RequestRedraw(); }
		}

		public bool AutoScaleAxis
		{
			get { return this.autoScaleAxis; }
			set { this.autoScaleAxis = value; RequestRedraw(); }
		}

		/// <summary>
		/// Reads and writes desiredTickCount, not the tickCount that was last drawn.
		/// </summary>
		public uint TickCount
		{
			get { return this.desiredTickCount; }
			set { this.desiredTickCount = value; RequestRedraw(); }
		}

		public bool Inactive
		{
			get { return this.inactive; }
			set
			{
				// Redraws only on an actual change, unlike the other setters.
				if (this.inactive != value)
				{
					this.inactive = value; RequestRedraw();
				}
			}
		}

		/// <summary>
		/// Sets both limits and decides limitsAutoScaled. A 0,0 pair turns auto-scaling off, and
		/// any other pair turns it on unless either limit equals its EmbeddedData sentinel. For
		/// example, SetRange(10, 20) leaves limitsAutoScaled true unless 10 or 20 matches those
		/// sentinels.
		/// </summary>
		public void SetRange(double lower, double upper)
		{
			this.lowerLimit = lower;
			this.upperLimit = upper;
			if (lower == 0.0 && upper == 0.0)
			{
				this.limitsAutoScaled = false;
			}
			else
			{
				this.limitsAutoScaled = true;
			}

			if (this.lowerLimit == EmbeddedData.ReadDouble(1652) || this.upperLimit == EmbeddedData.ReadDouble(1660))
			{
				this.limitsAutoScaled = false;
			}

			RequestRedraw();
		}

		public Color BarColor
		{
			get { return this.barColor; }
			set { this.barColor = value; RequestRedraw(); }
		}

		public Color OutOfRangeBarColor
		{
			get { return this.outOfRangeBarColor; }
			set { this.outOfRangeBarColor = value; RequestRedraw(); }
		}

		public Color LastBarColor
		{
			get { return this.lastBarColor; }
			set { this.lastBarColor = value; RequestRedraw(); }
		}

		public Color LastBarOutOfRangeColor
		{
			get { return this.lastBarOutOfRangeColor; }
			set { this.lastBarOutOfRangeColor = value; RequestRedraw(); }
		}

		public bool HighlightLastBar
		{
			get { return this.highlightLastBar; }
			set { this.highlightLastBar = value; }
		}

		public Color InactiveBarColor
		{
			get { return this.inactiveBarColor; }
			set { this.inactiveBarColor = value; RequestRedraw(); }
		}

		/// <summary>
		/// Sets both limits from EmbeddedData values and leaves limitsAutoScaled unchanged.
		/// </summary>
		public void ResetRange()
		{
			this.lowerLimit = EmbeddedData.ReadDouble(1672);
			this.upperLimit = EmbeddedData.ReadDouble(1680);
			RequestRedraw();
		}

		public bool IsAutoScaled()
		{
			return this.limitsAutoScaled;
		}

		public void RequestRedraw()
		{
			base.Invalidate();
		}

		/// <summary>
		/// Accepts any value from 0 to bars.Count inclusive and throws ArgumentException above
		/// that. The check runs against the list as it is now, so a later shorter list is not
		/// rechecked.
		/// </summary>
		public uint TargetPosition
		{
			get { return this.targetPosition; }
			set
			{
				if ((long)value <= this.bars.Count)
				{
					this.targetPosition = value; RequestRedraw();
				}
				else
				{
					throw new ArgumentException(EmbeddedStrings.ReadString(298), EmbeddedStrings.ReadString(387));
				}
			}
		}

		public BarItem Target
		{
			get { return this.target; }
			set
			{
				// A null value is ignored and the previous target stays. A non-null value below an
				// EmbeddedData threshold throws ArgumentException.
				if (value != null)
				{
					if (value.Value >= EmbeddedData.ReadDouble(1692))
					{
						this.target = value; RequestRedraw();
					}
					else
					{
						throw new ArgumentException(EmbeddedStrings.ReadString(412), EmbeddedStrings.ReadString(481));
					}
				}
			}
		}

		public Color TargetColor
		{
			get { return this.targetColor; }
			set { this.targetColor = value; RequestRedraw(); }
		}

		public bool ShowTarget
		{
			get { return this.showTarget; }
			set { this.showTarget = value; RequestRedraw(); }
		}

		/// <summary>
		/// Draws into graphicsRectangle in several passes over one list of rectangles: geometry,
		/// shadows, fills, then limit lines and labels inside a clip, and finally the value labels
		/// below the bars with the clip restored. The target block, when present, sits in that list
		/// right after its bar, and targetRectangleIndex marks it so the index passes can keep the
		/// rectangle index and the bar index in step.
		/// </summary>
		private void DrawBars(PaintEventArgs pea, Rectangle graphicsRectangle)
		{
			if (this.bars.Count == 0)
			{
				return;
			}

			// The original clip is kept so the finally block, and the limit label drawing, can
			// restore it after bars are clipped to the bar area.
			Region originalClip = pea.Graphics.Clip;
			pea.Graphics.Clip = new Region(graphicsRectangle);
			List<Rectangle> graphicsRectangles = new List<Rectangle>();
			int targetRectangleIndex = -1;
			try
			{
				uint position = (uint)EmbeddedData.ReadInt32(1700);
				// Integer division, so leftover pixels stay empty at the right. For example, a
				// width of 305 with 4 bars gives 76 each and 1 spare pixel.
				int barWidth = graphicsRectangle.Width / this.bars.Count;
				int barX = graphicsRectangle.Left + EmbeddedData.ReadInt32(1704);
				foreach (BarItem bar in this.bars)
				{
					position += (uint)EmbeddedData.ReadInt32(1708);
					int barHeight;
					if (bar.Enabled)
					{
						double fraction;
						if (this.axisMaximum != this.axisMinimum)
						{
							// Maps the value linearly onto the axis. axisMinimum gives 0 and
							// axisMaximum gives 1, and values outside the axis give negative or
							// taller-than-area heights that the clip cuts off.
							fraction = (bar.Value - this.axisMinimum) / (this.axisMaximum - this.axisMinimum);
						}
						else
						{
							fraction = EmbeddedData.ReadDouble(1712);
						}
						barHeight = (int)(fraction * graphicsRectangle.Height);
					}
					else
					{
						barHeight = EmbeddedData.ReadInt32(1728);
					}

					// Bars grow upward from the bottom edge, so the top is the area bottom minus
					// the height.
					int barTop = graphicsRectangle.Height - barHeight + graphicsRectangle.Top;
					graphicsRectangles.Add(new Rectangle(barX, barTop, barWidth - EmbeddedData.ReadInt32(1732), barHeight));
					// The target block is inserted after the bar whose running position equals
					// targetPosition, so at most one target rectangle is added.
					if (position == this.targetPosition)
					{
						int targetHeight;
						if (this.showTarget && this.target != null && this.axisMaximum != this.axisMinimum)
						{
							// The target height scales target.Value by the axis span alone,
							// without subtracting axisMinimum, and its top is offset from the bar
							// top just computed.
							double targetFraction = this.target.Value / (this.axisMaximum - this.axisMinimum);
							targetHeight = (int)(targetFraction * graphicsRectangle.Height);
						}
						else
						{
							targetHeight = EmbeddedData.ReadInt32(1744);
						}

						int targetTop = barTop - targetHeight / EmbeddedData.ReadInt32(1748);
						// Records the list index before Add, which is the index the target
						// rectangle will have.
						targetRectangleIndex = graphicsRectangles.Count;
						graphicsRectangles.Add(new Rectangle(barX + EmbeddedData.ReadInt32(1752), targetTop, barWidth - EmbeddedData.ReadInt32(1756), targetHeight));
					}
					barX += barWidth;
				}

				// The shadow pass runs before any fill so every inflated shadow sits beneath all
				// bars, including neighbours.
				foreach (Rectangle item in graphicsRectangles)
				{
					Rectangle shadow = item;
					shadow.Inflate(EmbeddedData.ReadInt32(1760), EmbeddedData.ReadInt32(1764));
					pea.Graphics.FillRectangle(this.fillBrush, shadow);
				}

				int rectangleIndex = EmbeddedData.ReadInt32(1768);
				int rectangleNumber = 0;
				int barNumber = 0;
				foreach (Rectangle graphicsRect in graphicsRectangles)
				{
					// Inactive overrides every other color, including the target color.
					if (this.Inactive)
					{
						pea.Graphics.FillRectangle(new SolidBrush(this.inactiveBarColor), graphicsRect);
					}
					else if (rectangleNumber == targetRectangleIndex)
					{
						pea.Graphics.FillRectangle(new SolidBrush(this.targetColor), graphicsRect);
					}
					else
					{
						double value = this.bars[barNumber].Value;
						// A bar counts as out of range only while limits are not auto-scaled.
						bool outOfRange = (value < this.lowerLimit || value > this.upperLimit) && !this.limitsAutoScaled;
						if (barNumber == this.bars.Count - 1 && this.highlightLastBar)
						{
							pea.Graphics.FillRectangle(new SolidBrush(outOfRange ? this.lastBarOutOfRangeColor : this.lastBarColor), graphicsRect);
						}
						else
						{
							pea.Graphics.FillRectangle(new SolidBrush(outOfRange ? this.outOfRangeBarColor : this.barColor), graphicsRect);
						}
					}
					// The target rectangle has no bar of its own, so barNumber stays put there and
					// keeps indexing this.bars correctly for the next rectangle.
					if (rectangleNumber != targetRectangleIndex)
					{
						barNumber++;
					}
					rectangleNumber++;
					rectangleIndex += EmbeddedData.ReadInt32(1780);
				}

				// The label bounds are reset on each paint, so a label that is no longer drawn
				// stops hiding axis text.
				this.minLimitLabelBounds = new RectangleF(new Point(EmbeddedData.ReadInt32(1784), EmbeddedData.ReadInt32(1788)), new SizeF(EmbeddedData.ReadSingle(1792), EmbeddedData.ReadSingle(1796)));
				// The limit line is skipped when the limit equals an EmbeddedData sentinel or
				// limits are auto-scaled.
				if (this.lowerLimit != EmbeddedData.ReadDouble(1800) && !this.limitsAutoScaled)
				{
					double lowerFraction;
					if (this.axisMaximum != this.axisMinimum)
					{
						lowerFraction = (this.lowerLimit - this.axisMinimum) / (this.axisMaximum - this.axisMinimum);
					}
					else
					{
						lowerFraction = EmbeddedData.ReadDouble(1808);
					}

					// Same linear mapping as the bars, so the line sits where a bar of exactly
					// lowerLimit would end.
					int lowerHeight = (int)(lowerFraction * graphicsRectangle.Height);
					int lowerY = graphicsRectangle.Height - lowerHeight + graphicsRectangle.Top;
					Pen lowerPen = new Pen(Color.Gray);
					lowerPen.DashStyle = (DashStyle)EmbeddedData.ReadInt32(1816);
					pea.Graphics.DrawLine(lowerPen, new Point(graphicsRectangle.Left, lowerY), new Point(graphicsRectangle.Right, lowerY));
					if (this.lowerLimit > EmbeddedData.ReadDouble(1820))
					{
						// The clip switches to the original for the label, because in the
						// non-horizontal layout the label sits left of the bar area. The area clip
						// is then put back for later drawing.
						Region areaClip = pea.Graphics.Clip;
						pea.Graphics.Clip = originalClip;
						string lowerText = this.lowerLimit.ToString(this.valueFormat);
						SizeF labelSize = pea.Graphics.MeasureString(lowerText, this.Font);
						int labelX = this.horizontal ? (graphicsRectangle.Right + EmbeddedData.ReadInt32(1828)) : (graphicsRectangle.Left - (int)labelSize.Width);
						Point labelPosition = new Point(labelX, lowerY - (int)labelSize.Height / EmbeddedData.ReadInt32(1832));
						Brush labelBrush = Brushes.White;
						pea.Graphics.DrawString(lowerText, this.Font, labelBrush, labelPosition);
						pea.Graphics.Clip = areaClip;
						// Stores where the label went, for OnPaint's overlap checks.
						this.minLimitLabelBounds = new RectangleF(labelPosition, labelSize);
					}
				}

				this.maxLimitLabelBounds = new RectangleF(new Point(EmbeddedData.ReadInt32(1836), EmbeddedData.ReadInt32(1840)), new SizeF(EmbeddedData.ReadSingle(1844), EmbeddedData.ReadSingle(1848)));
				// Same steps as the lower limit, applied to upperLimit.
				if (this.upperLimit != EmbeddedData.ReadDouble(1852) && !this.limitsAutoScaled)
				{
					double upperFraction;
					if (this.axisMaximum != this.axisMinimum)
					{
						upperFraction = (this.upperLimit - this.axisMinimum) / (this.axisMaximum - this.axisMinimum);
					}
					else
					{
						upperFraction = EmbeddedData.ReadDouble(1860);
					}

					int upperHeight = (int)(upperFraction * graphicsRectangle.Height);
					int upperY = graphicsRectangle.Height - upperHeight + graphicsRectangle.Top;
					Pen upperPen = new Pen(Color.Gray);
					upperPen.DashStyle = (DashStyle)EmbeddedData.ReadInt32(1868);
					pea.Graphics.DrawLine(upperPen, new Point(graphicsRectangle.Left, upperY), new Point(graphicsRectangle.Right, upperY));
					if (this.upperLimit > EmbeddedData.ReadDouble(1872))
					{
						Region areaClip = pea.Graphics.Clip;
						pea.Graphics.Clip = originalClip;
						string upperText = this.upperLimit.ToString(this.valueFormat);
						SizeF labelSize = pea.Graphics.MeasureString(upperText, this.Font);
						int labelX = this.horizontal ? (graphicsRectangle.Right + EmbeddedData.ReadInt32(1880)) : (graphicsRectangle.Left - (int)labelSize.Width);
						Point labelPosition = new Point(labelX, upperY - (int)labelSize.Height / EmbeddedData.ReadInt32(1884));
						Brush labelBrush = Brushes.White;
						pea.Graphics.DrawString(upperText, this.Font, labelBrush, labelPosition);
						pea.Graphics.Clip = areaClip;
						this.maxLimitLabelBounds = new RectangleF(labelPosition, labelSize);
					}
				}
			}
			finally
			{
				// Restores the caller's clip even if drawing throws.
				pea.Graphics.Clip = originalClip;
			}

			int barIndex = EmbeddedData.ReadInt32(1888);
			int labelRectangleIndex = 0;
			// Value labels go under each bar at rectangle.Bottom, inside the strip OnPaint
			// reserves below the chart, which is why they are drawn after the clip is restored.
			foreach (Rectangle rectangle in graphicsRectangles)
			{
				// The bounds check guards against an index past the last bar. The target rectangle
				// gets no value label.
				if (barIndex < this.bars.Count && labelRectangleIndex != targetRectangleIndex)
				{
					string barText;
					if (!this.bars[barIndex].Enabled)
					{
						barText = EmbeddedStrings.ReadString(502);
					}
					else
					{
						double barValue = this.bars[barIndex].Value;
						barText = barValue.ToString(this.barFormat);
					}

					Point textPosition = new Point(rectangle.Left, rectangle.Bottom);
					SizeF labelSize = pea.Graphics.MeasureString(barText, this.Font);
					// Centers the text under the bar by shifting it by the width difference
					// divided by an EmbeddedData factor.
					textPosition.X = textPosition.X + (int)((rectangle.Width - labelSize.Width) / EmbeddedData.ReadSingle(1892));
					Brush textBrush = Brushes.Black;
					// White text for inactive charts or disabled bars. Red marks out-of-limit
					// values unless limits are auto-scaled. Black otherwise.
					if (this.Inactive || !this.bars[barIndex].Enabled)
					{
						textBrush = Brushes.White;
					}
					else if (this.bars[barIndex].Value < this.lowerLimit || this.bars[barIndex].Value > this.upperLimit)
					{
						if (!this.limitsAutoScaled)
						{
							textBrush = Brushes.Red;
						}
					}
					pea.Graphics.DrawString(barText, this.Font, textBrush, textPosition);
				}
				if (labelRectangleIndex != targetRectangleIndex)
				{
					barIndex += EmbeddedData.ReadInt32(1896);
				}
				labelRectangleIndex++;
			}
		}

		protected override void OnPaintBackground(PaintEventArgs e)
		{
			// Fills only the clip rectangle with BackColor, since the Control style bits turn off
			// default background painting.
			Brush item = new SolidBrush(this.BackColor);
			e.Graphics.FillRectangle(item, e.ClipRectangle);
			item.Dispose();
		}

		private void HandleSizeChanged(object sender, EventArgs e) { this.RequestRedraw(); }

		/// <summary>
		/// Settles the axis range, then lays out the labels and chart area, draws the axes, calls
		/// DrawBars, and draws axis text, ticks and caption. DrawBars must run before the min and
		/// max text and the ticks, because it updates the limit label bounds those steps test
		/// against.
		/// </summary>
		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			if (this.autoScaleAxis)
			{
				CurveFitter curveFitter = new CurveFitter();

				// b1 and b2 start at EmbeddedData seeds and end as the largest and smallest
				// enabled bar values. Disabled bars are ignored.
				double b1 = EmbeddedData.ReadDouble(1900);
				double b2 = EmbeddedData.ReadDouble(1908);
				foreach (BarItem barItm in this.bars)
				{
					if (barItm.Enabled)
					{
						if (barItm.Value > b1)
						{
							b1 = barItm.Value;
						}

						if (barItm.Value < b2)
						{
							b2 = barItm.Value;
						}
					}
				}

				// With a visible target, b1 and b2 widen to cover a bar picked from the end of the
				// list plus or minus a scaled share of the target value, so the target block fits
				// on the axis.
				if (this.target != null && this.showTarget && this.targetPosition > (uint)EmbeddedData.ReadInt32(1916) && this.targetPosition <= this.bars.Count)
				{
					double b3 = this.bars[this.bars.Count - EmbeddedData.ReadInt32(1920)].Value + this.target.Value / EmbeddedData.ReadDouble(1924);

					if (b3 > b1)
					{
						b1 = b3;
					}

					b3 = this.bars[this.bars.Count - EmbeddedData.ReadInt32(1932)].Value - this.target.Value / EmbeddedData.ReadDouble(1936);

					if (b3 < b2)
					{
						b2 = b3;
					}
				}

				if (this.limitsAutoScaled)
				{
					// With auto-scaled limits the limits simply follow the data extremes.
					// Otherwise a limit outside the data, but within an EmbeddedData bound, widens
					// the range so its line stays visible.
					this.upperLimit = b1;
					this.lowerLimit = b2;
				}
				else
				{
					if (this.upperLimit > b1 && this.upperLimit < EmbeddedData.ReadDouble(1944))
					{
						b1 = this.upperLimit;
					}

					if (this.lowerLimit < b2 && this.lowerLimit > EmbeddedData.ReadDouble(1952))
					{
						b2 = this.lowerLimit;
					}
				}

				// Padding is the data span times scaleMargin over an EmbeddedData divisor. The
				// minimum is then raised to at least an EmbeddedData floor.
				double padding = (b1 - b2) * (this.scaleMargin / EmbeddedData.ReadDouble(1960));
				this.axisMaximum = b1 + padding;
				this.axisMinimum = Math.Max(EmbeddedData.ReadDouble(1968), b2 - padding);
				// A range that is not wider than the EmbeddedData threshold is widened around
				// axisMaximum when that is above another threshold. Otherwise both bounds are set
				// to fixed EmbeddedData values.
				if (!(this.axisMaximum - this.axisMinimum > EmbeddedData.ReadDouble(1976)))
				{
					if (this.axisMaximum > EmbeddedData.ReadDouble(1984))
					{
						double extra = this.axisMaximum * (this.scaleMargin / EmbeddedData.ReadDouble(1992));
						this.axisMaximum += extra;
						this.axisMinimum = Math.Max(EmbeddedData.ReadDouble(2000), this.axisMinimum - extra);
					}
					else
					{
						this.axisMaximum = EmbeddedData.ReadDouble(2008);
						this.axisMinimum = EmbeddedData.ReadDouble(2016);
					}
				}

				// Hysteresis: the new range is fed to the CurveFitter only when its size ratio to
				// the last range falls outside minRescaleRatio and maxRescaleRatio, or when a new
				// bound reaches or passes the last one. Otherwise the last axis is kept so small
				// data changes do not rescale the chart.
				double ratio = (axisMaximum - axisMinimum) / (lastAxisMaximum - lastAxisMinimum);
				if (ratio < minRescaleRatio || ratio > maxRescaleRatio || axisMaximum >= lastAxisMaximum || axisMinimum <= lastAxisMinimum)
				{
					// The fitter spans the wider of the data extremes and the padded axis, and its
					// High, Low, Interval and NiceIntervalsCount become the axis and ticks and are
					// remembered as the last axis.
					curveFitter.ToVal = Math.Max(b1, axisMaximum);
					curveFitter.FromVal = Math.Min(b2, axisMinimum);
					curveFitter.IntervalsCount = this.desiredTickCount;
					axisMaximum = curveFitter.High;
					axisMinimum = curveFitter.Low;
					tickStep = curveFitter.Interval;
					tickCount = curveFitter.NiceIntervalsCount;
					lastAxisMinimum = axisMinimum;
					lastAxisMaximum = axisMaximum;
				}
				else
				{
					axisMinimum = lastAxisMinimum;
					axisMaximum = lastAxisMaximum;
				}
			}
			else
			{
				// Without auto-scaling, ticks split the given range evenly. For example, 0 to 100
				// with 10 ticks gives a step of 10.
				tickCount = desiredTickCount;
				tickStep = (axisMaximum - axisMinimum) / tickCount;
			}

			Rectangle chartArea = new Rectangle(EmbeddedData.ReadInt32(2024), EmbeddedData.ReadInt32(2028), this.Width, this.Height);
			Point minTextPosition = default(Point);
			Point maxTextPosition = default(Point);
			double minimum = this.AxisMinimum;
			string minText = minimum.ToString(this.valueFormat);
			double maximum = this.AxisMaximum;
			string maxText = maximum.ToString(this.valueFormat);
			SizeF minTextSize = e.Graphics.MeasureString(minText, this.Font);
			SizeF maxTextSize = e.Graphics.MeasureString(maxText, this.Font);
			int axisHeight = this.Height;
			// The height of a sample string is cut from the chart bottom to leave room for the
			// value labels DrawBars writes under the bars.
			SizeF sampleSize = e.Graphics.MeasureString(EmbeddedStrings.ReadString(132), this.Font);
			chartArea.Height = chartArea.Height - (int)Math.Ceiling(sampleSize.Height);
			axisHeight -= (int)Math.Ceiling(sampleSize.Height);
			// Reserves the width of the wider of the min and max labels plus an EmbeddedData gap
			// for the axis label column.
			int labelWidth = (int)minTextSize.Width;

			if (maxTextSize.Width > labelWidth)
			{
				labelWidth = (int)maxTextSize.Width;
			}

			labelWidth += EmbeddedData.ReadInt32(2032);

			// In the horizontal layout the labels sit at the right edge and the chart keeps X but
			// loses width. Otherwise the chart shifts right by labelWidth.
			if (this.horizontal)
			{
				minTextPosition.X = this.Width - (int)minTextSize.Width;
				minTextPosition.Y = axisHeight - (int)minTextSize.Height * EmbeddedData.ReadInt32(2036) / EmbeddedData.ReadInt32(2040) - EmbeddedData.ReadInt32(2044);
				maxTextPosition.X = this.Width - (int)maxTextSize.Width;
				maxTextPosition.Y = EmbeddedData.ReadInt32(2048);
			}
			else
			{
				minTextPosition.X = labelWidth - (int)minTextSize.Width;
				minTextPosition.Y = axisHeight - (int)minTextSize.Height * EmbeddedData.ReadInt32(2052) / EmbeddedData.ReadInt32(2056) - EmbeddedData.ReadInt32(2060);
				maxTextPosition.X = labelWidth - (int)maxTextSize.Width;
				maxTextPosition.Y = EmbeddedData.ReadInt32(2064);
				chartArea.X = chartArea.X + labelWidth;
			}
			chartArea.Width = chartArea.Width - labelWidth;

			Pen pen = new Pen(Color.Gray, EmbeddedData.ReadSingle(2068));

			if (this.horizontal)
			{
				// The horizontal layout draws both vertical edges. The other layout draws only the
				// left axis. The bottom baseline follows in both cases.
				e.Graphics.DrawLine(pen, chartArea.Right, chartArea.Bottom, chartArea.Right, chartArea.Top);
				e.Graphics.DrawLine(pen, chartArea.Left, chartArea.Bottom, chartArea.Left, chartArea.Top);
			}
			else
			{
				e.Graphics.DrawLine(pen, chartArea.Left, chartArea.Bottom, chartArea.Left, chartArea.Top);
			}
			e.Graphics.DrawLine(pen, chartArea.Left, chartArea.Bottom - EmbeddedData.ReadInt32(2072), chartArea.Right, chartArea.Bottom - EmbeddedData.ReadInt32(2076));

			// The bar area shrinks by the pen width so bars do not paint over the axis lines, and
			// shifts right past the left axis when that is the only one.
			Rectangle barArea = chartArea;
			barArea.Width = barArea.Width - (int)pen.Width;
			barArea.Height = barArea.Height - (int)pen.Width;
			if (!this.horizontal)
			{
				barArea.X = barArea.X + (int)pen.Width;
			}
			DrawBars(e, barArea);

			RectangleF minTextBounds = new RectangleF(minTextPosition, minTextSize);
			// Min and max axis text is drawn only when it overlaps neither limit label, so limit
			// labels win over axis text.
			if (!minTextBounds.IntersectsWith(this.minLimitLabelBounds))
			{
				if (!minTextBounds.IntersectsWith(this.maxLimitLabelBounds))
				{
					e.Graphics.DrawString(minText, this.Font, (this.inactive ? Brushes.White : Brushes.Black), minTextPosition);
				}
			}

			RectangleF maxTextBounds = new RectangleF(maxTextPosition, maxTextSize);
			if (!maxTextBounds.IntersectsWith(this.minLimitLabelBounds))
			{
				if (!maxTextBounds.IntersectsWith(this.maxLimitLabelBounds))
				{
					e.Graphics.DrawString(maxText, this.Font, (this.inactive ? Brushes.White : Brushes.Black), maxTextPosition);
				}
			}

			Point tickLabelPosition = default(Point);
			Font tickFont = new Font(EmbeddedStrings.ReadString(100), EmbeddedData.ReadSingle(2080), (FontStyle)EmbeddedData.ReadInt32(2084), (GraphicsUnit)EmbeddedData.ReadInt32(2088), (byte)EmbeddedData.ReadInt32(2092));
			int axisX = this.horizontal ? chartArea.Right : chartArea.Left;
			int tickLength = this.horizontal ? EmbeddedData.ReadInt32(2100) : EmbeddedData.ReadInt32(2096);

			for (int tickNo = EmbeddedData.ReadInt32(2104); tickNo < this.tickCount; tickNo += EmbeddedData.ReadInt32(2120))
			{
				// Ticks are placed with the same mapping as bars. For example, axis 0 to 100, step
				// 10, tickNo 3 gives value 30, fraction 0.3, and y equal to Top plus 0.7 times the
				// height.
				double tickValue = tickNo * this.tickStep + this.axisMinimum;
				double tickFraction = this.axisMaximum != this.axisMinimum ? (tickValue - this.axisMinimum) / (this.axisMaximum - this.axisMinimum) : 0.0;
				int tickHeight = (int)(tickFraction * chartArea.Height);
				int tickY = chartArea.Height - tickHeight + chartArea.Top;
				RectangleF tickBounds = new RectangleF(new Point(axisX + tickLength, tickY), new SizeF(tickLength, EmbeddedData.ReadSingle(2108)));
				// The tick mark and its label are each skipped when they overlap a limit label.
				if (!tickBounds.IntersectsWith(this.minLimitLabelBounds) && !tickBounds.IntersectsWith(this.maxLimitLabelBounds))
				{
					e.Graphics.DrawLine(pen, axisX + tickLength, tickY, axisX, tickY);
				}

				string tickText = tickValue.ToString(this.valueFormat);
				SizeF tickTextSize = e.Graphics.MeasureString(tickText, tickFont);
				// Tick text sits right of the axis in the horizontal layout and ends at the tick
				// in the other layout, by subtracting its measured width.
				tickLabelPosition.X = axisX + tickLength + (int)(this.horizontal ? EmbeddedData.ReadSingle(2112) : -tickTextSize.Width);
				tickLabelPosition.Y = tickY - (int)tickTextSize.Height / EmbeddedData.ReadInt32(2116);
				RectangleF tickLabelBounds = new RectangleF(tickLabelPosition, tickTextSize);
				if (!tickLabelBounds.IntersectsWith(this.minLimitLabelBounds))
				{
					if (!tickLabelBounds.IntersectsWith(this.maxLimitLabelBounds))
					{
						e.Graphics.DrawString(tickText, tickFont, Brushes.Black, tickLabelPosition);
					}
				}
			}

			if (this.captionText != null)
			{
				SizeF captionSize = e.Graphics.MeasureString(this.captionText, this.Font);
				Point captionPosition;
				if (this.horizontal)
				{
					// The caption position is computed in the rotated coordinate space set up by
					// the first RotateTransform, mixing chart height and control height. The
					// second RotateTransform runs after DrawString.
					captionPosition = new Point(chartArea.Height / EmbeddedData.ReadInt32(2124) - (int)(captionSize.Width / EmbeddedData.ReadSingle(2128)) - this.Height, this.Width - (int)captionSize.Height);
				}
				else
				{
					captionPosition = new Point(chartArea.Height / EmbeddedData.ReadInt32(2132) - (int)(captionSize.Width / EmbeddedData.ReadSingle(2136)) - this.Height, EmbeddedData.ReadInt32(2140));
				}
				e.Graphics.RotateTransform(EmbeddedData.ReadSingle(2144));
				e.Graphics.DrawString(this.captionText, this.Font, (this.inactive ? Brushes.White : Brushes.Black), captionPosition);
				e.Graphics.RotateTransform(EmbeddedData.ReadSingle(2148));
			}
			pen.Dispose();
		}

		/// <summary>
		/// Disposes the components container only on explicit disposal, then lets Control release
		/// its handle.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Creates the components container and clears limitsAutoScaled and showTarget, after the
		/// constructor has set the other defaults.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new Container();
			this.limitsAutoScaled = false;
			this.showTarget = false;
		}

	}
}
