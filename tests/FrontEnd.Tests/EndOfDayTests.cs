/*
 * Tests of end-of-day totals. cXoutZout loads a store's receipts, tenders and charges since the
 * last Z-out, and its static helpers turn them into the lists and stats that the X-out and Z-out
 * reports print. The constructor points the session at a fresh offline manager with store W1 and
 * no permissions. The Sale, Tender and Charge builders add cached rows with ids from one shared
 * counter. The first test walks through an X-out, a Z-out closing the same data, and a following
 * X-out; the second checks returns and an excluded open receipt.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using FrontEnd.Helper_Classes;
using FrontEnd.Reports;
using FrontEnd.ViewModels;
using IdeaBlade.Persistence;
using Model;
using Xunit;

namespace FrontEnd.Tests
{
    /// <summary>
    /// X-out and Z-out totals over an offline manager (cache only) set up as the session's;
    /// the Z-out row stays in the cache since saving fails offline.
    /// </summary>
    [Collection("Session")]
    public class EndOfDayTests
    {
        readonly PersistenceManager pm;
        /// <summary>
        /// One counter across all three builders keeps every row's Id distinct within a test.
        /// </summary>
        long nextId = 1;
        static readonly List<string> Header = new List<string> { "Co", "Addr", "City", "Phone", "Wkst" };

        public EndOfDayTests()
        {
            pm = new PersistenceManager(false);
            XtraMainForm2.mPersMgr = pm;
            SessionViewModel.Active.CompanyCode = 7;
            SessionViewModel.Active.CurrentStoreNumber = "W1";
            SessionViewModel.Active.EmployeePermissions = new ObservableCollection<string>();
            // excludeRecNum is static and the returns test sets it to 3. Clearing it here keeps
            // receipt 3 in the totals of later tests.
            cXoutZout.excludeRecNum = null;
        }

        ReceiptHeader Sale(long num, long type, decimal total, decimal tax, decimal items, DateTime when)
        {
            ReceiptHeader h = pm.CreateEntity<ReceiptHeader>();
            h.Id = nextId++; h.CompanyCode = 7; h.LocationId = "W1"; h.ReceiptNum = num; h.ReceiptType = type;
            h.Total = total; h.Tax = tax; h.TotalItemCount = items; h.ReceiptDateTime = when; h.CreatedBy = 1;
            h.AddToManager();
            return h;
        }

        void Tender(long? num, string type, decimal amount, DateTime when)
        {
            ReceiptTender t = pm.CreateEntity<ReceiptTender>();
            t.Id = nextId++; t.CompanyCode = 7; t.LocationId = "W1"; t.ReceiptNum = num; t.TenderType = type;
            t.Amount = amount; t.DateTime = when; t.EmployeeId = 1;
            t.AddToManager();
        }

        void Charge(string card, decimal amount, DateTime when)
        {
            ReceiptCharge c = pm.CreateEntity<ReceiptCharge>();
            c.Id = nextId++; c.CompanyCode = 7; c.LocationId = "W1"; c.CardType = card; c.Amount = amount; c.TimeStamp = when;
            c.AddToManager();
        }

        /// <summary>
        /// Renders the report and joins its printed lines so asserts can search the output text.
        /// </summary>
        static string Text(DevExpress.XtraReports.UI.XtraReport report)
        {
            report.CreateDocument();
            return string.Join("\n", report.PrintingSystem.Lines);
        }

        [Fact]
        public void XoutShowsTheDayZoutClosesItWithTheSameTotalsAndTheNextXoutStartsFromZero()
        {
            DateTime t = DateTime.Now.AddHours(-2);
            Sale(1, 0, 10.80m, 0.80m, 1, t);
            Tender(1, "Cash", 20.00m, t);
            Tender(1, "Cash", -9.20m, t);                       // change is a negative cash tender
            Sale(2, 0, 21.60m, 1.60m, 2, t.AddMinutes(10));
            Tender(2, "Credit Card", 21.60m, t.AddMinutes(10));
            Charge("VISA", 21.60m, t.AddMinutes(10));
            Tender(null, "Paid Out", -5.00m, t.AddMinutes(20));  // xTillAdjustForm records it negated
            Sale(3, 2, 4.00m, 0m, 1, t.AddMinutes(30));         // cancelled: not in the sales

            cXoutZout xout = new cXoutZout();
            xout.Load(pm, new[] { "W1" });
            Assert.Null(xout.Start);                            // no Z-out yet: from the first receipt
            // Cash nets 20.00 − 9.20 = 10.80 and credit is 21.60; the last entry is their sum,
            // 32.40. The paid-out is not part of these totals.
            Assert.Equal(new List<decimal> { 10.80m, 21.60m, 0m, 0m, 32.40m }, cXoutZout.TenderTotals(xout.Headers, xout.Tenders));
            List<decimal> sales = cXoutZout.SalesTotals(xout.Headers);
            // 32.40 = 10.80 + 21.60, tax is 2.40 = 0.80 + 1.60, 30.00 is 32.40 less that tax, and
            // 2 counts the sales receipts. The cancelled type-2 receipt adds nothing.
            Assert.Equal(new List<decimal> { 32.40m, 2.40m, 0m, 30.00m, 2m, 0m }, sales);
            // One cancelled receipt, worth 4.00.
            Assert.Equal(new List<decimal> { 1m, 4.00m }, cXoutZout.CanceledTotals(xout.Headers));
            cDailySalesStats expenses = cXoutZout.Expenses(xout.Headers, xout.Tenders);
            Assert.Equal(-5.00m, expenses.PaidOut);
            // Units are 1 + 2 from the two sales; the cancelled receipt's unit is not counted.
            Assert.Equal(3m, expenses.UnitsSold);

            DailySalesStats stats = cXoutZout.DailyStats(pm, xout.End, cXoutZout.TenderTotals(xout.Headers, xout.Tenders), sales);
            // 32.40 spread over two sales receipts gives 16.20.
            Assert.Equal(16.20m, stats.ReceiptAvg);
            string xText = Text(xout.CreateXoutReport(Header, stats, "X-Out Report", null));
            Assert.Contains("X-Out Report", xText);
            Assert.Contains("32.40", xText);
            Assert.Contains("-5.00", xText);

            // A short pause so the next load's end time differs from the earlier one.
            Thread.Sleep(20);
            cXoutZout day = new cXoutZout();
            day.Load(pm, new[] { "W1" });
            // The Z-out records the card charges per card type and the paid-out. Its ModifyDate is
            // the load's End, which the next load takes as its Start.
            Zout zout = day.CloseZout(pm, "W1");
            Assert.Equal(1, zout.VisaCount);
            Assert.Equal(21.60m, zout.VisaTotal);
            Assert.Equal(-5.00m, zout.PaidOut);
            Assert.Equal(day.End, zout.ModifyDate);
            XtraZoutReport report = new XtraZoutReport();
            report.SetDataSourceAndBindings(day, zout, Header, "Z-Out Report");
            string zText = Text(report);
            Assert.Contains("32.40", zText);
            Assert.Contains("21.60", zText);
            Assert.DoesNotContain("xDrawerCarry", zText);
            // The Z-out stays only in the cache, since saving fails offline, and the list still
            // finds it there.
            Assert.Contains(zout, xZoutList.GetZouts(pm, new List<string> { "W1" }));

            Thread.Sleep(20);
            // Sale 4 is dated now, after the Z-out, so it alone falls in the next window.
            Sale(4, 0, 5.40m, 0.40m, 1, DateTime.Now);
            cXoutZout next = new cXoutZout();
            next.Load(pm, new[] { "W1" });
            Assert.Equal(zout.ModifyDate, next.Start);
            // The new window holds only sale 4: sales of 5.40 and no tenders. The earlier VISA
            // charge is left out.
            Assert.Equal(5.40m, cXoutZout.SalesTotals(next.Headers)[0]);
            Assert.Equal(0m, cXoutZout.TenderTotals(next.Headers, next.Tenders)[4]);
            Assert.Empty(next.Charges);
        }

        [Fact]
        public void ReturnsCountAsRefundsAndTheOpenReceiptIsLeftOut()
        {
            DateTime t = DateTime.Now.AddHours(-1);
            Sale(1, 0, 10.80m, 0.80m, 1, t);
            Sale(2, 1, -5.40m, -0.40m, -1, t);
            Sale(3, 0, 99m, 0m, 1, t);
            cXoutZout.excludeRecNum = 3;
            cXoutZout xout = new cXoutZout();
            xout.Load(pm, new[] { "W1" });
            // Totals are 10.80 − 5.40 = 5.40 and tax is 0.80 − 0.40 = 0.40, with refunds of −5.40.
            // Then comes 10.40, the sale's 10.80 less the net tax of 0.40, followed by one sale
            // and one return. Receipt 3 (99.00) is excluded entirely.
            Assert.Equal(new List<decimal> { 5.40m, 0.40m, -5.40m, 10.40m, 1m, 1m }, cXoutZout.SalesTotals(xout.Headers));
        }
    }
}
