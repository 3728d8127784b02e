/*
 * Turns a raw range FromVal..ToVal and a requested interval count into rounded axis limits and a
 * tick spacing. Set FromVal and ToVal first, because only the IntervalsCount setter runs the
 * calculation. Low, High, Interval and NiceIntervalsCount then read the stored results, which stay
 * stale if the range changes afterwards.
 */
using System;

namespace App.Holders
{
    public sealed class CurveFitter
    {
        private double from, to;
        private uint n;

        private double niceFrom, niceTo;
        private uint nIntervals;
        private double spacing;


        public CurveFitter()
        {
            to = 0F;
            niceTo = 0F;
            spacing = 0F;
            n = 0;
            nIntervals = 0;
        }
        
        public double Low { get { return niceFrom; } }
        public double FromVal { get { return from;  } set { from = value;  } }
        public double High { get { return niceTo; } }
        public double ToVal  { get { return to; } set { to = value; } }
        public double Interval { get { return spacing; } }
        public uint NiceIntervalsCount { get { return nIntervals; } }
        /// <summary>
        /// Assigning recalculates every derived field from the current from and to.
        /// </summary>
        public uint IntervalsCount { get { return n; } set { n = value; calculate(); } }

        private void calculate()
        {
            double upper, lower, margin, upperExp, lowerExp;
            double upperScale = 1;
            double lowerScale = 1;

            // One raw interval width; half of it pads a positive lower bound below.
            margin = (to - from) / n;
            upper = to;
            lower = from;

            // Scales are chosen so Ceiling and Floor round to a few significant digits: to=0.34
            // gives upperExp 1, scale 10, niceTo 0.4; to=734 gives upperExp 1, scale 0.1, niceTo
            // 740.
            if (to > 0 && to <= 1)
            {
                upperExp = Math.Floor(Math.Log10(1 / upper)) + 1;
                upperScale = Math.Pow(10, upperExp);
                // Padding never pushes a positive start below zero; a zero or negative start is
                // kept and uses scale 1.
                lower = from > 0 ? Math.Max(0, from - margin / 2) : from;
                if (lower > 0)
                {
                    lowerExp = Math.Ceiling(Math.Log10(1 / lower)) + 1;
                    lowerScale = Math.Pow(10, lowerExp);
                }
            }
            else
            {
                upperExp = Math.Floor(Math.Log10(upper)) - 1;
                upperScale = Math.Pow(10, -upperExp);
                lower = from > 0 ? Math.Max(0, from - margin / 2) : from;
                if (lower > 0)
                {
                    lowerExp = Math.Floor(Math.Log10(lower)) - 1;
                    lowerScale = Math.Pow(10, -lowerExp);
                }
            }

            niceTo = Math.Ceiling(upperScale * upper) / upperScale;
            niceFrom = Math.Floor(lowerScale * lower) / lowerScale;

            double bestError = double.MaxValue;
            uint bestCount = n;
            double bestSpacing = 1;
            // Tries 10 down to 2 intervals; strict less-than keeps the earliest, larger count on
            // ties.
            for (uint count = 10; count >= 2; count -= 1)
            {
                double rawSpacing = upperScale * (niceTo - niceFrom) / count;
                double roundedSpacing = Math.Ceiling(rawSpacing) / upperScale;
                uint intervals = (uint)Math.Ceiling((niceTo - niceFrom) / roundedSpacing);
                if (intervals < 2 && count > 2)
                {
                    upperScale *= 10;
                }
                double error = roundedSpacing - rawSpacing / upperScale;
                if (error < bestError)
                {
                    bestError = error;
                    bestCount = intervals;
                    bestSpacing = roundedSpacing;
                }
            }

            spacing = bestSpacing;
            nIntervals = bestCount;
            // Moves the top so it lands exactly on the last tick.
            niceTo = niceFrom + nIntervals * spacing;
        }
    }
}
