using System;
using System.Collections.Generic;
using System.Linq;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;

namespace FrontEnd.Helper_Classes
{
    /// <summary>
    /// The gift card history report: each gift card transaction of the current store in the
    /// chosen dates (cards sold or reloaded on a receipt line, cards taken as tender), by card.
    /// </summary>
    public class cGCReports
    {
        public void CreateHistoryReport(PersistenceManager pPersMgr)
        {
            if (!xDateFilterForm.ShowFilters()) return;
            DateTime aStart = TerminalSettings.Default.mDateFilter1start, aEnd = TerminalSettings.Default.mDateFilter1end;
            List<cGCHistory> aRows = History(pPersMgr, SalesSettings.Default.CurrentInvGroup, aStart, aEnd);
            if (aRows.Count == 0)
            {
                xMessageBox.Show("No gift card activity during the specified time period.");
                return;
            }
            Reports.xrGCHistory aReport = new Reports.xrGCHistory();
            aReport.SetupDataBindings(aRows, cReports.CreateReportHeader(pPersMgr), aStart, aEnd);
            cXoutZout.Output(aReport, true);
        }

        /// <summary>The store's gift card transactions between the dates, by card then time; redemptions count negative.</summary>
        public static List<cGCHistory> History(PersistenceManager pPersMgr, long pInvGroupId, DateTime pStart, DateTime pEnd)
        {
            RdbQuery aQuery = new RdbQuery(typeof(ReceiptGiftCard));
            aQuery.AddClause(cPersistenceHelper.CompanyCodeClause);
            aQuery.AddClause(ReceiptGiftCardDataRow.InvGroupIdEntityColumn, EntityQueryOp.EQ, pInvGroupId);
            aQuery.AddClause(ReceiptGiftCardDataRow.TimeStampEntityColumn, EntityQueryOp.Between, pStart, pEnd);
            return pPersMgr.GetEntities<ReceiptGiftCard>(aQuery, cCompany.StrategyVar(pPersMgr)).Select(g => new cGCHistory(g))
                .OrderBy(h => h.CardNum).ThenBy(h => h.TransTime).ToList();
        }
    }

    /// <summary>One gift card transaction of the history report.</summary>
    public class cGCHistory
    {
        public cGCHistory(ReceiptGiftCard pCard)
        {
            CardNum = pCard.MaskedCardNum;
            TransTime = pCard.TransTime ?? pCard.TimeStamp;
            bool aTender = pCard.ReceiptDetailId == null && pCard.ReceiptTenderId != null;
            TransType = pCard.Voided ? "Voided" : aTender ? "Redeemed" : "Sold/Reloaded";
            Amount = pCard.Voided ? 0m : aTender ? -pCard.AuthAmount : pCard.AuthAmount;
            Balance = pCard.Balance;
            InvoiceNum = pCard.InvoiceNum;
        }

        public string CardNum { get; set; }
        public DateTime TransTime { get; set; }
        public string TransType { get; set; }
        public decimal Amount { get; set; }
        public decimal Balance { get; set; }
        public string InvoiceNum { get; set; }
    }
}
