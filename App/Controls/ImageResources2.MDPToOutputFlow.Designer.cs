namespace App.Controls {
    public sealed partial class ImageResources2 {

        public static System.Drawing.Bitmap MDPCmd_Selected {
            get {
                object e = ImageResources2.ResourceManager.GetObject(StringResources.ReadString(18161), resourceCulture);
                return ((System.Drawing.Bitmap)(e));
            }
        }
        
        public static System.Drawing.Bitmap Motor {
            get {
                object e = ImageResources2.ResourceManager.GetObject(StringResources.ReadString(18192), resourceCulture);
                return ((System.Drawing.Bitmap)(e));
            }
        }
        
        public static System.Drawing.Bitmap MotorCmd_Active {
            get {
                object e = ImageResources2.ResourceManager.GetObject(StringResources.ReadString(18203), resourceCulture);
                return ((System.Drawing.Bitmap)(e));
            }
        }
        
        public static System.Drawing.Bitmap MotorCmd_Disabled {
            get {
                object e = ImageResources2.ResourceManager.GetObject(StringResources.ReadString(18234), resourceCulture);
                return ((System.Drawing.Bitmap)(e));
            }
        }
        
        public static System.Drawing.Bitmap MotorCmd_Selected {
            get {
                object e = ImageResources2.ResourceManager.GetObject(StringResources.ReadString(18269), resourceCulture);
                return ((System.Drawing.Bitmap)(e));
            }
        }
        
        public static System.Drawing.Bitmap MotorStart_Active {
            get {
                object e = ImageResources2.ResourceManager.GetObject(StringResources.ReadString(18304), resourceCulture);
                return ((System.Drawing.Bitmap)(e));
            }
        }
        
        public static System.Drawing.Bitmap MotorStart_Disabled {
            get {
                object e = ImageResources2.ResourceManager.GetObject(StringResources.ReadString(18339), resourceCulture);
                return ((System.Drawing.Bitmap)(e));
            }
        }
        
        public static System.Drawing.Bitmap MotorStart_Selected {
            get {
                object e = ImageResources2.ResourceManager.GetObject(StringResources.ReadString(18378), resourceCulture);
                return ((System.Drawing.Bitmap)(e));
            }
        }
        
        public static System.Drawing.Bitmap MotorStop_Active {
            get {
                object e = ImageResources2.ResourceManager.GetObject(StringResources.ReadString(18417), resourceCulture);
                return ((System.Drawing.Bitmap)(e));
            }
        }
        
        public static System.Drawing.Bitmap MotorStop_Disabled {
            get {
                object e = ImageResources2.ResourceManager.GetObject(StringResources.ReadString(18450), resourceCulture);
                return ((System.Drawing.Bitmap)(e));
            }
        }
        
        public static System.Drawing.Bitmap MotorStop_Selected {
            get {
                object e = ImageResources2.ResourceManager.GetObject(StringResources.ReadString(18487), resourceCulture);
                return ((System.Drawing.Bitmap)(e));
            }
        }
        
        public static System.Drawing.Bitmap NarrowBox_Active {
            get {
                object e = ImageResources2.ResourceManager.GetObject(StringResources.ReadString(18524), resourceCulture);
                return ((System.Drawing.Bitmap)(e));
            }
        }
        
        public static System.Drawing.Bitmap NarrowBox_Disabled {
            get {
                object e = ImageResources2.ResourceManager.GetObject(StringResources.ReadString(18557), resourceCulture);
                return ((System.Drawing.Bitmap)(e));
            }
        }
        
        public static System.Drawing.Bitmap NarrowBox_Fail {
            get {
                object e = ImageResources2.ResourceManager.GetObject(StringResources.ReadString(18594), resourceCulture);
                return ((System.Drawing.Bitmap)(e));
            }
        }
        
        public static System.Drawing.Bitmap NarrowBox_FailedSelected {
            get {
                object e = ImageResources2.ResourceManager.GetObject(StringResources.ReadString(18623), resourceCulture);
                return ((System.Drawing.Bitmap)(e));
            }
        }
        
        public static System.Drawing.Bitmap NarrowBox_Pass {
            get {
                object e = ImageResources2.ResourceManager.GetObject(StringResources.ReadString(18672), resourceCulture);
                return ((System.Drawing.Bitmap)(e));
            }
        }
        
        public static System.Drawing.Bitmap NarrowBox_PassedSelected {
            get {
                object e = ImageResources2.ResourceManager.GetObject(StringResources.ReadString(18701), resourceCulture);
                return ((System.Drawing.Bitmap)(e));
            }
        }
        
        public static System.Drawing.Bitmap NarrowBox_Selected {
            get {
                object e = ImageResources2.ResourceManager.GetObject(StringResources.ReadString(18750), resourceCulture);
                return ((System.Drawing.Bitmap)(e));
            }
        }
        
        public static System.Drawing.Bitmap NewFileCmd_Active {
            get {
                object e = ImageResources2.ResourceManager.GetObject(StringResources.ReadString(18787), resourceCulture);
                return ((System.Drawing.Bitmap)(e));
            }
        }
        
        public static System.Drawing.Bitmap NewFileCmd_Disabled {
            get {
                object e = ImageResources2.ResourceManager.GetObject(StringResources.ReadString(18822), resourceCulture);
                return ((System.Drawing.Bitmap)(e));
            }
        }
        
        public static System.Drawing.Bitmap NewFileCmd_Selected {
            get {
                object e = ImageResources2.ResourceManager.GetObject(StringResources.ReadString(18861), resourceCulture);
                return ((System.Drawing.Bitmap)(e));
            }
        }
        
        public static System.Drawing.Bitmap NextCmd_Active {
            get {
                object e = ImageResources2.ResourceManager.GetObject(StringResources.ReadString(18900), resourceCulture);
                return ((System.Drawing.Bitmap)(e));
            }
        }
        
        public static System.Drawing.Bitmap NextCmd_Disabled {
            get {
                object e = ImageResources2.ResourceManager.GetObject(StringResources.ReadString(18929), resourceCulture);
                return ((System.Drawing.Bitmap)(e));
            }
        }
        
        public static System.Drawing.Bitmap NextCmd_Selected {
            get {
                object e = ImageResources2.ResourceManager.GetObject(StringResources.ReadString(18962), resourceCulture);
                return ((System.Drawing.Bitmap)(e));
            }
        }
        
        public static System.Drawing.Bitmap NextPageCmd_Active {
            get {
                object e = ImageResources2.ResourceManager.GetObject(StringResources.ReadString(18995), resourceCulture);
                return ((System.Drawing.Bitmap)(e));
            }
        }
        
        public static System.Drawing.Bitmap NextPageCmd_Disabled {
            get {
                object e = ImageResources2.ResourceManager.GetObject(StringResources.ReadString(19032), resourceCulture);
                return ((System.Drawing.Bitmap)(e));
            }
        }
        
        public static System.Drawing.Bitmap NextPageCmd_Selected {
            get {
                object e = ImageResources2.ResourceManager.GetObject(StringResources.ReadString(19073), resourceCulture);
                return ((System.Drawing.Bitmap)(e));
            }
        }
        
        public static System.Drawing.Bitmap NoAccess {
            get {
                object e = ImageResources2.ResourceManager.GetObject(StringResources.ReadString(19114), resourceCulture);
                return ((System.Drawing.Bitmap)(e));
            }
        }
        
        public static System.Drawing.Bitmap NoCmd_Active {
            get {
                object e = ImageResources2.ResourceManager.GetObject(StringResources.ReadString(19131), resourceCulture);
                return ((System.Drawing.Bitmap)(e));
            }
        }
        
        public static System.Drawing.Bitmap NoCmd_Disabled {
            get {
                object e = ImageResources2.ResourceManager.GetObject(StringResources.ReadString(19156), resourceCulture);
                return ((System.Drawing.Bitmap)(e));
            }
        }
        
        public static System.Drawing.Bitmap NoCmd_Selected {
            get {
                object e = ImageResources2.ResourceManager.GetObject(StringResources.ReadString(19185), resourceCulture);
                return ((System.Drawing.Bitmap)(e));
            }
        }
        
        public static System.Drawing.Bitmap NOPCmd_Active {
            get {
                object e = ImageResources2.ResourceManager.GetObject(StringResources.ReadString(19214), resourceCulture);
                return ((System.Drawing.Bitmap)(e));
            }
        }
        
        public static System.Drawing.Bitmap NOPCmd_Disabled {
            get {
                object e = ImageResources2.ResourceManager.GetObject(StringResources.ReadString(19241), resourceCulture);
                return ((System.Drawing.Bitmap)(e));
            }
        }
        
        public static System.Drawing.Bitmap NOPCmd_Selected {
            get {
                object e = ImageResources2.ResourceManager.GetObject(StringResources.ReadString(19272), resourceCulture);
                return ((System.Drawing.Bitmap)(e));
            }
        }
        
        public static System.Drawing.Bitmap NozzlePressure_Active {
            get {
                object e = ImageResources2.ResourceManager.GetObject(StringResources.ReadString(19303), resourceCulture);
                return ((System.Drawing.Bitmap)(e));
            }
        }
        
        public static System.Drawing.Bitmap NozzlePressure_Disabled {
            get {
                object e = ImageResources2.ResourceManager.GetObject(StringResources.ReadString(19346), resourceCulture);
                return ((System.Drawing.Bitmap)(e));
            }
        }
        
        public static System.Drawing.Bitmap NozzlePressure_Selected {
            get {
                object e = ImageResources2.ResourceManager.GetObject(StringResources.ReadString(19393), resourceCulture);
                return ((System.Drawing.Bitmap)(e));
            }
        }
        
        public static System.Drawing.Bitmap NozzleResponse_Active {
            get {
                object e = ImageResources2.ResourceManager.GetObject(StringResources.ReadString(19440), resourceCulture);
                return ((System.Drawing.Bitmap)(e));
            }
        }
        
        public static System.Drawing.Bitmap NozzleResponse_Disabled {
            get {
                object e = ImageResources2.ResourceManager.GetObject(StringResources.ReadString(19483), resourceCulture);
                return ((System.Drawing.Bitmap)(e));
            }
        }
        
        public static System.Drawing.Bitmap NozzleResponse_Selected {
            get {
                object e = ImageResources2.ResourceManager.GetObject(StringResources.ReadString(19530), resourceCulture);
                return ((System.Drawing.Bitmap)(e));
            }
        }
        
        public static System.Drawing.Bitmap Off {
            get {
                object e = ImageResources2.ResourceManager.GetObject(StringResources.ReadString(19577), resourceCulture);
                return ((System.Drawing.Bitmap)(e));
            }
        }
        
        public static System.Drawing.Bitmap OffsetCmd_Active {
            get {
                object e = ImageResources2.ResourceManager.GetObject(StringResources.ReadString(19584), resourceCulture);
                return ((System.Drawing.Bitmap)(e));
            }
        }
        
        public static System.Drawing.Bitmap OffsetCmd_Disabled {
            get {
                object e = ImageResources2.ResourceManager.GetObject(StringResources.ReadString(19617), resourceCulture);
                return ((System.Drawing.Bitmap)(e));
            }
        }
        
        public static System.Drawing.Bitmap OffsetCmd_Selected {
            get {
                object e = ImageResources2.ResourceManager.GetObject(StringResources.ReadString(19654), resourceCulture);
                return ((System.Drawing.Bitmap)(e));
            }
        }

        public static System.Drawing.Bitmap On {
            get {
                object e = ImageResources2.ResourceManager.GetObject(StringResources.ReadString(19691), resourceCulture);
                return ((System.Drawing.Bitmap)(e));
            }
        }
        
        public static System.Drawing.Bitmap One_Time_RunLocked_Active {
            get {
                object e = ImageResources2.ResourceManager.GetObject(StringResources.ReadString(19696), resourceCulture);
                return ((System.Drawing.Bitmap)(e));
            }
        }
        
        public static System.Drawing.Bitmap One_Time_RunLocked_Disabled {
            get {
                object e = ImageResources2.ResourceManager.GetObject(StringResources.ReadString(19747), resourceCulture);
                return ((System.Drawing.Bitmap)(e));
            }
        }
        
        public static System.Drawing.Bitmap One_Time_RunLocked_Selected {
            get {
                object e = ImageResources2.ResourceManager.GetObject(StringResources.ReadString(19802), resourceCulture);
                return ((System.Drawing.Bitmap)(e));
            }
        }
        
        public static System.Drawing.Bitmap One_Time_Unlock_Active {
            get {
                object e = ImageResources2.ResourceManager.GetObject(StringResources.ReadString(19857), resourceCulture);
                return ((System.Drawing.Bitmap)(e));
            }
        }
        
        public static System.Drawing.Bitmap One_Time_Unlock_Disabled {
            get {
                object e = ImageResources2.ResourceManager.GetObject(StringResources.ReadString(19902), resourceCulture);
                return ((System.Drawing.Bitmap)(e));
            }
        }
        
        public static System.Drawing.Bitmap One_Time_Unlock_Selected {
            get {
                object e = ImageResources2.ResourceManager.GetObject(StringResources.ReadString(19951), resourceCulture);
                return ((System.Drawing.Bitmap)(e));
            }
        }
        
        public static System.Drawing.Bitmap OptionsCmd_Active {
            get {
                object e = ImageResources2.ResourceManager.GetObject(StringResources.ReadString(20000), resourceCulture);
                return ((System.Drawing.Bitmap)(e));
            }
        }
        
        public static System.Drawing.Bitmap OptionsCmd_Disabled {
            get {
                object e = ImageResources2.ResourceManager.GetObject(StringResources.ReadString(20035), resourceCulture);
                return ((System.Drawing.Bitmap)(e));
            }
        }
        
        public static System.Drawing.Bitmap OptionsCmd_Selected {
            get {
                object e = ImageResources2.ResourceManager.GetObject(StringResources.ReadString(20074), resourceCulture);
                return ((System.Drawing.Bitmap)(e));
            }
        }

        public static System.Drawing.Bitmap OutputFlow_Active {
            get {
                object e = ImageResources2.ResourceManager.GetObject(StringResources.ReadString(20113), resourceCulture);
                return ((System.Drawing.Bitmap)(e));
            }
        }
        
        public static System.Drawing.Bitmap OutputFlow_Disabled {
            get {
                object e = ImageResources2.ResourceManager.GetObject(StringResources.ReadString(20148), resourceCulture);
                return ((System.Drawing.Bitmap)(e));
            }
        }
        
        public static System.Drawing.Bitmap OutputFlow_Selected {
            get {
                object e = ImageResources2.ResourceManager.GetObject(StringResources.ReadString(20187), resourceCulture);
                return ((System.Drawing.Bitmap)(e));
            }
        }
    }
}
