using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using FrontEnd.CustForms;
using FrontEnd.ViewModels;
using IdeaBlade.Persistence;
using Model;
using Xunit;

namespace FrontEnd.Tests
{
    /// <summary>
    /// Customers behind the licence check: a fresh database holds the company; the session is what
    /// a passed check and a login leave. A customer with an address is added in the customer
    /// editor, found again in the lookup by phone and by name, then edited and saved.
    /// </summary>
    [Collection("Session")]
    public class CustomerTests : FreshDatabaseTest
    {
        const string AddCustomerRight = "FrontEnd - Customer - Add New Customer";

        static PersistenceManager StartSession()
        {
            var pm = new PersistenceManager(true);
            CompanyInfo company = pm.CreateEntity<CompanyInfo>();
            company.CompanyCode = 7; company.CompanyName = "Corner Shop"; company.Active = true;
            company.AddToManager();
            Employee clerk = pm.CreateEntity<Employee>();
            clerk.EmployeeId = 5; clerk.UserName = "ann"; clerk.CompanyCode = 7; clerk.IsSysadmin = false;
            clerk.AddToManager();
            Assert.True(pm.SaveChanges(new Entity[] { company, clerk }).Ok);
            SessionViewModel session = SessionViewModel.Active;
            session.CompanyCode = 7;
            session.CurrentStoreNumber = "W1";
            session.Employee = clerk;
            session.EmployeePermissions = new ObservableCollection<string> { AddCustomerRight };
            session.LoggedIn = true;
            XtraMainForm2.mPersMgr = pm;
            return pm;
        }

        static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        static void Click(Form form, string button)
        {
            Find<Button>(form, button).PerformClick();
        }

        [Fact]
        public void ANewCustomerWithAnAddressIsFoundByPhoneAndNameThenEditedAndSaved()
        {
            StartSession();
            long code;

            // Customers button: the lookup, Add New, the editor filled in and saved; the lookup then lists the customer.
            using (var driver = new DialogDriver())
            {
                driver.Step<xCustLookup>(f => Click(f, "buttonNew"));
                driver.Step<xCustomerEdit>(f =>
                {
                    Find<Control>(f, "mFirstNameTextEdit").Text = "Jane";
                    Find<Control>(f, "mLastNameTextEdit").Text = "Quimby";
                    Find<Control>(f, "mPhoneTextEdit").Text = "555-0142";
                    Find<Control>(f, "xAddress1TB").Text = "12 Main St";
                    Find<Control>(f, "xCityTB").Text = "Springfield";
                    Find<Control>(f, "xStateTB").Text = "IL";
                    Find<Control>(f, "xZipTB").Text = "62701";
                    Click(f, "mSaveButton");
                });
                driver.Step<xCustLookup>(f => Click(f, "buttonCancel"));
                xCustLookup.ShowManage(XtraMainForm2.mPersMgr);
                Assert.Empty(driver.Unexpected);
                Assert.Equal(0, driver.StepsLeft);
            }

            // Found again in the database (a second manager, empty cache): by phone, by name, by city.
            var pm2 = new PersistenceManager(true);
            Customer byPhone = xCustLookup.FindCustomers(pm2, xCustLookup.BuildFilter("Phone", "0142"), true).Single();
            code = byPhone.CustomerCode;
            Assert.True(code > 0);
            Assert.Equal("Quimby, Jane", byPhone.Last_FirstName);
            Assert.Equal("12 Main St", byPhone.Address1);
            Assert.Equal(code, xCustLookup.FindCustomers(pm2, xCustLookup.BuildFilter("Name", "Jane Quimby"), true).Single().CustomerCode);
            Assert.Equal(code, xCustLookup.FindCustomers(pm2, xCustLookup.BuildFilter("Name", "quim"), true).Single().CustomerCode);
            Assert.Empty(xCustLookup.FindCustomers(pm2, xCustLookup.BuildFilter("Name", "Smith"), true));
            var byCity = new cCustBuildFilter { isContinue = true, City = "Springfield", City_Check = true, Zip = "62701", Zip_Check = true, Zip_Type = "Equals" };
            Assert.Equal(code, xCustLookup.FindCustomers(pm2, byCity, true).Single().CustomerCode);

            // A sale's Customer key: the lookup searched by name and the customer picked.
            cCustLookupResult picked;
            using (var driver = new DialogDriver())
            {
                driver.Step<xCustLookup>(f =>
                {
                    Find<Control>(f, "textSearch").Text = "Quimby";
                    Click(f, "buttonSearch");
                    Click(f, "buttonSelect");
                });
                picked = xCustLookup.ShowForm(pm2, null);
                Assert.Empty(driver.Unexpected);
            }
            Assert.False(picked.IsCanceled);
            Assert.Equal(code, picked.CustomerId);

            // Edited: the editor opens read-only; Edit, a new phone and email, Save.
            Customer saved;
            using (var driver = new DialogDriver())
            {
                driver.Step<xCustomerEdit>(f =>
                {
                    Assert.Equal("Springfield", Find<Control>(f, "xCityTB_a").Text);
                    Click(f, "mSaveButton");
                    Find<Control>(f, "mPhoneTextEdit").Text = "555-0199";
                    Find<Control>(f, "mEmailTextEdit").Text = "jane@example.com";
                    Click(f, "mSaveButton");
                });
                saved = xCustomerEdit.ShowForm(pm2, code, false, true);
                Assert.Empty(driver.Unexpected);
            }
            Assert.NotNull(saved);

            var pm3 = new PersistenceManager(true);
            Customer edited = xCustLookup.FindCustomers(pm3, xCustLookup.BuildFilter("Phone", "555-0199"), true).Single();
            Assert.Equal(code, edited.CustomerCode);
            Assert.Equal("jane@example.com", edited.Email);
            Assert.Empty(xCustLookup.FindCustomers(pm3, xCustLookup.BuildFilter("Phone", "0142"), true));
        }

