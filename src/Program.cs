/*
 * Starts the Windows Forms front end as a single instance and installs two last-resort exception
 * handlers. Main hooks the AppDomain unhandled-exception event and the Windows Forms
 * thread-exception event first. It then holds a named mutex while the main form's message loop
 * runs, so a second launch finds the mutex and only shows a notice. Both handlers take the same
 * steps in the same order: email a report over SMTP, write a log entry, then show a message and
 * call Application.Exit. Each step has its own empty catch, so a failure in one step never stops
 * the next.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using FrontEnd.Settings;
using DevExpress.Skins;
using System.Net;
using System.Net.Mail;
using System.Diagnostics;
using System.Threading;

namespace FrontEnd
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            AppDomain currentDomain = AppDomain.CurrentDomain;
            // Registered before Application.Run, so exceptions thrown while the main form is built
            // are also reported.
            currentDomain.UnhandledException += new UnhandledExceptionEventHandler(currentDomain_UnhandledException);
            ThreadExceptionHandler pos1handler = new ThreadExceptionHandler();
            // This event receives exceptions thrown on the UI thread during the message loop; the
            // handler object keeps no state between calls.
            Application.ThreadException += new System.Threading.ThreadExceptionEventHandler(pos1handler.Application_ThreadException);
            bool _firstinstance = false;
            // _firstinstance comes back false when another process already created a mutex with
            // this name; the using block keeps it until Application.Run returns.
            using(System.Threading.Mutex _mutex = new System.Threading.Mutex(true, "DaldaRix", out _firstinstance))
            {
                // When the update-restart flag is set, the launch runs even if the mutex exists;
                // the flag is cleared and saved first, so only this one launch skips the check.
                if (FrontEnd.Settings.StartupSettings.Default.UpdateRestart)
                {
                    FrontEnd.Settings.StartupSettings.Default.UpdateRestart = false;
                    FrontEnd.Settings.StartupSettings.Default.Save();
                    _firstinstance = true;
                
                }

                if (_firstinstance)
                {
                    //Create our log directories if they don't already exist.
                    try
                    {
                        // Failure here is ignored and startup goes on without the folder.
                        string _dir = @"C:\ProgramData\DaldaRix\Logs\FrontEnd\";
                        if (!System.IO.Directory.Exists(_dir))
                            System.IO.Directory.CreateDirectory(_dir);
                    }
                    catch { }


                    // The skin assembly must be registered and form skins enabled before the main
                    // form is created, or that form is drawn without them.
                    DevExpress.Skins.SkinManager.Default.RegisterAssembly(typeof(DevExpress.UserSkins.SkinProject1).Assembly);
                    DevExpress.Skins.SkinManager.EnableFormSkins();
                    Application.EnableVisualStyles();
                    Application.SetCompatibleTextRenderingDefault(false);
                    Application.Run(new XtraMainForm2());
                }
                else
                {
                    MessageBox.Show("This program is already running. Close the open instance if you want to start this program again.");
                }
                
            }
        }

        /// <summary>
        /// Runs when an exception goes unhandled on any thread of the AppDomain; e.ExceptionObject
        /// is typed as object.
        /// </summary>
        private static void currentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            //Send an email to our support inbox if there is an issue.
            try
            {
                System.Net.Mail.MailAddress to = new System.Net.Mail.MailAddress("support@company.example");
                System.Net.Mail.MailAddress from = new System.Net.Mail.MailAddress("user@company.example");
                System.Net.Mail.MailMessage message = new System.Net.Mail.MailMessage(from, to);
                message.Subject = "Exception Found (UnhandledExceptionEventHandler)";
                string msg = "Exception happened somewhere, but no exception available to pull info from.";
                // Set false only for "Cannot access a disposed object." errors; this suppresses
                // just the email, while the log entry and message box below still happen.
                bool wasError = true;
                try
                {   
                    // If the object is not an Exception, the cast throws, the empty catch swallows
                    // it, and the body keeps the default text.
                    Exception ex = (Exception)e.ExceptionObject;
                    if (ex.Message.Contains("Cannot access a disposed object.")) wasError = false;
                    msg = "Exception message: " + ex.Message;
                    msg = msg + Environment.NewLine + "Exception StackTrace: " + Environment.NewLine + ex.StackTrace;
                    // Only the first inner exception is added; deeper levels are left out.
                    if (ex.InnerException != null)
                    {
                        Exception exi = ex.InnerException;
                        msg += Environment.NewLine + Environment.NewLine;
                        msg = msg + "Inner Exception Message: " + exi.Message;
                        msg = msg + Environment.NewLine + "Inner Exception StackTrace: " + Environment.NewLine + exi.StackTrace;
                    }
                }
                catch { }

                message.Body = msg;
                System.Net.Mail.SmtpClient client = new System.Net.Mail.SmtpClient();
                // Port 587 with EnableSsl means the connection is upgraded to TLS before the
                // credentials are sent; the password is read from an environment variable at send
                // time.
                client.Host = "smtp.gmail.com";
                client.Port = 587;
                client.Credentials = new System.Net.NetworkCredential("user@company.example", Environment.GetEnvironmentVariable("DALDARIX_SMTP_PASSWORD"));
                client.EnableSsl = true;
                //Only send if it's a new erorr.
                if (wasError)
                    client.Send(message);
                throw (Exception)e.ExceptionObject;
            }
            catch { }

            //Log the exception to our log files.
            try
            {
                // The cast is done again here; if it fails, no log entry is written.
                Exception ex = (Exception)e.ExceptionObject;
                FrontEnd.Helper_Classes.cPersistenceHelper.WriteExceptionLog(ex.Message, ex.StackTrace, "Unhandled Exception.");
            }
            catch { }
            //Show the error to the user
            try
            {
                string message = "There has been an unexpected error in the system that is forcing the program to close.";
                System.Windows.Forms.MessageBox.Show(message);
                System.Windows.Forms.Application.Exit();
            }
            catch { }
        }
    }
    internal class ThreadExceptionHandler
    {
        /// <summary>
        /// Runs for exceptions on the UI thread; after it returns, the message loop keeps running
        /// unless Exit is reached below.
        /// </summary>
        public void Application_ThreadException(object sender, System.Threading.ThreadExceptionEventArgs e)
        {
            // Decides whether the user message says the error was reported.
            bool _emailSent = false;

            try
            {
                // Returning here skips the email, the log and the exit message, so the program
                // carries on as if nothing happened.
                if (e.Exception.Message.Contains("Cannot access a disposed object.")) return;

                //Send an error message to our support email account.
                System.Net.Mail.MailAddress to = new System.Net.Mail.MailAddress("helpdesk@tickets.example");
                System.Net.Mail.MailAddress from = new System.Net.Mail.MailAddress("user@company.example");
                System.Net.Mail.MailMessage message = new System.Net.Mail.MailMessage(from, to);
                message.Subject = "Exception Found " + Helper_Classes.cCompanyInfo.CompanyName;
                string msg = "Company: " + Helper_Classes.cCompanyInfo.CompanyName + Environment.NewLine;
                msg = msg + "Store: " + TerminalSettings.Default.CurrentStoreName + Environment.NewLine;
                try
                {
                    // Wrapped on its own so a failing settings read drops only this line and the
                    // email is still sent.
                    msg = msg + "Workstation: " + TerminalSettings.Default.StoreName + Environment.NewLine;

                }
                catch { }

                try
                {
                    // CurrentDeployment throws when the app was not installed through ClickOnce;
                    // the catch just leaves the version line out.
                    System.Deployment.Application.ApplicationDeployment ad = System.Deployment.Application.ApplicationDeployment.CurrentDeployment;
                    msg = msg + "Version: " + ad.CurrentVersion.ToString() + Environment.NewLine;

                }
                catch { }
                msg = msg + "Exception Message: " + e.Exception.Message + Environment.NewLine + "StackTrace: " + e.Exception.StackTrace;
                
                message.Body = msg;
                System.Net.Mail.SmtpClient client = new System.Net.Mail.SmtpClient();
                client.Host = "smtp.gmail.com";
                client.Port = 587;
                client.Credentials = new System.Net.NetworkCredential("user@company.example", Environment.GetEnvironmentVariable("DALDARIX_SMTP_PASSWORD"));
                client.EnableSsl = true;
                // Any failure while building or sending the message goes to the catch, which
                // leaves _emailSent false.
                client.Send(message);
                _emailSent = true;
            }
            catch { _emailSent = false; }
            

            //Log the exception to our log files.
            try
            {
                // Gives one file per day inside year and month folders, with no zero padding; for
                // month 3, day 7 of year Y this is Y\3\ExceptionLog_Y-3-7.txt.
                string _logSubFolder = System.Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\RealTimePOS\Journals\";
                _logSubFolder = _logSubFolder + DateTime.Today.Year.ToString() + @"\" + DateTime.Today.Month.ToString() + @"\";
                if (!System.IO.Directory.Exists(_logSubFolder)) System.IO.Directory.CreateDirectory(_logSubFolder);

                string _logFile = "ExceptionLog_" + DateTime.Today.Year.ToString() + "-" + DateTime.Today.Month.ToString() + "-" + DateTime.Today.Day + ".txt";
                string _logFullPath = _logSubFolder + _logFile;
                string _txt = "Exception TimeStamp: " + DateTime.Now.ToString() + " --------Exception Message: " + e.Exception.Message + ". ----------StackTrace: " + e.Exception.StackTrace;
                if (e.Exception.InnerException != null)
                {
                    Exception exc = e.Exception.InnerException;
                    // Walks the whole inner-exception chain, adding one line per level until
                    // InnerException is null.
                    while (exc != null)
                    {
                        _txt = _txt + System.Environment.NewLine + "---Inner Exception Message: " + exc.Message + ", StackTrace: " + exc.StackTrace;
                        exc = exc.InnerException;
                    }
                }

                System.IO.StreamWriter _w = null;
                System.IO.FileStream _f = null;
                // Append creates the file if it is missing and writes after any existing text, so
                // all exceptions from one day go into the same file.
                _f = System.IO.File.Open(_logFullPath, System.IO.FileMode.Append);
                _w = new System.IO.StreamWriter(_f);
                _w.WriteLine(_txt);
                _w.Flush();
                _f.Flush();
                _w.Close();
                _f.Close();

                _w.Dispose();
                _f.Dispose();
            }
            catch { }

            //Show the error to the user
            try
            {
                string message = "There has been an unexpected error in the system that is forcing the program to close.";
                // The extra sentence appears only when client.Send returned without throwing.
                if (_emailSent) message = message + System.Environment.NewLine + "This error has been sent to support and opened as a case.";
                System.Windows.Forms.MessageBox.Show(message);
                // Exit is called after the user closes the message box.
                System.Windows.Forms.Application.Exit();
            }
            catch { }
        }
    }
}
