/*
 * Composite WinForms control that lays out three DisplayOptions panes, a PanelControl bar, a
 * caption label and a state panel, and exposes their limits, values and flags as designer
 * properties. Mouse input from the children is routed through OnChildMouse into OnPaneMouse.
 * OnPaneMouse hit-tests the pointer against the visible panes, reloads the hit pane's limits and
 * hands it to printController.Print. Change events from the panes and the bar reset currentState
 * and raise Changed, RangeChanged or SelectionChanged. UpdateDisplay is the shared refresh step
 * many setters call; it indexes image arrays by currentState and hoverState and swaps waitPanel
 * and barPanel in the layout table.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
namespace App.Controls
{
public sealed class RangeSliderControl : UserControl
{

#region Fields

/// <summary>
/// Indexed by (int)currentState in UpdateDisplay, so it needs an entry for every state value in
/// use; only a non-null Images assignment replaces it.
/// </summary>
private Image[] stateImages;
/// <summary>
/// Indexed by (int)hoverState in UpdateDisplay whenever hoverState is not the value that clears
/// waitPanel's picture.
/// </summary>
private Image[] iconImages;
private string lowerTitle;
private string upperTitle;
private string leftTitle;
private string barTitle;
/// <summary>
/// Drives pane selection, caption and header colours, and the state images. It also gates
/// OnPaneMouse, which only acts in two of its values.
/// </summary>
private PrintController.ReportKind currentState;
private PrintController.ActionLevel hoverState;
/// <summary>
/// Backing delegates for the three public events. The constructor seeds each one with NoOp through
/// Holder114, the same call the add accessors use.
/// </summary>
private EventHandler rangeChanged;
private EventHandler selectionChanged;
private EventHandler changed;
private IContainer components;
private Panel outerPanel;
private TableLayoutPanel layoutTable;
private PanelControl barPanel;
private Panel statePanel;
private DisplayOptions leftPane;
private DisplayOptions upperPane;
private DisplayOptions lowerPane;
private Label captionLabel;
private TextBox focusBox;
/// <summary>
/// Created here rather than in InitializeComponent; it never appears in the designer layout until
/// UpdateDisplay puts it into barPanel's cell.
/// </summary>
private ImagePanel waitPanel = new ImagePanel();
private double precision = BlobReader.ReadDouble(6688);
private Range<double> lowerRange = new Range<double>(BlobReader.ReadDouble(6696), BlobReader.ReadDouble(6704));
private Range<double> currentRange = new Range<double>(BlobReader.ReadDouble(6712), BlobReader.ReadDouble(6720));
private Range<double> limitRange = new Range<double>(BlobReader.ReadDouble(6728), BlobReader.ReadDouble(6736));
private Color trackFill = InstanceHolder126.Invoke();
private Color thumbFill = SharedHolder020.Invoke();
private Color thumbBorder = SingletonHolder090.Invoke();
private Color activeFill = SharedInstanceHolder066.Invoke();
private Color activeBorder = SingletonHolder090.Invoke();
private Color trackBorder = SharedInstanceHolder066.Invoke();
/// <summary>
/// Receives the icon bitmaps at construction and later the Images array. OnPaneMouse calls its
/// Print, and Precision and Locked forward to Factor and PromptForSettings.
/// </summary>
private PrintController printController = new PrintController();

#endregion


#region Constructors

/// <summary>
/// Builds the child controls and then fills in images, initial pane values, titles, states,
/// handlers and colours.
/// </summary>
public RangeSliderControl()
{
// Must run first, because it creates every child field the rest of the constructor dereferences.
InitializeComponent();

											   iconImages = WaitingIconImages.Images;
											   printController.ProcessBitmaps(iconImages);
											   stateImages = FrameSetTwo.Frames;
											   // These backgrounds hold only until the first
											   // effective UpdateDisplay, which replaces them with
											   // frames indexed by currentState.
											   InstanceHolder136.Apply(statePanel, FrameSetTwo.Background);
											   InstanceHolder136.Apply(outerPanel, MenuIcons2.Background);

											   waitPanel.Picture = null;
											   // waitPanel gets barPanel's size, since
											   // UpdateDisplay puts it into the same table cell
											   // barPanel occupies.
											   SharedInstanceHolder053.Apply(waitPanel, InstanceHolder052.Apply(barPanel));
											   DisplayOptions lowerBox = lowerPane;
											   // Hammock takes a ref argument, so the range bound
											   // is copied into a local first; CurrentRange's
											   // setter uses the same pattern.
											   double lowerMinimum = lowerRange.Minimum;
											   InstanceHolder009.Apply(lowerBox, Hammock.Invoke(ref lowerMinimum));
											   DisplayOptions upperBox = upperPane;
											   double lowerMaximum = lowerRange.Maximum;
											   InstanceHolder009.Apply(upperBox, Hammock.Invoke(ref lowerMaximum));
											   // The four localized titles are passed to
											   // printController.Print by OnPaneMouse, one for each
											   // hit target.
											   lowerTitle = TextResources.Localize(StringResources.ReadString(610));
											   upperTitle = TextResources.Localize(StringResources.ReadString(619));
											   leftTitle = TextResources.Localize(StringResources.ReadString(628));
											   barTitle = TextResources.Localize(StringResources.ReadString(641));
											   currentState = (PrintController.ReportKind)BlobReader.ReadInt32(6744);
											   hoverState = (PrintController.ActionLevel)BlobReader.ReadInt32(6748);

											   // OnChildMouse goes on the control and on each child
											   // so that a click anywhere can reach OnPaneMouse
											   // after position filtering.
											   StateHolder40.Invoke(this, new MouseEventHandler(OnChildMouse));
											   StateHolder40.Apply(leftPane, new MouseEventHandler(OnChildMouse));
											   StateHolder40.Apply(lowerPane, new MouseEventHandler(OnChildMouse));
											   StateHolder40.Apply(upperPane, new MouseEventHandler(OnChildMouse));
											   StateHolder40.Apply(layoutTable, new MouseEventHandler(OnChildMouse));
											   StateHolder40.Apply(outerPanel, new MouseEventHandler(OnChildMouse));
											   StateHolder40.Apply(barPanel, new MouseEventHandler(OnChildMouse));
											   StateHolder40.Apply(statePanel, new MouseEventHandler(OnChildMouse));
											   leftPane.ThumbFill = SharedHolder020.Invoke();
											   leftPane.ThumbBorder = SingletonHolder090.Invoke();
											   lowerPane.ThumbFill = SharedInstanceHolder066.Invoke();
											   lowerPane.ThumbBorder = SingletonHolder090.Invoke();
											   upperPane.ThumbFill = SharedInstanceHolder066.Invoke();
											   upperPane.ThumbBorder = SingletonHolder090.Invoke();
											   changed = (EventHandler)Holder114.Invoke(changed, new EventHandler(NoOp));
											   rangeChanged = (EventHandler)Holder114.Invoke(rangeChanged, new EventHandler(NoOp));
											   selectionChanged = (EventHandler)Holder114.Invoke(selectionChanged, new EventHandler(NoOp));
											   // Bar value changes end up raising SelectionChanged
											   // through Bar_ValueChanged.
											   barPanel.ValueChanged += new EventHandler(Bar_ValueChanged);
}
#endregion


#region Properties


[Category("Action")]
public event EventHandler RangeChanged
{
// Synchronized locks on the instance, so concurrent add and remove calls cannot interleave and
// lose a handler.
[MethodImpl(MethodImplOptions.Synchronized)]
add
{
rangeChanged = (EventHandler)Holder114.Invoke(rangeChanged, value);
}

[MethodImpl(MethodImplOptions.Synchronized)]
remove
{
rangeChanged = (EventHandler)Holder020.Invoke(rangeChanged, value);
}
}

[Category("Action")]
public event EventHandler SelectionChanged
{
[MethodImpl(MethodImplOptions.Synchronized)]
add
{
selectionChanged = (EventHandler)Holder114.Invoke(selectionChanged, value);
}

[MethodImpl(MethodImplOptions.Synchronized)]
remove
{
selectionChanged = (EventHandler)Holder020.Invoke(selectionChanged, value);
}
}

[Category("Action")]
public event EventHandler Changed
{
[MethodImpl(MethodImplOptions.Synchronized)]
add
{
changed = (EventHandler)Holder114.Invoke(changed, value);
}

[MethodImpl(MethodImplOptions.Synchronized)]
remove
{
changed = (EventHandler)Holder020.Invoke(changed, value);
}
}

/// <summary>
/// A null assignment is ignored and keeps the previous array. A new array is also passed to
/// printController before the refresh.
/// </summary>
[Category("Appearance")]
public Image[] Images
{
get
{
return stateImages;
}

set
{
if(value!=null)
{
stateImages=value;
printController.ProcessBitmaps(stateImages);
UpdateDisplay();
}
}
}

/// <summary>
/// No range check is made; the value becomes an array index in UpdateDisplay, so it must fit
/// stateImages and MenuIcons2.Frames.
/// </summary>
[Category("Appearance")]
public PrintController.ReportKind CurrentState
{
get
{
return currentState;
}

set
{
currentState=value;
UpdateDisplay();
}
}

[Category("Appearance")]
public Color ThumbFill
{
get
{
return thumbFill;
}

set
{
thumbFill=value;
}
}

[Category("Appearance")]
public Color ThumbBorder
{
get
{
return thumbBorder;
}

set
{
thumbBorder=value;
}
}

[Category("Appearance")]
public Color ActiveFill
{
get
{
return activeFill;
}

set
{
activeFill=value;
}
}

[Category("Appearance")]
public Color ActiveBorder
{
get
{
return activeBorder;
}

set
{
activeBorder=value;
}
}

/// <summary>
/// Read by UpdateDisplay as the caption and bar header colour when currentState matches their
/// selected value; otherwise activeFill is used.
/// </summary>
[Category("Appearance")]
public Color TrackFill
{
get
{
return trackFill;
}

set
{
trackFill=value;
}
}

[Category("Appearance")]
public Color TrackBorder
{
get
{
return trackBorder;
}

set
{
trackBorder=value;
}
}

[Category("Appearance")]
public PrintController.ActionLevel HoverState
{
get
{
return hoverState;
}

set
{
hoverState=value;
UpdateDisplay();
}
}

/// <summary>
/// The setter writes the same position to all three panes, but the getter reads only leftPane's.
/// PositionText and BarRange also pass this value to Holder0842.
/// </summary>
[Category("Design")]
public int LeftPosition
{
get
{
return leftPane.Settings.Position;
}

set
{
leftPane.Settings.Position=lowerPane.Settings.Position=upperPane.Settings.Position=value;
UpdateDisplay();
}
}

[Category("Design")]
public int BarPosition
{
get
{
return barPanel.Gauge.Settings.Position;
}

set
{
barPanel.Gauge.Settings.Position=value;
UpdateDisplay();
}
}

/// <summary>
/// Write-only; it forwards straight to printController.PromptForSettings.
/// </summary>
[Category("Design")]
public bool Locked
{
set
{
printController.PromptForSettings = value;
}
}

[Category("Design")]
public double Precision
{
get
{
return precision;
}

set
{
precision=value;
printController.Factor = precision;
}
}

/// <summary>
/// Refreshes the display before testing whether Amount lies inside CurrentRange.
/// </summary>
[Category("Appearance")]
public bool HasRange
{
get
{
UpdateDisplay();
return CurrentRange.Contains(Amount);
}
}

[Category("Behavior")]
public bool LeftVisible
{
get
{
return leftPane.Settings.Visible;
}

set
{
leftPane.Settings.Visible=value;
}
}

[Category("Behavior")]
public bool MiddleVisible
{
get
{
return lowerPane.Settings.Visible;
}

set
{
lowerPane.Settings.Visible=value;
}
}

[Category("Behavior")]
public bool BarVisible
{
get
{
return barPanel.Gauge.Settings.Visible;
}

set
{
barPanel.Gauge.Settings.Visible=value;
}
}

/// <summary>
/// Applied to all three panes, while the getter reports only leftPane's setting.
/// </summary>
[Category("Behavior")]
public bool ShowBorders
{
get
{
return leftPane.Settings.ShowBorders;
}

set
{
leftPane.Settings.ShowBorders=value;
lowerPane.Settings.ShowBorders = value;
upperPane.Settings.ShowBorders = value;
UpdateDisplay();
}
}

[Category("Behavior")]
public bool LeftEnabled
{
get
{
return leftPane.Settings.Enabled;
}

set
{
leftPane.Settings.Enabled=value;
}
}

/// <summary>
/// Sets both lowerPane and upperPane, and the getter reads only lowerPane.
/// </summary>
[Category("Behavior")]
public bool MiddleActive
{
get
{
return lowerPane.Settings.Active;
}

set
{
lowerPane.Settings.Active = value;
upperPane.Settings.Active = value;
UpdateDisplay();
}
}

[Category("Behavior")]
public bool LeftActive
{
get
{
return leftPane.Settings.Active;
}

set
{
leftPane.Settings.Active=value;
UpdateDisplay();
}
}

[Category("Behavior")]
public bool BarActive
{
get
{
return barPanel.Gauge.Settings.Active;
}

set
{
barPanel.Gauge.Settings.Active = value;
UpdateDisplay();
}
}

[Category("Behavior")]
public bool LeftLocked
{
get
{
return leftPane.IsLocked;
}

set
{
leftPane.IsLocked=value;
UpdateDisplay();
}
}

[Category("Behavior")]
public bool MiddleLocked
{
get
{
return lowerPane.IsLocked;
}

set
{
lowerPane.IsLocked = value;
upperPane.IsLocked = value;
UpdateDisplay();
}
}

[Category("Behavior")]
public bool BarLocked
{
get
{
return barPanel.Gauge.IsLocked;
}

set
{
barPanel.Gauge.IsLocked=value;
UpdateDisplay();
}
}

[Category("Behavior")]
public bool LeftHidden
{
get
{
return leftPane.Settings.Hidden;
}

set
{
leftPane.Settings.Hidden=value;
UpdateDisplay();
}
}

[Category("Behavior")]
public bool MiddleHidden
{
get
{
return lowerPane.Settings.Hidden;
}

set
{
lowerPane.Settings.Hidden=value;
upperPane.Settings.Hidden=value;
UpdateDisplay();
}
}

[Category("Behavior")]
public bool BarHidden
{
get
{
return barPanel.Gauge.Settings.Hidden;
}

set
{
barPanel.Gauge.Settings.Hidden=value;
UpdateDisplay();
}
}

[Category("Behavior")]
public bool TrackHidden
{
get
{
return leftPane.Settings.TrackHidden;
}

set
{
leftPane.Settings.TrackHidden=value;
UpdateDisplay();
}
}

/// <summary>
/// The getter is rebuilt from lowerPane's Minimum and upperPane's Maximum, not from the lowerRange
/// field. For example, if lowerPane.Minimum is 0 and upperPane.Maximum is 100, the result is
/// (0,100) whatever lowerRange holds.
/// </summary>
[Category("Limits")]
public Range<double> LowerRange
{
get
{
return new Range<double>(lowerPane.Settings.Minimum, upperPane.Settings.Maximum);
}

// Both panes get identical limits. OnPaneMouse later reloads them from the getter before printing.
set
{
lowerRange=value;
lowerPane.Settings.Minimum=lowerRange.Minimum;
lowerPane.Settings.Maximum=lowerRange.Maximum;
upperPane.Settings.Minimum=lowerRange.Minimum;
upperPane.Settings.Maximum=lowerRange.Maximum;
UpdateDisplay();
}
}

[Category("Limits")]
public Range<double> LimitRange
{
get
{
return limitRange;
}

set
{
limitRange=value;
UpdateDisplay();
}
}

/// <summary>
/// Besides storing the range, the setter pushes its minimum into lowerPane, its maximum into
/// upperPane, and both bounds into leftPane's limits.
/// </summary>
[Category("Limits")]
public Range<double> CurrentRange
{
get
{
return currentRange;
}

set
{
currentRange=value;
DisplayOptions lowerBox = lowerPane;
double minimum = currentRange.Minimum;
InstanceHolder009.Apply(lowerBox, Hammock.Invoke(ref minimum));
DisplayOptions upperBox = upperPane;
double maximum = currentRange.Maximum;
InstanceHolder009.Apply(upperBox, Hammock.Invoke(ref maximum));
leftPane.Settings.Maximum = currentRange.Maximum;
leftPane.Settings.Minimum = currentRange.Minimum;
UpdateDisplay();
}
}

/// <summary>
/// Read-only. Each bound is the value of lowerPane or upperPane, read the same way Amount reads
/// leftPane, combined with leftPane's position through Holder0842. UpperPane_Changed copies it into
/// CurrentRange.
/// </summary>
[Category("Limits")]
public Range<double> BarRange
{
get
{
return new Range<double>(Holder0842.Invoke(SharedInstanceHolder097.Invoke(Cascade.Apply(lowerPane)), leftPane.Settings.Position),Holder0842.Invoke(SharedInstanceHolder097.Invoke(Cascade.Apply(upperPane)), leftPane.Settings.Position));
}
}

[Category("Appearance")]
public string PositionText
{
get
{
// Combines leftPane's value, resource string 607 and the caption text through SingletonHolder109.
return SingletonHolder109.Invoke(Cascade.Apply(leftPane),StringResources.ReadString(607),Cascade.Apply(captionLabel));
}

set
{
// Any exception inside the parse is swallowed and the caption is left as it is. The finally block
// still refreshes the display.
try
{
string text=value;
char[] separators=new char[BlobReader.ReadInt32(5764)];
separators[BlobReader.ReadInt32(5768)]=(char)BlobReader.ReadInt32(5772);
// The separator array and the split options both come from BlobReader, so the split rule is fixed
// by those values.
string[] parts=InstanceHolder064.Apply(text,separators,(StringSplitOptions)BlobReader.ReadInt32(5776));
if(parts.Length>BlobReader.ReadInt32(5780))
{
double x=BlobReader.ReadDouble(5784);
// The leftPane value changes only when this call reports success. On failure x keeps its
// BlobReader default and leftPane is not touched.
if(SharedInstanceHolder095.Invoke(parts[BlobReader.ReadInt32(5792)],ref x))
	{
	// The parsed number is combined with LeftPosition and then scaled by ScaleFactorTable's entry
	// for that position before it reaches leftPane.
	x=Holder0842.Invoke(x,LeftPosition);
	InstanceHolder009.Apply(leftPane,StateHolder100.Invoke(ref x,ScaleFactorTable.Get(LeftPosition)));
	}
// If the text has enough parts, a localized later part becomes the caption; otherwise the caption
// falls back to resource string 607, the same string the getter uses.
if(parts.Length>BlobReader.ReadInt32(5796))
	{
	InstanceHolder009.Apply(captionLabel,TextResources.Localize(parts[BlobReader.ReadInt32(5800)]));
	}
else
	{
	InstanceHolder009.Apply(captionLabel,StringResources.ReadString(607));
	}

}
}
/*If error happens, ignore caption*/
catch{}
finally
{
UpdateDisplay();
}
}
}

