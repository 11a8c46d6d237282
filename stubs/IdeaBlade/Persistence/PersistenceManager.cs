// Stands in for DevForce Classic persistence (IdeaBlade.Persistence): the PersistenceManager keeps a cache of entities
// (one EntityTable per type in a DataSet), fetches them from the SQLite data source, merges, saves and fixes temporary ids.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Security.Principal;
using System.Threading;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;
using Mono.Data.Sqlite;

namespace IdeaBlade.Persistence
{
    public partial class PersistenceManager
    {
        const string NotConnectedFetch = "DataSource fetch strategies are not allowed when disconnected.";
        const string NotConnectedSave = "Save failed - This PersistenceManager is not currently connected - Reconnect before attempting to save";

        internal readonly object SyncRoot = new object();
        readonly DataSet mCache = new DataSet("EntityCache");
        readonly Dictionary<Type, EntityTable> mTables = new Dictionary<Type, EntityTable>();
        readonly Dictionary<Type, Entity> mNullEntities = new Dictionary<Type, Entity>();
        readonly Dictionary<Entity, List<EntityColumn>> mTempIds = new Dictionary<Entity, List<EntityColumn>>();
        readonly List<AsyncOperation> mAsync = new List<AsyncOperation>();
        readonly SqliteStore mStore;

        /// <summary>A manager over the data source the connection string setting names, connected when the data source opens.</summary>
        public PersistenceManager() : this(true) { }

        public PersistenceManager(bool shouldConnect)
        {
            mStore = new SqliteStore();
            DefaultQueryStrategy = QueryStrategy.Normal;
            DefaultSaveOptions = new SaveOptions();
            QueryCache = new QueryCache();
            if (shouldConnect) Connect();
        }

        /// <summary>A new manager with an empty cache, on the same data source, connection state and login as the other.</summary>
        public PersistenceManager(PersistenceManager source)
        {
            mStore = source.mStore;
            IsConnected = source.IsConnected;
            Principal = source.Principal;
            DefaultQueryStrategy = source.DefaultQueryStrategy;
            DefaultSaveOptions = new SaveOptions { PersistenceOrder = source.DefaultSaveOptions.PersistenceOrder };
            QueryCache = new QueryCache();
            EnforceConstraints = source.EnforceConstraints;
        }

        public bool IsConnected { get; private set; }
        public bool IsLoggedIn { get { return Principal != null; } }
        public IPrincipal Principal { get; private set; }
        public QueryStrategy DefaultQueryStrategy { get; set; }
        public SaveOptions DefaultSaveOptions { get; }
        public QueryCache QueryCache { get; }

        public bool EnforceConstraints
        {
            get { return mCache.EnforceConstraints; }
            set { lock (SyncRoot) mCache.EnforceConstraints = value; }
        }

        public event EventHandler<GetEntitiesCompletedEventArgs> GetEntitiesCompleted;

        #region connection and login

        /// <summary>Opens the data source (creating the database from schema.sql when the file is absent).</summary>
        public bool Connect()
        {
            try
            {
                using (mStore.Open()) { }
                IsConnected = true;
            }
            catch (Exception ex)
            {
                TraceFns.WriteLine("PersistenceManager.Connect failed: " + ex.Message);
                IsConnected = false;
            }
            return IsConnected;
        }

        public void Disconnect() { IsConnected = false; }

        /// <summary>Records the authenticated user for this manager's session.</summary>
        public void Login(IPrincipal principal)
        {
            if (!IsConnected) throw new PersistenceServerException("Call Connect() before doing a Login.");
            if (principal == null || principal.Identity == null || string.IsNullOrEmpty(principal.Identity.Name))
                throw new LoginException(LoginExceptionType.NoCredentials, "No credentials were supplied.");
            Principal = principal;
        }

        public void Logout() { Principal = null; }

        #endregion

        #region cache

        internal EntityTable TableOf(Type type)
        {
            lock (SyncRoot)
            {
                EntityTable t;
                if (!mTables.TryGetValue(type, out t))
                {
                    t = new EntityTable(type) { Manager = this };
                    mTables[type] = t;
                    if (!IsDynamic(type)) mCache.Tables.Add(t);
                }
                return t;
            }
        }

        static bool IsDynamic(Type type) { return typeof(DynamicEntity).IsAssignableFrom(type); }

