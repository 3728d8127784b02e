/*
 * Exposes five single device images as static properties, each read straight from Resources on
 * every call. Unlike the command icon classes, no array set is kept here.
 */
using System.Drawing;
using Torvomex.Library.ThunderUI.Properties;

namespace Torvomex.Library.ThunderUI.IconSets
{
    public class DeviceIcons
    {
        /// <summary>
        /// An empty public constructor; every member is static, so an instance gives access to
        /// nothing extra.
        /// </summary>
        public DeviceIcons()
        {
        }

        public static Image Motor
        {
            get
            {
                return Resources.Motor;
            }
        }
        public static Image GuardDoor
        {
            get
            {
                return Resources.GuardDoor;
            }
        }
        public static Image InjectorClamp
        {
            get
            {
                return Resources.InjectorClamp;
            }
        }
        public static Image Filter
        {
            get
            {
                // Maps to Filter_64x64, the only property here whose resource name differs from
                // the property name.
                return Resources.Filter_64x64;
            }
        }
        public static Image LiftPumpOnly
        {
            get
            {
                return Resources.LiftPumpOnly;
            }
        }
    }
}
