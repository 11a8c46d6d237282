// Stands in for DevForce Classic persistence (IdeaBlade.Persistence): fetching entities. A fetch reads raw rows from the
// data source (no cache access, so it can run on a worker thread); completing it merges them into the cache and picks
// the result as the QueryStrategy says.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading;
using IdeaBlade.Persistence.Rdb;
using Mono.Data.Sqlite;

namespace IdeaBlade.Persistence
{
    public partial class PersistenceManager
    {
        class RawResult
        {
            internal RawResult(Type type, string[] names, List<object[]> rows) { Type = type; Names = names; Rows = rows; }
            internal readonly Type Type;
            internal readonly string[] Names;
            internal readonly List<object[]> Rows;
        }

        class FetchResult
        {
            internal bool FromCache;
            internal RawResult Main;
            internal List<RawResult> Related = new List<RawResult>();
            internal string CacheKey;
            internal bool IsLastPage;
        }

        /// <summary>The strategy queries use now: the default one while connected, CacheOnly while offline.</summary>
        public QueryStrategy GetQueryStrategy() { return IsConnected ? DefaultQueryStrategy : QueryStrategy.CacheOnly; }

        /// <summary>All entities of T (from the data source and/or the cache, as the strategy says).</summary>
        public EntityList<T> GetEntities<T>(QueryStrategy queryStrategy) where T : Entity { return GetEntities<T>(new RdbQuery(typeof(T)), queryStrategy); }

        public EntityList<T> GetEntities<T>(IEntityQuery query) where T : Entity { return GetEntities<T>(query, DefaultQueryStrategy); }

        public EntityList<T> GetEntities<T>(IEntityQuery query, QueryStrategy queryStrategy) where T : Entity
        {
            return new EntityList<T>(Execute(query, queryStrategy ?? DefaultQueryStrategy));
        }

        public T GetEntity<T>(IEntityQuery query) where T : Entity { return GetEntity<T>(query, DefaultQueryStrategy); }

        /// <summary>The first entity the query returns, or the null entity of T.</summary>
        public T GetEntity<T>(IEntityQuery query, QueryStrategy queryStrategy) where T : Entity
        {
            return GetEntities<T>(query, queryStrategy).FirstOrDefault() ?? GetNullEntity<T>();
        }

        /// <summary>Fetches the entity again from the data source and merges it by the strategy.</summary>
        public void RefetchEntity(Entity entity, MergeStrategy mergeStrategy)
        {
            if (entity == null || entity.IsNullEntity || entity.RowState == DataRowState.Detached) return;
            RefetchEntities(new[] { entity }, mergeStrategy);
        }

        public void RefetchEntities(IEnumerable entities, MergeStrategy mergeStrategy)
        {
            if (mergeStrategy == MergeStrategy.NotApplicable) throw new PersistenceServerException("Invalid MergeStrategy for this operation: " + mergeStrategy);
            var strategy = new QueryStrategy(FetchStrategy.DataSourceOnly, mergeStrategy, DefaultQueryStrategy.TransactionSettings);
            foreach (var e in entities.OfType<Entity>().Where(x => !x.IsNullEntity && x.RowState != DataRowState.Detached).ToList())
            {
                var table = (EntityTable)e.Table;
                if (table.Manager != this || table.PrimaryKey.Length == 0) continue;
                var q = new RdbQuery(e.GetType()) { SuppressQueryInversion = true };
                var key = e.PrimaryKey.Values;
                for (int i = 0; i < key.Length; i++) q.AddClause(table.PrimaryKey[i].ColumnName, EntityQueryOp.EQ, key[i]);
                Execute(q, strategy);
            }
        }

        /// <summary>Runs the query on a worker thread; GetEntitiesCompleted is raised on the caller's SynchronizationContext
        /// when there is one. With a timer interval the event arguments ask for the query to be repeated.</summary>
        public void GetEntitiesAsync<T>(IEntityQuery query, QueryStrategy queryStrategy, object userState) where T : Entity
        {
            GetEntitiesAsync<T>(query, queryStrategy, userState, 0);
        }

        public void GetEntitiesAsync<T>(IEntityQuery query, QueryStrategy queryStrategy, object userState, int timerInterval) where T : Entity
        {
            StartAsync<T>(query, queryStrategy ?? DefaultQueryStrategy, userState, timerInterval, SynchronizationContext.Current);
        }