        static bool IsLive(Entity e) { return e.RowState != DataRowState.Deleted && e.RowState != DataRowState.Detached; }

        IEnumerable<Entity> CachedRows()
        {
            return mTables.Values.Where(t => !IsDynamic(t.EntityType)).SelectMany(t => t.Rows.Cast<Entity>());
        }

        /// <summary>A new detached entity of T belonging to this manager (AddToManager puts it in the cache).</summary>
        public T CreateEntity<T>() where T : Entity { return (T)TableOf(typeof(T)).NewRow(); }

        public T GetNullEntity<T>() where T : Entity { return (T)GetNullEntity(typeof(T)); }

        /// <summary>The one null entity of the type: all columns null, IsNullEntity set, not in the cache.</summary>
        public Entity GetNullEntity(Type type)
        {
            lock (SyncRoot)
            {
                Entity e;
                if (!mNullEntities.TryGetValue(type, out e))
                {
                    var t = new EntityTable(type) { Manager = this };
                    t.PrimaryKey = new DataColumn[0];
                    foreach (DataColumn c in t.Columns) c.AllowDBNull = true;
                    e = (Entity)t.NewRow();
                    e.IsNullEntity = true;
                    t.Rows.Add(e);
                    e.AcceptChanges();
                    mNullEntities[type] = e;
                }
                return e;
            }
        }

        /// <summary>Cached entities in the given state(s), all types.</summary>
        public EntityList<Entity> GetEntities(DataRowState state)
        {
            lock (SyncRoot) return new EntityList<Entity>(CachedRows().Where(e => (e.RowState & state) != 0).ToList());
        }

        public EntityList<T> GetEntities<T>(DataRowState state) where T : Entity
        {
            lock (SyncRoot) return new EntityList<T>(TableOf(typeof(T)).Rows.Cast<Entity>().Where(e => (e.RowState & state) != 0).ToList());
        }

        public bool HasChanges()
        {
            lock (SyncRoot) return CachedRows().Any(e => e.RowState == DataRowState.Added || e.RowState == DataRowState.Modified || e.RowState == DataRowState.Deleted);
        }

        /// <summary>Takes the entity out of the cache (the data source is not touched).</summary>
        public void RemoveEntity(Entity entity)
        {
            lock (SyncRoot)
            {
                if (entity == null || entity.IsNullEntity || entity.RowState == DataRowState.Detached) return;
                mTempIds.Remove(entity);
                entity.Table.Rows.Remove(entity);
            }
        }

        public void RemoveEntities(IEnumerable entities)
        {
            foreach (var e in entities.OfType<Entity>().ToList()) RemoveEntity(e);
        }

        /// <summary>Copies entities (with their state and original values) from another manager into this cache.</summary>
        public void ImportEntities(IEnumerable entities, MergeStrategy mergeStrategy)
        {
            if (entities == null) return;
            lock (SyncRoot)
            {
                foreach (var src in entities.OfType<Entity>().ToList())
                {
                    if (src.IsNullEntity || src.RowState == DataRowState.Detached || IsDynamic(src.GetType())) continue;
                    var table = TableOf(src.GetType());
                    if (src.Table == table) continue;
                    var existing = Find(table, src.PrimaryKey.Values);
                    if (existing == null)
                    {
                        table.ImportRow(src);
                        if (src.RowState == DataRowState.Added) KeepTempIds(src, (Entity)table.Rows[table.Rows.Count - 1]);
                        continue;
                    }
                    var srcValues = src.RowState == DataRowState.Deleted ? ValuesOf(src, DataRowVersion.Original) : ValuesOf(src, DataRowVersion.Current);
                    switch (Resolve(existing, srcValues, mergeStrategy))
                    {
                        case MergeAction.Overwrite:
                            CopyState(existing, src);
                            if (src.RowState == DataRowState.Added) KeepTempIds(src, existing);
                            break;
                        case MergeAction.UpdateOriginal: UpdateOriginal(existing, srcValues); break;
                    }
                }
            }
        }

