namespace App.Controls {
    using System;
    
    public sealed partial class ImageResources2 {
        
        public static System.Drawing.Bitmap ShutDown {
            get {
                object e = ImageResources2.ResourceManager.GetObject(StringResources.ReadString(25043), resourceCulture);
                return ((System.Drawing.Bitmap)(e));
            }
        }
        
        public static System.Drawing.Bitmap SingleInjector {
            get {
                object e = ImageResources2.ResourceManager.GetObject(StringResources.ReadString(25060), resourceCulture);
                return ((System.Drawing.Bitmap)(e));
            }
        }
        
        public static System.Drawing.Bitmap SlopeCmd_Active {
            get {
                object e = ImageResources2.ResourceManager.GetObject(StringResources.ReadString(25089), resourceCulture);
                return ((System.Drawing.Bitmap)(e));
            }
        }
        
        public static System.Drawing.Bitmap SlopeCmd_Disabled {
            get {
                object e = ImageResources2.ResourceManager.GetObject(StringResources.ReadString(25120), resourceCulture);
                return ((System.Drawing.Bitmap)(e));
            }
        }
        
        public static System.Drawing.Bitmap SlopeCmd_Selected {
            get {
                object e = ImageResources2.ResourceManager.GetObject(StringResources.ReadString(25155), resourceCulture);
                return ((System.Drawing.Bitmap)(e));
            }
        }
        
        public static System.Drawing.Bitmap SmallBox_Active {
            get {
                object e = ImageResources2.ResourceManager.GetObject(StringResources.ReadString(25190), resourceCulture);
                return ((System.Drawing.Bitmap)(e));
            }
        }
        
        public static System.Drawing.Bitmap SmallBox_Disabled {
            get {
                object e = ImageResources2.ResourceManager.GetObject(StringResources.ReadString(25221), resourceCulture);
                return ((System.Drawing.Bitmap)(e));
            }
        }
        
        public static System.Drawing.Bitmap SmallBox_Selected {
            get {
                object e = ImageResources2.ResourceManager.GetObject(StringResources.ReadString(25256), resourceCulture);
                return ((System.Drawing.Bitmap)(e));
            }
        }
        
        public static System.Drawing.Bitmap SmallBox_Selected_Disabled {
            get {
                object e = ImageResources2.ResourceManager.GetObject(StringResources.ReadString(25291), resourceCulture);
                return ((System.Drawing.Bitmap)(e));
            }
        }
        
        public static System.Drawing.Bitmap StabilisationCmd_Active {
            get {
                object e = ImageResources2.ResourceManager.GetObject(StringResources.ReadString(25344), resourceCulture);
                return ((System.Drawing.Bitmap)(e));
            }
        }
        
        public static System.Drawing.Bitmap StabilisationCmd_Disabled {
            get {
                object e = ImageResources2.ResourceManager.GetObject(StringResources.ReadString(25391), resourceCulture);
                return ((System.Drawing.Bitmap)(e));
            }
        }
        
        public static System.Drawing.Bitmap StabilisationCmd_Selected {
            get {
                object e = ImageResources2.ResourceManager.GetObject(StringResources.ReadString(25442), resourceCulture);
                return ((System.Drawing.Bitmap)(e));
            }
        }
        
        public static System.Drawing.Bitmap StartAngle_Active {
            get {
                object e = ImageResources2.ResourceManager.GetObject(StringResources.ReadString(25493), resourceCulture);
                return ((System.Drawing.Bitmap)(e));
            }
        }
        
        public static System.Drawing.Bitmap StartAngle_Disabled {
            get {
                object e = ImageResources2.ResourceManager.GetObject(StringResources.ReadString(25528), resourceCulture);
                return ((System.Drawing.Bitmap)(e));
            }
        }
        
        public static System.Drawing.Bitmap StartAngle_Selected {
            get {
                object e = ImageResources2.ResourceManager.GetObject(StringResources.ReadString(25567), resourceCulture);
                return ((System.Drawing.Bitmap)(e));
            }
        }
        
        public static System.Drawing.Bitmap StartCmd_Active {
            get {
                object e = ImageResources2.ResourceManager.GetObject(StringResources.ReadString(25606), resourceCulture);
                return ((System.Drawing.Bitmap)(e));
            }
        }
        
        public static System.Drawing.Bitmap StartCmd_Disabled {
            get {
                object e = ImageResources2.ResourceManager.GetObject(StringResources.ReadString(25637), resourceCulture);
                return ((System.Drawing.Bitmap)(e));
            }
        }
        
        public static System.Drawing.Bitmap StartCmd_Selected {
            get {
                object e = ImageResources2.ResourceManager.GetObject(StringResources.ReadString(25672), resourceCulture);
                return ((System.Drawing.Bitmap)(e));
            }
        }
        
        public static System.Drawing.Bitmap StopAngle_Active {
            get {
                object e = ImageResources2.ResourceManager.GetObject(StringResources.ReadString(25707), resourceCulture);
                return ((System.Drawing.Bitmap)(e));
            }
        }
        