[Category("Appearance")]
public double Amount
{
get
{
// Reads leftPane's value through Cascade and SharedInstanceHolder097, the same path BarRange uses
// for the other panes.
return SharedInstanceHolder097.Invoke(Cascade.Apply(leftPane));
}

set
{
InstanceHolder009.Apply(leftPane,Hammock.Invoke(ref value));
UpdateDisplay();
}
}

[Category("Appearance")]
public string Caption
{
get
{
return Cascade.Apply(captionLabel);
}

set
{
InstanceHolder009.Apply(captionLabel,value);
UpdateDisplay();
}
}

[Category("Behavior")]
public string BarText
{
get
{
return Cascade.Apply(barPanel.Gauge);
}

set
{
InstanceHolder009.Apply(barPanel.Gauge,value);
UpdateDisplay();
}
}

public double BarValue
{
get
{
return SharedInstanceHolder097.Invoke(Cascade.Apply(barPanel.Gauge));
}

// Writes through Hammock and InstanceHolder009 like Amount, but on the bar's gauge.
set
{
InstanceHolder009.Apply(barPanel.Gauge,Hammock.Invoke(ref value));
UpdateDisplay();
}
}

[System.ComponentModel.Browsable(true)]
[System.ComponentModel.Category("Appearance"), System.ComponentModel.Description("Gets or sets the font to use for the text display (if used).")]
[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Always)]
[System.ComponentModel.Bindable(true)]
public override Font Font
{
get
{
return DualHolder102.Invoke(this);
}

// The control and leftPane take the font unchanged. The other panes, the bar and the caption get a
// font built from two parts of it, with the second part multiplied by a factor read from
// BlobReader for each control.
set
{
StateHolder105.Invoke(this,value);
StateHolder105.Apply(leftPane,value);
StateHolder105.Apply(lowerPane,InstanceHolder133.Invoke(StateHolder54.Apply(value),StateHolder25.Apply(value)*BlobReader.ReadSingle(5804)));
StateHolder105.Apply(upperPane,InstanceHolder133.Invoke(StateHolder54.Apply(value),StateHolder25.Apply(value)*BlobReader.ReadSingle(5808)));
StateHolder105.Apply(barPanel,InstanceHolder133.Invoke(StateHolder54.Apply(value),StateHolder25.Apply(value)*BlobReader.ReadSingle(5812)));
StateHolder105.Apply(captionLabel,InstanceHolder133.Invoke(StateHolder54.Apply(value),StateHolder25.Apply(value)*BlobReader.ReadSingle(5816)));
StateHolder105.Apply(captionLabel,InstanceHolder133.Invoke(StateHolder54.Apply(value),StateHolder25.Apply(value)*BlobReader.ReadSingle(5820)));

}
}
#endregion


