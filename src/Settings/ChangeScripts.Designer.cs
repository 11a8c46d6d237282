namespace FrontEnd.Settings {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "15.9.0.0")]
    internal sealed partial class ChangeScripts : global::System.Configuration.ApplicationSettingsBase {
        
        private static ChangeScripts defaultInstance = ((ChangeScripts)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new ChangeScripts())));
        
        public static ChangeScripts Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string db2018_02_27_TaxCategory {
            get {
                return ((string)(this["db2018_02_27_TaxCategory"]));
            }
            set {
                this["db2018_02_27_TaxCategory"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string db2018_02_27_TaxDepartment {
            get {
                return ((string)(this["db2018_02_27_TaxDepartment"]));
            }
            set {
                this["db2018_02_27_TaxDepartment"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string db2018_02_27_TaxGroupItems {
            get {
                return ((string)(this["db2018_02_27_TaxGroupItems"]));
            }
            set {
                this["db2018_02_27_TaxGroupItems"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string db2018_03_30_ReceiptHeader {
            get {
                return ((string)(this["db2018_03_30_ReceiptHeader"]));
            }
            set {
                this["db2018_03_30_ReceiptHeader"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string db2018_05_31_Inventory {
            get {
                return ((string)(this["db2018_05_31_Inventory"]));
            }
            set {
                this["db2018_05_31_Inventory"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string db2018_09_07_InvGroup {
            get {
                return ((string)(this["db2018_09_07_InvGroup"]));
            }
            set {
                this["db2018_09_07_InvGroup"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string db2019_01_16_InvQtyAudit {
            get {
                return ((string)(this["db2019_01_16_InvQtyAudit"]));
            }
            set {
                this["db2019_01_16_InvQtyAudit"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string db2019_09_25_CompanyInfo {
            get {
                return ((string)(this["db2019_09_25_CompanyInfo"]));
            }
            set {
                this["db2019_09_25_CompanyInfo"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string db2019_10_31_ReceiptDetail {
            get {
                return ((string)(this["db2019_10_31_ReceiptDetail"]));
            }
            set {
                this["db2019_10_31_ReceiptDetail"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string db2019_10_31_ReceiptHeader {
            get {
                return ((string)(this["db2019_10_31_ReceiptHeader"]));
            }
            set {
                this["db2019_10_31_ReceiptHeader"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string db2019_10_31_ServiceDetail {
            get {
                return ((string)(this["db2019_10_31_ServiceDetail"]));
            }
            set {
                this["db2019_10_31_ServiceDetail"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string db2019_10_31_ServiceHeader {
            get {
                return ((string)(this["db2019_10_31_ServiceHeader"]));
            }
            set {
                this["db2019_10_31_ServiceHeader"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string db2019_10_31_SODetail {
            get {
                return ((string)(this["db2019_10_31_SODetail"]));
            }
            set {
                this["db2019_10_31_SODetail"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string db2019_10_31_SOHeader {
            get {
                return ((string)(this["db2019_10_31_SOHeader"]));
            }
            set {
                this["db2019_10_31_SOHeader"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string db2019_10_31_TaxCategory {
            get {
                return ((string)(this["db2019_10_31_TaxCategory"]));
            }
            set {
                this["db2019_10_31_TaxCategory"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string db2019_10_31_TaxDepartment {
            get {
                return ((string)(this["db2019_10_31_TaxDepartment"]));
            }
            set {
                this["db2019_10_31_TaxDepartment"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string db2019_10_31_TaxGroupItems {
            get {
                return ((string)(this["db2019_10_31_TaxGroupItems"]));
            }
            set {
                this["db2019_10_31_TaxGroupItems"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string db2019_11_04_TaxGroupItems {
            get {
                return ((string)(this["db2019_11_04_TaxGroupItems"]));
            }
            set {
                this["db2019_11_04_TaxGroupItems"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string db2020_01_13_AutoAction {
            get {
                return ((string)(this["db2020_01_13_AutoAction"]));
            }
            set {
                this["db2020_01_13_AutoAction"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string db2020_01_13_AutoActionAudit {
            get {
                return ((string)(this["db2020_01_13_AutoActionAudit"]));
            }
            set {
                this["db2020_01_13_AutoActionAudit"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string db2020_01_13_CompanyInfo {
            get {
                return ((string)(this["db2020_01_13_CompanyInfo"]));
            }
            set {
                this["db2020_01_13_CompanyInfo"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string db2020_01_13_Inventory {
            get {
                return ((string)(this["db2020_01_13_Inventory"]));
            }
            set {
                this["db2020_01_13_Inventory"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string db2020_01_13_Inventory_2 {
            get {
                return ((string)(this["db2020_01_13_Inventory_2"]));
            }
            set {
                this["db2020_01_13_Inventory_2"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string db2020_01_13_Inventory_3 {
            get {
                return ((string)(this["db2020_01_13_Inventory_3"]));
            }
            set {
                this["db2020_01_13_Inventory_3"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string db2020_01_13_InvStateCustom {
            get {
                return ((string)(this["db2020_01_13_InvStateCustom"]));
            }
            set {
                this["db2020_01_13_InvStateCustom"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string db2020_01_13_InvWebField {
            get {
                return ((string)(this["db2020_01_13_InvWebField"]));
            }
            set {
                this["db2020_01_13_InvWebField"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string db2020_01_13_SaleCouponFilter {
            get {
                return ((string)(this["db2020_01_13_SaleCouponFilter"]));
            }
            set {
                this["db2020_01_13_SaleCouponFilter"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string db2020_01_13_TransferDetail {
            get {
                return ((string)(this["db2020_01_13_TransferDetail"]));
            }
            set {
                this["db2020_01_13_TransferDetail"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string db2020_01_13_TransferHeader {
            get {
                return ((string)(this["db2020_01_13_TransferHeader"]));
            }
            set {
                this["db2020_01_13_TransferHeader"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string db2020_01_20_POHeader {
            get {
                return ((string)(this["db2020_01_20_POHeader"]));
            }
            set {
                this["db2020_01_20_POHeader"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string db2020_01_20_ServiceHeader {
            get {
                return ((string)(this["db2020_01_20_ServiceHeader"]));
            }
            set {
                this["db2020_01_20_ServiceHeader"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string db2020_01_20_TransferHeader {
            get {
                return ((string)(this["db2020_01_20_TransferHeader"]));
            }
            set {
                this["db2020_01_20_TransferHeader"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string db2020_04_22_SODetail {
            get {
                return ((string)(this["db2020_04_22_SODetail"]));
            }
            set {
                this["db2020_04_22_SODetail"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string db2020_04_22_SOHeader {
            get {
                return ((string)(this["db2020_04_22_SOHeader"]));
            }
            set {
                this["db2020_04_22_SOHeader"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string db2021_04_16_ArPaymentInfo {
            get {
                return ((string)(this["db2021_04_16_ArPaymentInfo"]));
            }
            set {
                this["db2021_04_16_ArPaymentInfo"] = value;
            }
        }
    }
}
