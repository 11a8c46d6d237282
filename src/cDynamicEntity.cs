/*
 * Builds or reuses IdeaBlade dynamic entity types by name and runs pass-through SQL queries that
 * load rows as DynamicEntity objects. Callers pass a type name or a Type, and a query string. The
 * synchronous path returns a list, and the asynchronous paths start a request tagged with a token.
 * Queries use the fetch strategy from cCompany.StrategyVar for the given persistence manager. A
 * shared static counter numbers asynchronous requests made without a caller-supplied token.
 */
using System;
using System.Linq;
using FrontEnd.Helper_Classes;

namespace FrontEnd
{
    public class cDynamicEntity
    {
        /// <summary>
        /// Convenience overload that starts from a null Type.
        /// </summary>
        public static Type CreateType(string typeName)
        {
            Type inputType = null;
            inputType = CreateType(inputType, typeName);
            return inputType;
        }

        /// <summary>
        /// The incoming inputType value is overwritten in both branches, so only typeName decides
        /// the result. An existing EntityTypeInfo registered under the name is reused. Otherwise a
        /// new type is built for the "Default" data source key.
        /// </summary>
        public static Type CreateType(Type inputType, string typeName)
        {
            IdeaBlade.Persistence.EntityTypeInfo typeInfo =
                IdeaBlade.Persistence.EntityTypeInfo.GetByDynamicTypeKey(typeName);
            if (typeInfo == null)
            {
                // means that the type was not found so we need to
                // construct and cache a new Type
                inputType = IdeaBlade.Persistence.DynamicEntityTypeBuilder.
                        CreateType(typeName, "Default");
            }
            else
            {
                // Retrieve the type from existing, 
                // previously instantiated EntityTypeInfo
                inputType = typeInfo.EntityType;
            }
            return inputType;
        }
        
        /// <summary>
        /// Errors are logged and an empty list is returned, so a failed query looks the same as a
        /// query with no rows.
        /// </summary>
        public static IdeaBlade.Persistence.EntityList<IdeaBlade.Persistence.DynamicEntity> GetEntities(IdeaBlade.Persistence.PersistenceManager pPersMgr, Type inputType, string queryString)
        {
            IdeaBlade.Persistence.EntityList<IdeaBlade.Persistence.DynamicEntity> entityList = new IdeaBlade.Persistence.EntityList<IdeaBlade.Persistence.DynamicEntity>();
            try
            {
                // The query string is sent to the database as written, and the returned columns
                // are mapped onto inputType.
                IdeaBlade.Persistence.IEntityQuery eq = new IdeaBlade.Persistence.Rdb.PassthruRdbQuery(inputType, queryString);

                // ReplaceRange replaces the list's contents with the fetched entities.
                entityList.ReplaceRange(pPersMgr.GetEntities<IdeaBlade.Persistence.DynamicEntity>(eq,cCompany.StrategyVar(pPersMgr)));
            }
            catch (Exception ex)
            {
                cDebug.log_ExMessage(ex, "cDynamicEntity");
            }

            return entityList;
        }

        /// <summary>
        /// The parameter order here is queryString, then typeName, which is the reverse of the
        /// string-based GetEntitiesAsync overload.
        /// </summary>
        public static IdeaBlade.Persistence.EntityList<IdeaBlade.Persistence.DynamicEntity> GetEntities(IdeaBlade.Persistence.PersistenceManager pPersMgr, string queryString,string typeName)
        {
            Type inputType = CreateType(typeName);

            return GetEntities(pPersMgr, inputType, queryString);
        }

        /// <summary>
        /// Starts the query and returns immediately. Results are not returned to this caller.
        /// </summary>
        public static void GetEntitiesAsync(IdeaBlade.Persistence.PersistenceManager pPersMgr, string typeName, string queryString)
        {
            Type inputType = CreateType(typeName);
            GetEntitiesAsync(pPersMgr, inputType, queryString);
        }

        public static void GetEntitiesAsync(IdeaBlade.Persistence.PersistenceManager pPersMgr, Type inputType, string queryString)
        {
            try
            {
                // The counter gives each request a distinct token. The first call produces
                // "cDynamicEntity_1", the second "cDynamicEntity_2", and so on.
                _count++;
                string syncToken = string.Format("cDynamicEntity_{0}", _count);

                IdeaBlade.Persistence.IEntityQuery eq = new IdeaBlade.Persistence.Rdb.PassthruRdbQuery(inputType, queryString);
                // The token is passed so that whoever handles the manager's completion can tell
                // which request finished.
                pPersMgr.GetEntitiesAsync<IdeaBlade.Persistence.DynamicEntity>(eq, cCompany.StrategyVar(pPersMgr), syncToken);
            }
            catch (IdeaBlade.Persistence.PersistenceServerException ex)
            {
                cDebug.log_ExMessage(ex, "cDynamicEntity");
            }
            catch (Exception ex)
            {
                cDebug.log_ExMessage(ex, "cDynamicEntity");
            }
        }

        /// <summary>
        /// The caller supplies the Guid token. An error while creating the type is logged here
        /// instead of being thrown.
        /// </summary>
        public static void GetEntitiesAsync(IdeaBlade.Persistence.PersistenceManager pPersMgr, string typeName, string queryString, Guid syncToken)
        {
            try
            {
                Type inputType = CreateType(typeName);
                GetEntitiesAsync(pPersMgr, inputType, queryString, syncToken);
            }
            catch (Exception ex)
            {
                cDebug.log_ExMessage(ex, "GetEntitiesAsync"); 
            }
           
        }

        private static void GetEntitiesAsync(IdeaBlade.Persistence.PersistenceManager pPersMgr, Type inputType, string queryString, Guid syncToken)
        {
            try
            {
                // Writes the entity type and token to the console before issuing the query.
                Console.WriteLine(inputType);
                Console.WriteLine(syncToken);
                IdeaBlade.Persistence.Rdb.PassthruRdbQuery eq = new IdeaBlade.Persistence.Rdb.PassthruRdbQuery(inputType, queryString);
                pPersMgr.GetEntitiesAsync<IdeaBlade.Persistence.DynamicEntity>(eq, cCompany.StrategyVar(pPersMgr), syncToken);
            }
            catch (IdeaBlade.Persistence.PersistenceServerException ex)
            {
                cDebug.log_ExMessage(ex, "cDynamicEntity");
            }
            catch (Exception ex)
            {
                cDebug.log_ExMessage(ex, "cDynamicEntity");
            }
        }

        /// <summary>
        /// Shared by all callers in the process and never reset.
        /// </summary>
        public static int _count = 0;
    }
}
