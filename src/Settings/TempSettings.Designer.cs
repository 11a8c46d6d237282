namespace FrontEnd.Settings {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "15.9.0.0")]
    internal sealed partial class TempSettings : global::System.Configuration.ApplicationSettingsBase {
        
        private static TempSettings defaultInstance = ((TempSettings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new TempSettings())));
        
        public static TempSettings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool finalizingReceiptSaved {
            get {
                return ((bool)(this["finalizingReceiptSaved"]));
            }
            set {
                this["finalizingReceiptSaved"] = value;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string GiftCardNumber {
            get {
                return ((string)(this["GiftCardNumber"]));
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool hasGiftItems {
            get {
                return ((bool)(this["hasGiftItems"]));
            }
            set {
                this["hasGiftItems"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool isReturnReceipt {
            get {
                return ((bool)(this["isReturnReceipt"]));
            }
            set {
                this["isReturnReceipt"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool voiceAuth {
            get {
                return ((bool)(this["voiceAuth"]));
            }
            set {
                this["voiceAuth"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string voiceAuthCode {
            get {
                return ((string)(this["voiceAuthCode"]));
            }
            set {
                this["voiceAuthCode"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool xChangeDueClosed {
            get {
                return ((bool)(this["xChangeDueClosed"]));
            }
            set {
                this["xChangeDueClosed"] = value;
            }
        }
    }
}
