/*
 * Two classes each keep one static four-slot image array filled from the Resources class, and
 * expose the whole array through CmdSet and the slot at index 2 through Basic. Slot 0 holds
 * BlankCmd in both, and slots 1 to 3 hold the icon images.
 */
using Torvomex.Library.ThunderUI.Properties;

namespace Torvomex.Library.ThunderUI.IconSets
{
    public class FeaturesRequiredIcon
    {
        /// <summary>
        /// Slots 1 to 3 all point at the same resource, so every index above 0 gives the same
        /// image.
        /// </summary>
        private static System.Drawing.Image[] m_imageSet = new System.Drawing.Image[4] 
                                                        { 
                                                            Resources.BlankCmd  //  0
                                                          , Resources.Features_Required_Active   //  1
                                                          , Resources.Features_Required_Active  //  2
                                                          , Resources.Features_Required_Active   //  3
                                                        };

        /// <summary>
        /// Returns the shared array itself, not a copy, so a caller that replaces an element
        /// changes what later CmdSet and Basic reads see.
        /// </summary>
        public static System.Drawing.Image[] CmdSet
        {
            get { return m_imageSet; }
        }

        /// <summary>
        /// Always the same as CmdSet[2].
        /// </summary>
        public static System.Drawing.Image Basic
        {
            get { return m_imageSet[2]; }
        }

    }

    public class RequestTestplanIcon
    {
        /// <summary>
        /// Unlike FeaturesRequiredIcon, each of slots 1 to 3 uses its own resource.
        /// </summary>
        private static System.Drawing.Image[] m_imageSet = new System.Drawing.Image[4] 
                                                        { 
                                                            Resources.BlankCmd  //  0
                                                          , Resources.Req_testplan_icon_Disabled80   //  1
                                                          , Resources.Req_testplan_icon_Active80  //  2
                                                          , Resources.Req_testplan_icon_Selected80   //  3
                                                        };

        public static System.Drawing.Image[] CmdSet
        {
            get { return m_imageSet; }
        }

        /// <summary>
        /// Reads slot 2, the resource whose name ends in Active80.
        /// </summary>
        public static System.Drawing.Image Basic
        {
            get { return m_imageSet[2]; }
        }

    }

}
