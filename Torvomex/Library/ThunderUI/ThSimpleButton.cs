using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Torvomex.Library.ThunderUI
{
    /// <summary>
    /// This control displays a checkbox with an associated image.
    /// </summary>
    public partial class ThSimpleButton : UserControl
    {
        public delegate void SelectChangedFn();

        /// <summary>
        /// The associated image.
        /// </summary>
        private Image m_fgPicture;
        /// <summary>
        /// Device selected state.
        /// </summary>
        private bool m_selected;


        /// <summary>
        /// Declare an action on chage of selection.
        /// </summary>
        public event SelectChangedFn SelectChanged;

        /// <summary>
        /// Constructor inits the checkbox control.
        /// </summary>
        public ThSimpleButton()
        {
            InitializeComponent();
            // The icon is parented to the check box, so its Transparent back colour shows the
            // check box image behind it.
            pictureBox1.Parent = checkBox1;
            pictureBox1.BackColor = Color.Transparent;
            UpdateView();
        }

        [Description("Gets, sets the picture representing what is selected.")]
        public Image CategoryImage
        {
            set
            {
                m_fgPicture = value;
                pictureBox1.BackgroundImage = m_fgPicture;
                UpdateView();
            }
            get
            {
                return m_fgPicture;
            }
        }     // Gets, sets the image

        /// <summary>
        /// Gets, sets the state of the button.
        /// </summary>
        [Description("Gets, sets the selected state of the button.")]
        public bool Selected
        {
            get
            {
                return m_selected;
            }
            set
            {
                // SelectChanged is raised on every assignment, even when the value has not
                // changed.
                m_selected = value;
                UpdateView();
                if (null != SelectChanged)
                    SelectChanged();
            }
        }

        /// <summary>
        /// Method updates the control when the selcted state changes.
        /// </summary>
        private void UpdateView()
        {
            checkBox1.BackgroundImage = m_selected ? Properties.Resources.NarrowBox_Selected : Properties.Resources.NarrowBox_Active;
            Bitmap thisimage = checkBox1.BackgroundImage as Bitmap;
            if (thisimage != null)
            {
                // The top-left pixel is taken as the background colour; every pixel of that colour
                // becomes transparent.
                thisimage.MakeTransparent(thisimage.GetPixel(0, 0));
                checkBox1.BackgroundImage = thisimage;
            }
        }

        private void checkBox1_Click(object sender, EventArgs e)
        {
            // The designer sends clicks and double clicks on the icon here as well, so they also
            // toggle the state.
            Selected = !m_selected;
            UpdateView();
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {
            Selected = !m_selected;
            UpdateView();
        }
    }
}
