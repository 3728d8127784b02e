/*
 * A user control that lays a picture box over a checkbox and keeps a selected flag, shown as a
 * selected or not-selected icon on the checkbox. Setting Picture copies the image, makes one
 * sampled pixel colour transparent and displays it. Setting Selected redraws the icon and raises
 * PictureChoosen. Clicks and double-clicks on either child go to checkBox_Click, which sets
 * Selected from the current state and a stored value.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace App.Controls
{
    public sealed class SelectableImageButton : UserControl
    {
        private System.ComponentModel.IContainer components = null;
        private CheckBox checkBox;
        private PictureBox pictureBox;
        private bool selected;
        private Image picture;

        public SelectableImageButton()
        {
            InitializeComponent();
            // Parenting the picture box to the checkbox makes its transparent background show the
            // checkbox beneath it rather than the user control.
            pictureBox.Parent = checkBox;
            pictureBox.BackColor = Color.Transparent;
            // Shows the not-selected icon at start, since selected begins false.
            updatePic();
        }

        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.checkBox = new CheckBox();
            this.pictureBox = new PictureBox();

            ((ISupportInitialize)this.pictureBox).BeginInit();

            this.SuspendLayout();

            this.checkBox.Appearance = (Appearance)BlobReader.ReadInt32(21516);
            this.checkBox.BackgroundImageLayout = (ImageLayout)BlobReader.ReadInt32(21520);
            this.checkBox.Dock = (DockStyle)BlobReader.ReadInt32(21524);
            this.checkBox.FlatAppearance.BorderSize = BlobReader.ReadInt32(21528);
            this.checkBox.FlatAppearance.CheckedBackColor = Color.Transparent;
            this.checkBox.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.checkBox.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.checkBox.FlatStyle = (FlatStyle)BlobReader.ReadInt32(21532);
            this.checkBox.Location = new Point(BlobReader.ReadInt32(21536), BlobReader.ReadInt32(21540));
            this.checkBox.Name = StringResources.ReadString(5687);
            this.checkBox.Size = new Size(BlobReader.ReadInt32(21544), BlobReader.ReadInt32(21548));
            this.checkBox.TabIndex = BlobReader.ReadInt32(21552);
            this.checkBox.UseVisualStyleBackColor = BlobReader.ReadInt32(21556) != 0;
            this.checkBox.Click += new EventHandler(this.checkBox_Click);
            this.pictureBox.Anchor = (AnchorStyles)BlobReader.ReadInt32(21560);
            this.pictureBox.BackColor = Color.Transparent;
            this.pictureBox.BackgroundImageLayout = (ImageLayout)BlobReader.ReadInt32(21564);
            this.pictureBox.Location = new Point(BlobReader.ReadInt32(21568), BlobReader.ReadInt32(21572));
            this.pictureBox.Name = StringResources.ReadString(2160);
            this.pictureBox.Size = new Size(BlobReader.ReadInt32(21576), BlobReader.ReadInt32(21580));
            this.pictureBox.SizeMode = (PictureBoxSizeMode)BlobReader.ReadInt32(21584);
            this.pictureBox.TabIndex = BlobReader.ReadInt32(21588);
            this.pictureBox.TabStop = BlobReader.ReadInt32(21592) != 0;
            this.pictureBox.DoubleClick += new EventHandler(this.checkBox_Click);
            this.pictureBox.Click += new EventHandler(this.checkBox_Click);

            this.AutoScaleDimensions = new SizeF(BlobReader.ReadSingle(21596), BlobReader.ReadSingle(21600));
            this.AutoScaleMode = (AutoScaleMode)BlobReader.ReadInt32(21604);
            this.Controls.Add(this.pictureBox);
            this.Controls.Add(this.checkBox);
            this.Name = StringResources.ReadString(5706);
            this.Size = new Size(BlobReader.ReadInt32(21608), BlobReader.ReadInt32(21612));

            ((ISupportInitialize)this.pictureBox).EndInit();

            this.ResumeLayout(BlobReader.ReadInt32(21616) != 0);
        }

        #endregion

        [Description("Gets, sets the picture representing what is selected.")]
        public Image Picture
        {
            get { return picture; }
            set {
                this.picture = value;

                // The copy is what gets edited, so the caller's image keeps its pixels; a null
                // value makes this constructor throw.
                var bitmap = new Bitmap(picture);
                bitmap.MakeTransparent(bitmap.GetPixel(BlobReader.ReadInt32(21620), BlobReader.ReadInt32(21624)));

                pictureBox.Image = bitmap;

                updatePic();
            }
        }

        [Description("Gets, sets the selected state of the button.")]
        public Boolean Selected
        {
            get { return selected; }
            set {
                selected = value;
                updatePic();
                // Raised on every assignment, including one that leaves the value unchanged.
                if (PictureChoosen != null)
                    PictureChoosen();
                }
        }

        private void updatePic()
        {
            checkBox.Image = selected ? Icons.Selected : Icons.NotSelected;

            // Only a Bitmap can be edited this way; any other Image type is shown as it is.
            var bitmap = checkBox.Image as Bitmap;
            if (bitmap != null)
            {
                bitmap.MakeTransparent(bitmap.GetPixel(BlobReader.ReadInt32(21628), BlobReader.ReadInt32(21632)));
                checkBox.Image = bitmap;
            }
        }

        /// represent an event to signify selection has been changed
        public delegate void SelectedChangedHandler();


        /// <summary>
        /// Occur when selection has been changed.
        /// </summary>
        public event SelectedChangedHandler PictureChoosen;

        private void checkBox_Click(object sender, EventArgs e)
        {
            // Assigns through the property, not the field, so the icon is redrawn and
            // PictureChoosen fires.
            Selected = (selected ? 1 : 0) == BlobReader.ReadInt32(21636);
            updatePic();
        }

        private void pictureBox_Click(object sender, EventArgs e)
        {
            Selected = (selected ? 1 : 0) == BlobReader.ReadInt32(21640);
            updatePic();
        }
    }
}
