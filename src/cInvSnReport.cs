/*
 * Builds the report of unsold serial numbers for the current store. AvailableSns queries the
 * store's serial rows that are not sold and joins each one to its item and department name. It
 * also stamps every line with the store header. CreateReport passes that list to the report layout
 * and outputs it, or shows a message instead when the list is empty.
 */
using System.Collections.Generic;
using System.Linq;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using FrontEnd.Helper_Classes;
using FrontEnd.Reports;

namespace FrontEnd
{
    /// <summary>The available serial number report: every unsold serial number of the current store, by department and item.</summary>
    class cInvSnReport
    {
        public void CreateReport(PersistenceManager pPersMgr)
        {
            List<cInvSn> aData = AvailableSns(pPersMgr, SalesSettings.Default.CurrentInvGroup);
            // An empty list stops here with a message, so no blank report is ever produced.
            if (aData.Count == 0)
            {
                xMessageBox.Show("No available serial numbers.");
                return;
            }
            XtraInvSnReport aReport = new XtraInvSnReport();
            aReport.SetupDataSources(aData);
            cXoutZout.Output(aReport, true);
        }

        /// <summary>One line per unsold serial number of the store, each carrying the store header.</summary>
        public static List<cInvSn> AvailableSns(PersistenceManager pPersMgr, long pInvGroupId)
        {
            RdbQuery aQuery = new RdbQuery(typeof(InvSN));
            aQuery.AddClause(cPersistenceHelper.CompanyCodeClause);
            aQuery.AddClause(InvSNDataRow.InvGroupIdEntityColumn, EntityQueryOp.EQ, pInvGroupId);
            aQuery.AddClause(InvSNDataRow.IsSoldEntityColumn, EntityQueryOp.EQ, false);
            // The header is read at positions 0 to 3 for every line, so it must hold at least four
            // entries.
            List<string> aHeader = cReports.CreateReportHeader(pPersMgr);
            // The department names are loaded once, so each serial finds its name without another
            // query. A department code that is not in this map gives an empty name.
            Dictionary<long, string> aDepts = cPersistenceHelper.GetDepartmentsAll(pPersMgr).ToDictionary(d => d.DepartmentCode, d => d.Description);
            List<cInvSn> aList = new List<cInvSn>();
            foreach (InvSN aSn in pPersMgr.GetEntities<InvSN>(aQuery, cCompany.StrategyVar(pPersMgr)))
            {
                Inventory aItem = cInventory.getSingle(aSn.ItemNum);
                // A serial whose item cannot be found, or is a null entity, is left out rather
                // than listed without item details.
                if (aItem == null || aItem.IsNullEntity) continue;
                aList.Add(new cInvSn
                {
                    CompanyName = aHeader[0], Address1 = aHeader[1], CityStateZip = aHeader[2], Phone = aHeader[3],
                    ItemNum = aSn.ItemNum, Sku = aItem.Sku, Description = aItem.Description, Size = aItem.Size, Attribute = aItem.Attribute,
                    DepartmentCode = aItem.DepartmentCode, DepartmentName = aDepts.TryGetValue(aItem.DepartmentCode, out string aDept) ? aDept : "",
                    SN = aSn.Sn, Count = 1
                });
            }
            // Lines are sorted by department name, then item description, then serial number.
            return aList.OrderBy(s => s.DepartmentName).ThenBy(s => s.Description).ThenBy(s => s.SN).ToList();
        }
    }
}
