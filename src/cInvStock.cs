using System.Collections;
using System.Linq;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using FrontEnd.Helper_Classes;
using FrontEnd.Reports;

namespace FrontEnd
{
    /// <summary>
    /// The inventory stock report: the on-hand quantity of each active item of the current store
    /// in the departments or categories chosen on xFilterCateg, grouped the same way, on the
    /// receipt-width or the letter layout (PrintingSettings.ReportChoosenLayout).
    /// </summary>
    class cInvStock
    {
        public void CreateReport(PersistenceManager pPersMgr)
        {
            EntityList<InvStoreQuantity> aQty = StockList(pPersMgr, SalesSettings.Default.CurrentInvGroup, FilterSettings.Default.FilterBy == "Category", FilterSettings.Default.mDeptFilter);
            if (aQty.Count == 0)
            {
                xMessageBox.Show(cReports.ReportErrorMsg);
                return;
            }
            if (PrintingSettings.Default.ReportChoosenLayout == PrintingSettings.Default.Layout40col)
            {
                XtraInvStock40 aReport = new XtraInvStock40();
                aReport.SetDataSourceAndBindings(aQty, cReports.CreateReportHeader(pPersMgr));
                cXoutZout.Output(aReport, true);
            }
            else
            {
                XtraInvStockLetter aReport = new XtraInvStockLetter();
                aReport.SetDataSourceAndBindings(aQty, cReports.CreateReportHeader(pPersMgr));
                cXoutZout.Output(aReport, true);
            }
        }

        /// <summary>The store's active quantities whose item is in one of pCodes (categories or departments; none: all), by code then description.</summary>
        public static EntityList<InvStoreQuantity> StockList(PersistenceManager pPersMgr, long pInvGroupId, bool pByCategory, ArrayList pCodes)
        {
            RdbQuery aQuery = cInvStoreQuantity.newRdbQuery();
            aQuery.AddClause("InvGroupId", EntityQueryOp.EQ, pInvGroupId);
            aQuery.AddClause("Inactive", EntityQueryOp.EQ, false);
            string[] aCodes = (pCodes ?? new ArrayList()).Cast<object>().Select(c => c.ToString()).ToArray();
            EntityList<InvStoreQuantity> aList = new EntityList<InvStoreQuantity>();
            aList.AddRange(pPersMgr.GetEntities<InvStoreQuantity>(aQuery, cCompany.StrategyVar(pPersMgr))
                .Where(q => q.Inventory != null && !q.Inventory.IsNullEntity)
                .Select(q => new { Qty = q, Code = pByCategory ? q.Inventory.CategoryCode ?? "" : q.Inventory.DepartmentCode.ToString() })
                .Where(q => aCodes.Length == 0 || aCodes.Contains(q.Code))
                .OrderBy(q => q.Code).ThenBy(q => q.Qty.Inventory.Description).Select(q => q.Qty));
            return aList;
        }
    }
}
