/*
 * Exposes a shared four-image command set, loaded once from resources as blank, disabled, active
 * and selected images, plus its active image.
 */
using System.Drawing;

namespace Torvomex.Library.ThunderUI.IconSets
{
	public class YesIcon
	{
		public YesIcon() { }

        private static Image[] m_imageSet = { Properties.Resources.BlankCmd, Properties.Resources.YesCmd_Disabled, Properties.Resources.YesCmd_Active, Properties.Resources.YesCmd_Selected };
        public static Image[] CmdSet { get { return m_imageSet; } }

        public static Image Basic { get { return m_imageSet[2]; } }
	}
}
