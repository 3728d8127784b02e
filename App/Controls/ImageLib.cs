/*
 * Builds image arrays once per class and hands them out through static properties, so controls can
 * fetch animation frames or single status images without building the arrays again. Each class has
 * a static constructor that sizes an array and fills its slots from GetImage calls. The array
 * length and every slot index come from BlobReader.ReadInt32 calls rather than literals.
 * Properties then read one more index from BlobReader to pick a single image, or return the whole
 * array. WaitingIconImages keeps two arrays, and each FrameSet class keeps one array that includes
 * a slot filled by Wharf.GetImage.
 */
using System.Windows.Forms;
using System.Drawing;

namespace App.Controls
{
    /// <summary>
    /// 图片库
    /// </summary>
    public sealed class WaitingIconImages
    {
        #region Member

        /// <summary>
        /// 等待图片
        /// </summary>
        private readonly static Image[] normalWaitingImages;

        /// <summary>
        /// 等待图片
        /// </summary>
        private readonly static Image[] realTimeWaitingImages;

        /// <summary>
        /// 是否使用等待图标
        /// </summary>
        private static bool useWaitingIcon;

        #endregion

        #region Constructor

        /// <summary>
        /// The runtime runs this once, before the first access to any static member of the class.
        /// If a read or a GetImage call throws here, the type fails to initialize, and every later
        /// access to its members throws TypeInitializationException.
        /// </summary>
        static WaitingIconImages()
        {
            // The length comes from the reader, so it must exceed the largest slot index read
            // below, or that assignment throws IndexOutOfRangeException. Any slot that no read
            // names stays null.
            Image[] normal = new Image[BlobReader.ReadInt32(30052)];
            normal[BlobReader.ReadInt32(30056)] = SingletonHolder086.GetImage();
            normal[BlobReader.ReadInt32(30060)] = StateHolder80.GetImage();
            normal[BlobReader.ReadInt32(30064)] = Rampart.GetImage();
            normal[BlobReader.ReadInt32(30068)] = InstanceHolder098.GetImage();
            // The readonly field is set only after all four assignments have run, so the property
            // getters always see the filled array.
            normalWaitingImages = normal;

            // This second array is separate from the first, although it repeats the same four
            // GetImage calls before adding two more. Writing into a slot of one array does not
            // change the other.
            Image[] realTime = new Image[BlobReader.ReadInt32(30072)];
            realTime[BlobReader.ReadInt32(30076)] = SingletonHolder086.GetImage();
            realTime[BlobReader.ReadInt32(30080)] = StateHolder80.GetImage();
            realTime[BlobReader.ReadInt32(30084)] = Rampart.GetImage();
            realTime[BlobReader.ReadInt32(30088)] = InstanceHolder098.GetImage();
            // The two extra images exist only in this set, so none of the single-image getters
            // below can return them, because those getters index the four-call array.
            realTime[BlobReader.ReadInt32(30092)] = SingletonHolder066.GetImage();
            realTime[BlobReader.ReadInt32(30096)] = SharedInstanceHolder026.GetImage();
            realTimeWaitingImages = realTime;
        }

        #endregion

        #region Property

        /// <summary>
        /// 等待图标集
        /// </summary>
        public static Image[] WaitingImages
        {
            // Returns the four-call array itself, not a copy. A caller that writes into it changes
            // what every later caller and every single-image getter below sees.
            get { return normalWaitingImages; }
        }

        /// <summary>
        /// 正确图片
        /// </summary>
        public static Image CorrectImage
        {
            // Reads its index from BlobReader on every access and looks it up in the four-call
            // array. The index must lie inside that array's length or the getter throws, and a
            // slot the constructor never filled yields null.
            get { return normalWaitingImages[BlobReader.ReadInt32(30020)]; }
        }

        /// <summary>
        /// 错误图片
        /// </summary>
        public static Image ErrorImage
        {
            // Same lookup as CorrectImage with its own offset. Two getters return the same image
            // whenever their reads give the same index.
            get { return normalWaitingImages[BlobReader.ReadInt32(30024)]; }
        }

        /// <summary>
        /// 警告图片
        /// </summary>
        public static Image WarningImage
        {
            get { return normalWaitingImages[BlobReader.ReadInt32(30028)]; }
        }

        /// <summary>
        /// 小信息图片
        /// </summary>
        public static Image SmallInfoImage
        {
            get { return normalWaitingImages[BlobReader.ReadInt32(30032)]; }
        }

        /// <summary>
        /// 大信息图片
        /// </summary>
        public static Image LargeInfoImage
        {
            // Nothing here relates LargeInfoImage to SmallInfoImage except their separate reads
            // into the same array.
            get { return normalWaitingImages[BlobReader.ReadInt32(30036)]; }
        }

