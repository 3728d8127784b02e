/*
 * Shows an image for an ActivityState value. Setting State picks an entry from the image array
 * that each instance gets from WaitingIconImages. A value outside the array falls back to a fixed
 * index, and one state shows an alternate image while the flag is set.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace App.Controls
{
    public sealed class ActivityIndicator : ItemCard
    {
		private System.ComponentModel.IContainer components = null;
		private ActivityState state;
        private bool useAlternateImage;
        private Image[] images = WaitingIconImages.GetImages();



		public ActivityIndicator()
		{

			InitializeComponent();

		}
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing) {
                if(components != null)  {
                    components.Dispose();
				}
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {

			this.SuspendLayout();

			this.AutoScaleMode = (AutoScaleMode)BlobReader.ReadInt32(11388);

			this.BackgroundImageLayout = (System.Windows.Forms.ImageLayout)BlobReader.ReadInt32(11392);
			DoubleBuffered = BlobReader.ReadInt32(11396) != 0;
			this.Name = StringResources.ReadString(2139);
			this.Size = new System.Drawing.Size(BlobReader.ReadInt32(11400), BlobReader.ReadInt32(11404));
			this.ResumeLayout(BlobReader.ReadInt32(11408) != 0);
        }
#region Properties
		[Description("Gets or sets the status to show; use enum ActivityState.")]
		public ActivityState State {
			get
			{
				return state;
			}
			set
			{
				state = value;
				UpdateImage(); 
			}
		}

		/// <summary>
		/// Changing this flag does not redraw; the new choice shows only the next time State is
		/// set.
		/// </summary>
		public void SetUseAlternateImage(bool value) {
		    useAlternateImage = value;
		}
		public bool GetUseAlternateImage() {
		    return useAlternateImage;
		}
#endregion 

        private void UpdateImage()
		{
		
		    // Casting to uint makes a negative state wrap to a huge number, e.g. -1 becomes
		    // 4294967295, so the single bound check also rejects negatives.
		    uint index = (uint) state;
			if ((ulong)(uint)index >= (ulong)images.Length)
			{
			    index = (uint)BlobReader.ReadInt32(11412);
			}        
			        
			// This compares the original state, not the corrected index, so the alternate image
			// applies only to that one state value.
			if ((int)state == BlobReader.ReadInt32(11416)) {
				if (GetUseAlternateImage()) {
					Picture = images[BlobReader.ReadInt32(11420)];
					return;
				}
			}
			
			Picture = images[index];

		}
    }
}
