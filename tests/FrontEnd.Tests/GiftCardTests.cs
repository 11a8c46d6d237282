using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Principal;
using System.Threading;
using System.Windows.Forms;
using FrontEnd.Helper_Classes;
using FrontEnd.Settings;
using FrontEnd.ViewModels;
using GiftCardService;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using Xunit;

namespace FrontEnd.Tests
{
    /// <summary>
    /// Gift cards at the sales screen behind the licence check, through the program's own gift
    /// card web-service client: the service is the stand-in of stubs/GiftCardService, run in this
    /// process, which declines unless the test sets it to approve. A declined activation shows the service's message and adds
    /// nothing; an approved one puts the card on the receipt and prints its chit; the card is then
    /// topped up, spent down to nothing, and its rows are stored with the receipt.
    /// </summary>
    [Collection("Session")]
    public class GiftCardTests : FreshDatabaseTest
    {
        const string Card = "6000111122223333";
        readonly SynchronizationContext previousContext = SynchronizationContext.Current;
        readonly string previousProcessor = EPSSettings.Default.GiftCard_Processor;
        readonly string previousUrl = ValutecSettings.Default.ServiceUrl;
        readonly string previousPrinter = TerminalSettings.Default.mReceiptPrinterName;
        readonly CardHost service = new CardHost(0);

        public GiftCardTests()
        {
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            EPSSettings.Default["GiftCard_Processor"] = "Valutec";
            ValutecSettings.Default["ServiceUrl"] = service.Url;
            // A named receipt printer: chits are printed (to the report output folder), not previewed.
            TerminalSettings.Default["mReceiptPrinterName"] = "Receipt";
        }

        public override void Dispose()
        {
            service.Dispose();
            EPSSettings.Default["GiftCard_Processor"] = previousProcessor;
            ValutecSettings.Default["ServiceUrl"] = previousUrl;
            TerminalSettings.Default["mReceiptPrinterName"] = previousPrinter;
            SynchronizationContext.SetSynchronizationContext(previousContext);
            base.Dispose();
        }

        /// <summary>What a passed licence check and a clerk's login leave, over a company with a store and till.</summary>
        internal static PersistenceManager StartSession(bool pRtLoyalty = false)
        {
            var pm = new PersistenceManager(true);
            var added = new List<Entity>();
            Add<CompanyInfo>(pm, added, c => { c.CompanyCode = 7; c.CompanyName = "Corner Shop"; c.Active = true; c.CurrencySymbol = "$"; c.AllowRtLoyalty = pRtLoyalty; });
            Add<InvGroup>(pm, added, g => { g.InvGroupId = 1; g.CompanyCode = 7; g.DisplayName = "Main Street"; g.Address1 = "1 Main Street"; g.Phone = "555-0100"; });
            Add<CompanyLocation>(pm, added, w => { w.LocationId = "W1"; w.CompanyCode = 7; w.InvGroupId = 1; w.StoreNum = "Till 1"; });
            Employee clerk = Add<Employee>(pm, added, e => { e.EmployeeId = 5; e.UserName = "ann"; e.CompanyCode = 7; e.IsSysadmin = false; });
            Assert.True(pm.SaveChanges(added).Ok);
            SessionViewModel session = SessionViewModel.Active;
            session.CompanyCode = 7;
            session.CurrentStoreNumber = "W1";
            session.Employee = clerk;
            session.LoggedIn = true;
            pm.Login(new GenericPrincipal(new GenericIdentity("ann"), new string[0]));
            XtraMainForm2.mPersMgr = pm;
            return pm;
        }

        /// <summary>The clerk keys the amount, then swipes the card.</summary>
        static ModalDriver AmountAndSwipe(string pAmount)
        {
            return new ModalDriver(typeof(global::SplashScreen.xLoadingScreen))
                .Then<xGiftCardAmount>(f => { ModalDriver.Find<Control>(f, "mAmountTB").Text = pAmount; ModalDriver.Click(f, "mAcceptButton"); })
                .Then<xSwipeCard>(f => { ModalDriver.Find<Control>(f, "mCardTB").Text = Card; ModalDriver.Click(f, "mOkButton"); });
        }

        static cReceiptGiftCard Run(PersistenceManager pm, GiftCardTrans pTrans, ReceiptHeader pHeader, ModalDriver pDriver)
        {
            using (pDriver)
            {
                cReceiptGiftCard card = cGiftCardSale.Process(pm, pTrans, pHeader);
                Assert.Empty(pDriver.Unexpected);
                Assert.Equal(0, pDriver.Pending);
                return card;
            }
        }

