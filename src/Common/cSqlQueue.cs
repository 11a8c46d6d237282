using System;
using System.Collections.Generic;
using System.IO;
using FrontEnd.Helper_Classes;

namespace FrontEnd.Common
{
    /// <summary>
    /// Statements waiting to be sent to the database, kept per table in the data folder
    /// (SqlQueue\table.sql, one statement per line, in the order they were queued) so they survive a
    /// restart until they are sent.
    /// </summary>
    public static class cSqlQueue
    {
        static readonly object queueLock = new object();

        public static string QueueFile(string pTableName)
        {
            return Path.Combine(cFolder.DataFolder, "SqlQueue", pTableName + ".sql");
        }

        public static void AddToQueue(string pTableName, List<string> pStatements)
        {
            if (pStatements == null || pStatements.Count == 0) return;
            List<string> lines = pStatements.FindAll(s => !string.IsNullOrEmpty(s)).ConvertAll(s => s.Replace(Environment.NewLine, " "));
            lock (queueLock)
            {
                Directory.CreateDirectory(Path.GetDirectoryName(QueueFile(pTableName)));
                File.AppendAllLines(QueueFile(pTableName), lines);
            }
            cDebug.log_General(string.Format("SqlQueue: {0} statement(s) queued for {1}.", lines.Count, pTableName));
        }
    }
}
