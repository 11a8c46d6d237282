/*
 * Runs the sign-in screen. It takes a username and password, checks that both are filled in, and
 * logs on through the persistence manager passed to the constructor. If that fails in a way that
 * looks like a lost connection, it checks the user against a locally saved cache file instead.
 * loginButton_Click calls mStartValidation, which calls DoLogin. DoLogin runs TryLogin and the
 * store checks, and sends any exception to DisplayErrorMessage, which may switch to the offline
 * routine. Results reach the caller through DialogResult, the LoginAttempted and PmReconnect
 * events, and settings flags shared with the rest of the program.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using System.Diagnostics;
using IdeaBlade.Persistence.Rdb;
using Model;
using FrontEnd.ViewModels;
using FrontEnd.Helper_Classes;
using System.ServiceModel.Security;
using FrontEnd.Properties;
using IdeaBlade.UI.WinForms;
using System.IO;
using System.Threading;
using System.Security.Principal;
using System.Linq;
using FrontEnd.Settings;
using FrontEnd.Prompts;
using System.Collections.Generic;
using IdeaBlade.Util;
using System.Drawing;
using System.Deployment.Application;
using System.Data;
using System.Text;

namespace FrontEnd
{
    /// <summary>
    /// Signature for the parameterless notification raised after a server login attempt, whether it
    /// succeeded or threw.
    /// </summary>
    public delegate void LoginAttempted();

    public partial class xLoginForm : XtraForm
    {
        /// <summary>
        /// Starts with an empty handler so it can be invoked without a null check. DoLogin raises
        /// it after a successful server login and again in its catch block.
        /// </summary>
        public event LoginAttempted LoginAttempted = () => { };
        // Persistence Manager
        PersistenceManager mPersMgr;
        DataSourceKeyStatus mDataSourceKeyStatus;

        // Connection status
        bool mConnectedToPersistenceServer = false;
        bool mConnectedToDatabase = false;

        // Parameters
        string mUsername;
        string mPassword;
        string mDomain = "";
        /// <summary>
        /// Base name passed to UiHelper.GetEntitySetFileName to find the local cache file read by
        /// the demo load and by offline login.
        /// </summary>
        string mFileName = "Offline";
        /// <summary>
        /// Set true by DisplayErrorMessage when a failure counts as a lost connection, and set
        /// false again on online success. PerformInitializationForWorkingOffline shows its exit
        /// message and sets DialogResult.No only while this is true.
        /// </summary>
        bool aNoConnection = false;
        int mCountdown = 500;

        const int TIMER_INTERVAL = 50;
        /// <summary>
        /// Holds the raw username box text when Enter is pressed, so it can be tested for the
        /// scan-card prefix. Cleared on every load.
        /// </summary>
        string cardTrack1;
        /// <summary>
        /// Company code copied from the session before the server login, so the offline lookup can
        /// find the same user after the online path has thrown.
        /// </summary>
        long offlineCompanyCode;

        /// <summary>
        /// Raised with a LoginSuccess trigger through pmReconnect_Handler after either an online or
        /// an offline login succeeds. It starts with an empty handler.
        /// </summary>
        public event MainFormTrigger PmReconnect = (a) => { };


        /// <summary>
        /// Every login, logout and query in this form runs against the persistence manager given
        /// here. If StartupSettings reports an update in progress, the Login and Cancel buttons are
        /// hidden and the update panel with its polling timer is shown instead, so no login can be
        /// started during the update.
        /// </summary>
        public xLoginForm(string pLoginFormTitle, PersistenceManager passedin)
        {
            // Must run first, because FormatForm and the logo swap below write to controls it
            // creates.
            InitializeComponent();
            TraceFns.WriteLineIf(true, "Login Form Initialized.");
            mPersMgr = passedin;

            FormatForm(pLoginFormTitle);

            // Replaces the designer's logo with one picked by the terminal's LAN setting.
            if (TerminalSettings.Default.isLAN)
                panelControl2.ContentImage = Resources.LogoLan;
            else
                panelControl2.ContentImage = Resources.ProgramLogo784;

            if(Settings.StartupSettings.Default.UpdateStarted)
            {
                mLogin.Visible = false;
                mCancel.Visible = false;
                mUpdatePanel.Visible = true;
                // Starts polling StartupSettings for progress values; see timer2_Tick.
                timer2_Start();                
                this.BringToFront();
            }
            else
            {
                this.BringToFront();
            }
        }

        /// <summary>
        /// Hooks the window procedure so the taskbar icon helper can reset its state while the
        /// native window is being torn down.
        /// </summary>
        protected override void WndProc(ref Message msg)
        {
            if (msg.Msg == 0x0082)  //WM_NCDESTROY
            {
                TaskbarIconHelper.ResetTaskbarIcon(this);
            }

            // Every message, including WM_NCDESTROY, still reaches the base handler, so normal
            // window processing continues.
            base.WndProc(ref msg);
        }

        /// <summary>
        /// Clears any leftover card text and keeps the swipe button hidden on each load, then gives
        /// the form focus.
        /// </summary>
        private void xLoginForm_Load(object sender, EventArgs e)
        {
            cardTrack1 = "";

            buttonSwipeCard.Visible = false;
            Focus();
        }

        /// <summary>
        /// Uses the title passed to the constructor and centers the form on screen.
        /// </summary>
        private void FormatForm(string pFormTitle)
        {
            StartPosition = FormStartPosition.CenterScreen;
            Text = pFormTitle;
        }

        // Handles "Cancel" click
        private void button2_Click(object sender, EventArgs e)
        {
            // Returns DialogResult.Cancel to whatever showed the form as a dialog.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Disables both text boxes so the credentials cannot change during the attempt. It then
        /// shows the separate splash wait screen on the terminal's first login, or the in-form wait
        /// panel on later logins.
        /// </summary>
        private void loginButton_Click(object sender, EventArgs e)
        {
            mUsernameBox.Enabled = false;
            mPasswordBox.Enabled = false;

            // Forces a repaint now, because validation below runs synchronously on the UI thread
            // and would otherwise delay drawing the disabled boxes and wait panel.
            Refresh();

            if (TerminalSettings.Default.FirstLogin == true)
            {
                SplashScreen.xLoginWait.ShowWaitScreen();
                // Cleared at once, so only the very first attempt uses the splash screen, even if
                // that attempt fails.
                TerminalSettings.Default.FirstLogin = false;
            }
            else
                mWaitPanel.Visible = true;


            // On success the boxes are re-enabled, DialogResult becomes OK and the form closes. On
            // failure DoLogin has already shown its message.
            if (mStartValidation())
            {
                mUsernameBox.Enabled = true;
                mPasswordBox.Enabled = true;
                DialogResult = DialogResult.OK;
                Close();
            }

            // Runs after both outcomes, so a failed attempt leaves the boxes ready for another
            // try.
            mUsernameBox.Enabled = true;
            mPasswordBox.Enabled = true;
        }

        /// <summary>
        /// Copies the box texts into the active session untrimmed, where TryLogin reads them. The
        /// password is cleared from the session only when DoLogin returns true.
        /// </summary>
        private bool mStartValidation()
        {
            cDebug.log_Login("Starting Login Process");
            SessionViewModel.Active.Username = mUsernameBox.Text;
            SessionViewModel.Active.Password = mPasswordBox.Text;

            if (!DoLogin())
            {
                return false;
            }

            SessionViewModel.Active.Password = string.Empty;
            return true;
        }

        /// <summary>
        /// Runs TryLogin_Sub first, then logs the real user in through LoginClientCore, passing the
        /// session's credentials and its company code as a string. If the exception message
        /// contains the "could not find user with id=" text, it repeats TryLogin_Sub and calls
        /// itself again while attempts remain. Any other exception is rethrown at once. Example:
        /// called with 5, each matching failure lowers the count (4, 3, 2, 1), and the fifth
        /// matching failure reaches 0 and rethrows.
        /// </summary>
        private Employee TryLogin(SessionViewModel session, int tryAttempt = 5)
        {
            try
            {
                TryLogin_Sub(session);
                return LoginClientCore.Instance.Login(mPersMgr, session.Username, session.Password, session.CompanyCode.ToString());
            }
            catch (Exception ex)
            {
                cDebug.log_ExMessage(ex, "xLoginForm.TryLogin()");
                tryAttempt--;
                if (ex.Message.Contains("Failed trying to set the current user; could not find user with id="))
                {
                    TryLogin_Sub(session);
                    if (tryAttempt > 0)
                    {
                        return TryLogin(session, tryAttempt);
                    }
                    else
                        throw ex;
                }
                throw ex;
            }
        }

        /// <summary>
        /// Logs in under a fixed user name with the given password, looks up the session's user
        /// with cEmployee.getSingle, then logs out, leaving the manager ready for the real login in
        /// TryLogin. Failures are only logged. The exception is an "Invalid Password" failure with
        /// the default password argument: that retries once with the alternate password. The retry
        /// cannot repeat, because its password no longer equals the default.
        /// </summary>
        private void TryLogin_Sub(SessionViewModel session, string password = "<SERVICE_PASSWORD>")
        {
            try
            {
                LoginClientCore.Instance.Login(mPersMgr, "realtimepos", password, session.CompanyCode.ToString());
                var foundUser = cEmployee.getSingle(session.Username, session.CompanyCode, cCompany.StrategyVar());

                mPersMgr.Logout();
            }
            catch (Exception ex)
            {
                if (ex.Message.Contains("Invalid Password") && password == "<SERVICE_PASSWORD>")
                    TryLogin_Sub(session, "<SERVICE_PASSWORD_ALT>");
                else
                    cDebug.log_ExMessage(ex, "xLoginForm.TryLogin_Sub()");
            }
        }

        /// <summary>
        /// Returns true only when both boxes have text, the server login succeeds, and the employee
        /// is active and allowed at this store. Every exception goes to DisplayErrorMessage and
        /// DoLogin returns false. A successful offline login there completes through its
        /// DialogResult assignment, which closes a form shown with ShowDialog.
        /// </summary>
        private bool DoLogin()
        {
            // InputIsValid returns an empty string when both boxes have text. Any non-blank result
            // is shown as the message, and no server call is made.
            var message = InputIsValid();
            if (!String.IsNullOrWhiteSpace(message))
            {
                SplashScreen.xLoginWait.CloseForm();
                mWaitPanel.Visible = false;
                XtraMessageBox.Show(message);
                return false;
            }

            // Show wait cursor
            using (new WaitCursor(this))
            {

                try
                {
                    var session = SessionViewModel.Active;

                    cDebug.log_Login("Attempting Login");


                    var logMessage = AppHelper.ChangeSettings.ViewKey();

                    // Connects only when needed. If Connect throws, the catch below treats it like
                    // any other login failure.
                    if (!mPersMgr.IsConnected)
                    {
                        cDebug.log_Login("PM not connected. Attempting Login");
                        mPersMgr.Connect();
                    }

                    offlineCompanyCode = session.CompanyCode;

                    // Allows five attempts in total for the "could not find user" case; see
                    // TryLogin.
                    session.Employee = TryLogin(session, 5);


                    cDebug.log_Login("Login Successful");

                    try
                    {
                        // Wrapped in its own try so that a failed cast or password prompt cannot
                        // undo a login that has already succeeded.
                        if (((EmployeeDataRow)SessionViewModel.Active.Employee).MustChangePassword == true)
                            xChangePasswordPrompt.ShowForm(mPersMgr, SessionViewModel.Active.Employee);
                    }
                    catch { }

                    // Records that this startup went online and that an attempt was made, before
                    // LoginAttempted subscribers run.
                    AuthSettings.Default.OnlineStartup = true;
                    AuthTempSettings.Default.LoginAttempted = true;


                    LoginAttempted();


                    TerminalSettings.Default.ValidCompanyCodes = (cConvert.ToInt(cCompanyInfo.CompanyCode)); // Authenticates singe user's company code
                    TraceFns.WriteLineIf(TerminalSettings.Default.DebugLog, "Login Settings Fields Set");

                    // Performs demonstration data load in Demo Mode
                    if (TerminalSettings.Default.isDemoVersion)
                    {
                        PerformDemoDataLoad();
                    }

                    // An inactive employee is logged out again, even though the server accepted
                    // the credentials.
                    if (((EmployeeDataRow)SessionViewModel.Active.Employee).Inactive == false)
                    {
                        if (CheckOtherStores(SessionViewModel.Active.Employee))
                        {
                            SessionViewModel.Active.LoggedIn = true;
                            // Subscribers learn of the success before DialogResult is set and
                            // before the saved cache is loaded.
                            pmReconnect_Handler(new evMainForm(eMainFormTrigger.LoginSuccess));

                            DialogResult = DialogResult.OK;
                            // Puts the terminal's cache key into UiHelper before any cache file is
                            // read below.
                            SetEncryptionKey();
                            aNoConnection = false;

                            // Loads the saved cache only on the main form's first login and never
                            // in demo mode, where PerformDemoDataLoad has already filled the
                            // manager.
                            if (!TerminalSettings.Default.isDemoVersion && XtraMainForm2.firstLogin == true)
                                LoadFromSavedFile();

                            SavedCacheSettings.Default.LoggedIn = true;

                            return true;
                        }
                        else
                        {
                            SplashScreen.xLoginWait.CloseForm();
                            mWaitPanel.Visible = false;
                            xMessageBox.Show("This user cannot login at this store.");
                            mPersMgr.Logout();//close the session
                            return false;
                        }
                    }
                    else
                    {
                        SplashScreen.xLoginWait.CloseForm();
                        mWaitPanel.Visible = false;
                        xMessageBox.Show("Sorry, user is no longer active.");
                        mPersMgr.Logout();//close the session
                        return false;
                    }

                }
                catch (Exception pException)
                {
                    // On failure the online-startup flag is cleared, but LoginAttempted is still
                    // raised before the exception is classified.
                    SplashScreen.xLoginWait.CloseForm();
                    AuthSettings.Default.OnlineStartup = false;
                    AuthTempSettings.Default.LoginAttempted = true;

                    LoginAttempted();
                    DisplayErrorMessage(pException);

                    // Something went wrong
                    return false;
                }
                finally
                {
                    // Closes the splash wait screen on every exit path. The branches above also
                    // close it earlier, so it is gone before a message box appears.
                    SplashScreen.xLoginWait.CloseForm();
                }
            }
        }

        /// <summary>
        /// Sorts a login exception into one of three outcomes. Messages meaning the server or
        /// database cannot be reached set noConnection and start the offline login. These include a
        /// column-mapping model error on the exception or on up to two levels of inner exceptions.
        /// A LoginException gets a short reason text, and any other exception shows its own
        /// message. The model-error branches also email the exception, set
        /// PersistenceSettings.ModelError and disconnect the manager if it is connected.
        /// </summary>
        private void DisplayErrorMessage(Exception pException)
        {
            cDebug.log_Login("Online Error Detected");
            cDebug.log_ExMessage(pException, "Login Exception");
            // Drops the first seven characters of RemoteBaseURL so the rest can be compared with
            // the name-resolution message below. Example: a 30-character URL leaves a 23-character
            // remainder.
            string remoteBaseUrlNoPrefix = PersistenceService.RemoteBaseURL.Substring(7, PersistenceService.RemoteBaseURL.Length - 7);

            // Used as a prefix to match the innermost message of a doubly nested "Unable to login"
            // failure.
            var aErrorMessage = "GetUser failed during login. Is the connection string correct?";

            var noConnection = false;
            if (pException.Message == "Call Connect() before doing a Login.")
            {
                noConnection = true;
            }
            else if (pException.Message == "The remote name could not be resolved: '" + remoteBaseUrlNoPrefix + "'")
            {
                noConnection = true;
            }
            else if (pException.Message == "Unable to connect to the remote server")
            {
                noConnection = true;
            }
            else if (pException.Message.StartsWith("Unable to connect to "))
            {
                noConnection = true;
            }
            else if (pException.Message.StartsWith("Unable to login") && pException.InnerException != null)
            {
                // Counts as a lost connection only for two nested "Unable to login" exceptions
                // whose third level starts with aErrorMessage. Any other chain leaves noConnection
                // false.
                var innerEx = pException.InnerException;
                if (innerEx.Message.StartsWith("Unable to login") && innerEx.InnerException != null)
                {
                    var innerEx2 = innerEx.InnerException;
                    if (innerEx2.Message.StartsWith(aErrorMessage))
                        noConnection = true;

                }
            } else if (pException.Message.Contains("The DataColumnMapping.SourceColumn is required to be unique"))
            {
                // A column-mapping error on the outer exception is emailed, flagged in settings
                // and then handled as a lost connection.
                cEmail email = new cEmail();
                email.SendEmail_ModelError(pException);
                PersistenceSettings.Default.ModelError = true;

                if (mPersMgr.IsConnected)
                {
                    cDebug.log_Connection("Disconnecting Persistence Manager at ");
                    mPersMgr.Disconnect();
                }

                noConnection = true;
            }
            else if (pException.InnerException != null)
            {
                //look for column mapping error
                if (pException.InnerException.Message.Contains("The DataColumnMapping.SourceColumn is required to be unique"))
                {

                    // The same handling for a column-mapping error one level down.
                    cEmail email = new cEmail();
                    email.SendEmail_ModelError(pException);
                    PersistenceSettings.Default.ModelError = true;

                    if (mPersMgr.IsConnected)
                    {
                        cDebug.log_Connection("Disconnecting Persistence Manager at ");
                        mPersMgr.Disconnect();
                    }

                    noConnection = true;
                }
                else if (pException.InnerException.InnerException != null)
                {
                    //look for column mapping error
                    if (pException.InnerException.InnerException.Message.Contains("The DataColumnMapping.SourceColumn is required to be unique"))
                    {

                        // The same handling two levels down; the email still carries the outer
                        // exception.
                        cEmail email = new cEmail();
                        email.SendEmail_ModelError(pException);
                        PersistenceSettings.Default.ModelError = true;

                        if (mPersMgr.IsConnected)
                        {
                            cDebug.log_Connection("Disconnecting Persistence Manager at ");
                            mPersMgr.Disconnect();
                        }

                        noConnection = true;
                    }
                }

            }

            // For any connection-type failure, the cache key is set before the offline routine
            // reads the local file.
            if (noConnection)
            {
                string aErrorMessage1 = "No connection to database";
                aErrorMessage1 += Environment.NewLine;
                aErrorMessage1 += "Please ensure there is an active internet connection";

                SplashScreen.xLoginWait.CloseForm();
                SetEncryptionKey();
                // Marks the failure as a lost connection, so the offline routine shows its exit
                // message if no cache can be loaded.
                aNoConnection = true;
                PerformInitializationForWorkingOffline();
            }
            else if (pException is LoginException)
            {
                var vExceptionType = ((LoginException)pException).ExceptionType;
                var vMessageText = "invalid login";

                // BadPassword and any type not listed keep the default "invalid login" text.
                switch (vExceptionType)
                {
                    case (LoginExceptionType.BadPassword):
                        break;
                    case (LoginExceptionType.BadUserName):
                        vMessageText = "invalid user name";
                        break;
                    case (LoginExceptionType.BadPasswordLength):
                        vMessageText = "invalid password";
                        break;
                    case (LoginExceptionType.BadNewPasswordLength):
                        vMessageText = "invalid password length";
                        break;
                    case (LoginExceptionType.DuplicateUser):
                        vMessageText = "duplicate user";
                        break;
                    case (LoginExceptionType.NoCredentials):
                        vMessageText = "no credentials";
                        break;
                    case (LoginExceptionType.NoLoginManager):
                        vMessageText = "no login manager";
                        break;
                }
                xMessageBox.Show("Sorry, " + vMessageText + ".");
                mWaitPanel.Visible = false;
                Refresh();
            }
            else if (pException.Message.Contains("Could not connect to login database."))
            {
                var message = pException.Message + Environment.NewLine + Environment.NewLine;
                message += "This could be because of a network issue," + Environment.NewLine + " or because the connection information is incorrect.";
                xMessageBox.Show(message);

                mWaitPanel.Visible = false;
                Refresh();
            }
            else
            {
                // Fallback for anything not matched above; it shows the raw exception message.
                xMessageBox.Show("Sorry, invalid login." + Environment.NewLine + "Error Message: " + pException.Message);
                mWaitPanel.Visible = false;
                Refresh();
            }
        }

        /// <summary>
        /// Makes sure the local cache is loaded, finds the typed user in it under
        /// offlineCompanyCode, checks the password offline, and builds a GenericPrincipal from the
        /// user's roles. On success it sets the same session, event and DialogResult state as an
        /// online login, plus the offline-startup flags. Every failure returns false.
        /// DisplayErrorMessage ignores that result, so the outcome reaches the caller through
        /// DialogResult and the settings.
        /// </summary>
        private bool PerformInitializationForWorkingOffline()
        {
            cDebug.log_Login("Attempting Offline Login");
            UiHelper.WorkingOffline = true;
            cDebug.log_Login(string.Format("DebugSettings.Default.LoadCache: {0}, cacheFileLoaded: {1}"
                , DebugSettings.Default.LoadCache
                , XtraMainForm2.cacheFileLoaded));

            // The single & always evaluates both operands. The file is loaded only when LoadCache
            // is on and the cache is not yet loaded. In every other case both settings are set
            // true without reading the file.
            if (DebugSettings.Default.LoadCache & !TerminalSettings.Default.CacheFileLoaded)
                TerminalSettings.Default.CacheFileLoaded = LoadFromSavedFile();
            else
            {
                TerminalSettings.Default.CacheFileLoaded = true;
                DebugSettings.Default.LoadCache = true;
            }

            if (!TerminalSettings.Default.CacheFileLoaded)
            {
                // Without a cache, DialogResult.No is set only when a lost connection led here, to
                // match the "Exiting Program" text.
                if (aNoConnection)
                {
                    var message = "No connection available to RealTime database.";
                    message += Environment.NewLine;
                    message += "No local datafile found.";
                    message += Environment.NewLine;
                    message += "Exiting Program.";

                    XtraMessageBox.Show(message);
                    DialogResult = DialogResult.No;


                }
                return false;
            }

            cDebug.log_Login("Attempting Retrieve User Offline");

            // Looks the user up by the trimmed Username and the company code saved before the
            // online attempt.
            Employee theUser = cEmployee.getSingle(this.Username, offlineCompanyCode);

            if (!cEmployee.isNullEntity(theUser))
            {
                cDebug.log_Login("Offline User Found: " + theUser.UserName);

                try
                {
                    // If CheckUserOffline returns false, the method falls through to its final
                    // return false.
                    if (CheckUserOffline(theUser))
                    {
                        // Create a generic identity for this user.
                        IIdentity genericI = new GenericIdentity(Username);

                        // Create a generic principal for this user.                        
                        IPrincipal genericP = new GenericPrincipal(genericI, GetRoles(theUser));

                        // Attach this principal to the current thread.
                        Thread.CurrentPrincipal = genericP;

                        // Inform the user of their security roles
                        string[] checkRoles = { "Admin", "User", "Developer", "Accountant", "Accounting Manager", "SalesRep", "SalesMgr" };
                        // Builds text listing which of the seven names the principal holds. Roles
                        // outside that list are left out.
                        string theSecurityRoles = "You are now logged in with the privileges of the following security roles: " + Environment.NewLine + Environment.NewLine;

                        foreach (string checkRole in checkRoles)
                        {
                            if (Thread.CurrentPrincipal.IsInRole(checkRole))
                                theSecurityRoles += "\t" + checkRole + Environment.NewLine;
                        }

                        // The principal is stored on the session's employee as well as on the
                        // current thread.
                        SessionViewModel.Active.Employee = theUser;
                        SessionViewModel.Active.Employee.Principal = Thread.CurrentPrincipal;

                        SessionViewModel.Active.LoggedIn = true;
                        pmReconnect_Handler(new evMainForm(eMainFormTrigger.LoginSuccess));

                        DialogResult = DialogResult.OK;
                        cDebug.log_Login("Offline Login Successful");

                        // Records an offline startup and a false connection status for the rest of
                        // the program.
                        XtraMainForm2.offlineStartup = true;
                        SalesSettings.Default.StatusConn = false;

                        SavedCacheSettings.Default.LoggedIn = true;
                        return true;
                    }
                }
                catch (Exception ex)
                {
                    cDebug.log_ExMessage(ex, "");
                    XtraMessageBox.Show("Exception Caught. Message: " + ex.Message);
                    return false;
                }


            }
            else
            {
                cDebug.log_Login("Offline User Not Found");
                XtraMessageBox.Show("User Not Found");
                return false;
            }

            return false;
        }

        /// <summary>
        /// Marks the session offline and fills the manager from the local cache file. If restoring
        /// fails, cDemoDataCreate creates data in the same manager.
        /// </summary>
        private void PerformDemoDataLoad()
        {
            // Identify whether we are working offline
            UiHelper.WorkingOffline = true;

            TraceFns.WriteLineIf(TerminalSettings.Default.Debug, "Restoring Cache from local file     " + DateTime.Now.ToLongTimeString());

            if (!UiHelper.RestoreEntitySetFromLocalFile(mPersMgr, UiHelper.GetEntitySetFileName(mFileName)))
            {
                cDemoDataCreate obj = new cDemoDataCreate();
                obj.CreateData(mPersMgr);
            }
        }

        /// <summary>
        /// Restores the saved cache into XtraMainForm2.mPersMgr and returns whether the restore
        /// succeeded. An exception is logged and gives false. Afterwards it checks this form's
        /// mPersMgr for added or modified ReceiptHeader entities.
        /// </summary>
        private bool LoadFromSavedFile()
        {
            var b = false;
            var tStart_t = DateTime.Now;

            TraceFns.WriteLineIf(true, "Starting Load of Saved Cache File");

            try
            {
                //This is a long running process. 

                b = UiHelper.RestoreEntitySetFromLocalFile(XtraMainForm2.mPersMgr, UiHelper.GetEntitySetFileName(mFileName));
                TraceFns.WriteLineIf(true, string.Format("Saved Cache File successfully loaded. {0}", b));

                // cacheFileLoaded is forced back to false when multiple cache files or
                // changed-entities-only caching is on, even after a good restore. The method still
                // returns the restore result.
                XtraMainForm2.cacheFileLoaded = b;

                if (TerminalSettings.Default.UseMultiCacheFiles | TestSettings.Default.CacheChangedEntitiesOnly)
                    XtraMainForm2.cacheFileLoaded = false;

                var receiptHeaders = new EntityList<ReceiptHeader>();
                // ReplaceRange puts the added rows in first and AddRange appends the modified
                // ones, so a count above zero means at least one receipt is new or changed.
                receiptHeaders.ReplaceRange(mPersMgr.GetEntities<ReceiptHeader>(DataRowState.Added));
                receiptHeaders.AddRange(mPersMgr.GetEntities<ReceiptHeader>(DataRowState.Modified));
                if (receiptHeaders.Count > 0)
                    XtraMainForm2.hasBatchSaveReceipts = true;
            }
            catch (Exception ex)
            {
                b = false;
                TraceFns.WriteLineIf(true, string.Format("Load Saved Cache File Exception. Message: {0}", ex.Message));
            }

            TraceFns.WriteLineIf(true, "Load Saved Cache File Time: " + cConvert.ToTimeDuration(tStart_t, DateTime.Now));

            return b;

        }



        /// <summary>
        /// Compares the trimmed username with the stored one, ignoring case. Compares the hashed
        /// trimmed password with the stored Password exactly. Returns true only when both match. A
        /// password mismatch shows "Invalid Password", a name mismatch returns false without a
        /// message, and an exception shows a generic message.
        /// </summary>
        private bool CheckUserOffline(Employee mCurrentUser)
        {
            try
            {
                cDebug.log_LoginOffline("Offline Check Credentials");
                String candidateName = Username;
                // The stored Password is compared with this hash string, so stored values must use
                // the same hash and text format.
                String candidatePassword = CryptoFns.MD5HashUTF16ToString(Password);

                cDebug.log_LoginOffline("Offline UserName: " + candidateName);

                //User Name Check
                if (candidateName.ToLower() == mCurrentUser.UserName.ToLower())
                {
                    cDebug.log_LoginOffline("Offline UserName Passed");

                    if (candidatePassword == mCurrentUser.Password)
                    {
                        cDebug.log_LoginOffline("Offline Password Passed");
                        return true;
                    }
                    else
                    {
                        XtraMessageBox.Show("Invalid Password");
                        return false;
                    }
                }
            }
            catch (Exception ex)
            {
                cDebug.log_ExMessage(ex, "Offline Login CheckUserOffline");
                xMessageBox.Show("Problem during Login");
                return false;
            }


            // Reached when the user names differ.
            return false;
        }

        // Derive roles the user is in from the model
        private String[] GetRoles(Employee pUser)
        {
            // Copies each role's Name in the order of pUser.Roles. A user with no roles gets an
            // empty array, and the principal is then in no role.
            var lRoleNames = new List<string>();
            foreach (Role r in pUser.Roles)
            {
                lRoleNames.Add(r.Name);
            }

            return lRoleNames.ToArray();
        }

        /// <summary>
        /// Called both on online success and before offline initialization, so cache files are
        /// always read with the terminal's key.
        /// </summary>
        private void SetEncryptionKey()
        {
            UiHelper.EntitySetEncryptionKey = TerminalSettings.Default.CacheKey;
        }

        /// <summary>
        /// Returns one line for each empty or whitespace-only box, or an empty string when both
        /// have text. Example: with both boxes empty it returns two lines, user name first.
        /// </summary>
        public string InputIsValid()
        {
            //This function checks for empty values in the watched controls.

            StringBuilder _errorMessage = new StringBuilder();

            if (String.IsNullOrWhiteSpace(mUsernameBox.Text))
                _errorMessage.Append("Please enter a user name." + Environment.NewLine);



            if (String.IsNullOrWhiteSpace(mPasswordBox.Text))
                _errorMessage.Append("Please enter a password." + Environment.NewLine);

            return _errorMessage.ToString();

        }

        private bool CheckCompanyCode()
        {
            int companyCode = (int)cCompanyInfo.CompanyCode;
            int localCompanyCode = companyCode;
            int validCompanyCodes = TerminalSettings.Default.ValidCompanyCodes;

            return true;
        }

        /// <summary>
        /// Decides whether the employee may log in at the current store. With UseEmpAssignedStores
        /// on, CheckAssignedStores gives the answer. Otherwise the restriction applies only when
        /// the company's EmpRestrictStore is true and the user is not a sysadmin. In that case the
        /// current store number is resolved to a location, and that location's inventory group is
        /// loaded with all its locations for the checks below.
        /// </summary>
        private bool CheckOtherStores(Employee pUser)
        {
            TraceFns.WriteLineIf(true, "Checking User can login at this store");

            if (TerminalSettings.Default.UseEmpAssignedStores)
            {
                TraceFns.WriteLineIf(true, "Using Employee Assigned Stores. CompanyCode: " + cCompanyInfo.CompanyCode + ". CurrentWkstNum: " + SessionViewModel.Active.CurrentStoreNumber + ".");
                return CheckAssignedStores(pUser);
            }
            else
            {

                if ((bool)((EmployeeDataRow)pUser).CompanyInfo.EmpRestrictStore == true)
                {
                    if (pUser.IsSysadmin != true)
                    {
                        TraceFns.WriteLineIf(true, "User is not a sysadmin");
                        var lCompanyLocations = new EntityList<CompanyLocation>();
                        // Looks up the location for the session's current store number. If none is
                        // found, the user is refused with the "Cannot Find Wkst" trace.
                        lCompanyLocations.ReplaceRange(cPersistenceHelper.GetCompanyLocation(mPersMgr, SessionViewModel.Active.CurrentStoreNumber, QueryStrategy.Normal));



                        if (lCompanyLocations.Count > 0)
                        {


                            var lInvGroups = new EntityList<InvGroup>();

                            var theInvGroupQuery = new RdbQuery(typeof(InvGroup));
                            theInvGroupQuery.AddClause("CompanyCode", EntityQueryOp.EQ, cCompanyInfo.CompanyCode);
                            // Filters by company and by the inventory group of the first location
                            // found, and loads the group's locations along with it.
                            theInvGroupQuery.AddClause("InvGroupId", EntityQueryOp.EQ, ((CompanyLocationDataRow)lCompanyLocations[0]).InvGroupId);
                            theInvGroupQuery.AddSpan(EntityRelations.InvGroup_CompanyLocation);


                            lInvGroups.ReplaceRange(mPersMgr.GetEntities<InvGroup>(theInvGroupQuery, cCompany.StrategyVar()));

                            if (lInvGroups.Count > 0)
                            {
                                //Check if it's a current or previous location. This does not matter when someone is actively clocked in but if everyone is clocked out then we look at who worked last and that's the store that determines where the employee is.
                                var isValid = false;
                                // Checks every location in the group without stopping early;
                                // isValid can only change from false to true.
                                foreach (CompanyLocation vItem in lInvGroups[0].CompanyLocations)
                                {
                                    if (vItem.LocationId == pUser.CurrentLocationId)
                                    {
                                        TraceFns.WriteLineIf(true, "User last clocked in at current Wkst. CompanyCode: " + cCompanyInfo.CompanyCode + ". CurrentWkstNum: " + SessionViewModel.Active.CurrentStoreNumber + ".");
                                        isValid = true;
                                    }
                                }

                                // A user whose CurrentLocationId is outside this group still
                                // passes if GetTimeClock_WkstCheckOut returns no records, or if
                                // CurrentLocationId is null or empty. Example: one record
                                // returned, with CurrentLocationId pointing at another store,
                                // gives false.
                                if (!isValid)
                                {
                                    //If the user has been clocked out then we use their CurrentLocationId
                                    var lFilteredTimeClocks = new EntityList<TimeClock>();
                                    lFilteredTimeClocks.ReplaceRange(cTimeClock.GetTimeClock_WkstCheckOut(pUser.EmployeeId, null, cCompany.StrategyVar()));
                                    TraceFns.WriteLineIf(true, "TimeClock Count: " + lFilteredTimeClocks.Count.ToString() + ". User CurrentLocationId: " + pUser.CurrentLocationId + ".");

                                    if (lFilteredTimeClocks.Count <= 0)
                                    {
                                        isValid = true;
                                    }
                                    else
                                    {
                                        if (pUser.CurrentLocationId == null || pUser.CurrentLocationId == "")
                                            isValid = true;
                                    }

                                }
                                TraceFns.WriteLineIf(true, "isValid= " + cConvert.ToString(isValid) + ". CompanyCode: " + cCompanyInfo.CompanyCode + ". CurrentWkstNum: " + SessionViewModel.Active.CurrentStoreNumber + ".");
                                return isValid;
                            }

                        }
                        TraceFns.WriteLineIf(true, "Cannot Find Wkst. CompanyCode: " + cCompanyInfo.CompanyCode + ". CurrentWkstNum: " + SessionViewModel.Active.CurrentStoreNumber + ".");
                        // Reached when the store has no location or the location has no inventory
                        // group.
                        return false;
                    }
                    else
                    {
                        TraceFns.WriteLineIf(true, "User is Sysadmin. CompanyCode: " + cCompanyInfo.CompanyCode + ". CurrentWkstNum: " + SessionViewModel.Active.CurrentStoreNumber + ".");
                    }
                }
                else
                {
                    TraceFns.WriteLineIf(true, "Employee not restricted to store. CompanyCode: " + cCompanyInfo.CompanyCode + ". CurrentWkstNum: " + SessionViewModel.Active.CurrentStoreNumber + ".");
                }
                // Reached for sysadmins and for companies that do not restrict employees to
                // stores.
                return true;
            }

        }


        /// <summary>
        /// Starts at true and clears it only for a restricted, non-sysadmin user. Such a user is
        /// refused when the current store has no location, or when no active EmployeeAssignStore
        /// row links the employee to that location's inventory group.
        /// </summary>
        private bool CheckAssignedStores(Employee pUser)
        {
            bool isValid = true;
            if ((bool)((EmployeeDataRow)pUser).CompanyInfo.EmpRestrictStore == true)
            {
                if (pUser.IsSysadmin != true)
                {
                    var lCompanyLocations = new EntityList<CompanyLocation>();
                    lCompanyLocations.ReplaceRange(cPersistenceHelper.GetCompanyLocation(mPersMgr, SessionViewModel.Active.CurrentStoreNumber, QueryStrategy.Normal));

                    if (lCompanyLocations.Count > 0)
                    {

                        var theEmpAssigned = new RdbQuery(typeof(EmployeeAssignStore));

                        theEmpAssigned.AddClause(cPersistenceHelper.CompanyCodeClause);
                        theEmpAssigned.AddClause("EmployeeId", EntityQueryOp.EQ, pUser.EmployeeId);
                        theEmpAssigned.AddClause("InvGroupId", EntityQueryOp.EQ, ((CompanyLocationDataRow)lCompanyLocations[0]).InvGroupId);
                        theEmpAssigned.AddClause("Inactive", EntityQueryOp.EQ, false);

                        // Matches company, employee, inventory group and active status. A null
                        // result refuses the user, and so does a found row with an empty UserName.
                        var EmpAssigned = mPersMgr.GetEntity<EmployeeAssignStore>(theEmpAssigned, QueryStrategy.Normal);

                        if (EmpAssigned == null)
                            isValid = false;
                        else
                        {
                            if (EmpAssigned.UserName == "")
                                isValid = false;
                        }


                    }
                    else
                        isValid = false;




                }
            }



            return isValid;
        }

        private void mUserNameBox_Focus(object sender, EventArgs e)
        {
            mUsernameBox.SelectAll();
        }

        private void mPasswordBox_Focus(object sender, EventArgs e)
        {
            mPasswordBox.SelectAll();
        }

        private void StoreEncryptOffline()
        {
            var cacheToEntitySetForm = new SaveCacheToEntitySetForm(mPersMgr);

            cacheToEntitySetForm.SaveEntitySet();
        }

        /// <summary>
        /// Sets the 500 ms interval and attaches the Tick handler only when the interval is not
        /// already 500, so repeated starts never attach the handler twice. A new Timer's default
        /// interval is 100, so the first call always takes this branch.
        /// </summary>
        private void timer2_Start()
        {
            if (!(timer2.Interval == 500))
            {

                timer2.Interval = 500;
                timer2.Tick += new System.EventHandler(timer2_Tick);
            }

            timer2.Start();
        }

        /// <summary>
        /// Stops the timer, copies the update position and byte text from StartupSettings into the
        /// panel, then restarts it. Polling continues until something else stops the timer.
        /// </summary>
        private void timer2_Tick(object sender, EventArgs e)
        {
            timer2.Stop();

            mUpdateProgressBar.Position = StartupSettings.Default.UpdateProgress;
            mUpdateBytesLabel.Text = StartupSettings.Default.UpdateBytesProgress;

            timer2.Start();
        }

        /// <summary>
        /// Trimmed text, read by the offline path. The online path reads the untrimmed box text
        /// through the session.
        /// </summary>
        private string Username
        {
            get { return mUsernameBox.Text.Trim(); }
        }

        /// <summary>
        /// Trimmed like Username; CheckUserOffline hashes this value.
        /// </summary>
        private string Password
        {
            get { return mPasswordBox.Text.Trim(); }
        }

        private string Domain
        {
            get { return string.Empty; }
        }

        /// <summary>
        /// Raises PmReconnect with the given trigger; both the online and the offline success paths
        /// pass LoginSuccess.
        /// </summary>
        private void pmReconnect_Handler(evMainForm e)
        {
            if (this.PmReconnect != null)
                PmReconnect(e);
        }

        /// <summary>
        /// Selecting all means the next typing replaces the old entry; also opens cOSK.
        /// </summary>
        private void mUsernameBox_Enter(object sender, EventArgs e)
        {
            mUsernameBox.SelectAll();
            cOSK.Open();
        }

        /// <summary>
        /// Same behavior for the password box.
        /// </summary>
        private void mPasswordBox_Enter(object sender, EventArgs e)
        {
            mPasswordBox.SelectAll();
            cOSK.Open();
        }

        /// <summary>
        /// On Enter, text starting with cCompanyConstants.ScanCardEmpPrefix is treated as a card
        /// read: it is refused and the box is cleared. Any other text moves focus to the password
        /// box.
        /// </summary>
        private void mUsernameBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                cardTrack1 = mUsernameBox.Text;

                if (cardTrack1.StartsWith(cCompanyConstants.ScanCardEmpPrefix))
                {

                    mUsernameBox.Text = "";
                    string message = "Login by swipe card not allowed at this time.";

                    xMessageBox.Show(message);

                }
                else
                    mPasswordBox.Focus();

            }
        }

        /// <summary>
        /// Enter in the password box runs the same path as clicking Login, with a throwaway sender.
        /// </summary>
        private void mPasswordBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                loginButton_Click(new object(), new EventArgs());
            }
        }

        /// <summary>
        /// Acts only when the configured processor is DataCap. It reads a swipe through cDataCap
        /// and shows the result text when it does not start with the employee card prefix.
        /// </summary>
        private void buttonSwipeCard_Click(object sender, EventArgs e)
        {
            if (EPSSettings.Default.processor == "DataCap")
            {
                string result = cDataCap.GetScanCardSwipe();

                if (!result.StartsWith(cCompanyConstants.ScanCardEmpPrefix))
                {
                    xMessageBox.Show(result);

                }
            }
        }
        public System.Diagnostics.Process keyboardProc { get; set; }

        private void mUsernameBox_Leave(object sender, EventArgs e)
        {
            cOSK.Close();
        }

        private void mPasswordBox_Leave(object sender, EventArgs e)
        {
            cOSK.Close();
        }

        /// <summary>
        /// Moves a label back to locDefault whenever it leaves that point. Setting Location raises
        /// LocationChanged again, but the second call finds the points equal and stops. A sender of
        /// another type fails the cast, and the empty catch ignores it.
        /// </summary>
        private void locValidate_LabelControl(object sender, EventArgs e, System.Drawing.Point locDefault)
        {
            try
            {
                var myControl = (LabelControl)sender;
                if (myControl.Location != locDefault)
                    myControl.Location = locDefault;


            }
            catch { }
        }

        /// <summary>
        /// Same snap-back rule for buttons.
        /// </summary>
        private void locValidate_SimpleButton(object sender, EventArgs e, System.Drawing.Point locDefault)
        {
            try
            {
                var myControl = (SimpleButton)sender;
                if (myControl.Location != locDefault)
                    myControl.Location = locDefault;
            }
            catch { }
        }

        /// <summary>
        /// Same snap-back rule for text editors.
        /// </summary>
        private void locValidate_TextEdit(object sender, EventArgs e, System.Drawing.Point locDefault)
        {
            try
            {
                var myControl = (TextEdit)sender;
                if (myControl.Location != locDefault)
                    myControl.Location = locDefault;


            }
            catch { }
        }

        /// <summary>
        /// Each LocationChanged handler passes the same point the designer assigns. A layout change
        /// in the designer must be repeated in these handlers, or the control snaps back to the old
        /// point.
        /// </summary>
        private void mUsernameBox_LocationChanged(object sender, EventArgs e)
        {
            locValidate_TextEdit(sender, e, new System.Drawing.Point(166, 96));
        }

        private void mUsernameLabel_LocationChanged(object sender, EventArgs e)
        {
            locValidate_LabelControl(sender, e, new System.Drawing.Point(71, 96));
        }

        private void mPasswordLabel_LocationChanged(object sender, EventArgs e)
        {
            locValidate_LabelControl(sender, e, new System.Drawing.Point(73, 125));
        }

        private void mPasswordBox_LocationChanged(object sender, EventArgs e)
        {
            locValidate_TextEdit(sender, e, new System.Drawing.Point(166, 122));
        }

        /// <summary>
        /// Login and Cancel are pinned to the same vertical offset, 168, matching their designer
        /// positions.
        /// </summary>
        private void mLogin_LocationChanged(object sender, EventArgs e)
        {
            locValidate_SimpleButton(sender, e, new System.Drawing.Point(39, 168));
        }

        private void mCancel_LocationChanged(object sender, EventArgs e)
        {
            locValidate_SimpleButton(sender, e, new System.Drawing.Point(205, 168));
        }


    }
}
