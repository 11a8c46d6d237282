using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Xml;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.UI.WinForms;
using IdeaBlade.Util;
using Model;
using FrontEnd.Common;
using FrontEnd.ViewModels;

namespace FrontEnd.Helper_Classes
{
    /// <summary>
    /// The query clauses every caller shares, saving with error repair, checkpoints and the
    /// temporary / negative key handling of the persistence manager.
    /// </summary>
    public partial class cPersistenceHelper
    {
        #region shared state of the save repair
        /// <summary>RowError and key of the last entity SaveErrorCorrect looked at.</summary>
        public static string saveErrorMessage = "";
        public static PrimaryKey saveErrorPrimaryKey;
        /// <summary>Set once a duplicate-key repair has run.</summary>
        public static bool saveErrorHandled;
        /// <summary>Key of the entity of the previous concurrency conflict and the merge strategy then chosen.</summary>
        static PrimaryKey lastConcurrencyErrorPK;
        static MergeStrategy currentConcurrencyMergeStrategy = defaultConcurrencyMergeStrategy;
        /// <summary>Depth of nested repairs (a repair saving a parent that itself fails), bounded by MaxSaveAttempts.</summary>
        [ThreadStatic] static int saveDepth;
        #endregion

        #region clauses
        /// <summary>Rows of the session's company.</summary>
        public static EntityQueryClause CompanyCodeClause
        {
            get { return new EntityQueryClause("CompanyCode", EntityQueryOp.EQ, cCompanyInfo.CompanyCode); }
        }

        /// <summary>Rows of the session's store.</summary>
        public static EntityQueryClause InvGroupIdClause
        {
            get { return new EntityQueryClause("InvGroupId", EntityQueryOp.EQ, cCompanyInfo.InvGroupId); }
        }

        /// <summary>Rows of this workstation.</summary>
        public static EntityQueryClause LocationIdClause
        {
            get { return new EntityQueryClause("LocationId", EntityQueryOp.EQ, SessionViewModel.Active.CurrentStoreNumber); }
        }

        /// <summary>Rows still in use.</summary>
        public static EntityQueryClause InactiveFalseClause
        {
            get { return new EntityQueryClause("Inactive", EntityQueryOp.EQ, false); }
        }

        /// <summary>Receipts proper: sales (type 0) and returns (type 1), not holds, quotes or layaways.</summary>
        public static EntityQueryClause ReceiptTypeClause
        {
            get { return new EntityQueryClause("ReceiptType", EntityQueryOp.In, new List<long> { 0L, 1L }); }
        }
        #endregion

        #region persistence order
        static List<Type> persistenceOrder;

        /// <summary>
        /// Every entity type of the model with each parent before its children, following the model's
        /// relations (ties by name), so inserts never precede the rows they refer to; types caught in
        /// a relation cycle come last, by name. Computed once.
        /// </summary>
        public static List<Type> FixPersistenceOrder()
        {
            if (persistenceOrder != null) return new List<Type>(persistenceOrder);
            List<EntityRelation> relations = typeof(EntityRelations).GetFields(BindingFlags.Public | BindingFlags.Static)
                .Where(f => f.FieldType == typeof(EntityRelation)).Select(f => (EntityRelation)f.GetValue(null))
                .Where(r => r != null && r.ParentType != r.ChildType).ToList();
            SortedSet<string> pending = new SortedSet<string>(typeof(EntityRelations).Assembly.GetTypes()
                .Where(t => t.IsSubclassOf(typeof(Entity)) && !t.IsAbstract).Select(t => t.FullName));
            Dictionary<string, Type> byName = typeof(EntityRelations).Assembly.GetTypes().Where(t => pending.Contains(t.FullName)).ToDictionary(t => t.FullName);
            List<Type> order = new List<Type>();
            while (pending.Count > 0)
            {
                string next = pending.FirstOrDefault(n => !relations.Any(r => r.ChildType.FullName == n && pending.Contains(r.ParentType.FullName)));
                if (next == null) { order.AddRange(pending.Select(n => byName[n])); break; }
                order.Add(byName[next]);
                pending.Remove(next);
            }
            persistenceOrder = order;
            return new List<Type>(order);
        }

