using System;
using System.Linq;
using System.Net;
using IdeaBlade.Persistence;
using Model;
using FrontEnd.Settings;

namespace FrontEnd
{
    /// <summary>
    /// Card transactions sent to the card gateway (processor "Authorize.net"): the request built
    /// by cEPSBuildTransaction is posted to EPSSettings.GatewayUrl and the delimited reply is read
    /// into a cCardResponse. Code is the gateway's response code: "1" approved, "2" declined,
    /// "3" error, "4" held for review.
    /// </summary>
    public class cEPSTransaction
    {
        // Positions in the card-present reply: version, response code, reason code, reason text,
        // approval code, address check, card code check, transaction id.
        private const int ResponseCodeField = 1, ReasonCodeField = 2, ReasonTextField = 3, AuthCodeField = 4, TransIdField = 7;

        private readonly cEPSBuildTransaction builder = new cEPSBuildTransaction();

        public cCardResponse SaleTransaction(cCardInfo pCard)
        {
            cCardResponse r = Post(builder.BuildQuery(pCard));
            r.Amount = r.FullAmount = pCard.Amount;
            r.CardType = pCard.CardType;
            r.SetMaskedCardNum(pCard.CardNum);
            return r;
        }

        public cCardResponse VoidTransaction(ReceiptCharge pCharge)
        {
            cCardResponse r = Post(builder.BuildVoid(pCharge));
            r.Amount = r.FullAmount = pCharge.Amount.ToString("0.00");
            r.CardType = pCharge.CardType ?? "";
            r.SetMaskedCardNum(pCharge.MaskedCardNumber);
            return r;
        }

        /// <summary>
        /// Credits pAmount back to the card of the first charge not yet voided; with no such charge
        /// nothing is sent and the reply is an "Error".
        /// </summary>
        public cCardResponse RefundTransaction(PersistenceManager pPersMgr, EntityList<ReceiptCharge> pCharges, string pAmount)
        {
            ReceiptCharge charge = pCharges.Cast<ReceiptCharge>().FirstOrDefault(c => c.Voided != true);
            if (charge == null)
                return new cCardResponse { CmdStatus = "Error", Code = "3", ReasonText = "No card charge to refund" };
            cCardInfo card = new cCardInfo { TransType = "CREDIT", RefTransType = charge.TransNum ?? "", Amount = pAmount, CardNum = charge.CardLast4 ?? "", ExpDate = "XXXX", CardType = charge.CardType ?? "" };
            cCardResponse r = Post(builder.BuildReturn(card));
            r.Amount = r.FullAmount = pAmount;
            r.CardType = card.CardType;
            r.SetMaskedCardNum(charge.MaskedCardNumber);
            return r;
        }

        private static cCardResponse Post(string pQuery)
        {
            try
            {
                using (WebClient client = new WebClient())
                {
                    client.Headers[HttpRequestHeader.ContentType] = "application/x-www-form-urlencoded";
                    return ParseReply(client.UploadString(EPSSettings.Default.GatewayUrl, pQuery), EPSSettings.Default.x_delim_char);
                }
            }
            catch (Exception ex)
            {
                cEpsLogging.WriteLogEntry("Card gateway error: " + ex.Message);
                return new cCardResponse { CmdStatus = "Error", Code = "3", ReasonText = ex.Message };
            }
        }

        /// <summary>
        /// Reads one gateway reply; a reply too short to hold a response code is an "Error".
        /// </summary>
        public static cCardResponse ParseReply(string pReply, string pDelimiter)
        {
            string[] f = (pReply ?? "").Split(new[] { string.IsNullOrEmpty(pDelimiter) ? "," : pDelimiter }, StringSplitOptions.None);
            Func<int, string> field = i => i < f.Length ? f[i].Trim() : "";
            cCardResponse r = new cCardResponse { Code = field(ResponseCodeField), ReasonCode = field(ReasonCodeField), ReasonText = field(ReasonTextField), AuthCode = field(AuthCodeField) };
            r.TransId = r.RefNum = field(TransIdField);
            switch (r.Code)
            {
                case "1": r.CmdStatus = "Approved"; r.GatewayRspCode = 1; break;
                case "2": r.CmdStatus = "Declined"; r.GatewayRspCode = 2; break;
                case "4": r.CmdStatus = "Held for Review"; r.GatewayRspCode = 4; break;
                default:
                    r.CmdStatus = "Error";
                    r.GatewayRspCode = 3;
                    if (r.Code == "") { r.Code = "3"; r.ReasonText = "No reply from the card gateway"; }
                    break;
            }
            return r;
        }
    }
}
