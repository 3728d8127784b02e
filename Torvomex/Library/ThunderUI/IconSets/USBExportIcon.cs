/*
 * Groups toolbar command images into small static holder classes, one per command, each filled
 * from the application's resources. Every class keeps one shared four-element array in the same
 * order: the blank command image at index 0, then the disabled, active and selected images at
 * indexes 1 to 3. CmdSet hands out that array itself, so callers pick an image by state index, and
 * Basic returns the active image at index 2. Each array is filled once by its class's static field
 * initializer, before the class is first used.
 */
using Torvomex.Library.ThunderUI;
using System.Drawing;

namespace Torvomex.Library.ThunderUI.IconSets
{
	/// <summary>
	/// Instances hold no state; every image is reached through the static members.
	/// </summary>
	public class USBExportIcon
	{
		public USBExportIcon()
		{
		}

		/// <summary>
		/// The order is fixed and shared by every holder in this file: 0 blank, 1 disabled, 2
		/// active, 3 selected. A caller that picks an image by state index relies on this order, so
		/// a new holder must keep it.
		/// </summary>
		static Image[] m_imageSet = new Image[]
            {
                Properties.Resources.BlankCmd,
                Properties.Resources.USBExportCmd_Disabled,
                Properties.Resources.USBExportCmd_Active,
                Properties.Resources.USBExportCmd_Selected
            };

		public static Image[] CmdSet
		{
			// Returns the same array instance on every call, not a copy, so assigning an element
			// through it changes the image that every other caller of this holder sees.
			get { return m_imageSet; }
		}

		public static Image Basic
		{
			// Index 2 of the array, the active image; for this class that is USBExportCmd_Active.
			get { return m_imageSet[2]; }
		}

	}





	/// <summary>
	/// Same layout as the holder above, with the Shot_ShotCmd images at indexes 1 to 3.
	/// </summary>
	public class ShotShotIcon
	{
		public ShotShotIcon()
		{
		}

		static Image[] m_imageSet = new Image[]
            {
                Properties.Resources.BlankCmd,
                Properties.Resources.Shot_ShotCmd_Disabled,
                Properties.Resources.Shot_ShotCmd_Active,
                Properties.Resources.Shot_ShotCmd_Selected
            };

		public static Image[] CmdSet
		{
			get { return m_imageSet; }
		}

		public static Image Basic
		{
			get { return m_imageSet[2]; }
		}

	}



	/// <summary>
	/// Page navigation holder; it and the three after it differ only in the resource names that
	/// fill indexes 1 to 3.
	/// </summary>
	public class FirstPage
	{
		public FirstPage()
		{
		}

		static Image[] m_imageSet = new Image[]
            {
                Properties.Resources.BlankCmd,
                Properties.Resources.FirstPageCmd_Disabled,
                Properties.Resources.FirstPageCmd_Active,
                Properties.Resources.FirstPageCmd_Selected
            };

		public static Image[] CmdSet
		{
			get { return m_imageSet; }
		}

		public static Image Basic
		{
			get { return m_imageSet[2]; }
		}

	}



	public class LastPage
	{
		public LastPage()
		{
		}

		static Image[] m_imageSet = new Image[]
            {
                Properties.Resources.BlankCmd,
                Properties.Resources.LastPageCmd_Disabled,
                Properties.Resources.LastPageCmd_Active,
                Properties.Resources.LastPageCmd_Selected
            };

		public static Image[] CmdSet
		{
			get { return m_imageSet; }
		}

		public static Image Basic
		{
			get { return m_imageSet[2]; }
		}

	}



	public class NextPage
	{
		public NextPage()
		{
		}

		static Image[] m_imageSet = new Image[]
            {
                Properties.Resources.BlankCmd,
                Properties.Resources.NextPageCmd_Disabled,
                Properties.Resources.NextPageCmd_Active,
                Properties.Resources.NextPageCmd_Selected
            };