        public static void LogPersistenceOrder()
        {
            LogPersistenceOrder(XtraMainForm2.mPersMgr);
        }

        /// <summary>Writes the save order the manager currently uses to the debug log.</summary>
        public static void LogPersistenceOrder(PersistenceManager pPersMgr)
        {
            IList<Type> order = pPersMgr.DefaultSaveOptions.PersistenceOrder;
            cDebug.log_SavingDebug("PersistenceOrder: " + (order == null ? "(none)" : string.Join(", ", order.Select(t => t.Name))));
        }
        #endregion

        #region saving
        public static SaveResult SaveChanges_Base(IEnumerable pEntities)
        {
            return SaveChanges_Basic(XtraMainForm2.mPersMgr, pEntities);
        }

        public static SaveResult SaveChanges_Basic(IEnumerable pEntities)
        {
            return SaveChanges_Basic(XtraMainForm2.mPersMgr, pEntities);
        }

        /// <summary>
        /// One save of the given entities (all pending changes when null), parents first. A failed
        /// save is not thrown but returned: Ok false, EntitiesWithErrors holding the rows that failed
        /// (each with its RowError) and Exception; on success EntitiesWithErrors is null.
        /// </summary>
        public static SaveResult SaveChanges_Basic(PersistenceManager pPersMgr, IEnumerable pEntities)
        {
            pPersMgr.DefaultSaveOptions.PersistenceOrder = FixPersistenceOrder();
            try { return pPersMgr.SaveChanges(pEntities); }
            catch (PersistenceManagerSaveException ex)
            {
                cDebug.log_PersistenceHelper("Save failed: " + (ex.SaveResult.Exception ?? ex).Message);
                return ex.SaveResult;
            }
        }

        public static SaveResult SaveChanges(PersistenceManager pPersMgr, IEnumerable pEntities)
        {
            return SaveChanges_CatchLog(pPersMgr, pEntities, cCompanyConstants.MaxSaveAttempts, null);
        }

        /// <summary>Saves with repair (see SaveChanges_CatchLog); null when the save could not be attempted.</summary>
        public static SaveResult SaveChanges_Catch(PersistenceManager pPersMgr, IEnumerable pEntities)
        {
            return SaveChanges_CatchLog(pPersMgr, pEntities, cCompanyConstants.MaxSaveAttempts, null);
        }

        public static SaveResult SaveChanges_CatchLog(PersistenceManager pPersMgr, IEnumerable pEntities)
        {
            return SaveChanges_CatchLog(pPersMgr, pEntities, cCompanyConstants.MaxSaveAttempts, "");
        }

        /// <summary>
        /// Saves, and after each failed attempt lets SaveErrorCorrect repair the failing rows and
        /// tries again, at most pAttempts times; stops early when no row could be repaired. Returns
        /// the last SaveResult, or null when saving threw something other than a save failure. With a
        /// log prefix (not null) every attempt and its outcome go to the general debug log.
        /// </summary>
        public static SaveResult SaveChanges_CatchLog(PersistenceManager pPersMgr, IEnumerable pEntities, int pAttempts, string pLogPrefix)
        {
            if (saveDepth >= cCompanyConstants.MaxSaveAttempts)
            {
                cDebug.log_PersistenceHelper("Save repair nested too deep; save skipped.");
                return null;
            }
            saveDepth++;
            try
            {
                // The list is copied so the rows are kept even if a repair takes them out of the caller's list.
                List<object> entities = pEntities == null ? null : pEntities.Cast<object>().ToList();
                SaveResult result = null;
                for (int attempt = 1; attempt <= Math.Max(1, pAttempts); attempt++)
                {
                    if (pLogPrefix != null) cDebug.log_General(pLogPrefix + "Save attempt " + attempt);
                    result = SaveChanges_Basic(pPersMgr, entities);
                    if (pLogPrefix != null) cDebug.log_General(pLogPrefix + "Save attempt " + attempt + " Ok: " + result.Ok);
                    if (result.Ok || result.EntitiesWithErrors == null || result.EntitiesWithErrors.Count == 0) break;
                    if (!SaveErrorCorrect(pPersMgr, result.EntitiesWithErrors)) break;
                }
                return result;
            }
            catch (Exception ex)
            {
                cDebug.log_ExMessage(ex, pLogPrefix + "SaveChanges");
                return null;
            }
            finally { saveDepth--; }
        }