        /// <summary>An imported new entity keeps its temporary ids pending: those its manager generated, or else a negative
        /// single-column integer key (temporary ids are the only negative ones).</summary>
        void KeepTempIds(Entity src, Entity copy)
        {
            var from = ((EntityTable)src.Table).Manager;
            List<EntityColumn> cols = null;
            if (from != null) lock (from.SyncRoot) if (from.mTempIds.TryGetValue(src, out cols)) cols = new List<EntityColumn>(cols);
            if (cols == null && copy.Table.PrimaryKey.Length == 1)
            {
                var pk = copy.Table.PrimaryKey[0];
                var v = copy[pk];
                if (v is long || v is int || v is short || v is decimal)
                    if (Convert.ToDecimal(v) < 0) cols = new List<EntityColumn> { new EntityColumn(copy.GetType(), pk.ColumnName, pk.DataType, true) };
            }
            if (cols != null) mTempIds[copy] = cols;
        }

        static Entity Find(EntityTable table, object[] key)
        {
            if (table.PrimaryKey.Length == 0 || key.Length != table.PrimaryKey.Length || key.Any(k => k == null || k == DBNull.Value)) return null;
            return (Entity)table.Rows.Find(key) ?? table.FindDeleted(key);
        }

        static Dictionary<string, object> ValuesOf(Entity e, DataRowVersion version)
        {
            return e.Table.Columns.Cast<DataColumn>().ToDictionary(c => c.ColumnName, c => e[c.ColumnName, version], StringComparer.OrdinalIgnoreCase);
        }

        enum MergeAction { Keep, Overwrite, UpdateOriginal }

        /// <summary>What the merge strategy does with a cached row that is met again with the given incoming values.</summary>
        static MergeAction Resolve(Entity cached, Dictionary<string, object> incoming, MergeStrategy strategy)
        {
            if (cached.RowState == DataRowState.Unchanged) return MergeAction.Overwrite;
            switch (strategy)
            {
                case MergeStrategy.OverwriteChanges:
                case MergeStrategy.DiscardChanges:
                    return MergeAction.Overwrite;
                case MergeStrategy.PreserveChangesUpdateOriginal:
                    return cached.RowState == DataRowState.Modified ? MergeAction.UpdateOriginal : MergeAction.Keep;
                case MergeStrategy.PreserveChangesUnlessOriginalObsolete:
                    if (cached.RowState != DataRowState.Modified) return MergeAction.Keep;
                    return incoming.Any(kv => cached.Table.Columns.Contains(kv.Key) && DbValues.Compare(cached[kv.Key, DataRowVersion.Original], kv.Value) != 0)
                        ? MergeAction.Overwrite : MergeAction.Keep;
                default:
                    return MergeAction.Keep;
            }
        }

        static void SetValues(Entity e, Dictionary<string, object> values)
        {
            foreach (var kv in values)
            {
                var c = e.Table.Columns[kv.Key];
                if (c != null && !c.ReadOnly) e[c] = kv.Value;
            }
        }

        /// <summary>Sets the values as unchanged data.</summary>
        static void Overwrite(Entity e, Dictionary<string, object> values)
        {
            if (e.RowState == DataRowState.Deleted) e.RejectChanges();
            SetValues(e, values);
            e.AcceptChanges();
        }

        /// <summary>Makes the incoming values the row's original values while keeping its pending changes.</summary>
        static void UpdateOriginal(Entity e, Dictionary<string, object> original)
        {
            var changed = e.Table.Columns.Cast<DataColumn>().Where(c => !Equals(e[c, DataRowVersion.Original], e[c, DataRowVersion.Current]))
                .ToDictionary(c => c.ColumnName, c => e[c]);
            Overwrite(e, original);
            SetValues(e, changed);
        }

        /// <summary>Gives the cached row the values, original values and state of the other row.</summary>
        static void CopyState(Entity dst, Entity src)
        {
            switch (src.RowState)
            {
                case DataRowState.Unchanged: Overwrite(dst, ValuesOf(src, DataRowVersion.Current)); break;
                case DataRowState.Modified:
                    Overwrite(dst, ValuesOf(src, DataRowVersion.Original));
                    SetValues(dst, ValuesOf(src, DataRowVersion.Current));
                    break;
                case DataRowState.Added:
                    if (dst.RowState == DataRowState.Deleted) dst.RejectChanges();
                    SetValues(dst, ValuesOf(src, DataRowVersion.Current));
                    break;
                case DataRowState.Deleted:
                    Overwrite(dst, ValuesOf(src, DataRowVersion.Original));
                    dst.Delete();
                    break;
            }
            dst.RowError = src.RowError;
        }

