/*
 * Shows a full-screen modal login dialog that either switches the user of a session that is
 * already logged in or performs the first login, with an offline fallback and card-swipe entry.
 * ShowForm builds the form, shows it modally and returns true only when DialogResult ends as OK.
 * Typed credentials go through mStartValidation, which picks ValidateCredentials when
 * XtraMainForm2.mPersMgr is already logged in and DoLogin otherwise. ValidateCredentials checks
 * the user against employee entities, the password hash, the company code and the store rules,
 * then installs a new thread principal; DoLogin logs in through LoginClientCore. When DoLogin
 * fails, DisplayErrorMessage sorts the exception and, on connection-type errors, tries an offline
 * login against cached employee data. Card swipes from the username box or the scan button find
 * the employee by card data in the cache and log in offline without a password, and all these
 * paths share mUsername, mPassword and cardTrack1.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Diagnostics;
using System.Drawing;
using System.Threading;
using System.Security.Principal;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using IdeaBlade.Persistence;
using IdeaBlade.Util;
using IdeaBlade.UI.WinForms;
using IdeaBlade.Persistence.Rdb;
using Model;


using FrontEnd.Helper_Classes;
using FrontEnd.Settings;
using FrontEnd.ViewModels;

namespace FrontEnd
{
  /// <summary>
  /// Represents the login form.
  /// </summary>
  public class xSwitchUser : XtraForm
  {
    #region Private Members

    /// <summary>
    /// Stored from the constructor; the login and lookup methods below query XtraMainForm2.mPersMgr
    /// instead.
    /// </summary>
    private PersistenceManager mPersMgr;
    /// <summary>
    /// Backing list for mEmployeeBS, created in ConfigureBindingSources and filled with every
    /// employee in LoadData.
    /// </summary>
    private EntityList<Employee> mEmployee;
    /// <summary>
    /// Employee matched by ValidateCredentials; only the first query match is kept.
    /// </summary>
    private Employee mUser;
    /// <summary>
    /// Snapshot of the username box taken in mStartValidation; the swipe path overwrites it with
    /// the matched employee's UserName so the new identity carries that name.
    /// </summary>
    private string mUsername;
    /// <summary>
    /// Snapshot of the password box; it is hashed in both the online switch check and the offline
    /// check.
    /// </summary>
    private string mPassword;
    private int mCompanyCode;
    private const int TIMER_INTERVAL = 50;
    /// <summary>
    /// Raw swipe text, set by the username key handler or the scan button and read by
    /// FindUserBySwipeCard as a StartsWith match against the card column.
    /// </summary>
    private string cardTrack1;
    /// <summary>
    /// Filled in DoLogin from the current session employee's UserName and passed as the fourth
    /// argument to Login.
    /// </summary>
    private string mDomain = "";

    #endregion

    private DevExpress.XtraEditors.PanelControl panelControl1;
    private DevExpress.XtraEditors.LabelControl labelControl1;
    private DevExpress.XtraEditors.LabelControl labelControl2;
    private DevExpress.XtraEditors.LabelControl label1;
    private DevExpress.XtraEditors.SimpleButton mLogin;
    private DevExpress.XtraEditors.SimpleButton mCancel;
    private DevExpress.XtraEditors.LabelControl mUsernameLabel;
    private DevExpress.XtraEditors.TextEdit mUsernameBox;
    private DevExpress.XtraEditors.LabelControl mPasswordLabel;
    private DevExpress.XtraEditors.TextEdit mPasswordBox;
    private System.Windows.Forms.BindingSource mEmployeeBS;
    private System.Windows.Forms.Timer timer1;
    private DevExpress.XtraEditors.PanelControl panelControl2;
    private DevExpress.XtraEditors.SimpleButton buttonSwipeCard;
    private DevExpress.XtraBars.BarManager barManager1;
    private DevExpress.XtraBars.Bar bar2;
    private DevExpress.XtraBars.BarDockControl barDockControlTop;
    private DevExpress.XtraBars.BarDockControl barDockControlBottom;
    private DevExpress.XtraBars.BarDockControl barDockControlLeft;
    private DevExpress.XtraBars.BarDockControl barDockControlRight;
    private DevExpress.XtraBars.BarButtonItem scEscape;
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Initializes a new instance of the <see cref="xSwitchUser"/> class.
    /// </summary>
    public xSwitchUser(string pLoginFormTitle, PersistenceManager passedin)
    {
      // Must run first so panelControl2 exists before its designer default logo is replaced below.
      InitializeComponent();

      mPersMgr = passedin;

      StartPosition = FormStartPosition.CenterScreen;
      Text = pLoginFormTitle;
      // The LAN terminal setting selects which of the two logo resources is shown.
      if (TerminalSettings.Default.isLAN)
        panelControl2.ContentImage = global::FrontEnd.Properties.Resources.LogoLan;
      else
        panelControl2.ContentImage = global::FrontEnd.Properties.Resources.ProgramLogo784;
    }

    protected override void WndProc(ref Message msg)
    {
      // WM_NCDESTROY is the last message a window receives, so the taskbar icon is reset while the
      // window is being torn down, before base processing finishes destroying the handle.
      const int WM_NCDESTROY = 0x82;
      if (msg.Msg == WM_NCDESTROY)
      {
        TaskbarIconHelper.ResetTaskbarIcon(this);
      }
      base.WndProc(ref msg);
    }

    /// <summary>
    /// Order matters here: ConfigureBindingSources creates mEmployee, and LoadData fills it, so
    /// swapping the calls would leave LoadData working on a null list.
    /// </summary>
    private void xSwitchUser_Load(object sender, EventArgs e)
    {
        //Attach Binding Sources
        ConfigureBindingSources();
        // Load and Add Data Loading Event of the Data Sources
        LoadData();

        // The designer hides the scan button; it is shown only when the processor setting equals
        // the literal tested here.
        if (FrontEnd.Settings.EPSSettings.Default.processor == "DataCap")
          buttonSwipeCard.Visible = true;

        Focus();
    }

    private void ConfigureBindingSources()
    {
      // A fresh list is bound on each load, so mEmployeeBS.Current later reads from the employees
      // loaded below.
      mEmployee = new EntityList<Employee>();
      mEmployeeBS.DataSource = mEmployee;
    }

    private void LoadData()
    {
      mCompanyCode = cConvert.ToInt(cCompanyInfo.CompanyCode);

      // Replaces the list contents with all employees returned by cEmployee.getAll.
      mEmployee.ReplaceRange(cEmployee.getAll()); //Used to Validate Credentials
    }

    /// <summary>
    /// Shows the form.
    /// </summary>
    public static bool ShowForm(string pLoginDialogTitle, PersistenceManager passedin)
    {
      // A form shown with ShowDialog is not disposed when it closes, so it is disposed explicitly
      // after its result has been captured.
      xSwitchUser frm = new xSwitchUser(pLoginDialogTitle, passedin);

      DialogResult result = frm.ShowDialog();
      frm.Dispose();

      // OK is reached only through ValidateCredentials, DoLogin or an offline login; Cancel and a
      // plain close give false.
      return (DialogResult.OK == result);
    }

    private void mLogin_Click(object sender, EventArgs e)
    {
      // The first-login flag is cleared once, and the auto-logoff refresh flag is raised at the
      // same time; this also runs when Enter is pressed in the password box.
      if (TerminalSettings.Default.FirstLogin)
      {
        TerminalSettings.Default.FirstLogin = false;
        TerminalSettings.Default.autoLogoffUserRefreshed = true;
      }
      mStartValidation();
    }

    private void mCancel_Click(object sender, EventArgs e)
    {
        // When exit confirmation is on, any answer other than Yes returns and leaves the dialog
        // open.
        if (TerminalSettings.Default.ConfirmProgramExit)
        {
            DialogResult confirmResult = xMessageBox.Show("Are you sure you want to exit the program?", "Exit", MessageBoxButtons.YesNo);
            if (confirmResult != DialogResult.Yes)
                return;
        }

        // Tells the sales screen to close and marks the session as logged out before the dialog
        // ends.
        CacheSettings.Default.CloseSalesScreen = true;
        SessionViewModel.Active.LoggedIn = false; //Destroy on Application Exit

        // When no sales screen is open, the cached entities are written out through
        // StoreEncryptOffline before closing.
        if (!CacheSettings.Default.SalesScreenOpen)   //Loggin out of POS so Encrypt Offline
            StoreEncryptOffline();

        // Cancel makes ShowForm return false.
        this.DialogResult = DialogResult.Cancel;
        Close();
    }

    private void mStartValidation() //Called By Enter Key on Login form
    {
        // The text boxes are copied into fields first because InputIsValid, GetEmployee and the
        // offline checks read the fields, not the controls.
        mUsername = mUsernameBox.Text;
        mPassword = mPasswordBox.Text;

        // An existing server login means a user switch checked locally; otherwise a full server
        // login is attempted.
        if (XtraMainForm2.mPersMgr.IsLoggedIn == true)  //LoggedIn = True when User is Already Logined in
            ValidateCredentials();                      //LoggedIN = False When Program is First Started
        else
            DoLogin();
    }

    /// <summary>
    /// Each check is nested inside the one before it; only the innermost path sets DialogResult to
    /// OK, which closes the modal dialog, while every failing branch shows a message and leaves the
    /// form open.
    /// </summary>
    private void ValidateCredentials()  //Used To Switch Users in POS Environment
    {
        if (!InputIsValid()) return;  //Ensure UserName and Password Field not blank

        if (mUsername == "")
            xMessageBox.Show("Username cannot be blank");
        else
        {
            int empEmployeeUserName_Length = 0;
            try
            {
                // The empty catch swallows any exception from reading the current row, leaving the
                // length at 0.
                empEmployeeUserName_Length = ((Employee)mEmployeeBS.Current).UserName.Length;
            }
            catch
            {
            }

            String enteredUserName = mUsername;

            // Queries employees by mUsername; when several match, only the first is used.
            EntityList<Employee> l = GetEmployee();   //Returns Employees where UserName Matches Entered UserName

            if (l.Count > 0)   //UserName Found
            {
                mUser = l[0];
                if (mUser.Inactive == false)   //Not Inactive
                {
                    // The typed password is hashed with CryptoFns.MD5HashUTF16ToString, and the
                    // stored value is trimmed before comparing; CompareTo returns 0 on a match.
                    string encryptedPassword = CryptoFns.MD5HashUTF16ToString(mPassword);

                    if (mUser.Password != null)   //Password has been entered
                    {
                        int result = encryptedPassword.CompareTo(mUser.Password.ToString().Trim());
                        if (result == 0)    //Password Valid
                        {
                            // The company code is checked before the store rules, so a store query
                            // runs only for users who pass the company check.
                            if (CheckCompanyCode())  //CompanyCode Valid
                            {
                                 if (CheckOtherStores(mUser)) //Correct Store for Employee
                                 {
                                    SessionViewModel.Active.Employee = mUser;

                                    //If we got here, everything is good!
                                    IIdentity iIdentity = new GenericIdentity(mUsername);
                                    // Role names come from the employee's Roles collection via
                                    // GetRoles.
                                    IPrincipal p = new GenericPrincipal(iIdentity, GetRoles(mUser));

                                    // Replace the current principal object for the thread with the NEW permissions for the NEW login
                                    System.Threading.Thread.CurrentPrincipal = p;
                                    SessionViewModel.Active.Employee.Principal = System.Threading.Thread.CurrentPrincipal;

                                    this.DialogResult = DialogResult.OK;

                                    // A successful switch resets CancelOnLogin and persists the
                                    // terminal settings.
                                    TerminalSettings.Default.CancelOnLogin = 0;
                                    TerminalSettings.Default.Save();
                                }
                                 else
                                   xMessageBox.Show("This user cannot login at this store");
                            }
                        }
                        // Tested outside the match block, so a hash mismatch shows this message.
                        if (result != 0)
                            xMessageBox.Show("Invalid Password");
                    }
                    else
                        xMessageBox.Show("User Password not set." + Environment.NewLine + "Unable to login.");
                    
                }
                else
                    XtraMessageBox.Show("User is inactive");
            }
            else
                xMessageBox.Show("Invalid Username");
        }
    }

    /// <summary>
    /// Collects each Role's Name into a string array; an employee with no roles gets an empty array
    /// and therefore a principal that is in no role.
    /// </summary>
    private string[] GetRoles(Employee pUser)
    {
      ArrayList arr = new ArrayList();

      foreach (Role role in pUser.Roles)
      {
          arr.Add(role.Name);
      }

      return (string[])arr.ToArray(typeof(string));
    }

    /// <summary>
    /// Performs a server login; failures reach the catch block as exceptions and are sorted by
    /// DisplayErrorMessage.
    /// </summary>
    private void DoLogin()
    {
      if (!InputIsValid()) return;
      // The using block restores the cursor when WaitCursor is disposed, including when an
      // exception is thrown.
      using (new WaitCursor(this))  //Sets Mouse Icon to Load
      {
        try
        {

                mDomain = SessionViewModel.Active.Employee.UserName;
                LoginClientCore.Instance.Login(XtraMainForm2.mPersMgr, mUsername, mPassword, mDomain);

                // After a server login the company code must still match; otherwise the
                // persistence manager is logged out again so it is not left logged in for a
                // rejected user.
                if (CheckCompanyCode())
                {
                    // LoggedIn is set true here and in LogInOffline only.
                    SessionViewModel.Active.LoggedIn = true;
                    this.DialogResult = DialogResult.OK;
                    TerminalSettings.Default.CancelOnLogin = 0;
                    TerminalSettings.Default.Save();
                }
                else
                {
                    xMessageBox.Show("Sorry, invalid login.");
                    XtraMainForm2.mPersMgr.Logout();
                }
        }
        catch (Exception ex)
        {
            DisplayErrorMessage(ex);//Online or Offline
        }
      }
    }

    /// <summary>
    /// Sorts the exception by its message text: connection failures and duplicate column mapping
    /// errors count as a bad connection and start an offline login, LoginException credential
    /// errors show one generic message, and everything else shows the exception's own message.
    /// </summary>
    private void DisplayErrorMessage(Exception pException)
    {
        TraceFns.WriteLineIf(TerminalSettings.Default.DebugLog, "Online Error Detected");
        TraceFns.WriteLineIf(TerminalSettings.Default.DebugLog, pException.Message);

        // Drops the first seven characters of RemoteBaseURL to build the host text compared
        // against the name-resolution message below; Substring throws if the URL is shorter than
        // seven characters.
        string FluidUIIP_IPAddress = PersistenceService.RemoteBaseURL.Substring(7, PersistenceService.RemoteBaseURL.Length - 7);

        bool isBadConnection = false;
        // These are exact text matches, so a reworded or localized exception message falls through
        // to the later branches.
        if (pException.Message == "Call Connect() before doing a Login.")        //internet cuts off
            isBadConnection = true;
        else if (pException.Message == "The remote name could not be resolved: '" + FluidUIIP_IPAddress + "'")  //manual input of bad iP
            isBadConnection = true;
        else if (pException.Message == "Unable to connect to the remote server") //remote server is down
            isBadConnection = true;
        else if (pException.Message.StartsWith("Unable to connect to "))  //wrong port number
            isBadConnection = true;
        else if (pException.Message.Contains("The DataColumnMapping.SourceColumn is required to be unique"))
        {
            // A mapping error sends an email, sets the ModelError flag, and disconnects the
            // persistence manager if it is connected, then is treated as a bad connection.
            Helper_Classes.cEmail pEmail = new Helper_Classes.cEmail();
            pEmail.SendEmail_ModelError(pException);
            PersistenceSettings.Default.ModelError = true;
            if (XtraMainForm2.mPersMgr.IsConnected)
            {
                Helper_Classes.cDebug.log_Connection("Disconnecting Persistence Manager at ");
                XtraMainForm2.mPersMgr.Disconnect();
            }
            isBadConnection = true;    //treat as a bad health check
        }
        else if (pException.InnerException != null)
        {
            if (pException.InnerException.Message.Contains("The DataColumnMapping.SourceColumn is required to be unique"))
            {
                Helper_Classes.cEmail pEmail = new Helper_Classes.cEmail();
                pEmail.SendEmail_ModelError(pException);
                PersistenceSettings.Default.ModelError = true;
                if (XtraMainForm2.mPersMgr.IsConnected)
                {
                    Helper_Classes.cDebug.log_Connection("Disconnecting Persistence Manager at ");
                    XtraMainForm2.mPersMgr.Disconnect();
                }
                isBadConnection = true;    //treat as a bad health check
            }
            else if (pException.InnerException.InnerException != null)
            {
                if (pException.InnerException.InnerException.Message.Contains("The DataColumnMapping.SourceColumn is required to be unique"))
                {
                    Helper_Classes.cEmail pEmail = new Helper_Classes.cEmail();
                    pEmail.SendEmail_ModelError(pException);
                    PersistenceSettings.Default.ModelError = true;
                    if (XtraMainForm2.mPersMgr.IsConnected)
                    {
                        Helper_Classes.cDebug.log_Connection("Disconnecting Persistence Manager at ");
                        XtraMainForm2.mPersMgr.Disconnect();
                    }
                    isBadConnection = true;    //treat as a bad health check
                }
            }
        }
        if (isBadConnection)
        {
            string message = "No connection to database";
            message += Environment.NewLine;
            message += "Please ensure there is an active internet connection";

            // Tries an offline login with the typed username and password against cached employee
            // data.
            PerformInitializationForWorkingOffline();
            
        }
        else if (pException is LoginException)
        {
            LoginExceptionType exType = ((LoginException)pException).ExceptionType;

            // All three invalid-credential types show the same message.
            if (exType == LoginExceptionType.UserNameInvalid ||
                exType == LoginExceptionType.UserPasswordInvalid ||
                exType == LoginExceptionType.UserAndPasswordInvalid)
            {
                xMessageBox.Show("Sorry, invalid login.");
                this.Refresh();
            }
            else
                xMessageBox.Show(pException.Message);
        }
        else if (pException.Message.Contains("Could not connect to login database."))
        {
           // Adds a hint about network or connection settings to the login database error before
           // showing it.
           string message = pException.Message + Environment.NewLine + Environment.NewLine;
           message += "This could be because of a network issue," + Environment.NewLine + " or because the connection information is incorrect.";
           xMessageBox.Show(message);
        }
        else
            xMessageBox.Show(pException.Message);
    }

    private EntityList<Employee> GetEmployee()
    {
      // Copies the query results into a new list, so callers get a list they own.
      EntityList<Employee> list = new EntityList<Employee>();

      list.ReplaceRange(cEmployee.getList(mUsername, QueryStrategy.Normal));

      return list;
    }

    /// <summary>
    /// Empty text fails but whitespace passes; both messages are gathered, so when both boxes are
    /// empty a single message box shows two lines.
    /// </summary>
    public bool InputIsValid()
    {
      System.Text.StringBuilder errMsg = new System.Text.StringBuilder();

      if (mUsername == string.Empty)
        errMsg.Append("Please enter a user name." + Environment.NewLine);

      if (mPassword == string.Empty)
        errMsg.Append("Please enter a password." + Environment.NewLine);

      if (errMsg.ToString() == "")
      {
          return true;
      }
      else
      {
          xMessageBox.Show(errMsg.ToString());
          return false;
      }
    }

    private bool CheckCompanyCode()
    {
      // Both values come from the current configuration, not from the user; for example, a company
      // code converting to 12 with ValidCompanyCodes 12 returns true, and 13 returns false.
      int iUserCompanyCode = cConvert.ToInt(cCompanyInfo.CompanyCode);
      int iThisCompanyCode = TerminalSettings.Default.ValidCompanyCodes;
      if (iThisCompanyCode == iUserCompanyCode)
      {
        return true;
      }
      return false;
    }

    private bool CheckOtherStores(Employee pUser)
    {
        // With assigned stores enabled the decision is made entirely by CheckAssignedStores;
        // otherwise the company's store restriction applies, and sysadmins and unrestricted
        // companies pass.
        if (TerminalSettings.Default.UseEmpAssignedStores)
        {
            TraceFns.WriteLineIf(true, "Using Employee Assigned Stores. CompanyCode: " + cCompanyInfo.CompanyCode +
                                ". CurrentWkstNum: " + SessionViewModel.Active.CurrentStoreNumber +
                        ".");
            return CheckAssignedStores(pUser);

        }

        else
           if (cCompanyInfo.EmpRestrictStore(XtraMainForm2.mPersMgr))
              if (pUser.IsSysadmin != true)
              {
                  // General Settings "EmpRestrictStore" = true, and this AuthLoginForm is being filled by
                  // a regular employee not the sysadmin 
                  EntityList<InvGroup> thisInvGroup = new EntityList<InvGroup>();
                  RdbQuery query = new RdbQuery(typeof(InvGroup));
                  query.AddClause("CompanyCode", EntityQueryOp.EQ, cCompanyInfo.CompanyCode);
                  query.AddClause("InvGroupId", EntityQueryOp.EQ, cCompanyInfo.CurrentWkstInvGroupId());
                  query.AddSpan(EntityRelations.InvGroup_CompanyLocation);
                  // The workstation's inventory group is fetched by its id; when none is found the
                  // user is rejected.
                  thisInvGroup.ReplaceRange(cPersistenceHelper.GetInvGroup(XtraMainForm2.mPersMgr, cCompanyInfo.CurrentWkstInvGroupId(), QueryStrategy.Normal));

                  if (thisInvGroup.Count == 0)
                      return false;

                  bool bCheckIn = false;
                  EntityList<CompanyLocation> lCompanyLocations = new EntityList<CompanyLocation>();
                  // Passes when any location of the workstation's group has the employee's
                  // CurrentLocationId.
                  lCompanyLocations.ReplaceRange(cPersistenceHelper.GetCompanyLocation(XtraMainForm2.mPersMgr, cCompanyInfo.CurrentWkstInvGroupId(), QueryStrategy.Normal));
                  foreach (CompanyLocation cl in lCompanyLocations)
                  {
                      if (cl.LocationId == pUser.CurrentLocationId)
                          bCheckIn = true;
                  }
                  if (bCheckIn == false)
                  {
                      // An open time clock is a row for this employee whose CheckOut is null.
                      EntityList<TimeClock> lTimeClocks = new EntityList<TimeClock>();

                      RdbQuery queryTC = new RdbQuery(typeof(TimeClock));
                      queryTC.AddClause(cPersistenceHelper.CompanyCodeClause);
                      queryTC.AddClause("EmployeeId", EntityQueryOp.EQ, pUser.EmployeeId);
                      queryTC.AddClause("CheckOut", EntityQueryOp.EQ, null);
                      lTimeClocks.ReplaceRange(XtraMainForm2.mPersMgr.GetEntities<TimeClock>(queryTC, QueryStrategy.Normal));

                      // With no open time clock the user passes; with an open one they pass only
                      // when CurrentLocationId is null.
                      if (lTimeClocks.Count == 0)
                          bCheckIn = true;
                      else
                          if (pUser.CurrentLocationId == null)
                              bCheckIn = true; 
                  }
                  return bCheckIn;
              }
              else
                  return true;
           else
               return true;
    }

    private bool CheckAssignedStores(Employee pUser)
    {
        // Starts true, so only a non-sysadmin whose company restricts stores can be rejected.
        bool returnValue = true;
        if (pUser.CompanyInfo.EmpRestrictStore == true)
        {
            if (pUser.IsSysadmin != true)
            {
                // General Settings "EmpRestrictStore" = true, and this AuthLoginForm is being filled by
                // a regular employee not the sysadmin 

                EntityList<CompanyLocation> allLocations = new EntityList<CompanyLocation>();
                // Locations are found by the current store number, and the first location's
                // InvGroupId selects the assignment; no locations means rejection.
                allLocations.ReplaceRange(cPersistenceHelper.GetCompanyLocation(XtraMainForm2.mPersMgr, SessionViewModel.Active.CurrentStoreNumber, QueryStrategy.Normal));

                if (allLocations.Count > 0)
                {
                    RdbQuery queryEA = new RdbQuery(typeof(EmployeeAssignStore));
                    queryEA.AddClause(cPersistenceHelper.CompanyCodeClause);
                    queryEA.AddClause("EmployeeId", EntityQueryOp.EQ, pUser.EmployeeId);
                    queryEA.AddClause("InvGroupId", EntityQueryOp.EQ, allLocations[0].InvGroupId);
                    queryEA.AddClause("Inactive", EntityQueryOp.EQ, false);
                    // Requires an active EmployeeAssignStore row for this employee and inventory
                    // group.
                    EmployeeAssignStore employeeAssignStore = XtraMainForm2.mPersMgr.GetEntity<EmployeeAssignStore>(queryEA, QueryStrategy.Normal);
                    if (employeeAssignStore == null)
                    {
                        returnValue = false;
                    }
                    else
                    {
                        // An empty UserName on the assignment is treated like no assignment.
                        if (employeeAssignStore.UserName == "")
                            returnValue = false;
                    }
                }
                else
                {
                    returnValue = false;
                }
            }
        }

        return returnValue;
    }

    private void StoreEncryptOffline()
    {
        //Save CacheOnly Entities to Encrypted File
        SaveCacheToEntitySetForm frm = new SaveCacheToEntitySetForm(XtraMainForm2.mPersMgr);
        frm.SaveEntitySet();
    }

    private void LogInOffline(Employee currentUser)
    {
        // Builds the principal from the employee's roles before the session is updated, so the
        // role checks below read the new principal.
        IIdentity iIdentity = new GenericIdentity(mUsername);
        IPrincipal p = new GenericPrincipal(iIdentity, GetRoles(currentUser));
        System.Threading.Thread.CurrentPrincipal = p;


        string[] roles = { "Admin", "User", "Developer", "Accountant", "Accounting Manager", "SalesRep", "SalesMgr" };

        string rolesSlang = "You are now logged in with the privileges of the following security roles: " +
                            Environment.NewLine + Environment.NewLine;

        // Tests each fixed role name against the new principal and appends the ones it holds.
        foreach (string r in roles)
        {
          if (Thread.CurrentPrincipal.IsInRole(r))
              rolesSlang += "\t" + r + Environment.NewLine;
        }

        SessionViewModel.Active.Employee = currentUser;
        SessionViewModel.Active.Employee.Principal = Thread.CurrentPrincipal; // Store off the NEW permissions just in case we need to change them later
        // Marks the session logged in, as DoLogin does for online logins.
        SessionViewModel.Active.LoggedIn = true; //Destroy on Application Exit

        // OK closes the modal dialog and makes ShowForm return true.
        DialogResult = DialogResult.OK;
        TraceFns.WriteLineIf(TerminalSettings.Default.Debug, "Offline Login Successful");
        // Clears the connection status flag and records the login in the saved cache settings.
        SalesSettings.Default.StatusConn = false;
        SavedCacheSettings.Default.LoggedIn = true;
    }

    /// <summary>
    /// The user name comparison ignores case, while the password hash must match exactly without
    /// trimming; a name mismatch returns false with no message, and any exception shows a generic
    /// message and returns false.
    /// </summary>
    private bool CheckUserOffline(Employee mCurrentUser)
    {
        try
        {
            TraceFns.WriteLineIf(DebugSettings.Default.OfflineLogon, "Offline Check Credentials");
            String encryptedPassword = CryptoFns.MD5HashUTF16ToString(mPassword);

            TraceFns.WriteLineIf(DebugSettings.Default.OfflineLogon, "Offline UserName: " + mUsername + "-");

            if (mUsername.ToLower() == mCurrentUser.UserName.ToLower()) //Convert to all lower case
            {
                TraceFns.WriteLineIf(DebugSettings.Default.OfflineLogon, "Offline UserName Passed");

                if (encryptedPassword == mCurrentUser.Password)
                {
                    TraceFns.WriteLineIf(DebugSettings.Default.OfflineLogon, "Offline Password Passed");
                    return true;
                }
                else
                    XtraMessageBox.Show("Invalid Password");
            }
        }
        catch
        {
          xMessageBox.Show("Problem during Login");
        }
        return false;
    }

    private void FindUserBySwipeCard()
    {
        // Searched with CacheOnly, so the lookup does not call the server; the card column must
        // start with the swiped text.
        RdbQuery query = new RdbQuery(typeof(Employee));
        query.AddClause(cPersistenceHelper.CompanyCodeClause);
        query.AddClause(EmployeeDataRow.ScanCardDataEntityColumn, EntityQueryOp.StartsWith, cardTrack1);
        Employee currentUser = XtraMainForm2.mPersMgr.GetEntity<Employee>(query, QueryStrategy.CacheOnly);

        // The employee must be found and have a CompanyCode; otherwise "Invalid Swipe" is shown
        // and the form stays open.
        if (currentUser != null)
            if (currentUser.CompanyCode != null)
            {
                // No password is checked on this path; setting mUsername first gives the new
                // identity the employee's name.
                this.mUsername = currentUser.UserName;
                LogInOffline(currentUser);  //Login like an overload

                this.DialogResult = DialogResult.OK;
                return;
            }
        string statusMessage = "Invalid Swipe";
        xMessageBox.Show(statusMessage);
    }

    private bool PerformInitializationForWorkingOffline()
    {
        //Check to See if Employee still allowed to Login
        TraceFns.WriteLineIf(TerminalSettings.Default.DebugLog, "Attempting Offline Login");
        // Set before the lookup, so the working-offline flag stays on even if the offline check
        // fails.
        UiHelper.WorkingOffline = true;

        //Check Last Valid UserName against EntitySet Employee
        TraceFns.WriteLineIf(TerminalSettings.Default.DebugLog, "Attempting Retrieve User Offline");
        // Looks up the cached employee by the typed username.
        Employee mCurrentUser = cEmployee.getSingle(mUsername);
        TraceFns.WriteLineIf(TerminalSettings.Default.DebugLog, "Offline User Found: " + mCurrentUser.UserName + "-");

        // Returns true only after LogInOffline has run.
        if (CheckUserOffline(mCurrentUser))
        {
            LogInOffline(mCurrentUser);  //Login like an overload
            return true;
        }
        else
            return false;
    }

    private void mUsernameBox_Enter(object sender, EventArgs e)
    {
      // Selecting all on focus makes new typing replace the old entry.
      mUsernameBox.SelectAll();
    }

    private void mPasswordBox_Enter(object sender, EventArgs e)
    {
      mPasswordBox.SelectAll();
    }

    private void mUsernameBox_KeyPress(object sender, KeyPressEventArgs e)
    {
        const char CR = (char)13;
        // Once the text starts with the card prefix, the box masks its characters, so swiped card
        // data is not displayed.
        if (mUsernameBox.Text.StartsWith(cCompanyConstants.ScanCardEmpPrefix))
            mUsernameBox.Properties.PasswordChar = '*';
        // On Enter, card-prefixed text is cleared from the box and looked up as a swipe, and
        // cardTrack1 is then emptied; other text moves focus to the password box.
        if (e.KeyChar == CR)
        {
            cardTrack1 = mUsernameBox.Text;
            if (cardTrack1.StartsWith(cCompanyConstants.ScanCardEmpPrefix))
            {
                mUsernameBox.Text = "";
                FindUserBySwipeCard();
                cardTrack1 = "";
            }
            else
                mPasswordBox.Focus();
        }
    }

    private void mPasswordBox_KeyPress(object sender, KeyPressEventArgs e)
    {
        const char CR = (char)13;
        // Enter in the password box runs the same path as the Login button.
        if (e.KeyChar == CR)
            mLogin_Click(new object(), new System.EventArgs());
    }

    private void mConnectionButton_Click(object sender, EventArgs e)
    {
        // Only when the processor setting matches is the card read through
        // cDataCap.GetScanCardSwipe; a result without the card prefix is shown as a message.
        if (EPSSettings.Default.processor == "DataCap")
        {
            string scanResult = cDataCap.GetScanCardSwipe();
            if (scanResult.StartsWith(cCompanyConstants.ScanCardEmpPrefix))
            {
                cardTrack1 = scanResult;
                FindUserBySwipeCard();
            }
            else
                xMessageBox.Show(scanResult);
        }
    }

    protected override void Dispose(bool disposing)
    {
      // Disposes the designer container that owns the timer, binding source and bar manager.
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the designer layout: a borderless maximized window with no control box that is hidden
    /// from the taskbar, a masked password box, a hidden scan button, and the Load, click and key
    /// handlers used above.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
      this.buttonSwipeCard = new DevExpress.XtraEditors.SimpleButton();
      this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
      this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
      this.label1 = new DevExpress.XtraEditors.LabelControl();
      this.mLogin = new DevExpress.XtraEditors.SimpleButton();
      this.mCancel = new DevExpress.XtraEditors.SimpleButton();
      this.mUsernameLabel = new DevExpress.XtraEditors.LabelControl();
      this.mUsernameBox = new DevExpress.XtraEditors.TextEdit();
      this.mPasswordLabel = new DevExpress.XtraEditors.LabelControl();
      this.mPasswordBox = new DevExpress.XtraEditors.TextEdit();
      this.timer1 = new System.Windows.Forms.Timer(this.components);
      this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
      this.mEmployeeBS = new System.Windows.Forms.BindingSource(this.components);
      this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
      this.bar2 = new DevExpress.XtraBars.Bar();
      this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
      this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
      this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
      this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
      this.scEscape = new DevExpress.XtraBars.BarButtonItem();
      ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
      this.panelControl1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.mUsernameBox.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mPasswordBox.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mEmployeeBS)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
      this.SuspendLayout();
      // 
      // panelControl1
      // 
      this.panelControl1.Anchor = System.Windows.Forms.AnchorStyles.None;
      this.panelControl1.Controls.Add(this.buttonSwipeCard);
      this.panelControl1.Controls.Add(this.labelControl1);
      this.panelControl1.Controls.Add(this.labelControl2);
      this.panelControl1.Controls.Add(this.label1);
      this.panelControl1.Controls.Add(this.mLogin);
      this.panelControl1.Controls.Add(this.mCancel);
      this.panelControl1.Controls.Add(this.mUsernameLabel);
      this.panelControl1.Controls.Add(this.mUsernameBox);
      this.panelControl1.Controls.Add(this.mPasswordLabel);
      this.panelControl1.Controls.Add(this.mPasswordBox);
      this.panelControl1.Location = new System.Drawing.Point(220, 200);
      this.panelControl1.Name = "panelControl1";
      this.panelControl1.Size = new System.Drawing.Size(364, 260);
      this.panelControl1.TabIndex = 12;
      // 
      // buttonSwipeCard
      // 
      this.buttonSwipeCard.Anchor = System.Windows.Forms.AnchorStyles.None;
      this.buttonSwipeCard.Location = new System.Drawing.Point(114, 9);
      this.buttonSwipeCard.Name = "buttonSwipeCard";
      this.buttonSwipeCard.Size = new System.Drawing.Size(119, 23);
      this.buttonSwipeCard.TabIndex = 14;
      this.buttonSwipeCard.Text = "Scan Card";
      this.buttonSwipeCard.Visible = false;
      this.buttonSwipeCard.Click += new System.EventHandler(this.mConnectionButton_Click);
      // 
      // labelControl1
      // 
      this.labelControl1.Anchor = System.Windows.Forms.AnchorStyles.None;
      this.labelControl1.Appearance.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelControl1.Location = new System.Drawing.Point(114, 52);
      this.labelControl1.Name = "labelControl1";
      this.labelControl1.Size = new System.Drawing.Size(64, 16);
      this.labelControl1.TabIndex = 9;
      this.labelControl1.Text = "Username";
      // 
      // labelControl2
      // 
      this.labelControl2.Anchor = System.Windows.Forms.AnchorStyles.None;
      this.labelControl2.Appearance.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelControl2.Location = new System.Drawing.Point(206, 52);
      this.labelControl2.Name = "labelControl2";
      this.labelControl2.Size = new System.Drawing.Size(61, 16);
      this.labelControl2.TabIndex = 10;
      this.labelControl2.Text = "Password";
      // 
      // label1
      // 
      this.label1.Anchor = System.Windows.Forms.AnchorStyles.None;
      this.label1.Appearance.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label1.Location = new System.Drawing.Point(80, 52);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(184, 16);
      this.label1.TabIndex = 8;
      this.label1.Text = "Enter Username  and Password";
      // 
      // mLogin
      // 
      this.mLogin.Anchor = System.Windows.Forms.AnchorStyles.None;
      this.mLogin.Appearance.BackColor = System.Drawing.Color.Green;
      this.mLogin.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
      this.mLogin.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
      this.mLogin.Appearance.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Bold);
      this.mLogin.Appearance.ForeColor = System.Drawing.Color.Green;
      this.mLogin.Appearance.Options.UseBackColor = true;
      this.mLogin.Appearance.Options.UseBorderColor = true;
      this.mLogin.Appearance.Options.UseFont = true;
      this.mLogin.Appearance.Options.UseForeColor = true;
      this.mLogin.Location = new System.Drawing.Point(40, 161);
      this.mLogin.LookAndFeel.SkinName = "MySkin_Money Twins";
      this.mLogin.LookAndFeel.UseDefaultLookAndFeel = false;
      this.mLogin.Name = "mLogin";
      this.mLogin.Size = new System.Drawing.Size(120, 76);
      this.mLogin.TabIndex = 2;
      this.mLogin.Text = "Login";
      this.mLogin.Click += new System.EventHandler(this.mLogin_Click);
      // 
      // mCancel
      // 
      this.mCancel.Anchor = System.Windows.Forms.AnchorStyles.None;
      this.mCancel.Appearance.BackColor = System.Drawing.Color.Red;
      this.mCancel.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
      this.mCancel.Appearance.ForeColor = System.Drawing.Color.Red;
      this.mCancel.Appearance.Options.UseBackColor = true;
      this.mCancel.Appearance.Options.UseFont = true;
      this.mCancel.Appearance.Options.UseForeColor = true;
      this.mCancel.Location = new System.Drawing.Point(206, 161);
      this.mCancel.Name = "mCancel";
      this.mCancel.Size = new System.Drawing.Size(120, 76);
      this.mCancel.TabIndex = 3;
      this.mCancel.Text = "Cancel";
      this.mCancel.Click += new System.EventHandler(this.mCancel_Click);
      // 
      // mUsernameLabel
      // 
      this.mUsernameLabel.Anchor = System.Windows.Forms.AnchorStyles.None;
      this.mUsernameLabel.Appearance.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.mUsernameLabel.Location = new System.Drawing.Point(72, 89);
      this.mUsernameLabel.Name = "mUsernameLabel";
      this.mUsernameLabel.Size = new System.Drawing.Size(59, 15);
      this.mUsernameLabel.TabIndex = 7;
      this.mUsernameLabel.Text = "Username";
      // 
      // mUsernameBox
      // 
      this.mUsernameBox.Anchor = System.Windows.Forms.AnchorStyles.None;
      this.mUsernameBox.Location = new System.Drawing.Point(167, 89);
      this.mUsernameBox.Name = "mUsernameBox";
      this.mUsernameBox.Properties.Appearance.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.mUsernameBox.Properties.Appearance.Options.UseFont = true;
      this.mUsernameBox.Size = new System.Drawing.Size(100, 22);
      this.mUsernameBox.TabIndex = 0;
      this.mUsernameBox.Enter += new System.EventHandler(this.mUsernameBox_Enter);
      this.mUsernameBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.mUsernameBox_KeyPress);
      // 
      // mPasswordLabel
      // 
      this.mPasswordLabel.Anchor = System.Windows.Forms.AnchorStyles.None;
      this.mPasswordLabel.Appearance.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.mPasswordLabel.Location = new System.Drawing.Point(74, 118);
      this.mPasswordLabel.Name = "mPasswordLabel";
      this.mPasswordLabel.Size = new System.Drawing.Size(58, 15);
      this.mPasswordLabel.TabIndex = 6;
      this.mPasswordLabel.Text = "Password";
      // 
      // mPasswordBox
      // 
      this.mPasswordBox.Anchor = System.Windows.Forms.AnchorStyles.None;
      this.mPasswordBox.Location = new System.Drawing.Point(167, 115);
      this.mPasswordBox.Name = "mPasswordBox";
      this.mPasswordBox.Properties.Appearance.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.mPasswordBox.Properties.Appearance.Options.UseFont = true;
      this.mPasswordBox.Properties.PasswordChar = '*';
      this.mPasswordBox.Size = new System.Drawing.Size(100, 22);
      this.mPasswordBox.TabIndex = 1;
      this.mPasswordBox.Enter += new System.EventHandler(this.mPasswordBox_Enter);
      this.mPasswordBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.mPasswordBox_KeyPress);
      // 
      // panelControl2
      // 
      this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.panelControl2.ContentImage = global::FrontEnd.Properties.Resources.ProgramLogo784;
      this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
      this.panelControl2.Location = new System.Drawing.Point(0, 0);
      this.panelControl2.Name = "panelControl2";
      this.panelControl2.Size = new System.Drawing.Size(805, 203);
      this.panelControl2.TabIndex = 13;
      // 
      // mEmployeeBS
      // 
      this.mEmployeeBS.Filter = "";
      // 
      // barManager1
      // 
      this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar2});
      this.barManager1.DockControls.Add(this.barDockControlTop);
      this.barManager1.DockControls.Add(this.barDockControlBottom);
      this.barManager1.DockControls.Add(this.barDockControlLeft);
      this.barManager1.DockControls.Add(this.barDockControlRight);
      this.barManager1.Form = this;
      this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.scEscape});
      this.barManager1.MainMenu = this.bar2;
      this.barManager1.MaxItemId = 1;
      // 
      // bar2
      // 
      this.bar2.BarName = "Main menu";
      this.bar2.DockCol = 0;
      this.bar2.DockRow = 0;
      this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
      this.bar2.OptionsBar.MultiLine = true;
      this.bar2.OptionsBar.UseWholeRow = true;
      this.bar2.Text = "Main menu";
      this.bar2.Visible = false;
      // 
      // barDockControlTop
      // 
      this.barDockControlTop.CausesValidation = false;
      this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
      this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
      this.barDockControlTop.Size = new System.Drawing.Size(805, 0);
      // 
      // barDockControlBottom
      // 
      this.barDockControlBottom.CausesValidation = false;
      this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.barDockControlBottom.Location = new System.Drawing.Point(0, 636);
      this.barDockControlBottom.Size = new System.Drawing.Size(805, 24);
      // 
      // barDockControlLeft
      // 
      this.barDockControlLeft.CausesValidation = false;
      this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
      this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
      this.barDockControlLeft.Size = new System.Drawing.Size(0, 636);
      // 
      // barDockControlRight
      // 
      this.barDockControlRight.CausesValidation = false;
      this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
      this.barDockControlRight.Location = new System.Drawing.Point(805, 0);
      this.barDockControlRight.Size = new System.Drawing.Size(0, 636);
      // 
      // scEscape
      // 
      this.scEscape.Caption = "scEscape";
      this.scEscape.Id = 0;
      this.scEscape.Name = "scEscape";
      // 
      // xSwitchUser
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(805, 660);
      this.ControlBox = false;
      this.Controls.Add(this.panelControl2);
      this.Controls.Add(this.panelControl1);
      this.Controls.Add(this.barDockControlLeft);
      this.Controls.Add(this.barDockControlRight);
      this.Controls.Add(this.barDockControlBottom);
      this.Controls.Add(this.barDockControlTop);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
      this.MinimumSize = new System.Drawing.Size(805, 660);
      this.Name = "xSwitchUser";
      this.ShowInTaskbar = false;
      this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "xSwitchUser";
      this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
      this.Load += new System.EventHandler(this.xSwitchUser_Load);
      ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
      this.panelControl1.ResumeLayout(false);
      this.panelControl1.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.mUsernameBox.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mPasswordBox.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mEmployeeBS)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
      this.ResumeLayout(false);
    }
  }
}
