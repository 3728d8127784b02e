/*
 * Holds the tube-diameter command's images in one shared static array, ordered blank, disabled,
 * active, selected; CmdSet hands out that same array to every caller and Basic returns its active
 * slot 2.
 */
using System.Drawing;
using Torvomex.Library.ThunderUI.Properties;

namespace Torvomex.Library.ThunderUI.IconSets
{
    public class TubeDiameterIcon
    {
        private static Image[] m_imageSet = new Image[] {
            Resources.BlankCmd,
            Resources.TubeDiameterCmd_Disabled,
            Resources.TubeDiameterCmd_Active,
            Resources.TubeDiameterCmd_Selected    };

        public static Image[] CmdSet
        {
            get { return TubeDiameterIcon.m_imageSet; }
        }

        public static Image Basic
        {
            get { return TubeDiameterIcon.m_imageSet[2]; }
        }
    }
}
