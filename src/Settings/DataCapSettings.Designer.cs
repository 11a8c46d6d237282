namespace FrontEnd.Settings {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "15.9.0.0")]
    internal sealed partial class DataCapSettings : global::System.Configuration.ApplicationSettingsBase {
        
        private static DataCapSettings defaultInstance = ((DataCapSettings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new DataCapSettings())));
        
        public static DataCapSettings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool GetSignature {
            get {
                return ((bool)(this["GetSignature"]));
            }
            set {
                this["GetSignature"] = value;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Loyalty_isFactor4 {
            get {
                return ((bool)(this["Loyalty_isFactor4"]));
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SecureDevice {
            get {
                return ((string)(this["SecureDevice"]));
            }
            set {
                this["SecureDevice"] = value;
            }
        }
    }
}
