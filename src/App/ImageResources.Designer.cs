namespace App {
    using System;
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class ImageResources {
        
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal ImageResources() {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager(EncodedStringTable.ReadString(25531), typeof(ImageResources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        internal static global::System.Drawing.Bitmap Image001_06 {
            get {
                object obj = ResourceManager.GetObject(EncodedStringTable.ReadString(25602), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Image001_59 {
            get {
                object obj = ResourceManager.GetObject(EncodedStringTable.ReadString(25615), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Image129 {
            get {
                object obj = ResourceManager.GetObject(EncodedStringTable.ReadString(25628), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Image168 {
            get {
                object obj = ResourceManager.GetObject(EncodedStringTable.ReadString(25635), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Image193 {
            get {
                object obj = ResourceManager.GetObject(EncodedStringTable.ReadString(25642), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Image32 {
            get {
                object obj = ResourceManager.GetObject(EncodedStringTable.ReadString(25649), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Image65 {
            get {
                object obj = ResourceManager.GetObject(EncodedStringTable.ReadString(25654), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Add {
            get {
                object obj = ResourceManager.GetObject(EncodedStringTable.ReadString(14280), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap CompanyLogo {
            get {
                object obj = ResourceManager.GetObject(EncodedStringTable.ReadString(25659), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Equinox_Logo {
            get {
                object obj = ResourceManager.GetObject(EncodedStringTable.ReadString(25682), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Erase {
            get {
                object obj = ResourceManager.GetObject(EncodedStringTable.ReadString(25707), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Logo {
            get {
                object obj = ResourceManager.GetObject(EncodedStringTable.ReadString(25718), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Logo_Created_using_PS {
            get {
                object obj = ResourceManager.GetObject(EncodedStringTable.ReadString(25727), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Modify {
            get {
                object obj = ResourceManager.GetObject(EncodedStringTable.ReadString(25770), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap receipt_export {
            get {
                object obj = ResourceManager.GetObject(EncodedStringTable.ReadString(25783), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Report {
            get {
                object obj = ResourceManager.GetObject(EncodedStringTable.ReadString(25812), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Save {
            get {
                object obj = ResourceManager.GetObject(EncodedStringTable.ReadString(7002), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Symbol_Flip_2 {
            get {
                object obj = ResourceManager.GetObject(EncodedStringTable.ReadString(25825), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
    }

    internal enum CaptureStep : int {
        Step0 = 0,
        CompanyLogo = 1,
        UsVersion = 2,
        QaVersion = 3,
        Pv01c = 4,
        Pv01cSimulation = 5,
        Pv01cDebug = 6,
        Pv01cDebugSimulation = 7,
        Pv01cIdMode = 8,
        Pv01cIdModeCl = 9,
        Pv01cIdModeClSimulation = 10,
        Pv01cIdModeSimulation = 11,
        Pv01cCalibration = 12,
    }
}
