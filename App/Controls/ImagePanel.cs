/*
 * Wraps one inner Panel. InitializeComponent creates it, passes it settings typed as AutoSizeMode,
 * ImageLayout, DockStyle, Point, Padding, a string, a Size and an int, and then sets scaling,
 * layout, padding, name and size on this control. GetImage and SetImage pass that panel to helper
 * calls.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace App.Controls {
    public sealed class ImagePanel : UserControl {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panel;


        public ImagePanel() {
            //This call is required by the Windows.Forms Designer.
            InitializeComponent();
        }

        //UserControl overrides dispose to clean up the component list.
        protected override void Dispose(bool disposing) {
            // The components helper runs only when disposing is true, while the call on this runs
            // in both cases and receives the flag.
            if (disposing) {
                if(components != null)  {
                    InstanceHolder114.Call(components);
				}
            }
            Holder005.Invoke(this, disposing);
        }

        //Required by the Windows.Forms Designer
        //You can modify it using the Windows.Forms Designer.
        //Do not modify it using the code editor.
        
        private void InitializeComponent() {
			panel = SingletonHolder057.Invoke();
			
			SingletonHolder032.Invoke(this);
			Holder116.Call(panel, (AutoSizeMode)BlobReader.ReadInt32(11424));
			SharedInstanceHolder139.Call(panel, (System.Windows.Forms.ImageLayout)BlobReader.ReadInt32(11428));
			SingletonHolder007.Call(panel, (DockStyle)BlobReader.ReadInt32(11432));
			InstanceHolder042.Call(panel, new System.Drawing.Point(BlobReader.ReadInt32(11436), BlobReader.ReadInt32(11440)));
			Holder0612.Call(panel, new Padding(BlobReader.ReadInt32(11444)));
			Harbor.Call(panel, StringResources.ReadString(440));
			SharedInstanceHolder053.Call(panel, new Size(BlobReader.ReadInt32(11448), BlobReader.ReadInt32(11452)));
			Holder064.Call(panel, BlobReader.ReadInt32(11456));
			
			Holder1202.Invoke(this, new System.Drawing.SizeF(BlobReader.ReadSingle(11460), BlobReader.ReadSingle(11464)));
			InstanceHolder053.Invoke(this, (AutoScaleMode)BlobReader.ReadInt32(11468));
			DualHolder071.Invoke(this, (AutoSizeMode)BlobReader.ReadInt32(11472));
			SingletonHolder088.Call(this, SingletonHolder081.Invoke());
			SharedInstanceHolder139.Call(this, (System.Windows.Forms.ImageLayout)BlobReader.ReadInt32(11476));
			Cactus.Call(SharedInstanceHolder054.Invoke(this), panel);
			Holder0612.Invoke(this, new Padding(BlobReader.ReadInt32(11480)));
			Harbor.Invoke(this, StringResources.ReadString(3923));
			SharedInstanceHolder053.Invoke(this, new Size(BlobReader.ReadInt32(11484), BlobReader.ReadInt32(11488)));
			SharedInstanceHolder040.Invoke(this, BlobReader.ReadInt32(11492) != 0);
        }
		#region Properties
		public Image GetImage() {
			return InstanceHolder129.Call(panel);
		}
		/// <summary>
		/// This works only after InitializeComponent has assigned panel, which the constructor
		/// does.
		/// </summary>
		public void SetImage(Image value) {
		    InstanceHolder136.Call(panel, value);
		}
		#endregion 
    }
}
