/*
 * Holds one static four-image command icon set from the project resources, and exposes both the
 * whole array and its third entry.
 */
using Torvomex.Library.ThunderUI.Properties;
using System.Drawing;

namespace Torvomex.Library.ThunderUI.IconSets
{
	public class PulseDelayIcon
	{
		#region Private Fields

		private static Image[] m_imageSet =
		{
			Resources.BlankCmd,
			Resources.PulseDelayCmd_Disabled,
			Resources.PulseDelayCmd_Active,
			Resources.PulseDelayCmd_Selected
		};

		#endregion Private Fields

		#region Public Properties

		public static Image[] CmdSet
		{
			get { return m_imageSet; }
		}

		public static Image Basic
		{
			// Index 2 holds the Active image; index 0 is the blank image common to these sets.
			get { return (m_imageSet[2]); }
		}

		#endregion Public Properties
	}
}