        /// <summary>
        /// 过磅图标
        /// </summary>
        public static Image WeighingImage
        {
            get { return normalWaitingImages[BlobReader.ReadInt32(30040)]; }
        }

        /// <summary>
        /// 编辑图标
        /// </summary>
        public static Image EditImage
        {
            get { return normalWaitingImages[BlobReader.ReadInt32(30044)]; }
        }

        /// <summary>
        /// 实时等待图片集
        /// </summary>
        public static Image[] RealTimeWaitingImages
        {
            // Returns the six-call array itself, a different array from the one WaitingImages
            // returns.
            get { return WaitingIconImages.realTimeWaitingImages; }
        }

        /// <summary>
        /// 出错图片
        /// </summary>
        public static Image FailureImage
        {
            // FailureImage and ErrorImage come from separate reads into the same array, so they
            // match only if those reads give the same index.
            get { return normalWaitingImages[BlobReader.ReadInt32(30048)]; }
        }

        /// <summary>
        /// 是否使用等待图标
        /// </summary>
        public static bool UseWaitingIcon
        {
            // A process-wide static flag. It starts false and holds whatever the last setter
            // wrote, with no check or notification on change.
            get { return useWaitingIcon; }
            set { useWaitingIcon = value; }
        }

        // The names the controls ask for: the six-frame set, which every state they index holds.
        public static Image[] Images => realTimeWaitingImages;
        /// <summary>
        /// Frames, Images and GetImages all return the six-call array, while WaitingImages returns
        /// the four-call one. A control that switches between these names therefore switches which
        /// set it shows.
        /// </summary>
        public static Image[] Frames => realTimeWaitingImages;
        public static Image[] GetImages() => realTimeWaitingImages;

        #endregion
    }
        /// <summary>
        /// 图片库
        /// </summary>
    public sealed class FrameSetTwo
    {
        #region Member

        /// <summary>
        /// 等待图片
        /// </summary>
        private readonly static Image[] images;

        #endregion

        #region Constructor

        /// <summary>
        /// Like the constructor above, this runs once before first use. The length read must cover
        /// every slot index read after it, or the constructor throws and the type cannot be used.
        /// </summary>
        static FrameSetTwo()
        {
            Image[] frames = new Image[BlobReader.ReadInt32(30104)];
            // Every FrameSet class puts Wharf.GetImage into one slot of its array. Each class
            // reads that slot's index separately, so the position need not match across classes.
            frames[BlobReader.ReadInt32(30108)] = Wharf.GetImage();
            frames[BlobReader.ReadInt32(30112)] = Holder0432.GetImage();
            frames[BlobReader.ReadInt32(30116)] = SingletonHolder021.GetImage();
            frames[BlobReader.ReadInt32(30120)] = SingletonHolder046.GetImage();
            // The field is assigned only after all four slots are filled, so Images and
            // WaitingImage see the finished array.
            images = frames;
        }

        #endregion

        #region Property

        /// <summary>
        /// 等待图标集
        /// </summary>
        public static Image[] Images
        {
            // Returns the array itself, so writes by a caller are visible through WaitingImage and
            // every alias below.
            get { return images; }
        }

        /// <summary>
        /// 等待图片
        /// </summary>
        public static Image WaitingImage
        {
            // Goes through the Images property, which returns the same field, and re-reads the
            // index on each access. An index at or past the array length throws.
            get { return Images[BlobReader.ReadInt32(30100)]; }
        }

        // The names the controls ask for.
        public static Image[] Frames => images;
        /// <summary>
        /// These five aliases each evaluate WaitingImage on every read, so at any moment they all
        /// return the same image it does.
        /// </summary>
        public static Image Image => WaitingImage;
        public static Image Base => WaitingImage;
        public static Image Background => WaitingImage;
        public static Image Default => WaitingImage;
        public static Image PanelImage => WaitingImage;

        #endregion
    }
        /// <summary>
        /// 图片库
        /// </summary>
    public sealed class FrameSetThree2
    {
        #region Member

        /// <summary>
        /// 等待图片
        /// </summary>
        private readonly static Image[] images;

        #endregion

        #region Constructor

        /// <summary>
        /// Same construction as FrameSetTwo with its own reader offsets and three images of its own
        /// after Wharf. FrameSetFour2 through FrameSetThirteen repeat this pattern.
        /// </summary>
        static FrameSetThree2()
        {
            Image[] frames = new Image[BlobReader.ReadInt32(30128)];
            frames[BlobReader.ReadInt32(30132)] = Wharf.GetImage();
            frames[BlobReader.ReadInt32(30136)] = Holder0952.GetImage();
            frames[BlobReader.ReadInt32(30140)] = Iceberg.GetImage();
            frames[BlobReader.ReadInt32(30144)] = SharedHolder007.GetImage();
            images = frames;
        }

