namespace FrontEnd.Settings {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "15.9.0.0")]
    internal sealed partial class AuthTempSettings : global::System.Configuration.ApplicationSettingsBase {
        
        private static AuthTempSettings defaultInstance = ((AuthTempSettings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new AuthTempSettings())));
        
        public static AuthTempSettings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool LoginAttempted {
            get {
                return ((bool)(this["LoginAttempted"]));
            }
            set {
                this["LoginAttempted"] = value;
            }
        }
    }
}
