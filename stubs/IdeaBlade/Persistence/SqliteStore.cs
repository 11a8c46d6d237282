// Stands in for DevForce Classic persistence (IdeaBlade.Persistence): the data source behind the manager, an SQLite file
// reached through Mono.Data.Sqlite, with the T-SQL forms the program's given SQL uses supplied on the connection.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using IdeaBlade.Rdb;
using Mono.Data.Sqlite;

namespace IdeaBlade.Persistence
{
    /// <summary>Conversion of values between entity columns, parameters and SQLite.</summary>
    internal static class DbValues
    {
        internal const string DateFormat = "yyyy-MM-dd HH:mm:ss.fff";

        internal static object ToDb(object v)
        {
            if (v == null || v == DBNull.Value) return DBNull.Value;
            if (v is DateTime) return ((DateTime)v).ToString(DateFormat, CultureInfo.InvariantCulture);
            if (v is bool) return (bool)v ? 1L : 0L;
            if (v is Guid || v is char || v is TimeSpan) return v.ToString();
            if (v is Enum) return Convert.ToInt64(v);
            // SQLite has no decimal storage class, so a decimal is stored as a double and keeps
            // only about 15 to 17 significant digits. SQL Server's decimal columns hold the value
            // exactly.
            if (v is decimal) return (double)(decimal)v;
            return v;
        }

        internal static object FromDb(object v, Type t)
        {
            if (v == null || v == DBNull.Value) return DBNull.Value;
            t = Nullable.GetUnderlyingType(t) ?? t;
            if (t == typeof(object) || t.IsInstanceOfType(v)) return v;
            if (t == typeof(DateTime) && v is string) return DateTime.Parse((string)v, CultureInfo.InvariantCulture);
            if (t == typeof(bool) && v is string) { var s = ((string)v).Trim(); return s == "1" || s.Equals("true", StringComparison.OrdinalIgnoreCase); }
            if (t == typeof(Guid)) return v is byte[] ? new Guid((byte[])v) : new Guid(v.ToString());
            if (t == typeof(TimeSpan)) return TimeSpan.Parse(v.ToString(), CultureInfo.InvariantCulture);
            if (t == typeof(string)) return v is DateTime ? ((DateTime)v).ToString(DateFormat, CultureInfo.InvariantCulture) : Convert.ToString(v, CultureInfo.InvariantCulture);
            if (t.IsEnum) return Enum.ToObject(t, Convert.ToInt64(v, CultureInfo.InvariantCulture));
            return Convert.ChangeType(v, t, CultureInfo.InvariantCulture);
        }

        /// <summary>Text of a key value, equal for equal values of different numeric types.</summary>
        internal static string KeyText(object v)
        {
            if (v is string) return ((string)v).TrimEnd().ToUpperInvariant();
            if (v is DateTime) return ((DateTime)v).ToString(DateFormat, CultureInfo.InvariantCulture);
            if (v is bool) return (bool)v ? "1" : "0";
            if (v is IConvertible && !(v is char) && !(v is Enum)) try { return Convert.ToDecimal(v, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture); } catch (Exception) { }
            return Convert.ToString(v, CultureInfo.InvariantCulture);
        }

        /// <summary>Compares like the database: nulls first, strings case-insensitive without trailing blanks, numbers by value.</summary>
        internal static int Compare(object a, object b)
        {
            bool an = a == null || a == DBNull.Value, bn = b == null || b == DBNull.Value;
            if (an || bn) return an == bn ? 0 : an ? -1 : 1;
            if (a is string || b is string)
                return string.Compare(Convert.ToString(a, CultureInfo.InvariantCulture).TrimEnd(), Convert.ToString(b, CultureInfo.InvariantCulture).TrimEnd(), StringComparison.OrdinalIgnoreCase);
            if (a is DateTime || b is DateTime)
                return Convert.ToDateTime(a, CultureInfo.InvariantCulture).CompareTo(Convert.ToDateTime(b, CultureInfo.InvariantCulture));
            if (a is bool || b is bool)
                return Convert.ToBoolean(a, CultureInfo.InvariantCulture).CompareTo(Convert.ToBoolean(b, CultureInfo.InvariantCulture));
            if (a is IConvertible && b is IConvertible && !(a is Guid))
                try { return Convert.ToDecimal(a, CultureInfo.InvariantCulture).CompareTo(Convert.ToDecimal(b, CultureInfo.InvariantCulture)); }
                catch (Exception) { return Convert.ToDouble(a, CultureInfo.InvariantCulture).CompareTo(Convert.ToDouble(b, CultureInfo.InvariantCulture)); }
            return string.Compare(a.ToString(), b.ToString(), StringComparison.OrdinalIgnoreCase);
        }
    }