        [Fact]
        public void TheSearchTextBecomesTheFilterOfItsKind()
        {
            cCustBuildFilter f = xCustLookup.BuildFilter("Name", "Quimby, Jane");
            Assert.True(f.isContinue && f.LastName_Check && f.FirstName_Check);
            Assert.Equal("Quimby", f.LastName);
            Assert.Equal("Jane", f.FirstName);
            f = xCustLookup.BuildFilter("Name", "Jane Quimby");
            Assert.Equal("Jane", f.FirstName);
            Assert.Equal("Quimby", f.LastName);
            f = xCustLookup.BuildFilter("Phone", " 555 ");
            Assert.True(f.Phone_Check);
            Assert.Equal("555", f.Phone);
            Assert.Equal("Contains", f.Phone_Type);
            Assert.False(f.LastName_Check);
            Assert.False(xCustLookup.BuildFilter("Customer Id", "  ").isContinue);
        }

        /// <summary>
        /// Works modal dialogs while they are shown: the steps run in order, each on the open
        /// form of its type once it is on top; any other window (a message box) is noted and
        /// closed, so a test never waits on it. A watchdog closes everything after a minute.
        /// </summary>
        sealed class DialogDriver : IDisposable
        {
            readonly Queue<KeyValuePair<Type, Action<Form>>> steps = new Queue<KeyValuePair<Type, Action<Form>>>();
            readonly Timer watchdog = new Timer { Interval = 60000 };
            bool pending;
            public readonly List<string> Unexpected = new List<string>();

            public DialogDriver()
            {
                Application.Idle += OnIdle;
                watchdog.Tick += (s, e) => { Unexpected.Add("timed out"); foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Close(); };
                watchdog.Start();
            }

            public int StepsLeft { get { return steps.Count; } }

            public void Step<T>(Action<Form> action) where T : Form
            {
                steps.Enqueue(new KeyValuePair<Type, Action<Form>>(typeof(T), action));
            }

            void OnIdle(object sender, EventArgs e)
            {
                Form top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.IsHandleCreated);
                if (top == null || pending) return;
                if (steps.Count > 0 && steps.Peek().Key == top.GetType())
                {
                    Action<Form> action = steps.Dequeue().Value;
                    pending = true;
                    // Run after this Idle returns, so a dialog the step opens gets Idle calls of its own.
                    top.BeginInvoke(new Action(() =>
                    {
                        pending = false;
                        try { action(top); }
                        catch (Exception ex) { Unexpected.Add(ex.ToString()); top.Close(); }
                    }));
                }
                else if (top.GetType() != typeof(xCustLookup) && top.GetType() != typeof(xCustomerEdit))
                {
                    Unexpected.Add(top.GetType().Name + ": " + string.Join(" ", top.Controls.Cast<Control>().Select(c => c.Text)));
                    top.Close();
                }
            }

            public void Dispose()
            {
                Application.Idle -= OnIdle;
                watchdog.Stop();
                watchdog.Dispose();
            }
        }
    }
}
