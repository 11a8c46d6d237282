// The DB_Upgrade entity: its columns (DB_UpgradeDataRow) and the other members the program calls.
using System;
using System.Data;
using System.Text.RegularExpressions;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class DB_UpgradeDataRow : IdeaBlade.Persistence.Entity
    {
        protected DB_UpgradeDataRow(DataRowBuilder rb) : base(rb) { }
        static EntityColumn Column(string name, Type type, bool isKey = false) { return new EntityColumn(typeof(DB_Upgrade), name, type, isKey); }
        public static readonly EntityColumn CompanyCodeEntityColumn = Column("CompanyCode", typeof(long?));
        public static readonly EntityColumn IdEntityColumn = Column("Id", typeof(long), true);
        public static readonly EntityColumn UpgradeScriptEntityColumn = Column("UpgradeScript", typeof(string));
        public virtual long? CompanyCode { get { return GetColumnValue<long?>(CompanyCodeEntityColumn); } set { SetColumnValue(CompanyCodeEntityColumn, value); } }
        public virtual long Id { get { return GetColumnValue<long>(IdEntityColumn); } set { SetColumnValue(IdEntityColumn, value); } }
        public virtual string UpgradeScript { get { return GetColumnValue<string>(UpgradeScriptEntityColumn); } set { SetColumnValue(UpgradeScriptEntityColumn, value); } }
    }

    public partial class DB_Upgrade : DB_UpgradeDataRow
    {
        protected internal DB_Upgrade(DataRowBuilder rb) : base(rb) { }
        // Server method: creates or alters a stored procedure. The SQLite database has no stored procedures and the
        // program never calls them, so a CREATE/ALTER PROCEDURE script is taken as done ("Success"); any other script
        // runs as a schema change.
        public static object AddStoredProc(PersistenceManager pManager, params object[] args)
        {
            string script = args.Length > 0 ? args[0] as string : null;
            if (script != null && Regex.IsMatch(script, @"^\s*(CREATE|ALTER)\s+PROC(EDURE)?\b", RegexOptions.IgnoreCase | RegexOptions.Multiline))
                return "Success";
            return UpdateSchema(pManager, args);
        }

        // Server method: runs a schema change script on the database. Answers "Success", or the error the way the
        // callers read it: "Update DB Error: " for a database error (a column that already exists reads
        // "Column names in each table must be unique."), "General Error: " for any other failure.
        public static object UpdateSchema(PersistenceManager pManager, params object[] args)
        {
            string script = args.Length > 0 ? args[0] as string : null;
            if (string.IsNullOrWhiteSpace(script)) return "Success";
            try
            {
                pManager.ExecuteNonQuery(script);
                return "Success";
            }
            catch (System.Data.Common.DbException ex)
            {
                if (ex.Message.IndexOf("duplicate column name", StringComparison.OrdinalIgnoreCase) >= 0)
                    return "Update DB Error: Column names in each table must be unique. " + ex.Message;
                return "Update DB Error: " + ex.Message;
            }
            catch (Exception ex)
            {
                return "General Error: " + ex.Message;
            }
        }
    }
}
