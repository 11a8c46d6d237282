// Stands in for the hosted payment dialog (MercuryShield.MercuryShieldUI). There is no card reader or
// processor here: every transaction is declined, unless a test sets Approve, and then it is approved
// for the requested amount.
using System.Windows.Forms;
using Transaction;

namespace MercuryShield
{
    public class MercuryShieldUI
    {
        /// <summary>Set only by tests: approve instead of decline.</summary>
        public static bool Approve;

        private readonly Request request;

        public MercuryShieldUI(Request pRequest)
        {
            request = pRequest;
            MercuryShieldResponse = new Response();
        }

        public Response MercuryShieldResponse { get; private set; }

        public DialogResult ShowDialog()
        {
            ProcessTransactionNoUI();
            return MercuryShieldResponse.CmdStatus == "Approved" ? DialogResult.OK : DialogResult.Cancel;
        }

        public void ProcessTransactionNoUI()
        {
            Response r = new Response { InvoiceNumber = request.InvoiceNumber ?? "", ReferenceNumber = request.ReferenceNumber ?? "" };
            if (Approve)
            {
                r.CmdStatus = "Approved";
                r.TextResponse = "AP";
                r.AuthCode = "TEST01";
                r.CardType = request.TenderType == Transaction.MSEnum.TenderTypes.Gift ? "Gift" : "VISA";
                r.Account = "XXXXXXXXXXXX0000";
                r.Token = "TESTTOKEN";
                r.AmountData.AuthorizeAmount = request.AmountData.PurchaseAmount;
            }
            else
            {
                r.CmdStatus = "Declined";
                r.TextResponse = "DECLINED";
            }
            MercuryShieldResponse = r;
        }
    }
}