        /// <summary>SaveErrorCorrect on the shared manager.</summary>
        public static bool SaveErrorCorrect(IList<Entity> entitiesWithErrors)
        {
            return SaveErrorCorrect(XtraMainForm2.mPersMgr, entitiesWithErrors);
        }

        /// <summary>Saves every pending change of the manager with repair; true when it was saved.</summary>
        public static bool SaveAllChanges(PersistenceManager pPersMgr, int pMaxAttempts)
        {
            SaveResult result = SaveChanges_CatchLog(pPersMgr, null, pMaxAttempts, null);
            return result != null && result.Ok;
        }

        /// <summary>
        /// Keeps the shared manager's cache, with the given pending changes, in the offline
        /// entity-set file that the next login restores, so the work survives a failed or offline save.
        /// </summary>
        public static void SaveCacheFile(EntityList<Entity> pChanges, bool pDebug)
        {
            try
            {
                UiHelper.SaveEntitySetToLocalFile(XtraMainForm2.mPersMgr, UiHelper.GetEntitySetFileName("Offline"));
                TraceFns.WriteLineIf(pDebug, "Cache file saved. Pending changes: " + (pChanges == null ? 0 : pChanges.Count));
            }
            catch (Exception ex) { cDebug.log_ExMessage(ex, "SaveCacheFile"); }
        }
        #endregion

        #region checkpoints
        /// <summary>The pending rows of a manager at its checkpoint, with their values then.</summary>
        class Checkpoint
        {
            public Dictionary<Entity, object[]> Values = new Dictionary<Entity, object[]>();
            public Dictionary<Entity, DataRowState> States = new Dictionary<Entity, DataRowState>();
        }

        static readonly Dictionary<PersistenceManager, Checkpoint> checkpoints = new Dictionary<PersistenceManager, Checkpoint>();

        static IEnumerable<Entity> PendingEntities(PersistenceManager pPersMgr)
        {
            return pPersMgr.GetEntities(DataRowState.Added).Concat(pPersMgr.GetEntities(DataRowState.Modified)).Concat(pPersMgr.GetEntities(DataRowState.Deleted));
        }

        static object[] CurrentValues(Entity pEntity)
        {
            return pEntity.RowState == DataRowState.Deleted ? null : (object[])pEntity.ItemArray.Clone();
        }

        public static void BeginCheckpoint()
        {
            BeginCheckpoint(XtraMainForm2.mPersMgr);
        }

        /// <summary>Marks the manager's present state; RollbackCheckpoint returns to it. A new checkpoint replaces the previous one.</summary>
        public static void BeginCheckpoint(PersistenceManager pPersMgr)
        {
            Checkpoint cp = new Checkpoint();
            foreach (Entity e in PendingEntities(pPersMgr))
            {
                cp.States[e] = e.RowState;
                cp.Values[e] = CurrentValues(e);
            }
            lock (checkpoints) checkpoints[pPersMgr] = cp;
        }

        static Checkpoint GetCheckpoint(PersistenceManager pPersMgr)
        {
            Checkpoint cp;
            lock (checkpoints) return checkpoints.TryGetValue(pPersMgr, out cp) ? cp : new Checkpoint();
        }

        public static void RollbackCheckpoint()
        {
            RollbackCheckpoint(XtraMainForm2.mPersMgr);
        }