#region Private Methods


/// <summary>
/// The "as" cast yields null when statePanel's image is not a Bitmap, and that null is then passed
/// to Hinge and Holder0322.
/// </summary>
private void StatePanel_Paint(object sender, PaintEventArgs e)
{

Bitmap bitmap = InstanceHolder129.Apply(statePanel) as Bitmap;

Holder0322.Apply(bitmap, Hinge.Apply(bitmap, BlobReader.ReadInt32(5824), BlobReader.ReadInt32(5828)));
}

/// <summary>
/// Starts from c's location and walks up the parent chain through SharedInstanceHolder091, feeding
/// each ancestor's location to Yew. It then adds the event's two offsets to the point's
/// coordinates. The loop stops only at a RangeSliderControl, so c must sit inside one.
/// </summary>
private Point ToControlPoint(Control c, MouseEventArgs e)
{

Point point = Beacon.Apply(c);


for(Control tc=SharedInstanceHolder091.Apply(c);!(tc is RangeSliderControl);tc=SharedInstanceHolder091.Apply(tc))
	{
	Point p1=Beacon.Apply(tc);
	int x = InstanceHolder030.Invoke(ref p1);
	Point p2=Beacon.Apply(tc);
	Yew.Invoke(ref point,x,Holder128.Invoke(ref p2));
	}
Holder0592.Invoke(ref point,InstanceHolder030.Invoke(ref point)+SharedInstanceHolder043.Apply(e));
Kiln.Invoke(ref point,Holder128.Invoke(ref point)+SharedInstanceHolder141.Apply(e));

return point;
}