    /// <summary>The SQLite file named by the connection string setting, created from schema.sql when absent.</summary>
    internal class SqliteStore
    {
        /// <summary>Name of the connection string (app.config connectionStrings, or appSettings) naming the SQLite file.</summary>
        internal const string SettingName = "FrontEnd.Properties.Settings.DataSource";
        internal const string DefaultFile = "FrontEnd.db";
        static readonly HashSet<string> sPrepared = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

        static SqliteStore()
        {
            foreach (var t in new[] { typeof(SqlGetDate), typeof(SqlNewId), typeof(SqlLen), typeof(SqlCollation) }) SqliteFunction.RegisterFunction(t);
        }

        internal SqliteStore()
        {
            string setting = null;
            try
            {
                setting = ConfigurationManager.ConnectionStrings[SettingName]?.ConnectionString ?? ConfigurationManager.AppSettings[SettingName];
            }
            catch (ConfigurationErrorsException) { }
            if (string.IsNullOrWhiteSpace(setting)) setting = DefaultFile;
            var m = Regex.Match(setting, @"Data Source\s*=\s*([^;]+)", RegexOptions.IgnoreCase);
            FilePath = Path.GetFullPath(Environment.ExpandEnvironmentVariables(m.Success ? m.Groups[1].Value.Trim() : setting.Trim()));
        }

        internal string FilePath { get; }

        /// <summary>Opens a connection; the first time in the process the schema is applied (it only creates what is missing).</summary>
        internal SqliteConnection Open()
        {
            bool isNew = !File.Exists(FilePath);
            var dir = Path.GetDirectoryName(FilePath);
            if (!Directory.Exists(dir)) throw new PersistenceServerException("The data source folder does not exist: " + dir);
            var conn = new SqliteConnection("Data Source=" + FilePath + ";Version=3;Default Timeout=30");
            conn.Open();
            lock (sPrepared)
            {
                if (sPrepared.Add(FilePath))
                {
                    var schema = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "schema.sql");
                    if (!File.Exists(schema))
                        IdeaBlade.Util.TraceFns.WriteLineIf(isNew, "No schema.sql next to the program; created an empty database " + FilePath);
                    else
                        try
                        {
                            using (var cmd = conn.CreateCommand()) { cmd.CommandText = File.ReadAllText(schema); cmd.ExecuteNonQuery(); }
                        }
                        catch (SqliteException ex)
                        {
                            // a new database must get the whole schema; an existing one keeps what it has
                            IdeaBlade.Util.TraceFns.WriteLine("Applying schema.sql to " + FilePath + " failed: " + ex.Message);
                            if (!isNew) return conn;
                            sPrepared.Remove(FilePath);
                            conn.Dispose();
                            SqliteConnection.ClearAllPools();
                            File.Delete(FilePath);
                            throw;
                        }
                }
            }
            return conn;
        }

        /// <summary>Runs a query and returns the column names and the raw rows.</summary>
        internal static List<object[]> Read(SqliteCommand cmd, out string[] names)
        {
            var rows = new List<object[]>();
            using (var r = cmd.ExecuteReader())
            {
                names = Enumerable.Range(0, r.FieldCount).Select(r.GetName).ToArray();
                while (r.Read())
                {
                    var row = new object[r.FieldCount];
                    for (int i = 0; i < row.Length; i++)
                    {
                        try { row[i] = r.GetValue(i); }
                        catch (FormatException) { row[i] = r.GetString(i); }
                    }
                    rows.Add(row);
                }
                while (r.NextResult()) { }
            }
            return rows;
        }

        internal static void AddParameter(SqliteCommand cmd, string name, object value)
        {
            cmd.Parameters.Add(new SqliteParameter(name, DbValues.ToDb(value)));
        }