        /// <summary>
        /// Undoes every change made since the last checkpoint (all pending changes when there is
        /// none): rows added since are dropped, rows changed or deleted since get back the values
        /// they had then. Changes saved in between stay. The checkpoint is used up.
        /// </summary>
        public static void RollbackCheckpoint(PersistenceManager pPersMgr)
        {
            Checkpoint cp = GetCheckpoint(pPersMgr);
            foreach (Entity e in PendingEntities(pPersMgr).ToList())
            {
                DataRowState then;
                if (!cp.States.TryGetValue(e, out then))
                {
                    if (e.RowState == DataRowState.Added) e.RemoveFromManager();
                    else e.RejectChanges();
                }
                else if (then != DataRowState.Deleted && !SameValues(CurrentValues(e), cp.Values[e]))
                {
                    if (e.RowState == DataRowState.Deleted) e.RejectChanges();
                    e.ItemArray = cp.Values[e];
                }
            }
            lock (checkpoints) checkpoints.Remove(pPersMgr);
        }

        static bool SameValues(object[] a, object[] b)
        {
            if (a == null || b == null) return a == b;
            return a.Length == b.Length && a.Zip(b, (x, y) => object.Equals(x, y)).All(same => same);
        }

        /// <summary>
        /// The shared manager's rows added, changed or deleted since its last checkpoint (all pending
        /// rows when there is none), so a form saves only its own work.
        /// </summary>
        public static EntityList<Entity> GetChangedEntities()
        {
            Checkpoint cp = GetCheckpoint(XtraMainForm2.mPersMgr);
            EntityList<Entity> changed = new EntityList<Entity>();
            foreach (Entity e in PendingEntities(XtraMainForm2.mPersMgr))
            {
                DataRowState then;
                if (!cp.States.TryGetValue(e, out then) || then != e.RowState || !SameValues(CurrentValues(e), cp.Values[e]))
                    changed.Add(e);
            }
            return changed;
        }
        #endregion

        #region temporary and negative keys
        /// <summary>Gives the manager's new rows their permanent ids (and their children the new keys).</summary>
        public static void FixTempIds(PersistenceManager pPersMgr)
        {
            cPersMgr.FixTempIds(pPersMgr, "cPersistenceHelper");
        }

        /// <summary>The same, done only when some new row still has a temporary id.</summary>
        static void FixTempIds2(PersistenceManager pPersMgr)
        {
            if (cPersMgr.GetTempIdEntities(pPersMgr).Count > 0) FixTempIds(pPersMgr);
        }

        /// <summary>The value of the entity's single numeric key column, or null.</summary>
        static long? NumericKey(Entity pEntity)
        {
            DataColumn[] key = pEntity.Table.PrimaryKey;
            if (key.Length != 1) return null;
            object value = pEntity.RowState == DataRowState.Deleted ? pEntity[key[0], DataRowVersion.Original] : pEntity[key[0]];
            return value is long || value is int ? Convert.ToInt64(value) : (long?)null;
        }

        /// <summary>The EntityColumn descriptor of the entity's key column (XxxDataRow.KeyEntityColumn).</summary>
        static EntityColumn KeyColumn(Entity pEntity)
        {
            DataColumn[] key = pEntity.Table.PrimaryKey;
            if (key.Length != 1) return null;
            FieldInfo field = pEntity.GetType().GetField(key[0].ColumnName + "EntityColumn", BindingFlags.Public | BindingFlags.Static | BindingFlags.FlattenHierarchy);
            return field == null ? null : field.GetValue(null) as EntityColumn;
        }

        /// <summary>
        /// Makes the manager treat the row's present (negative) key as a temporary id: registered
        /// through GenerateId, then given back its value, so the next fix-up replaces it and carries
        /// the permanent key to the rows that refer to it.
        /// </summary>
        static void RegisterTempKey(PersistenceManager pPersMgr, Entity pEntity, EntityColumn pColumn)
        {
            object old = pEntity[pColumn.ColumnName];
            pPersMgr.GenerateId(pEntity, pColumn);
            pEntity[pColumn.ColumnName] = old;
        }