/// <summary>
/// Hit test for the left pane, driven by which panes are visible and by x against a fraction of
/// outerPanel's width.
/// </summary>
private bool IsInLeftPane(Point pt, object sender)
{
// Default used for non-DisplayOptions senders. A pane sender replaces it with a comparison against
// resource string 150, the same string InitializeComponent gives leftPane through Harbor.
bool inContent=BlobReader.ReadInt32(5832)!=0;
DisplayOptions cp=sender as DisplayOptions;
if(cp!=null)
	{
	inContent=Holder0062.Invoke(InstanceHolder049.Apply(cp),StringResources.ReadString(150));
	}

// When leftPane is visible, the result is the fixed value at the end and no position test is made.
if(!leftPane.Settings.Visible)
	{
	// With the bar visible and lowerPane hidden, control falls through to the lowerPane-hidden
	// width test further down.
	if(barPanel.Gauge.Settings.Visible)
		{
		if(lowerPane.Settings.Visible)

			return	BlobReader.ReadInt32(5836)!=0;
		}
	if(!barPanel.Gauge.Settings.Visible)
		{
		if(lowerPane.Settings.Visible)
			{
			int x=InstanceHolder030.Invoke(ref pt);
			Size size=InstanceHolder052.Apply(outerPanel);

			if(x>=Holder015.Invoke(ref size)*BlobReader.ReadInt32(5840)/BlobReader.ReadInt32(5844))
				{
				return inContent;
				}
			else
				{
				return BlobReader.ReadInt32(5848)!=0;
				}
			}
		else
			{
			int x=InstanceHolder030.Invoke(ref pt);
			Size size=InstanceHolder052.Apply(outerPanel);

			if(x>=Holder015.Invoke(ref size)/BlobReader.ReadInt32(5852))
				{
				return inContent;
				}
			else
				{
				return BlobReader.ReadInt32(5856)!=0;
				}
			}
		}
	if(!lowerPane.Settings.Visible)
		{
		int x=InstanceHolder030.Invoke(ref pt);
		Size size=InstanceHolder052.Apply(outerPanel);
		if(x>=Holder015.Invoke(ref size)/BlobReader.ReadInt32(5860))
			{
			return inContent;
			}
		else
			{
			return BlobReader.ReadInt32(5864)!=0;
			}
		}

	return BlobReader.ReadInt32(5868)!=0;
	}
return BlobReader.ReadInt32(5872)!=0;
}

/// <summary>
/// Position matters only while the gauge is hidden. Then the visibility of leftPane and lowerPane
/// chooses the width fraction that x must exceed, and a visible bar returns a fixed value.
/// </summary>
private bool IsInBar(Point pt)
{
if(!barPanel.Gauge.Settings.Visible)
	{
	if(leftPane.Settings.Visible)
		{
		if(lowerPane.Settings.Visible)

			return	BlobReader.ReadInt32(5876)!=0;
		}
	if(!leftPane.Settings.Visible)
		{
		int x=InstanceHolder030.Invoke(ref pt);
		Size size=InstanceHolder052.Apply(outerPanel);
		return x>Holder015.Invoke(ref size)*BlobReader.ReadInt32(5880)/BlobReader.ReadInt32(5884);
		}
	if(!lowerPane.Settings.Visible)
		{
		int x=InstanceHolder030.Invoke(ref pt);
		Size size=InstanceHolder052.Apply(outerPanel);
		return x>Holder015.Invoke(ref size)*BlobReader.ReadInt32(5888)/BlobReader.ReadInt32(5892);
		}
	return BlobReader.ReadInt32(5896)!=0;
	}
return BlobReader.ReadInt32(5900)!=0;
}

/// <summary>
/// A position test runs only while lowerPane is hidden; otherwise the BlobReader default is
/// returned.
/// </summary>
private bool IsInUpperPanes(Point pt)
{
bool inFixed=BlobReader.ReadInt32(5904)!=0;
if(!lowerPane.Settings.Visible)
	{
	if(leftPane.Settings.Visible)
		{
		if(barPanel.Gauge.Settings.Visible)
			{
			return BlobReader.ReadInt32(5908)!=0;
			}
		}

	if(leftPane.Settings.Visible)
		{
		int x=InstanceHolder030.Invoke(ref pt);
		Size size=InstanceHolder052.Apply(outerPanel);
		inFixed=x<Holder015.Invoke(ref size)*BlobReader.ReadInt32(5912)/BlobReader.ReadInt32(5916);
		}
	else
	if(!barPanel.Gauge.Settings.Visible)
		{
		int x=InstanceHolder030.Invoke(ref pt);
		Size size=InstanceHolder052.Apply(outerPanel);

		// With leftPane and the bar both hidden, x must pass a lower threshold before the upper
		// bound is checked. Left of that threshold, a fixed value is used.
		if(x>Holder015.Invoke(ref size)/BlobReader.ReadInt32(5920))
			{
			inFixed=x<Holder015.Invoke(ref size)*BlobReader.ReadInt32(5924)/BlobReader.ReadInt32(5928);
			}
		else
			{
			inFixed=BlobReader.ReadInt32(5932)!=0;
			}
		}
	else
		{
		int x=InstanceHolder030.Invoke(ref pt);
		Size size=InstanceHolder052.Apply(outerPanel);
		inFixed=x>Holder015.Invoke(ref size)/BlobReader.ReadInt32(5936);
		}
	}
return inFixed;
}