        /// <summary>Related entities in the cache; navigations of stored rows first ask the data source (once per
        /// relation and key, through the QueryCache) unless the default strategy is CacheOnly or the manager is offline.</summary>
        internal List<Entity> FindRelated(Entity e, EntityRelation relation, bool toParent)
        {
            var myCols = toParent ? relation.ChildColumns : relation.ParentColumns;
            var otherCols = toParent ? relation.ParentColumns : relation.ChildColumns;
            var otherType = toParent ? relation.ParentType : relation.ChildType;
            var key = e.KeyOf(myCols);
            if (key == null) return new List<Entity>();
            var found = toParent ? LookupRelated(e, myCols, otherType, otherCols, key) : null;
            if ((found == null || found.Count == 0) && IsConnected && DefaultQueryStrategy.FetchStrategy != FetchStrategy.CacheOnly
                && e.RowState != DataRowState.Added && e.RowState != DataRowState.Detached)
            {
                var q = new RdbQuery(otherType);
                for (int i = 0; i < otherCols.Length; i++) q.AddClause(otherCols[i], EntityQueryOp.EQ, e[myCols[i].ColumnName]);
                try { Execute(q, new QueryStrategy(FetchStrategy.DataSourceThenCache, MergeStrategy.PreserveChanges, DefaultQueryStrategy.TransactionSettings)); }
                catch (Exception ex) { TraceFns.WriteLine("Navigation " + relation.Name + " could not be fetched: " + ex.Message); }
                found = null;
            }
            return found ?? LookupRelated(e, myCols, otherType, otherCols, key);
        }

        List<Entity> LookupRelated(Entity e, EntityColumn[] myCols, Type otherType, EntityColumn[] otherCols, string key)
        {
            lock (SyncRoot)
            {
                var table = TableOf(otherType);
                if (otherCols.Length == table.PrimaryKey.Length && otherCols.Select(c => c.ColumnName).SequenceEqual(table.PrimaryKey.Select(c => c.ColumnName), StringComparer.OrdinalIgnoreCase))
                {
                    var keyValues = myCols.Select((c, i) => DbValues.FromDb(e[c.ColumnName], table.PrimaryKey[i].DataType)).ToArray();
                    var row = Find(table, keyValues);
                    return row != null && IsLive(row) ? new List<Entity> { row } : new List<Entity>();
                }
                return new List<Entity>(table.RowsByKey(otherCols, key));
            }
        }

        #endregion

        #region temporary ids

        /// <summary>Gives the entity a temporary negative id; the real id (max(id)+1 of the table) is set when it is saved.</summary>
        public void GenerateId(Entity entity, EntityColumn column)
        {
            lock (SyncRoot)
            {
                var table = (EntityTable)entity.Table;
                var dc = table.Columns[column.ColumnName];
                long min = 0;
                foreach (Entity r in table.Rows)
                    if (IsLive(r) && r[dc] != DBNull.Value) min = Math.Min(min, Convert.ToInt64(r[dc]));
                foreach (var kv in mTempIds)
                    if (kv.Key.Table == table && (kv.Key.RowState & (DataRowState.Deleted | DataRowState.Detached)) == 0 && kv.Value.Any(c => c.ColumnName == column.ColumnName) && kv.Key[dc] != DBNull.Value)
                        min = Math.Min(min, Convert.ToInt64(kv.Key[dc]));
                entity[dc] = DbValues.FromDb(min - 1, dc.DataType);
                List<EntityColumn> cols;
                if (!mTempIds.TryGetValue(entity, out cols)) mTempIds[entity] = cols = new List<EntityColumn>();
                if (!cols.Any(c => c.ColumnName == column.ColumnName)) cols.Add(column);
            }
        }

        /// <summary>Replaces every pending temporary id by its real id and updates the related rows that refer to it.</summary>
        public void ForceIdFixup() { FixTempIds(null); }

