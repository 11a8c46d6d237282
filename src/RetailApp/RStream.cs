namespace RetailApp {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class RStream {

        private RStreamCmdResponse cmdResponseField;

        private RStreamTranResponse tranResponseField;

        private RStreamGetPrePaidStripe getPrePaidStripeField;

        private string signatureField;

        private string signMaximumXField;

        private string signMaximumYField;

        private RStreamPrintData printDataField;

        public RStreamCmdResponse CmdResponse {
            get {
                return this.cmdResponseField;
            }
            set {
                this.cmdResponseField = value;
            }
        }

        public RStreamTranResponse TranResponse {
            get {
                return this.tranResponseField;
            }
            set {
                this.tranResponseField = value;
            }
        }

        public RStreamGetPrePaidStripe GetPrePaidStripe {
            get {
                return this.getPrePaidStripeField;
            }
            set {
                this.getPrePaidStripeField = value;
            }
        }

        public string Signature {
            get {
                return this.signatureField;
            }
            set {
                this.signatureField = value;
            }
        }

        public string SignMaximumX {
            get {
                return this.signMaximumXField;
            }
            set {
                this.signMaximumXField = value;
            }
        }

        public string SignMaximumY {
            get {
                return this.signMaximumYField;
            }
            set {
                this.signMaximumYField = value;
            }
        }

        public RStreamPrintData PrintData {
            get {
                return this.printDataField;
            }
            set {
                this.printDataField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class RStreamCmdResponse {

        private string responseOriginField;

        private string dSIXReturnCodeField;

        private string cmdStatusField;

        private string textResponseField;

        private string sequenceNoField;

        private string userTraceField;

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ResponseOrigin {
            get {
                return this.responseOriginField;
            }
            set {
                this.responseOriginField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DSIXReturnCode {
            get {
                return this.dSIXReturnCodeField;
            }
            set {
                this.dSIXReturnCodeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string CmdStatus {
            get {
                return this.cmdStatusField;
            }
            set {
                this.cmdStatusField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TextResponse {
            get {
                return this.textResponseField;
            }
            set {
                this.textResponseField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SequenceNo {
            get {
                return this.sequenceNoField;
            }
            set {
                this.sequenceNoField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string UserTrace {
            get {
                return this.userTraceField;
            }
            set {
                this.userTraceField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class RStreamTranResponse {

        private string merchantIDField;

        private string terminalIDField;

        private string acctNoField;

        private string expDateField;

        private string cardTypeField;

        private string tranCodeField;

        private string authCodeField;

        private string aVSResultField;

        private string cVVResultField;

        private string voucherNoField;

        private string captureStatusField;

        private string refNoField;

        private string invoiceNoField;

        private string operatorIDField;

        private string memoField;

        private RStreamTranResponseAmount amountField;

        private string recordNoField;

        private string issueCurrencyField;

        private string issueCurrencyPreviousBalanceField;

        private string issueCurrencyEndingBalanceField;

        private string exchangeRateField;

        private string prePaidExpField;

        private string acqRefDataField;

        private string entryMethodField;

        private string dateField;

        private string timeField;

        private string applicationLabelField;

        private string aIDField;

        private string tVRField;

        private string iADField;

        private string tSIField;

        private string aRCField;

        private string cVMField;

        private string cardholderNameField;

        private string processDataField;

        private RStreamTranResponseItem itemsField;

        public string MerchantID {
            get {
                return this.merchantIDField;
            }
            set {
                this.merchantIDField = value;
            }
        }

        public string TerminalID {
            get {
                return this.terminalIDField;
            }
            set {
                this.terminalIDField = value;
            }
        }

        public string AcctNo {
            get {
                return this.acctNoField;
            }
            set {
                this.acctNoField = value;
            }
        }

        public string ExpDate {
            get {
                return this.expDateField;
            }
            set {
                this.expDateField = value;
            }
        }

        public string CardType {
            get {
                return this.cardTypeField;
            }
            set {
                this.cardTypeField = value;
            }
        }

        public string TranCode {
            get {
                return this.tranCodeField;
            }
            set {
                this.tranCodeField = value;
            }
        }

        public string AuthCode {
            get {
                return this.authCodeField;
            }
            set {
                this.authCodeField = value;
            }
        }

        public string AVSResult {
            get {
                return this.aVSResultField;
            }
            set {
                this.aVSResultField = value;
            }
        }

        public string CVVResult {
            get {
                return this.cVVResultField;
            }
            set {
                this.cVVResultField = value;
            }
        }

        public string VoucherNo {
            get {
                return this.voucherNoField;
            }
            set {
                this.voucherNoField = value;
            }
        }

        public string CaptureStatus {
            get {
                return this.captureStatusField;
            }
            set {
                this.captureStatusField = value;
            }
        }

        public string RefNo {
            get {
                return this.refNoField;
            }
            set {
                this.refNoField = value;
            }
        }

        public string InvoiceNo {
            get {
                return this.invoiceNoField;
            }
            set {
                this.invoiceNoField = value;
            }
        }

        public string OperatorID {
            get {
                return this.operatorIDField;
            }
            set {
                this.operatorIDField = value;
            }
        }

        public string Memo {
            get {
                return this.memoField;
            }
            set {
                this.memoField = value;
            }
        }

        public RStreamTranResponseAmount Amount {
            get {
                return this.amountField;
            }
            set {
                this.amountField = value;
            }
        }

        public string RecordNo {
            get {
                return this.recordNoField;
            }
            set {
                this.recordNoField = value;
            }
        }

        public string IssueCurrency {
            get {
                return this.issueCurrencyField;
            }
            set {
                this.issueCurrencyField = value;
            }
        }

        public string IssueCurrencyPreviousBalance {
            get {
                return this.issueCurrencyPreviousBalanceField;
            }
            set {
                this.issueCurrencyPreviousBalanceField = value;
            }
        }

        public string IssueCurrencyEndingBalance {
            get {
                return this.issueCurrencyEndingBalanceField;
            }
            set {
                this.issueCurrencyEndingBalanceField = value;
            }
        }

        public string ExchangeRate {
            get {
                return this.exchangeRateField;
            }
            set {
                this.exchangeRateField = value;
            }
        }

        public string PrePaidExp {
            get {
                return this.prePaidExpField;
            }
            set {
                this.prePaidExpField = value;
            }
        }

        public string AcqRefData {
            get {
                return this.acqRefDataField;
            }
            set {
                this.acqRefDataField = value;
            }
        }

        public string EntryMethod {
            get {
                return this.entryMethodField;
            }
            set {
                this.entryMethodField = value;
            }
        }

        public string Date {
            get {
                return this.dateField;
            }
            set {
                this.dateField = value;
            }
        }

        public string Time {
            get {
                return this.timeField;
            }
            set {
                this.timeField = value;
            }
        }

        public string ApplicationLabel {
            get {
                return this.applicationLabelField;
            }
            set {
                this.applicationLabelField = value;
            }
        }

        public string AID {
            get {
                return this.aIDField;
            }
            set {
                this.aIDField = value;
            }
        }

        public string TVR {
            get {
                return this.tVRField;
            }
            set {
                this.tVRField = value;
            }
        }

        public string IAD {
            get {
                return this.iADField;
            }
            set {
                this.iADField = value;
            }
        }

        public string TSI {
            get {
                return this.tSIField;
            }
            set {
                this.tSIField = value;
            }
        }

        public string ARC {
            get {
                return this.aRCField;
            }
            set {
                this.aRCField = value;
            }
        }

        public string CVM {
            get {
                return this.cVMField;
            }
            set {
                this.cVMField = value;
            }
        }

        public string CardholderName {
            get {
                return this.cardholderNameField;
            }
            set {
                this.cardholderNameField = value;
            }
        }

        public string ProcessData {
            get {
                return this.processDataField;
            }
            set {
                this.processDataField = value;
            }
        }

        public RStreamTranResponseItem Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class RStreamTranResponseAmount {

        private string purchaseField;

        private string authorizeField;

        private string gratuityField;

        private string cashBackField;

        private string balanceField;

        public string Purchase {
            get {
                return this.purchaseField;
            }
            set {
                this.purchaseField = value;
            }
        }

        public string Authorize {
            get {
                return this.authorizeField;
            }
            set {
                this.authorizeField = value;
            }
        }

        public string Gratuity {
            get {
                return this.gratuityField;
            }
            set {
                this.gratuityField = value;
            }
        }

        public string CashBack {
            get {
                return this.cashBackField;
            }
            set {
                this.cashBackField = value;
            }
        }

        public string Balance {
            get {
                return this.balanceField;
            }
            set {
                this.balanceField = value;
            }
        }
    }
}