        /// <summary>Cancels the pending asynchronous queries with this user state; their completion reports Cancelled.</summary>
        public bool CancelAsync(object userState)
        {
            lock (mAsync)
            {
                var ops = mAsync.Where(o => Equals(o.UserState, userState)).ToList();
                foreach (var o in ops) { o.Cancelled = true; o.Timer?.Dispose(); }
                return ops.Count > 0;
            }
        }

        void StartAsync<T>(IEntityQuery query, QueryStrategy strategy, object userState, int interval, SynchronizationContext context) where T : Entity
        {
            var op = new AsyncOperation { UserState = userState };
            lock (mAsync) mAsync.Add(op);
            ThreadPool.QueueUserWorkItem(_ =>
            {
                FetchResult fetched = null;
                Exception error = null;
                try { if (!op.Cancelled) fetched = Fetch(query, strategy); }
                catch (Exception ex) { error = ex; }
                SendOrPostCallback complete = __ =>
                {
                    var entities = new EntityList<Entity>();
                    if (!op.Cancelled && error == null)
                        try { entities.AddRange(Complete(query, strategy, fetched).OfType<T>()); }
                        catch (Exception ex) { error = ex; }
                    lock (mAsync) mAsync.Remove(op);
                    var args = new GetEntitiesCompletedEventArgs(entities, error, op.Cancelled, userState, interval);
                    GetEntitiesCompleted?.Invoke(this, args);
                    if (!op.Cancelled && args.TimerInterval > 0)
                    {
                        var again = new AsyncOperation { UserState = userState };
                        lock (mAsync) mAsync.Add(again);
                        again.Timer = new Timer(s =>
                        {
                            lock (mAsync) mAsync.Remove(again);
                            again.Timer.Dispose();
                            if (!again.Cancelled) StartAsync<T>(query, strategy, userState, args.TimerInterval, context);
                        }, null, args.TimerInterval, Timeout.Infinite);
                    }
                };
                if (context != null) context.Post(complete, null); else complete(null);
            });
        }

        List<Entity> Execute(IEntityQuery query, QueryStrategy strategy)
        {
            return Complete(query, strategy, Fetch(query, strategy));
        }

        /// <summary>Reads from the data source what the strategy asks for; null for CacheOnly.</summary>
        FetchResult Fetch(IEntityQuery query, QueryStrategy strategy)
        {
            if (strategy.FetchStrategy == FetchStrategy.CacheOnly) return null;
            if (!IsConnected) throw new PersistenceServerException(NotConnectedFetch);
            // This stub runs every fetch against a local SQLite store opened through mStore. The
            // library instead hands queries to its persistence server, which runs them against the
            // configured relational data source.
            using (var cmd = new SqliteCommand())
            {
                cmd.CommandTimeout = Math.Max(1, (int)strategy.TransactionSettings.Timeout.TotalSeconds);
                string[] names;
                var pass = query as PassthruRdbQuery;
                if (pass != null)
                {
                    // Here the passthrough SQL text is first rewritten by SqliteStore.AdaptTSql.
                    // The library sends a passthrough query's SQL to the database as written.
                    cmd.CommandText = SqliteStore.AdaptTSql(pass.SqlText);
                    names = new string[0];
                    var rows = new List<object[]>();
                    if (cmd.CommandText.Length > 0)
                        using (var conn = mStore.Open()) { cmd.Connection = conn; rows = SqliteStore.Read(cmd, out names); }
                    return new FetchResult { Main = new RawResult(pass.EntityType, names, rows) };
                }
                var q = (RdbQuery)query;
                var table = TableOf(q.EntityType);
                var paged = q as PagedRdbQuery;
                var ctx = new SqlContext(this, cmd);
                var alias = ctx.NextAlias();
                var where = q.WhereSql(ctx, table, alias);
                var order = q.OrderSql(table, alias);
                if (paged != null && order.Length == 0)
                    order = table.PrimaryKey.Length > 0 ? string.Join(", ", table.PrimaryKey.Select(c => alias + ".[" + c.ColumnName + "]")) : alias + ".rowid";
                var sql = "SELECT " + alias + ".* FROM [" + table.TableName + "] " + alias + (where != null ? " WHERE " + where : "") +
                          (order.Length > 0 ? " ORDER BY " + order : "") +
                          (paged != null ? " LIMIT " + (paged.PageSize + 1) + " OFFSET " + paged.Offset : "");
                var key = sql + "|" + string.Join("|", cmd.Parameters.Cast<SqliteParameter>().Select(p => DbValues.KeyText(p.Value))) +
                          "|" + string.Join(",", AllSpans(q).Select(r => r.Name));
                if (strategy.FetchStrategy == FetchStrategy.DataSourceThenCache && paged == null && QueryCache.Contains(key))
                    return new FetchResult { FromCache = true };
                cmd.CommandText = sql;
                var result = new FetchResult();
                using (var conn = mStore.Open())
                {
                    cmd.Connection = conn;
                    var main = SqliteStore.Read(cmd, out names);
                    if (paged != null)
                    {
                        result.IsLastPage = main.Count <= paged.PageSize;
                        if (!result.IsLastPage) main.RemoveRange(paged.PageSize, main.Count - paged.PageSize);
                    }
                    result.Main = new RawResult(q.EntityType, names, main);
                    FetchRelated(conn, q, result.Main, result.Related);
                }
                if (paged == null && !q.SuppressQueryInversion) result.CacheKey = key;
                return result;
            }
        }

