using Model;

namespace FrontEnd
{
    /// <summary>
    /// A gift card tender of the open receipt paired with the gift card record it was paid from.
    /// </summary>
    public class cReceiptTenderGiftPair
    {
        public ReceiptTender ReceiptTender { get; set; }
        public ReceiptGiftCard ReceiptGiftCard { get; set; }
    }
}
