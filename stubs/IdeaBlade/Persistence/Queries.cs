// Stands in for DevForce Classic persistence (IdeaBlade.Persistence / .Rdb): entity queries. A query is a stack of clauses
// (combined with AddOperator), subqueries over relations, spans and sort orders; it becomes parameterised SQL for the data
// source and is evaluated the same way against the manager's cache.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using IdeaBlade.Persistence.Rdb;
using Mono.Data.Sqlite;

namespace IdeaBlade.Persistence
{
    public enum EntityQueryOp { EQ, NE, GT, GE, LT, LE, Between, In, StartsWith, EndsWith, Contains, Like, IsNull, IsNotNull }

    public enum EntityBooleanOp { And, Or, Not }

    public interface IEntityQuery
    {
        Type EntityType { get; }
    }

    /// <summary>One condition on a column, by name so that it applies to any entity type having that column.</summary>
    public class EntityQueryClause
    {
        public EntityQueryClause(string columnName, EntityQueryOp op, object value) : this(columnName, op, value, null) { }
        public EntityQueryClause(string columnName, EntityQueryOp op, object value, object value2)
        { ColumnName = columnName; Operator = op; Value = value; Value2 = value2; }
        public EntityQueryClause(EntityColumn column, EntityQueryOp op, object value) : this(column.ColumnName, op, value, null) { }
        public EntityQueryClause(EntityColumn column, EntityQueryOp op, object value, object value2) : this(column.ColumnName, op, value, value2) { }
        public string ColumnName { get; }
        public EntityQueryOp Operator { get; }
        public object Value { get; }
        public object Value2 { get; }
        public override string ToString() { return ColumnName + " " + Operator + " " + Value; }
    }

    /// <summary>State of one SQL translation: the command collecting parameters and the alias counter.</summary>
    internal class SqlContext
    {
        internal SqlContext(PersistenceManager pm, SqliteCommand cmd) { Manager = pm; Command = cmd; }
        internal readonly PersistenceManager Manager;
        internal readonly SqliteCommand Command;
        int mAlias, mParam;
        internal string NextAlias() { return "t" + (mAlias++); }
        internal string Param(object value)
        {
            var name = "@p" + (mParam++);
            SqliteStore.AddParameter(Command, name, value);
            return name;
        }
    }

    /// <summary>State of one cache evaluation: the key sets of subqueries, computed once.</summary>
    internal class EvalContext
    {
        internal EvalContext(PersistenceManager pm) { Manager = pm; }
        internal readonly PersistenceManager Manager;
        internal readonly Dictionary<RdbSubquery, HashSet<string>> SubqueryKeys = new Dictionary<RdbSubquery, HashSet<string>>();
    }

    internal abstract class QueryNode
    {
        internal abstract string ToSql(SqlContext ctx, EntityTable table, string alias);
        internal abstract bool Matches(EvalContext ctx, Entity row);
    }

    internal class ClauseNode : QueryNode
    {
        internal ClauseNode(EntityQueryClause clause) { Clause = clause; }
        internal readonly EntityQueryClause Clause;

        static DataColumn Column(EntityTable table, string name)
        {
            var col = table.Columns[name];
            if (col == null) throw new ArgumentException("Column '" + name + "' does not belong to " + table.EntityType.Name);
            return col;
        }

        static List<object> Items(object value)
        {
            if (value is IEnumerable && !(value is string) && !(value is byte[])) return ((IEnumerable)value).Cast<object>().Where(o => o != null).ToList();
            return new List<object> { value };
        }

