/*
 * Exposes a shared four-image command set, loaded once from resources; Basic returns entry 2,
 * taken from the NarrowBox_Active resource.
 */
using System.Drawing;

namespace Torvomex.Library.ThunderUI.IconSets
{
	public class MotorIcon
	{
		public MotorIcon(){}

        /// <summary>
        /// Entries 2 and 3 come from the NarrowBox resources rather than MotorCmd ones.
        /// </summary>
        private static Image[] m_imageSet = { Properties.Resources.BlankCmd, Properties.Resources.MotorCmd_Disabled, Properties.Resources.NarrowBox_Active, Properties.Resources.NarrowBox_Disabled };
        public static Image[] CmdSet { get { return m_imageSet; } }
		
        public static Image Basic { get { return m_imageSet[2]; } }
	}
}