        /// <summary>
        /// A row that is not new but still carries a negative (temporary) key never reached the
        /// database, whose keys are positive: it is marked new again so it is inserted, and then all
        /// temporary keys are replaced by permanent ones. Returns how many rows were marked.
        /// </summary>
        static int RepairNegativeKeys(PersistenceManager pPersMgr, IEnumerable<Entity> pEntities, string pSource)
        {
            int count = 0;
            foreach (Entity e in pEntities.ToList())
            {
                long? key = NumericKey(e);
                if (key == null || key >= 0 || e.RowState == DataRowState.Deleted) continue;
                if (e.RowState == DataRowState.Modified) e.AcceptChanges();
                EntityColumn column = KeyColumn(e);
                if (e.RowState == DataRowState.Unchanged && column != null)
                {
                    e.SetAdded();
                    RegisterTempKey(pPersMgr, e, column);
                    count++;
                }
                cDebug.log_PersistenceHelper(pSource + ": negative key " + key + " on " + e.GetType().Name + " (" + e.RowState + ").");
            }
            cPersMgr.FixTempIds(pPersMgr, pSource);
            return count;
        }

        public static void HandleNegativePrimaryKey()
        {
            HandleNegativePrimaryKey(XtraMainForm2.mPersMgr);
        }

        /// <summary>Repairs the cached receipt headers, details and staff rows that carry negative keys.</summary>
        public static void HandleNegativePrimaryKey(PersistenceManager pPersMgr)
        {
            List<Entity> rows = new List<Entity>();
            rows.AddRange(GetReceiptHeader_FindNegativeId(pPersMgr));
            rows.AddRange(GetReceiptDetail_FindNegativeId(pPersMgr));
            rows.AddRange(GetReceiptStaff_FindNegativeId(pPersMgr));
            RepairNegativeKeys(pPersMgr, rows, "HandleNegativePrimaryKey");
        }

        /// <summary>The same for every added or changed row of the shared manager.</summary>
        public static void HandleNegativePrimaryKey_AddedChangedEntities()
        {
            PersistenceManager pm = XtraMainForm2.mPersMgr;
            RepairNegativeKeys(pm, pm.GetEntities(DataRowState.Added).Concat(pm.GetEntities(DataRowState.Modified)), "HandleNegativePrimaryKey_AddedChangedEntities");
        }

        /// <summary>
        /// The cached rows of any type whose single numeric key equals pKeyValue (as in the cache's
        /// duplicate-key message). With pFreeKey, new ones holding it as a temporary key get their
        /// permanent key now (their children follow), so the value is free for the row being created.
        /// </summary>
        public static List<Entity> GetEntitiesByPrimaryKey(PersistenceManager pPersMgr, string pKeyValue, bool pFreeKey)
        {
            List<Entity> found = new List<Entity>();
            long value;
            if (!long.TryParse(pKeyValue, out value)) return found;
            foreach (Entity e in PendingEntities(pPersMgr).Concat(pPersMgr.GetEntities(DataRowState.Unchanged)))
                if (NumericKey(e) == value) found.Add(e);
            bool fix = false;
            foreach (Entity e in found)
            {
                cDebug.log_PersistenceHelper("Entity with key " + value + ": " + e.GetType().Name + " (" + e.RowState + ")");
                EntityColumn column = KeyColumn(e);
                if (!pFreeKey || value >= 0 || e.RowState != DataRowState.Added || column == null) continue;
                RegisterTempKey(pPersMgr, e, column);
                fix = true;
            }
            if (fix) pPersMgr.ForceIdFixup();
            return found;
        }
        #endregion

        #region repairs used by SaveErrorCorrect and HandleConcurrencyError
        /// <summary>Drops the entity's pending changes (a new row leaves the cache).</summary>
        static void Entity_RejectChanges(Entity pEntity)
        {
            cDebug.log_PersistenceHelper("Rejecting changes of " + pEntity.GetType().Name + " (" + pEntity.RowState + ")");
            pEntity.RejectChanges();
        }

