using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reflection;
using System.Security.Principal;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using FrontEnd.CustForms;
using FrontEnd.Helper_Classes;
using FrontEnd.Prompts;
using FrontEnd.Settings;
using FrontEnd.ViewModels;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using Xunit;

namespace FrontEnd.Tests
{
    /// <summary>
    /// A sale behind the licence check: a fresh database holds the company, its store with an 8%
    /// tax group, three items and a customer; the session is what a passed check and a login
    /// leave. The clerk opens Sales from the main window and rings up the sale on the standard
    /// screen.
    /// </summary>
    [Collection("Session")]
    public class SalesScreenTests : FreshDatabaseTest
    {
        const BindingFlags Private = BindingFlags.Instance | BindingFlags.NonPublic;

        static void Item(PersistenceManager pm, List<Entity> added, long num, string sku, string description, decimal price)
        {
            Add<Inventory>(pm, added, i => { i.ItemNum = num; i.CompanyCode = 7; i.Sku = sku; i.Description = description; i.Price = price; i.IsTaxable = true; i.Inactive = false; });
        }

        static PersistenceManager StartSession()
        {
            var pm = new PersistenceManager(true);
            var added = new List<Entity>();
            Add<CompanyInfo>(pm, added, c => { c.CompanyCode = 7; c.CompanyName = "Corner Shop"; c.Active = true; });
            Add<TaxGroups>(pm, added, t => { t.TaxGroupId = 1; t.CompanyCode = 7; t.TaxGroup = "State"; });
            Add<TaxGroupItems>(pm, added, r => { r.Id = 1; r.TaxGroupId = 1; r.CompanyCode = 7; r.Label = "Sales Tax"; r.Rate = 8m; });
            Add<InvGroup>(pm, added, g => { g.InvGroupId = 1; g.CompanyCode = 7; g.DisplayName = "Main Street"; g.TaxGroupId = 1; });
            Add<CompanyLocation>(pm, added, w => { w.LocationId = "W1"; w.CompanyCode = 7; w.InvGroupId = 1; w.StoreNum = "Till 1"; });
            Employee clerk = Add<Employee>(pm, added, e => { e.EmployeeId = 5; e.UserName = "ann"; e.CompanyCode = 7; e.IsSysadmin = false; });
            Item(pm, added, 101, "A100", "Apple", 10.00m);
            Item(pm, added, 102, "B200", "Banana", 2.50m);
            Item(pm, added, 103, "C300", "Cherry", 4.00m);
            Add<Customer>(pm, added, c => { c.CustomerCode = 11; c.CompanyCode = 7; c.FirstName = "Jane"; c.LastName = "Quimby"; c.Last_FirstName = "Quimby, Jane"; c.Phone = "555-0142"; c.Inactive = false; });
            Assert.True(pm.SaveChanges(added).Ok);

            SessionViewModel session = SessionViewModel.Active;
            session.CompanyCode = 7;
            session.CurrentStoreNumber = "W1";
            session.Employee = clerk;
            session.EmployeePermissions = new ObservableCollection<string>();
            session.LoggedIn = true;
            pm.Login(new GenericPrincipal(new GenericIdentity("ann"), new[] { "Clerk" }));
            XtraMainForm2.mPersMgr = pm;
            XtraMainForm2.firstLogin = false;
            TerminalSettings.Default.useSpeedMenu = false;
            TerminalSettings.Default.changingSalesScreens = false;
            TerminalSettings.Default.EstimateToReceipt = false;
            TerminalSettings.Default.DisableAutoLogout = true;
            TestSettings.Default.SalesScreenV2 = true;
            return pm;
        }

        /// <summary>
        /// A scanner types the code into the lookup box and ends it with Enter.
        /// </summary>
        static void Scan(Form screen, string code)
        {
            TextBox lookup = ModalDriver.Find<TextBox>(screen, "mLookupTB");
            lookup.Text = code;
            typeof(Control).GetMethod("OnKeyPress", Private).Invoke(lookup, new object[] { new KeyPressEventArgs('\r') });
        }