        internal override string ToSql(SqlContext ctx, EntityTable table, string alias)
        {
            var dc = Column(table, Clause.ColumnName);
            var col = alias + ".[" + dc.ColumnName + "]";
            var coll = dc.DataType == typeof(string) ? " COLLATE TSQL" : "";
            object v = Clause.Value;
            bool isNull = v == null || v == DBNull.Value;
            switch (Clause.Operator)
            {
                case EntityQueryOp.EQ: return isNull ? col + " IS NULL" : col + " = " + ctx.Param(v) + coll;
                case EntityQueryOp.NE: return isNull ? col + " IS NOT NULL" : col + " <> " + ctx.Param(v) + coll;
                case EntityQueryOp.GT: return col + " > " + ctx.Param(v) + coll;
                case EntityQueryOp.GE: return col + " >= " + ctx.Param(v) + coll;
                case EntityQueryOp.LT: return col + " < " + ctx.Param(v) + coll;
                case EntityQueryOp.LE: return col + " <= " + ctx.Param(v) + coll;
                case EntityQueryOp.Between: return "(" + col + " >= " + ctx.Param(v) + coll + " AND " + col + " <= " + ctx.Param(Clause.Value2) + coll + ")";
                case EntityQueryOp.In:
                    var items = Items(v);
                    return items.Count == 0 ? "0 = 1" : col + coll + " IN (" + string.Join(", ", items.Select(ctx.Param)) + ")";
                case EntityQueryOp.IsNull: return col + " IS NULL";
                case EntityQueryOp.IsNotNull: return col + " IS NOT NULL";
                // SQLite's LIKE treats [ and ] as plain characters and by default folds case only
                // for ASCII letters. SQL Server's LIKE reads [..] as a set of characters and
                // follows the column's case-insensitive collation for every letter.
                case EntityQueryOp.Like: return col + " LIKE " + ctx.Param(v);
                default:
                    var text = Regex.Replace(Convert.ToString(v), @"[\\%_]", @"\$0");
                    if (Clause.Operator != EntityQueryOp.StartsWith) text = "%" + text;
                    if (Clause.Operator != EntityQueryOp.EndsWith) text += "%";
                    return col + " LIKE " + ctx.Param(text) + " ESCAPE '\\'";
            }
        }

        internal override bool Matches(EvalContext ctx, Entity row)
        {
            var dc = Column((EntityTable)row.Table, Clause.ColumnName);
            object cv = row[dc];
            object v = Clause.Value;
            bool cnull = cv == DBNull.Value, vnull = v == null || v == DBNull.Value;
            switch (Clause.Operator)
            {
                case EntityQueryOp.EQ: return vnull ? cnull : !cnull && DbValues.Compare(cv, v) == 0;
                case EntityQueryOp.NE: return vnull ? !cnull : !cnull && DbValues.Compare(cv, v) != 0;
                case EntityQueryOp.IsNull: return cnull;
                case EntityQueryOp.IsNotNull: return !cnull;
            }
            if (cnull || (vnull && Clause.Operator != EntityQueryOp.In)) return false;
            switch (Clause.Operator)
            {
                case EntityQueryOp.GT: return DbValues.Compare(cv, v) > 0;
                case EntityQueryOp.GE: return DbValues.Compare(cv, v) >= 0;
                case EntityQueryOp.LT: return DbValues.Compare(cv, v) < 0;
                case EntityQueryOp.LE: return DbValues.Compare(cv, v) <= 0;
                case EntityQueryOp.Between: return DbValues.Compare(cv, v) >= 0 && DbValues.Compare(cv, Clause.Value2) <= 0;
                case EntityQueryOp.In: return Items(v).Any(i => DbValues.Compare(cv, i) == 0);
                case EntityQueryOp.StartsWith: return Convert.ToString(cv).StartsWith(Convert.ToString(v), StringComparison.OrdinalIgnoreCase);
                case EntityQueryOp.EndsWith: return Convert.ToString(cv).EndsWith(Convert.ToString(v), StringComparison.OrdinalIgnoreCase);
                case EntityQueryOp.Contains: return Convert.ToString(cv).IndexOf(Convert.ToString(v), StringComparison.OrdinalIgnoreCase) >= 0;
                default:
                    // Regex.Escape escapes [, so, as in SQLite, a bracket set in the pattern
                    // matches only its own characters. SQL Server would read it as a set of
                    // characters.
                    var pattern = "^" + Regex.Escape(Convert.ToString(v)).Replace("%", ".*").Replace("_", ".") + "$";
                    return Regex.IsMatch(Convert.ToString(cv), pattern, RegexOptions.IgnoreCase | RegexOptions.Singleline);
            }
        }
    }

    internal class BoolNode : QueryNode
    {
        internal BoolNode(EntityBooleanOp op, QueryNode a, QueryNode b) { Op = op; A = a; B = b; }
        readonly EntityBooleanOp Op;
        readonly QueryNode A, B;

        internal override string ToSql(SqlContext ctx, EntityTable table, string alias)
        {
            if (Op == EntityBooleanOp.Not) return "NOT (" + A.ToSql(ctx, table, alias) + ")";
            return "(" + A.ToSql(ctx, table, alias) + (Op == EntityBooleanOp.Or ? " OR " : " AND ") + B.ToSql(ctx, table, alias) + ")";
        }

        internal override bool Matches(EvalContext ctx, Entity row)
        {
            if (Op == EntityBooleanOp.Not) return !A.Matches(ctx, row);
            return Op == EntityBooleanOp.Or ? A.Matches(ctx, row) || B.Matches(ctx, row) : A.Matches(ctx, row) && B.Matches(ctx, row);
        }
    }

