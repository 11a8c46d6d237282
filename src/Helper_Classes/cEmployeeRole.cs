/*
 * Provides two static lookups of EmployeeRole records through an IdeaBlade PersistenceManager. One
 * filters by role with an RdbQuery and the caller's query strategy, returning the hits in a new
 * EntityList. The other runs SQL scoped to the active session's company code and an employee id,
 * and maps each inactive record's Id to its RoleId; exceptions go to cDebug.log_ExMessage rather
 * than the caller.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using FrontEnd.ViewModels;

namespace FrontEnd.Helper_Classes
{
    public class cEmployeeRole
    {
        /// <summary>
        /// role must be non-null, since its Id is read to build the filter clause.
        /// </summary>
        public static EntityList<EmployeeRole> getList(PersistenceManager mPersMgr, Role role, QueryStrategy queryStrategy)
        {
            EntityList<EmployeeRole> mList = new EntityList<EmployeeRole>();
            var query1 = new RdbQuery(typeof(EmployeeRole));
            query1.AddClause(EmployeeRoleDataRow.RoleIdEntityColumn, EntityQueryOp.EQ, role.Id);
            mList.ReplaceRange(mPersMgr.GetEntities<EmployeeRole>(query1, queryStrategy));  // fetch all hits
            return mList;
        }

        public static Dictionary<long, long> getInactiveIds(PersistenceManager mPersMgr, long employeeId)
        {
            Dictionary<long, long> result = new Dictionary<long, long>();
            try
            {
                string sql =
                    "SELECT er.Id, er.RoleId FROM EmployeeRole er " +
                    string.Format("WHERE er.CompanyCode = {0} AND er.EmployeeId = {1} AND er.Inactive = 1 ",
                        SessionViewModel.Active.CompanyCode, employeeId);

                EntityList<DynamicEntity> entities = cDynamicEntity.GetEntities(mPersMgr, sql, "cEmployeeRole_getInactiveIds");
                if (entities != null)
                {
                    if (entities.Count > 0)
                    {
                        foreach (DynamicEntity entity in entities)
                        {
                            // Item 0 is er.Id and item 1 is er.RoleId, following the SELECT column
                            // order.
                            long key = cConvert.ToInt64(cItemArray.getItem(entity, 0));
                            long val = cConvert.ToInt64(cItemArray.getItem(entity, 1));
                            // If an Id repeats, the first RoleId read for it is kept.
                            if (!result.ContainsKey(key))
                                result.Add(key, val);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                cDebug.log_ExMessage(ex, "cEmployeeRole.getInactiveIds()");
            }

            // Empty when the query returns null or no rows, or fails before any row is added.
            return result;
        }
    }
}
