using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Security.Principal;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using FrontEnd.Helper_Classes;
using FrontEnd.ViewModels;
using IdeaBlade.Persistence;
using Model;
using Xunit;

namespace FrontEnd.Tests
{
    /// <summary>
    /// The start. A plain start stops at the businfo check, since nothing makes a businfo file.
    /// Behind the check: a fresh database file holds a company, its store and workstation, a
    /// manager and a clerk whose role grants some rights and withholds others; the test sets up what
    /// a passed businfo check leaves (session company and workstation) and runs the rest of the start
    /// as the program does: its login form, the workstation's record and the session.
    /// </summary>
    [Collection("Session")]
    public class MainWindowStartTests : FreshDatabaseTest
    {
        const string RunReports = "FrontEnd - General - Run Reports";
        const string RunXZOut = "FrontEnd - General - Run X/Z-out";
        const string TillAdjust = "FrontEnd - General - Run Till Adjust";
        readonly SynchronizationContext previousContext = SynchronizationContext.Current;

        public MainWindowStartTests()
        {
            // The answers of the background queries the start sends wait for a message loop this test does not run.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
        }

        public override void Dispose()
        {
            SynchronizationContext.SetSynchronizationContext(previousContext);
            base.Dispose();
        }

        static T Field<T>(XtraMainForm2 form, string name)
        {
            return (T)typeof(XtraMainForm2).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        static object Call(XtraMainForm2 form, string method, params object[] args)
        {
            return typeof(XtraMainForm2).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, args);
        }

        static void TypeLogin(Form login, string user)
        {
            ModalDriver.Find<Control>(login, "mUsernameBox").Text = user;
            ModalDriver.Find<Control>(login, "mPasswordBox").Text = "secret";
            ModalDriver.Click(login, "mLogin");
        }

        [Fact]
        public void APlainStartWithNoBusinfoFileAsksForOneAndEndsCleanlyWhenNoneIsChosen()
        {
            // Nothing makes a businfo file on this machine: the check asks for one, the file dialog is
            // cancelled, the check says so and the program ends, as Program.Main runs it.
            var form = new XtraMainForm2();
            using (var driver = new ModalDriver(typeof(global::SplashScreen.xSplashScreen2)))
            {
                Application.Run(form);
                Assert.Equal(3, driver.Unexpected.Count);
                Assert.Equal("MessageBoxForm: Businfo is not present\nSelect file to import", driver.Unexpected[0]);
                Assert.StartsWith("DialogForm: Cancel | Open", driver.Unexpected[1]);
                Assert.Equal("MessageBoxForm: No file selected\nExiting program", driver.Unexpected[2]);
            }
            Assert.True(form.IsDisposed);
            Assert.False(SessionViewModel.Active.LoggedIn);
        }

        [Fact]
        public void TheStartLoadsOnlyTheTransfersOfItsOwnStore()
        {
            var pm = new PersistenceManager(true);
            var added = new List<Entity>();
            Add<CompanyLocation>(pm, added, w => { w.LocationId = "W1"; w.CompanyCode = 7; w.InvGroupId = 1; });
            // Sent to this store and still on its way; received yesterday between two other stores.
            Add<TransferHeader>(pm, added, t => { t.TransferId = 1; t.CompanyCode = 7; t.InvGroupIdSource = 2; t.InvGroupIdDest = 1; });
            Add<TransferHeader>(pm, added, t => { t.TransferId = 2; t.CompanyCode = 7; t.InvGroupIdSource = 2; t.InvGroupIdDest = 3; t.ReceiveTimeStamp = DateTime.Now.AddDays(-1); });
            Assert.True(pm.SaveChanges(added).Ok);
            SessionViewModel.Active.CompanyCode = 7;
            SessionViewModel.Active.CurrentStoreNumber = "W1";
            XtraMainForm2.cacheFileLoaded = false;
            XtraMainForm2.mPersMgr = new PersistenceManager(true);
            using (var form = new XtraMainForm2())
                Call(form, "LoadTransfers");
            Assert.Equal(new long[] { 1 }, XtraMainForm2.mPersMgr.GetEntities<TransferHeader>(QueryStrategy.CacheOnly).Select(t => t.TransferId));
        }

