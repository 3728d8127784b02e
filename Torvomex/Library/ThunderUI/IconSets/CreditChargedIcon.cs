/*
 * Gives the Amount_Charged images as a static four-slot set, with a separate Deduct image taken
 * from Resources.
 */
using System.Drawing;
using Torvomex.Library.ThunderUI.Properties;

namespace Torvomex.Library.ThunderUI.IconSets
{
    public static class CreditChargedIcon
    {
        /// <summary>
        /// Fixed order: blank, Disabled, Active, Selected, at indexes 0 to 3.
        /// </summary>
        private static Image[] m_imageSet = new Image[] 
            { 
                Resources.BlankCmd, 
                Resources.Amount_Charged_Disabled,  
                Resources.Amount_Charged_Active,
                Resources.Amount_Charged_Selected,
            };
        public static Image[] CmdSet
        {
            get
            {
                return m_imageSet;
            }
        }
	    public static Image Basic
	    {
		    get
		    {
		        // Index 2 is the Active variant.
		        return m_imageSet[2];
		    }
	    }
	    public static Image Deduct
	    {
		    get
		    {
                // Returns Amount_Charged_Animation, which is fetched on each call and is not part
                // of the array.
                return Resources.Amount_Charged_Animation;
		    }
	    }
    }
}
