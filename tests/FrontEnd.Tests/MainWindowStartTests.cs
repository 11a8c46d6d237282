using System;
using System.Collections.Generic;
using System.Reflection;
using System.Security.Principal;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using FrontEnd.ViewModels;
using IdeaBlade.Persistence;
using Model;
using Xunit;

namespace FrontEnd.Tests
{
    /// <summary>
    /// The start behind the licence check: a fresh database file holds a company, its store and
    /// workstation and a clerk whose role grants some rights and withholds others. The test sets up
    /// what a passed businfo check and a login leave (session company, workstation, employee, a
    /// logged-in manager) and runs the rest of the start up to the main window.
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

        [Fact]
        public void AfterLicenceCheckAndLoginTheMainWindowEnablesWhatTheClerksRightsAllow()
        {
            var pm = new PersistenceManager(true);
            Assert.True(pm.IsConnected);
            var added = new List<Entity>();
            Add<CompanyInfo>(pm, added, c => { c.CompanyCode = 7; c.CompanyName = "Corner Shop"; c.Active = true; });
            Add<InvGroup>(pm, added, g => { g.InvGroupId = 1; g.CompanyCode = 7; g.DisplayName = "Main Street"; });
            Add<CompanyLocation>(pm, added, w => { w.LocationId = "W1"; w.CompanyCode = 7; w.InvGroupId = 1; w.StoreNum = "Till 1"; });
            var rights = new[] { RunReports, RunXZOut, TillAdjust };
            for (int i = 0; i < rights.Length; i++)
            {
                long id = i + 1;
                string right = rights[i];
                Add<SecurityRights>(pm, added, r => { r.RightsId = id; r.RightsDescription = right; });
            }
            Add<Role>(pm, added, r => { r.Id = 1; r.CompanyCode = 7; r.Name = "Clerk"; r.MaxDiscPerc = 5m; });
            // Reports and till adjust are granted, X/Z-out is withheld.
            Add<RoleRights>(pm, added, r => { r.AssignId = 1; r.RoleId = 1; r.RightsId = 1; r.Authorized = true; });
            Add<RoleRights>(pm, added, r => { r.AssignId = 2; r.RoleId = 1; r.RightsId = 2; r.Authorized = false; });
            Add<RoleRights>(pm, added, r => { r.AssignId = 3; r.RoleId = 1; r.RightsId = 3; r.Authorized = true; });
            Employee clerk = Add<Employee>(pm, added, e => { e.EmployeeId = 5; e.UserName = "ann"; e.CompanyCode = 7; e.IsSysadmin = false;
                e.Password = IdeaBlade.Util.CryptoFns.MD5HashUTF16ToString("secret"); });
            Add<EmployeeRole>(pm, added, r => { r.Id = 1; r.EmployeeId = 5; r.RoleId = 1; r.CompanyCode = 7; });
            Assert.True(pm.SaveChanges(added).Ok);

            // What the businfo check and the login leave behind.
            SessionViewModel session = SessionViewModel.Active;
            session.CompanyCode = 7;
            session.CurrentStoreNumber = "W1";
            session.Employee = clerk;
            session.LoggedIn = true;
            pm.Login(new GenericPrincipal(new GenericIdentity("ann"), new[] { "Clerk" }));
            XtraMainForm2.mPersMgr = pm;
            XtraMainForm2.firstLogin = false;

            using (var form = new XtraMainForm2())
            {
                typeof(XtraMainForm2).GetMethod("StartSession", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, null);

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
