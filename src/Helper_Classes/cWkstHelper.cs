using System;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;

namespace FrontEnd.Helper_Classes
{
    /// <summary>
    /// Running sales totals of a workstation per day, week (starting Sunday) and month: each finished
    /// receipt adds its Total to SalesTotal and one to ReceiptCount of the three rows of its location
    /// and date, creating a row when the period has none yet. The rows are saved with the receipt.
    /// </summary>
    public static class cWkstHelper
    {
        public static void UpdateWkstTotalsReceipt(PersistenceManager pPersMgr, ReceiptHeader pHeader)
        {
            if (pPersMgr == null || pHeader == null || pHeader.IsNullEntity) return;
            DateTime day = (pHeader.ReceiptDateTime ?? DateTime.Now).Date;
            AddReceipt<WkstDailyTotal>(pPersMgr, pHeader, WkstDailyTotalDataRow.DayStartEntityColumn, WkstDailyTotalDataRow.IdEntityColumn, day);
            AddReceipt<WkstWeeklyTotal>(pPersMgr, pHeader, WkstWeeklyTotalDataRow.WeekStartEntityColumn, WkstWeeklyTotalDataRow.IdEntityColumn, day.AddDays(-(int)day.DayOfWeek));
            AddReceipt<WkstMothlyTotal>(pPersMgr, pHeader, WkstMothlyTotalDataRow.MonthStartEntityColumn, WkstMothlyTotalDataRow.IdEntityColumn, new DateTime(day.Year, day.Month, 1));
        }

        static void AddReceipt<T>(PersistenceManager pPersMgr, ReceiptHeader pHeader, EntityColumn pStartColumn, EntityColumn pIdColumn, DateTime pStart) where T : Entity
        {
            RdbQuery query = new RdbQuery(typeof(T));
            query.AddClause("LocationId", EntityQueryOp.EQ, pHeader.LocationId);
            query.AddClause(pStartColumn, EntityQueryOp.EQ, pStart);
            T total = pPersMgr.GetEntity<T>(query, QueryStrategy.CacheOnly);
            if (cModelHelper.isNullEntity(total))
            {
                total = pPersMgr.CreateEntity<T>();
                pPersMgr.GenerateId(total, pIdColumn);
                total["CompanyCode"] = cConvert.ToInt64(pHeader.CompanyCode);
                total["InvGroupId"] = cConvert.ToInt64(pHeader.CompanyLocation.InvGroupId);
                total["LocationId"] = pHeader.LocationId;
                total[pStartColumn.ColumnName] = pStart;
                total["SalesTotal"] = 0m;
                total["ReceiptCount"] = 0L;
                total.AddToManager();
            }
            total["SalesTotal"] = cConvert.ToDecimal(total["SalesTotal"]) + pHeader.Total;
            total["ReceiptCount"] = cConvert.ToInt64(total["ReceiptCount"]) + 1;
        }
    }
}