        [Fact]
        public void AfterLicenceCheckAndLoginTheMainWindowFollowsTheRightsOfWhoeverLogsIn()
        {
            var pm = new PersistenceManager(true);
            Assert.True(pm.IsConnected);
            var added = new List<Entity>();
            Add<CompanyInfo>(pm, added, c => { c.CompanyCode = 7; c.CompanyName = "Corner Shop"; c.Active = true; c.Activated = true; });
            Add<TaxGroupItems>(pm, added, r => { r.Id = 1; r.TaxGroupId = 1; r.CompanyCode = 7; r.Label = "Sales Tax"; r.Rate = 8m; });
            Add<InvGroup>(pm, added, g => { g.InvGroupId = 1; g.CompanyCode = 7; g.DisplayName = "Main Street"; g.TaxGroupId = 1; });
            Add<CompanyLocation>(pm, added, w => { w.LocationId = "W1"; w.CompanyCode = 7; w.InvGroupId = 1; w.StoreNum = "Till 1"; w.Inactive = false; });
            Add<Inventory>(pm, added, i => { i.ItemNum = 101; i.CompanyCode = 7; i.Sku = "A100"; i.Description = "Apple"; i.Price = 10.00m; i.IsTaxable = true; });
            var rights = new[] { RunReports, RunXZOut, TillAdjust };
            for (int i = 0; i < rights.Length; i++)
            {
                long id = i + 1;
                string right = rights[i];
                Add<SecurityRights>(pm, added, r => { r.RightsId = id; r.RightsDescription = right; });
            }
            Add<Role>(pm, added, r => { r.Id = 1; r.CompanyCode = 7; r.Name = "Clerk"; r.MaxDiscPerc = 5m; });
            // Reports and till adjust are granted, X/Z-out (and the past Z-outs) withheld.
            Add<RoleRights>(pm, added, r => { r.AssignId = 1; r.RoleId = 1; r.RightsId = 1; r.Authorized = true; });
            Add<RoleRights>(pm, added, r => { r.AssignId = 2; r.RoleId = 1; r.RightsId = 2; r.Authorized = false; });
            Add<RoleRights>(pm, added, r => { r.AssignId = 3; r.RoleId = 1; r.RightsId = 3; r.Authorized = true; });
            string secret = LoginClientCore.EncryptPassword("secret");
            Add<Employee>(pm, added, e => { e.EmployeeId = 1; e.UserName = "mgr"; e.CompanyCode = 7; e.IsSysadmin = true; e.Inactive = false; e.Password = secret; });
            Add<Employee>(pm, added, e => { e.EmployeeId = 5; e.UserName = "ann"; e.CompanyCode = 7; e.IsSysadmin = false; e.Inactive = false; e.Password = secret; });
            Add<EmployeeRole>(pm, added, r => { r.Id = 1; r.EmployeeId = 5; r.RoleId = 1; r.CompanyCode = 7; });
            Assert.True(pm.SaveChanges(added).Ok);

            // What a passed businfo check leaves: the company and the workstation it names.
            SessionViewModel session = SessionViewModel.Active;
            session.CompanyCode = 7;
            session.CurrentStoreNumber = "W1";
            XtraMainForm2.mPersMgr = pm;
            // A first start: no offline cache (the login form restores none), no store set yet.
            session.LocationId = null;
            TerminalSettings.Default.InvGroupId = 0;
            TerminalSettings.Default.mTaxGroupId = 0;
            XtraMainForm2.firstLogin = false;

            bool boxesBlocked = true;
            string estimateTax = null;
            using (var form = new XtraMainForm2())
            using (var driver = new ModalDriver())
            {
                // The manager leaves the user name empty twice (the first try of a new terminal shows
                // the wait window, later ones the wait panel), is told so, then logs in in the same boxes.
                TerminalSettings.Default.FirstLogin = true;
                driver.Then<xLoginForm>(login => TypeLogin(login, "")).Then<xLoginForm>(login => TypeLogin(login, ""))
                    .Then<xLoginForm>(login =>
                    {
                        boxesBlocked = ModalDriver.Find<Control>(login, "mWaitPanel").Visible || !ModalDriver.Find<Control>(login, "mUsernameBox").Enabled;
                        TypeLogin(login, "mgr");
                    });
                Assert.True((bool)Call(form, "ShowLogin"));
                // The rest of the start, as a passed check goes on (CompareBusinfoRemote leaves the store's group).
                Call(form, "LoadStoreLocation");
                Assert.True((bool)Call(form, "CheckValidationKey"));
                SalesSettings.Default.CurrentInvGroup = 1;
                Call(form, "StartSession");
                Assert.Equal(new[] { "MessageBoxForm: Please enter a user name.\n", "MessageBoxForm: Please enter a user name.\n" }, driver.Unexpected);
                Assert.False(boxesBlocked);
                Assert.True(Field<NavBarItem>(form, "mZoutListBI").Enabled);

                // The start leaves the workstation and its store to the jobs: an estimate is taxed at the store's 8%.
                Assert.Equal("W1", session.LocationId);
                Assert.Equal(1, TerminalSettings.Default.InvGroupId);
                driver.Then<xEstimateEdit>(estimate =>
                {
                    estimate.AddItem(cInventory.getSingle(101L), 1);
                    typeof(xEstimateEdit).GetMethod("ComputeTotal", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(estimate, null);
                    estimateTax = ModalDriver.Find<Control>(estimate, "textTax").Text;
                    ModalDriver.Click(estimate, "buttonCancel");
                });
                Call(form, "mEstimateEditNav_LinkClicked", null, null);
                Assert.Equal("0.80", estimateTax);

                // Logout; the clerk logs in.
                driver.Then<xSwitchUser>(login => TypeLogin(login, "ann"));
                Call(form, "mLogoutBLBI_ItemClick", null, null);
                Assert.Equal(0, driver.Pending);
                Assert.Equal(2, driver.Unexpected.Count);

                Assert.Same(session.Employee, cEmployee.getSingle("ann", 7, QueryStrategy.CacheOnly));
                Assert.Contains(RunReports, session.EmployeePermissions);
                Assert.DoesNotContain(RunXZOut, session.EmployeePermissions);
                // Logged in: the top bar works; the rights decide the jobs.
                Assert.True(Field<BarLargeButtonItem>(form, "mSalesBLBI").Enabled);
                Assert.True(Field<BarLargeButtonItem>(form, "mLogoutBLBI").Enabled);
                Assert.True(Field<BarLargeButtonItem>(form, "mReportsBLBI").Enabled);
                Assert.True(Field<NavBarItem>(form, "mCashDrawerReportNBI").Enabled);
                Assert.True(Field<NavBarItem>(form, "mTillAdjustNBI").Enabled);
                Assert.True(Field<TileItem>(form, "tileEodTillAdjust").Enabled);
                Assert.False(Field<NavBarItem>(form, "mEODNBI").Enabled);
                Assert.False(Field<NavBarItem>(form, "mZoutBI").Enabled);
                Assert.False(Field<NavBarItem>(form, "mZoutListBI").Enabled);
                Assert.False(Field<TileItem>(form, "tileEodXout").Enabled);
                Assert.False(Field<BarLargeButtonItem>(form, "mDashBoardBLBI").Enabled);
                Assert.False(Field<NavBarItem>(form, "mEditSecurityGroupsNBI").Enabled);
                // The window shows the EOD group and the connection light for a reachable server.
                Assert.True(Field<NavBarGroup>(form, "mPOSNBG").Visible);
                Assert.Equal(BarItemVisibility.Always, Field<BarStaticItem>(form, "mConnStatusLED").Visibility);
                Assert.Equal(BarItemVisibility.Never, Field<BarStaticItem>(form, "mConnStatusLEDr").Visibility);
                Assert.Contains("Till 1", Field<BarStaticItem>(form, "mTitleItem").Caption);
            }
        }
    }
}
