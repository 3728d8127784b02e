using System;
using System.Drawing;

namespace Torvomex.Library.ThunderUI
{
    /// <summary>
    /// Number box that checks its value against the limits in Data and shows the result in its
    /// colour: the entry colours while it has the focus, the range colours otherwise, and the
    /// disabled colour when Data.Disabled is set.
    /// </summary>
    public class LimitFloatBox : FloatBox
    {
        /// <summary>
        /// The box's limits and entry flags.
        /// </summary>
        public class LimitData
        {
            private readonly LimitFloatBox owner;
            private bool readOnly;
            private bool disabled;
            private bool hidden;

            internal LimitData(LimitFloatBox owner)
            {
                this.owner = owner;
            }

            public int DecimalPlaces { get; set; } = 2;

            public double UpperLimit { get; set; }

            public double LowerLimit { get; set; }

            public bool InRange { get; set; } = true;

            public bool IgnoreLimitsOnInput { get; set; }

            public bool AllowZero { get; set; }

            public bool ClampNegativeValueToZero { get; set; }

            public bool EqualLimitsForceOK { get; set; }

            public bool ReadOnly
            {
                get { return readOnly; }
                set { readOnly = value; owner.ReadOnly = value; }
            }

            public bool Disabled
            {
                get { return disabled; }
                set { disabled = value; owner.ReadOnly = value || readOnly; owner.UpdateColour(); }
            }

            public bool Hidden
            {
                get { return hidden; }
                set { hidden = value; owner.Visible = !value; }
            }
        }

        private LimitData data;

        /// <summary>
        /// Made on first use: the base constructor already sets the text, which reads it.
        /// </summary>
        public LimitData Data => data ?? (data = new LimitData(this));

        public Color DisabledColour { get; set; } = Color.Gray;

        public Color InRangeColour { get; set; } = Color.Green;

        public Color OutOfRangeColour { get; set; } = Color.Red;

        public Color EntryInRangeColour { get; set; } = Color.SteelBlue;

        public Color EntryOutOfRangeColour { get; set; } = Color.Red;

        public bool SelectAllOnFocus
        {
            get { return selectAllOnClick; }
            set { selectAllOnClick = value; }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            UpdateColour();
        }

        /// <summary>
        /// A negative value is clamped before the Validated handlers run, so they read the value
        /// kept; the text is then written to DecimalPlaces.
        /// </summary>
        protected override void OnValidated(EventArgs e)
        {
            if (Data.ClampNegativeValueToZero && double.TryParse(Text, out double typed) && typed < 0)
                Text = "0";
            base.OnValidated(e);
            Text = Convert.ToDouble(Text).ToString(Render.ToDecPlaces(Data.DecimalPlaces));
        }

        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
            UpdateColour();
        }

        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            UpdateColour();
        }

        /// <summary>
        /// Checks the value against the limits (the owners change the limits, then refresh the
        /// colour through Data.Disabled) and colours the text.
        /// </summary>
        private void UpdateColour()
        {
            if (double.TryParse(Text, out double value))
            {
                bool equalLimits = Data.UpperLimit == Data.LowerLimit;
                Data.InRange = (equalLimits && Data.EqualLimitsForceOK)
                    || (Data.AllowZero && value == 0)
                    || (value >= Data.LowerLimit && value <= Data.UpperLimit);
            }
            if (Data.Disabled)
                ForeColor = DisabledColour;
            else if (Focused)
                ForeColor = Data.InRange ? EntryInRangeColour : EntryOutOfRangeColour;
            else
                ForeColor = Data.InRange ? InRangeColour : OutOfRangeColour;
        }
    }
}
