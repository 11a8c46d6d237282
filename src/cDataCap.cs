using System;
using System.IO;
using System.Xml.Linq;
using System.Xml.Serialization;
using FrontEnd.Helper_Classes;
using FrontEnd.ViewModels;
using RetailApp;

namespace FrontEnd
{
    /// <summary>
    /// Card transactions run through the DataCap card terminal control. Each call sends one
    /// request document (TStream/Transaction) to the terminal and maps its reply (RStream) onto a
    /// cCardResponse whose Code is "1" only when the reply's CmdStatus is "Approved". Credit and
    /// EMV use the credit merchant, gift (PrePaid) and loyalty the gift merchant.
    /// </summary>
    public static class cDataCap
    {
        private static string merchantId;
        private static string terminalId;

        /// <summary>Merchant of the last reply, else the credit merchant of the settings.</summary>
        public static string MerchantId { get { return string.IsNullOrEmpty(merchantId) ? cMercurySettings.MerchantId : merchantId; } }

        /// <summary>Terminal of the last reply; "" before any reply.</summary>
        public static string TerminalID { get { return terminalId ?? ""; } }

        /// <summary>
        /// Reads a card on the terminal: the account read, else the terminal's message (such as
        /// "No card read"), which callers show as it is.
        /// </summary>
        public static string GetScanCardSwipe()
        {
            RStream reply = Send(Request("PrePaid", "GetPrePaidStripe", null, null, null));
            if (reply?.GetPrePaidStripe != null && !string.IsNullOrEmpty(reply.GetPrePaidStripe.AcctNo))
                return reply.GetPrePaidStripe.AcctNo;
            return reply?.CmdResponse?.TextResponse ?? "No card read";
        }

        /// <summary>
        /// A card sale: the EMV sale on a chip terminal, the plain credit sale otherwise.
        /// </summary>
        public static cCardResponse Process_Sale(decimal pAmount, long? pInvoiceNo)
        {
            return cDataCapSecureDevice.isEMV() ? Run("EMV", "EMVSale", pAmount, Num(pInvoiceNo), null) : Run("Credit", "Sale", pAmount, Num(pInvoiceNo), null);
        }

        public static cCardResponse Process_CreditReturn(decimal pAmount, long? pInvoiceNo) { return Run("Credit", "Return", pAmount, Num(pInvoiceNo), null); }
        public static cCardResponse Process_EMVReturn(decimal pAmount, long? pInvoiceNo) { return Run("EMV", "EMVReturn", pAmount, Num(pInvoiceNo), null); }

        public static cCardResponse Process_CreditVoidSale(decimal pAmount, string pRefNo, string pAuthCode)
        {
            return Run("Credit", "VoidSale", pAmount, pRefNo, pRefNo, TranInfo(pAuthCode, null));
        }

        public static cCardResponse Process_EMVVoidSale(decimal pAmount, string pInvoiceNo, string pRefNo, string pAuthCode, string pAcqRefData, string pProcessData)
        {
            return Run("EMV", "EMVVoidSale", pAmount, pInvoiceNo ?? pRefNo, pRefNo, TranInfo(pAuthCode, pAcqRefData), new XElement("ProcessData", pProcessData ?? ""));
        }

        public static cCardResponse Process_PrePaidIssue(decimal pAmount, long? pInvoiceNo) { return Run("PrePaid", "Issue", pAmount, Num(pInvoiceNo), null); }
        public static cCardResponse Process_PrePaidReload(decimal pAmount, long? pInvoiceNo) { return Run("PrePaid", "Reload", pAmount, Num(pInvoiceNo), null); }
        public static cCardResponse Process_PrePaidBalance() { return Run("PrePaid", "Balance", null, Num(null), null); }
        public static cCardResponse Process_PrePaidBalance(long? pInvoiceNo) { return Run("PrePaid", "Balance", null, Num(pInvoiceNo), null); }

        /// <summary>
        /// Voids an issue by the reference the terminal gave it, which the sale stored as the
        /// gift card's invoice number.
        /// </summary>
        public static cCardResponse Process_PrePaidVoidIssue(decimal pAmount, string pRefNo, string pAuthCode)
        {
            return Run("PrePaid", "VoidIssue", pAmount, pRefNo, pRefNo, TranInfo(pAuthCode, null));
        }

        public static cCardResponse Process_PrePaidVoidReload(decimal pAmount, string pRefNo, string pAuthCode)
        {
            return Run("PrePaid", "VoidReload", pAmount, pRefNo, pRefNo, TranInfo(pAuthCode, null));
        }

        public static cCardResponse Process_LoyaltyBalance(long? pInvoiceNo) { return Run("Loyalty", "Balance", null, Num(pInvoiceNo), null); }
        public static cCardResponse Process_LoyaltyIssue(decimal pPoints, long? pInvoiceNo) { return Run("Loyalty", "Issue", pPoints, Num(pInvoiceNo), null); }
        public static cCardResponse Process_LoyaltyAdd(decimal pPoints, long? pInvoiceNo) { return Run("Loyalty", "Add", pPoints, Num(pInvoiceNo), null); }

