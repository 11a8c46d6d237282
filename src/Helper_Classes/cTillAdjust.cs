/*
 * Lists Paid In, Paid Out and Cash Drop tenders for the current store over a date range chosen in
 * a filter form, and shows them in a report preview. CreateTillAdjustReport() runs a SQL query
 * through cDynamicEntity and maps each row by column position into cTillAdjustData. The overload
 * taking a persistence manager reads tenders from the cache instead and pairs each one with the
 * current workstation. The static TillAdjustReport entry point uses the SQL path. When no rows are
 * found, a message replaces the report.
 */
using System;
using System.Collections.Generic;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;

namespace FrontEnd.Helper_Classes
{
    class cTillAdjust
    {
        /// <summary>
        /// This field and mWorkstation below are used only by the cache-based overload.
        /// </summary>
        private PersistenceManager mPersMgr;
        private IdeaBlade.Persistence.EntityList<Model.ReceiptTender> mReceiptTender;
        private IdeaBlade.Persistence.EntityList<Model.CompanyLocation> mWorkstation;
        private List<cTillAdjustData> mTillAdjustData;

        public static void TillAdjustReport(PersistenceManager pPersMgr)
        {
            cTillAdjust tillAdjust = new cTillAdjust();
            tillAdjust.CreateTillAdjustReport();
        }

        public void CreateTillAdjustReport()
        {
            // If the filter form returns false, nothing is queried or shown.
            if (xDateFilterForm.ShowFilters())
            {
                // The list is created before the query, so the count check below still works when
                // the query throws.
                mTillAdjustData = new List<cTillAdjustData>();
                DateTime start = TerminalSettings.Default.mDateFilter1start;
                DateTime end = TerminalSettings.Default.mDateFilter1end;
                string pLocationId = FrontEnd.ViewModels.SessionViewModel.Active.CurrentStoreNumber;
                try
                {
                    // Each tender's time is DateTime, or ReceiptTime when DateTime is null, and a
                    // row matches when either column falls inside the inclusive range. The
                    // location id has single quotes doubled so the value stays inside its literal,
                    // with null sent as an empty string. Dates are formatted down to milliseconds.
                    string sqlCommand =
                    "SELECT rt.Id, " +
                    "   (CASE WHEN rt.DateTime IS NOT NULL THEN rt.DateTime ELSE rt.ReceiptTime END), " +
                    "   rt.TenderType, " +
                    "   rt.Amount, " +
                    "   em.UserName, " +
                    "   rt.Reason, " +
                    "   ca.StoreNum, " +
                    "   rt.LocationId, " +
                    "   ca.InvGroupId, " +
                    "   ig.DisplayName " +
                    "FROM ReceiptTender rt " +
                    "   INNER JOIN CompanyAddress ca ON ca.LocationId = rt.LocationId " +
                    "   INNER JOIN InvGroup ig ON ig.InvGroupId = ca.InvGroupId " +
                    "   INNER JOIN Employee em ON em.EmployeeId = rt.EmployeeId " +

                    String.Format("WHERE rt.CompanyCode = {0} ", cCompany.CompanyCode)+
                    "AND rt.LocationId = '" + (pLocationId ?? "").Replace("'", "''") +
                    "' AND rt.TenderType IN ('Paid In', 'Paid Out', 'Cash Drop') " +
                    "AND ( rt.DateTime BETWEEN '" + start.ToString("yyyy-MM-dd HH:mm:ss.fff") +
                    "' AND '" + end.ToString("yyyy-MM-dd HH:mm:ss.fff") +
                    "' OR rt.ReceiptTime BETWEEN '" + start.ToString("yyyy-MM-dd HH:mm:ss.fff") +
                    "' AND '" + end.ToString("yyyy-MM-dd HH:mm:ss.fff") + "') " +
                    "ORDER BY rt.Id ";

                    // The positions read below follow the SELECT order: 1 is the time, 2 the
                    // tender type, and so on up to 9, the store display name; column 0, the id, is
                    // only used for ordering.
                    EntityList<DynamicEntity> vList = cDynamicEntity.GetEntities(XtraMainForm2.mPersMgr, sqlCommand, "cTillAdjust_CreateTillAdjustReport");
                    if (vList != null) {
                        if (vList.Count > 0) {
                            foreach (DynamicEntity row in vList) {
                                cTillAdjustData td = new cTillAdjustData() { DateTime = cConvert.ToDateTime(cConvert.ToString(cItemArray.getItem(row, 1))), TenderType = cConvert.ToString(cItemArray.getItem(row, 2)), Amount = cConvert.ToDecimal(cItemArray.getItem(row, 3)), UserName = cConvert.ToString(cItemArray.getItem(row, 4)), Reason = cConvert.ToString(cItemArray.getItem(row, 5)), StationName = cConvert.ToString(cItemArray.getItem(row, 6)), LocationId = cConvert.ToString(cItemArray.getItem(row, 7)), InvGroupId = cConvert.ToInt64(cItemArray.getItem(row, 8)), StoreName = cConvert.ToString(cItemArray.getItem(row, 9)) };
                                mTillAdjustData.Add(td);
                            }
                        }
                    }

                }
                catch (Exception Ex) {
                    // The exception is logged, and any rows already added are still reported.
                    cDebug.log_ExMessage(Ex, "cTillAdjust CreateTillAdjustReport()");

                }

                // The preview opens only when at least one row was read.
                if (mTillAdjustData.Count > 0)
                {
                    FrontEnd.Reports.xrTillAdjust rptTille = new FrontEnd.Reports.xrTillAdjust();
                    rptTille.SetupDataBindings(mTillAdjustData, start, end);
                    rptTille.PageWidth += PrintingSettings.Default.ReportPrinterHorzAdjust;
                    rptTille.Margins.Left += PrintingSettings.Default.ReportPrinterHorzAdjust;
                    rptTille.ShowPreviewDialog();
                }
                else
                {
                    String errMsg = "No Till Adjusts have been done during the specified time period.";
                    DevExpress.XtraEditors.XtraMessageBox.Show(errMsg);
                }
            }
        }

