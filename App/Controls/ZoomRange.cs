/*
 * Holds a numeric range and, whenever RequestedIntervals is assigned, derives rounded bounds, an
 * interval size and an interval count from Minimum, Maximum and that request. Maximum and Minimum
 * can be changed without any recalculation, so callers must set them before RequestedIntervals for
 * new bounds to take effect. Recalculate snaps both ends to a grid and then searches candidate
 * division counts. It keeps the interval with the smallest error and finally realigns
 * ScaledMaximum to a whole number of intervals.
 */
using System;

namespace App.Controls
{
    public sealed class ZoomRange
    {
        private double[] factors;

        private double maximum;

        private double minimum;

        private double scaledMaximum;

        /// <summary>
        /// Unlike the other computed fields, the constructor leaves this at zero, so it stays zero
        /// until Recalculate first runs.
        /// </summary>
        private double scaledMinimum;

        private double interval;

        private UInt32 requestedIntervals;

        private UInt32 intervalCount;

        /// <summary>
        /// Seeds the fields from BlobReader values, leaving Minimum at zero; ScaledMinimum,
        /// Interval and IntervalCount keep these seeds until RequestedIntervals is first assigned.
        /// </summary>
        public ZoomRange()
        {
            double[] values = new double[BlobReader.ReadInt32(26740)];
            values[BlobReader.ReadInt32(26744)] = BlobReader.ReadDouble(26748);
            values[BlobReader.ReadInt32(26756)] = BlobReader.ReadDouble(26760);
            factors = values;
            maximum = BlobReader.ReadDouble(26768);
            scaledMaximum = BlobReader.ReadDouble(26776);
            interval = BlobReader.ReadDouble(26784);
            requestedIntervals = (uint)BlobReader.ReadInt32(26792);
            intervalCount = (uint)BlobReader.ReadInt32(26796);
        }

        public double ScaledMaximum => scaledMaximum;

        public double ScaledMinimum => scaledMinimum;

        public double Maximum
        {
            get => maximum;
            // Setting this does not refresh ScaledMaximum, Interval or IntervalCount.
            set => maximum = value;
        }

        public double Minimum
        {
            get => minimum;
            set => minimum = value;
        }

        public double Interval => interval;

        public uint IntervalCount => intervalCount;

        public uint RequestedIntervals
        {
            get => requestedIntervals;
            set
            {
                // The value must be stored before Recalculate runs, because Recalculate divides
                // the range by this field.
                requestedIntervals = value;
                Recalculate();
            }
        }

        private void Recalculate()
        {
            double upperExponent;
            double lowerExponent;
            double upperScale = BlobReader.ReadDouble(26520);
            double lowerScale = BlobReader.ReadDouble(26528);
            // Step is a double, so a zero RequestedIntervals yields an infinity or NaN here
            // instead of throwing.
            double step = (maximum - minimum) / requestedIntervals;
            double upper = maximum;
            double lower = minimum;
            // Which of the two scaling formulas applies depends on whether Maximum lies in the
            // half-open band bounded by these two read values.
            if (maximum > BlobReader.ReadDouble(26536) && maximum <= BlobReader.ReadDouble(26544))
            {
                upperExponent = SharedInstanceHolder021.Log(InstanceHolder054.Abs(BlobReader.ReadDouble(26552) / upper)) + BlobReader.ReadDouble(26560);
                upperScale = SharedInstanceHolder076.Pow(BlobReader.ReadDouble(26568), upperExponent);
                // Above a read threshold, the lower bound is pulled down by a fraction of one
                // step, but the Max call keeps it from dropping below a read floor.
                lower = minimum > BlobReader.ReadDouble(26576)
                    ? Holder0042.Max(BlobReader.ReadDouble(26584), minimum - step / BlobReader.ReadDouble(26592))
                    : minimum;
                // When lower is not above this threshold, lowerScale keeps its initial read value.
                if (lower > BlobReader.ReadDouble(26600))
                {
                    lowerExponent = SharedInstanceHolder021.Log(InstanceHolder054.Abs(BlobReader.ReadDouble(26608) / lower)) + BlobReader.ReadDouble(26616);
                    lowerScale = SharedInstanceHolder076.Pow(BlobReader.ReadDouble(26624), lowerExponent);
                }
            }
            else
            {
                upperExponent = SharedInstanceHolder021.Log(InstanceHolder054.Abs(upper)) - BlobReader.ReadDouble(26632);
                upperScale = SharedInstanceHolder076.Pow(BlobReader.ReadDouble(26640), -upperExponent);
                lower = minimum > BlobReader.ReadDouble(26648)
                    ? Holder0042.Max(BlobReader.ReadDouble(26656), minimum - step / BlobReader.ReadDouble(26664))
                    : minimum;
                if (lower > BlobReader.ReadDouble(26672))
                {
                    lowerExponent = SharedInstanceHolder021.Log(InstanceHolder054.Abs(lower)) - BlobReader.ReadDouble(26680);
                    lowerScale = SharedInstanceHolder076.Pow(BlobReader.ReadDouble(26688), -lowerExponent);
                }
            }
            // Each bound is snapped to a grid of 1/scale; with a scale of 100, an upper of 3.14159
            // becomes Round(314.159) divided by 100.
            scaledMaximum = InstanceHolder0562.Round(upperScale * upper) / upperScale;
            scaledMinimum = InstanceHolder0562.Round(lowerScale * lower) / lowerScale;
            double bestError = BlobReader.ReadDouble(26696);
            // If no candidate beats the initial error, the requested count and a read default
            // interval are used.
            uint bestCount = requestedIntervals;
            double bestInterval = BlobReader.ReadDouble(26704);
            for (uint divisions = (uint)BlobReader.ReadInt32(26712); divisions >= (uint)BlobReader.ReadInt32(26736); divisions -= (uint)BlobReader.ReadInt32(26732))
            {
                double rawInterval = upperScale * (scaledMaximum - scaledMinimum) / divisions;
                double candidate = InstanceHolder0562.Round(rawInterval) / upperScale;
                uint count = (uint)InstanceHolder0562.Round((scaledMaximum - scaledMinimum) / candidate);
                // The scale change carries into the error on the next line and into every later
                // iteration.
                if (count < (uint)BlobReader.ReadInt32(26716) && divisions > (uint)BlobReader.ReadInt32(26720))
                {
                    upperScale *= BlobReader.ReadDouble(26724);
                }
                double error = candidate - rawInterval / upperScale;
                // Only a strictly smaller error replaces the best, so an earlier iteration wins a
                // tie.
                if (!(error < bestError))
                {
                    continue;
                }
                bestError = error;
                bestCount = count;
                bestInterval = candidate;
            }
            interval = bestInterval;
            intervalCount = bestCount;
            // This moves the top onto an interval boundary; for example, a minimum of 0 with 5
            // intervals of 0.2 gives 1.0.
            scaledMaximum = scaledMinimum + intervalCount * interval;
        }
    }
}
