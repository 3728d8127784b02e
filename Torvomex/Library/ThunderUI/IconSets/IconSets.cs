/*
 * Holders of static icon images read from the project resources. Each command icon class keeps a
 * four-entry array in the order blank, disabled, active, selected, and its Basic property returns
 * the active entry at index 2. These arrays are static fields, built once per type and shared by
 * every caller. CmdSet hands out that same array, so writing into it changes what other callers
 * and Basic see. TorvomexIcons has no array and forwards each property straight to a single
 * resource. Creating an instance of any of these classes carries no state.
 */
using System.Resources;

namespace Torvomex.Library.ThunderUI.IconSets
{
    public class NozzlePressureIcon
    {
        #region Constructor

        public NozzlePressureIcon()
        {
        }

        #endregion Constructor

        #region Properties

        /// <summary>
        /// The order of the entries is the contract callers index by: 0 blank, 1 disabled, 2
        /// active, 3 selected.
        /// </summary>
        static System.Drawing.Image[] m_imageSet = new System.Drawing.Image[4] {Properties.Resources.BlankCmd, 
                                                                                Properties.Resources.NozzlePressure_Disabled,
                                                                                Properties.Resources.NozzlePressure_Active,
                                                                                Properties.Resources.NozzlePressure_Selected};

        /// <summary>
        /// instance reference for a collection of images.
        /// </summary>
        public static System.Drawing.Image[] CmdSet
        {
            // The shared array itself is returned, not a copy.
            get { return m_imageSet; }
        }

        /// <summary>
        /// Basic icon set reference
        /// </summary>        
        public static System.Drawing.Image Basic
        {
            // Index 2 is the active image, the one shown for the normal enabled state.
            get { return NozzlePressureIcon.m_imageSet[2]; }
        }

        #endregion Properties
    }

    public class NoIcon
    {
        #region Constructor

        public NoIcon()
        {
        }

        #endregion

        #region Public properties

        /// <summary>
        /// This uses the same index layout as the other command sets, with the shared BlankCmd
        /// image at 0.
        /// </summary>
        static System.Drawing.Image[] m_imageSet = new System.Drawing.Image[4] {Properties.Resources.BlankCmd, 
                                                                                Properties.Resources.NoCmd_Disabled,
                                                                                Properties.Resources.NoCmd_Active,
                                                                                Properties.Resources.NoCmd_Selected};
        /// <summary>
        /// instance reference for a collection of images.
        /// </summary>
        public static System.Drawing.Image[] CmdSet
        {
            get { return m_imageSet; }
        }

        /// <summary>
        /// Basic icon set reference
        /// </summary>        
        public static System.Drawing.Image Basic
        {
            get { return NoIcon.m_imageSet[2]; }
        }

        #endregion Public properties
    }

    /// <summary>
    /// Unlike the other sets, this class is static, and its blank entry at index 0 uses
    /// Limits_Blank instead of the shared BlankCmd.
    /// </summary>
    public static class LimitsIcon
    {
        static System.Drawing.Image[] m_imageSet = new System.Drawing.Image[4] {  Properties.Resources.Limits_Blank, 
                                                                                  Properties.Resources.Limits_Disabled,
                                                                                  Properties.Resources.Limits_Active,
                                                                                  Properties.Resources.Limits_Selected };

        /// <summary>
        /// instance reference for a collection of images.
        /// </summary>
        public static System.Drawing.Image[] CmdSet
        {
            get { return m_imageSet; }
        }

        /// <summary>
        /// Basic icon set reference
        /// </summary>        
        public static System.Drawing.Image Basic
        {
            get { return LimitsIcon.m_imageSet[2]; }
        }
    }

    /// <summary>
    /// These images are not kept in a field as the command arrays are, so each get reads through
    /// Properties.Resources.
    /// </summary>
    public class TorvomexIcons
    {
        #region Constructor

        public TorvomexIcons()
        {
        }

        #endregion Constructor

        #region Static Properties

        /// <summary>
        /// Pre-loaded Logo
        /// </summary>
        public static System.Drawing.Image Logo_64x64
        {
            get { return Properties.Resources.TorvomexLogo_64x64; }
        }

        /// <summary>
        /// Pre-loaded icon for Magmah Sharp
        /// </summary>
        public static System.Drawing.Image MagmahSharpTitle
        {
            get { return Properties.Resources.magmah_sharp; }
        }

        /// <summary>
        /// Pre-loaded icon for Magmah Touch
        /// </summary>
        public static System.Drawing.Image MagmahTouchTitle
        {
            get { return Properties.Resources.magmah_touch; }
        }

        /// <summary>
        /// Pre-loaded user outline icon
        /// </summary>
        public static System.Drawing.Image UserOutline
        {
            get { return Properties.Resources.UserOutline; }
        }

        #endregion Static Properties 
    }

    public class StabilisationIcon
    {
        #region Constructor

        public StabilisationIcon()
        {
        }

        #endregion Constructor

        #region Public properties

        /// <summary>
        /// This follows the same blank, disabled, active, selected order, so Basic at index 2
        /// yields StabilisationCmd_Active.
        /// </summary>
        static System.Drawing.Image[] m_imageSet = new System.Drawing.Image[4] {Properties.Resources.BlankCmd, 
                                                                                Properties.Resources.StabilisationCmd_Disabled,
                                                                                Properties.Resources.StabilisationCmd_Active,
                                                                                Properties.Resources.StabilisationCmd_Selected};
        /// <summary>
        /// instance reference for a collection of images.
        /// </summary>
        public static System.Drawing.Image[] CmdSet
        {
            get { return m_imageSet; }
        }
        
        /// <summary>
        /// Basic icon set reference
        /// </summary>        
        public static System.Drawing.Image Basic
        {
            get { return StabilisationIcon.m_imageSet[2]; }
        }

        #endregion Public properties
    }
}
