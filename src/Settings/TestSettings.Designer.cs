namespace FrontEnd.Settings {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "15.9.0.0")]
    internal sealed partial class TestSettings : global::System.Configuration.ApplicationSettingsBase {
        
        private static TestSettings defaultInstance = ((TestSettings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new TestSettings())));
        
        public static TestSettings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool AllowGeneralTaxExempt {
            get {
                return ((bool)(this["AllowGeneralTaxExempt"]));
            }
            set {
                this["AllowGeneralTaxExempt"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool AltSaleCouponProcessing {
            get {
                return ((bool)(this["AltSaleCouponProcessing"]));
            }
            set {
                this["AltSaleCouponProcessing"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool AltTaxExemptCheck {
            get {
                return ((bool)(this["AltTaxExemptCheck"]));
            }
            set {
                this["AltTaxExemptCheck"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ArChargeOnSoPrintout {
            get {
                return ((bool)(this["ArChargeOnSoPrintout"]));
            }
            set {
                this["ArChargeOnSoPrintout"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool AsyncUsePagedQueries {
            get {
                return ((bool)(this["AsyncUsePagedQueries"]));
            }
            set {
                this["AsyncUsePagedQueries"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1000")]
        public int AsyncUsePagedQueriesPageSize {
            get {
                return ((int)(this["AsyncUsePagedQueriesPageSize"]));
            }
            set {
                this["AsyncUsePagedQueriesPageSize"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool CacheAltSave {
            get {
                return ((bool)(this["CacheAltSave"]));
            }
            set {
                this["CacheAltSave"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool CacheChangedEntitiesOnly {
            get {
                return ((bool)(this["CacheChangedEntitiesOnly"]));
            }
            set {
                this["CacheChangedEntitiesOnly"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool CacheFileFilterLoading {
            get {
                return ((bool)(this["CacheFileFilterLoading"]));
            }
            set {
                this["CacheFileFilterLoading"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool CashDrawerAuditImmediateSave {
            get {
                return ((bool)(this["CashDrawerAuditImmediateSave"]));
            }
            set {
                this["CashDrawerAuditImmediateSave"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool CashDrawerCount {
            get {
                return ((bool)(this["CashDrawerCount"]));
            }
            set {
                this["CashDrawerCount"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool CheckDuplicateOnCacheSave {
            get {
                return ((bool)(this["CheckDuplicateOnCacheSave"]));
            }
            set {
                this["CheckDuplicateOnCacheSave"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool CheckDuplicateOnExit {
            get {
                return ((bool)(this["CheckDuplicateOnExit"]));
            }
            set {
                this["CheckDuplicateOnExit"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool CheckRequireCustomerGC {
            get {
                return ((bool)(this["CheckRequireCustomerGC"]));
            }
            set {
                this["CheckRequireCustomerGC"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ConfirmNoTaxOnReceipt {
            get {
                return ((bool)(this["ConfirmNoTaxOnReceipt"]));
            }
            set {
                this["ConfirmNoTaxOnReceipt"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ConfirmWkstOnNewReceipt {
            get {
                return ((bool)(this["ConfirmWkstOnNewReceipt"]));
            }
            set {
                this["ConfirmWkstOnNewReceipt"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool CustomerJournal {
            get {
                return ((bool)(this["CustomerJournal"]));
            }
            set {
                this["CustomerJournal"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool CustomerReturn {
            get {
                return ((bool)(this["CustomerReturn"]));
            }
            set {
                this["CustomerReturn"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool DisableFixupTempId {
            get {
                return ((bool)(this["DisableFixupTempId"]));
            }
            set {
                this["DisableFixupTempId"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool DisableQtyTracking {
            get {
                return ((bool)(this["DisableQtyTracking"]));
            }
            set {
                this["DisableQtyTracking"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool DiscPrompt {
            get {
                return ((bool)(this["DiscPrompt"]));
            }
            set {
                this["DiscPrompt"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool EmailReceipts {
            get {
                return ((bool)(this["EmailReceipts"]));
            }
            set {
                this["EmailReceipts"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool EnableArInvoices {
            get {
                return ((bool)(this["EnableArInvoices"]));
            }
            set {
                this["EnableArInvoices"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool EnableOnScreenKeyboard {
            get {
                return ((bool)(this["EnableOnScreenKeyboard"]));
            }
            set {
                this["EnableOnScreenKeyboard"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool EnableReceiptPrinting {
            get {
                return ((bool)(this["EnableReceiptPrinting"]));
            }
            set {
                this["EnableReceiptPrinting"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool EnableReceiveMisc {
            get {
                return ((bool)(this["EnableReceiveMisc"]));
            }
            set {
                this["EnableReceiveMisc"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool EpsJournal {
            get {
                return ((bool)(this["EpsJournal"]));
            }
            set {
                this["EpsJournal"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool FindBarcodeAltMethod {
            get {
                return ((bool)(this["FindBarcodeAltMethod"]));
            }
            set {
                this["FindBarcodeAltMethod"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool FixNegativeIds {
            get {
                return ((bool)(this["FixNegativeIds"]));
            }
            set {
                this["FixNegativeIds"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool forceQtyQuery {
            get {
                return ((bool)(this["forceQtyQuery"]));
            }
            set {
                this["forceQtyQuery"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ForceRedModeTime {
            get {
                return ((bool)(this["ForceRedModeTime"]));
            }
            set {
                this["ForceRedModeTime"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("2000-01-01")]
        public global::System.DateTime ForceRedModeTimeEnd {
            get {
                return ((global::System.DateTime)(this["ForceRedModeTimeEnd"]));
            }
            set {
                this["ForceRedModeTimeEnd"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("2000-01-01")]
        public global::System.DateTime ForceRedModeTimeStart {
            get {
                return ((global::System.DateTime)(this["ForceRedModeTimeStart"]));
            }
            set {
                this["ForceRedModeTimeStart"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool IdFixupAfterInvUpdate {
            get {
                return ((bool)(this["IdFixupAfterInvUpdate"]));
            }
            set {
                this["IdFixupAfterInvUpdate"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ImportPiExactMatchLast {
            get {
                return ((bool)(this["ImportPiExactMatchLast"]));
            }
            set {
                this["ImportPiExactMatchLast"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Images")]
        public string InventoryImageFolder {
            get {
                return ((string)(this["InventoryImageFolder"]));
            }
            set {
                this["InventoryImageFolder"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool InvListForceDefaultLayout {
            get {
                return ((bool)(this["InvListForceDefaultLayout"]));
            }
            set {
                this["InvListForceDefaultLayout"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1000")]
        public int InvPagedQuerySize {
            get {
                return ((int)(this["InvPagedQuerySize"]));
            }
            set {
                this["InvPagedQuerySize"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool InvQtyAuditJournal {
            get {
                return ((bool)(this["InvQtyAuditJournal"]));
            }
            set {
                this["InvQtyAuditJournal"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Journal_TimeClock {
            get {
                return ((bool)(this["Journal_TimeClock"]));
            }
            set {
                this["Journal_TimeClock"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool OpenDrawerOnStartDay {
            get {
                return ((bool)(this["OpenDrawerOnStartDay"]));
            }
            set {
                this["OpenDrawerOnStartDay"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool PingAlt {
            get {
                return ((bool)(this["PingAlt"]));
            }
            set {
                this["PingAlt"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool PrintAlt {
            get {
                return ((bool)(this["PrintAlt"]));
            }
            set {
                this["PrintAlt"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool PrintReceiptBeforeSave {
            get {
                return ((bool)(this["PrintReceiptBeforeSave"]));
            }
            set {
                this["PrintReceiptBeforeSave"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool PurgeInactiveInvItems {
            get {
                return ((bool)(this["PurgeInactiveInvItems"]));
            }
            set {
                this["PurgeInactiveInvItems"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ReceiptDetailEmpId {
            get {
                return ((bool)(this["ReceiptDetailEmpId"]));
            }
            set {
                this["ReceiptDetailEmpId"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ReceiptPrintTaxRate {
            get {
                return ((bool)(this["ReceiptPrintTaxRate"]));
            }
            set {
                this["ReceiptPrintTaxRate"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool RecordInvQtyAsyncResults {
            get {
                return ((bool)(this["RecordInvQtyAsyncResults"]));
            }
            set {
                this["RecordInvQtyAsyncResults"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ReviewTimeClockJournal {
            get {
                return ((bool)(this["ReviewTimeClockJournal"]));
            }
            set {
                this["ReviewTimeClockJournal"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool RunAsyncQueries {
            get {
                return ((bool)(this["RunAsyncQueries"]));
            }
            set {
                this["RunAsyncQueries"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool SaleCouponAtTender {
            get {
                return ((bool)(this["SaleCouponAtTender"]));
            }
            set {
                this["SaleCouponAtTender"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool SaleRequiresLoyalty {
            get {
                return ((bool)(this["SaleRequiresLoyalty"]));
            }
            set {
                this["SaleRequiresLoyalty"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool SalesOrder {
            get {
                return ((bool)(this["SalesOrder"]));
            }
            set {
                this["SalesOrder"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool SalesScreenAltProc {
            get {
                return ((bool)(this["SalesScreenAltProc"]));
            }
            set {
                this["SalesScreenAltProc"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool SalesScreenV2 {
            get {
                return ((bool)(this["SalesScreenV2"]));
            }
            set {
                this["SalesScreenV2"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ShowGeneralDiscountButton {
            get {
                return ((bool)(this["ShowGeneralDiscountButton"]));
            }
            set {
                this["ShowGeneralDiscountButton"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool SoApplyLocationTax {
            get {
                return ((bool)(this["SoApplyLocationTax"]));
            }
            set {
                this["SoApplyLocationTax"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool SubTransferAlt {
            get {
                return ((bool)(this["SubTransferAlt"]));
            }
            set {
                this["SubTransferAlt"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool SuppressEpsChit {
            get {
                return ((bool)(this["SuppressEpsChit"]));
            }
            set {
                this["SuppressEpsChit"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool TenderFullPaymentAutoAccept {
            get {
                return ((bool)(this["TenderFullPaymentAutoAccept"]));
            }
            set {
                this["TenderFullPaymentAutoAccept"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool TenderIdFixup {
            get {
                return ((bool)(this["TenderIdFixup"]));
            }
            set {
                this["TenderIdFixup"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool TestLeanMemory {
            get {
                return ((bool)(this["TestLeanMemory"]));
            }
            set {
                this["TestLeanMemory"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ThreadedPrint {
            get {
                return ((bool)(this["ThreadedPrint"]));
            }
            set {
                this["ThreadedPrint"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool TimeClockChitPreview {
            get {
                return ((bool)(this["TimeClockChitPreview"]));
            }
            set {
                this["TimeClockChitPreview"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool TransferQtyImmediateSave {
            get {
                return ((bool)(this["TransferQtyImmediateSave"]));
            }
            set {
                this["TransferQtyImmediateSave"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Udf5BarcodeMatch {
            get {
                return ((bool)(this["Udf5BarcodeMatch"]));
            }
            set {
                this["Udf5BarcodeMatch"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool UpdateModelOnStart {
            get {
                return ((bool)(this["UpdateModelOnStart"]));
            }
            set {
                this["UpdateModelOnStart"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool UseAltSales {
            get {
                return ((bool)(this["UseAltSales"]));
            }
            set {
                this["UseAltSales"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool UseCustomerLookupv2 {
            get {
                return ((bool)(this["UseCustomerLookupv2"]));
            }
            set {
                this["UseCustomerLookupv2"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool useInventoryImages {
            get {
                return ((bool)(this["useInventoryImages"]));
            }
            set {
                this["useInventoryImages"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool useServiceIntake {
            get {
                return ((bool)(this["useServiceIntake"]));
            }
            set {
                this["useServiceIntake"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool UseSqlEntityUpdate {
            get {
                return ((bool)(this["UseSqlEntityUpdate"]));
            }
            set {
                this["UseSqlEntityUpdate"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Zout_RecInvValue {
            get {
                return ((bool)(this["Zout_RecInvValue"]));
            }
            set {
                this["Zout_RecInvValue"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ZoutRecItemCount {
            get {
                return ((bool)(this["ZoutRecItemCount"]));
            }
            set {
                this["ZoutRecItemCount"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ZoutStore {
            get {
                return ((bool)(this["ZoutStore"]));
            }
            set {
                this["ZoutStore"] = value;
            }
        }
    }
}
