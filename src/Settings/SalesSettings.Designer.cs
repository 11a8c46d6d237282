namespace FrontEnd {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "15.9.0.0")]
    internal sealed partial class SalesSettings : global::System.Configuration.ApplicationSettingsBase {
        
        private static SalesSettings defaultInstance = ((SalesSettings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new SalesSettings())));
        
        public static SalesSettings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool BarcodesUpdated {
            get {
                return ((bool)(this["BarcodesUpdated"]));
            }
            set {
                this["BarcodesUpdated"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public decimal ChangeDue {
            get {
                return ((decimal)(this["ChangeDue"]));
            }
            set {
                this["ChangeDue"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool CouponClearPrevious {
            get {
                return ((bool)(this["CouponClearPrevious"]));
            }
            set {
                this["CouponClearPrevious"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public long CurrentInvGroup {
            get {
                return ((long)(this["CurrentInvGroup"]));
            }
            set {
                this["CurrentInvGroup"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string CurrentLocationId {
            get {
                return ((string)(this["CurrentLocationId"]));
            }
            set {
                this["CurrentLocationId"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public decimal SOTaxRate {
            get {
                return ((decimal)(this["SOTaxRate"]));
            }
            set {
                this["SOTaxRate"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool SpeedMenuAssigned {
            get {
                return ((bool)(this["SpeedMenuAssigned"]));
            }
            set {
                this["SpeedMenuAssigned"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public long SpeedMenuId {
            get {
                return ((long)(this["SpeedMenuId"]));
            }
            set {
                this["SpeedMenuId"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool StatusConn {
            get {
                return ((bool)(this["StatusConn"]));
            }
            set {
                this["StatusConn"] = value;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool StatusGood {
            get {
                return ((bool)(this["StatusGood"]));
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string StoreName {
            get {
                return ((string)(this["StoreName"]));
            }
            set {
                this["StoreName"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public double TillAdjustAmount {
            get {
                return ((double)(this["TillAdjustAmount"]));
            }
            set {
                this["TillAdjustAmount"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string TillAdjustReason {
            get {
                return ((string)(this["TillAdjustReason"]));
            }
            set {
                this["TillAdjustReason"] = value;
            }
        }
    }
}
