/*
 * Drives the sales order, estimate and service order windows through whole jobs, and checks the
 * totals helper and the stock and pick-ticket helpers directly. Each test first calls
 * StartSession, which seeds a fresh database through the seed list, saves it once and leaves the
 * session a logged-in clerk would have. A test then queues handlers on a ModalDriver with Then<T>,
 * in the order the windows will open. It starts the first window and afterwards asserts that no
 * window arrived without a handler and no handler was left over. Values read inside handlers go
 * into a dictionary and are checked once the windows have closed.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Principal;
using System.Windows.Forms;
using FrontEnd.CustForms;
using FrontEnd.Helper_Classes;
using FrontEnd.Settings;
using FrontEnd.ViewModels;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using Xunit;

namespace FrontEnd.Tests
{
    /// <summary>
    /// Sales orders, estimates and service orders behind the licence check: a fresh database holds
    /// a store (8% tax), three items with ten in stock, a service, the tender types, a customer and
    /// a clerk; the session is what a passed check and a login leave.
    /// </summary>
    [Collection("Session")]
    public class OrderTests : FreshDatabaseTest
    {
        /// <summary>
        /// Reflection flags shared by the helpers below, which reach the forms' private fields,
        /// methods and event handlers.
        /// </summary>
        const BindingFlags Private = BindingFlags.Instance | BindingFlags.NonPublic;
        /// <summary>
        /// Every entity StartSession adds, kept so tests can later fetch a seeded row (the apples'
        /// stock, the tax group) and change it. xUnit builds a new instance for each test, so each
        /// test starts with its own list.
        /// </summary>
        readonly List<Entity> seed = new List<Entity>();

        /// <summary>
        /// Opens the customer drop-down of an order window and clicks the pop-up list's first row
        /// with the mouse; returns the customer box.
        /// </summary>
        static Control PickFirstCustomer(Form form)
        {
            // The lookup edit's first Button child opens its pop-up.
            Control customer = ModalDriver.Find<Control>(form, "mCustomer_LE");
            customer.Controls.OfType<Button>().First().PerformClick();
            // The pop-up window is read from PopupBaseEdit's private dropDown field, because
            // nothing public hands it out.
            var drop = (ToolStripDropDown)typeof(DevExpress.XtraEditors.PopupBaseEdit).GetField("dropDown", Private).GetValue(customer);
            // The drop-down's first item hosts the list control that shows the customers.
            Control list = ((ToolStripControlHost)drop.Items[0]).Control;
            // Down, up and click are sent in that order at point (5, 5), which lies in the list's
            // first row, so the pick goes through the same handlers a real click would reach.
            foreach (string m in new[] { "OnMouseDown", "OnMouseUp", "OnMouseClick" })
                typeof(Control).GetMethod(m, Private).Invoke(list, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0) });
            return customer;
        }

        /// <summary>
        /// Passes this instance's seed list to the three-argument Add, so every entity added here
        /// is saved by StartSession's single SaveChanges. Entities added after that call stay
        /// unsaved.
        /// </summary>
        T Add<T>(PersistenceManager pm, Action<T> set) where T : Entity
        {
            return Add(pm, seed, set);
        }

        /// <summary>
        /// Seeds the company, its 8% store, stock, a service, tenders and a customer, and saves
        /// them. It then fills in the session and runs the main window's LoadStoreLocation. Returns
        /// the manager every window in the test is given.
        /// </summary>
        PersistenceManager StartSession()
        {
            var pm = new PersistenceManager(true);
            Add<CompanyInfo>(pm, c => { c.CompanyCode = 7; c.CompanyName = "Corner Shop"; c.Active = true; });
            Add<TaxGroups>(pm, t => { t.TaxGroupId = 1; t.CompanyCode = 7; t.TaxGroup = "State"; });
            Add<TaxGroupItems>(pm, r => { r.Id = 1; r.TaxGroupId = 1; r.CompanyCode = 7; r.Label = "Sales Tax"; r.Rate = 8m; });
            Add<InvGroup>(pm, g => { g.InvGroupId = 1; g.CompanyCode = 7; g.DisplayName = "Main Street"; g.TaxGroupId = 1; });
            Add<CompanyLocation>(pm, w => { w.LocationId = "W1"; w.CompanyCode = 7; w.InvGroupId = 1; w.StoreNum = "Till 1"; w.Inactive = false; });
            Employee clerk = Add<Employee>(pm, e => { e.EmployeeId = 5; e.UserName = "ann"; e.CompanyCode = 7; e.IsSysadmin = false; });
            Add<Inventory>(pm, i => { i.ItemNum = 101; i.CompanyCode = 7; i.Sku = "A100"; i.Description = "Apple"; i.Price = 10.00m; i.IsTaxable = true; i.Inactive = false; });
            Add<Inventory>(pm, i => { i.ItemNum = 102; i.CompanyCode = 7; i.Sku = "B200"; i.Description = "Banana"; i.Price = 2.50m; i.IsTaxable = true; i.Inactive = false; });
            Add<Inventory>(pm, i => { i.ItemNum = 104; i.CompanyCode = 7; i.Sku = "D400"; i.Description = "Dates"; i.Price = 3.99m; i.IsTaxable = true; i.Inactive = false; });
            // Each item gets ten on hand at W1, with the row Id equal to the item number. The
            // sales order test expects nine apples after one is sold.
            foreach (long num in new[] { 101L, 102L, 104L })
                Add<InvStoreQuantity>(pm, q => { q.Id = num; q.ItemNum = num; q.InvGroupId = 1; q.LocationId = "W1"; q.CompanyCode = 7; q.LocationOHQty = 10; q.Inactive = false; });
            Add<ServiceItem>(pm, s => { s.Id = 1; s.CompanyCode = 7; s.ServiceNum = "77"; s.Description = "Tune-up"; s.Price = 30m; s.TempHours = 2m; });
            string[] tenders = { "Cash", "Check", "Store Credit" };
            for (int i = 0; i < tenders.Length; i++)
            {
                // A local declared inside the loop body gives each lambda its own value. The for
                // variable i is one variable shared by all iterations. With this copy, ids 1 to 3
                // map to Cash, Check and Store Credit.
                long id = i + 1;
                Add<TenderType>(pm, t => { t.Id = id; t.TenderId = id; t.TenderType = tenders[id - 1]; t.Inactive = false; });
            }
            // The only customer seeded. Searches for "Quimby" and the first row of a customer
            // drop-down are expected to yield code 11.
            Add<Customer>(pm, c => { c.CustomerCode = 11; c.CompanyCode = 7; c.FirstName = "Jane"; c.LastName = "Quimby"; c.Last_FirstName = "Quimby, Jane"; c.Phone = "555-0142"; c.Inactive = false; });
            // One save for the whole seed; if it fails, the test stops here.
            Assert.True(pm.SaveChanges(seed).Ok);

            SessionViewModel session = SessionViewModel.Active;
            session.CompanyCode = 7;
            session.CurrentStoreNumber = "W1";
            session.Employee = clerk;
            // The clerk's only right is adding customers, which the Add New button of the customer
            // lookup uses in the sales order test.
            session.EmployeePermissions = new ObservableCollection<string> { "FrontEnd - Customer - Add New Customer" };
            session.LoggedIn = true;
            // Logs the manager in under a principal named after the clerk, holding a Clerk role.
            pm.Login(new GenericPrincipal(new GenericIdentity("ann"), new[] { "Clerk" }));
            // The main window's static manager field is pointed at the same manager that the tests
            // pass to the windows.
            XtraMainForm2.mPersMgr = pm;
            XtraMainForm2.firstLogin = false;
            // The start names the workstation's location, store and tax group.
            using (var main = new XtraMainForm2()) Call(main, "LoadStoreLocation");
            // Services carry no tax here. The estimate test relies on this: its 60.00 of work adds
            // nothing to the 1.00 tax on its items.
            TerminalSettings.Default["TaxServices"] = false;
            TerminalSettings.Default.EstimateToSalesOrder = false;
            return pm;
        }

        /// <summary>
        /// Picks the non-public method by name and by argument count, so overloads with different
        /// counts can still be told apart. Single throws when none or several match. The runtime
        /// type is used, so any form can be passed.
        /// </summary>
        static object Call(object form, string method, params object[] args)
        {
            return form.GetType().GetMethods(Private).Single(m => m.Name == method && m.GetParameters().Length == args.Length).Invoke(form, args);
        }

        /// <summary>
        /// Reads a non-public instance field declared on the object's runtime type.
        /// </summary>
        static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, Private).GetValue(form);
        }

        /// <summary>Presses a key as the keyboard does: a key message processed by the control (of pWithin) that holds the focus.</summary>
        static void Press(Control pWithin, Keys key)
        {
            // The key goes to the innermost focused control, found by FocusedIn. If nothing inside
            // pWithin has focus, the test fails here.
            Control focused = FocusedIn(pWithin);
            Assert.NotNull(focused);
            // 0x100 is the Windows key-down message. The key code travels in wParam.
            Message msg = Message.Create(focused.Handle, 0x100, (IntPtr)key, IntPtr.Zero);
            // PreProcessMessage returns true only when the key was handled as a command key, so
            // the assertion fails for a shortcut nobody takes.
            Assert.True(focused.PreProcessMessage(ref msg));
        }

        static Control FocusedIn(Control c)
        {
            // Depth-first: a control is checked before its children, and the first focused one
            // found is returned. Returns null when no control in the tree has focus.
            return c.Focused ? c : c.Controls.Cast<Control>().Select(FocusedIn).FirstOrDefault(f => f != null);
        }

        /// <summary>Double-clicks a cell as the mouse does: the button messages to the grid on the screen.</summary>
        static void DoubleClick(DevExpress.XtraGrid.GridControl grid, int row, int column)
        {
            // The grid must host exactly one DataGridView child, which receives the mouse
            // messages.
            DataGridView shown = grid.Controls.OfType<DataGridView>().Single();
            System.Drawing.Point at = shown.GetCellDisplayRectangle(column, row, false).Location;
            // lParam carries y in the high 16 bits and x in the low ones, 5 pixels inside the
            // cell. A cell at (40, 22) gives (27 << 16) | 45.
            var where = (IntPtr)((at.Y + 5) << 16 | (at.X + 5));
            // Left button down, up, double-click, up: the sequence Windows sends for a double
            // click. wParam is 1 (left button held) except on the up messages. WndProc is
            // protected, so it is invoked through reflection.
            foreach (int button in new[] { 0x201, 0x202, 0x203, 0x202 })
                typeof(Control).GetMethod("WndProc", Private).Invoke(shown, new object[] { Message.Create(shown.Handle, button, (IntPtr)(button == 0x202 ? 0 : 1), where) });
        }

        /// <summary>The column headings a grid shows.</summary>
        static string Headings(Form form, string grid)
        {
            DataGridView shown = ModalDriver.Find<DevExpress.XtraGrid.GridControl>(form, grid).Controls.OfType<DataGridView>().Single();
            // The headings are joined with commas in the order of the Columns collection, e.g.
            // "Item,Description,Qty,Price,Ext Price".
            return string.Join(",", shown.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText));
        }

        static string Text(Form form, string name, string text = null)
        {
            // Reads a named control's text; when text is given, it sets the text first and returns
            // what the control then holds.
            Control c = ModalDriver.Find<Control>(form, name);
            if (text != null) c.Text = text;
            return c.Text;
        }

        static T Stored<T>(EntityColumn column, object value) where T : Entity
        {
            // Query for the rows whose column equals the value.
            var q = new RdbQuery(typeof(T));
            q.AddClause(column, EntityQueryOp.EQ, value);
            // A new manager, not the test's own, is used, so its cache holds none of the test's
            // unsaved changes. Single requires exactly one match.
            return new PersistenceManager(true).GetEntities<T>(q, QueryStrategy.Normal).Single();
        }

        [Fact]
        public void OrderTotalsTaxTheDiscountedSubtotalSpareExemptCustomersAndCountTheDeposits()
        {
            PersistenceManager pm = StartSession();
            bool inclusive;
            // The store's tax group holds one 8% rate, returned as the fraction 0.08. The group is
            // not tax-inclusive.
            Assert.Equal(0.08m, cSOFormHelper.GetTaxRate(1, out inclusive));
            Assert.False(inclusive);

            SOHeader order = SOHeader.Create(pm, 1, "W1", 1, 7, 5);
            SODetail apples = SODetail.Create(pm, 101, 2, 7);
            SODetail banana = SODetail.Create(pm, 102, 1, 7);
            // Prices are set on the lines directly: two apples at 10.00 and one banana at 2.50.
            apples.SOId = order.Id; apples.Price = 10m;
            banana.SOId = order.Id; banana.Price = 2.50m;
            // A 2.50 discount on the whole order and a 4.00 cash deposit.
            order.ReceiptDiscAmt = 2.50m;
            SOPayment.Create(pm, order.Id, 4m, "Cash", 1);
            var lines = new[] { apples, banana };

            // 22.50 less 2.50 is taxed at 8%: 1.60; 4.00 paid leaves 17.60.
            cSOFormHelper.ComputeTotals(order, lines, 0.08m, false);
            // Each line's extended price is quantity times price: 2 x 10.00 = 20.00.
            Assert.Equal(20m, apples.ExtPrice);
            Assert.Equal(new[] { 22.50m, 20.00m, 1.60m, 21.60m, 4m, 17.60m },
                new[] { order.SubTotal ?? 0, order.SubTotalAdj, order.Tax ?? 0, order.Total ?? 0, order.TotalDeposits, order.TotalDue });

            // Prices that include the tax: 20.00 holds 1.48 of it and is the total.
            cSOFormHelper.ComputeTotals(order, lines, 0.08m, true);
            // 20.00 - 20.00 / 1.08 = 20.00 - 18.52 = 1.48. The total stays the discounted
            // subtotal.
            Assert.Equal(new[] { 1.48m, 20.00m }, new[] { order.Tax ?? 0, order.Total ?? 0 });

            // A tax-exempt customer pays none.
            cCustomer.getSingle(pm, 11, QueryStrategy.CacheOnly).IsTaxExempt = true;
            order.CustomerCode = 11;
            cSOFormHelper.ComputeTotals(order, lines, 0.08m, false);
            Assert.Equal(new[] { 0m, 20.00m }, new[] { order.Tax ?? 0, order.Total ?? 0 });
        }

        [Fact]
        public void ReleasingASalesOrdersReservationsTakesItsQuantityOffTheReservedStock()
        {
            PersistenceManager pm = StartSession();
            InvStoreQuantity apples = seed.OfType<InvStoreQuantity>().Single(q => q.ItemNum == 101);
            // Three apples are held in reserve before the order's line for two is released.
            apples.RsvdQty = 3;
            SOHeader order = SOHeader.Create(pm, 1, "W1", 1, 7, 5);
            order.UseReserved = true;
            SODetail line = SODetail.Create(pm, 101, 2, 7);
            line.SOId = order.Id;

            // Cancelling the reservation of the two-apple line on an order that uses reserved
            // stock: 3 - 2 = 1.
            cSOHeader.ReserveQty_Cancel(pm, order, new EntityList<SODetail> { line });
            Assert.Equal(1m, apples.RsvdQty);
        }

        [Fact]
        public void APickTicketLineBuiltWithAnOrdersOwnManagerShowsTheItemLocationHeldThere()
        {
            StartSession();
            // A second manager whose cached apple stock row gets a location that is never saved.
            // The pick-ticket line can only report B12 if it reads through the manager it was
            // given.
            var other = new PersistenceManager(true);
            other.GetEntities<InvStoreQuantity>(QueryStrategy.Normal).Single(q => q.ItemNum == 101).ItemLoc1 = "B12";
            SOHeader order = SOHeader.Create(other, 1, "W1", 1, 7, 5);
            SODetail line = SODetail.Create(other, 101, 1, 7);
            line.SOId = order.Id;

            Assert.Equal("B12", new SalesForms.cPickTicketData(other, line).ItemLoc1);
        }

        [Fact]
        public void AWebOrderPickTicketLineCarriesItsItemsSku()
        {
            PersistenceManager pm = StartSession();
            // Added to the manager but not saved. The Sku must come from item 101, seeded as A100.
            WebOrderDetail line = Add<WebOrderDetail>(pm, d => { d.Id = 1; d.CompanyCode = 7; d.ItemNum = 101; d.Quantity = 2; });

            Assert.Equal("A100", new Web_Reports.cPickTicketDetail(line).Sku);
        }

        [Fact]
        public void ASalesOrderWithTwoItemsAndADepositIsSavedThenCompletedIntoAReceipt()
        {
            PersistenceManager pm = StartSession();
            // Values read inside handlers, asserted after the windows have closed.
            var seen = new Dictionary<string, object>();

            // Create Sales Order: the item list adds an apple, Set Customer's Add New makes a customer,
            // F4 with the line grid in focus then finds another by name (one without an address), a
            // double click in the item list picks a banana; F9 saves, taking a 5.00 cash deposit.
            using (var driver = new ModalDriver())
            {
                // Handlers are used in the order the windows open. The two item-list clicks, the
                // customer button (lookup, then new-customer edit) and F4 (the second lookup) each
                // open a window here. F9 then brings a message box, the deposit form and the print
                // prompt.
                driver.Then<xSOCreateForm>(form =>
                {
                    var lines = ModalDriver.Find<DevExpress.XtraGrid.GridControl>(form, "gridControl1");
                    ModalDriver.Click(form, "mItemListButton");
                    ModalDriver.Click(form, "mCustomerButton");
                    // F4 is pressed with the line grid holding the focus; the name shown
                    // afterwards must be the one found by the search.
                    Press(lines, Keys.F4);
                    Assert.Equal("Quimby, Jane", Text(form, "mCustomerName_TE"));
                    ModalDriver.Click(form, "mItemListButton");
                    // Each line is read as its description (column 1) and price (column 4), e.g.
                    // "Apple 10".
                    seen["lines"] = SalesScreenTests.Shown(lines).Select(r => r[1] + " " + r[4]).ToArray();
                    // Read before F9 saves, so they show the window's own totals.
                    seen["shown"] = new[] { "mCustomerName_TE", "mSubTotalTextEdit", "mTaxTextEdit", "mTotalTextEdit" }.Select(n => Text(form, n)).ToArray();
                    Press(lines, Keys.F9);
                })
                .Then<xInvListSimple>(pick => { Text(pick, "textDescription", "Apple"); ModalDriver.Click(pick, "mAddButton"); })
                .Then<xCustLookup>(find => ModalDriver.Click(find, "buttonNew"))
                .Then<xCustomerEdit>(edit =>
                {
                    Text(edit, "mFirstNameTextEdit", "Otto");
                    Text(edit, "mLastNameTextEdit", "Brandt");
                    ModalDriver.Click(edit, "mSaveButton");
                })
                .Then<xCustLookup>(find =>
                {
                    Text(find, "textSearch", "Quimby");
                    ModalDriver.Click(find, "buttonSearch");
                    ModalDriver.Click(find, "buttonSelect");
                })
                .Then<xInvListSimple>(pick =>
                {
                    Text(pick, "textDescription", "Banana");
                    var items = ModalDriver.Find<DevExpress.XtraGrid.GridControl>(pick, "mInventoryGrid");
                    // Double-clicks the first row of the filtered list, in its second column,
                    // before Add is pressed.
                    DoubleClick(items, 0, 1);
                    seen["picked"] = SalesScreenTests.Shown(items).Select(r => r[0] + " " + r.Last()).ToArray();
                    ModalDriver.Click(pick, "mAddButton");
                })
                .Then<xMessageBox>(ask => ModalDriver.Click(ask, "mOkButton"))
                .Then<xSOMinDepositForm>(deposit =>
                {
                    // The deposit amount is typed into the spin editor, then paid in cash.
                    ModalDriver.Find<DevExpress.XtraEditors.SpinEdit>(deposit, "spinAmount").EditValue = 5m;
                    ModalDriver.Click(deposit, "buttonCash");
                    ModalDriver.Click(deposit, "buttonDone");
                })
                .Then<xSoPrintPrompt>(print => ModalDriver.Click(print, "buttonNone"));
                // Runs the whole queued chain. Unexpected must stay empty and every queued handler
                // must have been used.
                xSOCreateForm.ShowForm(pm);
                Assert.Empty(driver.Unexpected);
                Assert.Equal(0, driver.Pending);
            }

            // 10.00 + 2.50 = 12.50; the store's 8% tax 1.00; total 13.50, of which 5.00 is paid.
            Assert.Equal(new[] { "B200 1" }, (string[])seen["picked"]);
            Assert.Equal(new[] { "Apple 10", "Banana 2.5" }, (string[])seen["lines"]);
            Assert.Equal(new[] { "Quimby, Jane", "12.50", "1.00", "13.50" }, (string[])seen["shown"]);
            Assert.Equal("Otto", Stored<Customer>(CustomerDataRow.LastNameEntityColumn, "Brandt").FirstName);
            // Found by customer 11: Quimby replaced Otto on the order, so the saved order carries
            // her code.
            SOHeader saved = Stored<SOHeader>(SOHeaderDataRow.CustomerCodeEntityColumn, 11L);
            Assert.False(saved.OrderComplete);
            Assert.Equal(1.00m, saved.Tax);
            Assert.Equal(5.00m, saved.TotalDeposits);
            // 13.50 total less the 5.00 deposit.
            Assert.Equal(8.50m, saved.TotalDue);

            // Found in the list, its pick ticket printed and completed: the balance is confirmed, the
            // order becomes a receipt.
            using (var driver = new ModalDriver())
            {
                driver.Then<xSOList>(list =>
                    {
                        // The list's headings and the ids of its rows are read before the order is
                        // opened.
                        seen["list columns"] = Headings(list, "gridControl1");
                        var rows = (DevExpress.XtraGrid.Views.Grid.GridView)ModalDriver.Find<DevExpress.XtraGrid.GridControl>(list, "gridControl1").MainView;
                        seen["listed"] = Enumerable.Range(0, rows.RowCount).Select(i => ((SOHeader)rows.GetRow(i)).Id).ToList();
                        ModalDriver.Click(list, "buttonOpen");
                        ModalDriver.Click(list, "buttonClose");
                    })
                    .Then<xSOEdit>(edit =>
                    {
                        seen["edit tax"] = Text(edit, "mTaxTextEdit");
                        seen["bill to"] = Text(edit, "labelBillTo");
                        // The pick-ticket click handler is invoked directly, with the edit form as
                        // sender. Its preview window is taken by the generic Form handler queued
                        // next.
                        Call(edit, "buttonPickTicket_Click", edit, EventArgs.Empty);
                        ModalDriver.Click(edit, "mCompleteButton");
                    })
                    .Then<System.Windows.Forms.Form>(preview => { seen["pick ticket"] = preview.Controls[0].Text; preview.Close(); })
                    .Then<xMessageBox>(ask => ModalDriver.Click(ask, "mOkButton"))
                    .Then<xSoPrintPrompt>(print => ModalDriver.Click(print, "buttonNone"));
                xSOList.ShowForm(pm);
                Assert.Empty(driver.Unexpected);
                Assert.Equal(0, driver.Pending);
            }

            Assert.Equal("SO Number,Order Date,Due Date,Customer,Total,Deposits,Due,Complete", seen["list columns"]);
            Assert.Equal(new List<long> { saved.Id }, (List<long>)seen["listed"]);
            Assert.Contains("Banana", (string)seen["pick ticket"]);
            Assert.Equal(1.00m, decimal.Parse((string)seen["edit tax"]));
            // The Bill To label stays empty because the seeded customer has no address.
            Assert.Equal("", (string)seen["bill to"]);
            var fresh = new PersistenceManager(true);
            SOHeader done = Stored<SOHeader>(SOHeaderDataRow.IdEntityColumn, saved.Id);
            Assert.True(done.OrderComplete);
            ReceiptHeader receipt = Stored<ReceiptHeader>(ReceiptHeaderDataRow.OrigSoIdEntityColumn, saved.Id);
            Assert.Equal(13.50m, receipt.Total);
            Assert.Equal(5.00m, receipt.TenderAmount);
            Assert.Equal(2, cReceiptDetail.getByHeader(fresh, receipt, QueryStrategy.Normal).Count());
            // Completing the order sold one apple: 10 on hand less 1.
            Assert.Equal(9, Stored<InvStoreQuantity>(InvStoreQuantityDataRow.ItemNumEntityColumn, 101L).LocationOHQty);
        }

        [Fact]
        public void AnEstimateTotalsItsItemsAndWorkAndIsConvertedIntoAServiceOrderAndAnEmptyServiceOrderOwesNothing()
        {
            PersistenceManager pm = StartSession();
            var seen = new Dictionary<string, object>();

            // Create Estimate: the customer from the lookup, an apple and a banana from the item list, the tune-up as work.
            using (var driver = new ModalDriver())
            {
                driver.Then<xEstimateEdit>(form =>
                {
                    // Each button opens the window queued below: the lookup, then one item list
                    // per Add Item.
                    ModalDriver.Click(form, "buttonCustomer");
                    ModalDriver.Click(form, "buttonAddItem");
                    ModalDriver.Click(form, "buttonAddItem");
                    var service = ModalDriver.Find<DevExpress.XtraEditors.ComboBoxEdit>(form, "comboService");
                    // Chooses the first service in the combo, the seeded Tune-up at 30.00 for 2
                    // hours.
                    service.EditValue = service.Properties.Items[0];
                    ModalDriver.Click(form, "buttonAddWork");
                    // The header object is kept; its id is read only after the window has saved
                    // it.
                    seen["estimate"] = Field<EstimateHeader>(form, "bHeader");
                    seen["estimate columns"] = new[] { Headings(form, "gridDetails"), Headings(form, "gridWork") };
                    seen["shown"] = new[] { "textCustomer", "textSubTotal", "textTax", "textTotal" }.Select(n => Text(form, n)).ToArray();
                    ModalDriver.Click(form, "buttonToServiceOrder");
                })
                .Then<xCustLookup>(find =>
                {
                    Text(find, "textSearch", "Quimby");
                    ModalDriver.Click(find, "buttonSearch");
                    ModalDriver.Click(find, "buttonSelect");
                })
                .Then<xInvListSimple>(pick => { Text(pick, "textDescription", "Apple"); ModalDriver.Click(pick, "mAddButton"); })
                .Then<xInvListSimple>(pick => { Text(pick, "textDescription", "Banana"); ModalDriver.Click(pick, "mAddButton"); });
                // Converting the estimate closes the window with the service-order result.
                Assert.Equal(cEstimateEditReturn.ConvertToServiceOrder, xEstimateEdit.ShowForm(pm, null));
                Assert.Empty(driver.Unexpected);
                Assert.Equal(0, driver.Pending);
            }
            // The id is read after the save: a new estimate holds a temporary id until then.
            seen["estimate"] = ((EstimateHeader)seen["estimate"]).Id;

            // Items 10.00 + 2.50 = 12.50 and work 2 h x 30.00 = 60.00; only items are taxed, 8%: 1.00.
            Assert.Equal(new[] { "Quimby, Jane", "72.50", "1.00", "73.50" }, (string[])seen["shown"]);
            Assert.Equal(new[] { "Item,Description,Qty,Price,Ext Price", "Service,Description,Hours,Rate,Ext Price" }, (string[])seen["estimate columns"]);
            EstimateHeader stored = Stored<EstimateHeader>(EstimateHeaderDataRow.IdEntityColumn, seen["estimate"]);
            Assert.Equal(73.50m, stored.Total);
            // Converting leaves the estimate's id in the terminal settings.
            Assert.Equal((long)seen["estimate"], TerminalSettings.Default.EstimateToReceiptId);

            // Review Estimates shows it, and Edit Estimate opens it.
            using (var form = new XtraMainForm2())
            using (var driver = new ModalDriver())
            {
                driver.Then<xEstimateList>(list =>
                {
                    // Each listed row is read as its customer (column 2) and total (column 5).
                    seen["listed"] = SalesScreenTests.Shown(ModalDriver.Find<DevExpress.XtraGrid.GridControl>(list, "gridControl1")).Select(r => r[2] + " " + r[5]).ToArray();
                    ModalDriver.Click(list, "mEditButton");
                    ModalDriver.Click(list, "mCloseButton");
                });
                // A separate Then still joins the same queue, after the list handler. It is served
                // by the window that Edit opens.
                driver.Then<xEstimateEdit>(edit => { seen["opened"] = Field<EstimateHeader>(edit, "bHeader").Id; ModalDriver.Click(edit, "buttonCancel"); });
                // The main window's Review Estimates link handler, invoked with the window as
                // sender and no event data.
                typeof(XtraMainForm2).GetMethod("mEstimateListNav_LinkClicked", Private).Invoke(form, new object[] { form, null });
                Assert.Empty(driver.Unexpected);
            }
            Assert.Equal(new[] { "Quimby, Jane 73.5" }, (string[])seen["listed"]);
            Assert.Equal(seen["estimate"], seen["opened"]);

            // The service order made from it, and a new empty one (Create Service Order): its customer
            // picked first with a click in its drop-down, then Apple and Dates from the item list.
            using (var driver = new ModalDriver())
            {
                // The first handler serves the order made from the estimate, the second the new
                // empty one, matching the two calls below.
                driver.Then<xServiceOrderEdit>(form =>
                {
                    ServiceHeader order = Field<ServiceHeader>(form, "bHeader");
                    // The converted order carries both item lines and the single work line of the
                    // estimate.
                    seen["lines"] = new[] { order.ServiceDetails.Count, order.ServiceWorks.Count };
                    seen["converted"] = Text(form, "mTax_TE");
                    seen["service columns"] = new[] { Headings(form, "gridControl1"), Headings(form, "gridControl2") };
                    ModalDriver.Click(form, "mSaveButton");
                })
                .Then<xServiceOrderEdit>(form =>
                {
                    // A new order shows zero tax, total and amount due before any customer or item
                    // is chosen.
                    seen["empty"] = new[] { "mTax_TE", "mTotal_TE", "textTotalDue" }.Select(n => decimal.Parse(Text(form, n))).ToArray();
                    Control customer = PickFirstCustomer(form);
                    // The suffix records whether the customer box kept the focus after the pop-up
                    // pick.
                    seen["picked"] = customer.Text + (customer.Focused ? " (focused)" : "");
                    ModalDriver.Click(form, "mItemListButton");
                    ModalDriver.Click(form, "mItemListButton");
                    // From each row, the first cell naming one of the two items added.
                    seen["added"] = SalesScreenTests.Shown(ModalDriver.Find<DevExpress.XtraGrid.GridControl>(form, "gridControl1")).Select(r => r.First(c => c == "Apple" || c == "Dates")).ToArray();
                    seen["added tax"] = Text(form, "mTax_TE");
                    seen["new"] = Field<ServiceHeader>(form, "bHeader");
                    ModalDriver.Click(form, "mSaveButton");
                })
                .Then<xInvListSimple>(pick => { Text(pick, "textDescription", "Apple"); ModalDriver.Click(pick, "mAddButton"); })
                .Then<xInvListSimple>(pick => { Text(pick, "textDescription", "Dates"); ModalDriver.Click(pick, "mAddButton"); });
                // Takes the estimate left by the conversion and returns Saved once its Save is
                // pressed.
                Assert.Equal(cEstimateEditReturn.Saved, xServiceOrderEdit.ShowForm_FromEstimate(pm));
                xServiceOrderEdit.ShowForm(pm, null);
                Assert.Empty(driver.Unexpected);
                Assert.Equal(0, driver.Pending);
            }

            Assert.Equal(new[] { 2, 1 }, (int[])seen["lines"]);
            Assert.Equal(new[] { "Item,Description,Item Number,Qty,Price,Orig Price,Ext Price,Comments", "Service,Description,Hours,Rate,Est Rate,Ext Price,Comments,Completed" },
                (string[])seen["service columns"]);
            Assert.Equal(1.00m, decimal.Parse((string)seen["converted"]));
            Assert.Equal(new[] { 0m, 0m, 0m }, (decimal[])seen["empty"]);
            ServiceHeader converted = Stored<ServiceHeader>(ServiceHeaderDataRow.EstimateHeaderIdEntityColumn, seen["estimate"]);
            Assert.Equal((long?)11, converted.CustomerCode);
            // The converted order's actual and estimated tax both keep the estimate's 1.00.
            Assert.Equal(new[] { 1.00m, 1.00m }, new[] { converted.TaxActual ?? 0, converted.TaxEstimate });
            Assert.True(Stored<EstimateHeader>(EstimateHeaderDataRow.IdEntityColumn, seen["estimate"]).IsConverted);
            Assert.Equal("Quimby, Jane (focused)", (string)seen["picked"]);
            Assert.Equal(new[] { "Apple", "Dates" }, (string[])seen["added"]);
            // 10.00 + 3.99 = 13.99, taxed 8%: 1.1192 rounds to 1.12, shown and saved alike.
            Assert.Equal(1.12m, decimal.Parse((string)seen["added tax"]));
            ServiceHeader created = Stored<ServiceHeader>(ServiceHeaderDataRow.IdEntityColumn, ((ServiceHeader)seen["new"]).Id);
            Assert.Equal((long?)11, created.CustomerCode);
            Assert.Equal(new[] { 1.12m, 1.12m }, new[] { created.TaxActual ?? 0, created.TaxEstimate });
        }

        [Fact]
        public void AServiceOrderInATaxInclusiveStoreTakesTheTaxOutOfItsPrices()
        {
            PersistenceManager pm = StartSession();
            // The store's one tax group is made tax-inclusive and saved before any window opens.
            TaxGroups group = seed.OfType<TaxGroups>().Single();
            group.IsTaxInclusive = true;
            Assert.True(pm.SaveChanges(new List<Entity> { group }).Ok);
            var seen = new Dictionary<string, object>();

            // Create Service Order: the customer from its drop-down, an apple from the item list, then Save.
            using (var driver = new ModalDriver())
            {
                driver.Then<xServiceOrderEdit>(form =>
                {
                    PickFirstCustomer(form);
                    ModalDriver.Click(form, "mItemListButton");
                    // Read before Save, so the values come from the window's own computation.
                    seen["shown"] = new[] { "mSubTotal_TE", "mTax_TE", "mTotal_TE" }.Select(n => decimal.Parse(Text(form, n))).ToArray();
                    seen["order"] = Field<ServiceHeader>(form, "bHeader");
                    ModalDriver.Click(form, "mSaveButton");
                })
                .Then<xInvListSimple>(pick => { Text(pick, "textDescription", "Apple"); ModalDriver.Click(pick, "mAddButton"); });
                xServiceOrderEdit.ShowForm(pm, null);
                Assert.Empty(driver.Unexpected);
                Assert.Equal(0, driver.Pending);
            }

            // 10.00 holds the 8% tax: 10.00 - 10.00 / 1.08 = 0.74, leaving 9.26; the total stays 10.00.
            Assert.Equal(new[] { 9.26m, 0.74m, 10.00m }, (decimal[])seen["shown"]);
            ServiceHeader saved = Stored<ServiceHeader>(ServiceHeaderDataRow.IdEntityColumn, ((ServiceHeader)seen["order"]).Id);
            // The saved order keeps the same split: 0.74 tax within a 10.00 total.
            Assert.Equal(new[] { 0.74m, 10.00m }, new[] { saved.TaxActual ?? 0, saved.TotalActual ?? 0 });
        }
    }
}