        /// <summary>Rewrites the T-SQL forms SQLite lacks: [dbo]. prefixes, ISNULL, N'..', TOP n, DECLARE @v = value with
        /// OFFSET .. FETCH; statements with no SQLite meaning (constraint re-checks, sp_msforeachtable) are dropped.</summary>
        internal static string AdaptTSql(string sql)
        {
            if (string.IsNullOrWhiteSpace(sql)) return "";
            var vars = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            sql = Regex.Replace(sql, @"\bDECLARE\s+@(\w+)\s+\w+(\s*\([\d,\s]+\))?\s*=\s*(-?\d+(\.\d+)?|N?'(?:[^']|'')*')\s*;?", m =>
            {
                vars[m.Groups[1].Value] = m.Groups[3].Value;
                return " ";
            }, RegexOptions.IgnoreCase);
            foreach (var v in vars) sql = Regex.Replace(sql, "@" + v.Key + @"\b", v.Value, RegexOptions.IgnoreCase);
            sql = Regex.Replace(sql, @"\[dbo\]\.|\bdbo\.", "", RegexOptions.IgnoreCase);
            sql = Regex.Replace(sql, @"\bISNULL\s*\(", "IFNULL(", RegexOptions.IgnoreCase);
            sql = Regex.Replace(sql, @"(?<![\w'])N'", "'");
            sql = Regex.Replace(sql, @"\bALTER\s+TABLE\s+(\[[^\]]+\]|\S+)\s+WITH\s+(NO)?CHECK\s+CHECK\s+CONSTRAINT\s+\w+", " ", RegexOptions.IgnoreCase);
            sql = Regex.Replace(sql, @"\bEXEC(UTE)?\s+sp_msforeachtable\s+'(?:[^']|'')*'", " ", RegexOptions.IgnoreCase);
            sql = Regex.Replace(sql, @"\bOFFSET\s*\(?\s*(\d+)\s*\)?\s*ROWS?\s+FETCH\s+(NEXT|FIRST)\s*\(?\s*(\d+)\s*\)?\s*ROWS?\s+ONLY",
                m => "LIMIT " + m.Groups[3].Value + " OFFSET " + m.Groups[1].Value, RegexOptions.IgnoreCase);
            // SQLite has no TOP. Only a TOP at the very start of a single-statement SELECT becomes
            // LIMIT, so TOP anywhere else, for example inside a subquery, is still rejected by
            // SQLite.
            var top = Regex.Match(sql, @"^\s*SELECT\s+(DISTINCT\s+)?TOP\s*\(?\s*(\d+)\s*\)?\s", RegexOptions.IgnoreCase);
            if (top.Success && sql.IndexOf(';') < 0)
                sql = "SELECT " + top.Groups[1].Value + sql.Substring(top.Length) + " LIMIT " + top.Groups[2].Value;
            return sql.Trim();
        }