        /// <summary>
        /// pPrompt is the text the terminal shows while it waits for the card.
        /// </summary>
        public static cCardResponse Process_LoyaltySubtract(decimal pPoints, long? pInvoiceNo, string pPrompt)
        {
            return Run("Loyalty", "Subtract", pPoints, Num(pInvoiceNo), null, new XElement("Memo", pPrompt ?? ""));
        }

        /// <summary>The invoice number given, else the running invoice number of the settings.</summary>
        private static string Num(long? pNumber) { return (pNumber ?? cMercurySettings.InvoiceNumber).ToString(); }

        private static XElement TranInfo(string pAuthCode, string pAcqRefData)
        {
            return new XElement("TranInfo", new XElement("AuthCode", pAuthCode ?? ""), new XElement("AcqRefData", pAcqRefData ?? ""));
        }

        /// <summary>
        /// The request document; the reference defaults to the invoice number.
        /// </summary>
        internal static string Request(string pTranType, string pTranCode, decimal? pAmount, string pInvoiceNo, string pRefNo, params XElement[] pExtra)
        {
            bool gift = pTranType == "PrePaid" || pTranType == "Loyalty";
            XElement tran = new XElement("Transaction",
                new XElement("MerchantID", gift ? cMercurySettings.Gift_MerchantId : cMercurySettings.MerchantId),
                new XElement("OperatorID", SessionViewModel.Active.Employee?.UserName ?? ""),
                new XElement("TranType", pTranType),
                new XElement("TranCode", pTranCode),
                new XElement("InvoiceNo", pInvoiceNo ?? ""),
                new XElement("RefNo", pRefNo ?? pInvoiceNo ?? ""),
                new XElement("Memo", cMercurySettings.Memo ?? ""));
            if (pAmount.HasValue)
                tran.Add(new XElement("Amount", new XElement("Purchase", pAmount.Value.ToString("0.00"))));
            foreach (XElement e in pExtra)
            {
                if (e == null) continue;
                tran.Element(e.Name)?.Remove();
                tran.Add(e);
            }
            return new XElement("TStream", tran).ToString();
        }

        private static cCardResponse Run(string pTranType, string pTranCode, decimal? pAmount, string pInvoiceNo, string pRefNo, params XElement[] pExtra)
        {
            RStream reply = Send(Request(pTranType, pTranCode, pAmount, pInvoiceNo, pRefNo, pExtra));
            cCardResponse response = ToResponse(reply);
            cEpsLogging.WriteLogEntry("DataCap " + pTranType + " " + pTranCode + ": " + response.CmdStatus + " " + response.ReasonText);
            return response;
        }

        /// <summary>
        /// Null when the terminal could not be reached or its reply could not be read.
        /// </summary>
        private static RStream Send(string pRequest)
        {
            try
            {
                string xml = new global::Interop.DSIPDCXLib.CardTerminal().ProcessTransaction(pRequest);
                using (StringReader reader = new StringReader(xml))
                    return (RStream)new XmlSerializer(typeof(RStream)).Deserialize(reader);
            }
            catch (Exception ex)
            {
                cEpsLogging.WriteLogEntry("DataCap terminal error: " + ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Maps a reply onto the common response; an unreadable reply gives CmdStatus "Error".
        /// </summary>
        internal static cCardResponse ToResponse(RStream pReply)
        {
            cCardResponse r = new cCardResponse();
            if (pReply?.CmdResponse == null)
            {
                r.CmdStatus = "Error";
                r.ReasonText = "No reply from the card terminal";
                return r;
            }
            r.CmdStatus = pReply.CmdResponse.CmdStatus ?? "";
            r.ReasonText = pReply.CmdResponse.TextResponse ?? "";
            r.ReasonCode = pReply.CmdResponse.DSIXReturnCode ?? "";
            RStreamTranResponse t = pReply.TranResponse;
            if (t != null)
            {
                merchantId = t.MerchantID;
                terminalId = t.TerminalID;
                r.AuthCode = t.AuthCode ?? "";
                r.TransId = t.RefNo ?? "";
                r.RefNum = t.RefNo ?? "";
                r.InvoiceNumber = t.InvoiceNo ?? "";
                r.CardType = t.CardType ?? "";
                r.CardHolderName = t.CardholderName ?? "";
                r.AcqRefData = t.AcqRefData ?? "";
                r.ProcessData = t.ProcessData ?? "";
                r.SetMaskedCardNum(t.AcctNo);
                if (t.Amount != null)
                {
                    r.Amount = t.Amount.Authorize ?? "";
                    r.FullAmount = t.Amount.Purchase ?? "";
                    r.Balance = t.Amount.Balance ?? "";
                    r.PointsBalance = t.Amount.Balance ?? "";
                }
            }
            if (!string.IsNullOrEmpty(pReply.Signature))
                r.SignatureImage = cEpsSignature.GetSignatureImage(pReply);
            if (r.CmdStatus == "Approved")
            {
                r.Code = "1";
                r.GatewayRspCode = 1;
            }
            return r;
        }
    }
}
