namespace FrontEnd.Settings {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "15.9.0.0")]
    internal sealed partial class PersistenceSettings : global::System.Configuration.ApplicationSettingsBase {
        
        private static PersistenceSettings defaultInstance = ((PersistenceSettings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new PersistenceSettings())));
        
        public static PersistenceSettings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ModelError {
            get {
                return ((bool)(this["ModelError"]));
            }
            set {
                this["ModelError"] = value;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1")]
        public string RemoteBaseUrl {
            get {
                return ((string)(this["RemoteBaseUrl"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool RemotePersistenceEnabled {
            get {
                return ((bool)(this["RemotePersistenceEnabled"]));
            }
        }
    }
}