        public static System.Drawing.Bitmap StopAngle_Disabled {
            get {
                object e = ImageResources2.ResourceManager.GetObject(StringResources.ReadString(25740), resourceCulture);
                return ((System.Drawing.Bitmap)(e));
            }
        }
        
        public static System.Drawing.Bitmap StopAngle_Selected {
            get {
                object e = ImageResources2.ResourceManager.GetObject(StringResources.ReadString(25777), resourceCulture);
                return ((System.Drawing.Bitmap)(e));
            }
        }
        
        public static System.Drawing.Bitmap StopCmd_Active {
            get {
                object e = ImageResources2.ResourceManager.GetObject(StringResources.ReadString(25814), resourceCulture);
                return ((System.Drawing.Bitmap)(e));
            }
        }
        
        public static System.Drawing.Bitmap StopCmd_Disabled {
            get {
                object e = ImageResources2.ResourceManager.GetObject(StringResources.ReadString(25843), resourceCulture);
                return ((System.Drawing.Bitmap)(e));
            }
        }
        
        public static System.Drawing.Bitmap StopCmd_Selected {
            get {
                object e = ImageResources2.ResourceManager.GetObject(StringResources.ReadString(25876), resourceCulture);
                return ((System.Drawing.Bitmap)(e));
            }
        }
        
        public static System.Drawing.Bitmap Stopwatch_Active {
            get {
                object e = ImageResources2.ResourceManager.GetObject(StringResources.ReadString(25909), resourceCulture);
                return ((System.Drawing.Bitmap)(e));
            }
        }
        
        public static System.Drawing.Bitmap Stopwatch_Disabled {
            get {
                object e = ImageResources2.ResourceManager.GetObject(StringResources.ReadString(25942), resourceCulture);
                return ((System.Drawing.Bitmap)(e));
            }
        }
        
        public static System.Drawing.Bitmap Stopwatch_Selected {
            get {
                object e = ImageResources2.ResourceManager.GetObject(StringResources.ReadString(25979), resourceCulture);
                return ((System.Drawing.Bitmap)(e));
            }
        }
        
        public static System.Drawing.Bitmap Success {
            get {
                object e = ImageResources2.ResourceManager.GetObject(StringResources.ReadString(26016), resourceCulture);
                return ((System.Drawing.Bitmap)(e));
            }
        }
        
        public static System.Drawing.Bitmap SupplyPressure_Active {
            get {
                object e = ImageResources2.ResourceManager.GetObject(StringResources.ReadString(26031), resourceCulture);
                return ((System.Drawing.Bitmap)(e));
            }
        }
        
        public static System.Drawing.Bitmap SupplyPressure_Disabled {
            get {
                object e = ImageResources2.ResourceManager.GetObject(StringResources.ReadString(26074), resourceCulture);
                return ((System.Drawing.Bitmap)(e));
            }
        }
        
        public static System.Drawing.Bitmap SupplyPressure_Selected {
            get {
                object e = ImageResources2.ResourceManager.GetObject(StringResources.ReadString(26121), resourceCulture);
                return ((System.Drawing.Bitmap)(e));
            }
        }
        
        public static System.Drawing.Bitmap Tank_Active {
            get {
                object e = ImageResources2.ResourceManager.GetObject(StringResources.ReadString(26168), resourceCulture);
                return ((System.Drawing.Bitmap)(e));
            }
        }
        
        public static System.Drawing.Bitmap Tank_Disabled {
            get {
                object e = ImageResources2.ResourceManager.GetObject(StringResources.ReadString(26191), resourceCulture);
                return ((System.Drawing.Bitmap)(e));
            }
        }
        
        public static System.Drawing.Bitmap Tank_Selected {
            get {
                object e = ImageResources2.ResourceManager.GetObject(StringResources.ReadString(26218), resourceCulture);
                return ((System.Drawing.Bitmap)(e));
            }
        }
        
        public static System.Drawing.Bitmap Text_Box_600X60_Active {
            get {
                object e = ImageResources2.ResourceManager.GetObject(StringResources.ReadString(26245), resourceCulture);
                return ((System.Drawing.Bitmap)(e));
            }
        }
        
        public static System.Drawing.Bitmap Text_Box_600X60_Disabled {
            get {
                object e = ImageResources2.ResourceManager.GetObject(StringResources.ReadString(26290), resourceCulture);
                return ((System.Drawing.Bitmap)(e));
            }
        }
        
        public static System.Drawing.Bitmap Text_Box_Active {
            get {
                object e = ImageResources2.ResourceManager.GetObject(StringResources.ReadString(26339), resourceCulture);
                return ((System.Drawing.Bitmap)(e));
            }
        }
        
        public static System.Drawing.Bitmap Text_Box_Active_Lemon {
            get {
                object e = ImageResources2.ResourceManager.GetObject(StringResources.ReadString(26370), resourceCulture);
                return ((System.Drawing.Bitmap)(e));
            }
        }
        
