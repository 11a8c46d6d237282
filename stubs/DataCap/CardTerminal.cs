// Stands in for the card terminal control (Interop.DSIPDCXLib): it takes one request document
// (TStream/Transaction with TranType, TranCode, InvoiceNo, RefNo, Amount/Purchase ...) and answers
// with a reply document (RStream with CmdResponse and TranResponse). No terminal or processor is
// attached, so every card transaction is declined and a swipe reads nothing, unless a test sets
// Approve or SwipeData first.
using System;
using System.Xml.Linq;

namespace Interop.DSIPDCXLib
{
    public class CardTerminal
    {
        /// <summary>Set only by tests: approve card transactions instead of declining them.</summary>
        public static bool Approve;

        /// <summary>Set only by tests: the stripe the next swipe reads ("" reads nothing).</summary>
        public static string SwipeData = "";

        public string ProcessTransaction(string pRequest)
        {
            XElement tran = XDocument.Parse(pRequest).Root.Element("Transaction") ?? new XElement("Transaction");
            string tranCode = (string)tran.Element("TranCode") ?? "";
            string purchase = (string)tran.Element("Amount")?.Element("Purchase") ?? "0.00";

            if (tranCode == "GetPrePaidStripe")
            {
                bool read = !string.IsNullOrEmpty(SwipeData);
                return Reply(read ? "Success" : "Error", read ? "Swipe read" : "No card read",
                    new XElement("GetPrePaidStripe", new XElement("AcctNo", SwipeData ?? ""), new XElement("Track2", SwipeData ?? "")));
            }
            if (!Approve)
                return Reply("Declined", "DECLINED", null);

            XElement response = new XElement("TranResponse",
                new XElement("MerchantID", (string)tran.Element("MerchantID") ?? ""),
                new XElement("TerminalID", "STANDIN"),
                new XElement("AcctNo", "XXXXXXXXXXXX0000"),
                new XElement("CardType", (string)tran.Element("TranType") == "Credit" ? "VISA" : "OTHER"),
                new XElement("TranCode", tranCode),
                new XElement("AuthCode", "TEST01"),
                new XElement("RefNo", (string)tran.Element("RefNo") ?? ""),
                new XElement("InvoiceNo", (string)tran.Element("InvoiceNo") ?? ""),
                new XElement("Amount", new XElement("Purchase", purchase), new XElement("Authorize", purchase), new XElement("Balance", "0.00")),
                new XElement("AcqRefData", (string)tran.Element("TranInfo")?.Element("AcqRefData") ?? ""),
                new XElement("ProcessData", (string)tran.Element("ProcessData") ?? ""));
            return Reply("Approved", "AP", response);
        }

        private static string Reply(string pStatus, string pText, XElement pBody)
        {
            return new XElement("RStream",
                new XElement("CmdResponse",
                    new XElement("ResponseOrigin", "Client"),
                    new XElement("DSIXReturnCode", pStatus == "Approved" || pStatus == "Success" ? "000000" : "100201"),
                    new XElement("CmdStatus", pStatus),
                    new XElement("TextResponse", pText)),
                pBody).ToString();
        }
    }
}