        [Fact]
        public void AGiftCardIsDeclinedUntilTheServiceApprovesThenActivatedToppedUpSpentAndStored()
        {
            PersistenceManager pm = StartSession();
            ReceiptHeader header = ReceiptHeader.Create(pm, "W1", 1001, 7, 5);

            // Declined: the service's answer is shown and nothing goes on the receipt.
            var shown = new List<string>();
            ModalDriver declined = AmountAndSwipe("25.00");
            for (int i = 0; i < 2; i++)
                declined.Then<xMessageBox>(f => { shown.Add(ModalDriver.Find<Control>(f, "mMessageLabel").Text); ModalDriver.Click(f, "mOkButton"); });
            Assert.Null(Run(pm, GiftCardTrans.GiftActivate, header, declined));
            Assert.Equal(new[] { "ActivateCard Gift " + Card + " 25.00" }, service.Calls);
            Assert.Contains(CardHost.Declined, shown);
            Assert.Empty(pm.GetEntities<ReceiptDetail>(System.Data.DataRowState.Added));

            // Approved: the card is activated for 25.00, a line is made for it and its chit printed.
            service.Approve = true;
            cReceiptGiftCard activated = Run(pm, GiftCardTrans.GiftActivate, header, AmountAndSwipe("25.00"));
            Assert.NotNull(activated);
            Assert.Equal(cCompanyConstants.GcActivateString, activated.ReceiptDetail.Barcode);
            Assert.Equal("Gift Card XXXX3333", activated.ReceiptDetail.Description);
            Assert.Equal(25m, activated.ReceiptDetail.Price);
            Assert.Equal(25m, activated.Balance);
            Assert.Equal("A1", activated.AuthorizationCode);
            string chit = Directory.GetFiles(Path.Combine(Environment.CurrentDirectory, "Reports")).Select(File.ReadAllText).Single(t => t.Contains("Gift Card Activate"));
            Assert.Contains("Gift Card Activate", chit);
            Assert.Contains("Auth Code: A1", chit);
            Assert.Contains("Corner Shop", chit);

            // Topped up by 10.00.
            cReceiptGiftCard toppedUp = Run(pm, GiftCardTrans.GiftAddValue, header, AmountAndSwipe("10.00"));
            Assert.Equal(cCompanyConstants.GcAddValue, toppedUp.ReceiptDetail.Barcode);
            Assert.Equal(35m, toppedUp.Balance);

            // Spent: 20.00 paid with the card leaves 15.00 on it; 30.00 more takes only those 15.00;
            // the empty card is then refused with its balance.
            cValutecResponse sale = new cValutec().Sale_GiftCard(Card, "20.00");
            Assert.Equal(20m, sale.CardAmountUsed);
            Assert.Equal(15m, sale.Balance);
            cValutecResponse rest = new cValutec().Sale_GiftCard(Card, "30.00");
            Assert.Equal(15m, rest.CardAmountUsed);
            Assert.Equal(0m, rest.Balance);
            shown.Clear();
            using (var empty = new ModalDriver().Then<xMessageBox>(f => { shown.Add(ModalDriver.Find<Control>(f, "mMessageLabel").Text); ModalDriver.Click(f, "mOkButton"); }))
            {
                empty.Then<xMessageBox>(f => ModalDriver.Click(f, "mOkButton"));
                Assert.Null(new cValutec().Sale_GiftCard(Card, "5.00"));
            }
            Assert.Equal(new[] { "Balance is 0.00" }, shown);
            Assert.Equal(new[] { "ActivateCard", "ActivateCard", "AddValue", "Sale", "Sale", "Sale" }, service.Calls.Select(c => c.Split(' ')[0]));

            // The receipt is stored with its gift card lines and their gift card rows.
            var rows = new List<Entity> { header, activated.ReceiptDetail, toppedUp.ReceiptDetail };
            pm.ForceIdFixup();
            foreach (cReceiptGiftCard card in new[] { activated, toppedUp })
                rows.Add(ReceiptGiftCard.Create_RD(pm, card.ReceiptDetail.Id, card.AuthorizationCode, card.InvGroupId, card.Balance, 7));
            Assert.True(pm.SaveChanges(rows).Ok);
            var stored = new PersistenceManager(true).GetEntities<ReceiptGiftCard>(new RdbQuery(typeof(ReceiptGiftCard)), QueryStrategy.Normal);
            Assert.Equal(new[] { "A1", "A2" }, stored.Select(r => r.AuthorizationCode).OrderBy(a => a));
            Assert.Equal(new[] { 25m, 35m }, stored.Select(r => r.Balance).OrderBy(b => b));
        }

        [Fact]
        public void AGiftCardSaleThatCannotReachTheServiceTellsTheClerk()
        {
            StartSession();
            // Nothing listens on this port: the connection is refused.
            ValutecSettings.Default["ServiceUrl"] = "http://127.0.0.1:1/";
            var shown = new List<string>();
            using (var driver = new ModalDriver().Then<xMessageBox>(f => { shown.Add(ModalDriver.Find<Control>(f, "mMessageLabel").Text); ModalDriver.Click(f, "mOkButton"); }))
            {
                driver.Then<xMessageBox>(f => ModalDriver.Click(f, "mOkButton"));
                Assert.Null(new cValutec().Sale_GiftCard(Card, "5.00"));
                Assert.Empty(driver.Unexpected);
                Assert.Equal(0, driver.Pending);
            }
            Assert.Contains("could not be completed", shown.Single());
        }

        /// <summary>
        /// Through the card terminal (DataCap), whose stand-in declines: the result box shows the
        /// activation as failed, not as approved, and nothing goes on the receipt.
        /// </summary>
        [Fact]
        public void ADeclinedCardTerminalActivationIsNotShownAsApproved()
        {
            PersistenceManager pm = StartSession();
            EPSSettings.Default["GiftCard_Processor"] = "DataCap";
            ReceiptHeader header = ReceiptHeader.Create(pm, "W1", 1001, 7, 5);
            string result = null;
            ModalDriver driver = new ModalDriver(typeof(global::SplashScreen.xLoadingScreen))
                .Then<xGiftCardAmount>(f => { ModalDriver.Find<Control>(f, "mAmountTB").Text = "25.00"; ModalDriver.Click(f, "mAcceptButton"); })
                .Then<xEPSResponseBox>(f => { result = ModalDriver.Find<Control>(f, "labelResponse").Text; ModalDriver.Click(f, "mCloseButton"); });
            Assert.Null(Run(pm, GiftCardTrans.GiftActivate, header, driver));
            Assert.Equal("Error", result);
        }
    }
}
