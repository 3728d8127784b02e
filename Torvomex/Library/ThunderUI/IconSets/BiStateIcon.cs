/*
 * Groups two-image sets for two-way states, each kept in its own static array with the negative or
 * off image at index 0 and the positive or on image at index 1. The array properties hand out the
 * shared arrays themselves, and the single-image properties read fixed slots from those same
 * arrays, so writing into a returned array changes what those properties give back. Green_3d_tick
 * appears both in the tick/cross set and in the lock set.
 */
using System.Drawing;
using Torvomex.Library.ThunderUI.Properties;

namespace Torvomex.Library.ThunderUI.IconSets
{
    public static class BiStateIcon
    {
        /// <summary>
        /// Index 0 is Red_3d_cross and index 1 is Green_3d_tick; NotOK and OK read these two slots.
        /// </summary>
        private static Image[] m_TickCrossSet = new Image[] 
            { 
                Resources.Red_3d_cross, 
                Resources.Green_3d_tick
            };
        /// <summary>
        /// Index 0 is NoCmd_Active and index 1 is YesCmd_Active; both are the Active variants, and
        /// no Disabled or Selected forms are kept here.
        /// </summary>
        private static Image[] m_YesNoSet = new Image[] 
            { 
                Resources.NoCmd_Active, 
                Resources.YesCmd_Active
            };
        private static Image[] m_OnOffSet = new Image[] 
            { 
                Resources.Off,
                Resources.On
            };
        /// <summary>
        /// Fail sits at index 0 and Success at index 1, matching the Fail and Pass properties
        /// below.
        /// </summary>
        private static Image[] m_PassFailSet = new Image[] 
            { 
                Resources.Fail, 
                Resources.Success
            };
        /// <summary>
        /// Both entries are ticks: index 0 is the plain one and index 1 is the Locked variant.
        /// </summary>
        private static Image[] m_LockChoice = new Image[] 
            { 
                Resources.Green_3d_tick, 
                Resources.Green_3d_tick_Locked
            };
        public static Image[] OkNotOk
        {
            get
            {
                return m_TickCrossSet;
            }
        }
        public static Image OK
        {
            get
            {
                return m_TickCrossSet[1];
            }
        }
        public static Image NotOK
        {
            get
            {
                return m_TickCrossSet[0];
            }
        }
        public static Image[] YesNo
        {
            get
            {
                return m_YesNoSet;
            }
        }
        public static Image No
        {
            get
            {
                return m_YesNoSet[0];
            }
        }
        public static Image Yes
        {
            get
            {
                return m_YesNoSet[1];
            }
        }
        public static Image[] OnOff
        {
            get
            {
                return m_OnOffSet;
            }
        }
        public static Image Off
        {
            get
            {
                return m_OnOffSet[0];
            }
        }
        public static Image On
        {
            get
            {
                return m_OnOffSet[1];
            }
        }
        public static Image[] PassFail
        {
            get
            {
                return m_PassFailSet;
            }
        }
        public static Image Fail
        {
            get
            {
                return m_PassFailSet[0];
            }
        }
        public static Image Pass
        {
            get
            {
                return m_PassFailSet[1];
            }
        }
        public static Image[] LockChoice
        {
            get
            {
                return m_LockChoice;
            }
        }
        public static Image NotLocked
        {
            get
            {
                // Reads through the LockChoice property, which returns the same array as
                // m_LockChoice.
                return LockChoice[0];
            }
        }
        public static Image Locked
        {
            get
            {
                return LockChoice[1];
            }
        }
    }
}
