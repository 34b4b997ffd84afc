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
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager(EncodedStringTable.ReadString(25531), global::System.Type.GetTypeFromHandle(ImageResourcesHandle.GetTypeHandle()).Assembly);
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
                return ((global::System.Drawing.Bitmap)(BitmapCaster.ToBitmap(obj)));
            }
        }

        internal static global::System.Drawing.Bitmap Image001_59 {
            get {
                object obj = ResourceManager.GetObject(EncodedStringTable.ReadString(25615), resourceCulture);
                return ((global::System.Drawing.Bitmap)(BitmapCaster.ToBitmap(obj)));
            }
        }

        internal static global::System.Drawing.Bitmap Image129 {
            get {
                object obj = ResourceManager.GetObject(EncodedStringTable.ReadString(25628), resourceCulture);
                return ((global::System.Drawing.Bitmap)(BitmapCaster.ToBitmap(obj)));
            }
        }

        internal static global::System.Drawing.Bitmap Image168 {
            get {
                object obj = ResourceManager.GetObject(EncodedStringTable.ReadString(25635), resourceCulture);
                return ((global::System.Drawing.Bitmap)(BitmapCaster.ToBitmap(obj)));
            }
        }

        internal static global::System.Drawing.Bitmap Image193 {
            get {
                object obj = ResourceManager.GetObject(EncodedStringTable.ReadString(25642), resourceCulture);
                return ((global::System.Drawing.Bitmap)(BitmapCaster.ToBitmap(obj)));
            }
        }

        internal static global::System.Drawing.Bitmap Image32 {
            get {
                object obj = ResourceManager.GetObject(EncodedStringTable.ReadString(25649), resourceCulture);
                return ((global::System.Drawing.Bitmap)(BitmapCaster.ToBitmap(obj)));
            }
        }

        internal static global::System.Drawing.Bitmap Image65 {
            get {
                object obj = ResourceManager.GetObject(EncodedStringTable.ReadString(25654), resourceCulture);
                return ((global::System.Drawing.Bitmap)(BitmapCaster.ToBitmap(obj)));
            }
        }

        internal static global::System.Drawing.Bitmap Add {
            get {
                object obj = ResourceManager.GetObject(EncodedStringTable.ReadString(14280), resourceCulture);
                return ((global::System.Drawing.Bitmap)(BitmapCaster.ToBitmap(obj)));
            }
        }

        internal static global::System.Drawing.Bitmap CompanyLogo {
            get {
                object obj = ResourceManager.GetObject(EncodedStringTable.ReadString(25659), resourceCulture);
                return ((global::System.Drawing.Bitmap)(BitmapCaster.ToBitmap(obj)));
            }
        }

        internal static global::System.Drawing.Bitmap Equinox_Logo {
            get {
                object obj = ResourceManager.GetObject(EncodedStringTable.ReadString(25682), resourceCulture);
                return ((global::System.Drawing.Bitmap)(BitmapCaster.ToBitmap(obj)));
            }
        }

        internal static global::System.Drawing.Bitmap Erase {
            get {
                object obj = ResourceManager.GetObject(EncodedStringTable.ReadString(25707), resourceCulture);
                return ((global::System.Drawing.Bitmap)(BitmapCaster.ToBitmap(obj)));
            }
        }

        internal static global::System.Drawing.Bitmap Logo {
            get {
                object obj = ResourceManager.GetObject(EncodedStringTable.ReadString(25718), resourceCulture);
                return ((global::System.Drawing.Bitmap)(BitmapCaster.ToBitmap(obj)));
            }
        }
        
        internal static global::System.Drawing.Bitmap Logo_Created_using_PS {
            get {
                object obj = ResourceManager.GetObject(EncodedStringTable.ReadString(25727), resourceCulture);
                return ((global::System.Drawing.Bitmap)(BitmapCaster.ToBitmap(obj)));
            }
        }

        internal static global::System.Drawing.Bitmap Modify {
            get {
                object obj = ResourceManager.GetObject(EncodedStringTable.ReadString(25770), resourceCulture);
                return ((global::System.Drawing.Bitmap)(BitmapCaster.ToBitmap(obj)));
            }
        }

        internal static global::System.Drawing.Bitmap receipt_export {
            get {
                object obj = ResourceManager.GetObject(EncodedStringTable.ReadString(25783), resourceCulture);
                return ((global::System.Drawing.Bitmap)(BitmapCaster.ToBitmap(obj)));
            }
        }

        internal static global::System.Drawing.Bitmap Report {
            get {
                object obj = ResourceManager.GetObject(EncodedStringTable.ReadString(25812), resourceCulture);
                return ((global::System.Drawing.Bitmap)(BitmapCaster.ToBitmap(obj)));
            }
        }

        internal static global::System.Drawing.Bitmap Save {
            get {
                object obj = ResourceManager.GetObject(EncodedStringTable.ReadString(7002), resourceCulture);
                return ((global::System.Drawing.Bitmap)(BitmapCaster.ToBitmap(obj)));
            }
        }

        internal static global::System.Drawing.Bitmap Symbol_Flip_2 {
            get {
                object obj = ResourceManager.GetObject(EncodedStringTable.ReadString(25825), resourceCulture);
                return ((global::System.Drawing.Bitmap)(BitmapCaster.ToBitmap(obj)));
            }
        }
    }

    internal sealed class ExceptionCaster {
        internal static System.Exception ToException(object value) {
            return (System.Exception)value;
        }
    }
    internal sealed class ErrorCompHandle {
        internal static System.RuntimeTypeHandle GetTypeHandle() {
            return typeof(global::Demo.FrmErrorComp).TypeHandle;
        }
    }
    internal sealed class SelectDutHandle {
        internal static System.RuntimeTypeHandle GetTypeHandle() {
            return typeof(global::Demo.FrmSelectDUT).TypeHandle;
        }
    }
    internal sealed class IconCaster {
        internal static System.Drawing.Icon ToIcon(object value) {
            return (System.Drawing.Icon)value;
        }
    }
    internal sealed class StringInequality {
        internal static bool NotEquals(string left, string right) {
            return left != right;
        }
    }
    internal sealed class ShapeArrayFactory {
        internal static Microsoft.VisualBasic.PowerPacks.Shape[] CreateArray(int length) {
            return new Microsoft.VisualBasic.PowerPacks.Shape[length];
        }
    }
    internal sealed class ImageResourcesHandle {
        internal static System.RuntimeTypeHandle GetTypeHandle() {
            return typeof(App.ImageResources).TypeHandle;
        }
    }
    internal sealed class StringConcatFour {
        internal static string Concat(string first, string second, string third, string fourth) {
            return first + second + third + fourth;
        }
    }
    internal sealed class ObjectConcat {
        internal static string Concat(object first, object second) {
            return string.Concat(first, second);
        }
    }
    internal sealed class StringConcatThree {
        internal static string Concat(string first, string second, string third) {
            return first + second + third;
        }
    }
    internal sealed class TextObjectCaster {
        internal static CrystalDecisions.CrystalReports.Engine.TextObject AsTextObject(object value) {
            return value as CrystalDecisions.CrystalReports.Engine.TextObject;
        }
    }
    internal sealed class NetworkInterfaceCount {
        internal static nuint GetLength(System.Net.NetworkInformation.NetworkInterface[] items) {
            return (nuint)items.Length;
        }
    }
    internal sealed class ObjectArrayFactory {
        internal static object[] CreateArray(int length) {
            return new object[length];
        }
    }
    internal sealed class BoolArrayFactory {
        internal static bool[] CreateArray(int length) {
            return new bool[length];
        }
    }
    internal sealed class StringArrayConcat {
        internal static string Concat(string[] values) {
            return string.Concat(values);
        }
    }
    internal sealed class BitmapCaster {
        internal static System.Drawing.Bitmap ToBitmap(object value) {
            return (System.Drawing.Bitmap)value;
        }
    }
    internal sealed class DataGridViewCaster {
        internal static System.Windows.Forms.DataGridView AsDataGridView(object value) {
            return value as System.Windows.Forms.DataGridView;
        }
    }
    internal sealed class MainFormHandle {
        internal static System.RuntimeTypeHandle GetTypeHandle() {
            return typeof(global::Demo.MainForm).TypeHandle;
        }
    }
    internal sealed class ByteArrayFactory {
        internal static byte[] CreateArray(int length) {
            return new byte[length];
        }
    }
    internal sealed class StringCaster {
        internal static string ToString(object value) {
            return (string)value;
        }
    }
    internal sealed class StringArrayFactory {
        internal static string[] CreateArray(int length) {
            return new string[length];
        }
    }
    internal sealed class SettingsCaster {
        internal static Demo.Properties.Settings ToSettings(object value) {
            return (Demo.Properties.Settings)value;
        }
    }
    internal sealed class StringConcatTwo {
        internal static string Concat(string first, string second) {
            return first + second;
        }
    }
    internal sealed class ByteArrayLength {
        internal static nuint GetLength(byte[] items) {
            return (nuint)items.Length;
        }
    }
    internal sealed class StringEquality {
        internal static bool Equals(string left, string right) {
            return left == right;
        }
    }
    internal sealed class IntArrayFactory {
        internal static int[] CreateArray(int length) {
            return new int[length];
        }
    }
    internal sealed class StringArrayLength {
        internal static nuint GetLength(string[] items) {
            return (nuint)items.Length;
        }
    }
    internal sealed class StringHolder {
        internal static string Value;
    }
    internal sealed class CameraFrameSourceHolder {
        internal static Touchless.Vision.Camera.CameraFrameSource Value;
    }
    internal sealed class ByteArrayHolder {
        internal static byte[] Value;
    }
    internal sealed class MemoryStreamHolder {
        internal static System.IO.MemoryStream Value;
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
    internal sealed class CameraHolder {
        internal static Touchless.Vision.Camera.Camera Value;
    }
}
