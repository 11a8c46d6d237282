using System;
using System.Collections.Generic;
using System.Linq;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using FrontEnd.Helper_Classes;
using FrontEnd.ViewModels;

namespace FrontEnd {
    /// <summary>
    /// Time clock entries: one row per shift, CheckOut empty while the employee is clocked in.
    /// </summary>
    public class cTimeClock {

        static IEnumerable<TimeClock> Query(long? pEmployeeId, string pLocationId, QueryStrategy pStrategy) {
            var q = new RdbQuery(typeof(TimeClock));
            q.AddClause(cPersistenceHelper.CompanyCodeClause);
            if (pEmployeeId != null) q.AddClause(TimeClockDataRow.EmployeeIdEntityColumn, EntityQueryOp.EQ, pEmployeeId);
            if (pLocationId != null) q.AddClause(TimeClockDataRow.LocationIdEntityColumn, EntityQueryOp.EQ, pLocationId);
            return XtraMainForm2.mPersMgr.GetEntities<TimeClock>(q, pStrategy).Where(t => !isNullEntity(t))
                                         .OrderByDescending(t => t.CheckIn);
        }

        /// <summary>
        /// The employee's other entries that overlap the span from pStart to pEnd; an open entry
        /// runs until now. The entry pExcludeId (the one being edited) is left out.
        /// </summary>
        public static EntityList<TimeClock> GetTimeClock(long? pEmployeeId, DateTime? pStart, DateTime? pEnd, long pExcludeId) {
            DateTime aStart = pStart ?? DateTime.MinValue, aEnd = pEnd ?? DateTime.MaxValue;
            return new EntityList<TimeClock>(Query(pEmployeeId, null, cCompany.StrategyVar()).Where(t =>
                t.Id != pExcludeId && t.CheckIn != null && t.CheckIn <= aEnd && (t.CheckOut ?? DateTime.Now) >= aStart));
        }

        /// <summary>
        /// Entries still clocked in, newest first; all employees when pEmployeeId is null.
        /// </summary>
        public static EntityList<TimeClock> GetTimeClock_OpenCheckOut(long? pEmployeeId, QueryStrategy pStrategy) {
            return new EntityList<TimeClock>(Query(pEmployeeId, null, pStrategy).Where(t => t.CheckOut == null));
        }

        /// <summary>
        /// The employee's entries at this workstation whose CheckOut is pCheckOut (null: still
        /// clocked in), newest first.
        /// </summary>
        public static EntityList<TimeClock> GetTimeClock_WkstCheckOut(long? pEmployeeId, DateTime? pCheckOut, QueryStrategy pStrategy) {
            return new EntityList<TimeClock>(Query(pEmployeeId, SessionViewModel.Active.CurrentStoreNumber, pStrategy)
                .Where(t => t.CheckOut == pCheckOut));
        }

        public static TimeClock getSingle(long pId, QueryStrategy pStrategy) {
            var q = new RdbQuery(typeof(TimeClock));
            q.AddClause(TimeClockDataRow.IdEntityColumn, EntityQueryOp.EQ, pId);
            TimeClock aItem = XtraMainForm2.mPersMgr.GetEntity<TimeClock>(q, pStrategy);
            return isNullEntity(aItem) ? null : aItem;
        }

        public static TimeClock getSingle_EmployeeMostRecent(long? pEmployeeId) {
            return Query(pEmployeeId, null, cCompany.StrategyVar()).FirstOrDefault();
        }

        public static TimeClock getSingle_EmployeeNullCheckOut(long? pEmployeeId, QueryStrategy pStrategy) {
            return Query(pEmployeeId, null, pStrategy).FirstOrDefault(t => t.CheckOut == null);
        }

        public static bool isNullEntity(TimeClock pItem) {
            if (pItem == null) return true;
            if (pItem.RowState == System.Data.DataRowState.Deleted || pItem.RowState == System.Data.DataRowState.Detached) return true;
            return pItem.IsNullEntity;
        }
    }
}
