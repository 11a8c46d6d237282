/*
 * Fetches SpeedPageItem rows for speed pages, optionally limited to a range of row numbers. The
 * single-page overload without a range reads the cache only. The ranged single-page overload uses
 * QueryStrategy.Normal, and the multi-page overload uses the caller's strategy. isNullEntity
 * decides whether an item is usable.
 */
using System;
using System.Collections.Generic;

using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;

namespace FrontEnd.ModelHelpers {
    public class cSpeedPageItem {
        public static EntityList<SpeedPageItem> getBySpeedPageId(Nullable<Int64> pageId) {
            EntityList<SpeedPageItem> mList = new EntityList<SpeedPageItem>();
            RdbQuery mQuery = new RdbQuery(typeof(SpeedPageItem));

            mQuery.AddClause(SpeedPageItemDataRow.PageIdEntityColumn, EntityQueryOp.EQ, pageId);

            // Cache-only: items not yet loaded are not returned, and no data-source query is made.
            mList.ReplaceRange(XtraMainForm2.mPersMgr.GetEntities<SpeedPageItem>(mQuery, QueryStrategy.CacheOnly));
            return mList;
        }
        public static EntityList<SpeedPageItem> getBySpeedPageId(Nullable<Int64> pageId, Int32 minRow, Int32 maxRow) {
            EntityList<SpeedPageItem> mList = new EntityList<SpeedPageItem>();
            RdbQuery mQuery = new RdbQuery(typeof(SpeedPageItem));

            mQuery.AddClause(SpeedPageItemDataRow.PageIdEntityColumn, EntityQueryOp.EQ, pageId);
            // Both bounds are inclusive: minRow 2 and maxRow 4 return rows 2, 3 and 4; when minRow
            // is greater than maxRow, no row can match.
            mQuery.AddClause(SpeedPageItemDataRow.RowEntityColumn, EntityQueryOp.GE, minRow);
            mQuery.AddClause(SpeedPageItemDataRow.RowEntityColumn, EntityQueryOp.LE, maxRow);

            mList.ReplaceRange(XtraMainForm2.mPersMgr.GetEntities<SpeedPageItem>(mQuery, QueryStrategy.Normal));
            return mList;
        }
        public static EntityList<SpeedPageItem> getBySpeedPageId(List<Int64> pageIds, Int32 minRow, Int32 maxRow, QueryStrategy queryStrategy) {
            EntityList<SpeedPageItem> mList = new EntityList<SpeedPageItem>();
            RdbQuery mQuery = new RdbQuery(typeof(SpeedPageItem));

            // Matches any page id in the list, combined with the same inclusive row bounds.
            mQuery.AddClause(SpeedPageItemDataRow.PageIdEntityColumn, EntityQueryOp.In, pageIds);
            mQuery.AddClause(SpeedPageItemDataRow.RowEntityColumn, EntityQueryOp.GE, minRow);
            mQuery.AddClause(SpeedPageItemDataRow.RowEntityColumn, EntityQueryOp.LE, maxRow);

            mList.ReplaceRange(XtraMainForm2.mPersMgr.GetEntities<SpeedPageItem>(mQuery, queryStrategy));
            return mList;
        }

        /// <summary>
        /// Counts an item as missing when it is null, deleted, detached, a null entity or without a
        /// company code.
        /// </summary>
        public static Boolean isNullEntity(SpeedPageItem item) {
            if (item == null) return true;
            if (item.RowState == System.Data.DataRowState.Deleted) return true;
            if (item.RowState == System.Data.DataRowState.Detached) return true;
            if (item.IsNullEntity) return true;
            if (!item.CompanyCode.HasValue) return true;

            return false;
        }
    }
}
