/*
 * Unit tests for the front end's static domain helpers, each run against entities built in the
 * cache of a fresh manager. The helpers cover receipt tax totals, store quantity updates with
 * audit rows, customer balance updates, staff commission, security rights and barcode forms.
 * Before each test the constructor puts that manager and company 7 on the session statics, so
 * helpers that read them find the same entities. The Line and StoreRecord builders fill only the
 * keys and values the helpers match on. The "Session" collection keeps these tests from running
 * alongside other classes that set the same statics.
 */
using FrontEnd.Helper_Classes;
using FrontEnd.ViewModels;
using IdeaBlade.Persistence;
using Model;
using Xunit;

namespace FrontEnd.Tests
{
    /// <summary>
    /// Rules of the domain helpers, over an offline manager (cache only) set up as the session's.
    /// </summary>
    [Collection("Session")]
    public class DomainHelperRulesTests
    {
        readonly PersistenceManager pm;

        /// <summary>
        /// Runs before every fact, so each test starts from an empty cache. Employee is cleared so
        /// no clerk left by an earlier test is seen by the helpers.
        /// </summary>
        public DomainHelperRulesTests()
        {
            pm = new PersistenceManager(false);
            XtraMainForm2.mPersMgr = pm;
            SessionViewModel.Active.CompanyCode = 7;
            SessionViewModel.Active.Employee = null;
        }

        /// <summary>
        /// Ties a cached receipt line to the header by location and receipt number. ExtPrice is
        /// left unset, so tests that need it compute it or set it themselves.
        /// </summary>
        ReceiptDetail Line(ReceiptHeader header, long id, decimal price, decimal qty)
        {
            ReceiptDetail d = pm.CreateEntity<ReceiptDetail>();
            d.Id = id; d.CompanyCode = 7; d.LocationId = header.LocationId; d.ReceiptNum = header.ReceiptNum;
            d.Price = price; d.OrigPrice = price; d.Quantity = qty; d.IsTaxable = true;
            d.AddToManager();
            return d;
        }

        InvStoreQuantity StoreRecord(long itemNum, long invGroupId, long onHand)
        {
            InvStoreQuantity q = pm.CreateEntity<InvStoreQuantity>();
            // The Id is fixed at 50, so a test can build only one store record this way; the
            // audit's InvQtyId then points at it.
            q.Id = 50; q.CompanyCode = 7; q.ItemNum = itemNum; q.InvGroupId = invGroupId; q.LocationOHQty = onHand;
            q.AddToManager();
            return q;
        }

        [Fact]
        public void ReceiptTotalIsSubtotalPlusRateTaxAndEachLineCarriesItsShare()
        {
            TaxGroups group = pm.CreateEntity<TaxGroups>();
            group.TaxGroupId = 1;
            group.AddToManager();
            TaxGroupItems rate = pm.CreateEntity<TaxGroupItems>();
            rate.Id = 1; rate.TaxGroupId = 1; rate.Rate = 8m; rate.CompanyCode = 7;
            rate.AddToManager();
            ReceiptHeader header = pm.CreateEntity<ReceiptHeader>();
            header.Id = 1; header.LocationId = "W1"; header.ReceiptNum = 1; header.ReceiptType = 0; header.ReceiptDiscAmt = 0m;
            header.AddToManager();
            // Two lines: 10.00 × 2 and 5.50 × 1.
            var lines = new EntityList<ReceiptDetail> { Line(header, 1, 10m, 2m), Line(header, 2, 5.5m, 1m) };

            // Subtotal is 20 + 5.5 = 25.5, and 8% of that gives tax 2.04 and a total of 27.54.
            // Each line's tax is 8% of its ExtPrice (1.60 and 0.44), and itemCount sums the
            // quantities 2 + 1.
            cTaxCalcData result = cTaxGroup.ComputeTotal(pm, new cTaxCalcData(header, lines, group) { ApplyTax = true });

            Assert.Equal(20m, lines[0].ExtPrice);
            Assert.Equal(25.5m, header.SubTotal);
            Assert.Equal(2.04m, header.Tax);
            Assert.Equal(27.54m, header.Total);
            Assert.Equal(1.6m, lines[0].Tax);
            Assert.Equal(0.44m, lines[1].Tax);
            Assert.Equal(3m, result.itemCount);
        }

        [Fact]
        public void QuantityUpdateMovesOnHandAndAuditsTheOldQuantityAndTheChange()
        {
            InvStoreQuantity record = StoreRecord(100, 3, 10);

            // The delta −4 takes on-hand from 10 to 6. The audit keeps the old 10 and the delta,
            // not the new value.
            InvQtyAudit audit = cQtyUpdate.UpdateQty(pm, 100, 3, -4, "Receipt: W1-1", "POS Sales");

            Assert.Equal(6L, record.LocationOHQty);
            Assert.Equal(record.Id, audit.InvQtyId);
            Assert.Equal(10m, audit.QtyOld);
            Assert.Equal(-4m, audit.QtyDelta);
            Assert.Equal("POS Sales", audit.Source);
            Assert.Equal("Receipt: W1-1", audit.DocumentNumFull);
        }

