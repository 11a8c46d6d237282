namespace FrontEnd.Helper_Classes
{
    /// <summary>Fixed names and limits shared by the sales, tender and gift-card code.</summary>
    public static class cCompanyConstants
    {
        /// <summary>How many times a failed save is repaired and retried before giving up.</summary>
        public const int MaxSaveAttempts = 5;

        // Tender types as stored in TenderType / ReceiptTender.TenderType.
        public const string Tender_Cash = "Cash";
        public const string Tender_CreditCard = "Credit Card";
        public const string Tender_StoreCredit = "Store Credit";
        public const string Tender_ArCharge = "AR Charge";

        // Barcodes of the gift-card pseudo items; also the titles of their dialogs.
        public const string GcActivateString = "Gift Card Activate";
        public const string GcAddValue = "Gift Card Add Value";

        // Values of PrintingSettings.PoleDisplayType ("None" shows no pole display).
        public const string PoleDisplayType_Com = "Com";
        public const string PoleDisplayType_Screen = "Screen";

        /// <summary>Track-1 start of an employee scan card.</summary>
        public const string ScanCardEmpPrefix = "%E";

        public const string NewWebOrderNotice = "You Have New Web Orders";
    }
}