        /// <summary>Fixes the pending temporary ids; a failing entity is reported to onError (or the exception is thrown).</summary>
        void FixTempIds(Action<Entity, Exception> onError)
        {
            lock (SyncRoot)
            {
                var next = new Dictionary<string, long>();
                using (var conn = IsConnected ? mStore.Open() : null)
                    // in the order the temporary ids were given (-1, -2, ...), not the dictionary's order
                    foreach (var kv in mTempIds.OrderByDescending(kv => TempId(kv.Key, kv.Value)).ToList())
                    {
                        var e = kv.Key;
                        if (e.RowState != DataRowState.Added) { mTempIds.Remove(e); continue; }
                        if (((EntityTable)e.Table).Manager != this) continue;
                        try { FixTempIds(conn, e, kv.Value, next); }
                        catch (Exception ex)
                        {
                            if (onError == null) throw;
                            onError(e, ex);
                            continue;
                        }
                        mTempIds.Remove(e);
                    }
            }
        }

        static long TempId(Entity e, List<EntityColumn> columns)
        {
            object v = e.RowState == DataRowState.Added && columns.Count > 0 ? e[columns[0].ColumnName] : DBNull.Value;
            return v == DBNull.Value ? 0 : Convert.ToInt64(v);
        }

        void FixTempIds(SqliteConnection conn, Entity e, List<EntityColumn> columns, Dictionary<string, long> next)
        {
            var table = (EntityTable)e.Table;
            foreach (var column in columns)
            {
                var dc = table.Columns[column.ColumnName];
                if (e[dc] == DBNull.Value || Convert.ToInt64(e[dc]) >= 0) continue;
                var id = NextId(conn, table, dc, next);
                var old = e[dc];
                e[dc] = DbValues.FromDb(id, dc.DataType);
                // rows referring to the temporary id through a relation follow it
                foreach (var rel in EntityRelation.ParentRelationsOf(table.EntityType))
                {
                    int i = Array.FindIndex(rel.ParentColumns, c => c.ColumnName == dc.ColumnName);
                    EntityTable child;
                    if (i < 0 || !mTables.TryGetValue(rel.ChildType, out child)) continue;
                    var cc = child.Columns[rel.ChildColumns[i].ColumnName];
                    foreach (Entity r in child.Rows.Cast<Entity>().Where(r => IsLive(r) && r[cc] != DBNull.Value && DbValues.Compare(r[cc], old) == 0).ToList())
                        r[cc] = DbValues.FromDb(id, cc.DataType);
                }
            }
        }

        long NextId(SqliteConnection conn, EntityTable table, DataColumn dc, Dictionary<string, long> next)
        {
            var key = table.TableName + "." + dc.ColumnName;
            long id;
            if (!next.TryGetValue(key, out id))
            {
                id = 0;
                if (conn != null)
                    using (var cmd = conn.CreateCommand())
                    {
                        cmd.CommandText = "SELECT MAX([" + dc.ColumnName + "]) FROM [" + table.TableName + "]";
                        var max = cmd.ExecuteScalar();
                        if (max != null && max != DBNull.Value) id = Convert.ToInt64(max);
                    }
                foreach (Entity r in table.Rows)
                    if (r.RowState != DataRowState.Deleted && r[dc] != DBNull.Value) id = Math.Max(id, Convert.ToInt64(r[dc]));
            }
            next[key] = ++id;
            return id;
        }

        #endregion

        /// <summary>Calls the server method with this manager and the arguments.</summary>
        public object InvokeServerMethod(ServerRpcPersistenceDelegate serverMethod, params object[] args)
        {
            if (!IsConnected) throw new PersistenceServerException("This PersistenceManager is not currently connected.");
            return serverMethod(this, args);
        }

        /// <summary>Runs a script (GO-separated batches, T-SQL forms adapted) on the data source; returns the rows affected.</summary>
        public int ExecuteNonQuery(string sql)
        {
            if (!IsConnected) throw new PersistenceServerException("This PersistenceManager is not currently connected.");
            int n = 0;
            using (var conn = mStore.Open())
                foreach (var batch in SqliteStore.Batches(sql))
                {
                    var text = SqliteStore.AdaptTSql(batch);
                    if (text.Length == 0) continue;
                    using (var cmd = conn.CreateCommand()) { cmd.CommandText = text; n += Math.Max(0, cmd.ExecuteNonQuery()); }
                }
            return n;
        }

        class AsyncOperation
        {
            internal object UserState;
            internal volatile bool Cancelled;
            internal Timer Timer;
        }
    }
}
