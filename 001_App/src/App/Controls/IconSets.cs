using System.Diagnostics.CodeAnalysis;
using System.Drawing;

namespace App.Controls
{
    /// <summary>
    /// Holds fixed icon groups and turns a numeric state code into one group or one icon from it.
    /// All members are static, so creating an instance changes nothing.
    /// </summary>
    public sealed class IconSets
    {
        static Image[] firstSet;
        static Image[] secondSet;
        static Image[] thirdSet;
        static Image[] fourthSet;
        static Image[][] allSets;

        public IconSets()
        {
        }

        /// <summary>
        /// Runs once, before any static member is first used. Each group is stored in its field
        /// before allSets is built, because allSets reads those fields; moving the field
        /// assignments below that point would put null groups into allSets.
        /// </summary>
        static IconSets()
        {
            // Array lengths and slot positions come from BlobReader at run time, so the group size
            // is whatever it returns here.
            Image[] first = new Image[BlobReader.ReadInt32(24496)];
            // Every group, here and in the other icon classes, fills one slot from Wharf, so all
            // groups share that kind of entry.
            first[BlobReader.ReadInt32(24500)] = Wharf.cc597f04714932fd2a1eaca27aad7fc0f();
            first[BlobReader.ReadInt32(24504)] = SingletonHolder087.cc597f04714932fd2a1eaca27aad7fc0f();
            first[BlobReader.ReadInt32(24508)] = SingletonHolder132.cc597f04714932fd2a1eaca27aad7fc0f();
            first[BlobReader.ReadInt32(24512)] = Holder1122.cc597f04714932fd2a1eaca27aad7fc0f();
            firstSet = first;

            Image[] second = new Image[BlobReader.ReadInt32(24516)];
            second[BlobReader.ReadInt32(24520)] = Wharf.cc597f04714932fd2a1eaca27aad7fc0f();
            second[BlobReader.ReadInt32(24524)] = StateHolder37.cc597f04714932fd2a1eaca27aad7fc0f();
            second[BlobReader.ReadInt32(24528)] = Holder0882.cc597f04714932fd2a1eaca27aad7fc0f();
            second[BlobReader.ReadInt32(24532)] = StateHolder114.cc597f04714932fd2a1eaca27aad7fc0f();
            secondSet = second;

            Image[] third = new Image[BlobReader.ReadInt32(24536)];
            third[BlobReader.ReadInt32(24540)] = Wharf.cc597f04714932fd2a1eaca27aad7fc0f();
            third[BlobReader.ReadInt32(24544)] = Holder086.cc597f04714932fd2a1eaca27aad7fc0f();
            third[BlobReader.ReadInt32(24548)] = Holder127.cc597f04714932fd2a1eaca27aad7fc0f();
            third[BlobReader.ReadInt32(24552)] = StateHolder29.cc597f04714932fd2a1eaca27aad7fc0f();
            thirdSet = third;

            Image[] fourth = new Image[BlobReader.ReadInt32(24556)];
            fourth[BlobReader.ReadInt32(24560)] = Wharf.cc597f04714932fd2a1eaca27aad7fc0f();
            fourth[BlobReader.ReadInt32(24564)] = InstanceHolder0142.cc597f04714932fd2a1eaca27aad7fc0f();
            fourth[BlobReader.ReadInt32(24568)] = StateHolder49.cc597f04714932fd2a1eaca27aad7fc0f();
            fourth[BlobReader.ReadInt32(24572)] = SingletonHolder054.cc597f04714932fd2a1eaca27aad7fc0f();
            fourthSet = fourth;

            // Lookups index this array directly, so a code that maps to an empty slot returns null
            // instead of throwing.
            Image[][] sets = new Image[BlobReader.ReadInt32(24576)][];
            sets[BlobReader.ReadInt32(24580)] = firstSet;
            sets[BlobReader.ReadInt32(24584)] = secondSet;
            sets[BlobReader.ReadInt32(24588)] = thirdSet;
            sets[BlobReader.ReadInt32(24592)] = fourthSet;
            allSets = sets;
        }

        /// <summary>
        /// Returns a whole icon group for a state code. Codes outside the accepted range get the
        /// fallback group and do not throw.
        /// </summary>
        public static Image[] GetIconSet(uint value)
        {
            // The subtraction is unsigned, so a code below the offset wraps round to a very large
            // number. The upper-bound check then sends it to the fallback.
            value -= (uint)BlobReader.ReadInt32(24440);
            if (value < (uint)BlobReader.ReadInt32(24444) || value > (uint)BlobReader.ReadInt32(24448))
            {
                // The fallback index is used directly as an array index, so it must stay within
                // allSets.
                value = (uint)BlobReader.ReadInt32(24452);
            }
            return allSets[value];
        }

        /// <summary>
        /// Uses the same range-and-fallback rule as GetIconSet, but with its own offset and bounds,
        /// then takes one fixed slot from the chosen group.
        /// </summary>
        public static Image GetPrimaryIcon(uint value)
        {
            value -= (uint)BlobReader.ReadInt32(24456);
            if (value < (uint)BlobReader.ReadInt32(24460) || value > (uint)BlobReader.ReadInt32(24464))
            {
                value = (uint)BlobReader.ReadInt32(24468);
            }
            return allSets[value][BlobReader.ReadInt32(24472)];
        }

        /// <summary>
        /// Like GetPrimaryIcon, but reads a different fixed slot and has its own bounds.
        /// </summary>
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
        /// These properties call the holder each time and keep no copy here.
        /// </summary>
        public static Image InstanceHolder085Image
        {
            get { return InstanceHolder085.cc597f04714932fd2a1eaca27aad7fc0f(); }
        }

        public static Image SingletonHolder019Image
        {
            get { return SingletonHolder019.cc597f04714932fd2a1eaca27aad7fc0f(); }
        }

        public static Image SharedInstanceHolder018Image
        {
            get { return SharedInstanceHolder018.cc597f04714932fd2a1eaca27aad7fc0f(); }
        }

        public static Image StateHolder66Image
        {
            get { return StateHolder66.cc597f04714932fd2a1eaca27aad7fc0f(); }
        }

        public static Image Holder132Image
        {
            get { return Holder132.cc597f04714932fd2a1eaca27aad7fc0f(); }
        }

        public static Image SingletonHolder137Image
        {
            get { return SingletonHolder137.cc597f04714932fd2a1eaca27aad7fc0f(); }
        }
    }
}
