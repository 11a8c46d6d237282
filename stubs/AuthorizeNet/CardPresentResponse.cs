// Stands in for the card gateway SDK's card-present reply (AuthorizeNet.CardPresentResponse): the
// fields the response box shows. ResponseCode is "1" approved, "2" declined, "3" error, "4" held.
namespace AuthorizeNet
{
    public class CardPresentResponse
    {
        public string ResponseCode { get; set; }
        public string CardNumber { get; set; }
        public string TransactionID { get; set; }
    }
}
