/*
 * UI tests that drive the point-of-sale screens end to end against a freshly seeded database, plus
 * a few direct checks of card parsing, void rules, charge voids and the drawer code. StartSession
 * seeds the data and fills the static session and settings objects. Each screen test then queues
 * one handler per window on a ModalDriver and only afterwards invokes the main form's private
 * Sales menu handler, because the windows open modally inside that call. Helpers reach private
 * fields and protected event raisers by reflection to type, scan and click as a clerk would.
 * Results are re-read through new PersistenceManager instances and checked against hand-computed
 * 8% tax totals.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Principal;
using System.Windows.Forms;
using DevExpress.XtraGrid;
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
    /// Paying for a sale and reviewing it, behind the licence check: a fresh database holds a
    /// store (8% tax) with ten of each of three items, the tender types and a clerk; the session is
    /// what a passed check and a login leave. The card terminal stand-in declines, as no test here
    /// tells it to approve.
    /// </summary>
    [Collection("Session")]
    public class TenderTests : FreshDatabaseTest
    {
        /// <summary>
        /// Binding flags for the private fields and protected methods (OnKeyPress, OnClick,
        /// bHeader, handlers) that the tests reach by reflection.
        /// </summary>
        const BindingFlags Private = BindingFlags.Instance | BindingFlags.NonPublic;
        /// <summary>
        /// Entities StartSession creates, collected so that one SaveChanges call stores them
        /// together; a test may keep adding to it through Add.
        /// </summary>
        readonly List<Entity> seed = new List<Entity>();

        /// <summary>
        /// Passes the shared seed list to the base class's three-argument Add, so each entity made
        /// here lands in the batch saved at the end of StartSession.
        /// </summary>
        T Add<T>(PersistenceManager pm, Action<T> set) where T : Entity
        {
            return Add(pm, seed, set);
        }

        /// <summary>
        /// Seeds one company, tax group, store, till, clerk, three items and three tender types,
        /// then makes the session look logged in. rights becomes the clerk's permission list; with
        /// none, rights such as voiding are absent. Returns the manager the screens use, which is
        /// also stored in XtraMainForm2.mPersMgr.
        /// </summary>
        PersistenceManager StartSession(params string[] rights)
        {
            var pm = new PersistenceManager(true);
            // Company code 7 is repeated on every row below so that each one belongs to this
            // company.
            Add<CompanyInfo>(pm, c => { c.CompanyCode = 7; c.CompanyName = "Corner Shop"; c.Active = true; });
            Add<TaxGroups>(pm, t => { t.TaxGroupId = 1; t.CompanyCode = 7; t.TaxGroup = "State"; });
            // Rate 8m is the 8% that every expected total is built from, e.g. 10.00 comes to
            // 10.80.
            Add<TaxGroupItems>(pm, r => { r.Id = 1; r.TaxGroupId = 1; r.CompanyCode = 7; r.Label = "Sales Tax"; r.Rate = 8m; });
            Add<InvGroup>(pm, g => { g.InvGroupId = 1; g.CompanyCode = 7; g.DisplayName = "Main Street"; g.Address1 = "1 Main St"; g.TaxGroupId = 1; });
            // The till's LocationId "W1" is what stored receipts prefix their full number with, as
            // in "W1-1".
            Add<CompanyLocation>(pm, w => { w.LocationId = "W1"; w.CompanyCode = 7; w.InvGroupId = 1; w.StoreNum = "Till 1"; });
            Employee clerk = Add<Employee>(pm, e => { e.EmployeeId = 5; e.UserName = "ann"; e.CompanyCode = 7; e.IsSysadmin = false; });
            string[] names = { "Apple", "Banana", "Cherry" };
            decimal[] prices = { 10.00m, 2.50m, 4.00m };
            for (int i = 0; i < 3; i++)
            {
                // A fresh local for each pass, so each lambda keeps its own item number even if it
                // runs after the loop has moved on; the shared loop variable i would not. 101 -
                // 101 = 0 picks Apple at 10.00.
                long num = 101 + i;
                Add<Inventory>(pm, it => { it.ItemNum = num; it.CompanyCode = 7; it.Sku = "SKU" + num; it.Description = names[num - 101]; it.Price = prices[num - 101]; it.IsTaxable = true; });
                // Every item starts with 10 on hand at W1, the baseline that the OnHand assertions
                // subtract from.
                Add<InvStoreQuantity>(pm, q => { q.Id = num; q.ItemNum = num; q.InvGroupId = 1; q.LocationId = "W1"; q.CompanyCode = 7; q.LocationOHQty = 10; q.Inactive = false; });
            }
            string[] tenders = { "Cash", "Check", "Credit Card" };
            for (int i = 0; i < tenders.Length; i++)
            {
                // Same per-pass copy as above; Id and TenderId are 1 for Cash, 2 for Check and 3
                // for Credit Card.
                long id = i + 1;
                Add<TenderType>(pm, t => { t.Id = id; t.TenderId = id; t.TenderType = tenders[id - 1]; t.Inactive = false; });
            }
            // The whole seed is saved in one call; the test stops here if the save fails.
            Assert.True(pm.SaveChanges(seed).Ok);

            // The shared static session; the screens read the company, store, employee and rights
            // from it.
            SessionViewModel session = SessionViewModel.Active;
            session.CompanyCode = 7;
            session.CurrentStoreNumber = "W1";
            session.Employee = clerk;
            session.EmployeePermissions = new ObservableCollection<string>(rights);
            session.LoggedIn = true;
            // The manager is logged in under the same user name as the seeded employee.
            pm.Login(new GenericPrincipal(new GenericIdentity("ann"), new[] { "Clerk" }));
            XtraMainForm2.mPersMgr = pm;
            XtraMainForm2.firstLogin = false;
            TerminalSettings.Default.InvGroupId = 1;
            TerminalSettings.Default.useSpeedMenu = false;
            // Set through the indexer, as are the other entries assigned by name below.
            TerminalSettings.Default["mReceiptPrinterName"] = "Receipt";
            EPSSettings.Default["processor"] = "DataCap";
            // The rest as the program ships.
            TerminalSettings.Default.DisableAutoLogout = false;
            // Selects the V2 sales screen, the one the driver waits for, and turns off automatic
            // acceptance of a full payment, so the tender screen waits for the Accept click each
            // test sends.
            TestSettings.Default.SalesScreenV2 = true;
            TestSettings.Default.TenderFullPaymentAutoAccept = false;
            TestSettings.Default.SalesScreenAltProc = false;
            TerminalSettings.Default["LogoutAfterEachSale"] = false;
            return pm;
        }

        /// <summary>
        /// Quantity on hand of an item at W1, read through a new manager rather than the session's.
        /// A null quantity counts as 0, and Single needs exactly one stock row for the item, which
        /// the seed gives each of 101 to 103.
        /// </summary>
        static long OnHand(long itemNum)
        {
            var q = new RdbQuery(typeof(InvStoreQuantity));
            q.AddClause(InvStoreQuantityDataRow.ItemNumEntityColumn, EntityQueryOp.EQ, itemNum);
            return new PersistenceManager(true).GetEntities<InvStoreQuantity>(q, QueryStrategy.Normal).Single().LocationOHQty ?? 0;
        }

        /// <summary>
        /// The stored header with that receipt number, or null when none was saved, so callers can
        /// assert NotNull.
        /// </summary>
        static ReceiptHeader Stored(long receiptNum)
        {
            var q = new RdbQuery(typeof(ReceiptHeader));
            q.AddClause(ReceiptHeaderDataRow.ReceiptNumEntityColumn, EntityQueryOp.EQ, receiptNum);
            return new PersistenceManager(true).GetEntities<ReceiptHeader>(q, QueryStrategy.Normal).SingleOrDefault();
        }

        /// <summary>
        /// The text of the printed receipt that names the item, once the print thread wrote it.
        /// </summary>
        static string Printed(string item, int skip = 0)
        {
            // Polls for up to 15 seconds; the files are ordered oldest first by creation time, and
            // skip picks a later match. On timeout the result is "", so a Contains assertion on it
            // fails.
            DateTime until = DateTime.Now.AddSeconds(15);
            while (DateTime.Now < until)
            {
                // The Reports folder is resolved against the current directory on every pass, so a
                // folder created during the wait is still found.
                string folder = Path.GetFullPath("Reports");
                var texts = Directory.Exists(folder)
                    ? Directory.GetFiles(folder, "*.txt").OrderBy(File.GetCreationTime).Select(File.ReadAllText).Where(t => t.Contains(item)).ToList()
                    : new List<string>();
                if (texts.Count > skip) return texts[skip];
                // Lets queued window messages run between polls, since the receipt may depend on
                // UI work finishing.
                Application.DoEvents();
                System.Threading.Thread.Sleep(50);
            }
            return "";
        }

        static void Scan(Form screen, string code)
        {
            // Types the code into the lookup box and raises the protected OnKeyPress with '\r',
            // the Enter key, so the screen handles it as a scanned item.
            TextBox lookup = ModalDriver.Find<TextBox>(screen, "mLookupTB");
            lookup.Text = code;
            typeof(Control).GetMethod("OnKeyPress", Private).Invoke(lookup, new object[] { new KeyPressEventArgs('\r') });
        }

        /// <summary>
        /// The header the sales screen is building, read from its private field; tests compare this
        /// reference to see whether the same sale is still open.
        /// </summary>
        static ReceiptHeader Receipt(Form screen)
        {
            return (ReceiptHeader)typeof(xSalesScreenV2).GetField("bHeader", Private).GetValue(screen);
        }

        /// <summary>
        /// Items are added behind the screen's wait panel; tendering waits until it is gone.
        /// </summary>
        static void WaitForScreen(Form screen)
        {
            // Pumps messages every 20 ms while the wait panel is visible, giving up after 10
            // seconds.
            Control wait = ModalDriver.Find<Control>(screen, "panelWait");
            for (DateTime until = DateTime.Now.AddSeconds(10); wait.Visible && DateTime.Now < until; System.Threading.Thread.Sleep(20))
                Application.DoEvents();
        }

        static decimal Value(Form window, string name)
        {
            // The numeric value of a DevExpress text editor; Convert.ToDecimal turns a null
            // EditValue into 0.
            return Convert.ToDecimal(ModalDriver.Find<DevExpress.XtraEditors.TextEdit>(window, name).EditValue);
        }

        static void Amount(Form window, string text)
        {
            // Enters an amount in an amount window and confirms it with its Accept button.
            ModalDriver.Find<Control>(window, "mAmountTB").Text = text;
            ModalDriver.Click(window, "mAcceptButton");
        }

        /// <summary>
        /// The change shown once the sale is saved; the clerk clicks the window to go on.
        /// </summary>
        static void ChangeShown(Form change, Dictionary<string, object> seen, string key)
        {
            // Records the change label and the status line as "change | status" under key, then
            // raises the window's own OnClick, the click that dismisses it.
            seen[key] = ModalDriver.Find<Control>(change, "changedueLabel").Text + " | " + ModalDriver.Find<Control>(change, "labelSaving").Text;
            typeof(Control).GetMethod("OnClick", Private).Invoke(change, new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// What the screen shows of the receipt in progress: its number, and whether Exit is offered.
        /// </summary>
        static string Shown(Form screen)
        {
            // For example "W1-3 open" while Exit is enabled, or "W1-3 locked" when it is not.
            return ModalDriver.Find<Control>(screen, "mReceiptNumTextBox").Text + (ModalDriver.Find<Button>(screen, "mCloseButton").Enabled ? " open" : " locked");
        }

        /// <summary>
        /// Two sales in a row on the standard screen: the first paid part by check, part in cash
        /// after the card is declined, the second in cash; each shows its change, then the screen
        /// starts the next receipt.
        /// </summary>
        [Fact]
        public void TwoSalesInARowArePaidAndEachIsKeptWithItsNumberCashierStoreAndTill()
        {
            // No rights are passed, so the clerk has only what the session grants by default.
            PersistenceManager pm = StartSession();
            var seen = new Dictionary<string, object>();
            ReceiptHeader sale = null, second = null;

            // The using blocks dispose the main form and the driver even when an assertion inside
            // fails.
            using (var form = new XtraMainForm2())
            using (var driver = new ModalDriver(typeof(xSalesScreenV2), typeof(SplashScreen.xLoadingScreen)))
            {
                // The main form's private StartSession runs before the Sales click, as it would
                // after a login.
                typeof(XtraMainForm2).GetMethod("StartSession", Private).Invoke(form, null);
                // Each Then handles the next window of its type to open, in the order listed; the
                // whole chain must be queued before the Sales click at the end starts the run.
                driver.Then<xSalesScreenV2>(screen =>
                {
                    // Two SKU101 scans make a quantity of 2 on one sale: 20.00 + 2.50 + 4.00 =
                    // 26.50 before tax.
                    seen["first shown"] = Shown(screen);
                    Scan(screen, "SKU101");
                    Scan(screen, "SKU101");
                    Scan(screen, "SKU102");
                    Scan(screen, "SKU103");
                    WaitForScreen(screen);
                    sale = Receipt(screen);
                    // The card is declined: the tender screen is cancelled and the sale stays open.
                    ModalDriver.Click(screen, "mTenderButton");
                    // True only if the screen still holds the same header, it has no tender rows
                    // and Tender can be pressed again.
                    seen["open after decline"] = Receipt(screen) == sale && sale.ReceiptTenders.Count == 0 && ModalDriver.Find<Button>(screen, "mTenderButton").Enabled;
                    seen["items after decline"] = sale.ReceiptDetails.Sum(d => d.Quantity ?? 0m);
                    // Paid: a check and cash, with change.
                    ModalDriver.Click(screen, "mTenderButton");
                })
                .Then<xTenderScreen>(tender =>
                {
                    ModalDriver.Click(tender, "mCreditCardButton");
                    // The balance due is still the full 28.62, since the declined card paid
                    // nothing, and Accept stays disabled.
                    seen["balance after decline"] = Value(tender, "mBalanceDueTB");
                    seen["accept after decline"] = ModalDriver.Find<Button>(tender, "mAcceptButton").Enabled;
                    ModalDriver.Click(tender, "mCancelButton");
                })
                .Then<xMessageBox>(message => { seen["decline"] = ModalDriver.Find<Control>(message, "mMessageLabel").Text; ModalDriver.Click(message, "mOkButton"); })
                .Then<xTenderScreen>(tender =>
                {
                    seen["total"] = Value(tender, "mTotalForwardTB");
                    // Check and Cash each open an amount window below: 10.00 by check and 20.00 in
                    // cash, for a paid balance of 30.00.
                    ModalDriver.Click(tender, "mCheckButton");
                    ModalDriver.Click(tender, "mCashButton");
                    seen["balance paid"] = Value(tender, "mBalancePaidTB");
                    ModalDriver.Click(tender, "mAcceptButton");
                    // Held negative for the change-due window the sales screen shows next.
                    seen["change due"] = SalesSettings.Default.ChangeDue;
                })
                .Then<xOpenAmountWindow>(window => Amount(window, "10.00"))
                .Then<xCashTenderWindowAlt>(window => Amount(window, "20.00"))
                .Then<xChangeDue>(change => ChangeShown(change, seen, "first change"))
                .Then<xSalesScreenV2>(screen =>
                {
                    // The screen comes back with a new receipt; the second sale is one SKU103 at
                    // 4.00 + 0.32 tax = 4.32.
                    seen["second shown"] = Shown(screen);
                    Scan(screen, "SKU103");
                    WaitForScreen(screen);
                    second = Receipt(screen);
                    ModalDriver.Click(screen, "mTenderButton");
                })
                .Then<xTenderScreen>(tender => { ModalDriver.Click(tender, "mCashButton"); ModalDriver.Click(tender, "mAcceptButton"); })
                .Then<xCashTenderWindowAlt>(window => Amount(window, "5.00"))
                .Then<xChangeDue>(change => ChangeShown(change, seen, "second change"))
                .Then<xSalesScreenV2>(screen =>
                {
                    // After the second sale the screen shows the next receipt open; Close ends the
                    // run.
                    seen["third shown"] = Shown(screen);
                    ModalDriver.Click(screen, "mCloseButton");
                });

                // Invokes the private Sales menu handler; the sales screen and the queued windows
                // run inside this call.
                typeof(XtraMainForm2).GetMethod("mSalesBLBI_ItemClick", Private).Invoke(form, new object[] { form, null });
                // Every queued handler must have run; otherwise the message lists the windows the
                // driver did not expect.
                Assert.True(driver.Pending == 0, string.Join(Environment.NewLine, driver.Unexpected));
            }

            // 2 x 10.00 + 2.50 + 4.00 = 26.50, tax 2.12, total 28.62; 10.00 + 20.00 paid, 1.38 back.
            Assert.Contains("declined", ((string)seen["decline"]).ToLower());
            Assert.Equal(true, seen["open after decline"]);
            Assert.Equal(4m, seen["items after decline"]);
            Assert.Equal(28.62m, seen["balance after decline"]);
            Assert.Equal(false, seen["accept after decline"]);
            Assert.Equal(28.62m, seen["total"]);
            Assert.Equal(30.00m, seen["balance paid"]);
            Assert.Equal(-1.38m, seen["change due"]);

            // Read back through a new manager, so these values come from the saved rows and not
            // from the screen's objects.
            ReceiptHeader stored = Stored(sale.ReceiptNum);
            Assert.NotNull(stored);
            Assert.Equal(28.62m, stored.Total);
            Assert.Equal(30.00m, stored.TenderAmount);
            Assert.Equal(1.38m, stored.ChangeDue);
            Assert.Equal(4m, stored.ReceiptDetails.Sum(d => d.Quantity ?? 0m));
            // Tender rows in creation order: the check, the cash, and a negative cash row for the
            // change; together they sum to the 28.62 total.
            Assert.Equal(new[] { "Check 10.00", "Cash 20.00", "Cash -1.38" },
                stored.ReceiptTenders.OrderBy(t => t.Id).Select(t => t.TenderType + " " + t.Amount.Value.ToString("0.00")).ToArray());
            Assert.Equal(stored.Total, stored.ReceiptTenders.Sum(t => t.Amount));

            // Each sale kept its number, shown on the screen while it was rung up, and who, where
            // and on which till it was sold; the second paid 5.00 for 4.32.
            ReceiptHeader stored2 = Stored(second.ReceiptNum);
            Assert.Equal(new[] { 4.32m, 5.00m, 0.68m }, new[] { stored2.Total, stored2.TenderAmount, stored2.ChangeDue });
            Assert.NotEqual(stored.ReceiptNum, stored2.ReceiptNum);
            // Both sales carry the till prefix, cashier, store display name and till name from the
            // seed data.
            foreach (ReceiptHeader kept in new[] { stored, stored2 })
                Assert.Equal(new[] { "W1-" + kept.ReceiptNum, "ann", "Main Street", "Till 1" }, new[] { kept.ReceiptNumFull, kept.CashierUserName, kept.StoreName, kept.WkstName });
            Assert.Equal(new[] { stored.ReceiptNumFull + " open", stored2.ReceiptNumFull + " open" }, new[] { seen["first shown"], seen["second shown"] });
            // The third receipt shown is numbered one past the second sale's.
            Assert.Equal("W1-" + (stored2.ReceiptNum + 1) + " open", seen["third shown"]);
            Assert.Equal("1.38 | Click Anywhere to Continue.", seen["first change"]);
            Assert.Equal("0.68 | Click Anywhere to Continue.", seen["second change"]);
            // 10 - 2 apples = 8, 10 - 1 banana = 9, and 10 - 2 cherries over the two sales = 8.
            Assert.Equal(new long[] { 8, 9, 8 }, new[] { OnHand(101), OnHand(102), OnHand(103) });
        }

        /// <summary>
        /// A workstation whose store has a speed menu sells from its tiles: a tile rings up its
        /// item and the sale is paid in cash.
        /// </summary>
        [Fact]
        public void ASpeedMenuTileRingsUpItsItemAndTheSaleIsPaid()
        {
            // The speed menu uses item 102, so the only tile is labelled Banana, and selling from
            // it reduces stock.
            PersistenceManager pm = StartSession();
            UseSpeedMenu(pm, new List<Entity>(), 102, true);
            var seen = new Dictionary<string, object>();

            using (var form = new XtraMainForm2())
            using (var driver = new ModalDriver(typeof(xSpeedSalesScreenV2), typeof(SplashScreen.xLoadingScreen)))
            {
                typeof(XtraMainForm2).GetMethod("StartSession", Private).Invoke(form, null);
                driver.Then<xSpeedSalesScreenV2>(screen =>
                {
                    // The tiles sit in a private DevExpress tile group; the protected
                    // RaiseItemClick stands in for tapping the tile.
                    var tiles = (DevExpress.XtraEditors.TileGroup)typeof(xSpeedSalesScreenV2).GetField("tileGroup2", Private).GetValue(screen);
                    typeof(DevExpress.XtraEditors.TileItem).GetMethod("RaiseItemClick", Private).Invoke(tiles.Items.Single(t => t.Text == "Banana"), null);
                    WaitForScreen(screen);
                    // The total is read as the screen's text, formatted to two decimals.
                    seen["total"] = ModalDriver.Find<Control>(screen, "mTotalTextBox").Text;
                    ModalDriver.Click(screen, "mTenderButton");
                })
                .Then<xTenderScreen>(tender => { ModalDriver.Click(tender, "mCashButton"); ModalDriver.Click(tender, "mAcceptButton"); })
                .Then<xCashTenderWindowAlt>(window => Amount(window, "5.00"))
                .Then<xChangeDue>(change => ChangeShown(change, seen, "change"))
                .Then<xSpeedSalesScreenV2>(screen => ModalDriver.Click(screen, "mCloseButton"));

                typeof(XtraMainForm2).GetMethod("mSalesBLBI_ItemClick", Private).Invoke(form, new object[] { form, null });
                // The sale saved the terminal's settings (speed menu on) for the runs after it.
                TerminalSettings.Default.useSpeedMenu = false;
                TerminalSettings.Default.Save();
                Assert.True(driver.Pending == 0, string.Join(Environment.NewLine, driver.Unexpected));
            }

            // 2.50 and 8% tax: 2.70; 5.00 paid, 2.30 back.
            Assert.Equal("2.70", seen["total"]);
            Assert.Equal("2.30 | Click Anywhere to Continue.", seen["change"]);
            // Single works because the fresh database holds only this test's receipt.
            ReceiptHeader stored = new PersistenceManager(true).GetEntities<ReceiptHeader>(new RdbQuery(typeof(ReceiptHeader)), QueryStrategy.Normal).Single();
            Assert.Equal(new[] { 2.70m, 5.00m, 2.30m }, new[] { stored.Total, stored.TenderAmount, stored.ChangeDue });
            // One banana sold: 10 - 1 = 9 on hand.
            Assert.Equal(9, OnHand(102));
        }

        /// <summary>
        /// Saves the store's speed menu, one page with one tile for the item, with the entities
        /// already in the list; the workstation is set to use its store's menu.
        /// </summary>
        private static void UseSpeedMenu(PersistenceManager pm, List<Entity> menu, long itemNum, bool affectsInv)
        {
            // All rows use id 1 and company 7; the menu's one page holds one tile at row 0, column
            // 0.
            Add<SpeedMenu>(pm, menu, m => { m.SpeedMenuId = 1; m.CompanyCode = 7; });
            Add<SpeedPage>(pm, menu, p => { p.PageId = 1; p.SpeedMenuId = 1; p.CompanyCode = 7; });
            Add<SpeedPageItem>(pm, menu, i => { i.Id = 1; i.PageId = 1; i.ItemNum = itemNum; i.Row = 0; i.Col = 0; i.AffectsInv = affectsInv; i.CompanyCode = 7; });
            // The seed has exactly one store, so Single finds it; pointing its SpeedMenuId at menu
            // 1 links the store to the menu.
            InvGroup store = pm.GetEntities<InvGroup>(new RdbQuery(typeof(InvGroup)), QueryStrategy.Normal).Single();
            store.SpeedMenuId = 1;
            menu.Add(store);
            // The store, the menu rows and any entities the caller already put in menu are saved
            // in one call.
            Assert.True(pm.SaveChanges(menu).Ok);
            // Not saved here; callers reset it to false and save after the run.
            TerminalSettings.Default.useSpeedMenu = true;
        }

        /// <summary>
        /// A payout tile on the speed menu asks the clerk for the amount paid out; the line carries
        /// that amount, taken off the sale.
        /// </summary>
        [Fact]
        public void ASpeedMenuPayoutTileTakesTheAmountTheClerkEnters()
        {
            PersistenceManager pm = StartSession();
            var menu = new List<Entity>();
            // The payout item goes into the same list, so UseSpeedMenu saves it with the menu; it
            // has no stock row and the tile is set not to affect stock.
            Add<Inventory>(pm, menu, it => { it.ItemNum = 104; it.CompanyCode = 7; it.Sku = "SKU104"; it.Description = "Lotto Payout"; it.Price = 1.00m; it.IsTaxable = false; it.IsLottoPayout = true; });
            UseSpeedMenu(pm, menu, 104, false);
            var seen = new Dictionary<string, object>();

            using (var form = new XtraMainForm2())
            using (var driver = new ModalDriver(typeof(xSpeedSalesScreenV2), typeof(SplashScreen.xLoadingScreen)))
            {
                typeof(XtraMainForm2).GetMethod("StartSession", Private).Invoke(form, null);
                driver.Then<xSpeedSalesScreenV2>(screen =>
                {
                    var tiles = (DevExpress.XtraEditors.TileGroup)typeof(xSpeedSalesScreenV2).GetField("tileGroup2", Private).GetValue(screen);
                    typeof(DevExpress.XtraEditors.TileItem).GetMethod("RaiseItemClick", Private).Invoke(tiles.Items.Single(t => t.Text == "Lotto Payout"), null);
                    WaitForScreen(screen);
                    // The sale's only line, read from the screen's private detail list before the
                    // screen is closed.
                    ReceiptDetail line = ((EntityList<ReceiptDetail>)typeof(xSpeedSalesScreenV2).GetField("mReceiptDetail", Private).GetValue(screen)).Single();
                    seen["line"] = new[] { line.Price, line.Quantity };
                    // Closing asks for the payout amount (50.00) and then shows a message box
                    // confirmed with OK.
                    ModalDriver.Click(screen, "mCloseButton");
                })
                .Then<xOpenAmountWindow>(window => Amount(window, "50.00"))
                .Then<xMessageBox>(confirm => ModalDriver.Click(confirm, "mOkButton"));

                typeof(XtraMainForm2).GetMethod("mSalesBLBI_ItemClick", Private).Invoke(form, new object[] { form, null });
                TerminalSettings.Default.useSpeedMenu = false;
                TerminalSettings.Default.Save();
                Assert.True(driver.Pending == 0, string.Join(Environment.NewLine, driver.Unexpected));
            }

            // 50.00 paid out: one line of -1 at 50.00, not at the item's price of 1.00.
            Assert.Equal(new decimal?[] { 50.00m, -1m }, (decimal?[])seen["line"]);
        }

        /// <summary>
        /// A clerk on a flat 5% commission sells one item alone: the staff row of the sale keeps
        /// 5% of the sale as the clerk's commission.
        /// </summary>
        [Fact]
        public void TheClerkAloneOnASaleEarnsTheFlatCommissionOnIt()
        {
            PersistenceManager pm = StartSession();
            // The seeded clerk, employee 5, as the session holds it; commission settings are
            // changed and saved before the sale.
            Employee clerk = SessionViewModel.Active.Employee;
            clerk.IsFlatCommission = true;
            clerk.FlatCommission = 5;
            Assert.True(pm.SaveChanges(new List<Entity> { clerk }).Ok);
            ReceiptHeader sale = SellOneForCash(screen => { }, driver => driver);

            // 5% of the 10.00 sale, not the sale itself.
            ReceiptStaff staff = Stored(sale.ReceiptNum).ReceiptStaffs.Single();
            Assert.Equal(5L, staff.EmployeeId);
            Assert.Equal(0.50m, staff.CommissionEarned);
        }

        /// <summary>
        /// A second sales person added to a sale shares it with the clerk: each earns his own flat
        /// rate on his half.
        /// </summary>
        [Fact]
        public void TwoStaffSharingASaleEachEarnTheirOwnRateOnTheirHalf()
        {
            PersistenceManager pm = StartSession();
            Employee clerk = SessionViewModel.Active.Employee;
            // Commission levels are turned off for both employees.
            clerk.IsFlatCommission = true; clerk.FlatCommission = 5; clerk.UsesCommissionLevels = false;
            var staff = new List<Entity> { clerk };
            // A second employee, id 6, on a flat 10%.
            Add<Employee>(pm, staff, e => { e.EmployeeId = 6; e.UserName = "bob"; e.CompanyCode = 7; e.IsFlatCommission = true; e.FlatCommission = 10; e.UsesCommissionLevels = false; });
            Assert.True(pm.SaveChanges(staff).Ok);
            // pOnScreen opens the options window; pBeforeTender queues its sales-person tile and
            // the Select button of the prompt it opens.
            ReceiptHeader sale = SellOneForCash(
                screen => typeof(xSalesScreenV2).GetMethod("scOptions_ItemClick", Private).Invoke(screen, new object[] { screen, null }),
                driver => driver
                    .Then<xSalesOptionForm2>(f => typeof(xSalesOptionForm2).GetMethod("tileSalesPerson_ItemClick", Private).Invoke(f, new object[] { null, null }))
                    .Then<Prompts.xSelectPrompt>(prompt => ModalDriver.Click(prompt, "buttonSelect")));

            // Of the 10.00 sale, 5% of 5.00 for the clerk and 10% of 5.00 for the other.
            Assert.Equal(new decimal?[] { 0.25m, 0.50m }, Stored(sale.ReceiptNum).ReceiptStaffs.OrderBy(s => s.EmployeeId).Select(s => s.CommissionEarned).ToArray());
        }

        /// <summary>
        /// Sells one SKU101 for 20.00 cash through the main window's Sales button. pOnScreen runs on
        /// the sales screen before Tender is pressed, and pBeforeTender answers the windows it opens.
        /// </summary>
        static ReceiptHeader SellOneForCash(Action<xSalesScreenV2> pOnScreen, Func<ModalDriver, ModalDriver> pBeforeTender)
        {
            // Set inside the sales screen handler, so it holds the header the screen used once the
            // run is over.
            ReceiptHeader sale = null;
            using (var form = new XtraMainForm2())
            using (var driver = new ModalDriver(typeof(xSalesScreenV2), typeof(SplashScreen.xLoadingScreen)))
            {
                typeof(XtraMainForm2).GetMethod("StartSession", Private).Invoke(form, null);
                // The sales screen handler is queued first, then whatever pBeforeTender adds, so
                // those windows are expected after the screen's handler and before the tender
                // screen.
                pBeforeTender(driver.Then<xSalesScreenV2>(screen =>
                {
                    Scan(screen, "SKU101");
                    WaitForScreen(screen);
                    sale = Receipt(screen);
                    // Runs after the item is on the sale and before Tender is pressed.
                    pOnScreen(screen);
                    ModalDriver.Click(screen, "mTenderButton");
                }))
                .Then<xTenderScreen>(tender => { ModalDriver.Click(tender, "mCashButton"); ModalDriver.Click(tender, "mAcceptButton"); })
                .Then<xCashTenderWindowAlt>(window => Amount(window, "20.00"))
                .Then<xChangeDue>(change => typeof(Control).GetMethod("OnClick", Private).Invoke(change, new object[] { EventArgs.Empty }))
                .Then<xSalesScreenV2>(screen => ModalDriver.Click(screen, "mCloseButton"));

                typeof(XtraMainForm2).GetMethod("mSalesBLBI_ItemClick", Private).Invoke(form, new object[] { form, null });
                Assert.True(driver.Pending == 0, string.Join(Environment.NewLine, driver.Unexpected));
            }
            return sale;
        }

        /// <summary>
        /// Two stored sales of the day: one is printed again, the other voided by a clerk with the
        /// void right; its stock comes back and it can be voided only once.
        /// </summary>
        [Fact]
        public void ReviewSalesReprintsOneReceiptAndVoidsTheOther()
        {
            // The void right is granted here, which the Void button in the review form relies on.
            PersistenceManager pm = StartSession(cReceiptVoid.VoidRight);
            // Sale 1 is two apples: 21.60 / 1.08 = 20.00 plus 1.60 tax; sale 2 is one cherry at
            // 4.32.
            ReceiptHeader first = StoredSale(pm, 1, 101, 2, 21.60m);
            ReceiptHeader second = StoredSale(pm, 2, 103, 1, 4.32m);
            var seen = new Dictionary<string, object>();

            using (var driver = new ModalDriver())
            {
                // The review form gets no handler list of its own; ShowForm shows it and these
                // actions run while it is open.
                driver.Then<xSalesReviewForm>(review =>
                {
                    var rows = (DevExpress.XtraGrid.Views.Grid.GridView)ModalDriver.Find<GridControl>(review, "mReceiptGrid").MainView;
                    // The numbers of every listed row, sorted, so the check does not depend on the
                    // grid's order.
                    seen["listed"] = Enumerable.Range(0, rows.RowCount).Select(i => ((ReceiptHeader)rows.GetRow(i)).ReceiptNum).OrderBy(n => n).ToArray();
                    rows.FocusedRowHandle = Enumerable.Range(0, rows.RowCount).Single(i => ((ReceiptHeader)rows.GetRow(i)).ReceiptNum == 1);
                    // Tender rows shown for focused receipt 1, which has one cash tender.
                    seen["tenders"] = ((DevExpress.XtraGrid.Views.Grid.GridView)ModalDriver.Find<GridControl>(review, "mTenderGrid").MainView).RowCount;
                    ModalDriver.Click(review, "mReprintButton");
                    rows.FocusedRowHandle = Enumerable.Range(0, rows.RowCount).Single(i => ((ReceiptHeader)rows.GetRow(i)).ReceiptNum == 2);
                    ModalDriver.Find<Control>(review, "mVoidReasonTB").Text = "Rang twice";
                    // The void reason must be typed before Void is pressed; the confirmation
                    // message box is answered with OK.
                    ModalDriver.Click(review, "mVoidButton");
                    ModalDriver.Click(review, "mCloseButton");
                })
                .Then<xMessageBox>(confirm => ModalDriver.Click(confirm, "mOkButton"));

                // ShowForm must return true, and no queued handler may be left.
                Assert.True(xSalesReviewForm.ShowForm(pm), string.Join(Environment.NewLine, driver.Unexpected));
                Assert.Equal(0, driver.Pending);
            }

            Assert.Equal(new long[] { 1, 2 }, (long[])seen["listed"]);
            Assert.Equal(1, seen["tenders"]);
            // The reprint is found as the newest text in the Reports folder that names Apple.
            string reprint = Printed("Apple");
            Assert.Contains("21.60", reprint);

            ReceiptHeader voided = Stored(2);
            Assert.True(cReceiptHeader.isType_Void(voided));
            Assert.Equal("ann", voided.VoidBy);
            Assert.Equal("Rang twice", voided.VoidReason);
            Assert.True(cReceiptHeader.isType_Sale(Stored(1)));
            // The voided cherry is back on the shelf; the apples of the first sale stay sold.
            Assert.Equal(10, OnHand(103));
            Assert.Equal(8, OnHand(101));
            // A second void of the same receipt is refused with this message.
            Assert.Equal("This receipt has already been voided.", cReceiptVoid.VoidRule(pm, voided));
        }

        /// <summary>
        /// VoidRule returns null when a receipt may be voided and a message otherwise; held
        /// receipts are refused, and so are sales older than a Z-out at the same till.
        /// </summary>
        [Fact]
        public void OnlyFinishedSalesNotYetClosedByAZoutCanBeVoided()
        {
            PersistenceManager pm = StartSession();
            ReceiptHeader sale = StoredSale(pm, 1, 102, 1, 2.70m);
            Assert.Null(cReceiptVoid.VoidRule(pm, sale));

            // The sale is marked held only long enough to check the refusal, then marked a sale
            // again.
            cReceiptHeader.MarkType_Held(sale);
            Assert.Equal("Only sales and returns can be voided.", cReceiptVoid.VoidRule(pm, sale));
            cReceiptHeader.MarkType_Sale(sale);

            // Dated one second ago, so the Z-out comes after the sale, which StoredSale dates nine
            // minutes back.
            Zout zout = Add<Zout>(pm, z => { z.Id = 1; z.LocationId = "W1"; z.CompanyCode = 7; z.ModifyDate = DateTime.Now.AddSeconds(-1); });
            Assert.True(pm.SaveChanges(new[] { zout }).Ok);
            Assert.Equal("This receipt has been closed by a Z-Out and cannot be voided.", cReceiptVoid.VoidRule(pm, sale));
            // Voiding anyway gives a non-null result, and the stored receipt is still a sale.
            Assert.NotNull(cReceiptVoid.VoidReceipt(pm, sale, "late"));
            Assert.True(cReceiptHeader.isType_Sale(Stored(1)));
        }

        /// <summary>
        /// Exact on a refund window returns the negative amount it was opened with, unchanged.
        /// </summary>
        [Fact]
        public void ExactOnARefundGivesTheWholeRefund()
        {
            StartSession();
            double amount;
            using (var driver = new ModalDriver().Then<xOpenAmountWindow>(window => ModalDriver.Click(window, "mExactButton")))
            {
                amount = xOpenAmountWindow.OpenWindow(-12.50, false);
                Assert.Empty(driver.Unexpected);
            }
            Assert.Equal(-12.50, amount);
        }

        /// <summary>
        /// The stripe's expiry reads year then month, but the parsed value is month then year, as
        /// the keyed "12/28" also becomes "1228". Keyed input drops the spaces and leaves both
        /// tracks empty.
        /// </summary>
        [Fact]
        public void ACardIsReadFromItsStripeOrAsKeyed()
        {
            var swiped = new cCardInfo();
            xSwipeCard.ParseSwipe("%B4111111111111111^QUIMBY/JANE^2812101000000?;4111111111111111=28121010000000000?", "", swiped);
            Assert.Equal(new[] { "4111111111111111", "1228" }, new[] { swiped.CardNum, swiped.ExpDate });
            Assert.StartsWith("%B", swiped.Track1);
            Assert.StartsWith(";4111", swiped.Track2);

            var keyed = new cCardInfo();
            xSwipeCard.ParseSwipe("4111 1111 1111 1111", "12/28", keyed);
            Assert.Equal(new[] { "4111111111111111", "1228", "", "" }, new[] { keyed.CardNum, keyed.ExpDate, keyed.Track1, keyed.Track2 });
        }

        /// <summary>
        /// The builder has just built a 99.00 charge, yet the void it builds carries the charge's
        /// own 25.50.
        /// </summary>
        [Fact]
        public void ACardChargeIsVoidedForItsOwnAmountAfterAnotherCardWasCharged()
        {
            var builder = new cEPSBuildTransaction();
            builder.BuildQuery(new cCardInfo { TransType = "AUTH_CAPTURE", Amount = "99.00", CardNum = "4111111111111111", ExpDate = "1228" });
            // StartSession is needed only for a manager to create the charge entity.
            ReceiptCharge charge = StartSession().CreateEntity<ReceiptCharge>();
            charge.Amount = 25.50m;
            charge.TransNum = "2149186775";
            Assert.Contains("&x_amount=25.50&", builder.BuildVoid(charge));
        }

        /// <summary>
        /// Parts 1 to 5 are read in order up to the first empty one, so parts 4 and 5 are not sent;
        /// an empty first part gives an empty code.
        /// </summary>
        [Fact]
        public void TheDrawerCodeIsSentUpToItsFirstEmptyPart()
        {
            PrintingSettings s = PrintingSettings.Default;
            s["DrawerCodeP1"] = "27"; s["DrawerCodeP2"] = "112"; s["DrawerCodeP3"] = ""; s["DrawerCodeP4"] = "25"; s["DrawerCodeP5"] = "250";
            Assert.Equal(new byte[] { 27, 112 }, cCashDrawer.DrawerCode());
            s["DrawerCodeP1"] = "";
            Assert.Empty(cCashDrawer.DrawerCode());
            // Clears the parts still set, leaving all five empty for later tests.
            s["DrawerCodeP2"] = s["DrawerCodeP4"] = s["DrawerCodeP5"] = "";
        }

        /// <summary>
        /// A finished cash sale of pQty of one item (8% tax), as the tender screen stores it; the
        /// stock it sold is already off the shelf.
        /// </summary>
        ReceiptHeader StoredSale(PersistenceManager pm, long num, long item, int qty, decimal total)
        {
            // The header, line, tender and changed stock row are saved in one call.
            var rows = new List<Entity>();
            // The item's price, SKU and description are copied from the seeded inventory row.
            Inventory inv = pm.GetEntities<Inventory>(new RdbQuery(typeof(Inventory)), QueryStrategy.Normal).Single(i => i.ItemNum == item);
            ReceiptHeader h = pm.CreateEntity<ReceiptHeader>();
            h.Id = num; h.LocationId = "W1"; h.ReceiptNum = num; h.ReceiptNumFull = "W1-" + num; h.CompanyCode = 7; h.ReceiptType = 0;
            // Dated num - 10 minutes from now, so sale 1 is nine minutes old and sale 2 eight. The
            // subtotal is taken back out of the 8% total, e.g. 21.60 / 1.08 = 20.00 and tax 21.60
            // - 20.00 = 1.60.
            h.ReceiptDateTime = DateTime.Now.AddMinutes(-10 + num); h.SubTotal = h.SubTotalAdj = Math.Round(total / 1.08m, 2); h.Tax = total - h.SubTotalAdj;
            // Paid exactly, so no change is due.
            h.Total = total; h.TenderAmount = total; h.ChangeDue = 0m; h.CashierUserName = "ann";
            h.AddToManager();
            ReceiptDetail d = pm.CreateEntity<ReceiptDetail>();
            d.Id = num; d.LocationId = "W1"; d.ReceiptNum = num; d.CompanyCode = 7; d.ItemNum = item; d.Barcode = inv.Sku; d.Description = inv.Description;
            d.Quantity = qty; d.Price = inv.Price; d.ExtPrice = qty * inv.Price; d.IsTaxable = true;
            d.AddToManager();
            rows.Add(h); rows.Add(d);
            // One cash tender row for the full total.
            rows.Add(ReceiptTender.Create(pm, "W1", num, 1, "Cash", total, total, 5, 7));
            InvStoreQuantity q = pm.GetEntities<InvStoreQuantity>(new RdbQuery(typeof(InvStoreQuantity)), QueryStrategy.Normal).Single(s => s.ItemNum == item);
            // Stock is taken off here, as the sale would have done, so OnHand reflects it before
            // any void.
            q.LocationOHQty -= qty;
            rows.Add(q);
            Assert.True(pm.SaveChanges(rows).Ok);
            return h;
        }
    }
}