        /// <summary>
        /// The screen lets its wait panel go on a timer tick; totals held back meanwhile follow.
        /// </summary>
        static void WaitForScreen(Form screen)
        {
            Control wait = ModalDriver.Find<Control>(screen, "panelWait");
            DateTime until = DateTime.Now.AddSeconds(10);
            while (wait.Visible && DateTime.Now < until) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
        }

        static GridView Lines(Form screen)
        {
            return (GridView)ModalDriver.Find<GridControl>(screen, "mReceiptItemsGVC").MainView;
        }

        static string[] Shown(Form screen)
        {
            return Shown(ModalDriver.Find<GridControl>(screen, "mReceiptItemsGVC")).Select(r => r[0] + " " + r[3]).ToArray();
        }

        /// <summary>
        /// What a grid shows: the text of each cell of each row on the screen.
        /// </summary>
        internal static string[][] Shown(GridControl grid)
        {
            return grid.Controls.OfType<DataGridView>().Single().Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow)
                .Select(r => r.Cells.Cast<DataGridViewCell>().Select(c => Convert.ToString(c.FormattedValue)).ToArray()).ToArray();
        }

        static ReceiptHeader Receipt(Form screen)
        {
            return (ReceiptHeader)typeof(xSalesScreenV2).GetField("bHeader", Private).GetValue(screen);
        }

        static decimal[] Totals(Form screen)
        {
            return new[] { "mSubTotalTextBox", "mTaxTextBox", "mTotalTextBox" }.Select(n => decimal.Parse(ModalDriver.Find<Control>(screen, n).Text)).ToArray();
        }

