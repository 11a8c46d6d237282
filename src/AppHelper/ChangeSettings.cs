using System;
using System.Configuration;
using System.Data.Common;
using System.IO;
using System.Text.RegularExpressions;

namespace AppHelper
{
    /// <summary>
    /// Keeps and tests the database connection string: the app.config connection string that the
    /// persistence layer opens (an SQLite file on this machine).
    /// </summary>
    public class ChangeSettings
    {
        /// <summary>The name of the connection string in app.config.</summary>
        public const string ConnectionName = "FrontEnd.Properties.Settings.DataSource";
        private const string ProviderName = "Mono.Data.Sqlite";

        /// <summary>
        /// The connection string, "" when none is configured. Setting it writes it to the
        /// program's config file; the running program reads it again after a restart.
        /// </summary>
        public static string ConnectionString
        {
            get
            {
                ConnectionStringSettings setting = ConfigurationManager.ConnectionStrings[ConnectionName];
                return setting == null || setting.ConnectionString == null ? "" : setting.ConnectionString;
            }
            set
            {
                Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
                ConnectionStringSettings setting = config.ConnectionStrings.ConnectionStrings[ConnectionName];
                if (setting == null)
                    config.ConnectionStrings.ConnectionStrings.Add(new ConnectionStringSettings(ConnectionName, value, ProviderName));
                else
                    setting.ConnectionString = value;
                config.Save(ConfigurationSaveMode.Modified);
                ConfigurationManager.RefreshSection("connectionStrings");
            }
        }

        /// <summary>The connection string in readable form, as used to open the database.</summary>
        public static string ViewKey()
        {
            return ConnectionString;
        }

        /// <summary>
        /// True when the database can be used: the file opens and answers a query, or it does not
        /// exist yet but its folder does (the persistence layer creates it there).
        /// </summary>
        public static bool TestConnection()
        {
            string connection = ConnectionString;
            Match m = Regex.Match(connection, @"Data Source\s*=\s*([^;]+)", RegexOptions.IgnoreCase);
            if (!m.Success) return false;
            try
            {
                string path = Path.GetFullPath(Environment.ExpandEnvironmentVariables(m.Groups[1].Value.Trim()));
                if (!File.Exists(path)) return Directory.Exists(Path.GetDirectoryName(path));
                using (DbConnection conn = DbProviderFactories.GetFactory(ProviderName).CreateConnection())
                {
                    conn.ConnectionString = "Data Source=" + path + ";Version=3;Read Only=True";
                    conn.Open();
                    using (DbCommand cmd = conn.CreateCommand())
                    {
                        cmd.CommandText = "SELECT count(*) FROM sqlite_master";
                        cmd.ExecuteScalar();
                    }
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
