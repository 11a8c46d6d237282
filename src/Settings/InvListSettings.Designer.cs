namespace FrontEnd.Settings {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "15.9.0.0")]
    internal sealed partial class InvListSettings : global::System.Configuration.ApplicationSettingsBase {
        
        private static InvListSettings defaultInstance = ((InvListSettings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new InvListSettings())));
        
        public static InvListSettings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int countInventory {
            get {
                return ((int)(this["countInventory"]));
            }
        }
    }
}
