namespace FrontEnd.Helper_Classes {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "15.9.0.0")]
    internal sealed partial class FilterSettings : global::System.Configuration.ApplicationSettingsBase {
        
        private static FilterSettings defaultInstance = ((FilterSettings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new FilterSettings())));
        
        public static FilterSettings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("2000-01-01")]
        public global::System.DateTime dateEnd {
            get {
                return ((global::System.DateTime)(this["dateEnd"]));
            }
            set {
                this["dateEnd"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("2000-01-01")]
        public global::System.DateTime dateStart {
            get {
                return ((global::System.DateTime)(this["dateStart"]));
            }
            set {
                this["dateStart"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Department")]
        public string FilterBy {
            get {
                return ((string)(this["FilterBy"]));
            }
            set {
                this["FilterBy"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Collections.ArrayList mDeptFilter {
            get {
                return ((global::System.Collections.ArrayList)(this["mDeptFilter"]));
            }
            set {
                this["mDeptFilter"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ShowBelowMin {
            get {
                return ((bool)(this["ShowBelowMin"]));
            }
            set {
                this["ShowBelowMin"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Collections.ArrayList VendorList {
            get {
                return ((global::System.Collections.ArrayList)(this["VendorList"]));
            }
            set {
                this["VendorList"] = value;
            }
        }
    }
}
