using System;
using System.Data;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using FrontEnd.ViewModels;

namespace FrontEnd.Helper_Classes
{
    /// <summary>
    /// A gift card activated, reloaded or charged on the open receipt, held in memory until the
    /// receipt is saved and a ReceiptGiftCard row is made from it. The card number is kept only in
    /// masked form.
    /// </summary>
    public class cReceiptGiftCard
    {
        public cReceiptGiftCard(ReceiptDetail pDetail, string pAuthorizationCode, long pInvGroupId, decimal pBalance, decimal pAuthAmount, string pCardNum)
        {
            ReceiptDetail = pDetail;
            AuthorizationCode = pAuthorizationCode ?? "";
            InvGroupId = pInvGroupId;
            Balance = pBalance;
            AuthAmount = pAuthAmount;
            MaskedCardNum = cCardResponse.MaskCardNum(pCardNum);
            CompanyCode = SessionViewModel.Active.CompanyCode;
            InvoiceNum = "";
            Token = "";
            TransId = "";
            TransTime = DateTime.Now;
        }

        public ReceiptDetail ReceiptDetail { get; set; }
        public ReceiptTender ReceiptTender { get; set; }
        public string AuthorizationCode { get; set; }
        public long InvGroupId { get; set; }
        public decimal Balance { get; set; }
        public decimal AuthAmount { get; set; }
        public string MaskedCardNum { get; set; }
        public long CompanyCode { get; set; }
        public string InvoiceNum { get; set; }
        public string Token { get; set; }
        public string TransId { get; set; }
        public DateTime? TransTime { get; set; }
        public bool Voided { get; set; }

        /// <summary>
        /// Drops the tender link when that tender was removed from the receipt (a null entity, or
        /// a row deleted or detached since), so the card is then saved against its receipt line.
        /// </summary>
        public void ConfirmReceiptTender()
        {
            if (ReceiptTender != null && (ReceiptTender.IsNullEntity || ReceiptTender.RowState == DataRowState.Deleted || ReceiptTender.RowState == DataRowState.Detached))
                ReceiptTender = null;
        }

        /// <summary>
        /// The saved gift card rows of one receipt tender.
        /// </summary>
        public static EntityList<ReceiptGiftCard> getByReceiptTenderId(long pReceiptTenderId)
        {
            RdbQuery q = new RdbQuery(typeof(ReceiptGiftCard));
            q.AddClause("ReceiptTenderId", EntityQueryOp.EQ, pReceiptTenderId);
            return XtraMainForm2.mPersMgr.GetEntities<ReceiptGiftCard>(q);
        }
    }
}