        /// <summary>
        /// CacheOnly queries report only tenders and locations already loaded in the cache; if no
        /// current location is found, nothing is shown, not even the empty message.
        /// </summary>
        public void CreateTillAdjustReport(PersistenceManager pPersMgr)
        {
            mPersMgr = pPersMgr;
            if (xDateFilterForm.ShowFilters())
            {
                mWorkstation = new EntityList<CompanyLocation>();
                mWorkstation.ReplaceRange(Helper_Classes.cPersistenceHelper.GetCompanyLocation_Current(QueryStrategy.CacheOnly));
                if (mWorkstation.Count > 0)
                {
                    mReceiptTender = new EntityList<ReceiptTender>();
                    mTillAdjustData = new List<cTillAdjustData>();
                    List<string> Type = new List<string>();
                    Type.Add("Paid In");
                    Type.Add("Paid Out");
                    Type.Add("Cash Drop");
                    mReceiptTender.ReplaceRange(FrontEnd.cReceiptTender.getByWkstDateType(FrontEnd.ViewModels.SessionViewModel.Active.CurrentStoreNumber,
                        TerminalSettings.Default.mDateFilter1start, TerminalSettings.Default.mDateFilter1end, Type, QueryStrategy.CacheOnly));

                    foreach (ReceiptTender row in mReceiptTender)
                    {
                        // Every row takes its station, store and location from the first current
                        // location, not from the tender.
                        cTillAdjustData td = new cTillAdjustData(row, mWorkstation[0]);
                        mTillAdjustData.Add(td);
                    }
                    // Counting tenders is equivalent to counting rows here, because each tender
                    // adds exactly one row.
                    if (mReceiptTender.Count > 0)
                    {
                        FrontEnd.Reports.xrTillAdjust rptTille = new FrontEnd.Reports.xrTillAdjust();
                        rptTille.SetupDataBindings(mTillAdjustData, TerminalSettings.Default.mDateFilter1start, TerminalSettings.Default.mDateFilter1end);
                        rptTille.PageWidth += PrintingSettings.Default.ReportPrinterHorzAdjust;
                        rptTille.Margins.Left += PrintingSettings.Default.ReportPrinterHorzAdjust;
                        rptTille.ShowPreviewDialog();
                    }
                    else
                    {
                        String errMsg = "No Till Adjusts have been done during the specified time period.";
                        DevExpress.XtraEditors.XtraMessageBox.Show(errMsg);
                    }
                }
            }
        }

    }
    /// <summary>
    /// A flat row whose property names are the fields xrTillAdjust binds to.
    /// </summary>
    public class cTillAdjustData
    {
        private DateTime datetime;
        private string tendertype;
        private string reason;
        private string username;
        private string stationname;
        private string storename;
        private string locationid;
        private decimal amount;
        private Int64 invgroupid;

        /// <summary>
        /// Every string starts empty and the date starts at a fixed default; the SQL path then
        /// overwrites them through its object initializer.
        /// </summary>
        public cTillAdjustData()
        {
            amount = 0;
            datetime = new DateTime(2009, 1, 1);
            reason = "";
            stationname = "";
            tendertype = "";
            username = "";
            storename = "";
            locationid = "";
            invgroupid = 0;
        }

        /// <summary>
        /// Only the tender's DateTime is read here, with no fallback to ReceiptTime as in the SQL
        /// path, and the user name comes from the tender's Employee.
        /// </summary>
        public cTillAdjustData(ReceiptTender pTender, CompanyLocation pWkst)
        {
            amount = cConvert.ToDecimal(pTender.Amount);
            datetime = cConvert.ToDateTime(pTender.DateTime);
            reason = pTender.Reason;
            stationname = pWkst.StoreNum;
            tendertype = pTender.TenderType;
            username = pTender.Employee.UserName;
            storename = pWkst.StoreName;
            locationid = pWkst.LocationId;
            invgroupid = cConvert.ToInt64(pWkst.InvGroupId);
        }
        public decimal Amount { get { return amount; } set { amount = value; } }
        public DateTime DateTime { get { return datetime; } set { datetime = value; } }
        public Int64 InvGroupId { get { return invgroupid; } set { invgroupid = value; } }
        public string LocationId { get { return locationid; } set { locationid = value; } }
        public string Reason { get { return reason; } set { reason = value; } }
        public string StationName { get { return stationname; } set { stationname = value; } }
        public string StoreName { get { return storename; } set { storename = value; } }
        public string TenderType { get { return tendertype; } set { tendertype = value; } }
        public string UserName { get { return username; } set { username = value; } }
    }
}
