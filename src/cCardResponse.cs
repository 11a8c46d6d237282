using System.Drawing;

namespace FrontEnd
{
    /// <summary>
    /// One reply from a card, gift or loyalty processor, in the shape every processor path maps
    /// its answer onto. Text fields start as "" so callers can compare and concatenate them
    /// without null checks; Code is "1" only when the processor approved.
    /// </summary>
    public class cCardResponse
    {
        public cCardResponse()
        {
            AcqRefData = ""; Amount = ""; AuthCode = ""; Balance = ""; CardHolderName = "";
            CardNum = ""; CardType = ""; CmdStatus = ""; Code = ""; FullAmount = "";
            InvoiceNumber = ""; PointsBalance = ""; ProcessData = ""; ReasonCode = "";
            ReasonText = ""; RefNum = ""; Token = ""; TransId = "";
        }

        public string CmdStatus { get; set; }
        public string Code { get; set; }
        public int GatewayRspCode { get; set; }
        public string ReasonCode { get; set; }
        public string ReasonText { get; set; }

        public string Amount { get; set; }
        public string FullAmount { get; set; }
        public string Balance { get; set; }
        public string PointsBalance { get; set; }

        public string AuthCode { get; set; }
        public string TransId { get; set; }
        public string RefNum { get; set; }
        public string InvoiceNumber { get; set; }
        public string Token { get; set; }
        public string AcqRefData { get; set; }
        public string ProcessData { get; set; }

        public string CardNum { get; set; }
        public string CardType { get; set; }
        public string CardHolderName { get; set; }
        public bool IsSwipe { get; set; }
        public Image SignatureImage { get; set; }

        /// <summary>
        /// The last four characters of CardNum, or all of it when shorter.
        /// </summary>
        public string CardNumLast4
        {
            get
            {
                string num = (CardNum ?? "").Trim();
                return num.Length > 4 ? num.Substring(num.Length - 4) : num;
            }
        }

        /// <summary>
        /// Stores the account number with every character but the last four replaced by 'X'. An
        /// account that arrives already masked keeps its shape.
        /// </summary>
        public void SetMaskedCardNum(string pAccount)
        {
            CardNum = MaskCardNum(pAccount);
        }

        /// <summary>
        /// The account with every character but the last four replaced by 'X'.
        /// </summary>
        public static string MaskCardNum(string pAccount)
        {
            string num = (pAccount ?? "").Trim();
            return num.Length > 4 ? new string('X', num.Length - 4) + num.Substring(num.Length - 4) : num;
        }
    }
}
