using System;
using System.Collections.Generic;
using System.Linq;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;

namespace FrontEnd.Helper_Classes
{
    /// <summary>
    /// The cash drawer report: what went into and out of this workstation's drawer since its last
    /// Z-out, receipt tenders and till adjustments as well as sales order payments.
    /// </summary>
    public static partial class cCashDrawer
    {
        /// <summary>Prints the cash drawer report of the current workstation; a message when the drawer has nothing.</summary>
        public static void CashDrawerReport(PersistenceManager pPersMgr)
        {
            List<cCashDrawerData> aData = CashDrawerData(pPersMgr, FrontEnd.ViewModels.SessionViewModel.Active.CurrentStoreNumber);
            if (aData.Count == 0)
            {
                xMessageBox.Show("No tenders in the cash drawer since the last Z-Out.");
                return;
            }
            XtraCashDrawerReport aReport = new XtraCashDrawerReport();
            aReport.SetDataSourceAndBindings(cReports.CreateReportHeader(pPersMgr), aData, "Cash Drawer Report");
            cXoutZout.Output(aReport, true);
        }

        /// <summary>The location's tenders and sales order payments after its last Z-out, by tender type then time.</summary>
        public static List<cCashDrawerData> CashDrawerData(PersistenceManager pPersMgr, string pLocationId)
        {
            cXoutZout aPeriod = new cXoutZout();
            aPeriod.End = DateTime.Now;
            Zout aLast = cXoutZout.LastZout(pPersMgr, pLocationId, aPeriod.End);
            DateTime? aStart = aLast == null ? (DateTime?)null : aLast.ModifyDate;
            aPeriod.Load(pPersMgr, pLocationId, aStart, aPeriod.End);
            List<cCashDrawerData> aData = aPeriod.Tenders.OrderBy(t => t.DateTime).Select(t => new cCashDrawerData(t)).ToList();

            RdbQuery aQuery = new RdbQuery(typeof(SOPayment));
            aQuery.AddClause(cPersistenceHelper.CompanyCodeClause);
            aQuery.AddClause(SOPaymentDataRow.LocationIdEntityColumn, EntityQueryOp.EQ, pLocationId);
            if (aStart.HasValue) aQuery.AddClause(SOPaymentDataRow.PaymentDateEntityColumn, EntityQueryOp.GT, aStart.Value);
            aQuery.AddClause(SOPaymentDataRow.PaymentDateEntityColumn, EntityQueryOp.LE, aPeriod.End);
            aData.AddRange(pPersMgr.GetEntities<SOPayment>(aQuery, cCompany.StrategyVar(pPersMgr)).Select(p => new cCashDrawerData(p)));
            // A stable sort keeps each tender type's entries in time order.
            return aData.OrderBy(d => d.TenderType).ToList();
        }
    }
}
