using System;

namespace Torvomex.Library.ThunderUI
{
    /// <summary>
    /// An upper and a lower bound, upper first; InRange includes both edges.
    /// </summary>
    public class SIBounds<T> where T : IComparable<T>
    {
        public SIBounds(T upper, T lower)
        {
            Upper = upper;
            Lower = lower;
        }

        public T Upper { get; }

        public T Lower { get; }

        public bool InRange(T value)
        {
            return value.CompareTo(Lower) >= 0 && value.CompareTo(Upper) <= 0;
        }
    }
}
