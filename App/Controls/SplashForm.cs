/*
 * Shows a startup splash window with two side images, a background, two optional overlay pictures,
 * a progress bar and a status label built around a session number. Images and overlay visibility
 * live in static fields, so SetImages affects every instance, but Load is what copies them onto
 * the controls. Load starts a timer that hides the form after VisibilityDuration. A progress count
 * that reaches exactly the maximum stops that timer and hides the form sooner.
 */
namespace App.Controls {
    using System;
    using System.ComponentModel;
    using System.Timers;
    using System.Windows.Forms;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Drawing.Imaging;

    public sealed class SplashForm : Form {

        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.PictureBox optionalPictureBox2;

        private System.Windows.Forms.PictureBox optionalPictureBox1;

        private System.Windows.Forms.ProgressBar progressBar;

        private System.Windows.Forms.Panel backgroundPanel;

        private System.Windows.Forms.Label statusLabel;

        private System.Windows.Forms.PictureBox pictureBox2;

        private System.Windows.Forms.PictureBox pictureBox1;

        private int maximum;

        private int current;

        private System.Timers.Timer hideTimer;

        private long visibilityDuration;

        private uint sessionNumber;

        /// <summary>
        /// Static, so shared by all instances; set by the static constructor and replaced by
        /// SetImages.
        /// </summary>
        private static System.Drawing.Image firstImage;

        private static System.Drawing.Image secondImage;

        private static System.Drawing.Image backgroundImage;

        private static bool showOptional1;

        private static bool showOptional2;
        
        public SplashForm() {
            this.InitializeComponent();
        }
        
        /// <summary>
        /// Runs once before the first instance is built, giving the defaults that Load applies
        /// unless SetImages has replaced them.
        /// </summary>
        static SplashForm() {
            SplashForm.firstImage = Icons.SplashLeft;
            SplashForm.secondImage = Icons.SplashRight;
            SplashForm.backgroundImage = Icons.SplashBackground;
            SplashForm.showOptional1 = BlobReader.ReadInt32(8548) != 0;
            SplashForm.showOptional2 = BlobReader.ReadInt32(8552) != 0;
        }
        
