/*
 * Looks up the single NonInvStorePrice for an item in one inventory group, using a one-row paged
 * query with cCompany.StrategyTemp. It returns null when isNullEntity rejects the result.
 */
using System;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using FrontEnd.Helper_Classes;

namespace FrontEnd.ModelHelpers {
    public class cNonInvStorePrice {
        public static NonInvStorePrice getSingle(Int64 itemNum, Int64 invGroupId) {
            RdbQuery mQuery = new RdbQuery(typeof(NonInvStorePrice));

            mQuery.AddClause(NonInvStorePriceDataRow.ItemNumEntityColumn, EntityQueryOp.EQ, itemNum);
            mQuery.AddClause(NonInvStorePriceDataRow.InvGroupIdEntityColumn, EntityQueryOp.EQ, invGroupId);

            // A page size of 1 fetches at most one row; if several rows match, which one comes
            // back is not set by this query.
            PagedRdbQuery mPageQuery = new PagedRdbQuery(mQuery) { PageSize = 1, PagesShouldOverlap = false };
            NonInvStorePrice mItem = XtraMainForm2.mPersMgr.GetEntity<NonInvStorePrice>(mPageQuery, cCompany.StrategyTemp);

            if (isNullEntity(mItem)) return null;
            return mItem;
        }

        /// <summary>
        /// Counts an item as missing when it is null, deleted, detached, a null entity or without a
        /// company code.
        /// </summary>
        public static Boolean isNullEntity(NonInvStorePrice item) {
            if (item == null) return true;
            if (item.RowState == System.Data.DataRowState.Deleted) return true;
            if (item.RowState == System.Data.DataRowState.Detached) return true;
            if (item.IsNullEntity) return true;
            if (!item.CompanyCode.HasValue) return true;

            return false;
        }
    }
}
