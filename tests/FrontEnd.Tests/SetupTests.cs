/*
 * Checks three Setup screens end to end against a fresh database. Two of the tests seed entities
 * through one PersistenceManager and point the static XtraMainForm2.mPersMgr and the shared
 * SessionViewModel.Active at that data. Each test then invokes a private XtraMainForm2 link
 * handler by reflection. A ModalDriver has already been given one callback per expected dialog
 * type, and that callback fills in and closes the modal window the handler opens. The outcome is
 * read afterwards: the session's permissions and button states, terminal settings reloaded from
 * disk, or values the callback recorded while its dialog was open. The constructor installs a
 * Windows Forms synchronization context and Dispose puts the previous one back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Security.Principal;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraNavBar;
using FrontEnd.ViewModels;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using Xunit;

namespace FrontEnd.Tests
{
    /// <summary>
    /// The Setup group behind the licence check: a manager whose security group grants editing the
    /// groups and running reports takes the reports right away from that group in the security
    /// groups form; after saving, the main window no longer offers him the reports.
    /// </summary>
    [Collection("Session")]
    public class SetupTests : FreshDatabaseTest
    {
        /// <summary>
        /// Seeded as SecurityRights descriptions; the session's EmployeePermissions holds these
        /// same strings, so the assertions compare against the constants directly.
        /// </summary>
        const string EditSecurity = "FrontEnd - Security - Edit Security Settings";
        const string RunReports = "FrontEnd - General - Run Reports";
        /// <summary>
        /// Field initializers run before the constructor body, so this captures the runner's
        /// context before the constructor replaces it.
        /// </summary>
        readonly SynchronizationContext previousContext = SynchronizationContext.Current;

        public SetupTests()
        {
            // Forms and their handlers run on the test thread, and code that reads
            // SynchronizationContext.Current gets a context that posts back to that thread.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
        }

        public override void Dispose()
        {
            // Restored before base.Dispose, so the next test in the Session collection starts from
            // the context the runner had.
            SynchronizationContext.SetSynchronizationContext(previousContext);
            base.Dispose();
        }

        /// <summary>
        /// Reads a private instance field, such as a designer-generated control, by name. A
        /// misspelt name makes GetField return null, so the call throws and the test fails at that
        /// point.
        /// </summary>
        static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        [Fact]
        public void ARightTakenFromASecurityGroupTakesTheButtonFromItsEmployees()
        {
            var pm = new PersistenceManager(true);
            // Passed to every Add call and then to the single SaveChanges, so the seed is written
            // in one save.
            var added = new List<Entity>();
            Add<CompanyInfo>(pm, added, c => { c.CompanyCode = 7; c.CompanyName = "Corner Shop"; c.Active = true; });
            Add<InvGroup>(pm, added, g => { g.InvGroupId = 1; g.CompanyCode = 7; g.DisplayName = "Main Street"; });
            Add<CompanyLocation>(pm, added, w => { w.LocationId = "W1"; w.CompanyCode = 7; w.InvGroupId = 1; w.StoreNum = "Till 1"; });
            Add<SecurityRights>(pm, added, r => { r.RightsId = 1; r.RightsDescription = EditSecurity; });
            Add<SecurityRights>(pm, added, r => { r.RightsId = 2; r.RightsDescription = RunReports; });
            Add<Role>(pm, added, r => { r.Id = 1; r.Name = "Manager"; r.MaxDiscPerc = 10m; r.CompanyCode = 7; });
            // Both links authorize the one role. AssignId 2 is the Run Reports link that is read
            // back from the database at the end.
            Add<RoleRights>(pm, added, r => { r.AssignId = 1; r.RoleId = 1; r.RightsId = 1; r.Authorized = true; });
            Add<RoleRights>(pm, added, r => { r.AssignId = 2; r.RoleId = 1; r.RightsId = 2; r.Authorized = true; });
            // Kept in a variable because the session must hold this same entity. IsSysadmin is set
            // explicitly, so the employee is an ordinary member of the role.
            Employee manager = Add<Employee>(pm, added, e => { e.EmployeeId = 5; e.UserName = "ann"; e.CompanyCode = 7; e.IsSysadmin = false; });
            Add<EmployeeRole>(pm, added, r => { r.Id = 1; r.EmployeeId = 5; r.RoleId = 1; r.CompanyCode = 7; });
            // A failed seed stops the test here rather than surfacing later as a misleading
            // button-state assertion.
            Assert.True(pm.SaveChanges(added).Ok);

            SessionViewModel session = SessionViewModel.Active;
            session.CompanyCode = 7;
            session.CurrentStoreNumber = "W1";
            session.Employee = manager;
            session.LoggedIn = true;
            // The principal's name and role match the seeded employee's UserName and the role's
            // Name.
            pm.Login(new GenericPrincipal(new GenericIdentity("ann"), new[] { "Manager" }));
            XtraMainForm2.mPersMgr = pm;
            XtraMainForm2.firstLogin = false;

            using (var form = new XtraMainForm2())
            {
                // StartSession is private. Running it is what fills EmployeePermissions and sets
                // the buttons' Enabled state, which the next three asserts take as the starting
                // point.
                typeof(XtraMainForm2).GetMethod("StartSession", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, null);
                Assert.Contains(RunReports, session.EmployeePermissions);
                Assert.True(Field<BarLargeButtonItem>(form, "mReportsBLBI").Enabled);
                Assert.True(Field<NavBarItem>(form, "mEditSecurityGroupsNBI").Enabled);

                // Edit Security Groups: the Manager group loses Run Reports and is saved.
                bool wasGranted = false;
                // The callback reads the Run Reports check before clearing it, so the test shows
                // that the dialog really had the right on and that the save changed something.
                using (var driver = new ModalDriver(typeof(global::SplashScreen.xLoadingScreen)).Then<xSecurityGroupForm>(dialog =>
                {
                    var rights = ModalDriver.Find<CheckedListBox>(dialog, "mRightsCLB");
                    // IndexOf returns -1 if the list lacks the description, and GetItemChecked
                    // then throws ArgumentOutOfRangeException.
                    wasGranted = rights.GetItemChecked(rights.Items.IndexOf(RunReports));
                    rights.SetItemChecked(rights.Items.IndexOf(RunReports), false);
                    ModalDriver.Click(dialog, "mSaveButton");
                }))
                {
                    // Sender and event args are null. The asserts that follow need the dialog's
                    // callback to have run by the time the handler returns.
                    typeof(XtraMainForm2).GetMethod("mEditSecurityGroupsNBI_LinkClicked", BindingFlags.Instance | BindingFlags.NonPublic)
                        .Invoke(form, new object[] { null, null });
                    Assert.Empty(driver.Unexpected);
                    Assert.Equal(0, driver.Pending);
                }
                // Checked outside the callback, because a failed assert inside it would be raised
                // inside the dialog's own code.
                Assert.True(wasGranted);

                Assert.DoesNotContain(RunReports, session.EmployeePermissions);
                // Edit Security must survive, so that only the unchecked right is dropped from the
                // role.
                Assert.Contains(EditSecurity, session.EmployeePermissions);
                Assert.False(Field<BarLargeButtonItem>(form, "mReportsBLBI").Enabled);
                Assert.True(Field<NavBarItem>(form, "mEditSecurityGroupsNBI").Enabled);
            }

            // The change is in the database: the link stays, withdrawn.
            var check = new PersistenceManager(true);
            var q = new RdbQuery(typeof(RoleRights));
            q.AddClause(RoleRightsDataRow.AssignIdEntityColumn, EntityQueryOp.EQ, 2L);
            // Single throws unless exactly one row has AssignId 2, so a deleted link fails the
            // test as well as one still authorized.
            Assert.False(check.GetEntities<RoleRights>(q, QueryStrategy.Normal).Single().Authorized);
        }

        [Fact]
        public void ATerminalSettingChangedInTerminalSetupIsThereAfterARestart()
        {
            // Kept so the finally block can restore the machine's own printer setting.
            string before = TerminalSettings.Default.mReceiptPrinterName;
            try
            {
                using (var driver = new ModalDriver(typeof(global::SplashScreen.xLoadingScreen)).Then<xSettingsSetupForm>(dialog =>
                {
                    ModalDriver.Find<Control>(dialog, "set_mReceiptPrinterName").Text = "Front Counter";
                    ModalDriver.Click(dialog, "mSaveButton");
                }))
                {
                    // The handler uses nothing of the window but itself.
                    object form = System.Runtime.Serialization.FormatterServices.GetUninitializedObject(typeof(XtraMainForm2));
                    typeof(XtraMainForm2).GetMethod("mPrintersNBI_LinkClicked", BindingFlags.Instance | BindingFlags.NonPublic)
                        .Invoke(form, new object[] { null, null });
                    Assert.Empty(driver.Unexpected);
                    Assert.Equal(0, driver.Pending);
                }
                // An in-memory value that differs from the saved one forces Reload to read the
                // file; without this line the assert could pass on the value the dialog left in
                // memory.
                TerminalSettings.Default["mReceiptPrinterName"] = "changed in memory only";
                TerminalSettings.Default.Reload();
                Assert.Equal("Front Counter", TerminalSettings.Default.mReceiptPrinterName);
                // The program's own config leaves the user settings' defaults to the settings classes:
                // under Mono a user setting listed there is not written to user.config, and is lost.
                string config = new Uri(typeof(XtraMainForm2).Assembly.CodeBase).LocalPath + ".config";
                Assert.Null(System.Xml.Linq.XDocument.Load(config).Root.Element("userSettings"));
            }
            finally
            {
                TerminalSettings.Default["mReceiptPrinterName"] = before;
                // Saved as well as reset, so the test printer name is not left in user.config for
                // later runs.
                TerminalSettings.Default.Save();
            }
        }

        [Fact]
        public void ManageGiftCardShowsAGiftCardsHistory()
        {
            var pm = new PersistenceManager(true);
            var added = new List<Entity>();
            // The currency symbol is what makes the total read "$50.00".
            Add<CompanyInfo>(pm, added, c => { c.CompanyCode = 7; c.CompanyName = "Corner Shop"; c.Active = true; c.CurrencySymbol = "$"; });
            Employee clerk = Add<Employee>(pm, added, e => { e.EmployeeId = 5; e.UserName = "ann"; e.CompanyCode = 7; });
            // Header 1's SaleDate is one month later than header 2's, so it is the newest and must
            // be the one selected first.
            Add<GiftCardHeader>(pm, added, h => { h.Id = 1; h.CompanyCode = 7; h.InvGroupId = 1; h.SaleDate = new DateTime(2026, 3, 1); h.ModifyDate = h.SaleDate.Value; h.InvoiceNum = "G-1"; });
            Add<GiftCardHeader>(pm, added, h => { h.Id = 2; h.CompanyCode = 7; h.InvGroupId = 1; h.SaleDate = new DateTime(2026, 2, 1); h.ModifyDate = h.SaleDate.Value; h.InvoiceNum = "G-2"; });
            Add<GiftCardTender>(pm, added, t => { t.Id = 10; t.GiftCardHeaderId = 1; t.TenderId = 1; t.TenderType = "Cash"; t.Amount = 20m; t.CompanyCode = 7; t.EmployeeId = 5; t.TimeStamp = DateTime.Now; });
            // Header 1 gets two tenders, 20 + 30 = 50. Charge 20 hangs off tender 11 through
            // GCTenderId, so only the credit card tender has a charge.
            Add<GiftCardTender>(pm, added, t => { t.Id = 11; t.GiftCardHeaderId = 1; t.TenderId = 2; t.TenderType = "Credit Card"; t.Amount = 30m; t.CompanyCode = 7; t.EmployeeId = 5; t.TimeStamp = DateTime.Now; });
            Add<GiftCardCharge>(pm, added, c => { c.Id = 20; c.GCTenderId = 11; c.MaskedCardNumber = "XXXX4242"; c.ApprovalCode = "OK7"; c.TransNum = "T9"; c.CardType = "VISA"; c.CompanyCode = 7; c.InvGroupId = 1; c.TimeStamp = DateTime.Now; });
            Add<GiftCardTender>(pm, added, t => { t.Id = 12; t.GiftCardHeaderId = 2; t.TenderId = 1; t.TenderType = "Cash"; t.Amount = 15m; t.CompanyCode = 7; t.EmployeeId = 5; t.TimeStamp = DateTime.Now; });
            Assert.True(pm.SaveChanges(added).Ok);
            SessionViewModel.Active.CompanyCode = 7;
            SessionViewModel.Active.Employee = clerk;
            SessionViewModel.Active.LoggedIn = true;
            XtraMainForm2.mPersMgr = pm;

            var seen = new List<string>();
            using (var driver = new ModalDriver(typeof(global::SplashScreen.xLoadingScreen)).Then<xGiftCardMaint>(dialog =>
            {
                // The newest gift card is selected first, with its tenders, card charges and total.
                var tenders = Field<BindingSource>(dialog, "mGCTenderBS");
                var charges = Field<BindingSource>(dialog, "mGCChargeBS");
                seen.Add(((GiftCardHeader)Field<BindingSource>(dialog, "mGCHeaderBS").Current).InvoiceNum);
                seen.Add(string.Join(",", tenders.Cast<GiftCardTender>().Select(t => t.TenderType + " " + (t.Amount ?? 0m).ToString("0.00"))));
                seen.Add(string.Join(",", charges.Cast<GiftCardCharge>().Select(c => c.MaskedCardNumber + " " + c.ApprovalCode)));
                seen.Add(ModalDriver.Find<Control>(dialog, "mTotalTE").Text);
                // Moves to header 2, whose only tender is Cash 15.
                Field<BindingSource>(dialog, "mGCHeaderBS").MoveNext();
                seen.Add(string.Join(",", tenders.Cast<GiftCardTender>().Select(t => t.TenderType + " " + (t.Amount ?? 0m).ToString("0.00"))));
                ModalDriver.Click(dialog, "mCloseButton");
            }))
            {
                object form = System.Runtime.Serialization.FormatterServices.GetUninitializedObject(typeof(XtraMainForm2));
                typeof(XtraMainForm2).GetMethod("mGiftCardManage_LinkClicked", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(form, new object[] { null, null });
                Assert.Empty(driver.Unexpected);
                Assert.Equal(0, driver.Pending);
            }
            // In order: newest invoice, its two tenders, the one charge, the 20 + 30 total with
            // the symbol, then the older card's tender.
            Assert.Equal(new[] { "G-1", "Cash 20.00,Credit Card 30.00", "XXXX4242 OK7", "$50.00", "Cash 15.00" }, seen);
        }
    }
}