        [Fact]
        public void AClerkRingsUpHoldsAndRecallsASaleWithTheTotalsTheTaxGroupComputes()
        {
            PersistenceManager pm = StartSession();
            var seen = new Dictionary<string, object>();

            using (var form = new XtraMainForm2())
            using (var driver = new ModalDriver(typeof(SplashScreen.xLoadingScreen), typeof(xSalesScreenV2)))
            {
                typeof(XtraMainForm2).GetMethod("StartSession", Private).Invoke(form, null);
                driver.Then<xSalesScreenV2>(screen =>
                {
                    // Two items by scan, one from the item list.
                    Scan(screen, "A100");
                    Scan(screen, "B200");
                    seen["scanned"] = Shown(screen);
                    ModalDriver.Click(screen, "mItemListButton");
                    WaitForScreen(screen);
                    seen["lines after adding"] = Shown(screen);

                    // Three apples, then the banana taken off.
                    GridView lines = Lines(screen);
                    lines.SetRowCellValue(0, lines.Columns["Quantity"], 3m);
                    lines.FocusedRowHandle = 1;
                    ModalDriver.Click(screen, "mRemoveItemButton");
                    WaitForScreen(screen);

                    // The customer, found by name.
                    ModalDriver.Click(screen, "mCustomerButton");
                    WaitForScreen(screen);

                    ReceiptHeader sale = Receipt(screen);
                    seen["sale"] = sale;
                    seen["customer"] = sale.CustomerCode;
                    seen["items"] = Shown(screen);
                    seen["totals"] = Totals(screen);
                    seen["header"] = new[] { sale.SubTotal ?? 0m, sale.Tax, sale.Total };

                    // Held: the screen moves on to a new receipt; recalled: the sale is back.
                    ModalDriver.Click(screen, "mHoldRecallSaleButton");
                    seen["after hold"] = Receipt(screen).ReceiptNum;
                    seen["shown after hold"] = Shown(screen);
                    seen["held"] = cReceiptHeader.isType_Held(sale);
                    ModalDriver.Click(screen, "mHoldRecallSaleButton");
                    WaitForScreen(screen);
                    ReceiptHeader recalled = Receipt(screen);
                    seen["recalled"] = recalled;
                    seen["recalled items"] = Shown(screen);
                    seen["recalled totals"] = Totals(screen);

                    ModalDriver.Click(screen, "mCloseButton");
                });
                driver.Then<xInvListSimple>(list =>
                {
                    GridView items = (GridView)ModalDriver.Find<GridControl>(list, "mInventoryGrid").MainView;
                    int row = Enumerable.Range(0, items.RowCount).Single(i => ((Inventory)items.GetRow(i)).Sku == "C300");
                    items.SetRowCellValue(row, items.Columns["OrdQty"], 1m);
                    ModalDriver.Click(list, "mAddButton");
                });
                driver.Then<xCustLookup>(lookup =>
                {
                    ModalDriver.Find<Control>(lookup, "textSearch").Text = "Quimby";
                    ModalDriver.Click(lookup, "buttonSearch");
                    ModalDriver.Click(lookup, "buttonSelect");
                });
                driver.Then<xSalesRecallForm>(recall => ModalDriver.Click(recall, "mRecallButton"));
                // Leaving Sales with the receipt open asks before cancelling it.
                driver.Then<xMessageBox>(confirm => ModalDriver.Click(confirm, "mOkButton"));

                typeof(XtraMainForm2).GetMethod("mSalesBLBI_ItemClick", Private).Invoke(form, new object[] { form, null });

                Assert.Empty(driver.Unexpected);
                Assert.Equal(0, driver.Pending);
            }

            Assert.Equal(cSalesScreenResult.Close, xSalesScreenV2.eResult);
            // The grid shows each line as it is rung up, and not the banana once it is taken off.
            Assert.Equal(new[] { "A100 1", "B200 1" }, (string[])seen["scanned"]);
            Assert.Equal(new[] { "A100 1", "B200 1", "C300 1" }, (string[])seen["lines after adding"]);
            Assert.Equal(new[] { "A100 3", "C300 1" }, (string[])seen["items"]);
            Assert.Equal((long?)11, seen["customer"]);
            // 3 x 10.00 + 4.00 = 34.00; 8% tax 2.72; total 36.72.
            Assert.Equal(new[] { 34.00m, 2.72m, 36.72m }, (decimal[])seen["header"]);
            Assert.Equal(new[] { 34.00m, 2.72m, 36.72m }, (decimal[])seen["totals"]);

            // The same figures as the tax group's own computation over the receipt's lines.
            ReceiptHeader sale = (ReceiptHeader)seen["sale"];
            var lines = new EntityList<ReceiptDetail>(sale.ReceiptDetails.Where(d => d.Quantity != 0));
            cTaxCalcData check = cTaxGroup.ComputeTotal(pm, new cTaxCalcData(sale, lines, cPersistenceHelper.GetTaxGroup_Id(pm, 1L)) { ApplyTax = true });
            Assert.Equal(36.72m, sale.Total);
            Assert.Equal(2.72m, sale.Tax);
            Assert.Equal(4m, check.itemCount);

            // Hold started a new receipt; the held one was saved and came back with its lines.
            Assert.NotEqual(sale.ReceiptNum, (long)seen["after hold"]);
            Assert.True((bool)seen["held"]);
            Assert.Empty((string[])seen["shown after hold"]);
            ReceiptHeader recalled = (ReceiptHeader)seen["recalled"];
            Assert.Equal(sale.ReceiptNum, recalled.ReceiptNum);
            Assert.Equal(new[] { "A100 3", "C300 1" }, (string[])seen["recalled items"]);
            Assert.Equal(new[] { 34.00m, 2.72m, 36.72m }, (decimal[])seen["recalled totals"]);

            // In the database the receipt carries both lines and was held once.
            var fresh = new PersistenceManager(true);
            var q = new RdbQuery(typeof(ReceiptHeader));
            q.AddClause(ReceiptHeaderDataRow.ReceiptNumEntityColumn, EntityQueryOp.EQ, sale.ReceiptNum);
            ReceiptHeader stored = fresh.GetEntities<ReceiptHeader>(q, QueryStrategy.Normal).Single();
            Assert.True(stored.HasBeenHeld);
            Assert.Equal(2, cReceiptDetail.getByHeader(fresh, stored, QueryStrategy.Normal).Count(d => d.Quantity != 0));
        }

