using System.ComponentModel;

namespace App.Controls
{
    public sealed class StatusForm : ItemCard
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
		ActiveState activestatus;
        private System.Drawing.Image[] statusImages = StatusImages.Images;


        public StatusForm()
        {
            InitializeComponent();
        }
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #region Component Designer generated code

        /// <summary> 
        /// DO NOT MODIFY contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // AutoScaleMode
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            // 
            // Size
            // 
            this.Size = new System.Drawing.Size(16, 16);
            this.DoubleBuffered = true;
            this.ResumeLayout(false);

        }

        #endregion
        /// <summary>
        /// Gets or sets the status to show; use enum ActiveState.
        /// </summary>
        [Description("Gets or sets the status to show; use enum ActiveState.")]
        public ActiveState Status
        {
            get { return activestatus;}
            set
            {
                activestatus = value;
                ControlStatusdisplay();
            }
        }

        private void ControlStatusdisplay()
        {
            uint index = (uint)activestatus;
            if (index >= statusImages.Length)
                index = (uint)ActiveState.Blank;
            this.Picture = statusImages[index];
        }
    }
}
