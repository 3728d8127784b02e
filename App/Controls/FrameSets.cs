/*
 * Builds fixed sets of four images for the controls and exposes small lookup properties over them.
 * Each FrameSet class follows one pattern. Its static constructor reads an array length and four
 * slot indices from BlobReader, fills those slots from GetImage calls on other classes, and then
 * publishes the array. Frames hands out that array, and DefaultFrame picks one slot by an index
 * that BlobReader supplies on every access. Icons keeps no array and forwards each property to a
 * single GetImage call.
 */
namespace App.Controls
{
	/// <summary>
	/// Holds one image set in static state. The CLR runs its static constructor once, on first use
	/// of the class.
	/// </summary>
	public sealed class FrameSetOne
	{
		private static System.Drawing.Image[] frames;
		
		static FrameSetOne()
		{
			// The length and every index come from BlobReader, not from the code. For this class
			// the offsets run 21232 for the length, then 21236, 21240, 21244 and 21248 for the
			// four slots, with 21228 for DefaultFrame. Each following class continues the same run
			// four higher. If the length exceeds four, the extra slots stay null. If an index
			// falls outside the length, the constructor throws and the class becomes unusable.
			System.Drawing.Image[] images = new System.Drawing.Image[BlobReader.ReadInt32(21232)];
			int firstIndex = BlobReader.ReadInt32(21236);
			// The first slot of every set in this file is filled by Wharf.GetImage(). If two of
			// the read indices are equal, the later assignment overwrites the earlier one and that
			// image is lost.
			images[firstIndex] = Wharf.GetImage();
			int secondIndex = BlobReader.ReadInt32(21240);
			images[secondIndex] = SingletonHolder044.GetImage();
			int thirdIndex = BlobReader.ReadInt32(21244);
			images[thirdIndex] = SharedInstanceHolder121.GetImage();
			int fourthIndex = BlobReader.ReadInt32(21248);
			images[fourthIndex] = Holder036.GetImage();
			// The field is assigned only after all four slots are written, so a throw partway
			// through never publishes a partly filled array.
			frames = images;
		}
		
		public static System.Drawing.Image[] Frames
		{
			// Returns the stored array itself, so a caller that writes into it changes what every
			// later reader of Frames and DefaultFrame sees.
			get { return frames; }
		}
		
		public static System.Drawing.Image DefaultFrame
		{
			// The index is read again on each access rather than cached. It must lie between zero
			// and the length minus one, or the indexer throws.
			get { return frames[BlobReader.ReadInt32(21228)]; }
		}
	}
	
	public sealed class FrameSetTwo2
	{
		private static System.Drawing.Image[] frames;
		
		static FrameSetTwo2()
		{
			System.Drawing.Image[] images = new System.Drawing.Image[BlobReader.ReadInt32(21256)];
			int firstIndex = BlobReader.ReadInt32(21260);
			// Same order as the first set: Wharf first, then three images that belong only to this
			// set.
			images[firstIndex] = Wharf.GetImage();
			int secondIndex = BlobReader.ReadInt32(21264);
			images[secondIndex] = SingletonHolder069.GetImage();
			int thirdIndex = BlobReader.ReadInt32(21268);
			images[thirdIndex] = InstanceHolder134.GetImage();
			int fourthIndex = BlobReader.ReadInt32(21272);
			images[fourthIndex] = SingletonHolder022.GetImage();
			frames = images;
		}
		
		public static System.Drawing.Image[] Frames
		{
			get { return frames; }
		}
		
		public static System.Drawing.Image DefaultFrame
		{
			// The DefaultFrame offset is 21252, just below the 21256 length offset, following the
			// layout traced in the first class.
			get { return frames[BlobReader.ReadInt32(21252)]; }
		}
	}
	
	public sealed class FrameSetThree
	{
		private static System.Drawing.Image[] frames;
		
		static FrameSetThree()
		{
			System.Drawing.Image[] images = new System.Drawing.Image[BlobReader.ReadInt32(21280)];
			int firstIndex = BlobReader.ReadInt32(21284);
			images[firstIndex] = Wharf.GetImage();
			int secondIndex = BlobReader.ReadInt32(21288);
			// Wharf fills two of this set's slots, so unless their indices match, two positions
			// hold whatever Wharf.GetImage() returns.
			images[secondIndex] = Wharf.GetImage();
			int thirdIndex = BlobReader.ReadInt32(21292);
			images[thirdIndex] = StateHolder47.GetImage();
			int fourthIndex = BlobReader.ReadInt32(21296);
			images[fourthIndex] = Holder085.GetImage();
			frames = images;
		}
		
