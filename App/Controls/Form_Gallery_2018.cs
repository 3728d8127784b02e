/*
 * Builds fixed groups of images once per type and hands them out, either as whole arrays or one
 * slot at a time. Each type's static constructor creates its arrays and fills slots from GetImage
 * calls on other classes. BlobReader.ReadInt32 supplies every array length and every slot index,
 * read at a fixed offset. The per-image properties call ReadInt32 again on each access to pick
 * their slot. Every group therefore depends on those stored values matching each other.
 */
using System.Drawing;

namespace App.Controls {
    /// <summary>
    /// Holds six arrays, each filled with two images by the static constructor and exposed through
    /// one array property and two single-image properties.
    /// </summary>
    public static class ButtonImages {
        private static Image[] firstSet;
        private static Image[] secondSet;
        private static Image[] thirdSet;
        private static Image[] fourthSet;
        private static Image[] fifthSet;
        private static Image[] sixthSet;

        /// <summary>
        /// Runs once, before the first use of any member. If a read index is negative or not below
        /// its array's read length, the assignment throws IndexOutOfRangeException. That error
        /// surfaces as TypeInitializationException and leaves the type unusable afterwards. A slot
        /// that no assignment reaches stays null.
        /// </summary>
        static ButtonImages()
        {
            Image[] e = new Image[BlobReader.ReadInt32(0x5694)];
            e[BlobReader.ReadInt32(0x5698)] = StateHolder62.GetImage();
            e[BlobReader.ReadInt32(0x569c)] = Holder093.GetImage();
            firstSet = e;
            Image[] m = new Image[BlobReader.ReadInt32(0x56a0)];
            m[BlobReader.ReadInt32(0x56a4)] = SharedHolder039.GetImage();
            m[BlobReader.ReadInt32(0x56a8)] = SharedHolder088.GetImage();
            secondSet = m;
            Image[] z = new Image[BlobReader.ReadInt32(0x56ac)];
            z[BlobReader.ReadInt32(0x56b0)] = SharedHolder031.GetImage();
            z[BlobReader.ReadInt32(0x56b4)] = SharedHolder072.GetImage();
            thirdSet = z;
            Image[] aa = new Image[BlobReader.ReadInt32(0x56b8)];
            aa[BlobReader.ReadInt32(0x56bc)] = SharedInstanceHolder099.GetImage();
            aa[BlobReader.ReadInt32(0x56c0)] = SharedHolder079.GetImage();
            fourthSet = aa;
            Image[] ab = new Image[BlobReader.ReadInt32(0x56c4)];
            ab[BlobReader.ReadInt32(0x56c8)] = InstanceHolder098.GetImage();
            ab[BlobReader.ReadInt32(0x56cc)] = StateHolder80.GetImage();
            fifthSet = ab;
            Image[] ac = new Image[BlobReader.ReadInt32(0x56d0)];
            // Holder093.GetImage also fills a slot of firstSet above, so both groups draw on the
            // same source.
            ac[BlobReader.ReadInt32(0x56d4)] = Holder093.GetImage();
            ac[BlobReader.ReadInt32(0x56d8)] = SingletonHolder110.GetImage();
            sixthSet = ac;
        }

        /// <summary>
        /// Returns the stored array itself, not a copy, so an element a caller overwrites is seen
        /// by every later reader of this group.
        /// </summary>
        public static Image[] FirstSet
        {
            get { return firstSet; }
        }

        public static Image FirstSetImage1
        {
            // The index is read from BlobReader on every get and is not cached, so it must fall
            // within firstSet's length as read in the constructor.
            get { return firstSet[BlobReader.ReadInt32(0x5664)]; }
        }

        public static Image FirstSetImage2
        {
            get { return firstSet[BlobReader.ReadInt32(0x5668)]; }
        }

        public static Image[] SecondSet
        {
            get { return secondSet; }
        }

        public static Image SecondSetImage1
        {
            get { return secondSet[BlobReader.ReadInt32(0x566c)]; }
        }

        public static Image SecondSetImage2
        {
            get { return secondSet[BlobReader.ReadInt32(0x5670)]; }
        }

        public static Image[] ThirdSet
        {
            get { return thirdSet; }
        }

        public static Image ThirdSetImage1
        {
            get { return thirdSet[BlobReader.ReadInt32(0x5674)]; }
        }

        public static Image ThirdSetImage2
        {
            get { return thirdSet[BlobReader.ReadInt32(0x5678)]; }
        }

        public static Image[] FourthSet
        {
            get { return fourthSet; }
        }

        public static Image FourthSetImage1
        {
            get { return fourthSet[BlobReader.ReadInt32(0x567c)]; }
        }

        public static Image FourthSetImage2
        {
            get { return fourthSet[BlobReader.ReadInt32(0x5680)]; }
        }

        public static Image[] FifthSet
        {
            get { return fifthSet; }
        }

        public static Image FifthSetImage1
        {
            get { return fifthSet[BlobReader.ReadInt32(0x5684)]; }
        }

        public static Image FifthSetImage2
        {
            get { return fifthSet[BlobReader.ReadInt32(0x5688)]; }
        }

        public static Image[] SixthSet
        {
            get { return sixthSet; }
        }

        public static Image SixthSetImage1
        {
            // Reads through the SixthSet property, which returns the same sixthSet field the other
            // getters use directly.
            get { return SixthSet[BlobReader.ReadInt32(0x568c)]; }
        }

        public static Image SixthSetImage2
        {
            get { return SixthSet[BlobReader.ReadInt32(0x5690)]; }
        }
    }

    /// <summary>
    /// Keeps one array filled with four images. It exposes the whole array and one slot picked by a
    /// stored index.
    /// </summary>
    public sealed class MenuImages2 {
        private static Image[] images;

        static MenuImages2()
        {
            Image[] e = new Image[BlobReader.ReadInt32(0x56e0)];
            // Wharf.GetImage also fills a slot in StatusImages, so both menus and status share one
            // source.
            e[BlobReader.ReadInt32(0x56e4)] = Wharf.GetImage();
            e[BlobReader.ReadInt32(0x56e8)] = Holder118.GetImage();
            e[BlobReader.ReadInt32(0x56ec)] = StateHolder101.GetImage();
            e[BlobReader.ReadInt32(0x56f0)] = Fern.GetImage();
            images = e;
        }

        public static Image[] Images
        {
            get { return images; }
        }

        public static Image Image
        {
            // The slot is chosen by an index read on each access, at an offset separate from the
            // four fill offsets, so it may match any of them.
            get { return images[BlobReader.ReadInt32(0x56dc)]; }
        }
    }

    public sealed class StatusImages {
        private static Image[] images;

        /// <summary>
        /// Follows the same pattern as MenuImages2. The length and four slot indices are read
        /// first, then filled, and a bad index stops type initialization.
        /// </summary>
        static StatusImages()
        {
            Image[] e = new Image[BlobReader.ReadInt32(0x56f8)];
            e[BlobReader.ReadInt32(0x56fc)] = Wharf.GetImage();
            e[BlobReader.ReadInt32(0x5700)] = StateHolder45.GetImage();
            e[BlobReader.ReadInt32(0x5704)] = Walrus.GetImage();
            e[BlobReader.ReadInt32(0x5708)] = Pulley.GetImage();
            images = e;
        }

        public static Image[] Images
        {
            get { return images; }
        }

        public static Image Image
        {
            get { return images[BlobReader.ReadInt32(0x56f4)]; }
        }
    }
}
