/*
 * Builds one store's sales in the test's own database, then checks the report helpers and the
 * printed reports against them. The constructor makes company 7 with workstations W1 and W2, two
 * employees, two departments and three categories, plus receipts with their lines, staff shares
 * and tenders, saved in one batch. Each test checks a data helper's rows against the stored
 * figures, or renders a report and searches its text. Printed captures the single file a report
 * writes, and PrintedLine picks one line out of it. ClickReport drives the main window's Reports
 * page with a ModalDriver answering the filter windows.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Reflection;
using DevExpress.XtraReports.UI;
using FrontEnd.Helper_Classes;
using FrontEnd.Reports;
using FrontEnd.ViewModels;
using IdeaBlade.Persistence;
using Model;
using Xunit;

namespace FrontEnd.Tests
{
    /// <summary>
    /// The reports behind the licence check, over a fresh database holding a store (workstations W1
    /// and W2) with a few sales, a return and a cancelled receipt, its manager set up as the
    /// session's: each data helper's figures add up to the stored sales, and the report prints them.
    /// </summary>
    [Collection("Session")]
    public class ReportTests : FreshDatabaseTest
    {
        /// <summary>
        /// Made in the constructor rather than here, because the database file only exists once the
        /// base constructor has run.
        /// </summary>
        readonly PersistenceManager pm;
        readonly List<Entity> added = new List<Entity>();
        // A minute ago, so every entry lies before now (the drawer and the X-out end now) and today.
        readonly DateTime today = DateTime.Now.AddMinutes(-1);
        /// <summary>
        /// One counter for every Id the helpers assign, so all rows get distinct ids whatever their
        /// type.
        /// </summary>
        long nextId = 1;

        public ReportTests()
        {
            // Made here, after the base class moved to the test's own folder, where the database file is created.
            pm = new PersistenceManager(true);
            // These are shared statics that the report code reads, so each test sets them again;
            // the Session collection keeps xUnit from running these tests in parallel.
            XtraMainForm2.mPersMgr = pm;
            SessionViewModel.Active.CompanyCode = 7;
            SessionViewModel.Active.CurrentStoreNumber = "W1";
            SessionViewModel.Active.EmployeePermissions = new ObservableCollection<string>();
            // Cleared so that no receipt number left over from another test is held out of the
            // X/Z-out figures.
            cXoutZout.excludeRecNum = null;
            Add<CompanyInfo>(pm, added, c => { c.CompanyCode = 7; c.CompanyName = "Corner Shop"; c.Active = true; });
            Add<InvGroup>(pm, added, g => { g.InvGroupId = 1; g.CompanyCode = 7; g.DisplayName = "Main Street"; });
            Add<CompanyLocation>(pm, added, w => { w.LocationId = "W1"; w.CompanyCode = 7; w.InvGroupId = 1; w.StoreNum = "Till 1"; });
            Add<CompanyLocation>(pm, added, w => { w.LocationId = "W2"; w.CompanyCode = 7; w.InvGroupId = 1; w.StoreNum = "Till 2"; });
            Add<Employee>(pm, added, e => { e.EmployeeId = 5; e.UserName = "ann"; e.CompanyCode = 7; });
            Add<Employee>(pm, added, e => { e.EmployeeId = 6; e.UserName = "bob"; e.CompanyCode = 7; });
            Add<Departments>(pm, added, d => { d.DepartmentCode = 1; d.Description = "Apparel"; d.CompanyCode = 7; });
            Add<Departments>(pm, added, d => { d.DepartmentCode = 2; d.Description = "Books"; d.CompanyCode = 7; });
            Add<Categories>(pm, added, c => { c.CategoryCode = "HAT"; c.Description = "Hats"; c.CompanyCode = 7; c.DepartmentCode = 1; });
            Add<Categories>(pm, added, c => { c.CategoryCode = "SHRT"; c.Description = "Shirts"; c.CompanyCode = 7; c.DepartmentCode = 1; });
            Add<Categories>(pm, added, c => { c.CategoryCode = "NOV"; c.Description = "Novels"; c.CompanyCode = 7; c.DepartmentCode = 2; });

            // Sale 1 (ann): two hats and a discounted shirt; sale 2 (W2, ann and bob): three novels;
            // return 3 (bob): one hat back; cancelled 4 and last month's 5 are not in today's sales.
            Receipt("W1", 1, 0, today, 5, Line(1, "HAT", 1, 10.00m, 2, 20.00m), Line(2, "SHRT", 1, 25.00m, 1, 22.50m));
            // Staff rows give the commission already earned: sale 1 gives ann 4.25, sale 2 gives
            // ann and bob 1.20 each, and the return takes 0.50 from bob, for a total of 6.15.
            Staff("W1", 1, 5, 4.25m);
            Tender("W1", 1, "Cash", 42.50m, today);
            Receipt("W2", 2, 0, today.AddSeconds(5), 6, Line(3, "NOV", 2, 8.00m, 3, 24.00m));
            Staff("W2", 2, 5, 1.20m);
            Staff("W2", 2, 6, 1.20m);
            Tender("W2", 2, "Cash", 24.00m, today.AddSeconds(5));
            // Receipt type 1 is a return: it takes one hat back at -10.00, so today's type 0 and 1
            // receipts add up to 42.50 + 24.00 - 10.00 = 56.50.
            Receipt("W1", 3, 1, today.AddSeconds(10), 6, Line(1, "HAT", 1, 10.00m, -1, -10.00m));
            Staff("W1", 3, 6, -0.50m);
            Tender("W1", 3, "Cash", -10.00m, today.AddSeconds(10));
            Receipt("W1", 4, 2, today.AddSeconds(15), 5, Line(2, "SHRT", 1, 25.00m, 1, 25.00m));
            Receipt("W1", 5, 0, today.AddDays(-30), 5, Line(3, "NOV", 2, 8.00m, 1, 8.00m));
            // A W1 tender with no receipt number; the cash drawer counts it along with the
            // receipts' tenders.
            Tender("W1", null, "Paid Out", -5.00m, today.AddSeconds(20));
            Save();
        }

        void Save()
        {
            // Saves only what was added since the last Save and then empties the list, so the
            // extra rows a test adds can be saved on their own.
            Assert.True(pm.SaveChanges(added).Ok);
            added.Clear();
        }

        ReceiptDetail Line(long item, string category, long department, decimal price, decimal qty, decimal extPriceAdj)
        {
            // The line stays out of the manager until Receipt fills in its location and receipt
            // keys.
            ReceiptDetail d = pm.CreateEntity<ReceiptDetail>();
            d.Id = nextId++; d.CompanyCode = 7; d.ItemNum = item; d.Barcode = "SKU" + item; d.Description = category + " item";
            d.CategoryCode = category; d.DepartmentCode = department; d.Price = price; d.OrigPrice = price;
            // ExtPrice is the price before discounts and ExtPriceAdj the amount actually charged:
            // the shirt line has ExtPrice 25.00 but ExtPriceAdj 22.50, and that 2.50 is the
            // variance the category report shows.
            d.Quantity = qty; d.ExtPrice = price * qty; d.ExtPriceAdj = extPriceAdj;
            return d;
        }

        void Receipt(string loc, long num, long type, DateTime when, long cashier, params ReceiptDetail[] lines)
        {
            // The subtotal is the sum of the adjusted line amounts, for example 20.00 + 22.50 =
            // 42.50 for sale 1; the same figure goes into SubTotal, SubTotalAdj and Total.
            decimal subtotal = lines.Sum(l => l.ExtPriceAdj);
            Add<ReceiptHeader>(pm, added, h => { h.Id = nextId++; h.CompanyCode = 7; h.LocationId = loc; h.ReceiptNum = num; h.ReceiptType = type;
                h.ReceiptDateTime = when; h.CreatedBy = cashier; h.WkstName = loc; h.SubTotal = subtotal; h.SubTotalAdj = subtotal; h.Total = subtotal;
                // Quantities are added up with a null quantity counted as 0, so sale 1 holds 3
                // items.
                h.TotalItemCount = lines.Sum(l => l.Quantity ?? 0); });
            foreach (ReceiptDetail d in lines)
            {
                // Each line takes its receipt's location, number, type and date, which is how
                // reports join it to the header.
                d.LocationId = loc; d.ReceiptNum = num; d.ReceiptType = type; d.SaleDate = when;
                d.AddToManager();
                added.Add(d);
            }
        }

        void Staff(string loc, long num, long employee, decimal commission)
        {
            // A staff share points to its receipt by location and receipt number, not by the
            // header's Id.
            Add<ReceiptStaff>(pm, added, s => { s.Id = nextId++; s.CompanyCode = 7; s.LocationId = loc; s.ReceiptNum = num; s.EmployeeId = employee;
                s.CommissionEarned = commission; });
        }

        void Tender(string loc, long? num, string type, decimal amount, DateTime when)
        {
            // The receipt number may be null for entries that belong to no receipt, such as the
            // paid out; every tender is recorded against employee 5.
            Add<ReceiptTender>(pm, added, t => { t.Id = nextId++; t.CompanyCode = 7; t.LocationId = loc; t.ReceiptNum = num; t.TenderType = type;
                t.Amount = amount; t.DateTime = when; t.EmployeeId = 5; });
        }

        static string Text(XtraReport report)
        {
            // Builds the document first, then joins its lines with newlines so the tests can
            // search the rendered text.
            report.CreateDocument();
            return string.Join("\n", report.PrintingSystem.Lines);
        }

        /// <summary>Runs pPrint with a report printer set, and returns the text of the one file it printed.</summary>
        static string Printed(Action pPrint)
        {
            string printer = TerminalSettings.Default.mReportPrinterName;
            // A printer name must be set before the report writes a file; the old name comes back
            // in finally even when an assertion fails.
            TerminalSettings.Default["mReportPrinterName"] = "TestPrinter";
            try
            {
                // Files already in the output folder are listed first, so only the file this call
                // writes is picked out, and Assert.Single fails unless there is exactly one.
                string[] before = Directory.Exists(XtraReport.OutputFolder) ? Directory.GetFiles(XtraReport.OutputFolder) : new string[0];
                pPrint();
                string file = Assert.Single(Directory.GetFiles(XtraReport.OutputFolder).Except(before));
                return File.ReadAllText(file);
            }
            finally { TerminalSettings.Default["mReportPrinterName"] = printer; }
        }

        static string PrintedLine(string pText, string pStart)
        {
            // Strips a trailing carriage return so Windows line ends compare cleanly; Single
            // throws unless exactly one line starts with pStart after its leading spaces.
            return pText.Split('\n').Select(l => l.TrimEnd('\r')).Single(l => l.TrimStart().StartsWith(pStart));
        }

        void SetDates()
        {
            TerminalSettings.Default.mDateFilter1start = DateTime.Today;
            // The range ends one millisecond before the next midnight, so it covers the whole of
            // today and nothing of tomorrow.
            TerminalSettings.Default.mDateFilter1end = DateTime.Today.AddDays(1).AddMilliseconds(-1);
        }

        [Fact]
        public void SalesByCategoryAndByItemAddUpToTheStoredSalesOfTheStore()
        {
            List<ReceiptDetail> details = cSalesByReport.SalesDetails(pm, DateTime.Today, DateTime.Today.AddDays(1));
            // Type <= 1 keeps sales and returns but drops the cancelled receipt 4, and the date
            // test drops last month's receipt 5, leaving 56.50.
            decimal stored = pm.GetEntities<ReceiptHeader>(QueryStrategy.CacheOnly).Where(h => h.ReceiptType <= 1 && h.ReceiptDateTime >= DateTime.Today).Sum(h => h.SubTotalAdj);
            Assert.Equal(56.50m, stored);

            // A null filter means no department filter. The hats net 20.00 - 10.00 = 10.00 over a
            // quantity of 2 - 1 = 1, the shirt is 22.50 and the novels are 3 at 24.00.
            List<cSalesByItem> categories = cSalesByReport.CategorySales(pm, details, null);
            Assert.Equal(new[] { "Hats", "Shirts", "Novels" }, categories.Select(c => c.CategoryName));
            Assert.Equal(new[] { 10.00m, 22.50m, 24.00m }, categories.Select(c => c.ExtPrice));
            Assert.Equal(new[] { 1m, 1m, 3m }, categories.Select(c => c.Quantity));
            Assert.Equal(stored, categories.Sum(c => c.ExtPrice));
            Assert.Equal(2.50m, categories[1].VarExtPrice);                 // the shirt's discount
            // Department code 2 is Books, so only Novels is left.
            Assert.Equal(new[] { "Novels" }, cSalesByReport.CategorySales(pm, details, new ArrayList { 2L }).Select(c => c.CategoryName));

            List<cSalesByItem> items = cSalesByReport.ItemSales(pm, details, null);
            Assert.Equal(stored, items.Sum(i => i.ExtPrice));
            // The novels line, at 24.00, is the largest item amount, so it is the single top
            // seller.
            Assert.Equal("SKU3", Assert.Single(cSalesByReport.TopSellers(items, 1)).ItemNumber);

            SetDates();
            TerminalSettings.Default.FilterDepartments = new ArrayList();
            // With an empty department list the report takes every department.
            string printed = Printed(() => cSalesByReport.CreateCategoryReport(pm));
            Assert.Contains("Sales By Category", printed);
            Assert.Contains("Corner Shop", printed);
            // The receipt-width report prints its amounts unformatted.
            Assert.Contains("56.5", printed);
            Assert.Contains("22.5", printed);
        }

        [Fact]
        public void SalesByItemPrintsItsLinesDepartmentTotalsAndGrandTotalFromTheSameAdjustedAmounts()
        {
            SetDates();
            TerminalSettings.Default.FilterDepartments = new ArrayList();
            // TopCount 0 and department grouping are static settings, and GroupBy is set back to
            // None in finally so other tests are unaffected.
            cSalesByReport.TopCount = 0;
            cSalesByReport.GroupBy = cReportGroupBy.Department;
            string printed;
            try { printed = Printed(() => cSalesByReport.CreateItemReport(pm)); }
            finally { cSalesByReport.GroupBy = cReportGroupBy.None; }
            Assert.Contains("Sales by Item Report", printed);
            // Item lines, the department total and the grand total all sum the adjusted amounts: the
            // shirt at 22.50 after its discount, and 56.50 in all, the stored sales.
            string[] lines = printed.Split('\n').Select(l => l.Trim()).Where(l => l != "").ToArray();
            // Each line's description is its category plus " item", so the shirt's amount sits on
            // the line after "SHRT item".
            Assert.EndsWith("22.50", lines[Array.IndexOf(lines, "SHRT item") + 1]);
            Assert.EndsWith("56.50", lines[Array.IndexOf(lines, "Department Total") + 1]);
            Assert.EndsWith("56.50", lines.Last());
        }

        [Fact]
        public void CommissionRowsCarryTheStoredCommissionAndEachStaffShareOfTheSale()
        {
            // There is one row per staff share, in the order ann, ann, bob, bob.
            List<cEmpCommission> rows = cCommission.CommissionData(pm, new List<string> { "W1", "W2" }, DateTime.Today, DateTime.Today.AddDays(1));
            Assert.Equal(new[] { "ann", "ann", "bob", "bob" }, rows.Select(r => r.UserName));
            Assert.Equal(6.15m, rows.Sum(r => r.TotalCommissions));
            Assert.Equal(new[] { 42.50m, 24.00m, 24.00m, -10.00m }, rows.Select(r => r.TotalSales));    // "Simple": the whole subtotal
            // 4.25 on a 42.50 sale is 10%.
            Assert.Equal(10.00m, rows[0].CommissionRate);

            // Switching the company's commission type on the cached entity changes how the shared
            // sale is split: 42.50 + 12.00 + 12.00 - 10.00 = 56.50.
            pm.GetEntities<CompanyInfo>(QueryStrategy.CacheOnly).Single().CommissionType = "Advanced";
            rows = cCommission.CommissionData(pm, new List<string> { "W1", "W2" }, DateTime.Today, DateTime.Today.AddDays(1));
            Assert.Equal(56.50m, rows.Sum(r => r.TotalSales));                // shared sales split: the store's sales

            XtraCommissionReport report = new XtraCommissionDetailReport();
            // The detail report lists each receipt as its location and number, which is why "W2 2"
            // shows there but not in the summary.
            report.SetDataSourceAndBindings(rows, "Commission Detail Report", DateTime.Today, DateTime.Today, new List<string> { "Corner Shop", "", "", "", "Till 1" });
            string text = Text(report);
            Assert.Contains("5.45", text);                                   // ann: 4.25 + 1.20
            Assert.Contains("0.70", text);                                   // bob: 1.20 - 0.50
            Assert.Contains("6.15", text);
            Assert.Contains("W2 2", text);                                   // the detail rows
            Assert.DoesNotContain("W2 2", Text(FillSummary(rows)));
        }

        static XtraCommissionReport FillSummary(List<cEmpCommission> rows)
        {
            XtraCommissionReport report = new XtraCommissionReport();
            report.SetDataSourceAndBindings(rows, "Commission Report", DateTime.Today, DateTime.Today, new List<string>());
            return report;
        }

        [Fact]
        public void TheCashDrawerHoldsThisWorkstationsTendersSinceItsLastZout()
        {
            // The Z-out is stamped two seconds before the first sale, so only the 99.00 tender
            // stamped a second earlier falls before it.
            Add<Zout>(pm, added, z => { z.Id = nextId++; z.CompanyCode = 7; z.LocationId = "W1"; z.ModifyDate = today.AddSeconds(-2); });
            Tender("W1", 9, "Cash", 99.00m, today.AddSeconds(-3));           // before the Z-out
            Save();
            // W2's tender is left out because it belongs to another workstation. W1 keeps 42.50,
            // -10.00 and the -5.00 paid out, which makes 27.50.
            List<cCashDrawerData> drawer = cCashDrawer.CashDrawerData(pm, "W1");
            Assert.Equal(new[] { "Cash", "Cash", "Paid Out" }, drawer.Select(d => d.TenderType));
            Assert.Equal(27.50m, drawer.Sum(d => d.Amount));
            // The drawer labels a receipt's tender with "Receipt-" and the receipt number.
            Assert.Equal("Receipt-1", drawer[0].ReceiptNum);
        }

        [Fact]
        public void AveragePerTransactionCountsEachReceiptOnceForItsCashier()
        {
            List<cAvgPerTrans> lines = cSalesByReport.SalesDetails(pm, DateTime.Today, DateTime.Today.AddDays(1)).Select(d => new cAvgPerTrans(d)).ToList();
            // Transactions follow each receipt's cashier, not its staff rows. Ann shares in sale 2
            // but is cashier only of sale 1, while bob is cashier of sale 2 and the return.
            List<cAvgPerTrans> byEmployee = cAvgPerTrans.ByEmployee(lines);
            cAvgPerTrans ann = byEmployee.Single(r => r.UserName == "ann"), bob = byEmployee.Single(r => r.UserName == "bob");
            Assert.Equal(1, ann.Transactions);
            Assert.Equal(42.50m, ann.AvgPerTrans);
            Assert.Equal(2, bob.Transactions);
            Assert.Equal(7.00m, bob.AvgPerTrans);                            // (24.00 - 10.00) / 2
            Assert.Equal(56.50m, byEmployee.Sum(r => r.ExtPrice));
        }

        [Fact]
        public void EmployeeTopSellersPrintsEachEmployeesSalesAndTheirTotal()
        {
            // The rows are given with bob first; the report puts ann, who sold more, ahead of him.
            List<EmployeeTopSellerData> data = new List<EmployeeTopSellerData>
            {
                new EmployeeTopSellerData { EmployeeId = 6, UserName = "bob", TotalSales = 14.00m },
                new EmployeeTopSellerData { EmployeeId = 5, UserName = "ann", TotalSales = 42.50m }
            };
            XtraEmployeeTopSellers report = new XtraEmployeeTopSellers();
            report.SetDataSourceAndBindings(data, "Employee Top Sellers", DateTime.Today, DateTime.Today, new List<string> { "Corner Shop" }, true);
            string text = Text(report);
            Assert.True(text.IndexOf("ann") < text.IndexOf("bob"));
            // The total is 14.00 + 42.50.
            Assert.Contains("56.50", text);
        }

        [Fact]
        public void StockAndSerialNumberReportsListTheStoresItemsByTheChosenCodes()
        {
            Add<Inventory>(pm, added, i => { i.ItemNum = 1; i.CompanyCode = 7; i.Sku = "SKU1"; i.Description = "Cap"; i.DepartmentCode = 1; i.CategoryCode = "HAT"; });
            Add<Inventory>(pm, added, i => { i.ItemNum = 3; i.CompanyCode = 7; i.Sku = "SKU3"; i.Description = "Novel"; i.DepartmentCode = 2; i.CategoryCode = "NOV"; });
            Add<InvStoreQuantity>(pm, added, q => { q.Id = nextId++; q.CompanyCode = 7; q.InvGroupId = 1; q.ItemNum = 1; q.LocationOHQty = 4; q.Inactive = false; });
            Add<InvStoreQuantity>(pm, added, q => { q.Id = nextId++; q.CompanyCode = 7; q.InvGroupId = 1; q.ItemNum = 3; q.LocationOHQty = 7; q.Inactive = false; });
            Add<InvSN>(pm, added, s => { s.InvSNId = nextId++; s.CompanyCode = 7; s.InvGroupId = 1; s.ItemNum = 3; s.Sn = "A100"; s.IsSold = false; });
            Add<InvSN>(pm, added, s => { s.InvSNId = nextId++; s.CompanyCode = 7; s.InvGroupId = 1; s.ItemNum = 3; s.Sn = "A101"; s.IsSold = true; });
            Save();

            // Filtering on category NOV leaves only item 3; passing false with no codes lists both
            // items of group 1.
            Assert.Equal(new long[] { 3 }, cInvStock.StockList(pm, 1, true, new ArrayList { "NOV" }).Select(q => q.ItemNum));
            Assert.Equal(new long[] { 1, 3 }, cInvStock.StockList(pm, 1, false, null).Select(q => q.ItemNum));
            // From the Reports page, by department: each item's line names it and its SKU, under its department.
            SalesSettings.Default.CurrentInvGroup = 1;
            using (XtraMainForm2 form = new XtraMainForm2())
            {
                // The stock button opens the category filter, where the test picks grouping by
                // department, selects all and applies.
                string printed = ClickReport(OpenReportsPage(form), "reportInvStockButton", new ModalDriver().Then<xFilterCateg>(filter =>
                {
                    ModalDriver.Find<DevExpress.XtraEditors.ComboBoxEdit>(filter, "mOptionCombo").EditValue = "Department";
                    ModalDriver.Click(filter, "mAllButton");
                    ModalDriver.Click(filter, "mUseFiltersButton");
                }));
                Assert.Contains("Cap", PrintedLine(printed, "SKU1"));
                Assert.Contains("Novel", PrintedLine(printed, "SKU3"));
                // Each item is printed after its department's heading: Apparel, then SKU1, then
                // Books, then SKU3.
                Assert.True(printed.IndexOf("Apparel") < printed.IndexOf("SKU1") && printed.IndexOf("SKU1") < printed.IndexOf("Books") && printed.IndexOf("Books") < printed.IndexOf("SKU3"));
            }
            // Only the unsold serial number A100 is listed, and it takes its department from item
            // 3.
            cInvSn sn = Assert.Single(cInvSnReport.AvailableSns(pm, 1));
            Assert.Equal("A100", sn.SN);
            Assert.Equal("Books", sn.DepartmentName);
        }

        [Fact]
        public void GiftCardHistoryNetsSalesAgainstRedemptionsPerCard()
        {
            // Card 1111 has a sale of 50.00 (tied to a receipt line) and a redemption of 20.00
            // (tied to a tender), netting 30.00; card 2222's 5.00 is voided and so counts 0.
            Add<ReceiptGiftCard>(pm, added, g => { g.Id = nextId++; g.CompanyCode = 7; g.InvGroupId = 1; g.MaskedCardNum = "XXXX1111"; g.ReceiptDetailId = 1;
                g.AuthAmount = 50.00m; g.Balance = 50.00m; g.TimeStamp = today; });
            Add<ReceiptGiftCard>(pm, added, g => { g.Id = nextId++; g.CompanyCode = 7; g.InvGroupId = 1; g.MaskedCardNum = "XXXX1111"; g.ReceiptTenderId = 1;
                g.AuthAmount = 20.00m; g.Balance = 30.00m; g.TimeStamp = today.AddSeconds(5); });
            Add<ReceiptGiftCard>(pm, added, g => { g.Id = nextId++; g.CompanyCode = 7; g.InvGroupId = 1; g.MaskedCardNum = "XXXX2222"; g.ReceiptTenderId = 2;
                g.AuthAmount = 5.00m; g.Balance = 0m; g.TimeStamp = today.AddSeconds(10); g.Voided = true; });
            Save();
            List<cGCHistory> history = cGCReports.History(pm, 1, DateTime.Today, DateTime.Today.AddDays(1));
            Assert.Equal(new[] { "Sold/Reloaded", "Redeemed", "Voided" }, history.Select(h => h.TransType));
            Assert.Equal(30.00m, history.Where(h => h.CardNum == "XXXX1111").Sum(h => h.Amount));
            Assert.Equal(0m, history.Single(h => h.CardNum == "XXXX2222").Amount);
        }

        [Fact]
        public void TheMainWindowPrintsSalesByDepartmentFromTheDetailsAndFromTheCategories()
        {
            SetDates();
            using (XtraMainForm2 form = new XtraMainForm2())
            {
                // Both department report builders are run, and each must give the same department
                // totals.
                foreach (string builder in new[] { "CreateDepartmentSalesReportAlt", "CreateDepartmentSalesReport" })
                {
                    MethodInfo create = typeof(XtraMainForm2).GetMethod(builder, BindingFlags.Instance | BindingFlags.NonPublic);
                    string printed = Printed(() => create.Invoke(form, null));
                    Assert.Contains("Sales By Department", printed);
                    Assert.EndsWith(" 32.5", PrintedLine(printed, "Apparel"));      // hats 10.00, shirts 22.50
                    Assert.EndsWith(" 24", PrintedLine(printed, "Books"));
                    Assert.Contains("56.5", printed);
                }
            }
        }

        [Fact]
        public void TheMainWindowsCommissionReportSplitsASharedReceiptsCommissionAmongItsStaff()
        {
            SetDates();
            // Every employee is given a flat 10% commission, so the figures come from the sales
            // and not from the stored staff shares.
            foreach (Employee employee in pm.GetEntities<Employee>(QueryStrategy.CacheOnly)) { employee.IsFlatCommission = true; employee.FlatCommission = 10; }
            using (XtraMainForm2 form = new XtraMainForm2())
            {
                string printed = Printed(() => typeof(XtraMainForm2).GetMethod("CreateCommissionsReport", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, null));
                Assert.Contains("Commission Report", printed);
                // The handler keeps the rows it reported in a private field, which the test reads
                // back.
                var rows = (List<cEmpCommission>)typeof(XtraMainForm2).GetField("mCommData", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
                // 10% of sale 1 (42.50) to ann; 10% of sale 2 (24.00) shared by ann and bob; bob's return earns none.
                Assert.Equal(new[] { 1.20m, 1.20m, 4.25m }, rows.Select(r => r.TotalCommissions).OrderBy(c => c));
            }
        }

        [Fact]
        public void TheMainWindowPrintsSalesByCategoryWhenACategoryHasNoDepartment()
        {
            // A category with no department code; the report must still print, with the other
            // categories in it.
            Add<Categories>(pm, added, c => { c.CategoryCode = "GIFT"; c.Description = "Gift wrap"; c.CompanyCode = 7; });
            Save();
            SetDates();
            using (XtraMainForm2 form = new XtraMainForm2())
            {
                string printed = Printed(() => typeof(XtraMainForm2).GetMethod("CreateCategorySalesReportAlt", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, null));
                Assert.Contains("Sales By Category", printed);
                Assert.Contains("Novels", printed);
            }
        }

        static cReportListTabPage OpenReportsPage(XtraMainForm2 pForm)
        {
            // Runs the Reports button's handler with no sender or arguments, then takes the page
            // that the main tab control has selected.
            typeof(XtraMainForm2).GetMethod("mReportsBLBI_ItemClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(pForm, new object[] { null, null });
            var tabs = (DevExpress.XtraTab.XtraTabControl)typeof(XtraMainForm2).GetField("xtraTabControl1", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(pForm);
            return Assert.IsType<cReportListTabPage>(tabs.SelectedTabPage);
        }

        /// <summary>Clicks a button of the Reports page, pSteps playing the windows it opens; returns what it printed.</summary>
        static string ClickReport(cReportListTabPage pPage, string pButton, ModalDriver pSteps)
        {
            // The buttons sit inside the page's first child control. OnClick is protected, so it
            // is called through reflection to raise Click without showing the page.
            System.Windows.Forms.Control button = pPage.Controls[0].Controls[pButton];
            MethodInfo click = typeof(System.Windows.Forms.Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic);
            // Disposing the driver unhooks it from Application.Idle. Before that, no unexpected
            // window may have appeared and every step must have run.
            using (pSteps)
            {
                string printed = Printed(() => click.Invoke(button, new object[] { EventArgs.Empty }));
                Assert.Empty(pSteps.Unexpected);
                Assert.Equal(0, pSteps.Pending);
                return printed;
            }
        }

        [Fact]
        public void TheReportsButtonOpensAPageOfReportButtonsThatRunTheMainWindowHandlers()
        {
            using (XtraMainForm2 form = new XtraMainForm2())
            {
                cReportListTabPage page = OpenReportsPage(form);
                // Each of the 19 button names needs a matching handler on the main window with the
                // (object, EventArgs) click signature.
                Assert.Equal(19, page.ButtonNames.Length);
                foreach (string name in page.ButtonNames)
                    Assert.NotNull(typeof(XtraMainForm2).GetMethod(name + "_Click", BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { typeof(object), typeof(EventArgs) }, null));

                string printed = ClickReport(page, "reportCashDrawerButton", new ModalDriver());
                Assert.Contains("Cash Drawer Report", printed);
                // The cash total is the 42.50 sale less the 10.00 return. The drawer total of
                // 27.50 also takes off the 5.00 paid out.
                Assert.Contains("32.50", printed);                           // the cash total
                Assert.Contains("Drawer Total", printed);
                Assert.Contains("27.50", printed);
            }
        }

        [Fact]
        public void TheFilterFormsChooseTheDatesDepartmentsAndItemCountTheReportsTakeIn()
        {
            using (XtraMainForm2 form = new XtraMainForm2())
            {
                cReportListTabPage page = OpenReportsPage(form);
                // Sales by category of the Books department only.
                string printed = ClickReport(page, "reportSalesByCatgButton", new ModalDriver().Then<xFilterForm02>(filter =>
                {
                    var departments = ModalDriver.Find<System.Windows.Forms.CheckedListBox>(filter, "mFilterList");
                    // Only the Books entry stays checked; the chosen departments are kept as codes
                    // in the terminal settings.
                    for (int i = 0; i < departments.Items.Count; i++) departments.SetItemChecked(i, departments.Items[i].ToString() == "Books");
                    ModalDriver.Click(filter, "mUseFiltersButton");
                }));
                Assert.Contains("Novels", printed);
                Assert.DoesNotContain("Hats", printed);
                Assert.Equal(new ArrayList { 2L }, TerminalSettings.Default.FilterDepartments);

                // The top seller of every department.
                printed = ClickReport(page, "reportTopSellersButton", new ModalDriver().Then<xFilterForm03a>(filter =>
                {
                    ModalDriver.Click(filter, "mAllButton");
                    // All departments are selected and the spin box sets how many top sellers to
                    // print.
                    ModalDriver.Find<DevExpress.XtraEditors.SpinEdit>(filter, "mOptionSpin").Value = 1;
                    ModalDriver.Click(filter, "mUseFiltersButton");
                }));
                Assert.Contains("Top 1 Sellers", printed);
                Assert.Contains("SKU3", printed);
                Assert.DoesNotContain("SKU2", printed);

                // Commission per employee for today's date range.
                printed = ClickReport(page, "reportCommissionButton", new ModalDriver().Then<xDateFilterForm>(dates => ModalDriver.Click(dates, "mUseFiltersButton")));
                Assert.Contains("Commission Report", printed);
                Assert.Contains("6.15", printed);
            }
        }
    }
}
