/*
 * Static helpers for purchase-order header entities: loading one header by id or by location and
 * PO number, treating null-like results as null, testing status prefixes, and comparing the
 * in-memory status and modify date against the database row. Two pieces of class-level state are
 * shared: a lazily created dynamic entity type for the raw status query, and table info built once
 * from the POHeaderDT mapping. The SQL builder path is gated by two settings flags. When enabled,
 * it turns each modified header into a changes-only SQL string, reverts that entity's in-memory
 * changes, and queues the strings under the mapped table name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Model;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Persistence;
using System.Data;
using FrontEnd.Common.ModelInfo;

namespace FrontEnd.Helper_Classes
{
    public class cPOHeader
    {
        /// <summary>
        /// Created on the first poStatusCheck call and reused afterwards, so the dynamic type is
        /// registered once per process.
        /// </summary>
        private static Type poStatusType;
        /// <summary>
        /// Built when the class is first used; it gives the SQL builder its column layout and gives
        /// the queue its source table name.
        /// </summary>
        static cTableInfo _tableInfo = new cTableInfo(POHeaderDT.GetMapping());

        /// <summary>
        /// Returns false when the order has no SOId or when DropShip throws; otherwise returns
        /// whatever DropShip returns for the linked sales order.
        /// </summary>
        public static bool DropShipSo(POHeader pHeader)
        {
            if (pHeader.SOId != null) {
                try { return cSOHeader.DropShip(pHeader.SOHeader); }
                catch { };
            }
            return false;
        }

        /// <summary>
        /// A null store name becomes "" and anything else is trimmed, so "Main  " comes back as
        /// "Main".
        /// </summary>
        public static string get_StoreName(POHeader pHeader)
        {
            string receiptStoreName = cCompanyLocation.ReceiptStoreName(pHeader.CompanyLocation);
            receiptStoreName = receiptStoreName ?? "";
            if (receiptStoreName != "")
                receiptStoreName = receiptStoreName.Trim();
            return receiptStoreName;
        }

        public static POHeader getSingle(PersistenceManager pPersMgr, long? poId)
        {
            return getSingle(pPersMgr, poId, QueryStrategy.Normal);
        }

        /// <summary>
        /// Looks up by location and PO number on the main form's shared persistence manager, with
        /// pages of one row and cCompany.StrategyTemp.
        /// </summary>
        public static POHeader getSingle(string locationId, long? poNum)
        {
            IdeaBlade.Persistence.Rdb.RdbQuery pQuery = new IdeaBlade.Persistence.Rdb.RdbQuery(typeof(POHeader));
            pQuery.AddClause(POHeaderDataRow.LocationIdEntityColumn, EntityQueryOp.EQ, locationId);
            pQuery.AddClause(POHeaderDataRow.PONumEntityColumn, EntityQueryOp.EQ, poNum);
            PagedRdbQuery pPagedQuery = new PagedRdbQuery(pQuery) { PageSize = 1, PagesShouldOverlap = false };

            POHeader pHeader = XtraMainForm2.mPersMgr.GetEntity<POHeader>(pPagedQuery, cCompany.StrategyTemp);
            // Null-like results are turned into a plain null, so callers only need a null test.
            if (isNullEntity(pHeader)) return null;
            return pHeader;
        }

        public static POHeader getSingle(PersistenceManager pPersMgr, long? poId, QueryStrategy queryStrategy)
        {
            IdeaBlade.Persistence.Rdb.RdbQuery pQuery = new IdeaBlade.Persistence.Rdb.RdbQuery(typeof(POHeader));
            pQuery.AddClause(POHeaderDataRow.IdEntityColumn, EntityQueryOp.EQ, poId);
            POHeader pHeader = pPersMgr.GetEntity<POHeader>(pQuery, queryStrategy);
            if (isNullEntity(pHeader)) return null;
            return pHeader;
        }

        /// <summary>
        /// A header counts as missing when it is null, is the null entity, or has no CompanyCode.
        /// If reading CompanyCode throws, the exception is swallowed and the header counts as
        /// present.
        /// </summary>
        public static bool isNullEntity(POHeader pHeader)
        {
            if (pHeader == null) return true;
            if (pHeader.IsNullEntity) return true;
            try { if (pHeader.CompanyCode == null) return true; }
            catch { };
            return false;
        }

        /// <summary>
        /// Prefix match, so any status that starts with "Combined" qualifies; a null status throws
        /// inside the try and yields false.
        /// </summary>
        public static bool isType_Combined(POHeader pHeader)
        {
            try {
                return (pHeader.Status.StartsWith("Combined"));
            }catch { return false; };
        }

        public static bool isType_Closed(POHeader pHeader)
        {
            try
            {
                return (pHeader.Status.StartsWith("Closed"));
            }
            catch { return false; };
        }
        
        public static bool useStoredProc { get { return cQtyUpdate.QtyUpdateStoredProc; } }
        

        /// <summary>
        /// Returns false if the database Status differs from the in-memory Status, or if the
        /// database ModifyDate is later than the in-memory one. If the query fails or returns no
        /// row, modelStatus stays "", so any non-empty client status gives false. Example: in
        /// memory 10:00, database 10:05 gives false.
        /// </summary>
        public static bool poStatusCheck(PersistenceManager pPersMgr, POHeader pHeader)
        {
            bool _return = true;

            string clientStatus = pHeader.Status;

            string modelStatus = "";
            DateTime? modelModifyDate = pHeader.ModifyDate;
            DateTime? dbModifyDate = null;

            try
            {
                if (poStatusType == null)
                    try
                    {
                        // If the type name is already registered, creation throws; the handler
                        // then fetches the existing type by its key.
                        poStatusType = DynamicEntityTypeBuilder.CreateType("poStatusCheck", "Default");
                    }
                    catch (Exception ex)
                    {
                        if (ex.Message.Contains("Dynamic Type: poStatusCheck already exists"))
                        {
                            EntityTypeInfo entityInfo = EntityTypeInfo.GetByDynamicTypeKey("poStatusCheck");
                            poStatusType = entityInfo.EntityType;
                        } 
                    };

                // Column order matters: ItemArray[0] is read as Status and ItemArray[1] as
                // ModifyDate.
                string sqlText = "SELECT [Status], [ModifyDate] FROM [dbo].[POHeader] WHERE [CompanyCode] = {0} AND [Id] = {1}";
                sqlText = String.Format(sqlText, cCompanyInfo.CompanyCode, pHeader.Id);
                PassthruRdbQuery POHeaderCount = new PassthruRdbQuery(poStatusType, sqlText);
                IList<DynamicEntity> poHeaderStatus = pPersMgr.GetEntities<DynamicEntity>(POHeaderCount);
                if (poHeaderStatus != null)
                {
                    if (poHeaderStatus.Count > 0)
                    {
                        if (poHeaderStatus[0].ItemArray != null)
                        {
                            var modelStatusobj = poHeaderStatus[0].ItemArray[0];
                            modelStatus = cConvert.ToString(modelStatusobj);

                            var dbModifyDateObj = poHeaderStatus[0].ItemArray[1];
                            dbModifyDate = cConvert.ToDateTimeVar(dbModifyDateObj);
                        }
                    }
                }
            }
            catch (Exception ex) { cDebug.log_ExMessage(ex, "poStatusCheck"); }

            if (clientStatus != modelStatus) { _return = false; }

            // A lifted comparison with a null on either side is false, so a missing date never
            // fails the check.
            if ( modelModifyDate < dbModifyDate )  _return = false; 

            return _return;
        }

        /// <summary>
        /// Changes only the in-memory entity; persisting it is left to the caller.
        /// </summary>
        public static void procPOHeaderClose(PersistenceManager pPersMgr, POHeader pHeader)
        {
            pHeader.Inactive = true;
            pHeader.Status = "Closed";
        }

        /// <summary>
        /// Acts only when stored-procedure quantity updates are on. It stamps ModifyDate with the
        /// database server's GetDate(), and any error is swallowed.
        /// </summary>
        public static void updatePoHeaderModifyDate(PersistenceManager pPersMgr, POHeader pHeader)
        {
            if (useStoredProc)
            {
                string sqlText = String.Format("UPDATE POHeader SET ModifyDate = GetDate() WHERE Id = {0}", pHeader.Id);
                try
                {
                    EntityList<DynamicEntity> poHeaderCount = cDynamicEntity.GetEntities(pPersMgr, cDynamicEntity.CreateType("updatePoHeaderModifyDate"), sqlText);
                    if (poHeaderCount != null)
                    {
                        if (poHeaderCount.Count > 0)
                        {
                            string testVar = "success";
                        }
                    }
                }
                catch { }
            }
        }

        #region "Sql Builder"

        /// <summary>
        /// Returns "" when either setting is off. Once the changes-only SQL is built, a Modified
        /// entity is rolled back to its original values, so its changes exist only in the returned
        /// string.
        /// </summary>
        public static string SqlConvert(POHeader customer)
        {
            if (!Settings.TestSettings.Default.UseSqlEntityUpdate) { return ""; }
            if (!Settings.SqlEntityUpdateSettings.Default.POHeader) { return ""; }
            string sqlString = Common.cSqlBuilder.ConvertEntity(customer, _tableInfo, Common.ModelInfo.eSqlBuilderType.changesOnly);
            if (customer.RowState == DataRowState.Modified) customer.RejectChanges();
            return sqlString ;
        }

        /// <summary>
        /// Skips null or empty strings, so headers with nothing to write add no entry.
        /// </summary>
        public static List<string> SqlConvert(List<POHeader> customerList)
        {
            if (!Settings.TestSettings.Default.UseSqlEntityUpdate) { return new List<string>(); }
            if (!Settings.SqlEntityUpdateSettings.Default.POHeader) { return new List<string>(); }

            List<string> sqlStrings = new List<string>();
            foreach (POHeader pHeader in customerList)
            {
                string sqlString = SqlConvert(pHeader);
                if (sqlString != "" && sqlString != null)
                {
                    sqlStrings.Add(sqlString);
                }
            }
            return sqlStrings;
        }

        public static void SqlSave()
        {
            if (!Settings.TestSettings.Default.UseSqlEntityUpdate) { return; }
            if (!Settings.SqlEntityUpdateSettings.Default.POHeader) { return; }

            List<POHeader> customerList = new List<POHeader>();
            // Collects every POHeader that the getPersMgr manager holds in the Modified state.
            customerList.AddRange(XtraMainForm2.getPersMgr.GetEntities<POHeader>(DataRowState.Modified));
            SqlSave(customerList);
        }

        public static void SqlSave(List<POHeader> customerList)
        {
            if (!Settings.TestSettings.Default.UseSqlEntityUpdate) { return; }
            if (!Settings.SqlEntityUpdateSettings.Default.POHeader) { return; }

            // SqlConvert rejects each entity's changes as it goes, so after this call those
            // headers are no longer Modified in memory.
            List<string> sqlStrings = SqlConvert(customerList);
            if (sqlStrings != null)
            {
                if (sqlStrings.Count > 0)
                {
                    // Queues a batch only when at least one statement exists, keyed by the table
                    // name from the POHeader mapping.
                    Common.cSqlQueue.AddToQueue(_tableInfo.SourceTableName, sqlStrings);

                }
            }
        }

        #endregion

    }//eof class
}//eof namespace
