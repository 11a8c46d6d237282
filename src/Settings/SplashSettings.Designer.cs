namespace FrontEnd.Settings {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "15.9.0.0")]
    internal sealed partial class SplashSettings : global::System.Configuration.ApplicationSettingsBase {
        
        private static SplashSettings defaultInstance = ((SplashSettings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new SplashSettings())));
        
        public static SplashSettings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int SaveCount {
            get {
                return ((int)(this["SaveCount"]));
            }
            set {
                this["SaveCount"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public double SaveMillisecondAvg {
            get {
                return ((double)(this["SaveMillisecondAvg"]));
            }
            set {
                this["SaveMillisecondAvg"] = value;
            }
        }
    }
}
