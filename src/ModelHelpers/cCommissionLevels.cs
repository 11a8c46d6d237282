/*
 * Fetches CommissionLevels rows for the current company through the shared persistence manager,
 * and first pulls recently modified rows from the data source into the cache. The parameterless
 * getList and getSingle_MostRecent call getModifyDateGreaterThan() and then read from the cache
 * only. That refresh finds the newest cached ModifyDate, or uses a fixed start date if there is
 * none, and fetches every row modified after that point minus 12 hours. isNullEntity decides which
 * results count as missing.
 */
using System;
using System.Data;
using System.Linq;

using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;
using Model;
using System.ComponentModel;
using FrontEnd.Helper_Classes;

namespace FrontEnd.ModelHelpers {
    public class cCommissionLevels {
        public static EntityList<CommissionLevels> getList() {
            // Refresh first: the cache-only read below sees only rows already cached, so skipping
            // this would return stale or empty data.
            getModifyDateGreaterThan();

            return getList(QueryStrategy.CacheOnly);
        }
        public static EntityList<CommissionLevels> getList(QueryStrategy queryStrategy) {
            EntityList<CommissionLevels> mList = new EntityList<CommissionLevels>();
            RdbQuery mQuery = new RdbQuery(typeof(CommissionLevels));

            mQuery.AddClause(cPersistenceHelper.CompanyCodeClause);

            mList.ReplaceRange(XtraMainForm2.mPersMgr.GetEntities<CommissionLevels>(mQuery, queryStrategy));
            return mList;
        }
        public static CommissionLevels getSingle_MostRecent() {
            getModifyDateGreaterThan();

            return getSingle_MostRecent(QueryStrategy.CacheOnly);
        }
        public static CommissionLevels getSingle_MostRecent(QueryStrategy queryStrategy) {
            RdbQuery mQuery = new RdbQuery(typeof(CommissionLevels));
            
            mQuery.AddClause(cPersistenceHelper.CompanyCodeClause);
            mQuery.AddOrderBy(CommissionLevelsDataRow.ModifyDateEntityColumn, ListSortDirection.Descending);

            CommissionLevels mItem = XtraMainForm2.mPersMgr.GetEntity<CommissionLevels>(mQuery, queryStrategy);
            // Returns null rather than a null entity, so callers need only check for null.
            if (isNullEntity(mItem)) return null;
            return mItem;
        }

        public static EntityList<CommissionLevels> getModifyDateGreaterThan() {
            // When offline, no data-source query runs, and the cache-only readers return whatever
            // is already cached.
            if (cCompany.IsOffline()) return new EntityList<CommissionLevels>();

            RdbQuery mQuery = new RdbQuery(typeof(CommissionLevels));

            // This query has no company clause, so it takes the newest cached row of any company.
            mQuery.AddOrderBy(CommissionLevelsDataRow.ModifyDateEntityColumn, ListSortDirection.Descending);
            PagedRdbQuery mPageQuery = new PagedRdbQuery(mQuery) { PageSize = 1, PagesShouldOverlap = false };

            CommissionLevels mItem = XtraMainForm2.mPersMgr.GetEntity<CommissionLevels>(mPageQuery, QueryStrategy.CacheOnly);

            // Fallback cutoff, used when nothing is cached or the newest row has no ModifyDate.
            DateTime mDate = new DateTime(2019, 1, 1);
            if (!isNullEntity(mItem))
                if (mItem.ModifyDate.HasValue)
                    mDate = mItem.ModifyDate.Value;

            return getModifyDateGreaterThan(mDate);
        }
        public static EntityList<CommissionLevels> getModifyDateGreaterThan(Nullable<DateTime> modifyDate) {
            DateTime mSWatch = DateTime.Now;

            EntityList<CommissionLevels> mList = new EntityList<CommissionLevels>();

            // Goes back 12 hours from the given date: a newest row at 10:00 gives a cutoff of
            // 22:00 the previous day, so rows from that window are fetched again.
            DateTime mDate = cConvert.ToDateTime(modifyDate).AddHours(-12);

            RdbQuery mQuery = new RdbQuery(typeof(CommissionLevels));

            mQuery.AddClause(cPersistenceHelper.CompanyCodeClause);
            mQuery.AddClause(CommissionLevelsDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, mDate);

            // Reads from the data source and merges into the cache with OverwriteChanges, so
            // fetched rows replace any unsaved local edits to the same entities.
            mList.ReplaceRange(XtraMainForm2.mPersMgr.GetEntities<CommissionLevels>(mQuery, new QueryStrategy(FetchStrategy.DataSourceAndCache, MergeStrategy.OverwriteChanges)));

            // Logs the row count and cutoff, with the elapsed time measured from mSWatch.
            cDebug.log_InvList(String.Format("CommissionLevels getModifyDateGreaterThan, Count: {0}, Cutoff: {1},", mList.Count, mDate), mSWatch);

            return mList;

        }

        /// <summary>
        /// Counts a row as missing when it is null, a null entity, deleted, detached or without a
        /// company code; the null test comes first so that the later member reads cannot throw.
        /// </summary>
        public static Boolean isNullEntity(CommissionLevels pItem) {
            if (pItem == null) return true;

            if (pItem.IsNullEntity) return true;
            if (pItem.RowState == DataRowState.Deleted) return true;
            if (pItem.RowState == DataRowState.Detached) return true;

            if (!pItem.CompanyCode.HasValue) return true;

            return false;
        }
    }
}
