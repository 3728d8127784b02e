/*
 * Windows Forms user control that shows a value box, from and to range boxes, an input field and a
 * state indicator, and colors each box by whether its number lies in its range. A mouse press is
 * turned into a point relative to the control and mapped to an area, which opens a modal dialog or
 * in-place editing for the matching box. Edits pass through Box_Validating and Box_Changed, which
 * check the entry, update selectedRange or valueText, and raise ValueChanged or RangeChanged. Most
 * setters end in UpdateDisplay, which recolors the boxes, picks images by CurrentState and decides
 * whether the input field or the pointer panel fills its table cell.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace App.Controls
{
	/// <summary>
	/// A control that combines a value box, two range boxes and an input field.
	/// </summary>
	public sealed class ValueSlider : UserControl {
		private IContainer components;
		private Panel backgroundPanel;
		private TableLayoutPanel layoutTable;
		private LabeledInputControl inputControl;
		private Panel indicatorPanel;
		private GaugeBox valueBox;
		private GaugeBox toBox;
		private GaugeBox fromBox;
		private Label captionLabel;
		/// <summary>
		/// Indexed by (int)CurrentState in UpdateDisplay, so it needs an entry for every state
		/// value that is set.
		/// </summary>
		private Image[] stateImages;
		/// <summary>
		/// Indexed by (int)trackState in UpdateDisplay, so it needs an entry for every track state
		/// that reaches that lookup.
		/// </summary>
		private Image[] pointerImages;
		/// <summary>
		/// Takes the input control's table cell whenever trackState differs from a stored value;
		/// see UpdateDisplay.
		/// </summary>
		private ImagePanel pointerPanel;
		private bool useDialog;
		private bool isVertical;
		private bool isInverted;
		private bool isDisabled;
		private bool isRangeActive;
		/// <summary>
		/// Decimal digits for rounding and formatting the value, from and to boxes; pointPrecision
		/// plays the same role for the input box.
		/// </summary>
		private int precision;
		private int pointPrecision;
		private string fromTitle;
		private string toTitle;
		private string valueTitle;
		private string inputTitle;
		private double stepSize;
		private string valueText;
		private bool isLimited;
		/// <summary>
		/// Bounds that the from and to boxes are checked against and that the edit dialog offers;
		/// totalRange does this for the input box, and selectedRange bounds the value box in
		/// UpdateDisplay.
		/// </summary>
		private Range<double> startRange;
		private Range<double> selectedRange;
		private Range<double> totalRange;
		private Color defaultColor;
		private Color rangeColor;
		private Color inactiveRangeColor;
		private Color activeColor;
		private Color inactiveColor;
		private Color borderColor;
		private ImageState currentState;
		private TrackState2 trackState;
		private bool allowOverlap;
		/// <summary>
		/// IsValidEntry checks ranges only while this is set; ShowEditDialog sets it before
		/// Box_Validating runs.
		/// </summary>
		private bool isEditing;
		/// <summary>
		/// Backing delegates for ValueChanged and RangeChanged, invoked from Box_Changed.
		/// </summary>
		private EventHandler valueChangedHandler;
		private EventHandler rangeChangedHandler;

		public ValueSlider() {
			pointerPanel = new ImagePanel();
			// Defaults come from BlobReader at fixed offsets. Only plain fields are set before
			// InitializeComponent, because the child controls do not exist yet.
			isVertical = BlobReader.ReadInt32(2392) != 0;
			isInverted = BlobReader.ReadInt32(2396) != 0;
			isDisabled = BlobReader.ReadInt32(2400) != 0;
			precision = BlobReader.ReadInt32(2404);
			stepSize = BlobReader.ReadDouble(2408);
			startRange = new Range<double>(BlobReader.ReadDouble(2416), BlobReader.ReadDouble(2424));
			selectedRange = new Range<double>(BlobReader.ReadDouble(2432), BlobReader.ReadDouble(2440));
			totalRange = new Range<double>(BlobReader.ReadDouble(2448), BlobReader.ReadDouble(2456));
			defaultColor = InstanceHolder126.InvokeDirect();
			rangeColor = SharedHolder020.InvokeDirect();
			inactiveRangeColor = SingletonHolder090.InvokeDirect();
			activeColor = SharedInstanceHolder066.InvokeDirect();
			inactiveColor = SingletonHolder090.InvokeDirect();
			borderColor = SharedInstanceHolder066.InvokeDirect();
			currentState = (ImageState)BlobReader.ReadInt32(2464);
			trackState = (TrackState2)BlobReader.ReadInt32(2468);
			// Creates every child control; all later lines in this constructor depend on it.
			this.InitializeComponent();
			pointerImages = WaitingIconImages.Frames;
			// Each pointer frame has the color of one sampled pixel made transparent, which
			// changes the bitmap objects in place.
			MakeImagesTransparent(pointerImages);
			stateImages = FrameSetTwo.Images;
			indicatorPanel.BackgroundImage = FrameSetTwo.Image;
			backgroundPanel.BackgroundImage = MenuIcons2.Image;
			pointerPanel.Picture = null;
			// Matching the input control's size lets UpdateDisplay swap the two in the same table
			// cell without moving the layout.
			pointerPanel.Size = inputControl.Size;
			// Events of the input control reach the same handlers as the gauge boxes; ResolveBox
			// maps the sender inputControl to its InputBox.
			inputControl.InputChanged += new EventHandler(this.Box_Changed);
			inputControl.InputValidating += new CancelEventHandler(this.Box_Validating);
			inputControl.InputKeyDown += new KeyEventHandler(this.Box_KeyEvent);
			fromBox.Text = startRange.From.ToString();
			toBox.Text = startRange.To.ToString();
			// Read-only flags come from the orientation flags only here. Setting IsInverted,
			// IsVertical or IsDisabled later leaves them as they are.
			fromBox.ReadOnly = isInverted;
			toBox.ReadOnly = isInverted;
			valueBox.ReadOnly = isVertical;
			inputControl.InputBox.ReadOnly = isDisabled;
			// Localized once and later passed by Control_MouseEvent to EditValue, where they
			// become dialog captions.
			fromTitle = TextResources.Localize(StringResources.ReadString(610));
			toTitle = TextResources.Localize(StringResources.ReadString(619));
			valueTitle = TextResources.Localize(StringResources.ReadString(628));
			inputTitle = TextResources.Localize(StringResources.ReadString(641));
			// Applies the colors and images for the initial ranges and state.
			this.UpdateDisplay();
		}

		/// <summary>
		/// Only the components container is disposed here; base.Dispose handles the child controls.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer-style setup: suspends layout, creates the panel, table and boxes with sizes,
		/// spans and styles read from BlobReader and names and texts from StringResources,
		/// registers mouse, key and change handlers through helper Invoke calls, then resumes
		/// layout once all children are added.
		/// </summary>
		private void InitializeComponent() {
			this.backgroundPanel = new Panel();
			this.layoutTable = new TableLayoutPanel();
			this.captionLabel = new Label();
			this.fromBox = new GaugeBox();
			this.toBox = new GaugeBox();
			this.valueBox = new GaugeBox();
			this.indicatorPanel = new Panel();
			this.inputControl = new LabeledInputControl();
			this.backgroundPanel.SuspendLayout();
			this.layoutTable.SuspendLayout();
			this.SuspendLayout();
			// backgroundPanel
			this.backgroundPanel.BackColor = InstanceHolder131.InvokeDirect();
			this.backgroundPanel.BackgroundImage = Holder135.InvokeDirect();
			this.backgroundPanel.BackgroundImageLayout = (ImageLayout)BlobReader.ReadInt32(1308);
			this.backgroundPanel.Controls.Add(this.layoutTable);
			this.backgroundPanel.Dock = (DockStyle)BlobReader.ReadInt32(1312);
			this.backgroundPanel.Location = new Point(BlobReader.ReadInt32(1316), BlobReader.ReadInt32(1320));
			this.backgroundPanel.Name = StringResources.ReadString(440);
			this.backgroundPanel.Size = new Size(BlobReader.ReadInt32(1324), BlobReader.ReadInt32(1328));
			this.backgroundPanel.TabIndex = BlobReader.ReadInt32(1332);
			Holder1092.Invoke(this.backgroundPanel, new MouseEventHandler(this.Control_MouseEvent));
			// layoutTable
			this.layoutTable.AutoSizeMode = (AutoSizeMode)BlobReader.ReadInt32(1336);
			this.layoutTable.BackColor = SingletonHolder081.InvokeDirect();
			this.layoutTable.BackgroundImageLayout = (ImageLayout)BlobReader.ReadInt32(1340);
			this.layoutTable.ColumnCount = BlobReader.ReadInt32(1344);
			this.layoutTable.ColumnStyles.Add(new ColumnStyle((SizeType)BlobReader.ReadInt32(1348), BlobReader.ReadSingle(1352)));
			this.layoutTable.ColumnStyles.Add(new ColumnStyle((SizeType)BlobReader.ReadInt32(1356), BlobReader.ReadSingle(1360)));
			this.layoutTable.ColumnStyles.Add(new ColumnStyle((SizeType)BlobReader.ReadInt32(1364), BlobReader.ReadSingle(1368)));
			this.layoutTable.ColumnStyles.Add(new ColumnStyle((SizeType)BlobReader.ReadInt32(1372), BlobReader.ReadSingle(1376)));
			this.layoutTable.ColumnStyles.Add(new ColumnStyle((SizeType)BlobReader.ReadInt32(1380), BlobReader.ReadSingle(1384)));
			this.layoutTable.ColumnStyles.Add(new ColumnStyle((SizeType)BlobReader.ReadInt32(1388), BlobReader.ReadSingle(1392)));
			this.layoutTable.ColumnStyles.Add(new ColumnStyle((SizeType)BlobReader.ReadInt32(1396), BlobReader.ReadSingle(1400)));
			this.layoutTable.Controls.Add(this.captionLabel, BlobReader.ReadInt32(1404), BlobReader.ReadInt32(1408));
			this.layoutTable.Controls.Add(this.fromBox, BlobReader.ReadInt32(1412), BlobReader.ReadInt32(1416));
			this.layoutTable.Controls.Add(this.toBox, BlobReader.ReadInt32(1420), BlobReader.ReadInt32(1424));
			this.layoutTable.Controls.Add(this.valueBox, BlobReader.ReadInt32(1428), BlobReader.ReadInt32(1432));
			this.layoutTable.Controls.Add(this.inputControl, BlobReader.ReadInt32(1436), BlobReader.ReadInt32(1440));
			this.layoutTable.Controls.Add(this.indicatorPanel, BlobReader.ReadInt32(1444), BlobReader.ReadInt32(1448));
			this.layoutTable.Dock = (DockStyle)BlobReader.ReadInt32(1452);
			this.layoutTable.GrowStyle = (TableLayoutPanelGrowStyle)BlobReader.ReadInt32(1456);
			this.layoutTable.Location = new Point(BlobReader.ReadInt32(1460), BlobReader.ReadInt32(1464));
			this.layoutTable.Margin = new Padding(BlobReader.ReadInt32(1468));
			this.layoutTable.Name = StringResources.ReadString(459);
			this.layoutTable.RowCount = BlobReader.ReadInt32(1472);
			this.layoutTable.RowStyles.Add(new RowStyle((SizeType)BlobReader.ReadInt32(1476), BlobReader.ReadSingle(1480)));
			this.layoutTable.RowStyles.Add(new RowStyle((SizeType)BlobReader.ReadInt32(1484), BlobReader.ReadSingle(1488)));
			this.layoutTable.RowStyles.Add(new RowStyle((SizeType)BlobReader.ReadInt32(1492), BlobReader.ReadSingle(1496)));
			this.layoutTable.RowStyles.Add(new RowStyle((SizeType)BlobReader.ReadInt32(1500), BlobReader.ReadSingle(1504)));
			this.layoutTable.RowStyles.Add(new RowStyle((SizeType)BlobReader.ReadInt32(1508), BlobReader.ReadSingle(1512)));
			this.layoutTable.RowStyles.Add(new RowStyle((SizeType)BlobReader.ReadInt32(1516), BlobReader.ReadSingle(1520)));
			this.layoutTable.RowStyles.Add(new RowStyle((SizeType)BlobReader.ReadInt32(1524), BlobReader.ReadSingle(1528)));
			this.layoutTable.Size = new Size(BlobReader.ReadInt32(1532), BlobReader.ReadInt32(1536));
			this.layoutTable.TabIndex = BlobReader.ReadInt32(1540);
			Holder1092.Invoke(this.layoutTable, new MouseEventHandler(this.Control_MouseEvent));
			// captionLabel
			this.captionLabel.AutoSize = BlobReader.ReadInt32(1544) != 0;
			this.captionLabel.Dock = (DockStyle)BlobReader.ReadInt32(1548);
			this.captionLabel.Font = new Font(StringResources.ReadString(78), BlobReader.ReadSingle(1552), (FontStyle)BlobReader.ReadInt32(1556), (GraphicsUnit)BlobReader.ReadInt32(1560), (byte)BlobReader.ReadInt32(1564));
			this.captionLabel.Location = new Point(BlobReader.ReadInt32(1568), BlobReader.ReadInt32(1572));
			this.captionLabel.Margin = new Padding(BlobReader.ReadInt32(1576));
			this.captionLabel.Name = StringResources.ReadString(119);
			this.captionLabel.Size = new Size(BlobReader.ReadInt32(1580), BlobReader.ReadInt32(1584));
			this.captionLabel.TabIndex = BlobReader.ReadInt32(1588);
			this.captionLabel.Text = StringResources.ReadString(494);
			this.captionLabel.TextAlign = (ContentAlignment)BlobReader.ReadInt32(1592);
			// fromBox
			this.fromBox.BackColor = InstanceHolder131.InvokeDirect();
			this.fromBox.BorderStyle = (BorderStyle)BlobReader.ReadInt32(1596);
			this.layoutTable.SetColumnSpan(this.fromBox, BlobReader.ReadInt32(1600));
			this.fromBox.Dock = (DockStyle)BlobReader.ReadInt32(1604);
			this.fromBox.Font = new Font(StringResources.ReadString(78), BlobReader.ReadSingle(1608), (FontStyle)BlobReader.ReadInt32(1612), (GraphicsUnit)BlobReader.ReadInt32(1616), (byte)BlobReader.ReadInt32(1620));
			this.fromBox.ForeColor = SharedHolder059.InvokeDirect();
			this.fromBox.Location = new Point(BlobReader.ReadInt32(1624), BlobReader.ReadInt32(1628));
			this.fromBox.Margin = new Padding(BlobReader.ReadInt32(1632));
			this.fromBox.Multiline = BlobReader.ReadInt32(1636) != 0;
			this.fromBox.Name = StringResources.ReadString(515);
			this.fromBox.ReadOnly = BlobReader.ReadInt32(1640) != 0;
			this.fromBox.Size = new Size(BlobReader.ReadInt32(1644), BlobReader.ReadInt32(1648));
			this.fromBox.TabIndex = BlobReader.ReadInt32(1652);
			this.fromBox.Text = StringResources.ReadString(528);
			this.fromBox.TextAlign = (HorizontalAlignment)BlobReader.ReadInt32(1656);
			Biscuit.Invoke(this.fromBox, new EventHandler(this.Box_Changed));
			Hollow.Invoke(this.fromBox, new KeyEventHandler(this.Box_KeyEvent));
			StateHolder11.Invoke(this.fromBox, new MouseEventHandler(this.Control_MouseEvent));
			StateHolder59.Invoke(this.fromBox, new MouseEventHandler(this.Control_MouseEvent));
			this.fromBox.Validating += new CancelEventHandler(this.Box_Validating);
			// toBox
			this.toBox.BackColor = InstanceHolder131.InvokeDirect();
			this.toBox.BorderStyle = (BorderStyle)BlobReader.ReadInt32(1660);
			this.layoutTable.SetColumnSpan(this.toBox, BlobReader.ReadInt32(1664));
			this.toBox.Dock = (DockStyle)BlobReader.ReadInt32(1668);
			this.toBox.Font = new Font(StringResources.ReadString(78), BlobReader.ReadSingle(1672), (FontStyle)BlobReader.ReadInt32(1676), (GraphicsUnit)BlobReader.ReadInt32(1680), (byte)BlobReader.ReadInt32(1684));
			this.toBox.ForeColor = SharedHolder059.InvokeDirect();
			this.toBox.Location = new Point(BlobReader.ReadInt32(1688), BlobReader.ReadInt32(1692));
			this.toBox.Margin = new Padding(BlobReader.ReadInt32(1696));
			this.toBox.Multiline = BlobReader.ReadInt32(1700) != 0;
			this.toBox.Name = StringResources.ReadString(541);
			this.toBox.ReadOnly = BlobReader.ReadInt32(1704) != 0;
			this.toBox.Size = new Size(BlobReader.ReadInt32(1708), BlobReader.ReadInt32(1712));
			this.toBox.TabIndex = BlobReader.ReadInt32(1716);
			this.toBox.Text = StringResources.ReadString(528);
			this.toBox.TextAlign = (HorizontalAlignment)BlobReader.ReadInt32(1720);
			Biscuit.Invoke(this.toBox, new EventHandler(this.Box_Changed));
			Hollow.Invoke(this.toBox, new KeyEventHandler(this.Box_KeyEvent));
			StateHolder59.Invoke(this.toBox, new MouseEventHandler(this.Control_MouseEvent));
			this.toBox.Validating += new CancelEventHandler(this.Box_Validating);
			// valueBox
			this.valueBox.BackColor = InstanceHolder131.InvokeDirect();
			this.valueBox.BorderStyle = (BorderStyle)BlobReader.ReadInt32(1724);
			this.layoutTable.SetColumnSpan(this.valueBox, BlobReader.ReadInt32(1728));
			this.valueBox.Dock = (DockStyle)BlobReader.ReadInt32(1732);
			this.valueBox.Font = new Font(StringResources.ReadString(78), BlobReader.ReadSingle(1736), (FontStyle)BlobReader.ReadInt32(1740), (GraphicsUnit)BlobReader.ReadInt32(1744), (byte)BlobReader.ReadInt32(1748));
			this.valueBox.ForeColor = SharedHolder059.InvokeDirect();
			this.valueBox.Location = new Point(BlobReader.ReadInt32(1752), BlobReader.ReadInt32(1756));
			this.valueBox.Margin = new Padding(BlobReader.ReadInt32(1760));
			this.valueBox.Multiline = BlobReader.ReadInt32(1764) != 0;
			this.valueBox.Name = StringResources.ReadString(150);
			this.valueBox.ReadOnly = BlobReader.ReadInt32(1768) != 0;
			this.valueBox.Size = new Size(BlobReader.ReadInt32(1772), BlobReader.ReadInt32(1776));
			this.valueBox.TabIndex = BlobReader.ReadInt32(1780);
			this.valueBox.Text = StringResources.ReadString(528);
			this.valueBox.TextAlign = (HorizontalAlignment)BlobReader.ReadInt32(1784);
			Biscuit.Invoke(this.valueBox, new EventHandler(this.Box_Changed));
			Hollow.Invoke(this.valueBox, new KeyEventHandler(this.Box_KeyEvent));
			StateHolder11.Invoke(this.valueBox, new MouseEventHandler(this.Control_MouseEvent));
			StateHolder59.Invoke(this.valueBox, new MouseEventHandler(this.Control_MouseEvent));
			this.valueBox.Validating += new CancelEventHandler(this.Box_Validating);
			// indicatorPanel
			this.indicatorPanel.AutoSizeMode = (AutoSizeMode)BlobReader.ReadInt32(1788);
			this.indicatorPanel.BackgroundImageLayout = (ImageLayout)BlobReader.ReadInt32(1792);
			this.indicatorPanel.Dock = (DockStyle)BlobReader.ReadInt32(1796);
			this.indicatorPanel.Location = new Point(BlobReader.ReadInt32(1800), BlobReader.ReadInt32(1804));
			this.indicatorPanel.Margin = new Padding(BlobReader.ReadInt32(1808));
			this.indicatorPanel.Name = StringResources.ReadString(554);
			this.layoutTable.SetRowSpan(this.indicatorPanel, BlobReader.ReadInt32(1812));
			this.indicatorPanel.Size = new Size(BlobReader.ReadInt32(1816), BlobReader.ReadInt32(1820));
			this.indicatorPanel.TabIndex = BlobReader.ReadInt32(1824);
			this.indicatorPanel.Paint += new PaintEventHandler(this.IndicatorPanel_Paint);
			Holder1092.Invoke(this.indicatorPanel, new MouseEventHandler(this.Control_MouseEvent));
			// inputControl
			this.inputControl.AutoSizeMode = (AutoSizeMode)BlobReader.ReadInt32(1828);
			this.inputControl.BackColor = SingletonHolder081.InvokeDirect();
			this.inputControl.Dock = (DockStyle)BlobReader.ReadInt32(1832);
			this.inputControl.Font = new Font(StringResources.ReadString(78), BlobReader.ReadSingle(1836), (FontStyle)BlobReader.ReadInt32(1840), (GraphicsUnit)BlobReader.ReadInt32(1844), (byte)BlobReader.ReadInt32(1848));
			this.inputControl.Location = new Point(BlobReader.ReadInt32(1852), BlobReader.ReadInt32(1856));
			this.inputControl.Margin = new Padding(BlobReader.ReadInt32(1860), BlobReader.ReadInt32(1864), BlobReader.ReadInt32(1868), BlobReader.ReadInt32(1872));
			this.inputControl.Name = StringResources.ReadString(573);
			this.inputControl.Size = new Size(BlobReader.ReadInt32(1876), BlobReader.ReadInt32(1880));
			this.inputControl.TabIndex = BlobReader.ReadInt32(1884);
			Holder1092.Invoke(this.inputControl, new MouseEventHandler(this.Control_MouseEvent));
			this.inputControl.InputMouseEvent += new MouseEventHandler(this.Control_MouseEvent);
			// ValueSlider
			this.AutoScaleDimensions = new SizeF(BlobReader.ReadSingle(1888), BlobReader.ReadSingle(1892));
			this.AutoScaleMode = (AutoScaleMode)BlobReader.ReadInt32(1896);
			this.BackColor = SharedHolder091.InvokeDirect();
			this.BackgroundImageLayout = (ImageLayout)BlobReader.ReadInt32(1900);
			this.Controls.Add(this.backgroundPanel);
			this.Name = StringResources.ReadString(590);
			this.Size = new Size(BlobReader.ReadInt32(1904), BlobReader.ReadInt32(1908));
			this.backgroundPanel.ResumeLayout(BlobReader.ReadInt32(1912) != 0);
			this.layoutTable.ResumeLayout(BlobReader.ReadInt32(1916) != 0);
			this.layoutTable.PerformLayout();
			this.ResumeLayout(BlobReader.ReadInt32(1920) != 0);
		}

		/// <summary>
		/// Accessors lock the instance while combining delegates. The event is raised by
		/// Box_Changed after a valid from or to box entry.
		/// </summary>
		[Category("Action")]
		public event EventHandler ValueChanged {
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { valueChangedHandler = (EventHandler)Delegate.Combine(valueChangedHandler, value); }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { valueChangedHandler = (EventHandler)Delegate.Remove(valueChangedHandler, value); }
		}

		[Category("Action")]
		public event EventHandler RangeChanged {
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { rangeChangedHandler = (EventHandler)Delegate.Combine(rangeChangedHandler, value); }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { rangeChangedHandler = (EventHandler)Delegate.Remove(rangeChangedHandler, value); }
		}

		/// <summary>
		/// A null assignment is ignored, so this setter never clears stateImages. The new images
		/// are made transparent in place before the display refreshes.
		/// </summary>
		[Category("Appearance")]
		public Image[] Images {
			get {
				return this.stateImages;
			}
			set {
				if (value != null) {
					this.stateImages = value;
					this.MakeImagesTransparent(this.stateImages);
					this.UpdateDisplay();
				}
			}
		}

		/// <summary>
		/// UpdateDisplay uses this value as an index into stateImages and MenuIcons2.Images.
		/// </summary>
		[Category("Appearance")]
		public ImageState CurrentState {
			get {
				return currentState;
			}
			set {
				currentState = value;
				UpdateDisplay();
			}
		}

		/// <summary>
		/// This and the other color setters below do not refresh; a new color shows at the next
		/// UpdateDisplay.
		/// </summary>
		[Category("Appearance")]
		public Color RangeColor {
			get {
				return rangeColor;
			}
			set {
				rangeColor = value;
			}
		}

		[Category("Appearance")]
		public Color InactiveRangeColor {
			get {
				return inactiveRangeColor;
			}
			set {
				inactiveRangeColor = value;
			}
		}

		[Category("Appearance")]
		public Color ActiveColor {
			get {
				return activeColor;
			}
			set {
				activeColor = value;
			}
		}

		[Category("Appearance")]
		public Color InactiveColor {
			get {
				return inactiveColor;
			}
			set {
				inactiveColor = value;
			}
		}

		[Category("Appearance")]
		public Color DefaultColor {
			get {
				return defaultColor;
			}
			set {
				defaultColor = value;
			}
		}

		[Category("Appearance")]
		public Color BorderColor {
			get {
				return borderColor;
			}
			set {
				borderColor = value;
			}
		}

		/// <summary>
		/// UpdateDisplay may overwrite this value when CurrentState equals a stored state.
		/// </summary>
		[Category("Appearance")]
		public TrackState2 TrackState {
			get {
				return trackState;
			}
			set {
				trackState = value;
				this.UpdateDisplay();
			}
		}

		[Category("Design")]
		public int Precision {
			get {
				return precision;
			}
			set {
				precision = value;
				UpdateDisplay();
			}
		}

		[Category("Design")]
		public int PointPrecision {
			get {
				return pointPrecision;
			}
			set {
				pointPrecision = value;
				UpdateDisplay();
			}
		}

		[Category("Design")]
		public bool UseDialog {
			get {
				return useDialog;
			}
			set {
				useDialog = value;
				UpdateDisplay();
			}
		}

		/// <summary>
		/// Read only by ShowEditDialog, which passes it to the dialog as a float.
		/// </summary>
		[Category("Design")]
		public double StepSize {
			get {
				return this.stepSize;
			}
			set {
				this.stepSize = value;
			}
		}

		/// <summary>
		/// Reading this runs UpdateDisplay first, so each read recolors the control and reformats
		/// all four box texts through CheckValue.
		/// </summary>
		[Category("Appearance")]
		public bool IsRangeActive {
			get {
				UpdateDisplay();
				return this.isRangeActive;
			}
		}

		/// <summary>
		/// After construction this and the next two flags affect only the hit tests in
		/// IsInValueArea, IsInInputArea and IsInRangeArea.
		/// </summary>
		[Category("Behavior")]
		public bool IsVertical {
			get {
				return this.isVertical;
			}
			set {
				this.isVertical = value;
			}
		}

		[Category("Behavior")]
		public bool IsInverted {
			get {
				return this.isInverted;
			}
			set {
				this.isInverted = value;
			}
		}

		[Category("Behavior")]
		public bool IsDisabled {
			get {
				return this.isDisabled;
			}
			set {
				this.isDisabled = value;
			}
		}

		[Category("Behavior")]
		public bool AllowOverlap {
			get {
				return allowOverlap;
			}
			set {
				this.allowOverlap = value;
			}
		}

		[Category("Limits")]
		public bool IsLimited {
			get {
				return this.isLimited;
			}
			set {
				this.isLimited = value;
				this.UpdateDisplay();
			}
		}

		[Category("Limits")]
		public Range<double> StartRange {
			get {
				return this.startRange;
			}
			set {
				this.startRange = value;
				this.UpdateDisplay();
			}
		}

		[Category("Limits")]
		public Range<double> TotalRange {
			get {
				return this.totalRange;
			}
			set {
				this.totalRange = value;
				this.UpdateDisplay();
			}
		}

		/// <summary>
		/// With isLimited set, each bound below a stored threshold is replaced by a stored value.
		/// The result is then written into the from and to box texts before the refresh.
		/// </summary>
		[Category("Limits")]
		public Range<double> SelectedRange {
			get {
				return this.selectedRange;
			}
			set {
				this.selectedRange = value;
				if (this.isLimited) {
					this.selectedRange = new Range<double>(this.selectedRange.From < BlobReader.ReadDouble(1924) ? BlobReader.ReadDouble(1932) : value.From, this.selectedRange.To < BlobReader.ReadDouble(1940) ? BlobReader.ReadDouble(1948) : value.To);
				}
				this.fromBox.Text = this.selectedRange.From.ToString();
				this.toBox.Text = this.selectedRange.To.ToString();
				this.UpdateDisplay();
			}
		}

		[Category("Limits")]
		public Range<double> ValueRange {
			// Parses the from and to texts and rounds them to precision, so a text parsed as
			// 1.2345 with precision 2 gives 1.23.
			get {
				return new Range<double>(Math.Round(SharedInstanceHolder097.InvokeDirect(this.fromBox.Text), this.precision), Math.Round(SharedInstanceHolder097.InvokeDirect(this.toBox.Text), this.precision));
			}
		}

		/// <summary>
		/// The getter joins the value box text, a stored separator and the caption. The setter
		/// splits its input, writes one part as the value and another as the caption, and swallows
		/// any exception; UpdateDisplay still runs from finally.
		/// </summary>
		[Category("Appearance")]
		public string CaptionText {
			get {
				return string.Concat(this.valueBox.Text, StringResources.ReadString(607), this.captionLabel.Text);
			}
			set {
				try {
					string[] parts;
					double number;
					char[] separators = new char[BlobReader.ReadInt32(1956)];
					separators[BlobReader.ReadInt32(1960)] = (char)BlobReader.ReadInt32(1964);
					parts = value.Split(separators, (StringSplitOptions)BlobReader.ReadInt32(1968));
					if (parts.Length > BlobReader.ReadInt32(1972)) {
						// TryParse overwrites this preset with zero on failure, but then the value
						// box keeps its old text.
						number = BlobReader.ReadDouble(1976);
						if (double.TryParse(parts[BlobReader.ReadInt32(1984)], out number))
						{
							// Math.Round uses round-half-to-even by default, so 0.125 at two
							// digits becomes 0.12, not 0.13.
							number = Math.Round(number, this.precision);
							this.valueBox.Text = number.ToString(ScaleFactorTable.FormatFor(this.precision));
						}
						if (parts.Length > BlobReader.ReadInt32(1988)) {
							this.captionLabel.Text = TextResources.Localize(parts[BlobReader.ReadInt32(1992)]);
						}
						else
						{
							this.captionLabel.Text = StringResources.ReadString(607);
						}
					}
				} catch {
				} finally {
					UpdateDisplay();
				}
			}
		}

		[Category("Appearance")]
		public double Value {
			get {
				// Parsed from the shown text, so it reflects the last formatting by CheckValue
				// rather than the exact value assigned.
				return SharedInstanceHolder097.InvokeDirect(this.valueBox.Text);
			}
			set {
				GaugeBox box = this.valueBox;
				// Rounded to precision, then formatted with the matching pattern, so 3.14159 at
				// precision 2 is shown as 3.14.
				double rounded = Math.Round(value, this.precision);
				box.Text = rounded.ToString(ScaleFactorTable.FormatFor(this.precision));
				this.UpdateDisplay();
			}
		}

		[Category("Appearance")]
		public string LabelText {
			get {
				return this.captionLabel.Text;
			}
			set {
				this.captionLabel.Text = value;
				this.UpdateDisplay();
			}
		}

		[Category("Behavior")]
		public string ValueText {
			get {
				return this.inputControl.InputBox.Text;
			}
			set {
				this.inputControl.InputBox.Text = value;
				this.UpdateDisplay();
			}
		}

		/// <summary>
		/// The setter writes the default ToString text; the CheckValue pass inside UpdateDisplay
		/// then reformats it to pointPrecision digits.
		/// </summary>
		public double InputValue {
			get {
				return SharedInstanceHolder097.InvokeDirect(this.inputControl.InputBox.Text);
			}
			set {
				this.inputControl.InputBox.Text = value.ToString();
				this.UpdateDisplay();
			}
		}

		/// <summary>
		/// The value box takes the font as given. The other parts get the same family at the given
		/// size scaled by stored factors.
		/// </summary>
		[Browsable(true)]
		[Description("Gets or sets the font to use for the text display (if used).")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[EditorBrowsable(EditorBrowsableState.Always)]
		[Category("Appearance")]
		[Bindable(true)]
		public override Font Font {
			get {
				return base.Font;
			}
			set {
				base.Font = value;
				this.valueBox.Font = value;
				this.fromBox.Font = new Font(StateHolder54.Invoke(value), StateHolder25.Invoke(value) * BlobReader.ReadSingle(1996));
				this.toBox.Font = new Font(StateHolder54.Invoke(value), StateHolder25.Invoke(value) * BlobReader.ReadSingle(2000));
				this.inputControl.Font = new Font(StateHolder54.Invoke(value), StateHolder25.Invoke(value) * BlobReader.ReadSingle(2004));
				this.captionLabel.Font = new Font(StateHolder54.Invoke(value), StateHolder25.Invoke(value) * BlobReader.ReadSingle(2008));
				this.captionLabel.Font = new Font(StateHolder54.Invoke(value), StateHolder25.Invoke(value) * BlobReader.ReadSingle(2012));
			}
		}

		/// <summary>
		/// Each text is split, and the bounds are read only when both give the expected part count.
		/// A part that fails TryParse sets its bound to zero. Unlike the SelectedRange setter, this
		/// ignores isLimited and leaves the from and to box texts unchanged.
		/// </summary>
		public void SetLimits(string lowerText, string upperText) {
			try {
				string[] lowerParts, upperParts;
				double lower, upper;
				char[] lowerSeparators = new char[BlobReader.ReadInt32(2016)];
				lowerSeparators[BlobReader.ReadInt32(2020)] = (char)BlobReader.ReadInt32(2024);
				lowerParts = lowerText.Split(lowerSeparators, (StringSplitOptions)BlobReader.ReadInt32(2028));
				char[] upperSeparators = new char[BlobReader.ReadInt32(2032)];
				upperSeparators[BlobReader.ReadInt32(2036)] = (char)BlobReader.ReadInt32(2040);
				upperParts = upperText.Split(upperSeparators, (StringSplitOptions)BlobReader.ReadInt32(2044));
				if (lowerParts.Length == BlobReader.ReadInt32(2048)) {
					if (upperParts.Length == BlobReader.ReadInt32(2052)) {
						lower = BlobReader.ReadDouble(2056);
						if (double.TryParse(lowerParts[BlobReader.ReadInt32(2064)], out lower)) {
							lower = Math.Round(lower, precision);
						}
						upper = BlobReader.ReadDouble(2068);
						if (double.TryParse(upperParts[BlobReader.ReadInt32(2076)], out upper)) {
							upper = Math.Round(upper, precision);
						}
						selectedRange = new Range<double>(lower, upper);
						captionLabel.Text = TextResources.Localize(lowerParts[BlobReader.ReadInt32(2080)]);
					}
				}
			} catch {
			} finally {
				UpdateDisplay();
			}
		}

		/// <summary>
		/// Null arrays and null entries are skipped. Every other entry is used as a Bitmap, and the
		/// color of the pixel at a stored coordinate is made transparent in place.
		/// </summary>
		private void MakeImagesTransparent(Image[] images) {
			if (images != null) {
				for (int index = BlobReader.ReadInt32(2084); index < images.Length; index += BlobReader.ReadInt32(2096)) {
					if (images[index] != null) {
						Bitmap bitmap = images[index] as Bitmap;
						bitmap.MakeTransparent(bitmap.GetPixel(BlobReader.ReadInt32(2088), BlobReader.ReadInt32(2092)));
					}
				}
			}
		}

		/// <summary>
		/// Runs on each repaint and makes the sampled pixel color of the current indicator bitmap
		/// transparent.
		/// </summary>
		private void IndicatorPanel_Paint(object sender, PaintEventArgs e) {
			Bitmap bitmap = indicatorPanel.BackgroundImage as Bitmap;
			bitmap.MakeTransparent(bitmap.GetPixel(BlobReader.ReadInt32(2100), BlobReader.ReadInt32(2104)));
		}

		/// <summary>
		/// The sender must be nested inside this control, because the loop climbs parents until it
		/// meets a ValueSlider. For example, a box at (10,5) in a table at (2,3) with the mouse at
		/// (4,4) gives (16,12).
		/// </summary>
		private Point GetPositionInControl(Control control, MouseEventArgs e) {
			Point position = control.Location;
			// Add the offsets of all parents up to this control
			Control parent = control.Parent;
			while (!(parent is ValueSlider))
			{
				position.Offset(parent.Location.X, parent.Location.Y);
				parent = parent.Parent;
			}
			position.X = position.X + e.X;
			position.Y = position.Y + e.Y;
			return position;
		}

		/// <summary>
		/// The boundary is a fraction of the background panel width chosen by the flags. The width
		/// is multiplied before the integer division, so the fraction is not truncated to zero
		/// first.
		/// </summary>
		private bool IsInValueArea(Point position) {
			if (!isVertical) {
				if (!isDisabled) {
					if (isInverted) {
						return position.X < backgroundPanel.Size.Width * BlobReader.ReadInt32(2108) / BlobReader.ReadInt32(2112);
					}
					return position.X < backgroundPanel.Size.Width / BlobReader.ReadInt32(2116);
				}
				if (!isInverted) {
					return position.X < backgroundPanel.Size.Width / BlobReader.ReadInt32(2120);
				}
				return BlobReader.ReadInt32(2124) != 0;
			}
			return BlobReader.ReadInt32(2128) != 0;
		}

		/// <summary>
		/// Same width-fraction test from the other side; with isDisabled set, or with isVertical
		/// and isInverted both set, a stored flag decides.
		/// </summary>
		private bool IsInInputArea(Point position) {
			if (!isDisabled) {
				if (!isVertical) {
					return position.X > backgroundPanel.Size.Width * BlobReader.ReadInt32(2132) / BlobReader.ReadInt32(2136);
				}
				if (!isInverted) {
					return position.X > backgroundPanel.Size.Width * BlobReader.ReadInt32(2140) / BlobReader.ReadInt32(2144);
				}
				return BlobReader.ReadInt32(2148) != 0;
			}
			return BlobReader.ReadInt32(2152) != 0;
		}

		/// <summary>
		/// The stored default is returned unchanged when isInverted is set; otherwise the flags
		/// pick the X band that counts as the range area.
		/// </summary>
		private bool IsInRangeArea(Point position) {
			bool result = BlobReader.ReadInt32(2156) != 0;
			if (!isInverted) {
				int width = backgroundPanel.Size.Width;
				if (isVertical) {
					result = position.X < width * BlobReader.ReadInt32(2160) / BlobReader.ReadInt32(2164);
				} else if (!isDisabled) {
					if (position.X > width / BlobReader.ReadInt32(2168)) {
						result = position.X < width * BlobReader.ReadInt32(2172) / BlobReader.ReadInt32(2176);
					} else {
						result = BlobReader.ReadInt32(2180) != 0;
					}
				} else {
					result = position.X > width / BlobReader.ReadInt32(2184);
				}
			}
			return result;
		}

		/// <summary>
		/// Acts only in two stored states. The three areas are tested independently, so one press
		/// can open several editors if the areas overlap. Within the range area, the upper part of
		/// the height edits fromBox and the lower part toBox.
		/// </summary>
		private void Control_MouseEvent(object sender, MouseEventArgs e) {
			if ((int)CurrentState == BlobReader.ReadInt32(2188) || (int)CurrentState == BlobReader.ReadInt32(2192)) {
				Point position = GetPositionInControl((Control)sender, e);
				if (IsInValueArea(position)) {
					EditValue(valueBox, valueTitle);
				}
				if (IsInInputArea(position)) {
					EditValue(inputControl.InputBox, inputTitle);
				}
				if (IsInRangeArea(position)) {
					if (position.Y < backgroundPanel.Size.Height / BlobReader.ReadInt32(2196)) {
						EditValue(fromBox, fromTitle);
					} else {
						EditValue(toBox, toTitle);
					}
				}
			}
			UpdateDisplay();
		}

		/// <summary>
		/// Sets ReadOnly from a stored flag and gives the box focus before a helper call on it.
		/// </summary>
		private void BeginEdit(GaugeBox box) {
			box.ReadOnly = BlobReader.ReadInt32(2200) != 0;
			box.Focus();
			Holder134.Invoke(box);
		}

		/// <summary>
		/// The control is cast to GaugeBox, so callers pass the input control's InputBox, not the
		/// input control itself. Each CurrentState assignment triggers UpdateDisplay, and on the
		/// dialog path the second one waits until the modal dialog closes.
		/// </summary>
		private void EditValue(Control control, string title) {
			CurrentState = (ImageState)BlobReader.ReadInt32(2204);
			GaugeBox box = (GaugeBox)control;
			if (useDialog)
				ShowEditDialog(box, title);
			else
				BeginEdit(box);
			CurrentState = (ImageState)BlobReader.ReadInt32(2208);
			UpdateDisplay();
		}

		/// <summary>
		/// The input box is bounded by totalRange and pointPrecision; every other box uses
		/// startRange and precision. An accepted result is formatted and sent straight to
		/// Box_Validating, so dialog edits take the same check-and-notify path as typed ones.
		/// </summary>
		private void ShowEditDialog(GaugeBox box, string title) {
			SettingsDialog dialog = new SettingsDialog();
			isEditing = BlobReader.ReadInt32(2212) != 0;
			try {
				dialog.Value = Sprocket.InvokeDirect(box.Text);
				dialog.Keypad = (CalculatorControl.KeypadLayout)BlobReader.ReadInt32(2216);
				dialog.Text = TextResources.Localize(title);
				dialog.Step = (float)stepSize;
				dialog.AllowOverlap = allowOverlap;
				if (box != inputControl.InputBox) {
					dialog.Precision = precision;
					dialog.RangeFrom = startRange.From;
					dialog.RangeTo = startRange.To;
				} else {
					dialog.Precision = pointPrecision;
					dialog.RangeFrom = totalRange.From;
					dialog.RangeTo = totalRange.To;
				}
				dialog.ShowDialog(this);
				if ((int)dialog.DialogResult == BlobReader.ReadInt32(2220)) {
					double result = dialog.Value;
					box.Text = result.ToString(ScaleFactorTable.FormatFor(dialog.Precision));
					isEditing = BlobReader.ReadInt32(2224) != 0;
					Box_Validating(box, new CancelEventArgs());
				}
			} catch {
			} finally {
				if (dialog != null)
					dialog.Dispose();
				// Runs whether or not the dialog was accepted or threw, restoring the state and
				// moving focus to the parent.
				CurrentState = (ImageState)BlobReader.ReadInt32(2228);
				Parent.Focus();
			}
		}

		/// <summary>
		/// Side effect: the box text is rewritten in the given digits, so each UpdateDisplay
		/// reformats all four boxes. A value outside the range gets stored results; a degenerate
		/// range is handled first, and a value equal to a stored constant after rounding to
		/// precision yields allowOverlap.
		/// </summary>
		private bool CheckValue(GaugeBox box, Range<double> range, int digits) {
			double value = SharedInstanceHolder097.InvokeDirect(box.Text);
			box.Text = value.ToString(ScaleFactorTable.FormatFor(digits));
			if (!range.Contains(value)) {
				if (range.To != range.From) {
					if (Math.Round(value, precision) == BlobReader.ReadDouble(2232))
						return allowOverlap;
					return BlobReader.ReadInt32(2240) != 0;
				}
				return BlobReader.ReadInt32(2244) != 0;
			}
			return BlobReader.ReadInt32(2248) != 0;
		}

		/// <summary>
		/// Without isEditing no range check runs and a stored result is returned. The input box is
		/// judged against totalRange; the from and to boxes against startRange, where allowOverlap
		/// lets a stored value through.
		/// </summary>
		private bool IsValidEntry(GaugeBox box) {
			if (isEditing) {
				double value = SharedInstanceHolder097.InvokeDirect(box.Text);
				if (box == this.valueBox) {
					return BlobReader.ReadInt32(2252) != 0;
				}
				if (box == this.inputControl.InputBox) {
					if (totalRange.To == totalRange.From)
						return BlobReader.ReadInt32(2256) != 0;
					if (value <= totalRange.From)
						return (!(value >= totalRange.To) ? 1 : 0) == BlobReader.ReadInt32(2260);
					return BlobReader.ReadInt32(2264) != 0;
				}
				if (startRange.From == startRange.To)
					return BlobReader.ReadInt32(2268) != 0;
				if (box == this.fromBox) {
					if (allowOverlap && value == BlobReader.ReadDouble(2272))
						return BlobReader.ReadInt32(2280) != 0;
					if (value <= startRange.From)
						return (!(value >= startRange.To) ? 1 : 0) == BlobReader.ReadInt32(2284);
					return BlobReader.ReadInt32(2288) != 0;
				}
				if (box == this.toBox) {
					if (allowOverlap && value == BlobReader.ReadDouble(2292))
						return BlobReader.ReadInt32(2300) != 0;
					if (value <= startRange.From)
						return (!(value >= startRange.To) ? 1 : 0) == BlobReader.ReadInt32(2304);
					return BlobReader.ReadInt32(2308) != 0;
				}
			}
			return BlobReader.ReadInt32(2312) != 0;
		}

		/// <summary>
		/// Handlers attached to the input control receive it as sender; every other sender is cast
		/// to GaugeBox.
		/// </summary>
		private GaugeBox ResolveBox(object sender) {
			if (sender == inputControl) {
				return inputControl.InputBox;
			}
			return (GaugeBox)sender;
		}

		/// <summary>
		/// Acts only in one stored state. An invalid entry reopens editing, and e.Cancel may be set
		/// from a stored flag, which in Windows Forms keeps focus on the box. A valid entry goes on
		/// to Box_Changed.
		/// </summary>
		private void Box_Validating(object sender, CancelEventArgs e) {
			if ((int)currentState == BlobReader.ReadInt32(2316)) {
				GaugeBox box = ResolveBox(sender);
				if (!IsValidEntry(box)) {
					BeginEdit(box);
					e.Cancel = BlobReader.ReadInt32(2320) != 0;
				} else {
					Box_Changed(sender, new EventArgs());
				}
			}
			UpdateDisplay();
		}

		/// <summary>
		/// A key event is treated like leaving the box only for the key value that matches a stored
		/// code.
		/// </summary>
		private void Box_KeyEvent(object sender, KeyEventArgs e) {
			if ((int)StateHolder121.Invoke(e) == BlobReader.ReadInt32(2324)) {
				Box_Validating(sender, new CancelEventArgs());
			}
		}

		/// <summary>
		/// On a valid entry the box is locked and selected, the state may advance, and the display
		/// refreshes before any handler runs. From and to edits rebuild selectedRange and raise
		/// ValueChanged; input box edits store the text and raise RangeChanged.
		/// </summary>
		private void Box_Changed(object sender, EventArgs e) {
			GaugeBox box = ResolveBox(sender);
			if (IsValidEntry(box)) {
				box.ReadOnly = BlobReader.ReadInt32(2328) != 0;
				box.Select(BlobReader.ReadInt32(2332), BlobReader.ReadInt32(2336));
				if ((int)CurrentState == BlobReader.ReadInt32(2340))
					CurrentState = (ImageState)BlobReader.ReadInt32(2344);
				UpdateDisplay();
				if (box == fromBox || box == toBox) {
					// Built straight from both texts, without the isLimited adjustment that the
					// SelectedRange setter applies.
					selectedRange = new Range<double>(SharedInstanceHolder097.InvokeDirect(fromBox.Text), SharedInstanceHolder097.InvokeDirect(toBox.Text));
					if (valueChangedHandler != null)
						valueChangedHandler(this, e);
				}
				if (box == inputControl.InputBox) {
					valueText = box.Text;
					if (rangeChangedHandler != null)
						rangeChangedHandler(this, e);
				}
				// Moves focus off the edited box once the change is accepted.
				this.indicatorPanel.Focus();
			}
			UpdateDisplay();
		}

		/// <summary>
		/// CheckValue runs first for all four boxes, which also reformats their text, then the
		/// colors are chosen. In one stored state every part takes defaultColor, and trackState may
		/// be forced to a stored value.
		/// </summary>
		private void UpdateDisplay() {
			Color toColor = CheckValue(toBox, startRange, precision) ? activeColor : inactiveColor;
			Color fromColor = CheckValue(fromBox, startRange, precision) ? activeColor : inactiveColor;
			Color inputColor = CheckValue(inputControl.InputBox, totalRange, pointPrecision) ? activeColor : inactiveColor;
			isRangeActive = CheckValue(valueBox, selectedRange, precision);
			Color valueColor = isRangeActive ? rangeColor : inactiveRangeColor;
			Color labelColor = borderColor;
			if (CurrentState == ImageState.Normal) {
				InstanceHolder048.InvokeDirect(this, BlobReader.ReadInt32(2348) != 0);
			} else {
				InstanceHolder048.InvokeDirect(this, BlobReader.ReadInt32(2352) != 0);
				if ((int)CurrentState == BlobReader.ReadInt32(2356)) {
					Color disabledColor = defaultColor;
					labelColor = disabledColor;
					valueColor = disabledColor;
					inputColor = disabledColor;
					fromColor = disabledColor;
					toColor = disabledColor;
					if ((int)trackState != BlobReader.ReadInt32(2360))
						trackState = (TrackState2)BlobReader.ReadInt32(2364);
				}
			}
			// Images are compared before assignment, so repeated calls do not reset a background
			// that is already shown.
			if (this.indicatorPanel.BackgroundImage != stateImages[(int)CurrentState])
				this.indicatorPanel.BackgroundImage = stateImages[(int)CurrentState];
			if (this.backgroundPanel.BackgroundImage != MenuIcons2.Images[(int)CurrentState])
				this.backgroundPanel.BackgroundImage = MenuIcons2.Images[(int)CurrentState];
			// Swaps happen only when the other control is in the table, so repeated calls never
			// add a control twice.
			if ((int)trackState == BlobReader.ReadInt32(2368))
			{
				if (this.layoutTable.Controls.Contains(this.pointerPanel))
				{
					this.layoutTable.Controls.Remove(this.pointerPanel);
					this.layoutTable.Controls.Add(this.inputControl, BlobReader.ReadInt32(2372), BlobReader.ReadInt32(2376));
				}
			} else {
				if (this.layoutTable.Controls.Contains(this.inputControl))
				{
					this.layoutTable.Controls.Remove(this.inputControl);
					this.layoutTable.Controls.Add(this.pointerPanel, BlobReader.ReadInt32(2380), BlobReader.ReadInt32(2384));
				}
				// One stored track state clears the picture; any other state must index a frame in
				// pointerImages.
				if ((int)trackState == BlobReader.ReadInt32(2388))
					pointerPanel.Picture = null;
				else if (pointerPanel.Picture != pointerImages[(int)trackState])
					pointerPanel.Picture = pointerImages[(int)trackState];
			}
			fromBox.ForeColor = fromColor;
			toBox.ForeColor = toColor;
			valueBox.ForeColor = valueColor;
			inputControl.InputBox.ForeColor = inputColor;
			inputControl.CaptionLabel.ForeColor = inputColor;
			captionLabel.ForeColor = labelColor;
			captionLabel.ForeColor = labelColor;
		}

		/// <summary>
		/// Values are used as indices into stateImages and MenuIcons2.Images, so Disabled needs at
		/// least four images in each.
		/// </summary>
		public enum ImageState : int {
			Normal = 0,
			Hover = 1,
			Pressed = 2,
			Disabled = 3,
		}

		/// <summary>
		/// Values are used as indices into pointerImages, so Drag needs at least six frames when
		/// that lookup is reached.
		/// </summary>
		public enum TrackState2 : int {
			None = 0,
			Left = 1,
			Right = 2,
			Both = 3,
			Click = 4,
			Drag = 5,
		}
	}
}