/// <summary>
/// Converts to control coordinates and forwards only when both coordinates exceed thresholds read
/// from BlobReader.
/// </summary>
private void OnChildMouse(object sender, MouseEventArgs e)
{

Point p=ToControlPoint((Control)sender,e);
if(InstanceHolder030.Invoke(ref p)>BlobReader.ReadInt32(5948)

&&Holder128.Invoke(ref p)>BlobReader.ReadInt32(5952))
	{
		OnPaneMouse(sender,e);
	}
}

private void OnPaneMouse(object sender, MouseEventArgs e)
{

// Ignored unless currentState holds one of two values. currentState is switched before
// hit-testing, so the final UpdateDisplay shows the new state whatever was hit.
if((int)currentState==BlobReader.ReadInt32(5956)||(int)currentState==BlobReader.ReadInt32(5960))
	{
	currentState=(PrintController.ReportKind)BlobReader.ReadInt32(5964);
	Point p=ToControlPoint((Control)sender,e);
	// Tests run in order left pane, bar, then upper panes, and the first match wins. Each branch
	// reloads the target's limits just before printing.
	if(IsInLeftPane(p,sender))
		{
		leftPane.Settings.Maximum=CurrentRange.Maximum;
		leftPane.Settings.Minimum=CurrentRange.Minimum;
		printController.Print(this,leftPane,leftTitle);
		}
	else
		if(IsInBar(p))
		{
		barPanel.Gauge.Settings.Maximum=LimitRange.Maximum;
		barPanel.Gauge.Settings.Minimum=LimitRange.Minimum;
		printController.Print(this,barPanel.Gauge,barTitle);
		}
	else
		if(IsInUpperPanes(p))
		{
		int y=Holder128.Invoke(ref p);
		Size size=InstanceHolder052.Apply(outerPanel);
		// Inside the upper-pane area, a y coordinate above a fraction of outerPanel's Holder140
		// size selects lowerPane; anything lower selects upperPane.
		if(y<Holder140.Invoke(ref size)/BlobReader.ReadInt32(5968))
			{
			lowerPane.Settings.Maximum = LowerRange.Maximum;
			lowerPane.Settings.Minimum = LowerRange.Minimum;
			printController.Print(this,lowerPane,lowerTitle);
			}
		else
			{
			upperPane.Settings.Maximum = LowerRange.Maximum;
			upperPane.Settings.Minimum = LowerRange.Minimum;
			printController.Print(this,upperPane,upperTitle);
			}
		}
	UpdateDisplay();
	}

}

/// <summary>
/// Sets currentState to a fixed value and refreshes, then applies SingletonHolder116 to
/// captionLabel. UpdateDisplay applies the same call to focusBox.
/// </summary>
private void ResetState()
{

currentState =(PrintController.ReportKind)BlobReader.ReadInt32(5972);
UpdateDisplay();
SingletonHolder116.Apply(captionLabel);
}

private void LeftPane_Changed(object sender, System.EventArgs e)
{
ResetState();
Holder138.Apply(changed,sender,e);
}
/// <summary>
/// InitializeComponent hands this handler for both upperPane and lowerPane. CurrentRange is set
/// from BarRange first, so leftPane's limits follow the two pane values before the reset and the
/// RangeChanged event.
/// </summary>
private void UpperPane_Changed(object sender, System.EventArgs e)
{

CurrentRange=BarRange;
ResetState();
Holder138.Apply(rangeChanged,sender,e);
}
private void Bar_ValueChanged(object sender, System.EventArgs e)
{
ResetState();
Holder138.Apply(selectionChanged,sender,e);
}

/// <summary>
/// Seeds the event delegates in the constructor.
/// </summary>
private void NoOp(object sender, System.EventArgs e)
{

}

private void UpdateDisplay()
{
// When InstanceHolder0062 reports false, nothing is updated at all, including the images and the
// waitPanel swap.
if(!InstanceHolder0062.Invoke(this))
{
return;
}
if (currentState == 0)
{

InstanceHolder048.Invoke(this,BlobReader.ReadInt32(5976)!=0);
}
else
{
InstanceHolder048.Invoke(this,BlobReader.ReadInt32(5980)!=0);
if ((int)currentState == BlobReader.ReadInt32(5984))
	{
	// In this state, hoverState is forced to a fixed value unless it already holds another
	// particular value.
	if ((int)hoverState != BlobReader.ReadInt32(5988))
		{
		hoverState = (PrintController.ActionLevel)BlobReader.ReadInt32(5992);
		}
	SingletonHolder116.Apply(focusBox);
	}

// Each target's Selected flag compares currentState with its own constant, so at most those whose
// constant matches are selected.
leftPane.Settings.Selected = ((int)currentState == BlobReader.ReadInt32(5996));
lowerPane.Settings.Selected = ((int)currentState == BlobReader.ReadInt32(6000));
upperPane.Settings.Selected = ((int)currentState == BlobReader.ReadInt32(6004));
barPanel.Gauge.Settings.Selected = ((int)currentState == BlobReader.ReadInt32(6008));
SharedInstanceHolder088.Apply(captionLabel,((int)currentState == BlobReader.ReadInt32(6012)?trackFill:activeFill));
SharedInstanceHolder088.Apply(barPanel.Header,((int)currentState == BlobReader.ReadInt32(6016)?trackFill:activeFill));
}

// Both arrays are indexed directly by currentState, so a state past either array's length throws
// here.
InstanceHolder136.Apply(statePanel,stateImages[(int)currentState]);
InstanceHolder136.Apply(outerPanel,MenuIcons2.Frames[(int)currentState]);

// One hoverState value selects the branch that puts barPanel into the table cell and takes
// waitPanel out. The other branch does the reverse, and both swaps are gated by Rudder on the
// table's controls.
if ((int)hoverState == BlobReader.ReadInt32(6020))
{

if(Rudder.Apply(Holder0132.Apply(layoutTable),waitPanel))
	{
	SingletonHolder009.Apply(Holder0132.Apply(layoutTable),waitPanel);
	StateHolder119.Apply(Holder0132.Apply(layoutTable),barPanel,BlobReader.ReadInt32(6024),BlobReader.ReadInt32(6028));
	// The two OnPaneMouse calls are applied to barPanel and waitPanel here, and in swapped roles
	// in the other branch.
	Holder1092.Apply(barPanel, new MouseEventHandler(OnPaneMouse));
	StateHolder30.Apply(waitPanel, new MouseEventHandler(OnPaneMouse));
	}
Holder103.Apply(barPanel);
}
else
{
if(Rudder.Apply(Holder0132.Apply(layoutTable),barPanel))
	{
	SingletonHolder009.Apply(Holder0132.Apply(layoutTable),barPanel);
	StateHolder119.Apply(Holder0132.Apply(layoutTable),waitPanel,BlobReader.ReadInt32(6032),BlobReader.ReadInt32(6036));
	StateHolder30.Apply(barPanel, new MouseEventHandler(OnPaneMouse));
	Holder1092.Apply(waitPanel, new MouseEventHandler(OnPaneMouse));
	}
if ((int)hoverState == BlobReader.ReadInt32(6040))
	{
	waitPanel.Picture = null;
	}
else
	{
	// The picture is reassigned only when it differs from iconImages[(int)hoverState].
	if(waitPanel.Picture!=iconImages[(int)hoverState])
		{
	waitPanel.Picture = iconImages[(int)hoverState];
	}
	}
}
}