    internal class SubqueryNode : QueryNode
    {
        internal SubqueryNode(RdbSubquery sub) { Sub = sub; }
        internal readonly RdbSubquery Sub;

        internal override string ToSql(SqlContext ctx, EntityTable table, string alias)
        {
            var inner = ctx.Manager.TableOf(Sub.EntityType);
            var a = ctx.NextAlias();
            var conds = Sub.OuterColumns.Select((c, i) => a + ".[" + Sub.InnerColumns[i].ColumnName + "] = " + alias + ".[" + c.ColumnName + "]").ToList();
            var where = Sub.WhereSql(ctx, inner, a);
            if (where != null) conds.Add(where);
            return "EXISTS (SELECT 1 FROM [" + inner.TableName + "] " + a + " WHERE " + string.Join(" AND ", conds) + ")";
        }

        internal override bool Matches(EvalContext ctx, Entity row)
        {
            HashSet<string> keys;
            if (!ctx.SubqueryKeys.TryGetValue(Sub, out keys))
            {
                keys = new HashSet<string>();
                foreach (Entity inner in ctx.Manager.TableOf(Sub.EntityType).Rows)
                {
                    if (inner.RowState == DataRowState.Deleted || !Sub.Matches(ctx, inner)) continue;
                    var k = inner.KeyOf(Sub.InnerColumns);
                    if (k != null) keys.Add(k);
                }
                ctx.SubqueryKeys[Sub] = keys;
            }
            var key = row.KeyOf(Sub.OuterColumns);
            return key != null && keys.Contains(key);
        }
    }
}

namespace IdeaBlade.Persistence.Rdb
{
    /// <summary>Clauses, operators, spans and subqueries shared by queries and subqueries.</summary>
    public abstract class RdbQueryBase
    {
        internal List<QueryNode> Nodes = new List<QueryNode>();
        internal List<EntityRelation> Spans = new List<EntityRelation>();

        protected RdbQueryBase(Type entityType) { EntityType = entityType; }

        public Type EntityType { get; }

        public void AddClause(EntityQueryClause clause) { Nodes.Add(new ClauseNode(clause)); }
        public void AddClause(EntityColumn column, EntityQueryOp op, object value) { AddClause(new EntityQueryClause(column, op, value)); }
        public void AddClause(EntityColumn column, EntityQueryOp op, object value, object value2) { AddClause(new EntityQueryClause(column, op, value, value2)); }
        public void AddClause(string columnName, EntityQueryOp op, object value) { AddClause(new EntityQueryClause(columnName, op, value)); }
        public void AddClause(string columnName, EntityQueryOp op, object value, object value2) { AddClause(new EntityQueryClause(columnName, op, value, value2)); }

        /// <summary>Replaces the last one (Not) or two (And, Or) clauses on the stack by their combination.</summary>
        public void AddOperator(EntityBooleanOp op)
        {
            int need = op == EntityBooleanOp.Not ? 1 : 2;
            if (Nodes.Count < need) throw new InvalidOperationException("AddOperator(" + op + ") needs " + need + " clause(s) on the query.");
            var b = Nodes[Nodes.Count - 1];
            Nodes.RemoveAt(Nodes.Count - 1);
            if (need == 1) { Nodes.Add(new BoolNode(op, b, null)); return; }
            var a = Nodes[Nodes.Count - 1];
            Nodes.RemoveAt(Nodes.Count - 1);
            Nodes.Add(new BoolNode(op, a, b));
        }

        /// <summary>Also fetch the entities related through the relation.</summary>
        public void AddSpan(EntityRelation relation) { Spans.Add(relation); }

        /// <summary>Restricts to entities having a related entity that satisfies the subquery's own clauses; the related
        /// entities are fetched as well.</summary>
        public RdbSubquery AddSubquery(EntityRelation relation)
        {
            var sub = new RdbSubquery(relation, EntityType);
            Nodes.Add(new SubqueryNode(sub));
            return sub;
        }

        internal string WhereSql(SqlContext ctx, EntityTable table, string alias)
        {
            if (Nodes.Count == 0) return null;
            return string.Join(" AND ", Nodes.Select(n => "(" + n.ToSql(ctx, table, alias) + ")"));
        }

        internal bool Matches(EvalContext ctx, Entity row) { return Nodes.All(n => n.Matches(ctx, row)); }

        internal IEnumerable<RdbSubquery> Subqueries { get { return Nodes.OfType<SubqueryNode>().Select(n => n.Sub); } }
    }

