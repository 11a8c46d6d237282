namespace FrontEnd.Settings {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "15.9.0.0")]
    internal sealed partial class SqlEntityUpdateSettings : global::System.Configuration.ApplicationSettingsBase {
        
        private static SqlEntityUpdateSettings defaultInstance = ((SqlEntityUpdateSettings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new SqlEntityUpdateSettings())));
        
        public static SqlEntityUpdateSettings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool PODetail {
            get {
                return ((bool)(this["PODetail"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool POHeader {
            get {
                return ((bool)(this["POHeader"]));
            }
        }
    }
}
