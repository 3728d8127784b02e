/*
 * Groups images into fixed sets for the controls layer. Each class fills one or more private
 * static arrays from holder classes' GetImage calls inside its static constructor, then serves
 * them through read-only static properties. The array lengths and every slot index, including the
 * index each DefaultImage or single-image getter reads, come from BlobReader.ReadInt32 with fixed
 * arguments, so which image sits where cannot be read from this source. The runtime runs each
 * static constructor once per type, before its first static member is used, so the arrays are
 * built lazily and then shared by every caller. ImageSheets holds seven such arrays, plus
 * pass-through properties that call GetImage on every access.
 */
namespace App.Controls
{
    /// <summary>
    /// This class is static, so callers can never create an instance of it. The sibling classes
    /// instead expose a public parameterless constructor that does nothing, since all their state
    /// is static.
    /// </summary>
    public static class StatusIcons8
    {
        /// <summary>
        /// Set once by the static constructor and not reassigned anywhere in this class. Any slot
        /// the constructor does not assign stays null.
        /// </summary>
        private static System.Drawing.Image[] images;
        static StatusIcons8()
        {
            // The length must exceed every index read below, or an assignment throws
            // IndexOutOfRangeException. Because that happens inside a static constructor, it
            // surfaces as TypeInitializationException on this and every later use of the type.
            global::System.Drawing.Image[] e = new global::System.Drawing.Image[BlobReader.ReadInt32(29748)];
            // Each image is fetched here and stored, so later reads of Images return what GetImage
            // returned at initialization rather than calling it again. If two index reads yield
            // the same value, the later assignment replaces the earlier one.
            e[BlobReader.ReadInt32(29752)] = Wharf.GetImage();
            e[BlobReader.ReadInt32(29756)] = Holder0782.GetImage();
            e[BlobReader.ReadInt32(29760)] = SharedHolder105.GetImage();
            e[BlobReader.ReadInt32(29764)] = SharedInstanceHolder067.GetImage();
            images = e;
        }

        /// <summary>
        /// Returns the shared array itself rather than a new array, so a caller that writes into it
        /// changes what every other caller and DefaultImage see.
        /// </summary>
        public static global::System.Drawing.Image[] Images
        {
            get { return images; }
        }

        public static global::System.Drawing.Image DefaultImage
        {
            // The index is read from BlobReader on every access rather than cached. If it points
            // at a slot the constructor never assigned, the result is null.
            get { return images[BlobReader.ReadInt32(29744)]; }
        }
    }
    /// <summary>
    /// Follows the same pattern as StatusIcons8, with its own four assignments and its own
    /// BlobReader arguments. An instance created through the public constructor carries no state of
    /// its own.
    /// </summary>
    public sealed class MenuIcons
    {
        private static System.Drawing.Image[] images;
        public MenuIcons()
        {
        }
        static MenuIcons()
        {
            global::System.Drawing.Image[] e = new global::System.Drawing.Image[BlobReader.ReadInt32(29724)];
            // Wharf.GetImage also feeds the arrays of StatusIcons8, DialogIcons5, ToolbarIcons9
            // and NavigationIcons. Whether they all receive one Image instance depends on Wharf,
            // not on this code.
            e[BlobReader.ReadInt32(29728)] = Wharf.GetImage();
            e[BlobReader.ReadInt32(29732)] = Holder0372.GetImage();
            e[BlobReader.ReadInt32(29736)] = SingletonHolder012.GetImage();
            e[BlobReader.ReadInt32(29740)] = SharedHolder010.GetImage();
            images = e;
        }

        public static global::System.Drawing.Image[] Images
        {
            get { return images; }
        }

        public static global::System.Drawing.Image DefaultImage
        {
            get { return images[BlobReader.ReadInt32(29720)]; }
        }
    }
    /// <summary>
    /// Same array-and-default pattern again, with its own set of four sources.
    /// </summary>
    public sealed class DialogIcons5
    {
        private static System.Drawing.Image[] images;
        public DialogIcons5()
        {
        }

