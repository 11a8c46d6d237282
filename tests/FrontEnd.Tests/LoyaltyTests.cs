using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using FrontEnd.Helper_Classes;
using FrontEnd.LoyaltyForms;
using IdeaBlade.Persistence;
using Model;
using Xunit;

namespace FrontEnd.Tests
{
    /// <summary>
    /// Real-time loyalty behind the licence check: a member is created in the loyalty form and
    /// attached to sales; each finished sale earns one point per whole unit of its sales (after
    /// the receipt discount), points redeemed on a sale come off, a sale counts once, and the
    /// member's chit shows the points.
    /// </summary>
    [Collection("Session")]
    public class LoyaltyTests : FreshDatabaseTest
    {
        readonly SynchronizationContext previousContext = SynchronizationContext.Current;
        readonly string previousPrinter = TerminalSettings.Default.mReceiptPrinterName;
        readonly bool previousPrintChit = TerminalSettings.Default.PrintLoyaltyChit;

        public LoyaltyTests()
        {
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            TerminalSettings.Default["mReceiptPrinterName"] = "Receipt";
            TerminalSettings.Default["PrintLoyaltyChit"] = true;
        }

        public override void Dispose()
        {
            TerminalSettings.Default["mReceiptPrinterName"] = previousPrinter;
            TerminalSettings.Default["PrintLoyaltyChit"] = previousPrintChit;
            SynchronizationContext.SetSynchronizationContext(previousContext);
            base.Dispose();
        }

        static ReceiptHeader Sale(PersistenceManager pm, long pReceiptNum, Loyalty pMember, decimal pSubTotal, decimal pDiscount, decimal pRedeemed)
        {
            ReceiptHeader header = ReceiptHeader.Create(pm, "W1", pReceiptNum, 7, 5);
            header.LoyaltyId = pMember.Id; header.SubTotal = pSubTotal; header.ReceiptDiscAmt = pDiscount;
            header.LoyaltyPointsRedeemed = pRedeemed;
            return header;
        }

        [Fact]
        public void AMemberEarnsOnEachSaleByTheRulesAndTheChitShowsThePoints()
        {
            PersistenceManager pm = GiftCardTests.StartSession(true);

            // The member is created in the loyalty form.
            Loyalty member;
            using (var driver = new ModalDriver(typeof(global::SplashScreen.xLoadingScreen)).Then<xLoyaltyCreate>(f =>
            {
                ModalDriver.Find<Control>(f, "textLookupId").Text = "L-100";
                ModalDriver.Find<Control>(f, "textDescription01").Text = "Pat Smith";
                ModalDriver.Click(f, "buttonSave");
            }))
            {
                member = xLoyaltyCreate.ShowForm(pm);
                Assert.Empty(driver.Unexpected);
            }
            Assert.NotNull(member);
            Assert.Equal("Pat Smith", member.Description01);
            Assert.True(pm.SaveChanges(new Entity[] { member }).Ok);

            // 57.80 with 5.00 off earns 52 points; finishing the same sale again earns nothing more.
            ReceiptHeader first = Sale(pm, 2001, member, 57.80m, 5m, 0m);
            cReceiptHeader.HandleRtLoyalty(pm, first);
            cReceiptHeader.HandleRtLoyalty(pm, first);
            Assert.Equal(52m, first.LoyaltyPointsEarned);
            Assert.Equal(52m, member.PointsBalance);

            // 30.00 earns 30 while 20 points are redeemed on it.
            ReceiptHeader second = Sale(pm, 2002, member, 30m, 0m, 20m);
            cReceiptHeader.HandleRtLoyalty(pm, second);
            Assert.Equal(62m, member.PointsBalance);
            Assert.Equal(62, cReceiptHeader.LoyaltyBalance_get(second));

            // A sale without a member earns nobody anything.
            ReceiptHeader anonymous = Sale(pm, 2003, member, 99m, 0m, 0m);
            anonymous.LoyaltyId = null;
            cReceiptHeader.HandleRtLoyalty(pm, anonymous);
            Assert.Equal(62m, member.PointsBalance);

            // The chit names the member, the points added and the balance.
            xrLoyaltyChit.PrintChit(pm, member, 30, true);
            string chit = Directory.GetFiles(Path.Combine(Environment.CurrentDirectory, "Reports")).Select(File.ReadAllText).Single(t => t.Contains("L-100"));
            Assert.Contains("L-100", chit);
            Assert.Contains("Points Added:", chit);
            Assert.Contains("62", chit);
        }
    }
}