        #endregion

        #region Property

        /// <summary>
        /// 等待图标集
        /// </summary>
        public static Image[] Images
        {
            get { return images; }
        }

        /// <summary>
        /// 等待图片
        /// </summary>
        public static Image WaitingImage
        {
            // Indexes this class's own array only. A matching index value in another FrameSet
            // class would pick from a different array.
            get { return Images[BlobReader.ReadInt32(30124)]; }
        }

        #endregion
    }
    /// <summary>
    /// 图片库
    /// </summary>
    public sealed class FrameSetFour2
    {
        #region Member

        /// <summary>
        /// 等待图片
        /// </summary>
        private readonly static Image[] images;

        #endregion

        #region Constructor

        /// <summary>
        /// Same pattern: Wharf plus three images of this class's own, each in a slot named by a
        /// separate read.
        /// </summary>
        static FrameSetFour2()
        {
            Image[] frames = new Image[BlobReader.ReadInt32(30152)];
            frames[BlobReader.ReadInt32(30156)] = Wharf.GetImage();
            frames[BlobReader.ReadInt32(30160)] = Holder059.GetImage();
            frames[BlobReader.ReadInt32(30164)] = InstanceHolder011.GetImage();
            frames[BlobReader.ReadInt32(30168)] = InstanceHolder0182.GetImage();
            images = frames;
        }

        #endregion

        #region Property

        /// <summary>
        /// 等待图标集
        /// </summary>
        public static Image[] Images
        {
            get { return images; }
        }

        /// <summary>
        /// 等待图片
        /// </summary>
        public static Image WaitingImage
        {
            // The index must fall inside the length read at the top of the static constructor.
            get { return Images[BlobReader.ReadInt32(30148)]; }
        }

        #endregion
    }
    /// <summary>
    /// 图片库
    /// </summary>
    public sealed class FrameSetFive2
    {
        #region Member

        /// <summary>
        /// 等待图片
        /// </summary>
        private readonly static Image[] images;

        #endregion

        #region Constructor

        /// <summary>
        /// Follows the same pattern. This class differs from the others only in its offsets and its
        /// last three GetImage sources.
        /// </summary>
        static FrameSetFive2()
        {
            Image[] frames = new Image[BlobReader.ReadInt32(30176)];
            frames[BlobReader.ReadInt32(30180)] = Wharf.GetImage();
            frames[BlobReader.ReadInt32(30184)] = SharedHolder077.GetImage();
            frames[BlobReader.ReadInt32(30188)] = SingletonHolder027.GetImage();
            frames[BlobReader.ReadInt32(30192)] = StateHolder70.GetImage();
            images = frames;
        }

        #endregion

        #region Property

        /// <summary>
        /// 等待图标集
        /// </summary>
        public static Image[] Images
        {
            get { return images; }
        }

        /// <summary>
        /// 等待图片
        /// </summary>
        public static Image WaitingImage
        {
            get { return Images[BlobReader.ReadInt32(30172)]; }
        }

        #endregion
    }
        /// <summary>
        /// 图片库
        /// </summary>
    public static class FrameSetSix2
    {
        #region Member

        /// <summary>
        /// 等待图片
        /// </summary>
        private readonly static Image[] images;

        #endregion

        #region Constructor

        /// <summary>
        /// From here on the classes are declared static, so they cannot be instantiated. The sealed
        /// classes above can be, but they expose only static members.
        /// </summary>
        static FrameSetSix2()
        {
            Image[] frames = new Image[BlobReader.ReadInt32(30200)];
            frames[BlobReader.ReadInt32(30204)] = Wharf.GetImage();
            frames[BlobReader.ReadInt32(30208)] = StateHolder21.GetImage();
            frames[BlobReader.ReadInt32(30212)] = InstanceHolder115.GetImage();
            frames[BlobReader.ReadInt32(30216)] = SharedInstanceHolder119.GetImage();
            images = frames;
        }

        #endregion

        #region Property

        /// <summary>
        /// 等待图标集
        /// </summary>
        public static Image[] Images
        {
            get { return images; }
        }

        /// <summary>
        /// 等待图片
        /// </summary>
        public static Image WaitingImage
        {
            get { return Images[BlobReader.ReadInt32(30196)]; }
        }

        #endregion
    }
    /// <summary>
    /// 图片库
    /// </summary>
    public static class FrameSetSeven2
    {
        #region Member