		public static System.Drawing.Image[] Frames
		{
			get { return frames; }
		}
		
		public static System.Drawing.Image DefaultFrame
		{
			get { return frames[BlobReader.ReadInt32(21276)]; }
		}
	}
	
	public sealed class FrameSetFour
	{
		private static System.Drawing.Image[] frames;
		
		static FrameSetFour()
		{
			System.Drawing.Image[] images = new System.Drawing.Image[BlobReader.ReadInt32(21304)];
			int firstIndex = BlobReader.ReadInt32(21308);
			images[firstIndex] = Wharf.GetImage();
			int secondIndex = BlobReader.ReadInt32(21312);
			images[secondIndex] = InstanceHolder047.GetImage();
			int thirdIndex = BlobReader.ReadInt32(21316);
			// Marrow supplies the third slot here; the rest of the construction is unchanged.
			images[thirdIndex] = Marrow.GetImage();
			int fourthIndex = BlobReader.ReadInt32(21320);
			images[fourthIndex] = Holder045.GetImage();
			frames = images;
		}
		
		public static System.Drawing.Image[] Frames
		{
			get { return frames; }
		}
		
		public static System.Drawing.Image DefaultFrame
		{
			get { return frames[BlobReader.ReadInt32(21300)]; }
		}
	}
	
	/// <summary>
	/// Declared static, unlike its sealed neighbours, so it cannot be instantiated. Its members are
	/// used the same way.
	/// </summary>
	public static class FrameSetFive3
	{
		private static System.Drawing.Image[] frames;
		
		static FrameSetFive3()
		{
			System.Drawing.Image[] images = new System.Drawing.Image[BlobReader.ReadInt32(21328)];
			int firstIndex = BlobReader.ReadInt32(21332);
			images[firstIndex] = Wharf.GetImage();
			int secondIndex = BlobReader.ReadInt32(21336);
			images[secondIndex] = Oracle.GetImage();
			int thirdIndex = BlobReader.ReadInt32(21340);
			images[thirdIndex] = SingletonHolder100.GetImage();
			int fourthIndex = BlobReader.ReadInt32(21344);
			images[fourthIndex] = StateHolder97.GetImage();
			frames = images;
		}
		
		public static System.Drawing.Image[] Frames
		{
			get { return frames; }
		}
		
		public static System.Drawing.Image DefaultFrame
		{
			get { return frames[BlobReader.ReadInt32(21324)]; }
		}
	}
	
	public sealed class FrameSetSix3
	{
		private static System.Drawing.Image[] frames;
		
		static FrameSetSix3()
		{
			System.Drawing.Image[] images = new System.Drawing.Image[BlobReader.ReadInt32(21352)];
			int firstIndex = BlobReader.ReadInt32(21356);
			images[firstIndex] = Wharf.GetImage();
			int secondIndex = BlobReader.ReadInt32(21360);
			// The length is read from 21352 and DefaultFrame reads from 21348.
			images[secondIndex] = Estuary.GetImage();
			int thirdIndex = BlobReader.ReadInt32(21364);
			images[thirdIndex] = SingletonHolder097.GetImage();
			int fourthIndex = BlobReader.ReadInt32(21368);
			images[fourthIndex] = Holder0462.GetImage();
			frames = images;
		}
		
		public static System.Drawing.Image[] Frames
		{
			get { return frames; }
		}
		
		public static System.Drawing.Image DefaultFrame
		{
			get { return frames[BlobReader.ReadInt32(21348)]; }
		}
	}
	
	public sealed class FrameSetSeven
	{
		private static System.Drawing.Image[] frames;
		
