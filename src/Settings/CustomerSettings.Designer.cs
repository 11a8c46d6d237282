namespace FrontEnd.Settings {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "15.9.0.0")]
    internal sealed partial class CustomerSettings : global::System.Configuration.ApplicationSettingsBase {
        
        private static CustomerSettings defaultInstance = ((CustomerSettings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new CustomerSettings())));
        
        public static CustomerSettings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("-1")]
        public long SelectedCustomer {
            get {
                return ((long)(this["SelectedCustomer"]));
            }
            set {
                this["SelectedCustomer"] = value;
            }
        }
    }
}
