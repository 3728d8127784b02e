using System;

namespace App.Controls
{
    /// <summary>
    /// A pair of bounds. The callers build it in either order (the charts pass the top value
    /// first, the value tiles the low one), so Minimum is the lower and Maximum the higher of
    /// the two; Contains includes both edges.
    /// </summary>
    public class Range<T> where T : IComparable<T>
    {
        public Range(T first, T second)
        {
            Minimum = first.CompareTo(second) <= 0 ? first : second;
            Maximum = first.CompareTo(second) <= 0 ? second : first;
        }

        public T Minimum { get; }

        public T Maximum { get; }

        public bool Contains(T value)
        {
            return value.CompareTo(Minimum) >= 0 && value.CompareTo(Maximum) <= 0;
        }
    }
}
