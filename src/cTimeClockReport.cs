using System;
using System.Collections.Generic;
using System.Linq;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using FrontEnd.Helper_Classes;
using FrontEnd.ViewModels;

namespace FrontEnd
{
    /// <summary>
    /// Gathers the time clock entries for the time clock report and the active staff list.
    /// </summary>
    public class cTimeClockReport
    {
        /// <summary>
        /// Entries checked in within the date filter range (TerminalSettings mDateFilter1start to
        /// mDateFilter1end) at the workstations of the current store.
        /// </summary>
        public List<cTimeClockData> CreateTimeClockReport(PersistenceManager pPersMgr)
        {
            return GetEntries(pPersMgr, TerminalSettings.Default.mDateFilter1start, TerminalSettings.Default.mDateFilter1end, false);
        }

        /// <summary>
        /// Entries checked in from pStart to pEnd at this store's workstations, by employee and
        /// check-in; entries still open are added whenever pWithOpen is set. Without the right to
        /// view other employees only the signed-in employee's entries are returned. Deleted entries
        /// (no employee, see xTimeClockAddEntry) are left out.
        /// </summary>
        public static List<cTimeClockData> GetEntries(PersistenceManager pPersMgr, DateTime pStart, DateTime pEnd, bool pWithOpen)
        {
            RdbQuery aQuery = new RdbQuery(typeof(TimeClock));
            aQuery.AddClause(cPersistenceHelper.CompanyCodeClause);
            aQuery.AddClause(TimeClockDataRow.EmployeeIdEntityColumn, EntityQueryOp.IsNotNull, null);
            if (!cEmployee.Sec_TimeClock_ViewOtherEmployees)
                aQuery.AddClause(TimeClockDataRow.EmployeeIdEntityColumn, EntityQueryOp.EQ, SessionViewModel.Active.Employee.EmployeeId);
            List<string> aStore = cCompanyLocation.GetCompanyLocation_CurrentStore(cCompany.StrategyVar()).Select(l => l.LocationId).ToList();
            if (!aStore.Contains(SessionViewModel.Active.CurrentStoreNumber)) aStore.Add(SessionViewModel.Active.CurrentStoreNumber);

            return pPersMgr.GetEntities<TimeClock>(aQuery, cCompany.StrategyVar())
                .Where(t => t.CheckIn.HasValue && aStore.Contains(t.LocationId)
                            && ((t.CheckIn >= pStart && t.CheckIn <= pEnd) || (pWithOpen && !t.CheckOut.HasValue)))
                .Select(t => new cTimeClockData(t))
                .OrderBy(d => d.UserName).ThenBy(d => d.CheckIn).ToList();
        }

        /// <summary>
        /// The report header lines in the order the report bindings read them: company, address,
        /// city/state/zip, phone, workstation.
        /// </summary>
        public static List<string> HeaderInfo(PersistenceManager pPersMgr)
        {
            return new List<string> { cCompanyInfo.CompanyName, cCompanyInfo.CurrentStoreAddress1(pPersMgr),
                cCompanyInfo.CurrentStoreCityStateZip(pPersMgr), cCompanyInfo.CurrentWkstPhone(pPersMgr), cCompanyInfo.CurrentWkstName(pPersMgr) };
        }
    }
}