        /// <summary>Reloads an unchanged row from the data source, replacing the cached values.</summary>
        static void RefetchConcurrencyErrorEntity(PersistenceManager pPersMgr, Entity pEntity)
        {
            try { pPersMgr.RefetchEntity(pEntity, MergeStrategy.OverwriteChanges); }
            catch (Exception ex)
            {
                cDebug.log_ExMessage(ex, "RefetchConcurrencyErrorEntity");
                pEntity.RejectChanges();
            }
        }

        /// <summary>
        /// An average-cost row whose store quantity is missing: without a parent row the cost row is
        /// dropped, a pending parent is saved first. True when one of the two was done.
        /// </summary>
        static bool EntityError_InvAvgCost_FK(PersistenceManager pPersMgr, InvAvgCost pEntity)
        {
            InvStoreQuantity parent = pEntity.InvStoreQuantity;
            if (parent == null || parent.IsNullEntity)
            {
                cEntity.RemoveFromManager_errorCorrect(pEntity);
                return true;
            }
            if (parent.RowState == DataRowState.Added || parent.RowState == DataRowState.Modified)
            {
                SaveResult result = SaveChanges_Catch(pPersMgr, new List<Entity> { parent });
                return result != null && result.Ok;
            }
            return false;
        }

        /// <summary>
        /// A new row whose key already exists in the database: when another cached row of the type
        /// has the same key and the same values it is a copy and is dropped, otherwise the row gets
        /// a new key (through pNewKey, which carries it to the children) and the ids are fixed.
        /// </summary>
        static void PrimaryKeyViolation<T>(PersistenceManager pPersMgr, T pEntity, EntityColumn pKeyColumn, Action<PersistenceManager, T> pNewKey) where T : Entity
        {
            RdbQuery query = new RdbQuery(typeof(T));
            query.AddClause(pKeyColumn, EntityQueryOp.EQ, pEntity[pKeyColumn.ColumnName]);
            if (pPersMgr.GetEntities<T>(query, QueryStrategy.CacheOnly).Any(other => !ReferenceEquals(other, pEntity) && SameValues(other.ItemArray, pEntity.ItemArray)))
                RemoveEntityFromManager(pEntity);
            else
            {
                pNewKey(pPersMgr, pEntity);
                FixTempIds(pPersMgr);
            }
        }

        static void PrimaryKeyViolation_Customer(PersistenceManager mPersMgr, Customer pCustomer)
        {
            PrimaryKeyViolation(mPersMgr, pCustomer, CustomerDataRow.CustomerCodeEntityColumn, GenPrimaryKey_Customer);
        }

        static void PrimaryKeyViolation_InvQtyAudit(PersistenceManager mPersMgr, InvQtyAudit pAudit)
        {
            PrimaryKeyViolation(mPersMgr, pAudit, InvQtyAuditDataRow.IdEntityColumn, GenPrimaryKey_InvQtyAudit);
        }

        /// <summary>
        /// A free receipt number for the receipt's location: one above the highest in the data
        /// source and in the cache, and at least 1001.
        /// </summary>
        static long GenerateNewReceiptNumSupport(PersistenceManager mPersMgr, ReceiptHeader pHeader)
        {
            RdbQuery query = new RdbQuery(typeof(ReceiptHeader));
            query.AddClause(ReceiptHeaderDataRow.LocationIdEntityColumn, EntityQueryOp.EQ, pHeader.LocationId);
            query.AddOrderBy(ReceiptHeaderDataRow.ReceiptNumEntityColumn, System.ComponentModel.ListSortDirection.Descending);
            long highest = pHeader.ReceiptNum;
            foreach (QueryStrategy strategy in new[] { QueryStrategy.CacheOnly, cProgram.IsOffline(mPersMgr) ? QueryStrategy.CacheOnly : QueryStrategy.Normal })
            {
                ReceiptHeader top = SingleOrNull(mPersMgr.GetEntity<ReceiptHeader>(query, strategy));
                if (top != null && top.ReceiptNum > highest) highest = top.ReceiptNum;
            }
            return Math.Max(1001L, highest + 1);
        }
        #endregion
        #region journals
        static readonly object journalLock = new object();

