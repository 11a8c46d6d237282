/*
 * Loads the InvPiTemplate rows for one company code and tells whether an InvPiTemplate is usable.
 */
using System;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;

namespace FrontEnd.ModelHelpers {
    public class cInvPiTemplate {
        public static EntityList<InvPiTemplate> getByCompanyCode(Nullable<Int64> companyCode) {
            EntityList<InvPiTemplate> mList = new EntityList<InvPiTemplate>();
            RdbQuery mQuery = new RdbQuery(typeof(InvPiTemplate));

            // Filters on the company code passed in, not the session company, so the caller
            // chooses which company.
            mQuery.AddClause(InvPiTemplateDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, companyCode);

            mList.ReplaceRange(XtraMainForm2.mPersMgr.GetEntities<InvPiTemplate>(mQuery, QueryStrategy.Normal));
            return mList;
        }


        /// <summary>
        /// Counts an item as missing when it is null, deleted, detached, a null entity or without a
        /// company code; null is checked first so the later member reads cannot throw.
        /// </summary>
        public static Boolean isNullEntity(InvPiTemplate item) {
            if (item == null) return true;
            if (item.RowState == System.Data.DataRowState.Deleted) return true;
            if (item.RowState == System.Data.DataRowState.Detached) return true;
            if (item.IsNullEntity) return true;
            if (!item.CompanyCode.HasValue) return true;

            return false;
        }
    }
}
