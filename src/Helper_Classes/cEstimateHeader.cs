using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using FrontEnd.Helper_Classes;

namespace FrontEnd {
    public class cEstimateHeader {
        /// <summary>
        /// The estimate with this id (with its details), as a list that is empty when none matches.
        /// </summary>
        public static EntityList<EstimateHeader> getById(long? pId, QueryStrategy pStrategy) {
            var q = new RdbQuery(typeof(EstimateHeader));
            q.AddClause(EstimateHeaderDataRow.IdEntityColumn, EntityQueryOp.EQ, pId);
            q.AddClause(cPersistenceHelper.CompanyCodeClause);
            q.AddSpan(EntityRelations.EstimateHeader_EstimateDetail);
            return XtraMainForm2.mPersMgr.GetEntities<EstimateHeader>(q, pStrategy);
        }
    }
}
