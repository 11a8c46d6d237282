/*
 * Runs a raw SQL query for the PODetail lines of one PO header and reads each row's Id, fulfilled
 * quantity and tax id by column position.
 */
using System;

using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;
using Model;
using FrontEnd.Common;
using FrontEnd.Common.ModelInfo;
using FrontEnd.Helper_Classes;

namespace FrontEnd.ModelHelpers {
    public partial class cPODetail {
        public static void getQtyFullfilledDue(PersistenceManager pPersMgr, POHeader pHeader) {
            // pHeader must not be null, and its Id is formatted straight into the SQL text.
            String mSql = String.Format("SELECT pd.Id, pd.QtyFullfiled, pd.InvTaxId " +
                "FROM PODetail pd WHERE pd.POId = {0}", pHeader.Id);
            // This overload takes a generated type name first and the SQL second.
            EntityList<DynamicEntity> mDynList = cDynamicEntity.GetEntities(pPersMgr, cDynamicEntity.CreateType("getQtyFullfilledDue"), mSql);
            if (mDynList != null) {
                if (mDynList.Count > 0) {
                    foreach (DynamicEntity dRow in mDynList) {
                        Object mId = cItemArray.getItem(dRow, 0);
                        Object mQtyFullfilled = cItemArray.getItem(dRow, 1);
                        Object mInvTaxId = cItemArray.getItem(dRow, 2);
                    }
                }
            }
        }
    }
}