        /// <summary>The journal folder of a day: ProgramData\RealTimePOS\Journals\year\month.</summary>
        public static string JournalFolder(DateTime pDay)
        {
            return System.IO.Path.Combine(cFolder.DataFolder, "Journals", pDay.Year.ToString(), pDay.Month.ToString());
        }

        /// <summary>
        /// Appends one element to the day's journal of its kind (KindJournal_yyyy-M-d.xml, one
        /// element per line). A journal that cannot be written is traced and skipped; it never stops
        /// the sale, order or receiving it records.
        /// </summary>
        static void WriteJournal(string pKind, Func<XmlDocument, XmlElement> pBuild)
        {
            try
            {
                XmlElement elem = pBuild(new XmlDocument());
                DateTime today = DateTime.Today;
                string file = System.IO.Path.Combine(JournalFolder(today), pKind + "Journal_" + today.Year + "-" + today.Month + "-" + today.Day + ".xml");
                lock (journalLock)
                {
                    System.IO.Directory.CreateDirectory(JournalFolder(today));
                    System.IO.File.AppendAllText(file, elem.OuterXml + Environment.NewLine);
                }
            }
            catch (Exception ex) { TraceFns.WriteLineIf(true, pKind + " journal not written: " + ex.Message); }
        }

        public static XmlAttribute MakeXmlAttribute(XmlDocument doc, string pName, object pValue)
        {
            XmlAttribute attr = doc.CreateAttribute(pName);
            attr.InnerText = cConvert.ToString(pValue);
            return attr;
        }

        public static XmlElement MakeXmlElement(XmlDocument doc, string pName, object pValue)
        {
            XmlElement elem = doc.CreateElement(pName);
            elem.InnerText = cConvert.ToString(pValue);
            return elem;
        }

        static XmlElement MakeElement(XmlDocument doc, string pName, params object[] pNamesAndValues)
        {
            XmlElement elem = doc.CreateElement(pName);
            for (int i = 0; i + 1 < pNamesAndValues.Length; i += 2)
                elem.Attributes.Append(MakeXmlAttribute(doc, (string)pNamesAndValues[i], pNamesAndValues[i + 1]));
            return elem;
        }

        /// <summary>A finished receipt: header, one Detail per line and one Tender per payment.</summary>
        public static void WriteToJournal(PersistenceManager pPersMgr, ReceiptHeader pHeader)
        {
            WriteJournal("Receipt", doc =>
            {
                XmlElement elem = MakeElement(doc, "Receipt", "TimeStamp", DateTime.Now, "StoreName", pHeader.StoreName, "WkstName", pHeader.LocationId,
                    "ReceiptNum", pHeader.ReceiptNum, "ReceiptType", pHeader.ReceiptType, "ReceiptDateTime", pHeader.ReceiptDateTime,
                    "SubTotal", pHeader.SubTotal, "Tax", pHeader.Tax, "Total", pHeader.Total, "RowState", pHeader.RowState);
                foreach (ReceiptDetail d in pHeader.ReceiptDetails)
                    elem.AppendChild(MakeElement(doc, "Detail", "ItemNum", d.ItemNum, "Barcode", d.Barcode, "Description", d.Description,
                        "Qty", d.Quantity, "Price", d.Price, "ExtPrice", d.ExtPrice));
                foreach (ReceiptTender t in pHeader.ReceiptTenders) elem.AppendChild(MakeTenderElem(doc, t));
                return elem;
            });
        }

