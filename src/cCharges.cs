using System;
using Model;
using FrontEnd.Helper_Classes;

namespace FrontEnd
{
    /// <summary>
    /// One card charge of the batch report, copied from its ReceiptCharge; the fields carry the
    /// names cReceiptCharge uses, so XtraBatchReport binds either list the same way.
    /// </summary>
    public class cCharges
    {
        public cCharges(ReceiptCharge pCharge)
        {
            CardType = pCharge.CardType;
            CardLast4 = pCharge.CardLast4;
            Amount = pCharge.Amount;
            ApprovalCode = pCharge.ApprovalCode;
            TransNum = pCharge.TransNum;
            TimeStamp = pCharge.TimeStamp;
            Voided = pCharge.Voided == true;
            WkstName = pCharge.LocationId;
        }

        public string CardType { get; set; }
        public string CardLast4 { get; set; }
        public decimal Amount { get; set; }
        public string ApprovalCode { get; set; }
        public string TransNum { get; set; }
        public DateTime? TimeStamp { get; set; }
        public bool Voided { get; set; }
        public string WkstName { get; set; }
    }
}