        static IEnumerable<EntityRelation> AllSpans(RdbQueryBase q)
        {
            return q.Spans.Concat(q.Subqueries.SelectMany(s => new[] { s.Relation }.Concat(AllSpans(s))));
        }

        /// <summary>Fetches the rows related to the fetched ones through the spans and subqueries (with their clauses).</summary>
        void FetchRelated(SqliteConnection conn, RdbQueryBase owner, RawResult source, List<RawResult> into)
        {
            foreach (var rel in owner.Spans)
            {
                bool ownerIsParent = rel.ParentType == owner.EntityType;
                into.Add(FetchByKeys(conn, RdbSubquery.Other(rel, owner.EntityType), ownerIsParent ? rel.ChildColumns : rel.ParentColumns,
                    source, ownerIsParent ? rel.ParentColumns : rel.ChildColumns, null));
            }
            foreach (var sub in owner.Subqueries)
            {
                var r = FetchByKeys(conn, sub.EntityType, sub.InnerColumns, source, sub.OuterColumns, sub);
                into.Add(r);
                FetchRelated(conn, sub, r, into);
            }
        }

        RawResult FetchByKeys(SqliteConnection conn, Type type, EntityColumn[] cols, RawResult source, EntityColumn[] sourceCols, RdbSubquery filter)
        {
            var table = TableOf(type);
            var idx = sourceCols.Select(c => Array.FindIndex(source.Names ?? new string[0], n => string.Equals(n, c.ColumnName, StringComparison.OrdinalIgnoreCase))).ToArray();
            var keys = new Dictionary<string, object[]>();
            if (idx.All(i => i >= 0))
                foreach (var row in source.Rows)
                {
                    var k = idx.Select(i => row[i]).ToArray();
                    if (k.Any(v => v == null || v == DBNull.Value)) continue;
                    keys[string.Join("\u0001", k.Select(DbValues.KeyText))] = k;
                }
            var rows = new List<object[]>();
            string[] names = null;
            foreach (var chunk in keys.Values.Select((k, i) => new { k, i }).GroupBy(x => x.i / 200, x => x.k))
                using (var cmd = conn.CreateCommand())
                {
                    var ctx = new SqlContext(this, cmd);
                    var a = ctx.NextAlias();
                    string keySql = cols.Length == 1
                        ? a + ".[" + cols[0].ColumnName + "] IN (" + string.Join(", ", chunk.Select(k => ctx.Param(k[0]))) + ")"
                        : string.Join(" OR ", chunk.Select(k => "(" + string.Join(" AND ", cols.Select((c, i) => a + ".[" + c.ColumnName + "] = " + ctx.Param(k[i]))) + ")"));
                    var where = filter != null ? filter.WhereSql(ctx, table, a) : null;
                    cmd.CommandText = "SELECT " + a + ".* FROM [" + table.TableName + "] " + a + " WHERE (" + keySql + ")" + (where != null ? " AND " + where : "");
                    rows.AddRange(SqliteStore.Read(cmd, out names));
                }
            return new RawResult(type, names ?? new string[0], rows);
        }

