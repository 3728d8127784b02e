/*
 * Gathers background images for boxes, test-step cells and text fields into static arrays. Each
 * array is filled once, when the class is first used. Each set has an array property that returns
 * the shared array itself, plus one named property per slot that indexes into it. A caller that
 * writes into a returned array therefore changes what the named properties and every other caller
 * see. The read-only and entry text-field sets are internal. The last group of properties skips
 * the arrays and reads Resources on every get.
 */
using System.Drawing;
using Torvomex.Library.ThunderUI.Properties;

namespace Torvomex.Library.ThunderUI.IconSets
{
    public class BackgroundIcon
    {
        /// <summary>
        /// Five states in fixed order: 0 disabled, 1 active, 2 selected, 3 pass, 4 fail. The five
        /// NarrowBox properties below hard-code these indexes, so reordering this list changes what
        /// they return.
        /// </summary>
        private static Image[] m_NarrowBoxSet = new Image[] {
            Resources.NarrowBox_Disabled,
            Resources.NarrowBox_Active,
            Resources.NarrowBox_Selected,
            Resources.NarrowBox_Pass,
            Resources.NarrowBox_Fail    };

        /// <summary>
        /// Six test-step states built from narrow-box images but with no disabled entry, so index 0
        /// here is the active image while index 0 of the narrow-box set is the disabled one. The
        /// pairs run unselected then selected: 0-1 plain, 2-3 pass, 4-5 fail.
        /// </summary>
        private static Image[] m_TestStepStateSet = new Image[] {
            Resources.NarrowBox_Active,
            Resources.NarrowBox_Selected,
            Resources.NarrowBox_Pass,
            Resources.NarrowBox_PassedSelected,
            Resources.NarrowBox_Fail,
            Resources.NarrowBox_FailedSelected    };

        /// <summary>
        /// The four text-field sets share one layout of two entries, 0 disabled and 1 active; the
        /// entry variants use the Lemon images and the long variants use the Long ones.
        /// </summary>
        private static Image[] m_TextFieldReadOnlySet = new Image[] {
            Resources.Text_Box_Disabled,
            Resources.Text_Box_Active    };
        private static Image[] m_LongTextFieldReadOnlySet = new Image[] {
            Resources.Text_Box_Disabled_Long,
            Resources.Text_Box_Active_Long    };
        private static Image[] m_TextFieldEntrySet = new Image[] {
            Resources.Text_Box_Disabled_Lemon,
            Resources.Text_Box_Active_Lemon    };
        private static Image[] m_LongTextFieldEntrySet = new Image[] {
            Resources.Text_Box_Disabled_Long_Lemon,
            Resources.Text_Box_Active_Long_Lemon    };

        /// <summary>
        /// Three entries: 0 disabled, 1 active, 2 selected. The selected-and-disabled image is not
        /// in this array and is served by its own property below.
        /// </summary>
        private static Image[] m_SmallBoxSet = new Image[] {
            Resources.SmallBox_Disabled,
            Resources.SmallBox_Active,
            Resources.SmallBox_Selected    };

        public static Image[] NarrowBoxSet
        {
            get { return BackgroundIcon.m_NarrowBoxSet; }
        }

        public static Image NarrowBoxDisabled
        {
            get { return BackgroundIcon.m_NarrowBoxSet[0]; }
        }

        public static Image NarrowBoxActive
        {
            get { return BackgroundIcon.m_NarrowBoxSet[1]; }
        }

        public static Image NarrowBoxSelected
        {
            get { return BackgroundIcon.m_NarrowBoxSet[2]; }
        }

        public static Image NarrowBoxPass
        {
            get { return BackgroundIcon.m_NarrowBoxSet[3]; }
        }

        public static Image NarrowBoxFail
        {
            get { return BackgroundIcon.m_NarrowBoxSet[4]; }
        }

        /// <summary>
        /// Returns the shared six-entry array; indexes 0 to 5 give the same images as the six
        /// TestStep properties below, in their order.
        /// </summary>
        public static Image[] TestStepState
        {
            get { return BackgroundIcon.m_TestStepStateSet; }
        }
        /// <summary>
        /// Not selected maps to the active narrow-box image, at index 0 of the test-step set.
        /// </summary>
        public static Image TestStepNotSelected
        {
            get { return BackgroundIcon.m_TestStepStateSet[0]; }
        }

