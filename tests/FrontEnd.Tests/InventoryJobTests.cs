/*
 * Runs the inventory jobs against a database seeded by the constructor: company 7 with stores 1
 * (Main Street) and 2 (Harbour), workstation W1 in store 1, the clerk ann, three active items
 * stocked only in store 1, one inactive item and vendor V1. The constructor then fills the shared
 * SessionViewModel.Active and XtraMainForm2.mPersMgr, which the code under test reads, so the
 * class sits in the Session collection and its tests do not run in parallel with others there.
 * Tests call the jobs directly or open their forms and script them through ModalDriver handlers,
 * then read stock back through StoredRecord.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Principal;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using FrontEnd.Helper_Classes;
using FrontEnd.Helper_Classes.InvClasses;
using FrontEnd.ViewModels;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using Xunit;

namespace FrontEnd.Tests
{
    /// <summary>
    /// The inventory jobs behind the licence check, over a fresh database file holding a company,
    /// two stores, a workstation, a clerk and some items with their stock.
    /// </summary>
    [Collection("Session")]
    public class InventoryJobTests : FreshDatabaseTest
    {
        /// <summary>
        /// The one manager that seeds the data, drives the jobs and is installed as
        /// XtraMainForm2.mPersMgr; tests needing a separate view of the database make their own.
        /// </summary>
        readonly PersistenceManager pm;
        /// <summary>
        /// Everything the constructor adds, so it can all be saved in the single SaveChanges call
        /// below.
        /// </summary>
        readonly List<Entity> seeded = new List<Entity>();

        public InventoryJobTests()
        {
            pm = new PersistenceManager(true);
            Add<CompanyInfo>(c => { c.CompanyCode = 7; c.CompanyName = "Corner Shop"; c.Active = true; });
            Add<InvGroup>(g => { g.InvGroupId = 1; g.CompanyCode = 7; g.DisplayName = "Main Street"; });
            Add<InvGroup>(g => { g.InvGroupId = 2; g.CompanyCode = 7; g.DisplayName = "Harbour"; });
            Add<CompanyLocation>(w => { w.LocationId = "W1"; w.CompanyCode = 7; w.InvGroupId = 1; w.StoreNum = "Till 1"; });
            Employee clerk = Add<Employee>(e => { e.EmployeeId = 5; e.UserName = "ann"; e.CompanyCode = 7; e.IsSysadmin = true; });
            // Items 101 to 103 hold 10, 4 and 0 in store 1 at locations A1, A2 and A1; the counts,
            // deltas and costs asserted later start from these numbers.
            Item(101, "SKU-A", "Blue mug", 10, "A1");
            Item(102, "SKU-B", "Red mug", 4, "A2");
            Item(103, "SKU-C", "Blue plate", 0, "A1");
            Add<Vendor>(v => { v.VendorCode = "V1"; v.Company = "Acme Supply"; v.APBalance = 0m; });
            // Item 104 is inactive and gets no store record, so it must stay out of the item list.
            Add<Inventory>(i => { i.ItemNum = 104; i.CompanyCode = 7; i.Sku = "SKU-D"; i.Description = "Old mug"; i.Inactive = true; });
            // A failed seed save stops each test here instead of surfacing later as a wrong
            // quantity.
            Assert.True(pm.SaveChanges(seeded).Ok);

            SessionViewModel session = SessionViewModel.Active;
            session.CompanyCode = 7;
            session.CurrentStoreNumber = "W1";
            session.Employee = clerk;
            session.LoggedIn = true;
            pm.Login(new GenericPrincipal(new GenericIdentity("ann"), new string[0]));
            XtraMainForm2.mPersMgr = pm;
        }

        /// <summary>
        /// Hands this class's manager and seed list to the shared Add overload, so each entity
        /// built here is included in the constructor's save.
        /// </summary>
        T Add<T>(Action<T> set) where T : Entity
        {
            return Add(pm, seeded, set);
        }

        /// <summary>
        /// Adds an active item priced 5 with cost and average cost 2 from vendor V1, plus its
        /// store-1 record whose Id equals the item number; Item(101, ..., 10, "A1") gives record
        /// 101 with 10 on hand at A1.
        /// </summary>
        void Item(long itemNum, string sku, string description, long onHand, string location)
        {
            Add<Inventory>(i => { i.ItemNum = itemNum; i.CompanyCode = 7; i.Sku = sku; i.Description = description; i.Inactive = false; i.Price = 5m; i.Cost = 2m; i.AvgCost = 2m; i.VendorCode = "V1"; });
            Add<InvStoreQuantity>(q => { q.Id = itemNum; q.CompanyCode = 7; q.ItemNum = itemNum; q.InvGroupId = 1; q.LocationOHQty = onHand; q.ItemLoc1 = location; });
        }

        /// <summary>
        /// Reads one store record through a new manager, so unsaved changes cached in pm cannot
        /// hide what was written; Single throws if the item has no record, or more than one, in
        /// that store.
        /// </summary>
        static InvStoreQuantity StoredRecord(long itemNum, long store = 1)
        {
            var fresh = new PersistenceManager(true);
            var q = new RdbQuery(typeof(InvStoreQuantity));
            q.AddClause(InvStoreQuantityDataRow.ItemNumEntityColumn, EntityQueryOp.EQ, itemNum);
            q.AddClause(InvStoreQuantityDataRow.InvGroupIdEntityColumn, EntityQueryOp.EQ, store);
            return fresh.GetEntities<InvStoreQuantity>(q).Single();
        }

        /// <summary>
        /// What a grid shows in the column of that caption, row by row.
        /// </summary>
        static string[] Shown(GridControl grid, string caption)
        {
            return SalesScreenTests.Shown(grid).Select(r => r[Column(grid, caption)]).ToArray();
        }

        static int Column(GridControl grid, string caption)
        {
            // Looks the caption up in the DataGridView inside the grid; Single throws when the
            // caption is missing or appears twice.
            return grid.Controls.OfType<DataGridView>().Single().Columns.Cast<DataGridViewColumn>().Single(c => c.HeaderText == caption).Index;
        }

        /// <summary>
        /// Types into a cell as a clerk does; Enter ends the edit.
        /// </summary>
        static void TypeIn(GridControl grid, int row, string caption, string text, bool enter)
        {
            DataGridView inner = grid.Controls.OfType<DataGridView>().Single();
            inner.CurrentCell = inner.Rows[row].Cells[Column(grid, caption)];
            inner.BeginEdit(true);
            inner.EditingControl.Text = text;
            // Marking the cell dirty makes the grid treat the typed text as a pending edit;
            // without enter the edit stays open, which lets a test see what a button does with an
            // uncommitted value.
            inner.NotifyCurrentCellDirty(true);
            if (enter) inner.EndEdit();
        }

        [Fact]
        public void SeededActiveItemsAreListedAndFoundByTheirWords()
        {
            List<cInvSearchItem> items = cInvSearch.getList();

            // Only active items are listed, so the inactive 104 is absent.
            Assert.Equal(new long[] { 101, 102, 103 }, items.Select(i => i.ItemNum).ToArray());
            Assert.Equal(new[] { "SKU-A", "SKU-C" }, xInvView.Search(items, "blue").Select(i => i.Sku).ToArray());
            // Search matches each word ignoring case and in any order: blue finds both blue items,
            // MUG blue only Blue mug, 102 the item with that number, and an empty search all
            // three.
            Assert.Equal(new[] { "SKU-A" }, xInvView.Search(items, "MUG blue").Select(i => i.Sku).ToArray());
            Assert.Equal(new[] { "SKU-B" }, xInvView.Search(items, "102").Select(i => i.Sku).ToArray());
            Assert.Equal(3, xInvView.Search(items, "").Count);

            // View Inventory shows the first item's stock in each store, also one this store's start did not load.
            var other = new PersistenceManager(true);
            Add(other, new List<Entity>(), (InvStoreQuantity q) => { q.Id = 201; q.CompanyCode = 7; q.ItemNum = 101; q.InvGroupId = 2; q.LocationOHQty = 4; });
            Assert.True(other.SaveChanges().Ok);
            string[][] stores = null;
            using (var driver = new ModalDriver().Then<xInvView>(f =>
            {
                // The handler copies the store grid and closes the form, which lets ShowForm
                // return.
                stores = SalesScreenTests.Shown(ModalDriver.Find<GridControl>(f, "gridControl2"));
                ModalDriver.Click(f, "mCloseButton");
            }))
            {
                xInvView.ShowForm(pm);
                Assert.Empty(driver.Unexpected);
            }
            // Each store row starts with the store name and its on-hand quantity and ends with the
            // item's location there; Harbour's record has no location, so that cell is blank.
            Assert.Equal(new[] { "Main Street", "10", "0", "0", "0", "", "A1" }, stores[0]);
            Assert.Equal(new[] { "Harbour", "4", "0", "0", "0", "", "" }, stores[1]);
            Assert.Equal(2, stores.Length);
        }

        [Fact]
        public void AnItemRowRefreshedAfterAnEditKeepsItsStoreQuantity()
        {
            Inventory mug = cInventory.getSingle(101L);
            var row = new cInventorySearch(mug, StoredRecord(101));
            mug.Description = "Large blue mug";
            // Update refreshes the row from the edited item but keeps the store record it was
            // built with, so OrderQty still shows 10, the on-hand of record 101.
            row.Update(mug);
            Assert.Equal(new object[] { "Large blue mug", 10m }, new object[] { row.Description, row.OrderQty });
        }

        [Fact]
        public void NewItemWhoseNumberIsTakenTakesOnlyItsOwnStoreRecordsToItsNewNumber()
        {
            var fresh = new PersistenceManager(true);
            // The duplicate is built in a manager of its own, installed in the static field so
            // code that reads it works with that manager rather than pm.
            XtraMainForm2.mPersMgr = fresh;
            var added = new List<Entity>();
            Inventory item = Add(fresh, added, (Inventory i) => { i.ItemNum = 101; i.CompanyCode = 7; i.Sku = "SKU-N"; });
            InvStoreQuantity own = Add(fresh, added, (InvStoreQuantity q) => { q.Id = 301; q.CompanyCode = 7; q.ItemNum = 101; q.InvGroupId = 2; });
            // The new item reuses 101, already saved for Blue mug, and its row error carries the
            // unique-constraint message for that value.
            item.RowError = "Column 'ItemNum' is constrained to be unique.  Value '101' is already present.";

            cPersistenceHelper.HandleDuplicatePrimaryKey(fresh, item);

            // The item moves to a free number and only its own store-2 record follows it; the
            // saved store-1 record of item 101 keeps its 10.
            Assert.NotEqual(101L, item.ItemNum);
            Assert.Equal(item.ItemNum, own.ItemNum);
            Assert.Equal(new[] { own }, cInventory.getInvStoreQuantities(item.ItemNum).ToArray());
            Assert.Equal(10L, StoredRecord(101).LocationOHQty);
        }

        [Fact]
        public void ImportedCountsArePostedAsQuantityAuditsOfTheDifferences()
        {
            InvPiTemplate template = InvPiTemplate.Create(pm, 7);
            template.ColNumBarcode = 0;
            template.ColNumQty = 1;
            // Barcode in column 0 and count in column 1; SKU-A is counted twice, once with a
            // quoted count, and NOPE matches no item.
            cInvPiImportData imported = xInvPiImport.ReadLines(pm, template, new[] { "SKU-A,3", "SKU-B,5", "NOPE,1", "SKU-A,\"2\"" }, true);

            Assert.Equal("Line 3: NOPE", imported.ItemsNotImported);
            List<cInvCountItem> lines = cInvPhysCount.FromImport(pm, 1, imported.ImportData);
            // Counts of one item add up before comparison: SKU-A has 3 + 2 = 5 against 10 on hand,
            // a difference of -5, and SKU-B 5 against 4, a difference of 1.
            Assert.Equal(new decimal[] { -5, 1 }, lines.OrderBy(l => l.ItemNum).Select(l => l.Difference).ToArray());

            List<InvQtyAudit> audits = cInvPhysCount.Post(pm, 1, lines, "PhysCount: Till 1-1");

            InvStoreQuantity a = StoredRecord(101), b = StoredRecord(102);
            // Posting sets on hand to the counted quantity, keeps it in PhysCount, and writes one
            // audit per record with the old quantity and the change.
            Assert.Equal(5L, a.LocationOHQty);
            Assert.Equal(5L, a.PhysCount);
            Assert.Equal(5L, b.LocationOHQty);
            InvQtyAudit auditA = audits.Single(x => x.InvQtyId == a.Id), auditB = audits.Single(x => x.InvQtyId == b.Id);
            Assert.Equal(10m, auditA.QtyOld);
            Assert.Equal(-5m, auditA.QtyDelta);
            Assert.Equal(4m, auditB.QtyOld);
            Assert.Equal(1m, auditB.QtyDelta);
            Assert.Equal(cQtyUpdateSource.PhysCount, auditB.Source);
            Assert.Equal("PhysCount: Till 1-1", auditB.DocumentNumFull);
        }

        [Fact]
        public void CountSheetOfALocationListsItsItemsRefusesABadCountAndLeavesUncountedOnesAlone()
        {
            // Physical Count of location a1: "abc" is refused, once ended with Enter and once left in the
            // cell while the counts are posted; the count of 2 is posted.
            string[] skus = null, counted = null, countedAfter = null, onHand = null;
            var messages = new List<string>();
            // MessageBox's private nested form type, used to recognise each message box as it
            // opens and to read its text by reflection through msgbox_text.
            Type box = typeof(MessageBox).GetNestedType("MessageBoxForm", BindingFlags.NonPublic);
            Action<Form> answer = f =>
            {
                messages.Add((string)box.GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f));
                // Every box is answered with Yes or OK, so the post confirmation is accepted.
                f.Controls.OfType<Button>().First(b => b.Text == "Yes" || b.Text == "OK").PerformClick();
            };
            using (var driver = new ModalDriver().Then<xInvPhysCount>(f =>
            {
                ModalDriver.Find<Control>(f, "textLocation").Text = "a1";
                ModalDriver.Click(f, "mLoadButton");
                GridControl grid = ModalDriver.Find<GridControl>(f, "gridControl1");
                skus = Shown(grid, "Sku");
                TypeIn(grid, 1, "Counted", "2", true);
                TypeIn(grid, 0, "Counted", "abc", true);
                counted = Shown(grid, "Counted");
                TypeIn(grid, 0, "Counted", "abc", false);
                ModalDriver.Click(f, "mPostButton");
                countedAfter = Shown(grid, "Counted");
                onHand = Shown(grid, "On Hand");
                ModalDriver.Click(f, "mCloseButton");
            }).Then(box, answer).Then(box, answer).Then(box, answer).Then(box, answer))
            {
                xInvPhysCount.ShowForm(pm);
                Assert.Empty(driver.Unexpected);
            }

            Assert.Equal(new[] { "SKU-A", "SKU-C" }, skus);
            Assert.Equal(new[] { "", "2" }, counted);
            Assert.Equal(2, messages.Count(m => m == "Invalid value: abc"));
            Assert.Contains("Post the counts of 1 items?", messages);
            Assert.Equal("Counts posted. 1 item quantities changed.", messages.Last());
            // After posting, the Counted column is cleared and On Hand shows the new stock; SKU-A,
            // never counted, keeps 10 rather than dropping to zero.
            Assert.Equal(new[] { "", "" }, countedAfter);
            Assert.Equal(new[] { "10", "2" }, onHand);
            Assert.Equal(10L, StoredRecord(101).LocationOHQty);
            Assert.Equal(2L, StoredRecord(103).LocationOHQty);
        }

        [Fact]
        public void StockRequestedFromAVendorIsReceivedInPartAndThenInFullAgainstItsOrder()
        {
            Inventory mugA = cInventory.getSingle(101), mugB = cInventory.getSingle(102);
            POHeader order = xRequestStock.CreateHeader(pm, "V1");
            PODetail lineA = xRequestStock.AddLine(pm, order, mugA, 4), lineB = xRequestStock.AddLine(pm, order, mugB, 2);
            lineA.Cost = 3m;
            Assert.True(xRequestStock.Submit(pm, order));
            Assert.Equal(4m, StoredRecord(101).OnOrderQty);
            Assert.Contains(order, xPOSelect.OpenOrders(pm));

            // Receiving 1 of SKU-A at the line cost of 3 moves it from on order to on hand: 10 to
            // 11 on hand, 4 to 3 on order.
            var first = xReceivingEditForm.Receive(pm, order, new[] { new xReceivingEditForm.cReceiveLine(lineA, mugA, 1) }, 0m, false);

            InvStoreQuantity a = StoredRecord(101);
            Assert.Equal(11L, a.LocationOHQty);
            Assert.Equal(3m, a.OnOrderQty);
            Assert.Equal(1m, lineA.QtyFullfiled);
            // Receive w/PO shows what is still due on each line, and Receive Due takes it to receive.
            string[] due = null, toReceive = null;
            using (var driver = new ModalDriver().Then<xReceivingEditForm>(f =>
            {
                GridControl grid = ModalDriver.Find<GridControl>(f, "gridControl1");
                due = Shown(grid, "Quantity Due");
                ModalDriver.Click(f, "mReceiveDueButton");
                toReceive = Shown(grid, "Receive Qty");
                ModalDriver.Click(f, "mCloseButton");
            }))
            {
                // The form is closed without receiving, so Receive Due only fills the grid and the
                // second receipt still starts from 11 on hand.
                xReceivingEditForm.ShowForm(pm, order);
                Assert.Empty(driver.Unexpected);
            }
            Assert.Equal(new[] { "3", "2" }, due);
            Assert.Equal(new[] { "3", "2" }, toReceive);
            // Average cost is weighted by quantity: (10 × 2 + 1 × 3) / 11 = 23 / 11, kept to four
            // decimals.
            Assert.Equal(decimal.Round(23m / 11m, 4), mugA.AvgCost);   // 10 on hand at 2.00 and 1 at 3.00
            Assert.Equal(3m, mugA.LastCost);
            Assert.Equal(3m, first.TotalCost);
            Assert.Equal(10m, first.ReceivingDetails.Single().OldOnHand);
            Assert.Equal("Open", order.Status);

            var second = xReceivingEditForm.Receive(pm, order, new[] { new xReceivingEditForm.cReceiveLine(lineA, mugA, 3), new xReceivingEditForm.cReceiveLine(lineB, mugB, 2) }, 1.5m, false);

            Assert.Equal(14L, StoredRecord(101).LocationOHQty);
            Assert.Equal(6L, StoredRecord(102).LocationOHQty);
            Assert.Equal(0m, StoredRecord(102).OnOrderQty);
            // The total is 9 for three SKU-A at 3, 4 for the two SKU-B and the 1.5 passed in; the
            // vendor balance adds both receipts, 3 + 14.5.
            Assert.Equal(9m + 4m + 1.5m, second.TotalCost);
            Assert.Equal(first.ReceivingNum + 1, second.ReceivingNum);
            // With every line filled, the order is closed, made inactive and dropped from the open
            // orders.
            Assert.Equal("Closed", order.Status);
            Assert.True(order.Inactive);
            Assert.Equal(3m + 14.5m, second.Vendor.APBalance);
            Assert.DoesNotContain(order, xPOSelect.OpenOrders(pm));
        }

        [Fact]
        public void TransferLeavesTheSourceAtSendingAndReachesTheDestinationWithItsDifferenceAtReceiving()
        {
            Inventory mugA = cInventory.getSingle(101), mugB = cInventory.getSingle(102);
            TransferHeader transfer = cTransfer.NewHeader(pm, 1, 2);
            cTransfer.AddLine(pm, transfer, mugA, 3);
            TransferDetail lineB = cTransfer.AddLine(pm, transfer, mugB, 2);
            Assert.True(cTransfer.Send(pm, transfer));

            // Sending takes stock out of store 1 at once, 10 - 3 = 7 and 4 - 2 = 2, while store 2
            // shows it only as ComTransferQty with nothing on hand yet.
            Assert.Equal(7L, StoredRecord(101).LocationOHQty);
            Assert.Equal(2L, StoredRecord(102).LocationOHQty);
            Assert.Equal(3m, StoredRecord(101, 2).ComTransferQty);
            Assert.Equal(0L, StoredRecord(101, 2).LocationOHQty);
            Assert.Equal(3m, cTransfer.InTransitQuantities(pm).Single(q => q.ItemDescrip.StartsWith("SKU-A")).QtyOut);

            var received = new Dictionary<TransferDetail, decimal> { { transfer.TransferDetails.Single(l => l.ItemNum == 101), 2m } };
            // Only SKU-A's line is listed, with 2 of the 3 sent; SKU-B, not listed, arrives in
            // full, and the missing SKU-A goes onto the returned transfer.
            TransferHeader later = cTransfer.Receive(pm, transfer, received, true);

            InvStoreQuantity destA = StoredRecord(101, 2), destB = StoredRecord(102, 2);
            Assert.Equal(2L, destA.LocationOHQty);
            Assert.Equal(2L, destB.LocationOHQty);
            Assert.Equal(1m, destA.ComTransferQty);     // the missing one ships later
            Assert.Equal(0m, destB.ComTransferQty);
            Assert.True(transfer.IsReceived);
            Assert.Contains("SKU-A shipped 3 received 2", transfer.Comment);
            Assert.Equal(1m, later.TransferDetails.Single().Quantity);
            Assert.False(later.IsReceived);
            // Receiving leaves the source store untouched, and only the follow-up transfer is
            // still unreceived.
            Assert.Equal(7L, StoredRecord(101).LocationOHQty);
            Assert.Equal(new[] { later.TransferNum }, cTransfer.StoreTransfers(pm).Where(t => !t.IsReceived).Select(t => t.TransferNum).ToArray());
        }

        [Fact]
        public void SerialRemovedBeforeAcceptCanBeEnteredAgainAndIsReturnedOnce()
        {
            // The serial form for item 101, driven by reflection through the private members that
            // its entry box and Remove button use.
            using (xReceiveSNs form = new xReceiveSNs(pm, 1L, null, 1, 101L))
            {
                form.Show();
                Action<string> enter = sn =>
                {
                    typeof(xReceiveSNs).GetField("newSN", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, sn);
                    typeof(xReceiveSNs).GetMethod("TestForExistingSerialNumber", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, null);
                };
                enter("SN-1");
                typeof(xReceiveSNs).GetMethod("mRemoveButton_Click", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(form, new object[] { null, EventArgs.Empty });
                enter("SN-1");
            }
            // SN-1 was entered, removed before Accept and entered again; the static mReturnList,
            // read after the form is disposed, must hold it once as a new unsaved row.
            InvSN serial = xReceiveSNs.mReturnList.Cast<InvSN>().Single();
            Assert.Equal("SN-1", serial.Sn);
            Assert.Equal(DataRowState.Added, serial.RowState);
        }

        [Fact]
        public void DefectiveTransferMovesOnlyDefectiveStock()
        {
            InvStoreQuantity source = cInvStoreQuantity.GetInvStoreQuantity_ItemStoreSingle(102, 1L, QueryStrategy.Normal);
            source.DefectiveQty = 2m;
            Assert.True(pm.SaveChanges(new Entity[] { source }).Ok);
            source.TempQty = 5m;
            // TempQty asks for 5, yet the chosen quantity is the 2 defective units.
            List<cTransDefectItem> chosen = xInvListDefect.Chosen(new[] { source });
            Assert.Equal(2m, chosen.Single().Quantity);

            TransferHeader transfer = cTransfer.CreateDefect(pm, chosen, 2);

            Assert.True(cTransfer.IsDefect(transfer));
            // A defect transfer draws only on DefectiveQty: store 1 loses its 2 defective units
            // while its 4 on hand stay.
            Assert.Equal(0m, StoredRecord(102).DefectiveQty);
            Assert.Equal(4L, StoredRecord(102).LocationOHQty);
            // With no quantities given, the 2 units arrive in full at store 2 as defective stock
            // rather than on hand.
            cTransfer.Receive(pm, transfer, new Dictionary<TransferDetail, decimal>(), false);
            Assert.Equal(2m, StoredRecord(102, 2).DefectiveQty);
            Assert.Equal(0L, StoredRecord(102, 2).LocationOHQty);
        }
    }
}