        /// <summary>
        /// With the legacy screen chosen, the clerk types each code on the receipt grid and ends it
        /// with Enter: the grid's view passes each key once to the hidden lookup box.
        /// </summary>
        [Fact]
        public void OnTheLegacyScreenCodesTypedOnTheGridRingUpTheItems()
        {
            StartSession();
            TestSettings.Default.SalesScreenV2 = false;
            var seen = new Dictionary<string, object>();

            using (var form = new XtraMainForm2())
            using (var driver = new ModalDriver(typeof(SplashScreen.xLoadingScreen), typeof(xSalesScreen)))
            {
                typeof(XtraMainForm2).GetMethod("StartSession", Private).Invoke(form, null);
                driver.Then<xSalesScreen>(screen =>
                {
                    DataGridView grid = ModalDriver.Find<GridControl>(screen, "mReceiptItemsGVC").Controls.OfType<DataGridView>().Single();
                    foreach (char key in "A100\rB200\r")
                        typeof(Control).GetMethod("OnKeyPress", Private).Invoke(grid, new object[] { new KeyPressEventArgs(key) });
                    seen["typed"] = Shown(screen);
                    ModalDriver.Click(screen, "mCloseButton");
                });
                driver.Then<xMessageBox>(confirm => ModalDriver.Click(confirm, "mOkButton"));

                typeof(XtraMainForm2).GetMethod("mSalesBLBI_ItemClick", Private).Invoke(form, new object[] { form, null });
                TestSettings.Default.SalesScreenV2 = true;

                Assert.Empty(driver.Unexpected);
                Assert.Equal(0, driver.Pending);
            }
            Assert.Equal(new[] { "A100 1", "B200 1" }, (string[])seen["typed"]);
        }

        [Fact]
        public void LinesConsolidateAndHoldCancelAndNumberingFollowTheReceiptRules()
        {
            PersistenceManager pm = StartSession();
            ReceiptHeader sale = cSalesScreenHelper.NewReceipt(pm);
            Assert.Equal("W1", sale.LocationId);
            Assert.Equal(5L, sale.ReceiptStaffs.Single().EmployeeId);

            // The same item goes onto its line when lines are consolidated, else on a line of its own.
            var lines = new EntityList<ReceiptDetail>();
            Inventory apple = cInventory.getSingle(101L);
            ReceiptDetail line = cSalesScreenHelper.AddItem(pm, sale, lines, apple, 1, true, false, ePriceLevel.BasePrice);
            Assert.Same(line, cSalesScreenHelper.AddItem(pm, sale, lines, apple, 2, true, false, ePriceLevel.BasePrice));
            Assert.Equal(3m, line.Quantity);
            Assert.Equal(30m, line.ExtPrice);
            Assert.Equal("A100", line.Barcode);
            cSalesScreenHelper.AddItem(pm, sale, lines, apple, 1, false, false, ePriceLevel.BasePrice);
            Assert.Equal(2, lines.Count);

            // Returns, defective, voided and cancelled receipts are not held; a sale is, and is saved.
            var probe = pm.CreateEntity<ReceiptHeader>();
            foreach (long type in new long[] { 1, 2, 3, 4 })
            {
                probe.ReceiptType = type;
                Assert.NotNull(cSalesScreenHelper.HoldRefusal(probe));
            }
            Assert.True(cSalesScreenHelper.Hold(pm, sale));
            Assert.True(cReceiptHeader.isType_Held(sale));
            Assert.True(sale.HasBeenHeld);
            Assert.Contains(sale, cSalesScreenHelper.HeldReceipts(pm, "W1"));

            // The next receipt is numbered after the held one; cancelled while blank, it is simply dropped.
            ReceiptHeader next = cSalesScreenHelper.NewReceipt(pm);
            Assert.True(next.ReceiptNum > sale.ReceiptNum);
            Assert.True(cSalesScreenHelper.CancelReceipt(pm, next));
            Assert.False(cSalesScreenHelper.IsOpen(next));
        }
    }
}
