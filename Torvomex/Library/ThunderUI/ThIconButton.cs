/*
 * Shows one of several images on a flat button, chosen by the enabled and selected flags, and
 * turns each image's top-left pixel colour transparent. Every setter and the click handler change
 * the flags and then call UpdateView, which picks the image. Only the Selected setter raises
 * SelectChanged, comparing against the last value it reported. A click on an enabled button marks
 * it selected and passes the click on as this control's Click event.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

namespace Torvomex.Library.ThunderUI
{
    /// <summary>
    /// This class places a set of icons onto a backtround depicting active (button not pushed, enabled), deselected, disabled
    /// </summary>
    public partial class ThIconButton : UserControl
    {
        public delegate void SelectChangedFn();
        /// <summary>
        /// declared button active event handler
        /// </summary>
        public event SelectChangedFn SelectChanged;
        /// <summary>
        /// Indexed by state: 1 is disabled, 2 is enabled, 3 is selected; index 0 is not read here.
        /// A non-null array needs four entries once the button is both enabled and selected. Null
        /// shows the Unknown resource instead.
        /// </summary>
        private Image[] m_imageSet = null;
        /// <summary>
        /// Last selection value reported through SelectChanged. The click handler and Enabled
        /// change m_selected without updating this field, so the next Selected set is compared
        /// against the older value; after a click selects the button, Selected = true still raises
        /// the event.
        /// </summary>
        private bool m_lastSelect;
        private bool m_selected;
        /// <summary>
        /// Starts false, so a new button shows image 1 until Enabled is set to true.
        /// </summary>
        private bool m_enabled;
        private System.Windows.Forms.ImageLayout m_ImageLayoutType;

        public ThIconButton() 
        {
            InitializeComponent();
            // Stops the flat button painting a colour over the image on hover or press.
            btnAction.FlatAppearance.MouseDownBackColor = Color.Transparent;
            btnAction.FlatAppearance.MouseOverBackColor = Color.Transparent;
            m_ImageLayoutType = ImageLayout.Zoom;
            UpdateView();
        }

        /// <summary>
        /// Gets, sets the images according to disabled|blank|active|selected
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Always)]
        [Category("Appearance")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Description("Gets, sets the tri-state icons for this button.")]
        public Image[] ImageSet
        {
            get { return m_imageSet; }
            set { m_imageSet = value; UpdateView(); }          // Gets, sets the image
        }

        /// <summary>
        /// Gets, sets the layout of the image on the button
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Always)]
        [Category("Appearance")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Description("Gets, sets the type of the image ie zoom (default), stretch, tile")]
        public ImageLayout ImageLayoutType
        {
            get { return m_ImageLayoutType; }
            set { m_ImageLayoutType = value; UpdateView(); }
        }

        [Description("Gets, sets the selected state of the button.")]
        public bool Selected
        {
            get { return m_selected; }
            set
            {
                m_selected = value;
                UpdateView();
                if (m_lastSelect != m_selected)
                {
                    m_lastSelect = m_selected;
                    if (null != SelectChanged)
                        SelectChanged();
                }
            }
        }

        [Description("Gets, sets the enabled state of the button.")]
        public bool Enabled
        {
            get { return m_enabled; }
            set
            {
                m_enabled = value;
                // Disabling also clears the selection, without raising SelectChanged.
                if (!m_enabled)
                    m_selected = false;
                UpdateView();
            }
        }

        private void btnAction_Click(object sender, EventArgs e)
        {
            if (m_enabled)
            {
                m_selected = true;
                UpdateView();
                // Raises this control's Click event for callers; SelectChanged is not raised here.
                this.OnClick(e);        // forward this event
            }
        }

        /// <summary>
        /// Sets the image layout and display image
        /// </summary>
        private void UpdateView()
        {
            if (m_imageSet != null)
            {
                // The layout is applied only when an image set exists.
                btnAction.BackgroundImageLayout = m_ImageLayoutType;
                if (m_enabled == true)
                {
                    if (m_selected == true)
                        btnAction.BackgroundImage = m_imageSet[3];
                    else
                        btnAction.BackgroundImage = m_imageSet[2];
                }
                else
                    btnAction.BackgroundImage = m_imageSet[1];
            }
            else
                btnAction.BackgroundImage = Properties.Resources.Unknown;

            if (btnAction.BackgroundImage != null)
            {
                Bitmap thisimage = btnAction.BackgroundImage as Bitmap;
                if (thisimage != null)
                {
                    // Every pixel with the top-left pixel's colour becomes transparent. This
                    // changes the bitmap object itself, so an image taken from the array is
                    // altered in place.
                    thisimage.MakeTransparent(thisimage.GetPixel(0, 0));
                    btnAction.BackgroundImage = thisimage;
                }
            }
        }
    }
}