        /// <summary>Splits a script on GO lines.</summary>
        internal static IEnumerable<string> Batches(string script)
        {
            return Regex.Split(script ?? "", @"^\s*GO\s*;?\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase).Where(b => !string.IsNullOrWhiteSpace(b));
        }

        /// <summary>Words an SQLite constraint failure as the former server did, which the program's error handling looks for;
        /// key constraint names come from the schema (CONSTRAINT name PRIMARY KEY / UNIQUE, CREATE UNIQUE INDEX).</summary>
        internal static string ServerMessage(Exception ex, EntityTable table, string statement, SqliteConnection conn)
        {
            var msg = ex.Message;
            var tn = table.TableName;
            var m = Regex.Match(msg, @"UNIQUE constraint failed: ([\w\s\.,\[\]]+)");
            if (m.Success)
            {
                var cols = m.Groups[1].Value.Split(',').Select(c => c.Trim().Substring(c.Trim().LastIndexOf('.') + 1)).ToList();
                bool isKey = table.PrimaryKey.Length == cols.Count && table.PrimaryKey.All(c => cols.Contains(c.ColumnName, StringComparer.OrdinalIgnoreCase));
                var name = KeyConstraintName(conn, tn, isKey, cols) ?? (isKey ? "PK_" : "IX_") + tn;
                return "Violation of " + (isKey ? "PRIMARY" : "UNIQUE") + " KEY constraint '" + name + "'. Cannot insert duplicate key in object 'dbo." + tn +
                       "'. (" + msg.Replace("\r", "").Replace("\n", " ") + ")";
            }
            m = Regex.Match(msg, @"CHECK constraint failed: (\S+)");
            if (m.Success)
                return "The " + statement + " statement conflicted with the CHECK constraint \"" + m.Groups[1].Value.Trim('"', '[', ']') + "\". The conflict occurred in table \"dbo." + tn + "\".";
            if (msg.Contains("FOREIGN KEY constraint failed"))
                return "The " + statement + " statement conflicted with the FOREIGN KEY constraint on table \"dbo." + tn + "\".";
            m = Regex.Match(msg, @"NOT NULL constraint failed: [\w\s]*\.(\w+)");
            if (m.Success)
                return "Cannot insert the value NULL into column '" + m.Groups[1].Value + "', table 'dbo." + tn + "'; column does not allow nulls. " + statement + " fails.";
            return msg;
        }

        static string KeyConstraintName(SqliteConnection conn, string table, bool primary, List<string> cols)
        {
            const string name = @"(?:""([^""]+)""|\[([^\]]+)\]|(\w+))";
            try
            {
                using (var cmd = conn.CreateCommand())
                {
                    cmd.CommandText = "SELECT type, sql FROM sqlite_master WHERE tbl_name = @t AND sql IS NOT NULL";
                    cmd.Parameters.Add(new SqliteParameter("@t", table));
                    string[] names;
                    foreach (var row in Read(cmd, out names))
                    {
                        var sql = Convert.ToString(row[1]);
                        var pattern = (string)row[0] == "index"
                            ? @"CREATE\s+UNIQUE\s+INDEX\s+(?:IF\s+NOT\s+EXISTS\s+)?" + name + @"\s+ON\s+\S+\s*\(([^)]*)\)"
                            : @"CONSTRAINT\s+" + name + (primary ? @"\s+PRIMARY\s+KEY" : @"\s+UNIQUE") + @"\s*\(([^)]*)\)";
                        foreach (Match m in Regex.Matches(sql, pattern, RegexOptions.IgnoreCase))
                        {
                            var keyCols = m.Groups[4].Value.Split(',').Select(c => c.Trim().Trim('"', '[', ']', ' ').Split(' ')[0]).ToList();
                            if (keyCols.Count == cols.Count && keyCols.All(c => cols.Contains(c, StringComparer.OrdinalIgnoreCase)))
                                return m.Groups[1].Success ? m.Groups[1].Value : m.Groups[2].Success ? m.Groups[2].Value : m.Groups[3].Value;
                        }
                    }
                }
            }
            catch (SqliteException) { }
            return null;
        }
    }
}

namespace IdeaBlade.Rdb
{
    // T-SQL functions and the server's string comparison, registered on every SQLite connection.
    [SqliteFunction(Name = "GETDATE", Arguments = 0, FuncType = FunctionType.Scalar)]
    public class SqlGetDate : SqliteFunction
    {
        /// <summary>
        /// Gives the local time as text in DateFormat, with milliseconds. SQL Server's GETDATE
        /// gives a datetime value.
        /// </summary>
        public override object Invoke(object[] args) { return DateTime.Now.ToString(IdeaBlade.Persistence.DbValues.DateFormat, CultureInfo.InvariantCulture); }
    }

    [SqliteFunction(Name = "NEWID", Arguments = 0, FuncType = FunctionType.Scalar)]
    public class SqlNewId : SqliteFunction
    {
        /// <summary>
        /// Gives the Guid as text. SQL Server's NEWID gives a uniqueidentifier value.
        /// </summary>
        public override object Invoke(object[] args) { return Guid.NewGuid().ToString(); }
    }

    [SqliteFunction(Name = "LEN", Arguments = 1, FuncType = FunctionType.Scalar)]
    public class SqlLen : SqliteFunction
    {
        public override object Invoke(object[] args) { return args[0] == null || args[0] == DBNull.Value ? (object)DBNull.Value : (long)Convert.ToString(args[0], CultureInfo.InvariantCulture).TrimEnd().Length; }
    }

    /// <summary>The comparison of the former server: case-insensitive, trailing blanks ignored.</summary>
    [SqliteFunction(Name = "TSQL", FuncType = FunctionType.Collation)]
    public class SqlCollation : SqliteFunction
    {
        public override int Compare(string a, string b) { return string.Compare(a.TrimEnd(), b.TrimEnd(), StringComparison.OrdinalIgnoreCase); }
    }
}
