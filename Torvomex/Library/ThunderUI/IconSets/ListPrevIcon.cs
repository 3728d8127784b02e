/*
 * Holds the list-previous command's images in one shared static array, ordered blank, disabled,
 * active, selected; CmdSet hands out that array itself and Basic returns its active slot 2.
 */
using System.Drawing;
using Torvomex.Library.ThunderUI.Properties;

namespace Torvomex.Library.ThunderUI.IconSets
{
    public class ListPrevIcon
    {
        private static Image[] m_imageSet = new Image[] {
            Resources.BlankCmd,
            Resources.ListPrevCmd_Disabled,
            Resources.ListPrevCmd_Active,
            Resources.ListPrevCmd_Selected    };

        public static Image[] CmdSet
        {
            get { return ListPrevIcon.m_imageSet; }
        }

        public static Image Basic
        {
            get { return ListPrevIcon.m_imageSet[2]; }
        }
    }
}
