/*
 * Holds one static four-image command icon set taken from the project resources, and exposes both
 * the whole array and its third entry.
 */
using Torvomex.Library.ThunderUI.Properties;
using System.Drawing;

namespace Torvomex.Library.ThunderUI.IconSets
{
	public class DensoCodingIcon
	{
		#region Private Fields

		private static Image[] m_imageSet =
		{
			Resources.BlankCmd,
			Resources.DensoCodingCmd_Disabled,
			Resources.DensoCodingCmd_Active,
			Resources.DensoCodingCmd_Selected
		};

		#endregion Private Fields

		#region Public Properties

		public static Image[] CmdSet
		{
			get { return m_imageSet; }
		}

		/// <summary>
		/// Returns index 2, the Active image, rather than the blank, disabled or selected entries.
		/// </summary>
		public static Image Basic
		{
			get { return (m_imageSet[2]); }
		}

		#endregion Public Properties
	}
}