        [Fact]
        public void QuantityUpdateForAnItemWithoutStoreRecordCreatesOneStartingAtZero()
        {
            // No record exists for item 200 in group 3, so the helper creates one. Its old
            // quantity is 0, and 0 + 5 = 5.
            InvQtyAudit audit = cQtyUpdate.UpdateQty(pm, 200, 3, 5, "Receiving: W1-9", "Receive");

            // CacheOnly finds the record the helper added without going to a server, which the
            // offline manager cannot reach.
            InvStoreQuantity created = cInvStoreQuantity.GetInvStoreQuantity_ItemStoreSingle(200, 3, QueryStrategy.CacheOnly);
            Assert.NotNull(created);
            Assert.Equal(5L, created.LocationOHQty);
            Assert.Equal(0m, audit.QtyOld);
            Assert.Equal(created.Id, audit.InvQtyId);
        }

        [Fact]
        public void ArPaymentLowersTheCustomersBalanceAndAuditsTheChange()
        {
            Customer customer = pm.CreateEntity<Customer>();
            customer.CustomerCode = 11; customer.CompanyCode = 7; customer.OnAccountBalance = 100m; customer.Last_FirstName = "Doe, Jane";
            customer.AddToManager();
            ReceiptHeader header = pm.CreateEntity<ReceiptHeader>();
            header.Id = 2; header.LocationId = "W1"; header.ReceiptNum = 2; header.CustomerCode = 11;
            header.AddToManager();
            ReceiptDetail payment = Line(header, 3, 40m, 1m);
            payment.IsARPayment = true;
            // Line leaves ExtPrice unset, so the payment amount is set here directly.
            payment.ExtPrice = 40m;

            // Only the line marked as an AR payment moves the balance, 100 − 40 = 60; the 5.00
            // sales line does not.
            AccountAudit audit = cAccountAudit.UpdateArBalance(pm, header, new[] { payment, Line(header, 4, 5m, 1m) });

            Assert.Equal(60m, customer.OnAccountBalance);
            Assert.Equal(100m, audit.ValueOld);
            Assert.Equal(-40m, audit.ValueChange);
            Assert.Equal(60m, audit.ValueNew);
        }

        [Fact]
        public void FlatCommissionIsPaidOnSalesLinesButNotOnArPaymentsOrReturns()
        {
            Employee employee = pm.CreateEntity<Employee>();
            employee.EmployeeId = 5; employee.CompanyCode = 7; employee.IsFlatCommission = true; employee.FlatCommission = 5;
            employee.AddToManager();
            ReceiptStaff staff = pm.CreateEntity<ReceiptStaff>();
            staff.Id = 1; staff.EmployeeId = 5; staff.LocationId = "W1"; staff.ReceiptNum = 3;
            staff.AddToManager();
            ReceiptHeader header = pm.CreateEntity<ReceiptHeader>();
            header.Id = 3; header.LocationId = "W1"; header.ReceiptNum = 3;
            header.AddToManager();
            // The quantities give ExtPrices of 100, 50, 30 and −20; the last line is a return.
            ReceiptDetail sale = Line(header, 5, 100m, 1m), sale2 = Line(header, 6, 25m, 2m), ar = Line(header, 7, 30m, 1m), back = Line(header, 8, 20m, -1m);
            foreach (ReceiptDetail d in new[] { sale, sale2, ar, back }) cReceiptDetail.ComputeExtPrice(d);
            // Marked after ComputeExtPrice, so its ExtPrice is 30, yet it must still be left out.
            ar.IsARPayment = true;

            // Counted sales are 100 + 50 = 150, with the AR line and the negative return skipped.
            // A 5% flat rate on 150 sets CommissionEarned to 7.50.
            double sales = cReceiptStaff.CommissionsForSingleStaff(pm, staff, new[] { sale, sale2, ar, back });

            Assert.Equal(150d, sales);
            Assert.Equal(7.5m, staff.CommissionEarned);
        }

        [Fact]
        public void NamedRightIsRefusedUntilTheSessionHoldsIt()
        {
            var session = SessionViewModel.Active;
            // EmployeePermissions is shared session state, so the original list is put back in
            // finally even when an assert fails.
            var saved = session.EmployeePermissions;
            try
            {
                session.EmployeePermissions = new System.Collections.ObjectModel.ObservableCollection<string>();
                Assert.False(cEmployee.HasSecRight(cSecurityRight.Sales_OverrideTax, session));
                session.EmployeePermissions.Add(cSecurityRight.Sales_OverrideTax);
                Assert.True(cEmployee.HasSecRight(cSecurityRight.Sales_OverrideTax, session));
                // A right missing from the list is refused even though another right is held.
                Assert.False(cEmployee.HasSecRight("FrontEnd - General - Run Reports", session));
            }
            finally { session.EmployeePermissions = saved; }
        }

        [Fact]
        public void ScannedCodeIsTriedInItsStoredUpcForms()
        {
            // Per these assertions, an 11-digit code gains a trailing digit and a 12-digit code
            // loses its last one. A leading zero is added to or removed from 12- and 13-digit
            // codes, and an 8-digit code expands to 12 digits.
            Assert.Equal("036000291452", cBarcode.CheckBarcode5("03600029145"));
            Assert.Equal("03600029145", cBarcode.CheckBarcode4("036000291452"));
            Assert.Equal("0036000291452", cBarcode.CheckBarcode2("036000291452"));
            Assert.Equal("036000291452", cBarcode.CheckBarcode3("0036000291452"));
            Assert.Equal("042100005264", cBarcode.CheckBarcode6("04252614"));
        }
    }
}
