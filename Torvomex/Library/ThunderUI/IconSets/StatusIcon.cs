/*
 * Serves result and activity status images from two static arrays shared with every caller. The
 * result set holds unknown, success, exclamation and fail at slots 0 to 3, and several property
 * names point at the same slot. The activity set repeats those four images and adds a no-access
 * image at slot 4. Its slot 2 is the one entry the class itself rewrites, switching between a
 * waiting image and the exclamation image through UseWaitingIcon.
 */
using System.Drawing;
using Torvomex.Library.ThunderUI.Properties;

namespace Torvomex.Library.ThunderUI.IconSets
{
    public class StatusIcon
    {
        private static Image[] m_imageSet = new Image[] {
            Resources.Unknown,
            Resources.Success,
            Resources.Exclamation,
            Resources.Fail,    };

        private static Image[] m_imageActivitySet = new Image[] {
            Resources.Unknown,
            Resources.Success,
            Resources.Exclamation,
            Resources.Fail,
            Resources.NoAccess   };

        /// <summary>
        /// One instance, because each Resources read gives a new image and UseWaitingIcon compares
        /// by reference.
        /// </summary>
        private static Image m_imageWaiting = Resources.Waiting;

        public static Image[] ResultSet
        {
            get { return StatusIcon.m_imageSet; }
        }

        public static Image Unknown
        {
            get { return StatusIcon.m_imageSet[0]; }
        }

        public static Image Pass
        {
            get { return StatusIcon.m_imageSet[1]; }
        }

        public static Image Warning
        {
            get { return StatusIcon.m_imageSet[2]; }
        }

        public static Image Fail
        {
            get { return StatusIcon.m_imageSet[3]; }
        }

        /// <summary>
        /// OK and Success are aliases for slot 1, the same image as Pass; NotOK below is an alias
        /// for slot 3, the same image as Fail.
        /// </summary>
        public static Image OK
        {
            get { return StatusIcon.m_imageSet[1]; }
        }

        public static Image Success
        {
            get { return StatusIcon.m_imageSet[1]; }
        }

        public static Image NotOK
        {
            get { return StatusIcon.m_imageSet[3]; }
        }


        public static Image[] ActivitySet
        {
            get { return StatusIcon.m_imageActivitySet; }
        }

        public static Image NoAccess
        {
            get { return StatusIcon.m_imageActivitySet[4]; }
        }

        public static bool UseWaitingIcon
        {
            get {
                // Image does not overload ==, so this is a reference check: it is true only while
                // slot 2 holds the very object cached in m_imageWaiting.
                return StatusIcon.m_imageActivitySet[2] == StatusIcon.m_imageWaiting;   }
            set {
                // Writes into the array that ActivitySet hands out, so every holder of that array
                // sees the swap; slot 2 of ResultSet keeps its exclamation image either way.
                if (value) {
                    StatusIcon.m_imageActivitySet[2] = StatusIcon.m_imageWaiting;
                } else {
                    StatusIcon.m_imageActivitySet[2] = Resources.Exclamation;   }   }
        }
    }
}
