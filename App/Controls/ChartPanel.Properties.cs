/*
 * Exposes the panel's settings as properties. Most setters store a backing field or pass the value
 * to the Display of one of the four sub-items (leftItem, rightItem, centerItem, bottomPane) or to
 * a label, and several then call UpdateLayout. The range properties share state: CurrentRange
 * clips against whatever displayRange holds when it runs, and setting DisplayRange later does not
 * re-clip currentRange. CurrentRange also formats its text with the decimalPlaces value current at
 * that moment. The private helpers at the end read the chart area's values and set isClamped.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using DColor = System.Drawing.Color;

namespace App.Controls
{
    public sealed partial class ChartPanel :UserControl
    {
        #region properties

        /// <summary>
        /// Sets the data string for the center display.
        /// </summary>
        public String DataText
        {
            set
            {
                // The inner catch swallows any exception from parsing, so a bad string leaves the
                // displays unchanged, and the finally still runs UpdateLayout.
                try
                {
                    try
                    {
                        // The separator array's size, the slot filled and the character placed
                        // there are all read from BlobReader at fixed offsets.
                        Char[] separators = new Char[BlobReader.ReadInt32(24860)];
                        separators[BlobReader.ReadInt32(24864)] = (char)BlobReader.ReadInt32(24868);
                        String[] te = InstanceHolder064.Invoke(value, separators, (StringSplitOptions)BlobReader.ReadInt32(24872));
                        // Only a split with exactly the expected piece count is applied. One piece
                        // goes to centerItem, the other goes through TextResources.GetText to
                        // footerLabel; any other count changes nothing.
                        if (te.Length == BlobReader.ReadInt32(24876)) { InstanceHolder009.Invoke(centerItem, te[BlobReader.ReadInt32(24880)]); InstanceHolder009.Invoke(footerLabel, TextResources.GetText(te[BlobReader.ReadInt32(24884)])); }
                    }
                    catch (Exception) { }
                }
                finally { UpdateLayout(); }
            }
        }

        /// <summary>
        /// Has no backing field: both accessors go straight to footerLabel.
        /// </summary>
        public string FooterText
        {
            get { return Cascade.Invoke(footerLabel); }
            set { InstanceHolder009.Invoke(footerLabel, value); }
        }
        /// <summary>
        /// Only stores the value; unlike AutoScaleRange, it does not call UpdateLayout.
        /// </summary>
        public double ValueOffset
        {
            get { return valueOffset; }
            set 
            {
                valueOffset = value;
            }
        }
        public bool AutoScaleRange
        {
            get { return autoScale; }
            set
            {
                autoScale = value;
                UpdateLayout();
            }

        }

        /// <summary>
        /// A plain flag that this code neither reads nor changes apart from this property.
        /// </summary>
        public bool Dirty
        {
            get { return dirty; }
            set
            {
                dirty = value;
            }

        }

        [Category("Appearance")]
        public bool AllowSelection
        {
            // Reads centerItem's Highlighted flag as 1 or 0 and compares it with a stored integer.
            // The setter writes the flag through the same comparison.
            get { return (centerItem.Display.Highlighted ? 1 : 0) == BlobReader.ReadInt32(24888); }
            set
            {
                centerItem.Display.Highlighted = (value ? 1 : 0) == BlobReader.ReadInt32(24892);
                // Besides the flag, footerLabel is passed to one of two different helpers
                // depending on the new value.
                if (value == true)
                { SharedInstanceHolder004.Invoke(footerLabel); } else { Holder019.Invoke(footerLabel); }
            }

        }
        /// <summary>
        /// Stored in padding2 without a layout pass.
        /// </summary>
        public double SecondaryPadding
        {
            get { return padding2; }
            set
            {
                padding2 = value;
            }
        }
        public string StatusText
        {
            get { return Cascade.Invoke(statusLabel); }
            set { InstanceHolder009.Invoke(statusLabel, value); }
        }
        public string BottomText
        {
            get { return Cascade.Invoke(bottomPane); }
            set { InstanceHolder009.Invoke(bottomPane, value); }
        }

        /// <summary>
        /// Gets or sets the number of decimals to show on the digital display labels.
        /// </summary>
        [Category("Appearance")]
        public int BorderWidth
        {
            get { return decimalPlaces; }
            set
            {
                decimalPlaces = value;
                leftItem.Display.Decimals = value;
                rightItem.Display.Decimals = value;
                UpdateLayout();
            }

        }

        /// <summary>
        /// Gets or sets the display format for value labels.
        /// </summary>
        [Category("Appearance")]
        public int LineWidth
        {
            // Maps to bottomPane's decimals only and triggers no layout.
            get { return bottomPane.Display.Decimals; }
            set{bottomPane.Display.Decimals = value;}
        }
        
        /// <summary>
        /// Gets or sets the display format for MIN and MAX labels.
        /// </summary>
        [Category("Appearance")]
        public int MarkerSize
        {
            // Maps to centerItem's decimals only and triggers no layout.
            get { return centerItem.Display.Decimals; }
            set { centerItem.Display.Decimals = value; }
        }
        
        /// <summary>
        /// Gets the display limits for the digital display.
        /// </summary>
        [Category("Appearance")]
        public Range<double> CurrentRange
        {
            get { return currentRange; }
            set
            {
                // ce is the low limit and c0 the high one. Both are first clipped to displayRange;
                // for example, 0..100 with a value of -5..150 gives ce 0 and c0 100.
                double ce = value.LowLimit;
                double c0 = value.HighLimit;
                if (ce < displayRange.LowLimit) ce = displayRange.LowLimit;////clip limits to meter range
                if (c0 > displayRange.HighLimit) c0 = displayRange.HighLimit;

                {
                    double re = ce;
                    // When ce is not below c0 and differs from a stored value, re is moved to c0
                    // minus a stored fraction of c0. re is then floored at a stored bound,
                    // formatted with BorderWidth decimals and sent to the chart area.
                    if (ce != BlobReader.ReadDouble(24896) && ce >= c0) re = c0 - c0 * BlobReader.ReadDouble(24904);
                    if (re < BlobReader.ReadDouble(24912)) re = BlobReader.ReadDouble(24920);
                    Holder002.Invoke(SingletonHolder004.Invoke(chartArea), 
                        Sprocket.Call
                        (StateHolder100.Call(ref re, ScaleFactorTable.GetFormat(BorderWidth))));
                    // This second clip happens after re went to the chart, so it only affects
                    // currentRange and the left and right text.
                    if (ce < BlobReader.ReadDouble(24928)) ce = BlobReader.ReadDouble(24936);////clip MIN limit
                    re = c0;
                    // Mirrors the low side: when c0 is not above ce and differs from a stored
                    // value, re becomes ce plus a stored fraction of ce.
                    if (c0 != BlobReader.ReadDouble(24944) && c0 <= ce) re = ce + ce * BlobReader.ReadDouble(24952);
                    if (re < BlobReader.ReadDouble(24960)) re = BlobReader.ReadDouble(24968);
                        StateHolder85.Invoke
                        (SingletonHolder004.Invoke(chartArea),
                        Sprocket.Call
                        (StateHolder100.Call(ref re, ScaleFactorTable.GetFormat(BorderWidth))));
                    if (c0 < BlobReader.ReadDouble(24976)) c0 = BlobReader.ReadDouble(24984);////clip MAX limit
                }
                // The clipped pair is wrapped, and its HighLimit and LowLimit are read back below.
                currentRange = new Range<double>(c0, ce);
                double high = currentRange.HighLimit;
                // Copied into locals because the formatter takes a ref and a property cannot be
                // passed by ref. leftItem shows the high limit and rightItem the low one.
                InstanceHolder009.Invoke(leftItem, StateHolder100.Call(ref high, ScaleFactorTable.GetFormat(decimalPlaces)));
                double low = currentRange.LowLimit;
                InstanceHolder009.Invoke(rightItem, StateHolder100.Call(ref low, ScaleFactorTable.GetFormat(decimalPlaces)));
                UpdateLayout();
            }
        }

        /// <summary>
        /// Gets or sets the absolute display limits for the digital display.
        /// </summary>
        [Category("Appearance")]
        
        [Browsable(false)]
        public Range<double> DisplayRange
        {
            get { return displayRange; }
            set
            {
                // Bounds the left and right displays; currentRange and the chart keep their old
                // values until CurrentRange is set again.
                displayRange = value;
                leftItem.Display.MaximumValue = value.HighLimit;
                leftItem.Display.MinimumValue = value.LowLimit;
                rightItem.Display.MaximumValue = value.HighLimit;
                rightItem.Display.MinimumValue = value.LowLimit;
            }
        }
        [Category("Appearance")]
        [Browsable(false)]
        public Range<double> MinimumRange
        {
            get { return minimumRange; }
            set
            {
                // Despite the name, sets only bottomPane's bounds.
                minimumRange = value;
                bottomPane.Display.MaximumValue = value.HighLimit;
                bottomPane.Display.MinimumValue = value.LowLimit;
            }
        }
        [Category("Appearance")]
        [Browsable(false)]
        public Range<double> MaximumRange
        {
            get { return maximumRange; }
            set
            {
                // Despite the name, sets only centerItem's bounds.
                maximumRange = value;
                centerItem.Display.MaximumValue = value.HighLimit;
                centerItem.Display.MinimumValue = value.LowLimit;
            }
        }
        [Category("Appearance")]
        [Browsable(false)]
        public bool SideUnsigned
        {
            // The getter reads only leftItem, while the setter writes both sides, so they agree
            // only when set through this property.
            get { return leftItem.Display.Unsigned; }
            set
            {
                leftItem.Display.Unsigned = value;
                rightItem.Display.Unsigned = value;
            }
        }
        
        [Category("Appearance")]
        [Browsable(false)]
        public bool BottomUnsigned
        {
            get { return bottomPane.Display.Unsigned; }
            set
            {
                bottomPane.Display.Unsigned = value;
            }
        }
        [Category("Appearance")]
        [Browsable(false)]
        public bool CenterUnsigned
        {
            get { return centerItem.Display.Unsigned; }
            set
            {
                centerItem.Display.Unsigned = value;
            }
        }
        [Category("Appearance")]
        [Browsable(false)]
        public bool CenterVisible
        {
            get { return InstanceHolder0062.Invoke(centerItem); }
            set
            {
                InstanceHolder048.Invoke(centerItem, value);
            }
        }
        public double PaddingPercent
        {
            get { return padding; }
            set
            {
                // The value is not stored as given. It passes through SharedHolder048 and
                // Holder0042 with two stored constants, and the result is kept in padding before
                // layout.
                padding = Holder0042.Call(BlobReader.ReadDouble(24992), SharedHolder048.Call(value, BlobReader.ReadDouble(25000)));
                UpdateLayout();
            }
        }
        public uint ColorValue
        {
            get
            {
                return colorValue;
            }
            set
            {
                // Stored, then laid out so the new value is applied at once.
                colorValue = value;
                UpdateLayout();
            }
        }

        /// <summary>
        /// Gets or sets the font to use for the text display (if used).
        /// </summary>
        [Category("Appearance"), Description("Gets or sets the font to use for the text display (if used).")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Bindable(true)]
        [BrowsableAttribute(true), EditorBrowsableAttribute(EditorBrowsableState.Always)]
        public override System.Drawing.Font Font
        {
            get { return DualHolder102.Call(this); }
            set
            {
                // The control's own font is set first, then copied to the sub-items.
                StateHolder105.Call(this, value);

                // sets the font size for the mini digital displays
                DisplayOptions leftDisplay = leftItem;
                DisplayOptions rightDisplay = rightItem;      
                System.Drawing.Font bottomFont;
                // The chained assignments leave bottomFont and sideFont both equal to value, so
                // bottomPane, rightItem and leftItem all receive the same font.
                StateHolder105.Invoke(bottomPane, bottomFont = value);
                System.Drawing.Font sideFont;
                StateHolder105.Invoke(rightDisplay, sideFont = bottomFont);
                StateHolder105.Invoke(leftDisplay, sideFont);
                // sets the font size for the main digital display
                StateHolder105.Invoke(statusLabel, InstanceHolder133.Call(StateHolder54.Invoke(value), StateHolder25.Invoke(value) * BlobReader.ReadSingle(25008)));
                StateHolder105.Invoke(footerLabel, InstanceHolder133.Call(StateHolder54.Invoke(value), StateHolder25.Invoke(value) * BlobReader.ReadSingle(25012)));
            }
        }
        #endregion
        /// <summary>
        /// True only past both checks: ce is at or above a stored bound, and ce is not below the
        /// chart area's Holder052 value. The upper side then compares against the InstanceHolder077
        /// value. Each compared number passes through Holder0842 with decimalPlaces first; failing
        /// the first test returns a stored constant.
        /// </summary>
        bool IsInRange(double ce)
        {
            if (ce >= BlobReader.ReadDouble(25016) && Holder0842.Call(ce, decimalPlaces) >=
                Holder0842.Call(Holder052.Invoke(SingletonHolder004.Invoke(chartArea)), decimalPlaces))
                return (!(Holder0842.Call(ce, decimalPlaces) <= Holder0842.Call(InstanceHolder077.Invoke(SingletonHolder004.Invoke(chartArea)), decimalPlaces)) ? 1 : 0) == BlobReader.ReadInt32(25024);
            return BlobReader.ReadInt32(25028) != 0;
        }
        bool HasValidSeries()
        {
            // A null chartArea returns a stored constant without touching the chart. Otherwise, if
            // the Holder052 value is at or above a stored bound, the result is whether it lies
            // below the InstanceHolder077 value.
            return ((null == chartArea) ? BlobReader.ReadInt32(25032) != 0 : Holder052.Invoke
                (SingletonHolder004.Invoke(chartArea)) >= BlobReader.ReadDouble(25036) ? Holder052.Invoke(SingletonHolder004.Invoke(chartArea)) <
                InstanceHolder077.Invoke(SingletonHolder004.Invoke(chartArea)) : BlobReader.ReadInt32(25044) != 0);
        }
        private void UpdateRangeState()
        {
            // An empty range, where high equals low, sets isClamped from one stored value and
            // resets both chart-area values to stored doubles. Any other range only sets isClamped
            // from a second stored value.
            if (currentRange.HighLimit == currentRange.LowLimit)
            {
                isClamped = BlobReader.ReadInt32(25048) != 0;
                // Skips the chart writes when chartArea has not been assigned.
                if (null != chartArea)
                {
                    Holder002.Invoke(SingletonHolder004.Invoke(chartArea), BlobReader.ReadDouble(25052));
                    StateHolder85.Invoke(SingletonHolder004.Invoke(chartArea), BlobReader.ReadDouble(25060));
                }
            }
            else
            {
                isClamped = BlobReader.ReadInt32(25068) != 0;
            }
        }
    }
}
