using System;
using System.IO;
using FrontEnd.Helper_Classes;

namespace FrontEnd
{
    /// <summary>
    /// Log of card processing events: one time-stamped line per entry in EpsLog.txt in the data
    /// folder. Writing never throws; a log that cannot be written is skipped.
    /// </summary>
    public static class cEpsLogging
    {
        private static readonly object padlock = new object();

        private static string LogFile { get { return Path.Combine(cFolder.DataFolder, "EpsLog.txt"); } }

        public static void WriteLogEntry(string pEntry)
        {
            try
            {
                lock (padlock)
                {
                    Directory.CreateDirectory(cFolder.DataFolder);
                    File.AppendAllText(LogFile, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "  " + pEntry + Environment.NewLine);
                }
            }
            catch { }
        }
    }
}
