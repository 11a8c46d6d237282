/*
 * Reads item-vendor links for the current company, either as flat info records built from raw SQL
 * or as a single InvVend entity. GetByCaseOnlyInfo joins InvVend to Inventory and Vendor and keeps
 * only active links that are sold by the case. It maps each result row by column position into a
 * cInvVendInfo. getSingle finds the link for one item and vendor code and returns null when
 * isNullEntity rejects the result.
 */
using System;
using System.Collections.Generic;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using FrontEnd.Helper_Classes;
using System.Data;
using FrontEnd.Helper_Classes.TempItems;

namespace FrontEnd.ModelHelpers {
    public class cInvVend {
        public static List<cInvVendInfo> GetByCaseOnlyInfo(PersistenceManager pPersMgr) {
            List<cInvVendInfo> mReturn = new List<cInvVendInfo>();

            // The inner join drops links whose item is missing, and the left outer join keeps
            // links with no matching vendor, whose Company column is then null. The company code
            // is formatted straight into the SQL text. The SELECT order fixes the indexes 0 to 10
            // read below.
            String mSql = "SELECT " +
                "inv.ItemNum, inv.Sku, inv.Description, inv.Size, inv.Attribute, " +
                "vend.Company, ivv.VendorItemName, ivv.VendorCost, ivv.byCaseOnly, ivv.CaseQty, " +
                "ivv.ModifyDate " +
                "FROM InvVend ivv " +
                "INNER JOIN Inventory inv ON inv.ItemNum = ivv.ItemNum " +
                "LEFT OUTER JOIN Vendor vend ON vend.VendorCode = ivv.VendorCode " +
                "WHERE ivv.byCaseOnly = 1 " +
                String.Format("AND inv.CompanyCode = {0} ", cCompanyInfo.CompanyCode) +
                "AND inv.Inactive = 0 AND ivv.Inactive = 0 ";

            // A null or empty result leaves mReturn empty, so callers always receive a list.
            EntityList<DynamicEntity> mDynList = cDynamicEntity.GetEntities(pPersMgr, mSql, "getByCaseOnlyInfo");
            if (mDynList != null) {
                if (mDynList.Count > 0) {
                    foreach (DynamicEntity dRow in mDynList) {
                        cInvVendInfo mInvVend = new cInvVendInfo();
                        // Each index must match its position in the SELECT; adding a column in the
                        // middle shifts every later index.
                        mInvVend.ItemNum = cConvert.ToInt64(cItemArray.getItem(dRow, 0));
                        mInvVend.Sku = cConvert.ToString(cItemArray.getItem(dRow, 1));
                        mInvVend.Description = cConvert.ToString(cItemArray.getItem(dRow, 2));
                        mInvVend.Size = cConvert.ToString(cItemArray.getItem(dRow, 3));
                        mInvVend.Attribute = cConvert.ToString(cItemArray.getItem(dRow, 4));
                        mInvVend.VendorName = cConvert.ToString(cItemArray.getItem(dRow, 5));
                        mInvVend.VendorItemName = cConvert.ToString(cItemArray.getItem(dRow, 6));
                        mInvVend.VendorCost = cConvert.ToDecimal(cItemArray.getItem(dRow, 7));
                        mInvVend.byCaseOnly = cConvert.ToBool(cItemArray.getItem(dRow, 8));
                        mInvVend.CaseQty = cConvert.ToInt(cItemArray.getItem(dRow, 9));
                        // ModifyDate passes through a string before it is converted to a date.
                        mInvVend.ModifyDate = cConvert.ToDateTime(cConvert.ToString(cItemArray.getItem(dRow, 10)));

                        mReturn.Add(mInvVend);
                    }
                }
            }

            return mReturn;
        }

        public static InvVend getSingle(Int64 itemNum, String vendorCode) {
            RdbQuery mQuery = new RdbQuery(typeof(InvVend));

            mQuery.AddClause(InvVendDataRow.ItemNumEntityColumn, EntityQueryOp.EQ, itemNum);
            mQuery.AddClause(InvVendDataRow.VendorCodeEntityColumn, EntityQueryOp.EQ, vendorCode);

            // A page size of 1 fetches at most one matching row.
            PagedRdbQuery mPageQuery = new PagedRdbQuery(mQuery) { PageSize = 1, PagesShouldOverlap = false };
            InvVend mItem = XtraMainForm2.mPersMgr.GetEntity<InvVend>(mPageQuery, cCompany.StrategyTemp);

            if (isNullEntity(mItem)) return null;
            return mItem;
        }

        /// <summary>
        /// Unlike the sibling helpers, this check does not require a company code.
        /// </summary>
        public static Boolean isNullEntity(InvVend item) {
            if (item == null) return true;
            if (item.RowState == System.Data.DataRowState.Deleted) return true;
            if (item.RowState == System.Data.DataRowState.Detached) return true;
            if (item.IsNullEntity) return true;

            return false;
        }
    }
}