        /// <summary>Merges what was fetched and returns the query's result as the strategy says.</summary>
        List<Entity> Complete(IEntityQuery query, QueryStrategy strategy, FetchResult fetched)
        {
            lock (SyncRoot)
            {
                var pass = query as PassthruRdbQuery;
                if (pass != null)
                {
                    if (fetched == null) return IsDynamic(pass.EntityType) ? new List<Entity>() : TableOf(pass.EntityType).Rows.Cast<Entity>().Where(IsLive).ToList();
                    return IsDynamic(pass.EntityType) ? DynamicRows(fetched.Main) : Merge(fetched.Main, strategy.MergeStrategy);
                }
                var q = (RdbQuery)query;
                var paged = q as PagedRdbQuery;
                if (fetched != null && !fetched.FromCache)
                {
                    var main = Merge(fetched.Main, strategy.MergeStrategy);
                    foreach (var r in fetched.Related) Merge(r, strategy.MergeStrategy);
                    if (fetched.CacheKey != null) QueryCache.Add(fetched.CacheKey);
                    if (paged != null) paged.IsLastPage = fetched.IsLastPage;
                    if (paged != null || (strategy.FetchStrategy != FetchStrategy.DataSourceThenCache && strategy.FetchStrategy != FetchStrategy.DataSourceAndCache))
                        return main.Where(IsLive).Distinct().ToList();
                }
                var table = TableOf(q.EntityType);
                var ctx = new EvalContext(this);
                var rows = q.Sort(table.Rows.Cast<Entity>().Where(r => r.RowState != DataRowState.Deleted && q.Matches(ctx, r)).ToList());
                if (paged == null) return rows;
                if (q.OrderBy.Count == 0 && table.PrimaryKey.Length > 0)
                    rows = rows.OrderBy(r => r, Comparer<Entity>.Create((x, y) =>
                        table.PrimaryKey.Select(c => DbValues.Compare(x[c], y[c])).FirstOrDefault(c => c != 0))).ToList();
                paged.IsLastPage = paged.Offset + paged.PageSize >= rows.Count;
                return rows.Skip(paged.Offset).Take(paged.PageSize).ToList();
            }
        }

        /// <summary>Rows of a passthrough query for a run-time type: kept in a table of their own, not in the cache.</summary>
        List<Entity> DynamicRows(RawResult raw)
        {
            var table = new EntityTable(raw.Type) { Manager = this };
            for (int i = 0; i < raw.Names.Length; i++)
            {
                var name = string.IsNullOrEmpty(raw.Names[i]) ? "Column" + (i + 1) : raw.Names[i];
                while (table.Columns.Contains(name)) name += "_" + (i + 1);
                table.Columns.Add(name, typeof(object));
            }
            var list = new List<Entity>();
            foreach (var values in raw.Rows)
            {
                var e = (Entity)table.NewRow();
                e.ItemArray = values;
                table.Rows.Add(e);
                e.AcceptChanges();
                list.Add(e);
            }
            return list;
        }

        /// <summary>Puts fetched rows into the cache: new rows as unchanged, known rows by the merge strategy.</summary>
        List<Entity> Merge(RawResult raw, MergeStrategy strategy)
        {
            var table = TableOf(raw.Type);
            var map = new List<KeyValuePair<int, DataColumn>>();
            for (int i = 0; i < raw.Names.Length; i++)
            {
                var c = table.Columns[raw.Names[i]];
                if (c != null && !map.Any(m => m.Value == c)) map.Add(new KeyValuePair<int, DataColumn>(i, c));
            }
            var keyIdx = table.PrimaryKey.Select(k => map.FindIndex(m => m.Value == k)).ToArray();
            var result = new List<Entity>();
            foreach (var rawRow in raw.Rows)
            {
                var values = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
                foreach (var m in map) values[m.Value.ColumnName] = DbValues.FromDb(rawRow[m.Key], m.Value.DataType);
                Entity existing = keyIdx.Length > 0 && keyIdx.All(i => i >= 0)
                    ? Find(table, keyIdx.Select(i => values[map[i].Value.ColumnName]).ToArray()) : null;
                if (existing == null)
                {
                    var e = (Entity)table.NewRow();
                    SetValues(e, values);
                    table.Rows.Add(e);
                    e.AcceptChanges();
                    result.Add(e);
                    continue;
                }
                switch (Resolve(existing, values, strategy))
                {
                    case MergeAction.Overwrite: Overwrite(existing, values); break;
                    case MergeAction.UpdateOriginal: UpdateOriginal(existing, values); break;
                }
                result.Add(existing);
            }
            return result;
        }
    }
}