        public static System.Drawing.Bitmap Text_Box_Active_Long {
            get {
                object e = ImageResources2.ResourceManager.GetObject(StringResources.ReadString(26413), resourceCulture);
                return ((System.Drawing.Bitmap)(e));
            }
        }
        
        public static System.Drawing.Bitmap Text_Box_Active_Long_Lemon {
            get {
                object e = ImageResources2.ResourceManager.GetObject(StringResources.ReadString(26454), resourceCulture);
                return ((System.Drawing.Bitmap)(e));
            }
        }
        
        public static System.Drawing.Bitmap Text_Box_Active1 {
            get {
                object e = ImageResources2.ResourceManager.GetObject(StringResources.ReadString(26507), resourceCulture);
                return ((System.Drawing.Bitmap)(e));
            }
        }
        
        public static System.Drawing.Bitmap Text_Box_Disabled {
            get {
                object e = ImageResources2.ResourceManager.GetObject(StringResources.ReadString(26540), resourceCulture);
                return ((System.Drawing.Bitmap)(e));
            }
        }
        
        public static System.Drawing.Bitmap Text_Box_Disabled_Lemon {
            get {
                object e = ImageResources2.ResourceManager.GetObject(StringResources.ReadString(26575), resourceCulture);
                return ((System.Drawing.Bitmap)(e));
            }
        }
        
        public static System.Drawing.Bitmap Text_Box_Disabled_Long {
            get {
                object e = ImageResources2.ResourceManager.GetObject(StringResources.ReadString(26622), resourceCulture);
                return ((System.Drawing.Bitmap)(e));
            }
        }
        
        public static System.Drawing.Bitmap Text_Box_Disabled_Long_Lemon {
            get {
                object e = ImageResources2.ResourceManager.GetObject(StringResources.ReadString(26667), resourceCulture);
                return ((System.Drawing.Bitmap)(e));
            }
        }
        
        /// <summary>
        ///System.Byte[] に似たローカライズされたリソースを検索します。
        /// </summary>
        public static byte[] Thumbs {
            get {
                object e = ImageResources2.ResourceManager.GetObject(StringResources.ReadString(26724), resourceCulture);
                return ((byte[])(e));
            }
        }
        
        public static System.Drawing.Bitmap TransferPressure_Active {
            get {
                object e = ImageResources2.ResourceManager.GetObject(StringResources.ReadString(26737), resourceCulture);
                return ((System.Drawing.Bitmap)(e));
            }
        }
        
        public static System.Drawing.Bitmap TransferPressure_Disabled {
            get {
                object e = ImageResources2.ResourceManager.GetObject(StringResources.ReadString(26784), resourceCulture);
                return ((System.Drawing.Bitmap)(e));
            }
        }
        
        public static System.Drawing.Bitmap TransferPressure_Selected {
            get {
                object e = ImageResources2.ResourceManager.GetObject(StringResources.ReadString(26835), resourceCulture);
                return ((System.Drawing.Bitmap)(e));
            }
        }
        
        public static System.Drawing.Bitmap TubeDiameterCmd_Active {
            get {
                object e = ImageResources2.ResourceManager.GetObject(StringResources.ReadString(26886), resourceCulture);
                return ((System.Drawing.Bitmap)(e));
            }
        }
        
        public static System.Drawing.Bitmap TubeDiameterCmd_Disabled {
            get {
                object e = ImageResources2.ResourceManager.GetObject(StringResources.ReadString(26931), resourceCulture);
                return ((System.Drawing.Bitmap)(e));
            }
        }
        
        public static System.Drawing.Bitmap TubeDiameterCmd_Selected {
            get {
                object e = ImageResources2.ResourceManager.GetObject(StringResources.ReadString(26980), resourceCulture);
                return ((System.Drawing.Bitmap)(e));
            }
        }
        
        public static System.Drawing.Bitmap TwinCoilCmd_Active {
            get {
                object e = ImageResources2.ResourceManager.GetObject(StringResources.ReadString(27029), resourceCulture);
                return ((System.Drawing.Bitmap)(e));
            }
        }
        
        public static System.Drawing.Bitmap TwinCoilCmd_Disabled {
            get {
                object e = ImageResources2.ResourceManager.GetObject(StringResources.ReadString(27066), resourceCulture);
                return ((System.Drawing.Bitmap)(e));
            }
        }
        
        public static System.Drawing.Bitmap TwinCoilCmd_Selected {
            get {
                object e = ImageResources2.ResourceManager.GetObject(StringResources.ReadString(27107), resourceCulture);
                return ((System.Drawing.Bitmap)(e));
            }
        }
        
        public static System.Drawing.Bitmap Unknown {
            get {
                object e = ImageResources2.ResourceManager.GetObject(StringResources.ReadString(27148), resourceCulture);
                return ((System.Drawing.Bitmap)(e));
            }
        }
        
        public static System.Drawing.Bitmap UpperValueCmd_Active {
            get {
                object e = ImageResources2.ResourceManager.GetObject(StringResources.ReadString(27163), resourceCulture);
                return ((System.Drawing.Bitmap)(e));
            }
        }
    }
}
