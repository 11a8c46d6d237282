namespace RetailApp {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class EPS_Settings {

        private string credit_UseOnlineField;

        private string authNet_UrlField;

        private string credit_AuthNet_x_loginField;

        private string credit_AuthNet_x_tran_keyField;

        private string credit_AuthNet_AdditionalFieldField;

        private string credit_SettlementCutOffField;

        private string credit_AuthNet_x_test_requestField;

        private string credit_processorField;

        private string exportEpsSettingsField;

        private string credit_HPS_LicenseIdField;

        private string credit_HPS_SiteIdField;

        private string credit_HPS_DeviceIdField;

        private string credit_HPS_UsernameField;

        private string credit_HPS_PasswordField;

        private string credit_HPS_URLField;

        private string credit_OfflineRecordTypeField;

        private string giftCard_ProcessorField;

        private string giftCard_OnlineField;

        private string giftCard_Valutec_TerminalIdField;

        private string loyaltyCard_ProcessorField;

        private string loyaltyCard_OnlineField;

        private string loyalty_Valutec_TerminalIdField;

        private string arRequireSignatureField;

        private string signatureTypeField;

        private string sigPrompt_TermsField;

        private string sigPrompt_Terms2Field;

        private string dataCap_GetSignatureField;

        private string credit_Mercury_MerchantIdField;

        private string credit_Mercury_ServerPriField;

        private string credit_Mercury_ServerSecField;

        private string gift_Mercury_MerchantIdField;

        private string gift_Mercury_ServerPriField;

        private string gift_Mercury_ServerSecField;

        private string webPasswordField;

        private string dataCap_MerchantIdField;

        private string dataCap_Server1Field;

        private string dataCap_Server2Field;

        private string dataCap_Server3Field;

        private string dataCap_SecureDeviceIdField;

        private string dataCap_ComPortField;

        private string dataCap_IpPortField;

        private string dataCap_PartialAuthAllowField;

        private string dataCap_useLaneIdField;

        private string dataCap_LaneIdField;

        private string dataCap_TerminalIdField;

        private string dataCap_HostOrIPField;

        private string dataCap_PrePaid_MerchantIdField;

        private string dataCap_PrePaid_Server1Field;

        private string dataCap_PrePaid_Server2Field;

        private string dataCap_PrePaid_Server3Field;

        private string dataCap_PrePaid_SecureDeviceIdField;

        private string dataCap_PrePaid_ComPortField;

        private string dataCap_PrePaid_IpPortField;

        private string dataCap_PrePaid_TermIdField;

        private string dataCap_PrePaid_HostOrIpField;

        private string dataCap_Loyalty_MerchantIdField;

        private string dataCap_Loyalty_Server1Field;

        private string dataCap_Loyalty_IpPortField;

        private string dataCap_Loyalty_SecureDeviceIdField;

        private string dataCap_Loyalty_ComPortField;

        private string dataCap_Loyalty_TermIdField;

        private string dataCap_Loyalty_isFactor4Field;

        private string timeStampField;

        public string Credit_UseOnline {
            get {
                return this.credit_UseOnlineField;
            }
            set {
                this.credit_UseOnlineField = value;
            }
        }

        public string AuthNet_Url {
            get {
                return this.authNet_UrlField;
            }
            set {
                this.authNet_UrlField = value;
            }
        }

        public string Credit_AuthNet_x_login {
            get {
                return this.credit_AuthNet_x_loginField;
            }
            set {
                this.credit_AuthNet_x_loginField = value;
            }
        }

        public string Credit_AuthNet_x_tran_key {
            get {
                return this.credit_AuthNet_x_tran_keyField;
            }
            set {
                this.credit_AuthNet_x_tran_keyField = value;
            }
        }

        public string Credit_AuthNet_AdditionalField {
            get {
                return this.credit_AuthNet_AdditionalFieldField;
            }
            set {
                this.credit_AuthNet_AdditionalFieldField = value;
            }
        }

        public string Credit_SettlementCutOff {
            get {
                return this.credit_SettlementCutOffField;
            }
            set {
                this.credit_SettlementCutOffField = value;
            }
        }

        public string Credit_AuthNet_x_test_request {
            get {
                return this.credit_AuthNet_x_test_requestField;
            }
            set {
                this.credit_AuthNet_x_test_requestField = value;
            }
        }

        public string Credit_processor {
            get {
                return this.credit_processorField;
            }
            set {
                this.credit_processorField = value;
            }
        }

        public string ExportEpsSettings {
            get {
                return this.exportEpsSettingsField;
            }
            set {
                this.exportEpsSettingsField = value;
            }
        }

        public string Credit_HPS_LicenseId {
            get {
                return this.credit_HPS_LicenseIdField;
            }
            set {
                this.credit_HPS_LicenseIdField = value;
            }
        }

        public string Credit_HPS_SiteId {
            get {
                return this.credit_HPS_SiteIdField;
            }
            set {
                this.credit_HPS_SiteIdField = value;
            }
        }

        public string Credit_HPS_DeviceId {
            get {
                return this.credit_HPS_DeviceIdField;
            }
            set {
                this.credit_HPS_DeviceIdField = value;
            }
        }

        public string Credit_HPS_Username {
            get {
                return this.credit_HPS_UsernameField;
            }
            set {
                this.credit_HPS_UsernameField = value;
            }
        }

        public string Credit_HPS_Password {
            get {
                return this.credit_HPS_PasswordField;
            }
            set {
                this.credit_HPS_PasswordField = value;
            }
        }

        public string Credit_HPS_URL {
            get {
                return this.credit_HPS_URLField;
            }
            set {
                this.credit_HPS_URLField = value;
            }
        }

        public string Credit_OfflineRecordType {
            get { return credit_OfflineRecordTypeField; }
            set { credit_OfflineRecordTypeField = value; }
        }


        public string GiftCard_Processor {
            get {
                return this.giftCard_ProcessorField;
            }
            set {
                this.giftCard_ProcessorField = value;
            }
        }

        public string GiftCard_Online {
            get {
                return this.giftCard_OnlineField;
            }
            set {
                this.giftCard_OnlineField = value;
            }
        }

        public string GiftCard_Valutec_TerminalId {
            get {
                return this.giftCard_Valutec_TerminalIdField;
            }
            set {
                this.giftCard_Valutec_TerminalIdField = value;
            }
        }

        public string LoyaltyCard_Processor {
            get {
                return this.loyaltyCard_ProcessorField;
            }
            set {
                this.loyaltyCard_ProcessorField = value;
            }
        }

        public string LoyaltyCard_Online {
            get {
                return this.loyaltyCard_OnlineField;
            }
            set {
                this.loyaltyCard_OnlineField = value;
            }
        }

        public string Loyalty_Valutec_TerminalId {
            get {
                return this.loyalty_Valutec_TerminalIdField;
            }
            set {
                this.loyalty_Valutec_TerminalIdField = value;
            }
        }

        public string ArRequireSignature {
            get {
                return this.arRequireSignatureField;
            }
            set {
                this.arRequireSignatureField = value;
            }
        }

        public string SignatureType {
            get {
                return this.signatureTypeField;
            }
            set {
                this.signatureTypeField = value;
            }
        }

        public string sigPrompt_Terms {
            get {
                return this.sigPrompt_TermsField;
            }
            set {
                this.sigPrompt_TermsField = value;
            }
        }

        public string sigPrompt_Terms2 {
            get {
                return this.sigPrompt_Terms2Field;
            }
            set {
                this.sigPrompt_Terms2Field = value;
            }
        }

        public string DataCap_GetSignature {
            get {
                return this.dataCap_GetSignatureField;
            }
            set {
                this.dataCap_GetSignatureField = value;
            }
        }

        public string Credit_Mercury_MerchantId {
            get {
                return this.credit_Mercury_MerchantIdField;
            }
            set {
                this.credit_Mercury_MerchantIdField = value;
            }
        }

        public string Credit_Mercury_ServerPri {
            get {
                return this.credit_Mercury_ServerPriField;
            }
            set {
                this.credit_Mercury_ServerPriField = value;
            }
        }

        public string Credit_Mercury_ServerSec {
            get {
                return this.credit_Mercury_ServerSecField;
            }
            set {
                this.credit_Mercury_ServerSecField = value;
            }
        }

        public string Gift_Mercury_MerchantId {
            get {
                return this.gift_Mercury_MerchantIdField;
            }
            set {
                this.gift_Mercury_MerchantIdField = value;
            }
        }

        public string Gift_Mercury_ServerPri {
            get {
                return this.gift_Mercury_ServerPriField;
            }
            set {
                this.gift_Mercury_ServerPriField = value;
            }
        }

        public string Gift_Mercury_ServerSec {
            get {
                return this.gift_Mercury_ServerSecField;
            }
            set {
                this.gift_Mercury_ServerSecField = value;
            }
        }

        public string WebPassword {
            get {
                return this.webPasswordField;
            }
            set {
                this.webPasswordField = value;
            }
        }

        public string DataCap_MerchantId {
            get {
                return this.dataCap_MerchantIdField;
            }
            set {
                this.dataCap_MerchantIdField = value;
            }
        }

        public string DataCap_Server1 {
            get {
                return this.dataCap_Server1Field;
            }
            set {
                this.dataCap_Server1Field = value;
            }
        }

        public string DataCap_Server2 {
            get {
                return this.dataCap_Server2Field;
            }
            set {
                this.dataCap_Server2Field = value;
            }
        }

        public string DataCap_Server3 {
            get {
                return this.dataCap_Server3Field;
            }
            set {
                this.dataCap_Server3Field = value;
            }
        }

        public string DataCap_SecureDeviceId {
            get {
                return this.dataCap_SecureDeviceIdField;
            }
            set {
                this.dataCap_SecureDeviceIdField = value;
            }
        }

        public string DataCap_ComPort {
            get {
                return this.dataCap_ComPortField;
            }
            set {
                this.dataCap_ComPortField = value;
            }
        }

        public string DataCap_IpPort {
            get {
                return this.dataCap_IpPortField;
            }
            set {
                this.dataCap_IpPortField = value;
            }
        }

        public string DataCap_PartialAuthAllow {
            get {
                return this.dataCap_PartialAuthAllowField;
            }
            set {
                this.dataCap_PartialAuthAllowField = value;
            }
        }

        public string DataCap_useLaneId {
            get {
                return this.dataCap_useLaneIdField;
            }
            set {
                this.dataCap_useLaneIdField = value;
            }
        }

        public string DataCap_LaneId {
            get {
                return this.dataCap_LaneIdField;
            }
            set {
                this.dataCap_LaneIdField = value;
            }
        }

        public string DataCap_TerminalId {
            get {
                return this.dataCap_TerminalIdField;
            }
            set {
                this.dataCap_TerminalIdField = value;
            }
        }

        public string DataCap_HostOrIP {
            get {
                return this.dataCap_HostOrIPField;
            }
            set {
                this.dataCap_HostOrIPField = value;
            }
        }

        public string DataCap_PrePaid_MerchantId {
            get {
                return this.dataCap_PrePaid_MerchantIdField;
            }
            set {
                this.dataCap_PrePaid_MerchantIdField = value;
            }
        }

        public string DataCap_PrePaid_Server1 {
            get {
                return this.dataCap_PrePaid_Server1Field;
            }
            set {
                this.dataCap_PrePaid_Server1Field = value;
            }
        }

        public string DataCap_PrePaid_Server2 {
            get {
                return this.dataCap_PrePaid_Server2Field;
            }
            set {
                this.dataCap_PrePaid_Server2Field = value;
            }
        }

        public string DataCap_PrePaid_Server3 {
            get {
                return this.dataCap_PrePaid_Server3Field;
            }
            set {
                this.dataCap_PrePaid_Server3Field = value;
            }
        }

        public string DataCap_PrePaid_SecureDeviceId {
            get {
                return this.dataCap_PrePaid_SecureDeviceIdField;
            }
            set {
                this.dataCap_PrePaid_SecureDeviceIdField = value;
            }
        }

        public string DataCap_PrePaid_ComPort {
            get {
                return this.dataCap_PrePaid_ComPortField;
            }
            set {
                this.dataCap_PrePaid_ComPortField = value;
            }
        }

        public string DataCap_PrePaid_IpPort {
            get {
                return this.dataCap_PrePaid_IpPortField;
            }
            set {
                this.dataCap_PrePaid_IpPortField = value;
            }
        }

        public string DataCap_PrePaid_TermId {
            get {
                return this.dataCap_PrePaid_TermIdField;
            }
            set {
                this.dataCap_PrePaid_TermIdField = value;
            }
        }

        public string DataCap_PrePaid_HostOrIp {
            get {
                return this.dataCap_PrePaid_HostOrIpField;
            }
            set {
                this.dataCap_PrePaid_HostOrIpField = value;
            }
        }

        public string DataCap_Loyalty_MerchantId {
            get {
                return this.dataCap_Loyalty_MerchantIdField;
            }
            set {
                this.dataCap_Loyalty_MerchantIdField = value;
            }
        }

        public string DataCap_Loyalty_Server1 {
            get {
                return this.dataCap_Loyalty_Server1Field;
            }
            set {
                this.dataCap_Loyalty_Server1Field = value;
            }
        }

        public string DataCap_Loyalty_IpPort {
            get {
                return this.dataCap_Loyalty_IpPortField;
            }
            set {
                this.dataCap_Loyalty_IpPortField = value;
            }
        }

        public string DataCap_Loyalty_SecureDeviceId {
            get {
                return this.dataCap_Loyalty_SecureDeviceIdField;
            }
            set {
                this.dataCap_Loyalty_SecureDeviceIdField = value;
            }
        }

        public string DataCap_Loyalty_ComPort {
            get {
                return this.dataCap_Loyalty_ComPortField;
            }
            set {
                this.dataCap_Loyalty_ComPortField = value;
            }
        }

        public string DataCap_Loyalty_TermId {
            get {
                return this.dataCap_Loyalty_TermIdField;
            }
            set {
                this.dataCap_Loyalty_TermIdField = value;
            }
        }

        public string DataCap_Loyalty_isFactor4 {
            get {
                return this.dataCap_Loyalty_isFactor4Field;
            }
            set {
                this.dataCap_Loyalty_isFactor4Field = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TimeStamp {
            get {
                return this.timeStampField;
            }
            set {
                this.timeStampField = value;
            }
        }
    }
}
