/*
 * Loads RoleRights rows either for one role or for one security right, using the caller's
 * persistence manager and query strategy; each result is copied into a new EntityList.
 */
using Model;
using IdeaBlade.Util;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using FrontEnd.ViewModels;

namespace FrontEnd.Helper_Classes
{
    public class cRoleRights
    {
        #region Public Methods

        public static EntityList<RoleRights> getList(PersistenceManager mPersMgr, Role role, QueryStrategy queryStrategy)
        {
            var lst = new EntityList<RoleRights>();

            var query = new RdbQuery(typeof(RoleRights));
            query.AddClause(RoleRightsDataRow.RoleIdEntityColumn, EntityQueryOp.EQ, role.Id);

            lst.ReplaceRange(mPersMgr.GetEntities<RoleRights>(query, queryStrategy));

            return lst;
        }

        /// <summary>
        /// Filters on the right's RightsId instead of a role id.
        /// </summary>
        public static EntityList<RoleRights> getList(PersistenceManager mPersMgr, SecurityRights secRight,  QueryStrategy queryStrategy)
        {
            var lst = new EntityList<RoleRights>();

            var query = new RdbQuery(typeof(RoleRights));
            query.AddClause(RoleRightsDataRow.RightsIdEntityColumn, EntityQueryOp.EQ, secRight.RightsId);

            lst.ReplaceRange(mPersMgr.GetEntities<RoleRights>(query, queryStrategy));

            return lst;
        }

        #endregion
    }
}
