using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Torvomex.Library.ThunderUI
{
    /// <summary>
    /// This control displays a numeric value  with a coloured icon overlay depicting the general measurement value type.
    /// </summary>
    public partial class ThGeneralValue : UserControl
    {
        /// <summary>
        /// These values index TypeIcon, so their order must match the order of the images.
        /// </summary>
        public enum ControlState
        {
            Blank = 0,
            Disabled = 1,
            Active = 2,
            Selected = 3,
        }

        private Image[] m_TypeIcon;
        private ControlState m_VisualState;
        private Color m_TextColour;

        /// <summary>
        /// Initialises the type icons, along with other visual aspects.
        /// </summary>
        public ThGeneralValue()
        {
            InitializeComponent();
            // UpdateControl indexes this array, so it must not be null before the first update.
            // This default set is not made transparent.
            m_TypeIcon = IconSets.BlankButton.CmdSet;
            // This is read after InitializeComponent, so the designer colour is used until
            // ForeColor is set.
            m_TextColour = dspValue.ForeColor;
            UpdateControl();
        }

        [DllImport("User32", EntryPoint = "HideCaret")]
        private static extern bool HideCaret(IntPtr hWnd);

        /// <summary>
        /// Gets, sets the Icon representing this type of information
        /// </summary>
        [Category("Appearance")]
        public Image[] TypeIcon
        {
            get { return m_TypeIcon; }
            set
            {
                // A null value is ignored and the previous set is kept, so UpdateControl always
                // has an array to index.
                if (value != null)
                {
                    m_TypeIcon = value;
                    // The caller's bitmaps are altered in place.
                    MakeTransparent(m_TypeIcon);
                    UpdateControl();
                }
            }
        }                      // Gets, sets the image

        /// <summary>
        /// Gets, sets the state of the control (enabled|disabled|active|selected)
        /// </summary>
        [Category("Appearance")]
        public ControlState VisualState
        {
            get { return m_VisualState; }
            set
            {
                m_VisualState = value;
                UpdateControl();
            }
        }

        /// <summary>
        /// The colour to use for the numeric display
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Bindable(true)]
        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [Description("Get, set the colour of the numeric text.")]
        public override Color ForeColor
        {
            get { return m_TextColour; }
            set
            {
                m_TextColour = value;
                base.ForeColor = value;
                UpdateControl();
            }
        }

        /// <summary>
        /// Gets or sets the Font of the text displayed by the control.
        /// </summary>
        [Category("Appearance")]
        [Description("Gets or sets the font to use for the text display (if used).")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [Browsable(true)]
        [Bindable(true)]
        public override Font Font
        {
            set
            {
                base.Font = value;
                // The designer gives dspValue its own font, so it does not follow the parent's
                // font and must be set here.
                dspValue.Font = value;
            }
            get
            {
                return base.Font;
            }
        }

        /// <summary>
        /// Get, set the string value to show.
        /// </summary>
        [Description("Get, set the string value to show.")]
        [Bindable(true)]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        public override string Text
        {
            get { return dspValue.Text; }
            set { dspValue.Text = value; }
        }

        /// <summary>
        /// Updates the various sections of the control to show the numeric value state
        /// </summary>
        private void UpdateControl()
        {
            // Blank (0) and Disabled (1) show as disabled; Active (2) and Selected (3) show as
            // enabled.
            bool intEnabled = (int)VisualState > (int)ControlState.Disabled;
            dspValue.Enabled = intEnabled;
            dspValue.ForeColor = m_TextColour;
            // The array needs at least (int)VisualState + 1 elements; for example, Selected needs
            // four.
            dspDataType.BackgroundImage = m_TypeIcon[(int)m_VisualState];
            bgNumber.BackgroundImage = intEnabled ? Properties.Resources.Text_Box_Active : Properties.Resources.Text_Box_Disabled;
        }

        /// <summary>
        /// Makes a array element bitmap transparent
        /// </summary>
        private void MakeTransparent(Image[] IArray)
        {
            if (IArray != null)
            {
                for (int i = 0; i < IArray.Length; i++)
                {
                    if (IArray[i] != null)
                    {
                        Bitmap thisimage = IArray[i] as Bitmap;
                        // The top-left pixel is taken as the background colour and made
                        // transparent in every matching pixel.
                        thisimage.MakeTransparent(thisimage.GetPixel(0, 0));
                    }
                }
            }
        }

        #region Textbox over-rides

        /// <summary>
        /// Removes (hides) the caret
        /// </summary>
        private void dspValue_MouseMove(object sender, MouseEventArgs e)
        {
            // Clearing the selection on each mouse move keeps the read-only value from showing a
            // highlight.
            dspValue.SelectionStart = 0;
            dspValue.SelectionLength = 0;
            // Reading Handle would create the window if it does not exist yet, so the caret is
            // hidden only once the handle exists.
            if (dspValue.IsHandleCreated)
                HideCaret(dspValue.Handle);
        }

        #endregion
    }

}
