namespace FrontEnd {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "15.9.0.0")]
    internal sealed partial class PrintingSettings : global::System.Configuration.ApplicationSettingsBase {
        
        private static PrintingSettings defaultInstance = ((PrintingSettings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new PrintingSettings())));
        
        public static PrintingSettings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool AutoPrintReceipt {
            get {
                return ((bool)(this["AutoPrintReceipt"]));
            }
            set {
                this["AutoPrintReceipt"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool CashDrawerAttached {
            get {
                return ((bool)(this["CashDrawerAttached"]));
            }
            set {
                this["CashDrawerAttached"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string DrawerCodeP1 {
            get {
                return ((string)(this["DrawerCodeP1"]));
            }
            set {
                this["DrawerCodeP1"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string DrawerCodeP2 {
            get {
                return ((string)(this["DrawerCodeP2"]));
            }
            set {
                this["DrawerCodeP2"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string DrawerCodeP3 {
            get {
                return ((string)(this["DrawerCodeP3"]));
            }
            set {
                this["DrawerCodeP3"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string DrawerCodeP4 {
            get {
                return ((string)(this["DrawerCodeP4"]));
            }
            set {
                this["DrawerCodeP4"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string DrawerCodeP5 {
            get {
                return ((string)(this["DrawerCodeP5"]));
            }
            set {
                this["DrawerCodeP5"] = value;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("40 Column")]
        public string Layout40col {
            get {
                return ((string)(this["Layout40col"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Letter")]
        public string LayoutLetter {
            get {
                return ((string)(this["LayoutLetter"]));
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool OpenDrawerOnCredit {
            get {
                return ((bool)(this["OpenDrawerOnCredit"]));
            }
            set {
                this["OpenDrawerOnCredit"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("9600")]
        public int PoleDisplayBaudRate {
            get {
                return ((int)(this["PoleDisplayBaudRate"]));
            }
            set {
                this["PoleDisplayBaudRate"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("COM2")]
        public string PoleDisplayCommPort {
            get {
                return ((string)(this["PoleDisplayCommPort"]));
            }
            set {
                this["PoleDisplayCommPort"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("None")]
        public string PoleDisplayType {
            get {
                return ((string)(this["PoleDisplayType"]));
            }
            set {
                this["PoleDisplayType"] = value;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool PrintLabelsOnReceive {
            get {
                return ((bool)(this["PrintLabelsOnReceive"]));
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool printSecondReceiptPrinter {
            get {
                return ((bool)(this["printSecondReceiptPrinter"]));
            }
            set {
                this["printSecondReceiptPrinter"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int ReceiptPrinterHorzAdjust {
            get {
                return ((int)(this["ReceiptPrinterHorzAdjust"]));
            }
            set {
                this["ReceiptPrinterHorzAdjust"] = value;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ReceiptPrintItemCount {
            get {
                return ((bool)(this["ReceiptPrintItemCount"]));
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ReceiptPrintSecondCopy {
            get {
                return ((bool)(this["ReceiptPrintSecondCopy"]));
            }
            set {
                this["ReceiptPrintSecondCopy"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Letter")]
        public string ReportChoosenLayout {
            get {
                return ((string)(this["ReportChoosenLayout"]));
            }
            set {
                this["ReportChoosenLayout"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Letter")]
        public string ReportDefaultLayout {
            get {
                return ((string)(this["ReportDefaultLayout"]));
            }
            set {
                this["ReportDefaultLayout"] = value;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ReportIsEpson {
            get {
                return ((bool)(this["ReportIsEpson"]));
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int ReportPrinterHorzAdjust {
            get {
                return ((int)(this["ReportPrinterHorzAdjust"]));
            }
            set {
                this["ReportPrinterHorzAdjust"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Letter")]
        public string SalesOrderLayout {
            get {
                return ((string)(this["SalesOrderLayout"]));
            }
            set {
                this["SalesOrderLayout"] = value;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool SalesOrderPrintInvoiceAll {
            get {
                return ((bool)(this["SalesOrderPrintInvoiceAll"]));
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("40 Column")]
        public string SecondReceiptLayout {
            get {
                return ((string)(this["SecondReceiptLayout"]));
            }
            set {
                this["SecondReceiptLayout"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("9600")]
        public string WeightScaleBaudRate {
            get {
                return ((string)(this["WeightScaleBaudRate"]));
            }
            set {
                this["WeightScaleBaudRate"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("COM1")]
        public string WeightScaleCommPort {
            get {
                return ((string)(this["WeightScaleCommPort"]));
            }
            set {
                this["WeightScaleCommPort"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("7")]
        public string WeightScaleDataBits {
            get {
                return ((string)(this["WeightScaleDataBits"]));
            }
            set {
                this["WeightScaleDataBits"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool WeightScaleIsAttached {
            get {
                return ((bool)(this["WeightScaleIsAttached"]));
            }
            set {
                this["WeightScaleIsAttached"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Even")]
        public string WeightScaleParityBit {
            get {
                return ((string)(this["WeightScaleParityBit"]));
            }
            set {
                this["WeightScaleParityBit"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("One")]
        public string WeightScaleStopBits {
            get {
                return ((string)(this["WeightScaleStopBits"]));
            }
            set {
                this["WeightScaleStopBits"] = value;
            }
        }
    }
}
