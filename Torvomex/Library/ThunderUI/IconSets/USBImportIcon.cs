/*
 * Exposes a shared four-image command set for USB import, loaded once from resources as blank,
 * disabled, active and selected images, plus its active image.
 */
using System.Drawing;

namespace Torvomex.Library.ThunderUI.IconSets
{
	public class USBImportIcon
	{
		public USBImportIcon() { }

        private static Image[] m_imageSet = { Properties.Resources.BlankCmd, Properties.Resources.USBImportCmd_Disabled, Properties.Resources.USBImportCmd_Active, Properties.Resources.USBImportCmd_Selected };
        public static Image[] CmdSet { get { return m_imageSet; } }

        public static Image Basic { get { return m_imageSet[2]; } }
	}
}