		static FrameSetSeven()
		{
			System.Drawing.Image[] images = new System.Drawing.Image[BlobReader.ReadInt32(21376)];
			int firstIndex = BlobReader.ReadInt32(21380);
			images[firstIndex] = Wharf.GetImage();
			int secondIndex = BlobReader.ReadInt32(21384);
			images[secondIndex] = Holder1022.GetImage();
			int thirdIndex = BlobReader.ReadInt32(21388);
			images[thirdIndex] = InstanceHolder116.GetImage();
			int fourthIndex = BlobReader.ReadInt32(21392);
			// Timber fills the fourth slot, and only this set draws on it.
			images[fourthIndex] = Timber.GetImage();
			frames = images;
		}
		
		public static System.Drawing.Image[] Frames
		{
			get { return frames; }
		}
		
		public static System.Drawing.Image DefaultFrame
		{
			get { return frames[BlobReader.ReadInt32(21372)]; }
		}
	}
	
	/// <summary>
	/// Stores nothing. Every property below makes a fresh GetImage call each time it is read, so
	/// repeated reads go back to the holder class.
	/// </summary>
	public sealed class Icons
	{
		// The names SplashForm and SelectableImageButton ask for.
		public static System.Drawing.Image SplashLeft => FirstIcon;
		public static System.Drawing.Image SplashRight => SecondIcon;
		public static System.Drawing.Image SplashBackground => ThirdIcon;
		public static System.Drawing.Image SplashOverlayTop => FourthIcon;
		public static System.Drawing.Image SplashOverlayBottom => FifthIcon;
		/// <summary>
		/// Both selection properties go through PickIcon, so changing which image means selected
		/// only needs an edit there.
		/// </summary>
		public static System.Drawing.Image Selected => PickIcon(true);
		public static System.Drawing.Image NotSelected => PickIcon(false);
		
		public static System.Drawing.Image FirstIcon
		{
			get { return Holder077.GetImage(); }
		}
		
		public static System.Drawing.Image SecondIcon
		{
			get { return SharedInstanceHolder057.GetImage(); }
		}
		
		public static System.Drawing.Image ThirdIcon
		{
			get { return SharedHolder017.GetImage(); }
		}
		
		public static System.Drawing.Image FourthIcon
		{
			get { return StateHolder66.GetImage(); }
		}
		
		public static System.Drawing.Image FifthIcon
		{
			get { return StateHolder108.GetImage(); }
		}
		
		/// <summary>
		/// A true state returns SharedHolder084's image and a false state returns
		/// InstanceHolder063's image; there is no third case.
		/// </summary>
		public static System.Drawing.Image PickIcon(bool state)
		{
			if (!state)
			{
				return InstanceHolder063.GetImage();
			}
			return SharedHolder084.GetImage();
		}
	}
	
	public sealed class FrameSetEight3
	{
		private static System.Drawing.Image[] frames;
		
		static FrameSetEight3()
		{
			System.Drawing.Image[] images = new System.Drawing.Image[BlobReader.ReadInt32(21400)];
			int firstIndex = BlobReader.ReadInt32(21404);
			// This set's offsets run from 21396 for DefaultFrame to 21416 for the last slot.
			images[firstIndex] = Wharf.GetImage();
			int secondIndex = BlobReader.ReadInt32(21408);
			images[secondIndex] = Holder044.GetImage();
			int thirdIndex = BlobReader.ReadInt32(21412);
			images[thirdIndex] = StateHolder27.GetImage();
			int fourthIndex = BlobReader.ReadInt32(21416);
			// StateHolder27 fills both the third and fourth slots, so two indices point to images
			// from the same source.
			images[fourthIndex] = StateHolder27.GetImage();
			frames = images;
		}
		
		public static System.Drawing.Image[] Frames
		{
			get { return frames; }
		}
		
		public static System.Drawing.Image DefaultFrame
		{
			get { return frames[BlobReader.ReadInt32(21396)]; }
		}
		
		// The names the controls ask for.
		public static System.Drawing.Image Background => DefaultFrame;
		/// <summary>
		/// Frame, like Background above it, just reads DefaultFrame, so both follow whatever index
		/// BlobReader returns at 21396.
		/// </summary>
		public static System.Drawing.Image Frame => DefaultFrame;
	}
	
	public sealed class FrameSetNine3
	{
		private static System.Drawing.Image[] frames;
		
