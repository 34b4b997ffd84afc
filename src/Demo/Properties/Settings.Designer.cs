namespace Demo.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "16.7.0.0")]
    internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase {
        public Settings() {
        }
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        private void SettingChangingEventHandler(object sender, global::System.Configuration.SettingChangingEventArgs e) {
        }
        private void SettingsSavingEventHandler(object sender, global::System.ComponentModel.CancelEventArgs e) {
        }
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public string PortName {
            get {
                return ((string)(this["PortName"]));
            }
            set {
                this["PortName"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public int BaudRate {
            get {
                return ((int)(this["BaudRate"]));
            }
            set {
                this["BaudRate"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public string CameraName {
            get {
                return ((string)(this["CameraName"]));
            }
            set {
                this["CameraName"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("640")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public int ImageWidth {
            get {
                return ((int)(this["ImageWidth"]));
            }
            set {
                this["ImageWidth"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("480")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public int ImageHeight {
            get {
                return ((int)(this["ImageHeight"]));
            }
            set {
                this["ImageHeight"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("50")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public int VideoRate {
            get {
                return ((int)(this["VideoRate"]));
            }
            set {
                this["VideoRate"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public int CrossHairColor {
            get {
                return ((int)(this["CrossHairColor"]));
            }
            set {
                this["CrossHairColor"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0.001")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public float ProbeScaleFactor {
            get {
                return ((float)(this["ProbeScaleFactor"]));
            }
            set {
                this["ProbeScaleFactor"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public bool ProbeDirection {
            get {
                return ((bool)(this["ProbeDirection"]));
            }
            set {
                this["ProbeDirection"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public int CounterChannel {
            get {
                return ((int)(this["CounterChannel"]));
            }
            set {
                this["CounterChannel"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public string TapeRefStandard {
            get {
                return ((string)(this["TapeRefStandard"]));
            }
            set {
                this["TapeRefStandard"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public string TapeCalProcedure {
            get {
                return ((string)(this["TapeCalProcedure"]));
            }
            set {
                this["TapeCalProcedure"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public string ScaleRefStandard {
            get {
                return ((string)(this["ScaleRefStandard"]));
            }
            set {
                this["ScaleRefStandard"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public string ScaleCalProcedure {
            get {
                return ((string)(this["ScaleCalProcedure"]));
            }
            set {
                this["ScaleCalProcedure"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public string MeasurementUncertainty {
            get {
                return ((string)(this["MeasurementUncertainty"]));
            }
            set {
                this["MeasurementUncertainty"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public string UncertaintyLength {
            get {
                return ((string)(this["UncertaintyLength"]));
            }
            set {
                this["UncertaintyLength"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public string TraceabilityNote {
            get {
                return ((string)(this["TraceabilityNote"]));
            }
            set {
                this["TraceabilityNote"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public bool IsEnabledRow1 {
            get {
                return ((bool)(this["IsEnabledRow1"]));
            }
            set {
                this["IsEnabledRow1"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Master ID")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public string MasterIDRow1 {
            get {
                return ((string)(this["MasterIDRow1"]));
            }
            set {
                this["MasterIDRow1"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Master description")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public string MasterDescRow1 {
            get {
                return ((string)(this["MasterDescRow1"]));
            }
            set {
                this["MasterDescRow1"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Certificate No")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public string MasterCertNoRow1 {
            get {
                return ((string)(this["MasterCertNoRow1"]));
            }
            set {
                this["MasterCertNoRow1"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Certificate No")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public string MasterNABLCertNoRow1 {
            get {
                return ((string)(this["MasterNABLCertNoRow1"]));
            }
            set {
                this["MasterNABLCertNoRow1"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("10/08/2022 15:32:00")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::System.DateTime MasterValidtyDateRow1 {
            get {
                return ((global::System.DateTime)(this["MasterValidtyDateRow1"]));
            }
            set {
                this["MasterValidtyDateRow1"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public bool IsEnabledRow2 {
            get {
                return ((bool)(this["IsEnabledRow2"]));
            }
            set {
                this["IsEnabledRow2"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Master ID")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public string MasterIDRow2 {
            get {
                return ((string)(this["MasterIDRow2"]));
            }
            set {
                this["MasterIDRow2"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Master description")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public string MasterDescRow2 {
            get {
                return ((string)(this["MasterDescRow2"]));
            }
            set {
                this["MasterDescRow2"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Certificate No")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public string MasterCertNoRow2 {
            get {
                return ((string)(this["MasterCertNoRow2"]));
            }
            set {
                this["MasterCertNoRow2"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Certificate No")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public string MasterNABLCertNoRow2 {
            get {
                return ((string)(this["MasterNABLCertNoRow2"]));
            }
            set {
                this["MasterNABLCertNoRow2"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("10/08/2022 15:33:00")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::System.DateTime MasterValidtyDateRow2 {
            get {
                return ((global::System.DateTime)(this["MasterValidtyDateRow2"]));
            }
            set {
                this["MasterValidtyDateRow2"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public string CompanyHeadNote {
            get {
                return ((string)(this["CompanyHeadNote"]));
            }
            set {
                this["CompanyHeadNote"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public string CompanyFootNote {
            get {
                return ((string)(this["CompanyFootNote"]));
            }
            set {
                this["CompanyFootNote"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int MeasurementUnit {
            get {
                return ((int)(this["MeasurementUnit"]));
            }
            set {
                this["MeasurementUnit"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public bool EnableLogger {
            get {
                return ((bool)(this["EnableLogger"]));
            }
            set {
                this["EnableLogger"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public bool ApplyCompensation {
            get {
                return ((bool)(this["ApplyCompensation"]));
            }
            set {
                this["ApplyCompensation"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("CHANGE_ME")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public string SettingPwd {
            get {
                return ((string)(this["SettingPwd"]));
            }
            set {
                this["SettingPwd"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public bool AllowMeasuredValueEdit {
            get {
                return ((bool)(this["AllowMeasuredValueEdit"]));
            }
            set {
                this["AllowMeasuredValueEdit"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public bool AllowCustomCertificateNo {
            get {
                return ((bool)(this["AllowCustomCertificateNo"]));
            }
            set {
                this["AllowCustomCertificateNo"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public int InputDevice {
            get {
                return ((int)(this["InputDevice"]));
            }
            set {
                this["InputDevice"] = value;
            }
        }
    }
}
