// Stands in for the request/response types of the hosted payment dialog SDK (namespace Transaction).
namespace Transaction
{
    public static class MSEnum
    {
        public enum TenderTypes { Card, Gift }
        public enum TransactionTypes { Sale, Return, VoidSale, ForceAuth, GiftPurchase, GiftReload, GiftBalance, GiftNoNSFSale, VoidGiftPurchase, VoidGiftReload }
        public enum TokenFrequencies { OneTime }
    }

    public class RequestAmount
    {
        public double PurchaseAmount { get; set; }
    }

    public class Request
    {
        public Request() { AmountData = new RequestAmount(); }
        public MSEnum.TenderTypes TenderType { get; set; }
        public MSEnum.TransactionTypes TransactionType { get; set; }
        public MSEnum.TokenFrequencies TokenFrequency { get; set; }
        public string MerchantID { get; set; }
        public string UserID { get; set; }
        public string Memo { get; set; }
        public string InvoiceNumber { get; set; }
        public string ReferenceNumber { get; set; }
        public string AuthCode { get; set; }
        public string Token { get; set; }
        public string AcqRefData { get; set; }
        public string ProcessData { get; set; }
        public string GiftServers { get; set; }
        public string CreditServers { get; set; }
        public RequestAmount AmountData { get; private set; }
    }

    public class ResponseAmount
    {
        public double AuthorizeAmount { get; set; }
        public double Balance { get; set; }
    }

    public class Response
    {
        public Response()
        {
            CmdStatus = ""; TextResponse = ""; ReferenceNumber = ""; AuthCode = ""; CardType = ""; Account = "";
            Token = ""; InvoiceNumber = ""; CardholderName = ""; AcqRefData = ""; ProcessData = ""; XmlResponse = "";
            AmountData = new ResponseAmount();
        }
        public string CmdStatus { get; set; }
        public string TextResponse { get; set; }
        public string ReferenceNumber { get; set; }
        public string AuthCode { get; set; }
        public string CardType { get; set; }
        public string Account { get; set; }
        public string Token { get; set; }
        public string InvoiceNumber { get; set; }
        public string CardholderName { get; set; }
        public string AcqRefData { get; set; }
        public string ProcessData { get; set; }
        public string XmlResponse { get; set; }
        public ResponseAmount AmountData { get; private set; }
    }
}