        /// <summary>
        /// 等待图片
        /// </summary>
        private readonly static Image[] images;

        #endregion

        #region Constructor

        /// <summary>
        /// Fills its array the same way. AlternateImage below does not take part in this
        /// constructor.
        /// </summary>
        static FrameSetSeven2()
        {
            Image[] frames = new Image[BlobReader.ReadInt32(30224)];
            frames[BlobReader.ReadInt32(30228)] = Wharf.GetImage();
            frames[BlobReader.ReadInt32(30232)] = Holder071.GetImage();
            frames[BlobReader.ReadInt32(30236)] = Igloo.GetImage();
            frames[BlobReader.ReadInt32(30240)] = SingletonHolder029.GetImage();
            images = frames;
        }

        #endregion

        #region Property

        /// <summary>
        /// 等待图标集
        /// </summary>
        public static Image[] Images
        {
            get { return images; }
        }

        /// <summary>
        /// 等待图片
        /// </summary>
        public static Image WaitingImage
        {
            get { return Images[BlobReader.ReadInt32(30220)]; }
        }
                /// <summary>
        /// 等待图片
        /// </summary>
        public static Image AlternateImage
        {
            // Calls StateHolder22.GetImage on every read instead of storing the result in the
            // frame array. It is therefore not among the Images frames, and WaitingImage can never
            // return it.
            get { return StateHolder22.GetImage(); }
        }
        #endregion
    }
        /// <summary>
        /// 图片库
        /// </summary>
    public static class FrameSetEight2
    {
        #region Member

        /// <summary>
        /// 等待图片
        /// </summary>
        private readonly static Image[] images;

        #endregion

        #region Constructor

        /// <summary>
        /// The same four-slot pattern with its own sources after Wharf.
        /// </summary>
        static FrameSetEight2()
        {
            Image[] frames = new Image[BlobReader.ReadInt32(30248)];
            frames[BlobReader.ReadInt32(30252)] = Wharf.GetImage();
            frames[BlobReader.ReadInt32(30256)] = SharedInstanceHolder113.GetImage();
            frames[BlobReader.ReadInt32(30260)] = StateHolder67.GetImage();
            frames[BlobReader.ReadInt32(30264)] = SingletonHolder115.GetImage();
            images = frames;
        }

        #endregion

        #region Property

        /// <summary>
        /// 等待图标集
        /// </summary>
        public static Image[] Images
        {
            get { return images; }
        }

        /// <summary>
        /// 等待图片
        /// </summary>
        public static Image WaitingImage
        {
            get { return Images[BlobReader.ReadInt32(30244)]; }
        }

        #endregion
    }
    /// <summary>
    /// 图片库
    /// </summary>
    public static class FrameSetNine
    {
        #region Member

        /// <summary>
        /// 等待图片
        /// </summary>
        private readonly static Image[] images;

        #endregion

        #region Constructor

        /// <summary>
        /// The frame array is built the same way. The two alternates below stay outside it.
        /// </summary>
        static FrameSetNine()
        {
            Image[] frames = new Image[BlobReader.ReadInt32(30272)];
            frames[BlobReader.ReadInt32(30276)] = Wharf.GetImage();
            frames[BlobReader.ReadInt32(30280)] = Holder104.GetImage();
            frames[BlobReader.ReadInt32(30284)] = Holder130.GetImage();
            frames[BlobReader.ReadInt32(30288)] = Umbra.GetImage();
            images = frames;
        }

        #endregion

        #region Property

        /// <summary>
        /// 等待图标集
        /// </summary>
        public static Image[] Images
        {
            get { return images; }
        }

        /// <summary>
        /// 等待图片
        /// </summary>
        public static Image WaitingImage
        {
            get { return Images[BlobReader.ReadInt32(30268)]; }
        }

                /// <summary>
        /// 等待图片
        /// </summary>
        public static Image AlternateImage
        {
            // Both alternates skip the array and call their own GetImage on each read, so neither
            // is reachable through Images or WaitingImage.
            get { return Anchor.GetImage(); }
        }

        /// <summary>
        /// 等待图片
        /// </summary>
        public static Image SecondAlternateImage
        {
            get { return Jasper.GetImage(); }
        }
        #endregion
    }
        /// <summary>
        /// 图片库
        /// </summary>
    public static class FrameSetTen2
    {
        #region Member

        /// <summary>
        /// 等待图片
        /// </summary>
        private readonly static Image[] images;

        #endregion

        #region Constructor

