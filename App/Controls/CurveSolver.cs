/*
 * Holds an upper and a lower value. When SegmentCount is assigned, it derives from them a snapped
 * range top, an offset, a chunk size and a chunk count. TopK and BottomK only store their values,
 * so they must be set before SegmentCount for InitSegments to use them. The read-only properties
 * report what the constructor seeded or what the last InitSegments run computed.
 */
namespace App.Controls
{
    public sealed class CurveSolver
    {
        private double[] Boundaries;
        private double MaxValue;
        private double MinValue;
        private double vRange;
        private double Chunk;
        private double Off;
        private uint Segments;
        private uint HalfSegments;

        /// <summary>
        /// Seeds MaxValue, vRange, Chunk, Segments and HalfSegments without running InitSegments,
        /// so MinValue and Off stay at zero until SegmentCount is assigned.
        /// </summary>
        public CurveSolver()
        {
            double[] bounds = new double[BlobReader.ReadInt32(29612)];
            bounds[BlobReader.ReadInt32(29616)] = BlobReader.ReadDouble(29620);
            bounds[BlobReader.ReadInt32(29628)] = BlobReader.ReadDouble(29632);
            Boundaries = bounds;
            MaxValue = BlobReader.ReadDouble(29640);
            vRange = BlobReader.ReadDouble(29648);
            Chunk = BlobReader.ReadDouble(29656);
            Segments = (uint)BlobReader.ReadInt32(29664);
            HalfSegments = (uint)BlobReader.ReadInt32(29668);
        }

        public double TopK
        {
            get { return MaxValue; }
            set { MaxValue = value; }
        }

        public double BottomK
        {
            get { return MinValue; }
            set { MinValue = value; }
        }

        public double VRange
        {
            get { return vRange; }
        }

        public double Offset
        {
            get { return Off; }
        }

        public double ChunkSize
        {
            get { return Chunk; }
        }

        public uint SegmentCount
        {
            get { return Segments; }
            // Assigning any value, even the current one, reruns InitSegments and overwrites
            // VRange, Offset, ChunkSize and MiddleSegment.
            set
            {
                Segments = value;
                InitSegments();
            }
        }
        public uint MiddleSegment
        {
            get { return HalfSegments; }
        }
        private void InitSegments()
        {
            double top, bottom, span, topExponent, bottomExponent;
            double topScale = BlobReader.ReadDouble(29392);
            double bottomScale = BlobReader.ReadDouble(29400);
            // A Segments of zero makes span infinite or NaN under double division rather than
            // throwing.
            span = (MaxValue - MinValue) / Segments;
            top = MaxValue;
            bottom = MinValue;
            // The two branches derive topScale from MaxValue by different exponent formulas,
            // chosen by whether MaxValue lies in a blob-read interval.
            if (MaxValue > BlobReader.ReadDouble(29408) && MaxValue <= BlobReader.ReadDouble(29416))
            {
                topExponent = SharedInstanceHolder021.Log(InstanceHolder054.Abs(BlobReader.ReadDouble(29424) / top)) + BlobReader.ReadDouble(29432);
                topScale = SharedInstanceHolder076.Pow(BlobReader.ReadDouble(29440), topExponent);
                // When MinValue exceeds a threshold, bottom is lowered by a fraction of span but
                // held at or above a floor. bottomScale keeps its initial value unless bottom
                // passes the next test.
                bottom = MinValue > BlobReader.ReadDouble(29448) ? Holder0042.Max(BlobReader.ReadDouble(29456), MinValue - span / BlobReader.ReadDouble(29464)) : MinValue;
                if (bottom > BlobReader.ReadDouble(29472))
                {
                    bottomExponent = SharedInstanceHolder021.Log(InstanceHolder054.Abs(BlobReader.ReadDouble(29480) / bottom)) + BlobReader.ReadDouble(29488);
                    bottomScale = SharedInstanceHolder076.Pow(BlobReader.ReadDouble(29496), bottomExponent);
                }
            }
            else
            {
                topExponent = SharedInstanceHolder021.Log(InstanceHolder054.Abs(top)) - BlobReader.ReadDouble(29504);
                topScale = SharedInstanceHolder076.Pow(BlobReader.ReadDouble(29512), -topExponent);
                bottom = MinValue > BlobReader.ReadDouble(29520) ? Holder0042.Max(BlobReader.ReadDouble(29528), MinValue - span / BlobReader.ReadDouble(29536)) : MinValue;
                if (bottom > BlobReader.ReadDouble(29544))
                {
                    bottomExponent = SharedInstanceHolder021.Log(InstanceHolder054.Abs(bottom)) - BlobReader.ReadDouble(29552);
                    bottomScale = SharedInstanceHolder076.Pow(BlobReader.ReadDouble(29560), -bottomExponent);
                }
            }
            // Each bound is scaled up, passed through Round and scaled back down, so topScale and
            // bottomScale set the resolution of VRange and Offset.
            vRange = InstanceHolder0562.Round(topScale * top) / topScale;
            Off = InstanceHolder0562.Round(bottomScale * bottom) / bottomScale;

            double scaled, candidate;
            uint count;
            double bestError = BlobReader.ReadDouble(29568);
            uint bestCount = Segments;
            double bestChunk = BlobReader.ReadDouble(29576);
            // Walks i downward by a blob-read step to a blob-read floor and tries (vRange - Off) /
            // i as a chunk size, keeping the candidate with the smallest error. If none beats the
            // initial bestError, the blob default chunk and the current Segments are kept.
            for (uint i = (uint)BlobReader.ReadInt32(29584); i >= (uint)BlobReader.ReadInt32(29608); i -= (uint)BlobReader.ReadInt32(29604))
            {
                scaled = topScale * (vRange - Off) / i;
                candidate = InstanceHolder0562.Round(scaled) / topScale;
                count = (uint)InstanceHolder0562.Round((vRange - Off) / candidate);
                if (count < (uint)BlobReader.ReadInt32(29588) && i > (uint)BlobReader.ReadInt32(29592))
                {
                    // This change to topScale persists, so it also affects the error on this pass
                    // and every later candidate.
                    topScale *= BlobReader.ReadDouble(29596);
                }
                double error = candidate - scaled / topScale;
                if (error < bestError)
                {
                    bestError = error;
                    bestCount = count;
                    bestChunk = candidate;
                }
            }
            Chunk = bestChunk;
            HalfSegments = bestCount;
            // Resets the top to a whole number of chunks above the offset; for example, Off 2,
            // HalfSegments 5 and Chunk 0.5 give vRange 4.5.
            vRange = Off + HalfSegments * Chunk;
        }
    }
}