        static DialogIcons5()
        {
            global::System.Drawing.Image[] e = new global::System.Drawing.Image[BlobReader.ReadInt32(29772)];
            e[BlobReader.ReadInt32(29776)] = Wharf.GetImage();
            e[BlobReader.ReadInt32(29780)] = SingletonHolder139.GetImage();
            e[BlobReader.ReadInt32(29784)] = StateHolder26.GetImage();
            e[BlobReader.ReadInt32(29788)] = SharedHolder022.GetImage();
            images = e;
        }

        public static global::System.Drawing.Image[] Images
        {
            get { return images; }
        }

        public static global::System.Drawing.Image DefaultImage
        {
            get { return images[BlobReader.ReadInt32(29768)]; }
        }
    }
    /// <summary>
    /// Holds seven independent arrays, each exposed as a whole-array property and through indexed
    /// single-image getters. The C through F members are internal, so only this assembly can reach
    /// them, while the A, B and G members are public.
    /// </summary>
    public sealed class ImageSheets
    {
        /// <summary>
        /// Fields A through G are all set in the one static constructor below, in alphabetical
        /// order.
        /// </summary>
        private static System.Drawing.Image[] imagesA;

        private static System.Drawing.Image[] imagesB;

        private static System.Drawing.Image[] imagesC;

        private static System.Drawing.Image[] imagesD;

        private static System.Drawing.Image[] imagesE;

        private static System.Drawing.Image[] imagesF;

        private static System.Drawing.Image[] imagesG;

        public ImageSheets()
        {
        }

        static ImageSheets()
        {
            global::System.Drawing.Image[] e = new global::System.Drawing.Image[BlobReader.ReadInt32(29880)];
            // Keystone feeds only imagesA. The next four sources also feed imagesB, which adds
            // InstanceHolder107 and Holder0122 among them.
            e[BlobReader.ReadInt32(29884)] = Keystone.GetImage();
            e[BlobReader.ReadInt32(29888)] = Thimble.GetImage();
            e[BlobReader.ReadInt32(29892)] = SharedHolder087.GetImage();
            e[BlobReader.ReadInt32(29896)] = StateHolder14.GetImage();
            e[BlobReader.ReadInt32(29900)] = SharedHolder034.GetImage();
            imagesA = e;
            // Each array makes its own GetImage calls, so a source shared with imagesA is asked
            // again here. A source that throws aborts the whole static constructor, and every
            // ImageSheets member becomes unusable.
            global::System.Drawing.Image[] m = new global::System.Drawing.Image[BlobReader.ReadInt32(29904)];
            m[BlobReader.ReadInt32(29908)] = Thimble.GetImage();
            m[BlobReader.ReadInt32(29912)] = SharedHolder087.GetImage();
            m[BlobReader.ReadInt32(29916)] = StateHolder14.GetImage();
            m[BlobReader.ReadInt32(29920)] = InstanceHolder107.GetImage();
            m[BlobReader.ReadInt32(29924)] = SharedHolder034.GetImage();
            m[BlobReader.ReadInt32(29928)] = Holder0122.GetImage();
            imagesB = m;
            // Arrays C through F each take two sources, and G takes three.
            global::System.Drawing.Image[] z = new global::System.Drawing.Image[BlobReader.ReadInt32(29932)];
            z[BlobReader.ReadInt32(29936)] = SharedHolder052.GetImage();
            z[BlobReader.ReadInt32(29940)] = SingletonHolder025.GetImage();
            imagesC = z;
            global::System.Drawing.Image[] aa = new global::System.Drawing.Image[BlobReader.ReadInt32(29944)];
            aa[BlobReader.ReadInt32(29948)] = SharedInstanceHolder064.GetImage();
            // SingletonHolder070 is also read live by SingletonHolder070Image further down.
            aa[BlobReader.ReadInt32(29952)] = SingletonHolder070.GetImage();
            imagesD = aa;
            global::System.Drawing.Image[] ab = new global::System.Drawing.Image[BlobReader.ReadInt32(29956)];
            ab[BlobReader.ReadInt32(29960)] = SharedHolder074.GetImage();
            ab[BlobReader.ReadInt32(29964)] = InstanceHolder140.GetImage();
            imagesE = ab;
            global::System.Drawing.Image[] ac = new global::System.Drawing.Image[BlobReader.ReadInt32(29968)];
            ac[BlobReader.ReadInt32(29972)] = SharedHolder064.GetImage();
            ac[BlobReader.ReadInt32(29976)] = StateHolder03.GetImage();
            imagesF = ac;
            global::System.Drawing.Image[] ad = new global::System.Drawing.Image[BlobReader.ReadInt32(29980)];
            ad[BlobReader.ReadInt32(29984)] = SharedInstanceHolder138.GetImage();
            ad[BlobReader.ReadInt32(29988)] = InstanceHolder051.GetImage();
            ad[BlobReader.ReadInt32(29992)] = Magpie.GetImage();
            imagesG = ad;
        }