        public static void WriteSalesOrderToJournal(PersistenceManager pPersMgr, SOHeader pHeader, IEnumerable<SODetail> pDetails)
        {
            WriteJournal("SalesOrder", doc =>
            {
                XmlElement elem = MakeHeader(doc, pHeader);
                elem.Attributes.Append(MakeXmlAttribute(doc, "TimeStamp", DateTime.Now));
                foreach (SODetail d in pDetails) elem.AppendChild(MakeDetailElem(doc, d));
                foreach (SOPayment p in GetSOPayment_byHeader(pPersMgr, pHeader.Id, QueryStrategy.CacheOnly)) elem.AppendChild(MakeTenderElem(doc, p));
                return elem;
            });
        }

        public static void WriteReceivingToJournal(PersistenceManager pPersMgr, ReceivingHeader pHeader)
        {
            WriteJournal("Receiving", doc =>
            {
                XmlElement elem = MakeHeader(doc, pHeader);
                foreach (ReceivingDetail d in pHeader.ReceivingDetails) elem.AppendChild(MakeDetailElem(doc, d));
                return elem;
            });
        }

        /// <summary>A step of the receiving process, as shown to the user.</summary>
        public static void WriteReceiveProcessToJournal(string pMessage)
        {
            WriteJournal("Receiving", doc => MakeElement(doc, "ReceiveProcess", "TimeStamp", DateTime.Now, "WkstName", SessionViewModel.Active.CurrentStoreNumber, "Message", pMessage));
        }

        /// <summary>A stock quantity change, when the InvQtyAuditJournal test setting is on.</summary>
        public static void WriteInvQtyAuditToJournal(PersistenceManager pPersMgr, InvQtyAudit pAudit)
        {
            if (Settings.TestSettings.Default.InvQtyAuditJournal) WriteJournal("InvQtyAudit", doc => MakeInvQtyAuditHeader(doc, pAudit));
        }

        public static void WriteTimeClockJournal(PersistenceManager pPersMgr, TimeClock pTimeClock)
        {
            WriteJournal("TimeClock", doc => MakeTimeClockXml(doc, pTimeClock));
        }

        /// <summary>How long a background query took and how many rows it brought.</summary>
        public static void WriteAsyncStatToJournal(string pToken, string pProgress, TimeSpan pSpan, int pEntityCount)
        {
            WriteJournal("Async", doc => MakeAsyncHeader(doc, pToken ?? "", pProgress ?? "", pSpan, pEntityCount));
        }

        public static void WriteAsyncStatToJournal(string pToken, string pProgress, TimeSpan pSpan, int pEntityCount, DateTime pCutoff)
        {
            WriteJournal("Async", doc => MakeAsyncHeader(doc, pToken ?? "", pProgress ?? "", pSpan, pEntityCount, pCutoff));
        }

        /// <summary>A card transaction is about to be sent (EpsJournal test setting).</summary>
        public static void WriteEpsStartToJournal()
        {
            if (Settings.TestSettings.Default.EpsJournal)
                WriteJournal("Eps", doc => MakeElement(doc, "EpsStart", "TimeStamp", DateTime.Now, "WkstName", SessionViewModel.Active.CurrentStoreNumber));
        }

        /// <summary>The processor's answer for the document (EpsJournal test setting); only the last four card digits are kept.</summary>
        public static void WriteEpsResponseToJournal(cCardResponse pResponse, string pDocRef)
        {
            if (!Settings.TestSettings.Default.EpsJournal || pResponse == null) return;
            WriteJournal("Eps", doc => MakeElement(doc, "EpsResponse", "TimeStamp", DateTime.Now, "DocRef", pDocRef, "CmdStatus", pResponse.CmdStatus,
                "Code", pResponse.Code, "ReasonText", pResponse.ReasonText, "Amount", pResponse.Amount, "AuthCode", pResponse.AuthCode,
                "TransId", pResponse.TransId, "InvoiceNumber", pResponse.InvoiceNumber, "CardType", pResponse.CardType, "CardNumLast4", pResponse.CardNumLast4));
        }

        public static void WriteExceptionLog(string pMessage, string pStackTrace, string pSource)
        {
            WriteJournal("Exception", doc => MakeExceptionHeader(doc, pMessage ?? "", pStackTrace ?? "", pSource ?? ""));
        }
        #endregion
    }
}
