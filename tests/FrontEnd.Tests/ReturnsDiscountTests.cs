/*
 * Tests returns, discounts and coupons against a database seeded anew for each test. StartSession
 * stores a company, a tax group, three items, a 20% apple coupon, a role carrying the requested
 * rights and yesterday's sale, then fills the shared static session and settings as a login would.
 * Tests then either open the sales screen and answer each dialog through a ModalDriver, whose Then
 * handlers are queued in the order the dialogs should appear, or call the return, discount and
 * coupon helpers directly. Private handlers and fields are reached by reflection, and captured
 * values are asserted afterwards. Dispose puts back the one terminal setting StartSession
 * overwrites.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reflection;
using System.Security.Principal;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using FrontEnd.Helper_Classes;
using FrontEnd.Prompts;
using FrontEnd.Settings;
using FrontEnd.ViewModels;
using IdeaBlade.Persistence;
using Model;
using Xunit;

namespace FrontEnd.Tests
{
    /// <summary>
    /// Returns, discounts and coupons behind the licence check: a fresh database holds a store
    /// (8% tax, 10% restocking fee), three items, a sale stored yesterday (two apples and a
    /// banana) and a 20% apple coupon; the session is what a passed check and a login leave.
    /// </summary>
    [Collection("Session")]
    public class ReturnsDiscountTests : FreshDatabaseTest
    {
        /// <summary>
        /// Binding flags for the private instance handlers and fields of the forms, which the
        /// helpers below invoke or read.
        /// </summary>
        const BindingFlags Private = BindingFlags.Instance | BindingFlags.NonPublic;
        /// <summary>
        /// Right descriptions handed to StartSession, which stores each as a SecurityRights row
        /// granted to the clerk's role and also puts it in the session's permission list.
        /// </summary>
        const string AcceptReturns = "FrontEnd - Sales - Accept Returns", GeneralDiscount = "FrontEnd - Sales - Allow General Discount",
            OverrideMax = "FrontEnd - Sales - Override Max Discount", OverrideRestock = "FrontEnd - Sales - Override Restock Fee";
        /// <summary>
        /// Read when the test class is constructed, before StartSession sets it to 20, so Dispose
        /// can restore the shared terminal setting for later tests.
        /// </summary>
        readonly decimal previousMaxPerc = TerminalSettings.Default.UserMaxPerc;
        /// <summary>
        /// Header of yesterday's sale W1-900, set by StartSession; tests compare against its Id and
        /// read its lines back from the cache.
        /// </summary>
        ReceiptHeader storedSale;

        public override void Dispose()
        {
            // Restored before the base disposal runs, through the same string indexer StartSession
            // uses to write it.
            TerminalSettings.Default["UserMaxPerc"] = previousMaxPerc;
            base.Dispose();
        }

        /// <summary>
        /// Seeds the database and leaves a logged-in clerk (employee 5, "ann") at workstation W1.
        /// pRights may be empty, in which case the role gets no rights. The returned manager is the
        /// one the tests keep working in.
        /// </summary>
        PersistenceManager StartSession(params string[] pRights)
        {
            var pm = new PersistenceManager(true);
            // Gathers every seeded entity so a single SaveChanges call stores them all.
            var added = new List<Entity>();
            Add<CompanyInfo>(pm, added, c => { c.CompanyCode = 7; c.CompanyName = "Corner Shop"; c.Active = true; });
            // The 10% restocking fee gives the 2.25 charged on the 22.50 return in the first test
            // and the 1.25 on the 12.50 return in the second.
            Add<TaxGroups>(pm, added, t => { t.TaxGroupId = 1; t.CompanyCode = 7; t.TaxGroup = "State"; t.RestockingFee = 10m; });
            // The 8% rate behind every tax figure asserted below, e.g. 8% of 12.50 is 1.00.
            Add<TaxGroupItems>(pm, added, r => { r.Id = 1; r.TaxGroupId = 1; r.CompanyCode = 7; r.Label = "Sales Tax"; r.Rate = 8m; });
            // The chain W1 to inventory group 1 to tax group 1 ties the workstation to the tax
            // rules; SalesSettings.CurrentInvGroup is set to 1 below to match.
            Add<InvGroup>(pm, added, g => { g.InvGroupId = 1; g.CompanyCode = 7; g.DisplayName = "Main Street"; g.TaxGroupId = 1; });
            Add<CompanyLocation>(pm, added, w => { w.LocationId = "W1"; w.CompanyCode = 7; w.InvGroupId = 1; w.StoreNum = "Till 1"; });
            Employee clerk = Add<Employee>(pm, added, e => { e.EmployeeId = 5; e.UserName = "ann"; e.CompanyCode = 7; e.IsSysadmin = false; });
            Inventory apple = Item(pm, added, 101, "A100", "Apple", 10.00m, 1, null);
            Inventory banana = Item(pm, added, 102, "B200", "Banana", 2.50m, 1, null);
            // The cherry is in department 2 with a 3.50 minimum price, which the department-filter
            // coupon test relies on; the apple and the banana are in department 1 with no minimum.
            Item(pm, added, 103, "C300", "Cherry", 4.00m, 2, 3.50m);
            // Apple coupon valid from yesterday to tomorrow and not auto-applied; the
            // standard-screen test picks it from the coupon list.
            Add<SaleCouponHeader>(pm, added, c =>
            {
                c.Id = 1; c.CompanyCode = 7; c.InvGroupId = 1; c.DisplayName = "Apples 20% off"; c.IsPerc = true; c.Amount = 20m;
                c.IsEnabled = true; c.IsAutoApply = false; c.UseValidation = false; c.IsWholeReceipt = false; c.IsMixAndMatch = false; c.AlwaysValid = true; c.StartDate = DateTime.Today.AddDays(-1); c.EndDate = DateTime.Today.AddDays(1); c.UseFilters = false;
            });
            Add<SaleCouponItems>(pm, added, i => { i.Id = 1; i.CompanyCode = 7; i.SaleCouponHeaderId = 1; i.ItemNum = 101; });
            // The clerk's role grants the rights asked for (the main window reads them at login).
            Add<Role>(pm, added, r => { r.Id = 1; r.CompanyCode = 7; r.Name = "Clerk"; r.MaxDiscPerc = 20m; });
            // Links employee 5 to role 1, so the rights added in the loop below reach the clerk.
            Add<EmployeeRole>(pm, added, r => { r.Id = 1; r.EmployeeId = 5; r.RoleId = 1; r.CompanyCode = 7; });
            // Each right i gets id i + 1 for both its SecurityRights row and its RoleRights row,
            // so three rights use ids 1, 2 and 3.
            for (int i = 0; i < pRights.Length; i++)
            {
                // Copied into per-iteration locals so the lambdas capture this iteration's values
                // and not the shared loop variable i.
                long id = i + 1;
                string right = pRights[i];
                Add<SecurityRights>(pm, added, r => { r.RightsId = id; r.CompanyCode = 7; r.RightsDescription = right; });
                Add<RoleRights>(pm, added, r => { r.AssignId = id; r.CompanyCode = 7; r.RoleId = 1; r.RightsId = id; r.Authorized = true; });
            }
            // Saves all seed rows in one call; the test stops here if the save fails.
            Assert.True(pm.SaveChanges(added).Ok);

            SessionViewModel session = SessionViewModel.Active;
            session.CompanyCode = 7;
            session.CurrentStoreNumber = "W1";
            session.Employee = clerk;
            // A new collection copied from pRights; the discount-cap test later adds a right to it
            // in place.
            session.EmployeePermissions = new ObservableCollection<string>(pRights);
            session.LoggedIn = true;
            pm.Login(new GenericPrincipal(new GenericIdentity("ann"), new[] { "Clerk" }));
            // The main form reads its persistence manager from this static field, so it must be
            // the seeded manager.
            XtraMainForm2.mPersMgr = pm;
            XtraMainForm2.firstLogin = false;
            SalesSettings.Default.CurrentInvGroup = 1;
            TerminalSettings.Default.useSpeedMenu = false;
            TerminalSettings.Default.changingSalesScreens = false;
            TerminalSettings.Default.EstimateToReceipt = false;
            TerminalSettings.Default.DisableAutoLogout = true;
            // With the V2 screen chosen, the first test's driver waits for an xSalesScreenV2 to
            // appear.
            TestSettings.Default.SalesScreenV2 = true;
            // The clerk's 20% limit, matching the role's MaxDiscPerc; the discount-cap test asks
            // for a manager above it.
            TerminalSettings.Default["UserMaxPerc"] = 20m;

            // Yesterday's sale W1-900: two apples and a banana.
            storedSale = ReceiptHeader.Create(pm, "W1", 900, 7, 5);
            // Dated yesterday, so the sale is a past receipt that can be returned.
            storedSale.ReceiptDateTime = DateTime.Now.AddDays(-1);
            storedSale.TaxGroupId = 1;
            var sale = new List<Entity> { storedSale };
            // Two apples at 10.00 and a banana at 2.50: 22.50 in all, the amount the first test's
            // return refunds.
            sale.Add(cSalesScreenHelper.CreateSaleDetail(pm, storedSale, apple, "A100", 10m, 2));
            sale.Add(cSalesScreenHelper.CreateSaleDetail(pm, storedSale, banana, "B200", 2.50m, 1));
            Assert.True(pm.SaveChanges(sale).Ok);
            return pm;
        }

        /// <summary>
        /// Adds a taxable item of company 7; pass null for minPrice when the item has no price
        /// floor.
        /// </summary>
        static Inventory Item(PersistenceManager pm, List<Entity> added, long num, string sku, string description, decimal price, long department, decimal? minPrice)
        {
            return Add<Inventory>(pm, added, i =>
            {
                i.ItemNum = num; i.CompanyCode = 7; i.Sku = sku; i.Description = description; i.Price = price; i.IsTaxable = true;
                i.DepartmentCode = department; i.MinPrice = minPrice;
            });
        }

        /// <summary>
        /// Builds a receipt line at the item's current stored price, looked up by item number, for
        /// the given quantity.
        /// </summary>
        static ReceiptDetail Line(PersistenceManager pm, ReceiptHeader header, long itemNum, decimal qty)
        {
            Inventory item = cInventory.getSingle(itemNum);
            return cSalesScreenHelper.CreateSaleDetail(pm, header, item, item.Sku, cConvert.ToDecimal(item.Price), qty);
        }

        /// <summary>
        /// Creates an enabled, always-valid coupon for inventory group 1, lets the caller set its
        /// rules, and only then adds it to the manager, so it enters the manager with the caller's
        /// values already set.
        /// </summary>
        static SaleCouponHeader Coupon(PersistenceManager pm, long id, Action<SaleCouponHeader> set)
        {
            var c = pm.CreateEntity<SaleCouponHeader>();
            c.Id = id; c.CompanyCode = 7; c.InvGroupId = 1; c.IsEnabled = true; c.AlwaysValid = true; c.DisplayName = "Coupon " + id;
            set(c);
            c.AddToManager();
            return c;
        }

        static void Tile(Form options, string tile)
        {
            // Runs the options form's private "<tile>_ItemClick" handler with null sender and
            // arguments, as a click on that tile.
            typeof(xSalesOptionForm2).GetMethod(tile + "_ItemClick", Private).Invoke(options, new object[] { null, null });
        }

        /// <summary>The clerk's key (F2, F11) runs the screen's handler for it.</summary>
        static void Press(Form screen, string handler)
        {
            // The screen is passed as the sender; the event arguments are null.
            typeof(xSalesScreenV2).GetMethod(handler, Private).Invoke(screen, new object[] { screen, null });
        }

        static ReceiptHeader Receipt(Form screen)
        {
            // The screen's private bHeader field holds the receipt it is working on, which after
            // F2 is the return.
            return (ReceiptHeader)typeof(xSalesScreenV2).GetField("bHeader", Private).GetValue(screen);
        }

        static List<ReceiptDetail> Lines(Form screen)
        {
            // Returns a new list, but the ReceiptDetail objects in it are the screen's own, so
            // later edits show through them.
            return ((EntityList<ReceiptDetail>)typeof(xSalesScreenV2).GetField("mReceiptDetail", Private).GetValue(screen)).ToList();
        }

        static void Scan(Form screen, string code)
        {
            // Types the code into the lookup box and raises Enter through the protected
            // Control.OnKeyPress, which fires the box's KeyPress handlers.
            TextBox lookup = ModalDriver.Find<TextBox>(screen, "mLookupTB");
            lookup.Text = code;
            typeof(Control).GetMethod("OnKeyPress", Private).Invoke(lookup, new object[] { new KeyPressEventArgs('\r') });
        }

        static decimal[] Totals(ReceiptHeader h)
        {
            // Always returns the order subtotal, receipt discount, tax, total; a null subtotal or
            // discount reads as 0, so the arrays asserted below follow the same order.
            return new[] { h.SubTotal ?? 0m, h.ReceiptDiscAmt ?? 0m, h.Tax, h.Total };
        }

        /// <summary>The clerk types pPercent in the apple line's Disc % cell; the line's price and amount as the grid shows them.</summary>
        static string DiscountApple(Form screen, decimal pPercent)
        {
            // Row 0 is the apple because it is scanned first; the returned text pairs Price and
            // ExtPrice, e.g. "8.00 8.00" after 20% off a single apple.
            var grid = (DevExpress.XtraGrid.Views.Grid.GridView)ModalDriver.Find<DevExpress.XtraGrid.GridControl>(screen, "mReceiptItemsGVC").MainView;
            grid.SetRowCellValue(0, grid.Columns["DiscPerc"], pPercent);
            return grid.GetRowCellDisplayText(0, grid.Columns["Price"]) + " " + grid.GetRowCellDisplayText(0, grid.Columns["ExtPrice"]);
        }

        [Fact]
        public void OnTheStandardScreenAReturnADiscountACouponAndTaxExemptionChangeTheReceipt()
        {
            // Grants returns, the general discount and the tax override; no discount or
            // restocking-fee override is granted.
            PersistenceManager pm = StartSession(AcceptReturns, GeneralDiscount, cSecurityRight.Sales_OverrideTax);
            // Holds values captured while the screen is open; they are asserted after the driver
            // is disposed.
            var seen = new Dictionary<string, object>();

            using (var form = new XtraMainForm2())
            using (var driver = new ModalDriver(typeof(SplashScreen.xLoadingScreen), typeof(xSalesScreenV2)))
            {
                typeof(XtraMainForm2).GetMethod("StartSession", Private).Invoke(form, null);
                // The screen handler runs first; the Then handlers after it answer, in order, the
                // dialogs its actions open: return type, receipt number, return confirmation,
                // refused discount, options tiles, discount form, coupon list, and the final
                // confirmation.
                driver.Then<xSalesScreenV2>(screen =>
                {
                    // Create Return (F2) from yesterday's receipt, offered on the blank sale.
                    Press(screen, "scCreateSalesOrder_ItemClick");
                    ReceiptHeader ret = Receipt(screen);
                    seen["return"] = ret;
                    seen["return type"] = ret.ReceiptType;
                    // Each returned line is captured as barcode, quantity, returned quantity and
                    // the id of the sold line it points back to.
                    seen["return lines"] = Lines(screen).Select(d => Tuple.Create(d.Barcode, cConvert.ToDecimal(d.Quantity), d.ReturnQty, d.ReturnDetailId)).ToList();
                    seen["return totals"] = Totals(ret);
                    // No return type has been chosen yet, so an error naming the missing type is
                    // expected.
                    seen["return error"] = cSalesReturn.ReturnError(ret, Lines(screen));
                    ModalDriver.Click(screen, "mCancelReceiptButton");

                    // A sale of an apple and a banana (no return offered now); 150% off the apple is
                    // refused, 20% taken, 0 gives the price back. Then 10% off the receipt from the options window.
                    Scan(screen, "A100");
                    Scan(screen, "B200");
                    // Once items are on the sale, the return button is expected to be disabled.
                    seen["return offered"] = ModalDriver.Find<Button>(screen, "mSalesOrderButton").Enabled;
                    seen["apple discounted"] = new[] { DiscountApple(screen, 150m), DiscountApple(screen, 20m), DiscountApple(screen, 0m) };
                    // Answered by the general-discount tile and the 10% percentage form queued
                    // below.
                    Press(screen, "scOptions_ItemClick");
                    seen["discounted"] = Totals(Receipt(screen));

                    // The apple coupon (F7), then tax exempt from the options window.
                    ModalDriver.Click(screen, "mCouponButton");
                    ReceiptDetail apple = Lines(screen).Single(d => d.Barcode == "A100");
                    // Captured as price, discount percent and extended price of the apple line
                    // after the coupon.
                    seen["coupon line"] = new[] { cConvert.ToDecimal(apple.Price), cConvert.ToDecimal(apple.DiscPerc), cConvert.ToDecimal(apple.ExtPrice) };
                    seen["coupon id"] = apple.SaleCouponHeaderId;
                    seen["with coupon"] = Totals(Receipt(screen));
                    Press(screen, "scOptions_ItemClick");
                    seen["exempt"] = Totals(Receipt(screen));

                    // Cancel coupons/discounts: the apple is back at its price, the receipt discount gone.
                    Press(screen, "scOptions_ItemClick");
                    seen["cancelled"] = Totals(Receipt(screen));
                    seen["apple after cancel"] = Lines(screen).Single(d => d.Barcode == "A100").Price;

                    // Global Disc %: 10 and Enter takes 10% off every line.
                    Control global = ModalDriver.Find<Control>(screen, "mRecDiscTB");
                    global.Text = "10";
                    // Enter in the global discount box, raised the same way Scan raises it.
                    typeof(Control).GetMethod("OnKeyPress", Private).Invoke(global, new object[] { new KeyPressEventArgs('\r') });
                    seen["global"] = Totals(Receipt(screen));
                    seen["global prices"] = Lines(screen).Select(d => d.Price).ToArray();

                    ModalDriver.Click(screen, "mCloseButton");
                });
                driver.Then<xReturnTypePrompt>(p => ModalDriver.Click(p, "buttonComplex"));
                driver.Then<xReturnReceiptPrompt>(p =>
                {
                    ModalDriver.Find<Control>(p, "textReceipt").Text = "W1-900";
                    ModalDriver.Click(p, "buttonContinue");
                });
                // The first message box confirms the return; the second carries the refusal of the
                // 150% discount, whose text is captured.
                driver.Then<xMessageBox>(confirm => ModalDriver.Click(confirm, "mOkButton"));
                driver.Then<xMessageBox>(refused => { seen["refused"] = ModalDriver.Find<Control>(refused, "mMessageLabel").Text; ModalDriver.Click(refused, "mOkButton"); });
                driver.Then<xSalesOptionForm2>(f => Tile(f, "tileGeneralDiscount"));
                driver.Then<xGeneralDiscount>(g =>
                {
                    ModalDriver.Find<CheckEdit>(g, "checkDollar").Checked = false;
                    ModalDriver.Find<CheckEdit>(g, "checkPerc").Checked = true;
                    ModalDriver.Find<SpinEdit>(g, "spinDiscountAmount").Value = 10m;
                    ModalDriver.Click(g, "buttonContinue");
                });
                driver.Then<xSaleCouponList>(l =>
                {
                    // The list shows the coupon, its row first; the clerk selects it.
                    seen["coupons shown"] = SalesScreenTests.Shown(ModalDriver.Find<DevExpress.XtraGrid.GridControl>(l, "mSaleCouponGrid")).Select(r => r[0]).Distinct().ToArray();
                    ModalDriver.Click(l, "mSelectButton");
                });
                driver.Then<xSalesOptionForm2>(f => Tile(f, "tileTaxExempt"));
                driver.Then<xSalesOptionForm2>(f => Tile(f, "tileCancelDisc"));
                driver.Then<xMessageBox>(confirm => ModalDriver.Click(confirm, "mOkButton"));

                // The sales button's handler opens the screen, and the queued handlers run while
                // it is shown.
                typeof(XtraMainForm2).GetMethod("mSalesBLBI_ItemClick", Private).Invoke(form, new object[] { form, null });

                // No form appeared without a queued handler, and every queued handler was used.
                Assert.Empty(driver.Unexpected);
                Assert.Equal(0, driver.Pending);
            }

            // The return took both lines of W1-900 back, pointing at them; its return types are still to choose.
            ReceiptHeader ret = (ReceiptHeader)seen["return"];
            // The test expects the return receipt to have type 1 and to point at the original
            // sale.
            Assert.Equal(1L, seen["return type"]);
            Assert.Equal(storedSale.Id, ret.OrigRecId);
            // Reads the stored sale's lines from the manager's cache without a database query.
            var saleLines = cReceiptDetail.getByHeader(pm, storedSale, QueryStrategy.CacheOnly);
            var returned = (List<Tuple<string, decimal, decimal, long?>>)seen["return lines"];
            // Quantities are negative on the return while ReturnQty stays positive; both tuple
            // lists are sorted by barcode, so line order does not matter.
            Assert.Equal(new[] { Tuple.Create("A100", -2m, 2m, (long?)saleLines.Single(d => d.Barcode == "A100").Id), Tuple.Create("B200", -1m, 1m, (long?)saleLines.Single(d => d.Barcode == "B200").Id) },
                returned.OrderBy(t => t.Item1).ToArray());
            // -22.50 back less the 10% restocking fee (2.25); 8% tax on the items returned: -1.80.
            Assert.Equal(new[] { -20.25m, 0m, -1.80m, -22.05m }, (decimal[])seen["return totals"]);
            Assert.Contains("Return Item Type", (string)seen["return error"]);

            Assert.Equal(false, seen["return offered"]);
            Assert.Equal("Discount cannot be greater than 100%", seen["refused"]);
            // The refused 150% leaves 10.00, 20% gives 8.00, and 0 restores 10.00; with one apple
            // the extended price equals the price.
            Assert.Equal(new[] { "10.00 10.00", "8.00 8.00", "10.00 10.00" }, (string[])seen["apple discounted"]);

            // 12.50 less 10% (1.25); the company taxes before the discount: 8% of 12.50.
            Assert.Equal(new[] { 12.50m, 1.25m, 1.00m, 12.25m }, (decimal[])seen["discounted"]);
            // 20% off the apple: 8.00; the receipt discount stays as it was given.
            Assert.Equal(new[] { 8.00m, 20m, 8.00m }, (decimal[])seen["coupon line"]);
            Assert.Equal(new[] { "Apples 20% off" }, (string[])seen["coupons shown"]);
            Assert.Equal((long?)1, seen["coupon id"]);
            // 8.00 + 2.50 = 10.50; tax is 8% of 10.50 = 0.84; total is 10.50 - 1.25 + 0.84 =
            // 10.09.
            Assert.Equal(new[] { 10.50m, 1.25m, 0.84m, 10.09m }, (decimal[])seen["with coupon"]);
            // Tax exemption drops the 0.84, leaving 10.50 - 1.25 = 9.25.
            Assert.Equal(new[] { 10.50m, 1.25m, 0m, 9.25m }, (decimal[])seen["exempt"]);
            // The prices and the discount come back, but the tax stays at 0 because the receipt is
            // still exempt.
            Assert.Equal(new[] { 12.50m, 0m, 0m, 12.50m }, (decimal[])seen["cancelled"]);
            Assert.Equal(10m, seen["apple after cancel"]);
            // 10% off the apple (9.00) and the banana (2.25); the tax stays exempt.
            Assert.Equal(new decimal?[] { 9.00m, 2.25m }, (decimal?[])seen["global prices"]);
            // 9.00 + 2.25 = 11.25, with no receipt discount and no tax.
            Assert.Equal(new[] { 11.25m, 0m, 0m, 11.25m }, (decimal[])seen["global"]);
        }

        [Fact]
        public void AReturnTakesWhatTheSaleStillAllowsAndTheReturnRulesHold()
        {
            // Only the restocking-fee override right is granted, so no confirmation asks for a
            // manager.
            PersistenceManager pm = StartSession(OverrideRestock);
            ReceiptDetail soldApple = cReceiptDetail.getByHeader(pm, storedSale, QueryStrategy.CacheOnly).Single(d => d.Barcode == "A100");
            // Marks one apple as already returned; as asserted at the end, the sale line counts
            // returns as negative, reaching -2 when both apples are back.
            cReceiptDetail.Set_ReturnQty(soldApple, -1m);

            // The sale is found by its full number or by its number at this workstation; nothing else is.
            Assert.Same(storedSale, cSalesReturn.FindSale(pm, " W1-900 ", "X9"));
            Assert.Same(storedSale, cSalesReturn.FindSale(pm, "900", "W1"));
            Assert.Null(cSalesReturn.FindSale(pm, "W1-901", "W1"));
            Assert.Null(cSalesReturn.FindSale(pm, "nine", "W1"));

            // One apple was returned before: one apple and the banana are left to return.
            ReceiptHeader ret = ReceiptHeader.Create(pm, "W1", 950, 7, 5);
            // Wrapped in an EntityList, the type ReturnError and the tax calculation are given
            // here.
            var lines = new EntityList<ReceiptDetail>(cSalesReturn.ReturnSale(pm, ret, storedSale));
            Assert.Equal(1L, ret.ReceiptType);
            Assert.Equal(storedSale.Id, ret.OrigRecId);
            ReceiptDetail apple = lines.Single(d => d.Barcode == "A100");
            // Only the remaining apple comes back: quantity -1, ReturnQty 1, extended price
            // -10.00.
            Assert.Equal(new[] { -1m, 1m, -10m }, new[] { cConvert.ToDecimal(apple.Quantity), apple.ReturnQty, cConvert.ToDecimal(apple.ExtPrice) });
            Assert.Equal(soldApple.Id, apple.ReturnDetailId);
            Assert.Equal(2, lines.Count);

            // A return type on every line, and no more back than was sold.
            Assert.Contains("Return Item Type", cSalesReturn.ReturnError(ret, lines));
            foreach (ReceiptDetail d in lines) d.ReturnType = "Resell";
            // Two apples exceed the one still returnable, so the quantity check fails until it is
            // set back to -1.
            cReceiptDetail.Set_Quantity(apple, -2m);
            Assert.Contains("can not be more", cSalesReturn.ReturnError(ret, lines));
            cReceiptDetail.Set_Quantity(apple, -1m);
            Assert.Null(cSalesReturn.ReturnError(ret, lines));

            // The refund of 12.50 carries the 10% restocking fee until it is overridden.
            var data = new cTaxCalcData(ret, lines, cPersistenceHelper.GetTaxGroup_Id(pm, 1L)) { ApplyTax = true, mCalcRestockFee = true };
            cTaxGroup.ComputeTotal(pm, data);
            // The refund is 10.00 + 2.50 = 12.50; 10% of it is 1.25, leaving -11.25.
            Assert.Equal(1.25m, ret.RestockingFee);
            Assert.Equal(-11.25m, ret.SubTotal);
            bool overridden;
            // The confirmation is answered OK, so ConfirmOverrideRestockFee is expected to return
            // true.
            using (var driver = new ModalDriver(typeof(SplashScreen.xLoadingScreen)).Then<xMessageBox>(m => ModalDriver.Click(m, "mOkButton")))
            {
                overridden = cSalesReturn.ConfirmOverrideRestockFee(ret);
                Assert.Empty(driver.Unexpected);
            }
            Assert.True(overridden);
            data.mCalcRestockFee = false;
            cTaxGroup.ComputeTotal(pm, data);
            Assert.Equal(-12.50m, ret.SubTotal);

            // Finishing the return credits the sale line: nothing is left to return.
            cReceiptHeader.UpdateOrigReceiptDetails(pm, ret, lines);
            Assert.Equal(-2m, soldApple.ReturnQty);
            Assert.Equal(0m, cSalesReturn.Returnable(soldApple));
        }

        [Fact]
        public void AGeneralDiscountIsCappedAndAboveTheUsersLimitNeedsAnOverride()
        {
            // No rights are granted, so the clerk keeps the 20% limit set in StartSession.
            PersistenceManager pm = StartSession();
            ReceiptHeader header = ReceiptHeader.Create(pm, "W1", 960, 7, 5);
            // The discount is worked out from the subtotal alone; this receipt has no lines.
            header.SubTotal = 80m;

            // Builds a driver that fills the general discount form with a dollar or percent amount
            // and continues.
            Func<bool, decimal, ModalDriver> discount = (dollar, amount) => new ModalDriver(typeof(SplashScreen.xLoadingScreen)).Then<xGeneralDiscount>(g =>
            {
                ModalDriver.Find<CheckEdit>(g, "checkDollar").Checked = dollar;
                ModalDriver.Find<CheckEdit>(g, "checkPerc").Checked = !dollar;
                ModalDriver.Find<SpinEdit>(g, "spinDiscountAmount").Value = amount;
                ModalDriver.Click(g, "buttonContinue");
            });

            // 10% of 80.00, within the clerk's 20%.
            using (var driver = discount(false, 10m))
            {
                // 10% of 80.00 is 8.00, under the 20% limit, so no override dialog is queued.
                cReceiptHeader.ApplyGeneralDiscount(pm, header);
                Assert.Empty(driver.Unexpected);
            }
            Assert.Equal(8.00m, header.ReceiptDiscAmt);

            // 100.00 off is capped at the subtotal, which is above 20%: the manager override is refused.
            using (var driver = discount(true, 100m).Then<xDiscountOverride>(o => ModalDriver.Click(o, "mCancelButton")))
            {
                cReceiptHeader.ApplyGeneralDiscount(pm, header);
                Assert.Empty(driver.Unexpected);
                Assert.Equal(0, driver.Pending);
            }
            Assert.Equal(8.00m, header.ReceiptDiscAmt);

            // With the override right no manager is asked.
            SessionViewModel.Active.EmployeePermissions.Add(OverrideMax);
            using (var driver = discount(true, 100m))
            {
                cReceiptHeader.ApplyGeneralDiscount(pm, header);
                Assert.Empty(driver.Unexpected);
            }
            // The cap still holds: 80.00, the whole subtotal.
            Assert.Equal(80.00m, header.ReceiptDiscAmt);
        }

        [Fact]
        public void AReceiptDiscountPassesOverANonDiscountableItemAndDiscountsTheLinesAfterIt()
        {
            PersistenceManager pm = StartSession();
            ReceiptHeader header = ReceiptHeader.Create(pm, "W1", 962, 7, 5);
            // The banana becomes non-discountable before its line is built.
            cInventory.getSingle(102L).Nondiscount = true;
            // The banana was 20% off before it became non-discountable.
            var lines = new EntityList<ReceiptDetail> { Line(pm, header, 102, 1), Line(pm, header, 101, 1) };
            // 20% off the banana, applied as its price and extended price: 2.50 becomes 2.00.
            cReceiptDetail.Set_DiscPerc(lines[0], 20m);
            cReceiptDetail.PriceFromDiscPerc(lines[0]);
            cReceiptDetail.ComputeExtPrice(lines[0]);

            // The message box is answered OK; Pending 0 shows it was raised during the receipt
            // discount.
            using (var driver = new ModalDriver(typeof(SplashScreen.xLoadingScreen)).Then<xMessageBox>(m => ModalDriver.Click(m, "mOkButton")))
            {
                cReceiptHeader.ApplyReceiptDiscount(pm, header, lines, 10m);
                Assert.Empty(driver.Unexpected);
                Assert.Equal(0, driver.Pending);
            }
            // The banana is back at 2.50; the apple after it is 10% off.
            Assert.Equal(new[] { 2.50m, 2.50m, 9.00m, 9.00m }, lines.SelectMany(d => new[] { cConvert.ToDecimal(d.Price), cConvert.ToDecimal(d.ExtPrice) }).ToArray());
        }

        [Fact]
        public void AManagersOverrideIsNotCarriedOverToAnOverrideDialogClosedWithoutOne()
        {
            PersistenceManager pm = StartSession();
            var added = new List<Entity>();
            // A sysadmin manager whose password is stored hashed with
            // CryptoFns.MD5HashUTF16ToString; the override dialog below is filled with that user
            // name and plain password.
            Add<Employee>(pm, added, e => { e.EmployeeId = 6; e.UserName = "max"; e.CompanyCode = 7; e.IsSysadmin = true; e.Password = IdeaBlade.Util.CryptoFns.MD5HashUTF16ToString("1234"); });
            Assert.True(pm.SaveChanges(added).Ok);
            ReceiptHeader header = ReceiptHeader.Create(pm, "W1", 961, 7, 5);
            // 50% of 80.00 is above the clerk's 20% limit, so each attempt opens the override
            // dialog.
            header.SubTotal = 80m;

            // Builds a driver for a 50% general discount and chains the given action onto the
            // override dialog that follows it.
            Func<Action<xDiscountOverride>, ModalDriver> discount = pOverride => new ModalDriver(typeof(SplashScreen.xLoadingScreen)).Then<xGeneralDiscount>(g =>
            {
                ModalDriver.Find<CheckEdit>(g, "checkDollar").Checked = false;
                ModalDriver.Find<CheckEdit>(g, "checkPerc").Checked = true;
                ModalDriver.Find<SpinEdit>(g, "spinDiscountAmount").Value = 50m;
                ModalDriver.Click(g, "buttonContinue");
            }).Then(pOverride);

            // The manager overrides 50% with name and password.
            using (var driver = discount(o =>
            {
                ModalDriver.Find<Control>(o, "mUsername_TE").Text = "max";
                ModalDriver.Find<Control>(o, "mPassword_TE").Text = "1234";
                ModalDriver.Find<Control>(o, "memoReason").Text = "Damaged box";
                ModalDriver.Click(o, "mOverrideButton");
            }))
            {
                cReceiptHeader.ApplyGeneralDiscount(pm, header);
                Assert.Empty(driver.Unexpected);
                Assert.Equal(0, driver.Pending);
            }
            // With the override granted, 50% of 80.00 gives 40.00.
            Assert.Equal(40.00m, header.ReceiptDiscAmt);

            // The next override dialog is closed with the system close key: no override, no discount.
            header.ReceiptDiscAmt = 0m;
            // Closing the form without pressing a button must not reuse the earlier manager's
            // approval.
            using (var driver = discount(o => o.Close()))
            {
                cReceiptHeader.ApplyGeneralDiscount(pm, header);
                Assert.Empty(driver.Unexpected);
                Assert.Equal(0, driver.Pending);
            }
            Assert.Equal(0m, header.ReceiptDiscAmt);
        }

        [Fact]
        public void CouponsQualifyByQuantityDiscountUpToTheirLimitFollowTheirFiltersAndCanBeTakenOff()
        {
            PersistenceManager pm = StartSession();
            ReceiptHeader header = ReceiptHeader.Create(pm, "W1", 970, 7, 5);

            // Buy two apples, the third free: on a line of three, one unit's discount is spread over the line.
            var lines = new EntityList<ReceiptDetail> { Line(pm, header, 101, 3) };
            // 100% off one unit once at least two apples are on the line (ItemLimit 1, MinQty 2).
            SaleCouponHeader third = Coupon(pm, 10, c => { c.IsPerc = true; c.Amount = 100m; c.MinQty = 2; c.ItemLimit = 1; c.UseFilters = false; });
            // Ties coupon 10 to the apple; With sets the row and adds it in one expression.
            pm.CreateEntity<SaleCouponItems>().With(i => { i.Id = 10; i.SaleCouponHeaderId = 10; i.ItemNum = 101; i.AddToManager(); });
            cSaleCouponRules.ApplyItems(third, lines);
            ReceiptDetail apples = lines[0];
            Assert.Equal(1m, apples.QtySaleMarked);
            Assert.Equal(3.33m, cSaleCouponRules.AvgDetailDisc(third, apples));
            Assert.Equal(new[] { 6.67m, 20.01m }, new[] { cConvert.ToDecimal(apples.Price), cConvert.ToDecimal(apples.ExtPrice) });
            Assert.Equal(10L, apples.SaleCouponHeaderId);

            // Run again it does not stack; with only two apples nothing is left over to discount.
            cSaleCouponRules.ApplyItems(third, lines);
            Assert.Equal(6.67m, apples.Price);
            cReceiptDetail.Set_Quantity(apples, 2m);
            // At two apples the minimum is only just met, so no unit is left to discount, and the
            // coupon and its discount are removed.
            cSaleCouponRules.ApplyItems(third, lines);
            Assert.Equal(new[] { 10m, 0m }, new[] { cConvert.ToDecimal(apples.Price), cConvert.ToDecimal(apples.DiscPerc) });
            Assert.Null(apples.SaleCouponHeaderId);

            // A department filter: only the cherry (department 2) takes 1.00 off, kept at its 3.50 minimum.
            ReceiptDetail cherry = Line(pm, header, 103, 1);
            lines.Add(cherry);
            // A 1.00 amount-off coupon whose filter only admits department 2.
            SaleCouponHeader dept = Coupon(pm, 11, c => { c.IsPerc = false; c.Amount = 1m; c.UseFilters = true; });
            pm.CreateEntity<SaleCouponFilter>().With(f => { f.Id = 11; f.CompanyCode = 7; f.SaleCouponHeaderId = 11; f.DepartmentCode = 2; f.AddToManager(); });
            Assert.False(cSaleCouponRules.FilterIsValid(dept, apples));
            Assert.True(cSaleCouponRules.FilterIsValid(dept, cherry));
            cSaleCouponRules.ApplyItems(dept, lines);
            // 4.00 - 1.00 would be 3.00, below the cherry's 3.50 minimum, so the minimum is kept.
            Assert.Equal(3.50m, cherry.Price);
            Assert.Equal(10m, apples.Price);

            // A whole-receipt coupon: 10% once the subtotal passes 20.00, dropped when it no longer does.
            SaleCouponHeader whole = Coupon(pm, 12, c => { c.IsWholeReceipt = true; c.IsPerc = true; c.Amount = 10m; c.MinAmt = 20m; });
            header.SubTotal = 23.50m;
            cSaleCouponRules.WholeReceipt(whole, header);
            Assert.Equal(2.35m, header.ReceiptDiscAmt);
            Assert.Equal(12L, header.SaleCouponId);
            header.SubTotal = 20m;
            cSaleCouponRules.WholeReceipt(whole, header);
            Assert.Equal(0m, header.ReceiptDiscAmt);

            // Taking every coupon off restores the lines and the receipt.
            header.SubTotal = 23.50m;
            cSaleCouponRules.WholeReceipt(whole, header);
            // Clear is run with the whole-receipt coupon applied and the cherry's department
            // discount still on its line.
            cSaleCouponRules.Clear(header, lines, null);
            // Apple at 10.00 and cherry back at 4.00; no line keeps a coupon id.
            Assert.Equal(new[] { 10m, 4m }, new[] { cConvert.ToDecimal(apples.Price), cConvert.ToDecimal(cherry.Price) });
            Assert.True(lines.All(d => d.SaleCouponHeaderId == null));
            Assert.Equal(0m, cConvert.ToDecimal(header.ReceiptDiscAmt));
            Assert.Null(header.SaleCouponId);
        }
    }

    static class EntitySetup
    {
        /// <summary>
        /// Runs the setter on the entity and returns the same entity, so creation and setup chain
        /// in one expression, as the coupon tests do.
        /// </summary>
        public static T With<T>(this T pEntity, Action<T> pSet) where T : Entity
        {
            pSet(pEntity);
            return pEntity;
        }
    }
}
