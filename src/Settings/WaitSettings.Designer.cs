namespace FrontEnd.Settings {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "15.9.0.0")]
    internal sealed partial class WaitSettings : global::System.Configuration.ApplicationSettingsBase {
        
        private static WaitSettings defaultInstance = ((WaitSettings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new WaitSettings())));
        
        public static WaitSettings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool CloseSalesScreen {
            get {
                return ((bool)(this["CloseSalesScreen"]));
            }
            set {
                this["CloseSalesScreen"] = value;
            }
        }
    }
}