#endregion


#region Methods

protected override void Dispose (bool disposing)
{
	// The components container is processed only during an explicit dispose, and Holder005 is
	// reached in both cases.
	if (disposing && components != null)
	{
		InstanceHolder114.Apply(components);
	}
	Holder005.Invoke(this, disposing);
}

/// <summary>
/// Builds and configures the child controls from BlobReader numbers and StringResources strings,
/// and wires their handlers. Biscuit gets LeftPane_Changed for leftPane and UpperPane_Changed for
/// both upperPane and lowerPane. OnPaneMouse goes to outerPanel, leftPane and
/// barPanel.BarMouseDown, StatePanel_Paint to statePanel, and OnChildMouse to each control.
/// </summary>
private void InitializeComponent()
{
  ComponentResourceManager resources = Holder108.Invoke(SharedHolder029.Invoke(typeof(RangeSliderControl).TypeHandle));
  this.outerPanel = SingletonHolder057.Invoke();
  this.layoutTable = StateHolder13.Invoke();
  this.leftPane = new DisplayOptions();
  this.upperPane = new DisplayOptions();
  this.lowerPane = new DisplayOptions();
  this.captionLabel = SingletonHolder041.Invoke();
  this.barPanel = new PanelControl();
  this.statePanel = SingletonHolder057.Invoke();
  this.focusBox = SingletonHolder079.Invoke();
  SingletonHolder032.Apply(this.outerPanel);
  SingletonHolder032.Apply(this.layoutTable);
  SingletonHolder032.Apply(this.statePanel);
  SingletonHolder032.Invoke(this);
SingletonHolder088.Apply(this.outerPanel, InstanceHolder131.Invoke());
InstanceHolder136.Apply(this.outerPanel, (Image)InstanceHolder021.Apply(resources, StringResources.ReadString(2210)));
SharedInstanceHolder139.Apply(this.outerPanel, (ImageLayout)BlobReader.ReadInt32(6044));
Cactus.Apply(SharedInstanceHolder054.Apply(this.outerPanel), this.layoutTable);
SingletonHolder007.Apply(this.outerPanel, (DockStyle)BlobReader.ReadInt32(6048));
InstanceHolder042.Apply(this.outerPanel, new Point(BlobReader.ReadInt32(6052), BlobReader.ReadInt32(6056)));
Harbor.Apply(this.outerPanel, StringResources.ReadString(440));
SharedInstanceHolder053.Apply(this.outerPanel, new Size(BlobReader.ReadInt32(6060), BlobReader.ReadInt32(6064)));
Holder064.Apply(this.outerPanel, BlobReader.ReadInt32(6068));
Holder1092.Apply(this.outerPanel, new MouseEventHandler(OnPaneMouse));
StateHolder40.Apply(this.outerPanel, new MouseEventHandler(OnChildMouse));
Holder116.Apply(this.layoutTable, (AutoSizeMode)BlobReader.ReadInt32(6072));
SingletonHolder088.Apply(this.layoutTable, SingletonHolder081.Invoke());
SharedInstanceHolder139.Apply(this.layoutTable, (ImageLayout)BlobReader.ReadInt32(6076));
SingletonHolder080.Apply(this.layoutTable, BlobReader.ReadInt32(6080));
SingletonHolder107.Apply(InstanceHolder132.Apply(this.layoutTable), Jetty.Invoke((SizeType)BlobReader.ReadInt32(6084), BlobReader.ReadSingle(6088)));
SingletonHolder107.Apply(InstanceHolder132.Apply(this.layoutTable), Jetty.Invoke((SizeType)BlobReader.ReadInt32(6092), BlobReader.ReadSingle(6096)));
SingletonHolder107.Apply(InstanceHolder132.Apply(this.layoutTable), Jetty.Invoke((SizeType)BlobReader.ReadInt32(6100), BlobReader.ReadSingle(6104)));
SingletonHolder107.Apply(InstanceHolder132.Apply(this.layoutTable), Jetty.Invoke((SizeType)BlobReader.ReadInt32(6108), BlobReader.ReadSingle(6112)));
SingletonHolder107.Apply(InstanceHolder132.Apply(this.layoutTable), Jetty.Invoke((SizeType)BlobReader.ReadInt32(6116), BlobReader.ReadSingle(6120)));
SingletonHolder107.Apply(InstanceHolder132.Apply(this.layoutTable), Jetty.Invoke((SizeType)BlobReader.ReadInt32(6124), BlobReader.ReadSingle(6128)));
SingletonHolder107.Apply(InstanceHolder132.Apply(this.layoutTable), Jetty.Invoke((SizeType)BlobReader.ReadInt32(6132), BlobReader.ReadSingle(6136)));
StateHolder119.Apply(Holder0132.Apply(this.layoutTable), this.leftPane, BlobReader.ReadInt32(6140), BlobReader.ReadInt32(6144));
StateHolder119.Apply(Holder0132.Apply(this.layoutTable), this.upperPane, BlobReader.ReadInt32(6148), BlobReader.ReadInt32(6152));
StateHolder119.Apply(Holder0132.Apply(this.layoutTable), this.lowerPane, BlobReader.ReadInt32(6156), BlobReader.ReadInt32(6160));
StateHolder119.Apply(Holder0132.Apply(this.layoutTable), this.captionLabel, BlobReader.ReadInt32(6164), BlobReader.ReadInt32(6168));
StateHolder119.Apply(Holder0132.Apply(this.layoutTable), this.barPanel, BlobReader.ReadInt32(6172), BlobReader.ReadInt32(6176));
StateHolder119.Apply(Holder0132.Apply(this.layoutTable), this.statePanel, BlobReader.ReadInt32(6180), BlobReader.ReadInt32(6184));
SingletonHolder007.Apply(this.layoutTable, (DockStyle)BlobReader.ReadInt32(6188));
Holder0922.Apply(this.layoutTable, (TableLayoutPanelGrowStyle)BlobReader.ReadInt32(6192));
InstanceHolder042.Apply(this.layoutTable, new Point(BlobReader.ReadInt32(6196), BlobReader.ReadInt32(6200)));
Holder0612.Apply(this.layoutTable, new Padding(BlobReader.ReadInt32(6204)));
Harbor.Apply(this.layoutTable, StringResources.ReadString(459));
SharedInstanceHolder063.Apply(this.layoutTable, BlobReader.ReadInt32(6208));
SharedInstanceHolder052.Apply(Holder1422.Apply(this.layoutTable), InstanceHolder0502.Invoke((SizeType)BlobReader.ReadInt32(6212), BlobReader.ReadSingle(6216)));
SharedInstanceHolder052.Apply(Holder1422.Apply(this.layoutTable), InstanceHolder0502.Invoke((SizeType)BlobReader.ReadInt32(6220), BlobReader.ReadSingle(6224)));
SharedInstanceHolder052.Apply(Holder1422.Apply(this.layoutTable), InstanceHolder0502.Invoke((SizeType)BlobReader.ReadInt32(6228), BlobReader.ReadSingle(6232)));
SharedInstanceHolder052.Apply(Holder1422.Apply(this.layoutTable), InstanceHolder0502.Invoke((SizeType)BlobReader.ReadInt32(6236), BlobReader.ReadSingle(6240)));
SharedInstanceHolder052.Apply(Holder1422.Apply(this.layoutTable), InstanceHolder0502.Invoke((SizeType)BlobReader.ReadInt32(6244), BlobReader.ReadSingle(6248)));
SharedInstanceHolder052.Apply(Holder1422.Apply(this.layoutTable), InstanceHolder0502.Invoke((SizeType)BlobReader.ReadInt32(6252), BlobReader.ReadSingle(6256)));
SharedInstanceHolder052.Apply(Holder1422.Apply(this.layoutTable), InstanceHolder0502.Invoke((SizeType)BlobReader.ReadInt32(6260), BlobReader.ReadSingle(6264)));
SharedInstanceHolder053.Apply(this.layoutTable, new Size(BlobReader.ReadInt32(6268), BlobReader.ReadInt32(6272)));
Holder064.Apply(this.layoutTable, BlobReader.ReadInt32(6276));
StateHolder40.Apply(this.layoutTable, new MouseEventHandler(OnChildMouse));
SingletonHolder088.Apply(this.leftPane, InstanceHolder131.Invoke());
Holder0562.Apply(this.leftPane, (BorderStyle)BlobReader.ReadInt32(6280));
InstanceHolder067.Apply(this.layoutTable, this.leftPane, BlobReader.ReadInt32(6284));
this.leftPane.TrackFill = InstanceHolder126.Invoke();
SingletonHolder007.Apply(this.leftPane, (DockStyle)BlobReader.ReadInt32(6288));
this.leftPane.HoverFill = SharedInstanceHolder066.Invoke();
this.leftPane.HoverBorder = SingletonHolder090.Invoke();
StateHolder105.Apply(this.leftPane, StateHolder65.Invoke(StringResources.ReadString(78), BlobReader.ReadSingle(6292), (FontStyle)BlobReader.ReadInt32(6296), (GraphicsUnit)BlobReader.ReadInt32(6300), (byte)BlobReader.ReadInt32(6304)));
SharedInstanceHolder088.Apply(this.leftPane, SharedInstanceHolder066.Invoke());
this.leftPane.ThumbFill = SharedHolder020.Invoke();
InstanceHolder042.Apply(this.leftPane, new Point(BlobReader.ReadInt32(6308), BlobReader.ReadInt32(6312)));
Holder0612.Apply(this.leftPane, new Padding(BlobReader.ReadInt32(6316)));
Harbor.Apply(this.leftPane, StringResources.ReadString(150));
this.leftPane.ThumbBorder = SingletonHolder090.Invoke();
this.leftPane.IsLocked = (BlobReader.ReadInt32(6320) != 0);
SharedInstanceHolder053.Apply(this.leftPane, new Size(BlobReader.ReadInt32(6324), BlobReader.ReadInt32(6328)));
Holder064.Apply(this.leftPane, BlobReader.ReadInt32(6332));
InstanceHolder009.Apply(this.leftPane, StringResources.ReadString(2261));
Holder0152.Apply(this.leftPane, (HorizontalAlignment)BlobReader.ReadInt32(6336));
Biscuit.Apply(this.leftPane, new EventHandler(LeftPane_Changed));
StateHolder11.Apply(this.leftPane, new MouseEventHandler(OnPaneMouse));
StateHolder59.Apply(this.leftPane, new MouseEventHandler(OnPaneMouse));
StateHolder40.Apply(this.leftPane, new MouseEventHandler(OnChildMouse));
SingletonHolder088.Apply(this.upperPane, InstanceHolder131.Invoke());
Holder0562.Apply(this.upperPane, (BorderStyle)BlobReader.ReadInt32(6340));
InstanceHolder067.Apply(this.layoutTable, this.upperPane, BlobReader.ReadInt32(6344));
this.upperPane.TrackFill = InstanceHolder126.Invoke();
SingletonHolder007.Apply(this.upperPane, (DockStyle)BlobReader.ReadInt32(6348));
this.upperPane.HoverFill = SharedInstanceHolder066.Invoke();
this.upperPane.HoverBorder = SingletonHolder090.Invoke();
StateHolder105.Apply(this.upperPane, StateHolder65.Invoke(StringResources.ReadString(78), BlobReader.ReadSingle(6352), (FontStyle)BlobReader.ReadInt32(6356), (GraphicsUnit)BlobReader.ReadInt32(6360), (byte)BlobReader.ReadInt32(6364)));
SharedInstanceHolder088.Apply(this.upperPane, SharedInstanceHolder066.Invoke());
this.upperPane.ThumbFill = SharedHolder020.Invoke();
InstanceHolder042.Apply(this.upperPane, new Point(BlobReader.ReadInt32(6368), BlobReader.ReadInt32(6372)));
Holder0612.Apply(this.upperPane, new Padding(BlobReader.ReadInt32(6376)));
Harbor.Apply(this.upperPane, StringResources.ReadString(541));
this.upperPane.ThumbBorder = SingletonHolder090.Invoke();
this.upperPane.IsLocked = (BlobReader.ReadInt32(6380) != 0);
SharedInstanceHolder053.Apply(this.upperPane, new Size(BlobReader.ReadInt32(6384), BlobReader.ReadInt32(6388)));
Holder064.Apply(this.upperPane, BlobReader.ReadInt32(6392));
InstanceHolder009.Apply(this.upperPane, StringResources.ReadString(2261));
Holder0152.Apply(this.upperPane, (HorizontalAlignment)BlobReader.ReadInt32(6396));
Biscuit.Apply(this.upperPane, new EventHandler(UpperPane_Changed));
StateHolder40.Apply(this.upperPane, new MouseEventHandler(OnChildMouse));
SingletonHolder088.Apply(this.lowerPane, InstanceHolder131.Invoke());
Holder0562.Apply(this.lowerPane, (BorderStyle)BlobReader.ReadInt32(6400));
InstanceHolder067.Apply(this.layoutTable, this.lowerPane, BlobReader.ReadInt32(6404));
this.lowerPane.TrackFill = InstanceHolder126.Invoke();
SingletonHolder007.Apply(this.lowerPane, (DockStyle)BlobReader.ReadInt32(6408));
this.lowerPane.HoverFill = SharedInstanceHolder066.Invoke();
this.lowerPane.HoverBorder = SingletonHolder090.Invoke();
StateHolder105.Apply(this.lowerPane, StateHolder65.Invoke(StringResources.ReadString(78), BlobReader.ReadSingle(6412), (FontStyle)BlobReader.ReadInt32(6416), (GraphicsUnit)BlobReader.ReadInt32(6420), (byte)BlobReader.ReadInt32(6424)));
SharedInstanceHolder088.Apply(this.lowerPane, SharedInstanceHolder066.Invoke());
this.lowerPane.ThumbFill = SharedHolder020.Invoke();
InstanceHolder042.Apply(this.lowerPane, new Point(BlobReader.ReadInt32(6428), BlobReader.ReadInt32(6432)));
Holder0612.Apply(this.lowerPane, new Padding(BlobReader.ReadInt32(6436)));
Harbor.Apply(this.lowerPane, StringResources.ReadString(515));
this.lowerPane.ThumbBorder = SingletonHolder090.Invoke();
this.lowerPane.IsLocked = (BlobReader.ReadInt32(6440) != 0);
SharedInstanceHolder053.Apply(this.lowerPane, new Size(BlobReader.ReadInt32(6444), BlobReader.ReadInt32(6448)));
Holder064.Apply(this.lowerPane, BlobReader.ReadInt32(6452));
InstanceHolder009.Apply(this.lowerPane, StringResources.ReadString(2261));
Holder0152.Apply(this.lowerPane, (HorizontalAlignment)BlobReader.ReadInt32(6456));
Biscuit.Apply(this.lowerPane, new EventHandler(UpperPane_Changed));
StateHolder40.Apply(this.lowerPane, new MouseEventHandler(OnChildMouse));
Holder0572.Apply(this.captionLabel, BlobReader.ReadInt32(6460) != 0);
SingletonHolder007.Apply(this.captionLabel, (DockStyle)BlobReader.ReadInt32(6464));
StateHolder105.Apply(this.captionLabel, StateHolder65.Invoke(StringResources.ReadString(78), BlobReader.ReadSingle(6468), (FontStyle)BlobReader.ReadInt32(6472), (GraphicsUnit)BlobReader.ReadInt32(6476), (byte)BlobReader.ReadInt32(6480)));
InstanceHolder042.Apply(this.captionLabel, new Point(BlobReader.ReadInt32(6484), BlobReader.ReadInt32(6488)));
Holder0612.Apply(this.captionLabel, new Padding(BlobReader.ReadInt32(6492)));
Harbor.Apply(this.captionLabel, StringResources.ReadString(119));
SharedInstanceHolder053.Apply(this.captionLabel, new Size(BlobReader.ReadInt32(6496), BlobReader.ReadInt32(6500)));
Holder064.Apply(this.captionLabel, BlobReader.ReadInt32(6504));
InstanceHolder009.Apply(this.captionLabel, StringResources.ReadString(494));
InstanceHolder006.Apply(this.captionLabel, (ContentAlignment)BlobReader.ReadInt32(6508));
StateHolder40.Apply(this.captionLabel, new MouseEventHandler(OnChildMouse));
DualHolder071.Apply(this.barPanel, (AutoSizeMode)BlobReader.ReadInt32(6512));
SingletonHolder088.Apply(this.barPanel, SingletonHolder081.Invoke());
SingletonHolder007.Apply(this.barPanel, (DockStyle)BlobReader.ReadInt32(6516));
StateHolder105.Apply(this.barPanel, StateHolder65.Invoke(StringResources.ReadString(78), BlobReader.ReadSingle(6520), (FontStyle)BlobReader.ReadInt32(6524), (GraphicsUnit)BlobReader.ReadInt32(6528), (byte)BlobReader.ReadInt32(6532)));
InstanceHolder042.Apply(this.barPanel, new Point(BlobReader.ReadInt32(6536), BlobReader.ReadInt32(6540)));
Holder0612.Apply(this.barPanel, new Padding(BlobReader.ReadInt32(6544), BlobReader.ReadInt32(6548), BlobReader.ReadInt32(6552), BlobReader.ReadInt32(6556)));
Harbor.Apply(this.barPanel, StringResources.ReadString(573));
SharedInstanceHolder053.Apply(this.barPanel, new Size(BlobReader.ReadInt32(6560), BlobReader.ReadInt32(6564)));
Holder064.Apply(this.barPanel, BlobReader.ReadInt32(6568));
StateHolder40.Apply(this.barPanel, new MouseEventHandler(OnChildMouse));
this.barPanel.BarMouseDown += new MouseEventHandler(OnPaneMouse);
Holder116.Apply(this.statePanel, (AutoSizeMode)BlobReader.ReadInt32(6572));
SharedInstanceHolder139.Apply(this.statePanel, (ImageLayout)BlobReader.ReadInt32(6576));
Cactus.Apply(SharedInstanceHolder054.Apply(this.statePanel), this.focusBox);
SingletonHolder007.Apply(this.statePanel, (DockStyle)BlobReader.ReadInt32(6580));
InstanceHolder042.Apply(this.statePanel, new Point(BlobReader.ReadInt32(6584), BlobReader.ReadInt32(6588)));
Holder0612.Apply(this.statePanel, new Padding(BlobReader.ReadInt32(6592)));
Harbor.Apply(this.statePanel, StringResources.ReadString(554));
SharedInstanceHolder103.Apply(this.layoutTable, this.statePanel, BlobReader.ReadInt32(6596));
SharedInstanceHolder053.Apply(this.statePanel, new Size(BlobReader.ReadInt32(6600), BlobReader.ReadInt32(6604)));
Holder064.Apply(this.statePanel, BlobReader.ReadInt32(6608));
StateHolder15.Apply(this.statePanel, new PaintEventHandler(StatePanel_Paint));
StateHolder40.Apply(this.statePanel, new MouseEventHandler(OnChildMouse));
StateHolder105.Apply(this.focusBox, StateHolder65.Invoke(StringResources.ReadString(78), BlobReader.ReadSingle(6612), (FontStyle)BlobReader.ReadInt32(6616), (GraphicsUnit)BlobReader.ReadInt32(6620), (byte)BlobReader.ReadInt32(6624)));
InstanceHolder042.Apply(this.focusBox, new Point(BlobReader.ReadInt32(6628), BlobReader.ReadInt32(6632)));
Harbor.Apply(this.focusBox, StringResources.ReadString(2280));
SharedInstanceHolder053.Apply(this.focusBox, new Size(BlobReader.ReadInt32(6636), BlobReader.ReadInt32(6640)));
Holder064.Apply(this.focusBox, BlobReader.ReadInt32(6644));
Holder1202.Invoke(this, new SizeF(BlobReader.ReadSingle(6648), BlobReader.ReadSingle(6652)));
InstanceHolder053.Invoke(this, (AutoScaleMode)BlobReader.ReadInt32(6656));
SingletonHolder088.Apply(this, SharedHolder091.Invoke());
SharedInstanceHolder139.Apply(this, (ImageLayout)BlobReader.ReadInt32(6660));
Cactus.Apply(SharedInstanceHolder054.Invoke(this), this.outerPanel);
Harbor.Invoke(this, StringResources.ReadString(2297));
SharedInstanceHolder053.Invoke(this, new Size(BlobReader.ReadInt32(6664), BlobReader.ReadInt32(6668)));
StateHolder40.Invoke(this, new MouseEventHandler(OnChildMouse));
SharedInstanceHolder040.Apply(this.outerPanel, (BlobReader.ReadInt32(6672) != 0));
SharedInstanceHolder040.Apply(this.layoutTable, (BlobReader.ReadInt32(6676) != 0));
Holder0232.Apply(this.layoutTable);
SharedInstanceHolder040.Apply(this.statePanel, (BlobReader.ReadInt32(6680) != 0));
Holder0232.Apply(this.statePanel);
SharedInstanceHolder040.Invoke(this, (BlobReader.ReadInt32(6684) != 0));
}

#endregion

}
}