		public static Image[] CmdSet
		{
			get { return m_imageSet; }
		}

		public static Image Basic
		{
			get { return m_imageSet[2]; }
		}

	}



	public class PreviousPage
	{
		public PreviousPage()
		{
		}

		static Image[] m_imageSet = new Image[]
            {
                Properties.Resources.BlankCmd,
                Properties.Resources.PreviousPageCmd_Disabled,
                Properties.Resources.PreviousPageCmd_Active,
                Properties.Resources.PreviousPageCmd_Selected
            };

		public static Image[] CmdSet
		{
			get { return m_imageSet; }
		}

		public static Image Basic
		{
			get { return m_imageSet[2]; }
		}

	}




	/// <summary>
	/// Same four-slot layout, with the OptionsCmd images.
	/// </summary>
	public class OptionsIcon
	{
		public OptionsIcon()
		{
		}

		static Image[] m_imageSet = new Image[]
            {
                Properties.Resources.BlankCmd,
                Properties.Resources.OptionsCmd_Disabled,
                Properties.Resources.OptionsCmd_Active,
                Properties.Resources.OptionsCmd_Selected
            };

		public static Image[] CmdSet
		{
			get { return m_imageSet; }
		}

		public static Image Basic
		{
			get { return m_imageSet[2]; }
		}
	}



	public class ManualIcon
	{
		public ManualIcon()
		{
		}

		static Image[] m_imageSet = new Image[]
            {
                Properties.Resources.BlankCmd,
                Properties.Resources.ManualCmd_Disabled,
                Properties.Resources.ManualCmd_Active,
                Properties.Resources.ManualCmd_Selected
            };

		public static Image[] CmdSet
		{
			get { return m_imageSet; }
		}

		public static Image Basic
		{
			get { return m_imageSet[2]; }
		}

		/// <summary>
		/// Not part of the four-slot array: it reads the Choose_Manual resource property on every
		/// access instead of returning a cached element.
		/// </summary>
		public static Image ChooseManual
		{
			get { return Properties.Resources.Choose_Manual; }
		}

	}



	public class CalibrateIcon
	{
		public CalibrateIcon()
		{
		}

		static Image[] m_imageSet = new Image[]
            {
                Properties.Resources.BlankCmd,
                Properties.Resources.CalibrateCmd_Disabled,
                Properties.Resources.CalibrateCmd_Active,
                Properties.Resources.CalibrateCmd_Selected
            };

		public static Image[] CmdSet
		{
			get { return m_imageSet; }
		}

		public static Image Basic
		{
			get { return m_imageSet[2]; }
		}

	}





	/// <summary>
	/// Same four-slot layout with the AddInjectorCmd images, so Basic gives AddInjectorCmd_Active.
	/// </summary>
	public class AddInjectorIcon
	{
		public AddInjectorIcon()
		{
		}

		static Image[] m_imageSet = new Image[]
            {
                Properties.Resources.BlankCmd,
                Properties.Resources.AddInjectorCmd_Disabled,
                Properties.Resources.AddInjectorCmd_Active,
                Properties.Resources.AddInjectorCmd_Selected
            };

		public static Image[] CmdSet
		{
			get { return m_imageSet; }
		}

		public static Image Basic
		{
			get { return m_imageSet[2]; }
		}

	}



	/// <summary>
	/// Last holder in the file; same layout, with the LeakCmd images.
	/// </summary>
	public class LeakIcon
	{
		public LeakIcon()
		{
		}

		static Image[] m_imageSet = new Image[]
            {
                Properties.Resources.BlankCmd,
                Properties.Resources.LeakCmd_Disabled,
                Properties.Resources.LeakCmd_Active,
                Properties.Resources.LeakCmd_Selected
            };

		public static Image[] CmdSet
		{
			get { return m_imageSet; }
		}

		public static Image Basic
		{
			get { return m_imageSet[2]; }
		}

	}


}