		static FrameSetNine3()
		{
			System.Drawing.Image[] images = new System.Drawing.Image[BlobReader.ReadInt32(21424)];
			int firstIndex = BlobReader.ReadInt32(21428);
			images[firstIndex] = Wharf.GetImage();
			int secondIndex = BlobReader.ReadInt32(21432);
			// Obelisk and Lizard supply the middle two slots of this set.
			images[secondIndex] = Obelisk.GetImage();
			int thirdIndex = BlobReader.ReadInt32(21436);
			images[thirdIndex] = Lizard.GetImage();
			int fourthIndex = BlobReader.ReadInt32(21440);
			images[fourthIndex] = Holder0502.GetImage();
			frames = images;
		}
		
		public static System.Drawing.Image[] Frames
		{
			get { return frames; }
		}
		
		public static System.Drawing.Image DefaultFrame
		{
			get { return frames[BlobReader.ReadInt32(21420)]; }
		}
	}
	
	public sealed class FrameSetTen3
	{
		private static System.Drawing.Image[] frames;
		
		static FrameSetTen3()
		{
			System.Drawing.Image[] images = new System.Drawing.Image[BlobReader.ReadInt32(21448)];
			int firstIndex = BlobReader.ReadInt32(21452);
			images[firstIndex] = Wharf.GetImage();
			int secondIndex = BlobReader.ReadInt32(21456);
			images[secondIndex] = InstanceHolder025.GetImage();
			int thirdIndex = BlobReader.ReadInt32(21460);
			// InstanceHolder0132 is a separate class from InstanceHolder047 and InstanceHolder116
			// used in other sets.
			images[thirdIndex] = InstanceHolder0132.GetImage();
			int fourthIndex = BlobReader.ReadInt32(21464);
			images[fourthIndex] = SharedHolder067.GetImage();
			frames = images;
		}
		
		public static System.Drawing.Image[] Frames
		{
			get { return frames; }
		}
		
		public static System.Drawing.Image DefaultFrame
		{
			get { return frames[BlobReader.ReadInt32(21444)]; }
		}
	}
	
	public sealed class FrameSetEleven
	{
		private static System.Drawing.Image[] frames;
		
		static FrameSetEleven()
		{
			System.Drawing.Image[] images = new System.Drawing.Image[BlobReader.ReadInt32(21472)];
			int firstIndex = BlobReader.ReadInt32(21476);
			images[firstIndex] = Wharf.GetImage();
			int secondIndex = BlobReader.ReadInt32(21480);
			images[secondIndex] = InstanceHolder070.GetImage();
			int thirdIndex = BlobReader.ReadInt32(21484);
			images[thirdIndex] = InstanceHolder097.GetImage();
			int fourthIndex = BlobReader.ReadInt32(21488);
			images[fourthIndex] = SharedHolder012.GetImage();
			frames = images;
		}
		
		public static System.Drawing.Image[] Frames
		{
			get { return frames; }
		}
		
		public static System.Drawing.Image DefaultFrame
		{
			// The index comes from offset 21468, four below this set's length offset of 21472.
			get { return frames[BlobReader.ReadInt32(21468)]; }
		}
	}
	
	/// <summary>
	/// Static like FrameSetFive3, and the last set here. Its offsets run from 21492 for
	/// DefaultFrame to 21512 for the fourth slot.
	/// </summary>
	public static class FrameSetTwelve
	{
		private static System.Drawing.Image[] frames;
		
		static FrameSetTwelve()
		{
			System.Drawing.Image[] images = new System.Drawing.Image[BlobReader.ReadInt32(21496)];
			int firstIndex = BlobReader.ReadInt32(21500);
			images[firstIndex] = Wharf.GetImage();
			int secondIndex = BlobReader.ReadInt32(21504);
			// Zenith fills the second slot, between Wharf and SharedHolder092.
			images[secondIndex] = Zenith.GetImage();
			int thirdIndex = BlobReader.ReadInt32(21508);
			images[thirdIndex] = SharedHolder092.GetImage();
			int fourthIndex = BlobReader.ReadInt32(21512);
			images[fourthIndex] = StateHolder68.GetImage();
			frames = images;
		}
		
		public static System.Drawing.Image[] Frames
		{
			get { return frames; }
		}
		
		public static System.Drawing.Image DefaultFrame
		{
			get { return frames[BlobReader.ReadInt32(21492)]; }
		}
	}
}
