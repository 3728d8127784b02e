/*
 * Holds one bar's value and an enabled flag, marked Serializable; both constructors leave the item
 * disabled, and the one-argument form also stores the value.
 */
using System;
using System.Windows.Forms;

namespace Torvomex.Library
{
    [Serializable]
    public class BarItem
    {
        private double barValue;
        private Boolean _enabled;

        public BarItem()
        {
            _enabled = false;
        }
        public BarItem(double a)
        {
            _enabled = false;
            this.Value = a;
        }

        public double Value
        {
            get { return barValue; }
            set { barValue = value; }
        }

        public Boolean Enabled
        {
            get { return _enabled; }
            set { _enabled = value; }
        }
    }
}