        /// <summary>
        /// The same construction. The length and all four slot indexes come from this class's own
        /// offsets.
        /// </summary>
        static FrameSetTen2()
        {
            Image[] frames = new Image[BlobReader.ReadInt32(30296)];
            frames[BlobReader.ReadInt32(30300)] = Wharf.GetImage();
            frames[BlobReader.ReadInt32(30304)] = SingletonHolder005.GetImage();
            frames[BlobReader.ReadInt32(30308)] = InstanceHolder010.GetImage();
            frames[BlobReader.ReadInt32(30312)] = SingletonHolder051.GetImage();
            images = frames;
        }

        #endregion

        #region Property

        /// <summary>
        /// 等待图标集
        /// </summary>
        public static Image[] Images
        {
            get { return images; }
        }

        /// <summary>
        /// 等待图片
        /// </summary>
        public static Image WaitingImage
        {
            get { return Images[BlobReader.ReadInt32(30292)]; }
        }

        #endregion
    }
           public static class FrameSetEleven3
    {
        #region Member

        /// <summary>
        /// 等待图片
        /// </summary>
        private readonly static Image[] images;

        #endregion

        #region Constructor

        /// <summary>
        /// FrameSetEleven3 builds its array exactly like its neighbours, differing only in its
        /// offsets and its three images after Wharf.
        /// </summary>
        static FrameSetEleven3()
        {
            Image[] frames = new Image[BlobReader.ReadInt32(30320)];
            frames[BlobReader.ReadInt32(30324)] = Wharf.GetImage();
            frames[BlobReader.ReadInt32(30328)] = Holder0472.GetImage();
            frames[BlobReader.ReadInt32(30332)] = SingletonHolder083.GetImage();
            frames[BlobReader.ReadInt32(30336)] = SingletonHolder036.GetImage();
            images = frames;
        }

        #endregion

        #region Property

        /// <summary>
        /// 等待图标集
        /// </summary>
        public static Image[] Images
        {
            get { return images; }
        }

        /// <summary>
        /// 等待图片
        /// </summary>
        public static Image WaitingImage
        {
            get { return Images[BlobReader.ReadInt32(30316)]; }
        }

        #endregion
    }
       /// <summary>
        /// 图片库
        /// </summary>
   public static class FrameSetTwelve3
    {
        #region Member

        /// <summary>
        /// 等待图片
        /// </summary>
        private readonly static Image[] images;

        #endregion

        #region Constructor

        /// <summary>
        /// The same pattern, with Kettle.GetImage filling the last assigned slot.
        /// </summary>
        static FrameSetTwelve3()
        {
            Image[] frames = new Image[BlobReader.ReadInt32(30344)];
            frames[BlobReader.ReadInt32(30348)] = Wharf.GetImage();
            frames[BlobReader.ReadInt32(30352)] = InstanceHolder072.GetImage();
            frames[BlobReader.ReadInt32(30356)] = SingletonHolder064.GetImage();
            frames[BlobReader.ReadInt32(30360)] = Kettle.GetImage();
            images = frames;
        }

        #endregion

        #region Property

        /// <summary>
        /// 等待图标集
        /// </summary>
        public static Image[] Images
        {
            get { return images; }
        }

        /// <summary>
        /// 等待图片
        /// </summary>
        public static Image WaitingImage
        {
            get { return Images[BlobReader.ReadInt32(30340)]; }
        }

        #endregion
    }
    /// <summary>
    /// 图片库
    /// </summary>
    public static class FrameSetThirteen
    {
        #region Member

        /// <summary>
        /// 等待图片
        /// </summary>
        private readonly static Image[] images;

        #endregion

        #region Constructor

        /// <summary>
        /// The last class builds its four-slot array the same way.
        /// </summary>
        static FrameSetThirteen()
        {
            Image[] frames = new Image[BlobReader.ReadInt32(30368)];
            frames[BlobReader.ReadInt32(30372)] = Wharf.GetImage();
            frames[BlobReader.ReadInt32(30376)] = SingletonHolder060.GetImage();
            frames[BlobReader.ReadInt32(30380)] = Pebble.GetImage();
            frames[BlobReader.ReadInt32(30384)] = SingletonHolder136.GetImage();
            images = frames;
        }

        #endregion

        #region Property

        /// <summary>
        /// 等待图标集
        /// </summary>
        public static Image[] Images
        {
            get { return images; }
        }

        /// <summary>
        /// 等待图片
        /// </summary>
        public static Image WaitingImage
        {
            // Like every FrameSet getter, this re-reads its index on each call. The value must lie
            // within the length read in the static constructor, and a slot left unfilled returns
            // null.
            get { return Images[BlobReader.ReadInt32(30364)]; }
        }

        #endregion
    }


}
