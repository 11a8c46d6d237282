/*
 * A flat, settable snapshot of one tender for listing, taking workstation and store names from its
 * header and amount, time and check number from the tender.
 */
using System;

using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;

using FrontEnd.Helper_Classes;
using AppHelper;
using Model;

namespace FrontEnd
{
    public class cReceiptTenderItem
    {
        /// <summary>
        /// pTender and its ReceiptHeader are dereferenced directly, and Amount is converted with
        /// cConvert.ToDecimal.
        /// </summary>
        public cReceiptTenderItem(ReceiptTender pTender)
        {
            WkstName = pTender.ReceiptHeader.WkstName;
            StoreName = pTender.ReceiptHeader.StoreName;
            Amount = cConvert.ToDecimal(pTender.Amount);
            TimeStamp = pTender.DateTime;
            CheckNumber = pTender.CheckNumber;
        }

        public string WkstName { get; set; }
        public string StoreName { get; set; }
        public decimal Amount { get; set; }
        public DateTime? TimeStamp { get; set; }
        public string CheckNumber { get; set; }
    }
}
