namespace FrontEnd.Settings {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "15.9.0.0")]
    internal sealed partial class FormLayoutSettings : global::System.Configuration.ApplicationSettingsBase {
        
        private static FormLayoutSettings defaultInstance = ((FormLayoutSettings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new FormLayoutSettings())));
        
        public static FormLayoutSettings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public byte[] ReceiveMisc {
            get {
                return ((byte[])(this["ReceiveMisc"]));
            }
            set {
                this["ReceiveMisc"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public byte[] SalesScreen {
            get {
                return ((byte[])(this["SalesScreen"]));
            }
            set {
                this["SalesScreen"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public byte[] SalesScreenDefault {
            get {
                return ((byte[])(this["SalesScreenDefault"]));
            }
            set {
                this["SalesScreenDefault"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public byte[] ServiceOrderEdit {
            get {
                return ((byte[])(this["ServiceOrderEdit"]));
            }
            set {
                this["ServiceOrderEdit"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public byte[] SoEdit {
            get {
                return ((byte[])(this["SoEdit"]));
            }
            set {
                this["SoEdit"] = value;
            }
        }
    }
}
