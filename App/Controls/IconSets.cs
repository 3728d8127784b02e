/*
 * Builds four image arrays once in the static constructor and gathers them into one jagged array
 * that the lookups index. Array lengths, slot positions and lookup limits are integers read from
 * BlobReader at fixed offsets. Each lookup shifts its unsigned argument down, replaces anything
 * out of range with a fallback index, and returns a whole set or one image from it.
 */
using System.Diagnostics.CodeAnalysis;
using System.Drawing;

namespace App.Controls
{
    public sealed class IconSets
    {
        /// <summary>
        /// Slots whose index the static constructor never writes stay null.
        /// </summary>
        static Image[] firstSet;
        static Image[] secondSet;
        static Image[] thirdSet;
        static Image[] fourthSet;
        /// <summary>
        /// Holds references to the four arrays, not copies, so a change made through a returned set
        /// is seen by every later caller.
        /// </summary>
        static Image[][] allSets;

        public IconSets()
        {
        }

        /// <summary>
        /// Runs once, before the first use of any static member. The four fields must be set before
        /// the jagged array is filled from them; in the other order allSets would store nulls. If
        /// two index reads give the same value, the later assignment overwrites that slot.
        /// </summary>
        static IconSets()
        {
            Image[] first = new Image[BlobReader.ReadInt32(24496)];
            first[BlobReader.ReadInt32(24500)] = Properties.Resources.Placeholder;
            first[BlobReader.ReadInt32(24504)] = Properties.Resources.Placeholder;
            first[BlobReader.ReadInt32(24508)] = Properties.Resources.Placeholder;
            first[BlobReader.ReadInt32(24512)] = Properties.Resources.Placeholder;
            firstSet = first;

            Image[] second = new Image[BlobReader.ReadInt32(24516)];
            second[BlobReader.ReadInt32(24520)] = Properties.Resources.Placeholder;
            second[BlobReader.ReadInt32(24524)] = Properties.Resources.Placeholder;
            second[BlobReader.ReadInt32(24528)] = Properties.Resources.Placeholder;
            second[BlobReader.ReadInt32(24532)] = Properties.Resources.Placeholder;
            secondSet = second;

            Image[] third = new Image[BlobReader.ReadInt32(24536)];
            third[BlobReader.ReadInt32(24540)] = Properties.Resources.Placeholder;
            third[BlobReader.ReadInt32(24544)] = Properties.Resources.Placeholder;
            third[BlobReader.ReadInt32(24548)] = Properties.Resources.Placeholder;
            third[BlobReader.ReadInt32(24552)] = Properties.Resources.Placeholder;
            thirdSet = third;

            Image[] fourth = new Image[BlobReader.ReadInt32(24556)];
            fourth[BlobReader.ReadInt32(24560)] = Properties.Resources.Placeholder;
            fourth[BlobReader.ReadInt32(24564)] = Properties.Resources.Placeholder;
            fourth[BlobReader.ReadInt32(24568)] = Properties.Resources.Placeholder;
            fourth[BlobReader.ReadInt32(24572)] = Properties.Resources.Placeholder;
            fourthSet = fourth;

            Image[][] sets = new Image[BlobReader.ReadInt32(24576)][];
            sets[BlobReader.ReadInt32(24580)] = firstSet;
            sets[BlobReader.ReadInt32(24584)] = secondSet;
            sets[BlobReader.ReadInt32(24588)] = thirdSet;
            sets[BlobReader.ReadInt32(24592)] = fourthSet;
            allSets = sets;
        }

        /// <summary>
        /// Subtraction on uint wraps in the default unchecked context, so an argument below the
        /// offset becomes a very large value and reaches the range test instead of going negative.
        /// </summary>
        public static Image[] GetIconSet(uint value)
        {
            value -= (uint)BlobReader.ReadInt32(24440);
            if (value < (uint)BlobReader.ReadInt32(24444) || value > (uint)BlobReader.ReadInt32(24448))
            {
                // The fallback is not checked; it must lie within allSets or the lookup throws
                // IndexOutOfRangeException.
                value = (uint)BlobReader.ReadInt32(24452);
            }
            return allSets[value];
        }

        public static Image GetPrimaryIcon(uint value)
        {
            value -= (uint)BlobReader.ReadInt32(24456);
            if (value < (uint)BlobReader.ReadInt32(24460) || value > (uint)BlobReader.ReadInt32(24464))
            {
                value = (uint)BlobReader.ReadInt32(24468);
            }
            // After the same shift and range test as GetIconSet, one fixed slot of the chosen set
            // is returned, which is null if the static constructor never wrote it.
            return allSets[value][BlobReader.ReadInt32(24472)];
        }

        public static Image GetSecondaryIcon(uint value)
        {
            value -= (uint)BlobReader.ReadInt32(24476);
            if (value < (uint)BlobReader.ReadInt32(24480) || value > (uint)BlobReader.ReadInt32(24484))
            {
                value = (uint)BlobReader.ReadInt32(24488);
            }
            return allSets[value][BlobReader.ReadInt32(24492)];
        }

        /// <summary>
        /// These properties return the resource directly and do not touch the arrays.
        /// </summary>
        public static Image InstanceHolder085Image
        {
            get { return Properties.Resources.Placeholder; }
        }

        public static Image SingletonHolder019Image
        {
            get { return Properties.Resources.Placeholder; }
        }

        public static Image SharedInstanceHolder018Image
        {
            get { return Properties.Resources.Placeholder; }
        }

        public static Image StateHolder66Image
        {
            get { return Properties.Resources.Placeholder; }
        }

        public static Image Holder132Image
        {
            get { return Properties.Resources.Placeholder; }
        }

        public static Image SingletonHolder137Image
        {
            get { return Properties.Resources.Placeholder; }
        }
    }
}
