using System;
using System.IO;
using FrontEnd.Settings;

namespace FrontEnd.Helper_Classes
{
    /// <summary>
    /// Debug log of the front end: one text file per day in the program's log folder
    /// (ProgramData\DaldaRix\Logs\FrontEnd, created at start-up), one time-stamped line per entry.
    /// Each log_X method writes only while its DebugSettings switch is on; the ones without a switch
    /// (exceptions, save repairs, login, general) always write. The (message, start) forms add the
    /// time elapsed since start. Logging never throws.
    /// </summary>
    public class cDebug
    {
        static readonly object fileLock = new object();

        public static string LogFolder
        {
            get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "DaldaRix", "Logs", "FrontEnd"); }
        }

        public static string LogFileName(DateTime day)
        {
            return Path.Combine(LogFolder, "Debug_" + day.ToString("yyyy-MM-dd") + ".txt");
        }

        static void Write(string category, string message)
        {
            try
            {
                string line = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff") + " [" + category + "] " + message;
                lock (fileLock)
                {
                    Directory.CreateDirectory(LogFolder);
                    File.AppendAllText(LogFileName(DateTime.Today), line + Environment.NewLine);
                }
            }
            catch { }
        }

        static string Timed(string message, DateTime start) { return message + " Time: " + cConvert.ToTimeDuration(start, DateTime.Now); }

        static string ExText(Exception ex, string message)
        {
            string text = message + (ex == null ? "" : " Exception: " + ex.Message + " StackTrace: " + ex.StackTrace);
            for (Exception inner = ex == null ? null : ex.InnerException; inner != null; inner = inner.InnerException)
                text += " Inner Exception: " + inner.Message;
            return text;
        }

        public static void log(string message, bool condition) { if (condition) Write("Log", message); }
        public static void log(string message, DateTime start, bool condition) { if (condition) Write("Log", Timed(message, start)); }
        public static void log_True(string message) { Write("Log", message); }

        public static void log_General(string message) { Write("General", message); }
        public static void log_General(string message, DateTime start) { Write("General", Timed(message, start)); }

        public static void log_ExMessage(Exception ex, string source) { Write("Exception", ExText(ex, source + ".")); }

        public static void log_PersistenceHelper(string message) { Write("PersistenceHelper", message); }

        public static void log_Receipt(string message) { Write("Receipt", message); }

        public static void log_Login(string message) { Write("Login", message); }
        public static void log_LoginOffline(string message) { if (DebugSettings.Default.OfflineLogon) Write("LoginOffline", message); }

        public static void log_Connection(string message) { if (DebugSettings.Default.Connection) Write("Connection", message); }
        /// <summary>The message followed by the current time, e.g. "... disconnected at 10:41:07".</summary>
        public static void log_ConnectionTimeStamp(string message) { if (DebugSettings.Default.Connection) Write("Connection", message + DateTime.Now.ToString("HH:mm:ss.fff")); }

        public static void log_MainLoadData(string message) { if (DebugSettings.Default.MainLoadData) Write("MainLoadData", message); }
        public static void log_MainLoadData(string message, DateTime start) { log_MainLoadData(Timed(message, start)); }

        public static void log_InvList(string message, DateTime start) { if (DebugSettings.Default.QueryTiming) Write("InvList", Timed(message, start)); }

        public static void log_SalesScreen(string message) { if (DebugSettings.Default.SalesScreen) Write("SalesScreen", message); }
        /// <summary>Logs the time since start and returns now, the start of the next timed step.</summary>
        public static DateTime log_SalesScreen(string message, DateTime start) { log_SalesScreen(Timed(message, start)); return DateTime.Now; }
        public static void log_SalesScreen(string message, TimeSpan span) { log_SalesScreen(message + " Time: " + cConvert.ToTimeDuration(span)); }
        public static void log_SalesScreenV2(string message) { log_SalesScreen(message); }
        public static void log_SalesScreenV2(string message, DateTime start) { log_SalesScreen(Timed(message, start)); }
        public static void log_SalesScreenSave(string message, DateTime start) { if (DebugSettings.Default.SalesScreenSave) Write("SalesScreenSave", Timed(message, start)); }
        public static void log_TenderScreen(string message) { if (DebugSettings.Default.SalesScreen) Write("TenderScreen", message); }
        public static void log_SavingDebug(string message) { if (DebugSettings.Default.SavingDebug) Write("Saving", message); }
        public static void log_TimeClock(string message) { if (DebugSettings.Default.TimeClock) Write("TimeClock", message); }

        public static void log_SOCreateForm(string message) { if (DebugSettings.Default.SOCreateForm) Write("SOCreateForm", message); }
        public static void log_SOCreateForm(string message, DateTime start) { log_SOCreateForm(Timed(message, start)); }
        /// <summary>Errors are written whatever the switch says.</summary>
        public static void log_SOCreateForm(Exception ex, string message) { Write("SOCreateForm", ExText(ex, message)); }
        public static void log_SOEdit(string message) { if (DebugSettings.Default.SOCreateForm) Write("SOEdit", message); }
        public static void log_SOEdit(Exception ex, string message) { Write("SOEdit", ExText(ex, message)); }
    }
}

namespace FrontEnd.Utilities
{
    /// <summary>The same log reached through the Utilities namespace.</summary>
    public class cDebug : FrontEnd.Helper_Classes.cDebug { }
}
