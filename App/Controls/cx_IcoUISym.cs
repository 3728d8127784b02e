/*
 * Holds six fixed tables of images, each filled once by a static constructor on the class's first
 * use. Each constructor reads the array length and every slot index as 32-bit integers from
 * BlobReader at fixed offsets, then fills those slots from the GetImage methods of holder types,
 * with Wharf.GetImage supplying one slot in every table. Default selects one entry by a further
 * stored index, and Images returns the array field itself, so all callers share and can change the
 * same instance.
 */
using static App.Controls.BlobReader;
using System.Drawing;

namespace App.Controls
{
    public sealed class ToolbarIcons4
    {
        static ToolbarIcons4()
        {
            // The length and each slot index come from the blob, so any slot left unassigned stays
            // null, and a stored index outside the length makes the first use of the class throw a
            // TypeInitializationException.
            var _ = new Image[ReadInt32(13188)];
            _[ReadInt32(13192)] = Wharf.GetImage();
            _[ReadInt32(13196)] = Holder1272.GetImage();
            _[ReadInt32(13200)] = SharedHolder011.GetImage();
            _[ReadInt32(13204)] = SharedInstanceHolder002.GetImage();
            images = _;
        }

        /// <summary>
        /// The index is read from the blob on every access rather than cached, so it can point at
        /// any slot, including one left null.
        /// </summary>
        public static Image Default => images[ReadInt32(13184)];
        public static Image[] Images => images;
        private static Image[] images;
    }


    public sealed class MenuIcons6
    {
        static MenuIcons6()
        {
            var _ = new Image[ReadInt32(13212)];
            _[ReadInt32(13216)] = Wharf.GetImage();
            _[ReadInt32(13220)] = SingletonHolder082.GetImage();
            _[ReadInt32(13224)] = StateHolder01.GetImage();
            _[ReadInt32(13228)] = Holder0252.GetImage();
            images = _;
        }

        /// <summary>
        /// Same pattern as ToolbarIcons4, reading its own consecutive offsets.
        /// </summary>
        public static Image Default => images[ReadInt32(13208)];
        public static Image[] Images => images;
        private static Image[] images;
    }


    public sealed class StatusIcons
    {
        static StatusIcons()
        {
            var _ = new Image[ReadInt32(13236)];
            _[ReadInt32(13240)] = Wharf.GetImage();
            _[ReadInt32(13244)] = InstanceHolder0212.GetImage();
            _[ReadInt32(13248)] = Willow.GetImage();
            _[ReadInt32(13252)] = InstanceHolder0352.GetImage();
            images = _;
        }

        public static Image Default => images[ReadInt32(13232)];
        public static Image[] Images => images;
        private static Image[] images;
    }


    public sealed class DialogIcons4
    {
        static DialogIcons4()
        {
            var _ = new Image[ReadInt32(13260)];
            _[ReadInt32(13264)] = Wharf.GetImage();
            _[ReadInt32(13268)] = Holder0452.GetImage();
            _[ReadInt32(13272)] = SingletonHolder118.GetImage();
            _[ReadInt32(13276)] = Holder0352.GetImage();
            images = _;
        }

        public static Image Default => images[ReadInt32(13256)];
        public static Image[] Images => images;
        private static Image[] images;
    }


    public sealed class ListIcons
    {
        static ListIcons()
        {
            var _ = new Image[ReadInt32(13284)];
            _[ReadInt32(13288)] = Wharf.GetImage();
            _[ReadInt32(13292)] = Holder110.GetImage();
            _[ReadInt32(13296)] = Holder0492.GetImage();
            _[ReadInt32(13300)] = SharedInstanceHolder115.GetImage();
            images = _;
        }

        public static Image Default => images[ReadInt32(13280)];
        public static Image[] Images => images;
        private static Image[] images;
    }


    public static class CommonIcons
    {
        static CommonIcons()
        {
            var _ = new Image[ReadInt32(13308)];
            _[ReadInt32(13312)] = Wharf.GetImage();
            _[ReadInt32(13316)] = SharedHolder086.GetImage();
            _[ReadInt32(13320)] = SharedHolder037.GetImage();
            _[ReadInt32(13324)] = StateHolder35.GetImage();
            images = _;
        }

        public static Image Default => images[ReadInt32(13304)];
        public static Image[] Images => images;
        /// <summary>
        /// Background is another name for Default and returns the same image.
        /// </summary>
        public static Image Background => Default;
        /// <summary>
        /// Glyphs returns the same array as Images, so changes through either are seen by both.
        /// </summary>
        public static Image[] Glyphs => images;
        private static Image[] images;
    }
}
