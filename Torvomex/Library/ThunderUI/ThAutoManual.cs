/*
 * Provides a two-button switch between an automatic and a manual mode, held in one flag where
 * manual simply means not automatic. Clicks and both properties all go through
 * RaiseSelectChangedEvent, which announces real changes and redraws. OnEnabledChanged redraws with
 * the disabled image pairs.
 */
using System;
using System.Windows.Forms;

namespace Torvomex.Library.ThunderUI
{
    public partial class ThAutoManual : UserControl
    {
        public delegate void SelectionChangedFn(object sender, EventArgs e);

        public ThAutoManual()
        {
            InitializeComponent();
            // Runs after InitializeComponent because it sets images on the two picture boxes the
            // designer code creates; it also replaces their designer placeholder images.
            DrawUIcontext();
        }

        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Always)]
        public event SelectionChangedFn SelectionChanged;

        /// <summary>
        /// Both flags start false, so a new control is in manual mode, and setting IsManual to true
        /// right away announces nothing.
        /// </summary>
        private bool m_IsAuto;
        public bool IsAuto
        {
            get { return m_IsAuto; }
            // Setting the current value again raises no event, because RaiseSelectChangedEvent
            // compares against the last announced mode.
            set { m_IsAuto = value; RaiseSelectChangedEvent(); }
        }

        public bool IsManual
        {
            get { return !m_IsAuto; }
            set { m_IsAuto = !value; RaiseSelectChangedEvent(); }
        }

        private void dspManualIcon_Click(object sender, EventArgs e)
        {
            m_IsAuto = false;
            RaiseSelectChangedEvent();
        }

        private void dspAutoIcon_Click(object sender, EventArgs e)
        {
            m_IsAuto = true;
            RaiseSelectChangedEvent();
        }

        bool m_wasAuto;
        /// <summary>
        /// Fires only when the mode differs from the last one announced. A change made while
        /// disabled is stored but not announced; enabling redraws it. The handler already sees the
        /// new IsAuto, and it is already the last one announced.
        /// </summary>
        void RaiseSelectChangedEvent()
        {
            if (Enabled && (m_IsAuto != m_wasAuto))
            {
                m_wasAuto = m_IsAuto;
                if (SelectionChanged != null) SelectionChanged(this, new EventArgs());
            }
            if (Enabled) DrawUIcontext();
        }


        // UI context

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            DrawUIcontext();
        }


        /// <summary>
        /// Each button shows its chosen image when its mode is active and its choose image
        /// otherwise, so exactly one of the pair is always chosen.
        /// </summary>
        void DrawUIcontext()
        {
            if (Enabled)
            {
                dspAutoIcon.BackgroundImage = IsAuto ? Properties.Resources.ChosenAutoBtn : Properties.Resources.ChooseAutoBtn;
                dspManualIcon.BackgroundImage = !IsAuto ? Properties.Resources.ChosenManualBtn : Properties.Resources.ChooseManualBtn;
            }
            else
            {
                dspAutoIcon.BackgroundImage = IsAuto ? Properties.Resources.ChosenAutoBtn_Disabled : Properties.Resources.ChooseAutoBtn_Disabled;
                dspManualIcon.BackgroundImage = !IsAuto ? Properties.Resources.ChosenManualBtn_Disabled : Properties.Resources.ChooseManualBtn_Disabled;
            }
        }
    }
}