        protected override void Dispose(bool disposing) {
            if (disposing) {
                if ((this.components != null)) {
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        
        /// <summary>
        /// Layout is suspended and each PictureBox is bracketed by BeginInit and EndInit so the
        /// property writes below apply as one batch. Sizes, positions, flags and enum values come
        /// from BlobReader, and names and text come from StringResources.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SplashForm));
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.optionalPictureBox1 = new System.Windows.Forms.PictureBox();
            this.optionalPictureBox2 = new System.Windows.Forms.PictureBox();
            this.backgroundPanel = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.statusLabel = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.optionalPictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.optionalPictureBox2)).BeginInit();
            this.backgroundPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            this.progressBar.Anchor = ((System.Windows.Forms.AnchorStyles)(BlobReader.ReadInt32(8184)));
            this.progressBar.Location = new System.Drawing.Point(BlobReader.ReadInt32(8188), BlobReader.ReadInt32(8192));
            this.progressBar.MarqueeAnimationSpeed = BlobReader.ReadInt32(8196);
            this.progressBar.Name = StringResources.ReadString(2607);
            this.progressBar.Size = new System.Drawing.Size(BlobReader.ReadInt32(8200), BlobReader.ReadInt32(8204));
            this.progressBar.TabIndex = BlobReader.ReadInt32(8208);
            this.progressBar.Visible = BlobReader.ReadInt32(8212) != 0;
            this.optionalPictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.optionalPictureBox1.Image = Icons.SplashOverlayTop;
            this.optionalPictureBox1.Location = new System.Drawing.Point(BlobReader.ReadInt32(8216), BlobReader.ReadInt32(8220));
            this.optionalPictureBox1.Name = StringResources.ReadString(2630);
            this.optionalPictureBox1.Size = new System.Drawing.Size(BlobReader.ReadInt32(8224), BlobReader.ReadInt32(8228));
            this.optionalPictureBox1.SizeMode = ((System.Windows.Forms.PictureBoxSizeMode)(BlobReader.ReadInt32(8232)));
            this.optionalPictureBox1.TabIndex = BlobReader.ReadInt32(8236);
            this.optionalPictureBox1.TabStop = BlobReader.ReadInt32(8240) != 0;
            this.optionalPictureBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(BlobReader.ReadInt32(8244)));
            this.optionalPictureBox2.BackColor = System.Drawing.Color.Transparent;
            this.optionalPictureBox2.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(BlobReader.ReadInt32(8248)));
            this.optionalPictureBox2.Image = Icons.SplashOverlayBottom;
            this.optionalPictureBox2.Location = new System.Drawing.Point(BlobReader.ReadInt32(8252), BlobReader.ReadInt32(8256));
            this.optionalPictureBox2.Name = StringResources.ReadString(2663);
            this.optionalPictureBox2.Size = new System.Drawing.Size(BlobReader.ReadInt32(8260), BlobReader.ReadInt32(8264));
            this.optionalPictureBox2.SizeMode = ((System.Windows.Forms.PictureBoxSizeMode)(BlobReader.ReadInt32(8268)));
            this.optionalPictureBox2.TabIndex = BlobReader.ReadInt32(8272);
            this.optionalPictureBox2.TabStop = BlobReader.ReadInt32(8276) != 0;
            this.backgroundPanel.BackgroundImage = Icons.SplashBackground;
            this.backgroundPanel.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(BlobReader.ReadInt32(8280)));
            this.backgroundPanel.BorderStyle = ((System.Windows.Forms.BorderStyle)(BlobReader.ReadInt32(8284)));
            this.backgroundPanel.Controls.Add(this.optionalPictureBox1);
            this.backgroundPanel.Controls.Add(this.pictureBox1);
            this.backgroundPanel.Controls.Add(this.statusLabel);
            this.backgroundPanel.Controls.Add(this.pictureBox2);
            this.backgroundPanel.Controls.Add(this.progressBar);
            this.backgroundPanel.Controls.Add(this.optionalPictureBox2);
            this.backgroundPanel.Location = new System.Drawing.Point(BlobReader.ReadInt32(8288), BlobReader.ReadInt32(8292));
            this.backgroundPanel.Name = StringResources.ReadString(2690);
            this.backgroundPanel.Size = new System.Drawing.Size(BlobReader.ReadInt32(8296), BlobReader.ReadInt32(8300));
            this.backgroundPanel.TabIndex = BlobReader.ReadInt32(8304);
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(BlobReader.ReadInt32(8308)));
            this.pictureBox1.BackgroundImage = Icons.SplashLeft;
            this.pictureBox1.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(BlobReader.ReadInt32(8312)));
            this.pictureBox1.Location = new System.Drawing.Point(BlobReader.ReadInt32(8316), BlobReader.ReadInt32(8320));
            this.pictureBox1.Name = StringResources.ReadString(2707);
            this.pictureBox1.Size = new System.Drawing.Size(BlobReader.ReadInt32(8324), BlobReader.ReadInt32(8328));
            this.pictureBox1.TabIndex = BlobReader.ReadInt32(8332);
            this.pictureBox1.TabStop = BlobReader.ReadInt32(8336) != 0;
            this.statusLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(BlobReader.ReadInt32(8340)));
            this.statusLabel.AutoSize = BlobReader.ReadInt32(8344) != 0;
            this.statusLabel.Font = new System.Drawing.Font(StringResources.ReadString(1482), BlobReader.ReadSingle(8348), ((System.Drawing.FontStyle)(BlobReader.ReadInt32(8352))), ((System.Drawing.GraphicsUnit)(BlobReader.ReadInt32(8356))), ((byte)(BlobReader.ReadInt32(8360))));
            this.statusLabel.Location = new System.Drawing.Point(BlobReader.ReadInt32(8364), BlobReader.ReadInt32(8368));
            this.statusLabel.Name = StringResources.ReadString(2720);
            this.statusLabel.Size = new System.Drawing.Size(BlobReader.ReadInt32(8372), BlobReader.ReadInt32(8376));
            this.statusLabel.TabIndex = BlobReader.ReadInt32(8380);
            this.statusLabel.Text = StringResources.ReadString(2745);
            this.pictureBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(BlobReader.ReadInt32(8384)));
            this.pictureBox2.BackgroundImage = Icons.SplashRight;
            this.pictureBox2.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(BlobReader.ReadInt32(8388)));
            this.pictureBox2.Location = new System.Drawing.Point(BlobReader.ReadInt32(8392), BlobReader.ReadInt32(8396));
            this.pictureBox2.Name = StringResources.ReadString(2856);
            this.pictureBox2.Size = new System.Drawing.Size(BlobReader.ReadInt32(8400), BlobReader.ReadInt32(8404));
            this.pictureBox2.TabIndex = BlobReader.ReadInt32(8408);
            this.pictureBox2.TabStop = BlobReader.ReadInt32(8412) != 0;
            this.AutoScaleMode = ((System.Windows.Forms.AutoScaleMode)(BlobReader.ReadInt32(8416)));
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(BlobReader.ReadInt32(8420)));
            this.CausesValidation = BlobReader.ReadInt32(8424) != 0;
            this.ClientSize = new System.Drawing.Size(BlobReader.ReadInt32(8428), BlobReader.ReadInt32(8432));
            this.ControlBox = BlobReader.ReadInt32(8436) != 0;
            this.Controls.Add(this.backgroundPanel);
            this.Font = new System.Drawing.Font(StringResources.ReadString(1482), BlobReader.ReadSingle(8440), ((System.Drawing.FontStyle)(BlobReader.ReadInt32(8444))), ((System.Drawing.GraphicsUnit)(BlobReader.ReadInt32(8448))), ((byte)(BlobReader.ReadInt32(8452))));
            this.FormBorderStyle = ((System.Windows.Forms.FormBorderStyle)(BlobReader.ReadInt32(8456)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringResources.ReadString(2869))));
            this.MaximizeBox = BlobReader.ReadInt32(8460) != 0;
            this.MinimizeBox = BlobReader.ReadInt32(8464) != 0;
            this.Name = StringResources.ReadString(2890);
            this.ShowIcon = BlobReader.ReadInt32(8468) != 0;
            this.ShowInTaskbar = BlobReader.ReadInt32(8472) != 0;
            this.SizeGripStyle = ((System.Windows.Forms.SizeGripStyle)(BlobReader.ReadInt32(8476)));
            this.StartPosition = ((System.Windows.Forms.FormStartPosition)(BlobReader.ReadInt32(8480)));
            this.Text = StringResources.ReadString(2917);
            this.TopMost = BlobReader.ReadInt32(8484) != 0;
            this.Load += new System.EventHandler(this.SplashForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.optionalPictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.optionalPictureBox2)).EndInit();
            this.backgroundPanel.ResumeLayout(BlobReader.ReadInt32(8488) != 0);
            this.backgroundPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(BlobReader.ReadInt32(8492) != 0);
        }

        /// <summary>
        /// Copies the bar's Maximum so the Maximum getter starts in step with the control. The hide
        /// timer is created only here, so RestartTimer and StopTimer do nothing before Load.
        /// </summary>
        private void SplashForm_Load(object sender, System.EventArgs e) {
            this.maximum = this.progressBar.Maximum;
            this.current = BlobReader.ReadInt32(8496);
            this.progressBar.Minimum = BlobReader.ReadInt32(8500);
            this.progressBar.Value = BlobReader.ReadInt32(8504);
            this.progressBar.Visible = BlobReader.ReadInt32(8508) != 0;
            this.statusLabel.Text = this.BuildStatusText();
            this.Refresh();
            this.visibilityDuration = ((long)(BlobReader.ReadInt32(8512)));
            this.hideTimer = new System.Timers.Timer();
            this.hideTimer.Elapsed += new System.Timers.ElapsedEventHandler(this.HideTimer_Elapsed);
            this.hideTimer.AutoReset = BlobReader.ReadInt32(8516) != 0;
            this.RestartTimer();
            // The static images are applied here, so a SetImages call made after this form loaded
            // is only seen by a form that loads later.
            this.pictureBox1.BackgroundImage = SplashForm.firstImage;
            this.pictureBox2.BackgroundImage = SplashForm.secondImage;
            this.backgroundPanel.BackgroundImage = SplashForm.backgroundImage;
            this.optionalPictureBox1.Visible = SplashForm.showOptional1;
            this.optionalPictureBox2.Visible = SplashForm.showOptional2;
            this.TopMost = BlobReader.ReadInt32(8520) != 0;
        }
        
        public void SetImages(System.Drawing.Image image1, System.Drawing.Image image2, System.Drawing.Image background, bool optional1Visible, bool optional2Visible) {
            SplashForm.firstImage = image1;
            SplashForm.secondImage = image2;
            SplashForm.backgroundImage = background;
            SplashForm.showOptional1 = optional1Visible;
            SplashForm.showOptional2 = optional2Visible;
        }

        public int Maximum {
            get {
                return this.maximum;
            }
            set {
                this.maximum = value;
                this.progressBar.Maximum = value;
                this.UpdateProgress();
            }
        }

        public int Progress {
            get {
                return this.current;
            }
            set {
                this.current = value;
                this.UpdateProgress();
            }
        }

        /// <summary>
        /// Adds a fixed stored step, then re-runs the clamp, status and hide check.
        /// </summary>
        public void AdvanceProgress() {
            this.current = this.current + BlobReader.ReadInt32(8524);
            this.UpdateProgress();
        }

        [System.ComponentModel.Description("Gets, sets the maximum duration for panel visibility, milliseconds.")]
        public long VisibilityDuration {
            get {
                return this.visibilityDuration;
            }
            // Before Load this only stores the value, because RestartTimer skips a null timer;
            // Load later applies it.
            set {
                this.visibilityDuration = value;
                this.RestartTimer();
            }
        }

        public uint SessionNumber {
            get {
                return this.sessionNumber;
            }
            set {
                this.sessionNumber = value;
            }
        }
        
        /// <summary>
        /// The bar's Value is clamped between a stored lower bound and maximum. With a maximum of
        /// 100, a current of 130 shows as 100, but the hide check compares the unclamped count, so
        /// 130 leaves the form visible while exactly 100 hides it.
        /// </summary>
        private void UpdateProgress() {
            this.progressBar.Value = System.Math.Min(this.maximum, System.Math.Max(BlobReader.ReadInt32(8528), this.current));
            this.progressBar.Visible = BlobReader.ReadInt32(8532) != 0;
            this.statusLabel.Text = this.BuildStatusText();
            this.progressBar.Refresh();
            if ((this.current == this.maximum)) {
                this.StopTimer();
                this.HideSplash();
            }
        }
        
        /// <summary>
        /// System.Timers.Timer raises Elapsed on a thread-pool thread, so HideSplash is marshalled
        /// to the UI thread with Invoke. Any exception thrown here is discarded.
        /// </summary>
        private void HideTimer_Elapsed(object sender, System.Timers.ElapsedEventArgs e) {
            try {
                if (this.InvokeRequired) {
                    SplashForm.HideHandler handler = new SplashForm.HideHandler(this.HideSplash);
                    this.Invoke(handler);
                }
                else {
                    this.HideSplash();
                }
            }
            catch {
            }
        }
        
        private void HideSplash() {
            this.Hide();
        }
        
        /// <summary>
        /// Enabled is written from one stored value before the Interval change and from another
        /// after it. The long duration becomes the double that Interval takes.
        /// </summary>
        private void RestartTimer() {
            if ((this.hideTimer != null)) {
                this.hideTimer.Enabled = BlobReader.ReadInt32(8536) != 0;
                this.hideTimer.Interval = this.visibilityDuration;
                this.hideTimer.Enabled = BlobReader.ReadInt32(8540) != 0;
            }
        }
        
        private void StopTimer() {
            if ((this.hideTimer != null)) {
                this.hideTimer.Enabled = BlobReader.ReadInt32(8544) != 0;
            }
        }
        
        /// <summary>
        /// A zero session number is replaced on first use by the current local time's Ticks cast to
        /// uint, which keeps only the low 32 bits. Setting SessionNumber to a nonzero value
        /// beforehand keeps that chosen value.
        /// </summary>
        private string BuildStatusText() {
            if ((this.sessionNumber == 0)) {
                System.DateTime now = System.DateTime.Now;
                this.sessionNumber = ((uint)(now.Ticks));
            }
            return string.Concat(StringResources.ReadString(2976), this.sessionNumber.ToString(), StringResources.ReadString(3005));
        }

        /// <summary>
        /// Matches HideSplash's signature so it can be passed to Control.Invoke.
        /// </summary>
        private delegate void HideHandler();
    }
}
