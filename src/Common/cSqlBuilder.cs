using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using IdeaBlade.Persistence;
using FrontEnd.Common.ModelInfo;
using FrontEnd.Helper_Classes;

namespace FrontEnd.Common
{
    /// <summary>
    /// Writes the pending change of one entity as a single SQL statement for the table its mapping
    /// names: INSERT for a new row, UPDATE for a changed one (all columns, only the changed ones, or
    /// the changed numbers as "col = col + delta"), DELETE for a deleted one, "" when nothing changed.
    /// Values are written as escaped literals so the statement can be queued as text.
    /// </summary>
    public static class cSqlBuilder
    {
        public static string ConvertEntity(Entity pEntity, cTableInfo pTableInfo, eSqlBuilderType pType)
        {
            if (pEntity == null || pTableInfo == null) return "";
            string table = "[" + pTableInfo.SourceTableName + "]";
            DataColumnCollection columns = pEntity.Table.Columns;
            List<string> parts = new List<string>();
            switch (pEntity.RowState)
            {
                case DataRowState.Added:
                    List<string> names = new List<string>();
                    foreach (DataColumn c in columns) { names.Add("[" + c.ColumnName + "]"); parts.Add(Literal(pEntity[c])); }
                    return "INSERT INTO " + table + " (" + string.Join(", ", names) + ") VALUES (" + string.Join(", ", parts) + ")";
                case DataRowState.Deleted:
                    return "DELETE FROM " + table + KeyClause(pEntity);
                case DataRowState.Modified:
                    foreach (DataColumn c in columns)
                    {
                        object current = pEntity[c, DataRowVersion.Current];
                        object original = pEntity[c, DataRowVersion.Original];
                        bool changed = !object.Equals(current, original);
                        if (pType == eSqlBuilderType.allColumns) parts.Add("[" + c.ColumnName + "] = " + Literal(current));
                        else if (!changed) continue;
                        else if (pType == eSqlBuilderType.changesDelta && IsNumber(c.DataType) && current != DBNull.Value && original != DBNull.Value)
                            parts.Add("[" + c.ColumnName + "] = [" + c.ColumnName + "] + " + Literal(Convert.ToDecimal(current) - Convert.ToDecimal(original)));
                        else parts.Add("[" + c.ColumnName + "] = " + Literal(current));
                    }
                    return parts.Count == 0 ? "" : "UPDATE " + table + " SET " + string.Join(", ", parts) + KeyClause(pEntity);
                default:
                    return "";
            }
        }

        static bool IsNumber(Type t)
        {
            return t == typeof(decimal) || t == typeof(double) || t == typeof(float) || t == typeof(long) || t == typeof(int) || t == typeof(short);
        }

        // The row is found by its key as it was read (the original version).
        static string KeyClause(Entity pEntity)
        {
            List<string> parts = new List<string>();
            foreach (DataColumn c in pEntity.Table.PrimaryKey)
                parts.Add("[" + c.ColumnName + "] = " + Literal(pEntity[c, DataRowVersion.Original]));
            return parts.Count == 0 ? "" : " WHERE " + string.Join(" AND ", parts);
        }

        static string Literal(object value)
        {
            if (value == null || value == DBNull.Value) return "NULL";
            if (value is bool) return (bool)value ? "1" : "0";
            if (value is DateTime) return "'" + ((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture) + "'";
            if (value is string || value is Guid) return "N'" + value.ToString().Replace("'", "''") + "'";
            if (value is IFormattable) return ((IFormattable)value).ToString(null, CultureInfo.InvariantCulture);
            return "N'" + value.ToString().Replace("'", "''") + "'";
        }
    }
}