        public static global::System.Drawing.Image[] ImagesA
        {
            get { return imagesA; }
        }

        /// <summary>
        /// Because each getter fetches its index from BlobReader, ImageA1 through ImageA5 need not
        /// map to slots in declaration order. An index at or beyond the array length throws
        /// IndexOutOfRangeException.
        /// </summary>
        public static global::System.Drawing.Image ImageA1
        {
            get { return imagesA[BlobReader.ReadInt32(29792)]; }
        }

        public static global::System.Drawing.Image ImageA2
        {
            get { return imagesA[BlobReader.ReadInt32(29796)]; }
        }

        public static global::System.Drawing.Image ImageA3
        {
            get { return imagesA[BlobReader.ReadInt32(29800)]; }
        }

        public static global::System.Drawing.Image ImageA4
        {
            get { return imagesA[BlobReader.ReadInt32(29804)]; }
        }

        public static global::System.Drawing.Image ImageA5
        {
            get { return imagesA[BlobReader.ReadInt32(29808)]; }
        }

        public static global::System.Drawing.Image[] ImagesB
        {
            get { return imagesB; }
        }

        /// <summary>
        /// ImageB1 through ImageB6 read imagesB the same way. There are six getters to match the
        /// six assignments in the static constructor, but which slot each returns is set only by
        /// its BlobReader argument.
        /// </summary>
        public static global::System.Drawing.Image ImageB1
        {
            get { return imagesB[BlobReader.ReadInt32(29812)]; }
        }

        public static global::System.Drawing.Image ImageB2
        {
            get { return imagesB[BlobReader.ReadInt32(29816)]; }
        }

        public static global::System.Drawing.Image ImageB3
        {
            get { return imagesB[BlobReader.ReadInt32(29820)]; }
        }

        public static global::System.Drawing.Image ImageB4
        {
            get { return imagesB[BlobReader.ReadInt32(29824)]; }
        }

        public static global::System.Drawing.Image ImageB5
        {
            get { return imagesB[BlobReader.ReadInt32(29828)]; }
        }

        public static global::System.Drawing.Image ImageB6
        {
            get { return imagesB[BlobReader.ReadInt32(29832)]; }
        }

        internal static global::System.Drawing.Image[] ImagesC
        {
            get { return imagesC; }
        }

        /// <summary>
        /// Internal like the rest of C through F. With only two slots, any index other than zero or
        /// one throws.
        /// </summary>
        internal static global::System.Drawing.Image ImageC1
        {
            get { return imagesC[BlobReader.ReadInt32(29836)]; }
        }

        internal static global::System.Drawing.Image ImageC2
        {
            get { return imagesC[BlobReader.ReadInt32(29840)]; }
        }

        internal static global::System.Drawing.Image[] ImagesD
        {
            get { return imagesD; }
        }

        internal static global::System.Drawing.Image ImageD1
        {
            get { return imagesD[BlobReader.ReadInt32(29844)]; }
        }

        internal static global::System.Drawing.Image ImageD2
        {
            get { return imagesD[BlobReader.ReadInt32(29848)]; }
        }

        internal static global::System.Drawing.Image[] ImagesE
        {
            get { return imagesE; }
        }

        internal static global::System.Drawing.Image ImageE1
        {
            get { return imagesE[BlobReader.ReadInt32(29852)]; }
        }

        internal static global::System.Drawing.Image ImageE2
        {
            get { return imagesE[BlobReader.ReadInt32(29856)]; }
        }

        internal static global::System.Drawing.Image[] ImagesF
        {
            get { return imagesF; }
        }

        internal static global::System.Drawing.Image ImageF1
        {
            get { return imagesF[BlobReader.ReadInt32(29860)]; }
        }

