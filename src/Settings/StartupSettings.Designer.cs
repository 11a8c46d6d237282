namespace FrontEnd.Settings {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "15.9.0.0")]
    internal sealed partial class StartupSettings : global::System.Configuration.ApplicationSettingsBase {
        
        private static StartupSettings defaultInstance = ((StartupSettings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new StartupSettings())));
        
        public static StartupSettings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string UpdateBytesProgress {
            get {
                return ((string)(this["UpdateBytesProgress"]));
            }
            set {
                this["UpdateBytesProgress"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool UpdateCompleted {
            get {
                return ((bool)(this["UpdateCompleted"]));
            }
            set {
                this["UpdateCompleted"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int UpdateProgress {
            get {
                return ((int)(this["UpdateProgress"]));
            }
            set {
                this["UpdateProgress"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool UpdateRestart {
            get {
                return ((bool)(this["UpdateRestart"]));
            }
            set {
                this["UpdateRestart"] = value;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool UpdateStarted {
            get {
                return ((bool)(this["UpdateStarted"]));
            }
        }
    }
}
