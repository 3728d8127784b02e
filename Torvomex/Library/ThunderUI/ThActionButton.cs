using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Torvomex.Library.ThunderUI.IconSets;

namespace Torvomex.Library.ThunderUI
{
    /// <summary>
    /// How ThButtonSelectorList marks an item: still to examine, left out, or the current one.
    /// </summary>
    public enum SelectState { NotExamined, WillNotExamine, SelectedItem };

    /// <summary>
    /// The result an item shows. The value picks the pair of test-step backgrounds in
    /// BackgroundIcon.TestStepState (plain, pass, fail), so the order must stay.
    /// </summary>
    public enum TestResultState { NotTested, Pass, Fail };

    /// <summary>
    /// One item of ThButtonSelectorList: a test-step box with an optional tick box (the selector),
    /// a picture and a text. A click on the box raises Click; a click on the tick toggles Selected
    /// and raises SelectChanged. The result and the current mark pick the background.
    /// </summary>
    public class ThActionButton : UserControl
    {
        private CheckBox selector;
        private PictureBox picture;
        private Label caption;
        private PictureBox currentMark;
        private bool m_showSelector = true;
        private bool m_enableSelector = true;
        private bool m_isCurrent;
        private bool m_dontShowCurrentButton;
        private TestResultState m_result;

        /// <summary>
        /// Raised when the tick changes, by a click on it or through Selected.
        /// </summary>
        public event EventHandler SelectChanged;

        public ThActionButton()
        {
            caption = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleLeft, BackColor = Color.Transparent };
            picture = new PictureBox { Dock = DockStyle.Left, Width = 32, SizeMode = PictureBoxSizeMode.Zoom, BackColor = Color.Transparent, Visible = false };
            selector = new CheckBox { Dock = DockStyle.Left, Width = 32, CheckAlign = ContentAlignment.MiddleCenter, BackColor = Color.Transparent };
            currentMark = new PictureBox { Dock = DockStyle.Right, Width = 32, BackgroundImage = ListNextIcon.Basic, BackgroundImageLayout = ImageLayout.Zoom, BackColor = Color.Transparent, Visible = false };
            // Docking runs from the last added control, so the tick sits at the far left and the
            // text takes what is left.
            Controls.Add(caption);
            Controls.Add(picture);
            Controls.Add(selector);
            Controls.Add(currentMark);
            BorderStyle = BorderStyle.FixedSingle;
            // The list makes each item 2 px narrower than its client width: a 1 px margin fits it.
            Margin = new Padding(1);
            BackgroundImageLayout = ImageLayout.Stretch;

            caption.Click += (sender, e) => OnClick(e);
            picture.Click += (sender, e) => OnClick(e);
            currentMark.Click += (sender, e) => OnClick(e);
            selector.CheckedChanged += (sender, e) => { if (SelectChanged != null) SelectChanged(this, e); };
            UpdateView();
        }

        [Browsable(true)]
        public override string Text
        {
            get { return caption.Text; }
            set { caption.Text = value; }
        }

        /// <summary>
        /// Picture left of the text; null hides it.
        /// </summary>
        public Image ItemImage
        {
            get { return picture.Image; }
            set { picture.Image = value; picture.Visible = value != null; }
        }

        public bool ShowSelector
        {
            get { return m_showSelector; }
            set { m_showSelector = value; selector.Visible = value; }
        }

        /// <summary>
        /// A disabled selector shows its tick but cannot be clicked.
        /// </summary>
        public bool EnableSelector
        {
            get { return m_enableSelector; }
            set { m_enableSelector = value; selector.Enabled = value; }
        }

        /// <summary>
        /// The tick. SelectChanged follows only a real change.
        /// </summary>
        public bool Selected
        {
            get { return selector.Checked; }
            set { selector.Checked = value; }
        }

        /// <summary>
        /// The list's current item: the selected test-step background.
        /// </summary>
        public bool IsCurrent
        {
            get { return m_isCurrent; }
            set { m_isCurrent = value; UpdateView(); }
        }

        /// <summary>
        /// Hides the arrow that marks the current item; the background still shows it.
        /// </summary>
        public bool DontShowCurrentButton
        {
            get { return m_dontShowCurrentButton; }
            set { m_dontShowCurrentButton = value; UpdateView(); }
        }

        public TestResultState Result
        {
            get { return m_result; }
            set { m_result = value; UpdateView(); }
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            UpdateView();
        }

        private void UpdateView()
        {
            // TestStepState holds not-current then current for each result: index 2n + 1 is the
            // current form of result n.
            BackgroundImage = Enabled ? BackgroundIcon.TestStepState[2 * (int)m_result + (m_isCurrent ? 1 : 0)] : BackgroundIcon.NarrowBoxDisabled;
            currentMark.Visible = m_isCurrent && !m_dontShowCurrentButton;
        }
    }
}