    public class RdbSubquery : RdbQueryBase
    {
        internal RdbSubquery(EntityRelation relation, Type outerType) : base(Other(relation, outerType))
        {
            Relation = relation;
            bool outerIsParent = relation.ParentType == outerType;
            OuterColumns = outerIsParent ? relation.ParentColumns : relation.ChildColumns;
            InnerColumns = outerIsParent ? relation.ChildColumns : relation.ParentColumns;
        }

        internal static Type Other(EntityRelation relation, Type type)
        {
            if (relation.ParentType == type) return relation.ChildType;
            if (relation.ChildType == type) return relation.ParentType;
            throw new ArgumentException("Relation " + relation.Name + " does not involve " + type.Name);
        }

        public EntityRelation Relation { get; }
        internal EntityColumn[] OuterColumns { get; }
        internal EntityColumn[] InnerColumns { get; }
    }

    public class RdbQuery : RdbQueryBase, IEntityQuery
    {
        internal List<KeyValuePair<string, ListSortDirection>> OrderBy = new List<KeyValuePair<string, ListSortDirection>>();

        public RdbQuery(Type entityType) : base(entityType) { }

        /// <summary>When set, the query is not remembered in the manager's QueryCache, so it always goes to the data source.</summary>
        public bool SuppressQueryInversion { get; set; }

        public void AddOrderBy(EntityColumn column) { AddOrderBy(column.ColumnName, ListSortDirection.Ascending); }
        public void AddOrderBy(EntityColumn column, ListSortDirection direction) { AddOrderBy(column.ColumnName, direction); }
        public void AddOrderBy(string columnName) { AddOrderBy(columnName, ListSortDirection.Ascending); }
        public void AddOrderBy(string columnName, ListSortDirection direction) { OrderBy.Add(new KeyValuePair<string, ListSortDirection>(columnName, direction)); }

        public void Clear() { Nodes.Clear(); Spans.Clear(); OrderBy.Clear(); }

        internal string OrderSql(EntityTable table, string alias)
        {
            return string.Join(", ", OrderBy.Select(o =>
            {
                var dc = table.Columns[o.Key];
                if (dc == null) throw new ArgumentException("Column '" + o.Key + "' does not belong to " + table.EntityType.Name);
                return alias + ".[" + dc.ColumnName + "]" + (dc.DataType == typeof(string) ? " COLLATE TSQL" : "") +
                    (o.Value == ListSortDirection.Descending ? " DESC" : " ASC");
            }));
        }

        /// <summary>Sorts cached rows like the data source would.</summary>
        internal List<Entity> Sort(List<Entity> rows)
        {
            if (OrderBy.Count == 0) return rows;
            var indexed = rows.Select((r, i) => new KeyValuePair<int, Entity>(i, r)).ToList();
            indexed.Sort((x, y) =>
            {
                foreach (var o in OrderBy)
                {
                    int c = DbValues.Compare(x.Value[o.Key], y.Value[o.Key]);
                    if (c != 0) return o.Value == ListSortDirection.Descending ? -c : c;
                }
                return x.Key.CompareTo(y.Key);
            });
            return indexed.Select(kv => kv.Value).ToList();
        }
    }

    /// <summary>A query fetched one page at a time: each fetch returns the current page, NextPage moves on.</summary>
    public class PagedRdbQuery : RdbQuery
    {
        public PagedRdbQuery(RdbQuery query) : base(query.EntityType)
        {
            Nodes = new List<QueryNode>(query.Nodes);
            Spans = new List<EntityRelation>(query.Spans);
            OrderBy = new List<KeyValuePair<string, ListSortDirection>>(query.OrderBy);
            SuppressQueryInversion = query.SuppressQueryInversion;
        }

        public int PageSize { get; set; } = 100;
        /// <summary>When true each page starts with the last row of the page before.</summary>
        public bool PagesShouldOverlap { get; set; }
        int mPageIndex;
        /// <summary>Set by each fetch: true when that page was the last one.</summary>
        public bool IsLastPage { get; internal set; }

        public void NextPage() { mPageIndex++; }

        internal int Offset { get { return mPageIndex * (PagesShouldOverlap && PageSize > 1 ? PageSize - 1 : PageSize); } }
    }

    /// <summary>SQL text run as written against the data source; the rows become entities of the given type.</summary>
    public class PassthruRdbQuery : IEntityQuery
    {
        public PassthruRdbQuery(Type entityType, string sqlText) { EntityType = entityType; SqlText = sqlText; }
        public Type EntityType { get; }
        public string SqlText { get; }
    }
}
