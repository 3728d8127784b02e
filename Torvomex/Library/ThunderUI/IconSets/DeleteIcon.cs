/*
 * Holds the delete command's images in one static array shared by every caller: slot 0 is the
 * blank command image, then 1 disabled, 2 active and 3 selected, and Basic returns slot 2.
 */
using System.Drawing;
using Torvomex.Library.ThunderUI.Properties;

namespace Torvomex.Library.ThunderUI.IconSets
{
    public class DeleteIcon
    {
        private static Image[] m_imageSet = new Image[] {
            Resources.BlankCmd,
            Resources.DeleteCmd_Disabled,
            Resources.DeleteCmd_Active,
            Resources.DeleteCmd_Selected    };

        public static Image[] CmdSet
        {
            get { return DeleteIcon.m_imageSet; }
        }

        public static Image Basic
        {
            get { return DeleteIcon.m_imageSet[2]; }
        }
    }
}
