/*
 * Keeps one static four-image command icon set from the project resources, exposing the whole
 * array and its third entry.
 */
using Torvomex.Library.ThunderUI.Properties;
using System.Drawing;

namespace Torvomex.Library.ThunderUI.IconSets
{
	public class Expert250Icon
	{
		#region Private Fields

		private static Image[] m_imageSet =
		{
			Resources.BlankCmd,
			Resources.Expert250Cmd_Disabled,
			Resources.Expert250Cmd_Active,
			Resources.Expert250Cmd_Selected
		};

		#endregion Private Fields

		#region Public Properties

		/// <summary>
		/// Returns the shared array itself, so a caller who changes an element changes it for every
		/// user.
		/// </summary>
		public static Image[] CmdSet
		{
			get { return m_imageSet; }
		}

		public static Image Basic
		{
			get { return (m_imageSet[2]); }
		}

		#endregion Public Properties
	}
}