        public static Image TestStepSelected
        {
            get { return BackgroundIcon.m_TestStepStateSet[1]; }
        }

        public static Image TestStepPassNotSelected
        {
            get { return BackgroundIcon.m_TestStepStateSet[2]; }
        }

        public static Image TestStepPassSelected
        {
            get { return BackgroundIcon.m_TestStepStateSet[3]; }
        }

        public static Image TestStepFailNotSelected
        {
            get { return BackgroundIcon.m_TestStepStateSet[4]; }
        }

        public static Image TestStepFailSelected
        {
            get { return BackgroundIcon.m_TestStepStateSet[5]; }
        }

        internal static Image[] TextFieldReadOnlySet
        {
            get { return BackgroundIcon.m_TextFieldReadOnlySet; }
        }

        internal static Image TextFieldReadOnlyDisabled
        {
            get { return BackgroundIcon.m_TextFieldReadOnlySet[0]; }
        }

        internal static Image TextFieldReadOnlyActive
        {
            get { return BackgroundIcon.m_TextFieldReadOnlySet[1]; }
        }

        internal static Image[] LongTextFieldReadOnlySet
        {
            get { return BackgroundIcon.m_LongTextFieldReadOnlySet; }
        }

        internal static Image LongTextFieldReadOnlyDisabled
        {
            get { return BackgroundIcon.m_LongTextFieldReadOnlySet[0]; }
        }

        internal static Image LongTextFieldReadOnlyActive
        {
            get { return BackgroundIcon.m_LongTextFieldReadOnlySet[1]; }
        }

        internal static Image[] TextFieldEntrySet
        {
            get { return BackgroundIcon.m_TextFieldEntrySet; }
        }

        internal static Image TextFieldEntryDisabled
        {
            get { return BackgroundIcon.m_TextFieldEntrySet[0]; }
        }

        internal static Image TextFieldEntryActive
        {
            get { return BackgroundIcon.m_TextFieldEntrySet[1]; }
        }

        internal static Image[] LongTextFieldEntrySet
        {
            get { return BackgroundIcon.m_LongTextFieldEntrySet; }
        }

        internal static Image LongTextFieldEntryDisabled
        {
            get { return BackgroundIcon.m_LongTextFieldEntrySet[0]; }
        }

        internal static Image LongTextFieldEntryActive
        {
            get { return BackgroundIcon.m_LongTextFieldEntrySet[1]; }
        }

        public static Image[] SmallBoxSet
        {
            get { return BackgroundIcon.m_SmallBoxSet; }
        }

        public static Image SmallBoxDisabled
        {
            get { return BackgroundIcon.m_SmallBoxSet[0]; }
        }

        public static Image SmallBoxActive
        {
            get { return BackgroundIcon.m_SmallBoxSet[1]; }
        }

        public static Image SmallBoxSelected
        {
            get { return BackgroundIcon.m_SmallBoxSet[2]; }
        }

        /// <summary>
        /// Reads the resource on each get instead of taking it from an array, as do all the
        /// properties after it.
        /// </summary>
        public static Image SmallBoxSelectedDisabled
        {
            get { return Resources.SmallBox_Selected_Disabled; }
        }

        public static Image Blank_Cmd
        {
            get { return Resources.BlankCmd; }
        }

        public static Image BlankBox_220x240
        {
            get { return Resources.Box_Background; }
        }

        public static Image BlankBox_300x100
        {
            get { return Resources.Box_Background_Short; }
        }

        public static Image BlankBox_Small
        {
            get { return Resources.Box_Background_Small; }
        }

        /// <summary>
        /// Names the same resource as the long read-only active slot, but reads it from Resources,
        /// so writes into that array do not reach this property.
        /// </summary>
        public static Image BlankBox_Long
        {
            get { return Resources.Text_Box_Active_Long; }
        }

        public static Image BlankBox_Active_1050x58
        {
            get { return Resources.BlankBox_1050X58_Active; }
        }

        public static Image BlankBox_Active_1050x340
        {
            get { return Resources.BlankBox_1050x340; }
        }
    }
}