        internal static global::System.Drawing.Image ImageF2
        {
            get { return imagesF[BlobReader.ReadInt32(29864)]; }
        }

        public static global::System.Drawing.Image[] ImagesG
        {
            get { return imagesG; }
        }

        /// <summary>
        /// The three G getters match the three sources assigned to imagesG.
        /// </summary>
        public static global::System.Drawing.Image ImageG1
        {
            get { return imagesG[BlobReader.ReadInt32(29868)]; }
        }

        public static global::System.Drawing.Image ImageG2
        {
            get { return imagesG[BlobReader.ReadInt32(29872)]; }
        }

        public static global::System.Drawing.Image ImageG3
        {
            get { return imagesG[BlobReader.ReadInt32(29876)]; }
        }

        /// <summary>
        /// From here on, the properties bypass the arrays and call GetImage on every read, so their
        /// result is not fixed at type initialization and involves no BlobReader lookup. The first
        /// access to any of them still runs the static constructor above.
        /// </summary>
        public static global::System.Drawing.Image Holder066Image
        {
            get { return Holder066.GetImage(); }
        }

        public static global::System.Drawing.Image WharfImage
        {
            get { return Wharf.GetImage(); }
        }

        public static global::System.Drawing.Image Holder0082Image
        {
            get { return Holder0082.GetImage(); }
        }

        public static global::System.Drawing.Image StateHolder82Image
        {
            get { return StateHolder82.GetImage(); }
        }

        public static global::System.Drawing.Image SharedHolder098Image
        {
            get { return SharedHolder098.GetImage(); }
        }

        /// <summary>
        /// This reaches the same source that fills a slot of imagesD, but it calls it again instead
        /// of reading that slot.
        /// </summary>
        public static global::System.Drawing.Image SingletonHolder070Image
        {
            get { return SingletonHolder070.GetImage(); }
        }

        public static global::System.Drawing.Image SharedInstanceHolder003Image
        {
            get { return SharedInstanceHolder003.GetImage(); }
        }

        public static global::System.Drawing.Image NectarImage
        {
            get { return Nectar.GetImage(); }
        }

    }

    /// <summary>
    /// Same array-and-default pattern. Within this document, Hearth is a source only here.
    /// </summary>
    public sealed class ToolbarIcons9
    {
        private static System.Drawing.Image[] images;
        public ToolbarIcons9()
        {
        }

        static ToolbarIcons9()
        {
            global::System.Drawing.Image[] e = new global::System.Drawing.Image[BlobReader.ReadInt32(29700)];
            e[BlobReader.ReadInt32(29704)] = Wharf.GetImage();
            e[BlobReader.ReadInt32(29708)] = Holder100.GetImage();
            e[BlobReader.ReadInt32(29712)] = SingletonHolder067.GetImage();
            e[BlobReader.ReadInt32(29716)] = Hearth.GetImage();
            images = e;
        }

        public static global::System.Drawing.Image[] Images
        {
            get { return images; }
        }

        public static global::System.Drawing.Image DefaultImage
        {
            get { return images[BlobReader.ReadInt32(29696)]; }
        }
    }

    public sealed class NavigationIcons
    {
        private static System.Drawing.Image[] images;
        public NavigationIcons()
        {
        }

        static NavigationIcons()
        {
            // If ReadInt32 returns a negative length, the array creation throws OverflowException,
            // again wrapped as TypeInitializationException.
            global::System.Drawing.Image[] e = new global::System.Drawing.Image[BlobReader.ReadInt32(30000)];
            e[BlobReader.ReadInt32(30004)] = Wharf.GetImage();
            e[BlobReader.ReadInt32(30008)] = SharedInstanceHolder055.GetImage();
            e[BlobReader.ReadInt32(30012)] = Holder007.GetImage();
            e[BlobReader.ReadInt32(30016)] = SharedInstanceHolder042.GetImage();
            images = e;
        }

        public static global::System.Drawing.Image[] Images
        {
            get { return images; }
        }

        public static global::System.Drawing.Image DefaultImage
        {
            // As with the other DefaultImage getters, the result is null when the chosen slot was
            // never assigned.
            get { return images[BlobReader.ReadInt32(29996)]; }
        }
    }
}
