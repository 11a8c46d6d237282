using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;
using Model;
using FrontEnd.Helper_Classes;
using FrontEnd.Reports;
using FrontEnd.Settings;
using FrontEnd.ViewModels;

namespace FrontEnd
{
    /// <summary>
    /// Receives stock against a purchase order. The receive quantity of each line (typed, scanned,
    /// imported or "Receive Due") is received as one receiving document: the store stock rises,
    /// the average and last cost follow the received cost, the line's fulfilled quantity and the
    /// store's on-order quantity move, and the order closes once every line is fulfilled (or on
    /// "Receive n Close PO").
    /// </summary>
    public partial class xReceivingEditForm : XtraForm
    {
        private const int WM_NCDESTROY = 0x82;

        /// <summary>
        /// One quantity to receive: the order line it fills and the item that arrives (the line's
        /// item, or one of its style items).
        /// </summary>
        public class cReceiveLine
        {
            public cReceiveLine(PODetail pLine, Inventory pItem, decimal pQty) { Line = pLine; Item = pItem; Quantity = pQty; }
            public PODetail Line { get; }
            public Inventory Item { get; }
            public decimal Quantity { get; }
        }

        PersistenceManager mPersMgr;
        POHeader bHeader;
        EntityList<PODetail> mPODetail = new EntityList<PODetail>();
        EntityList<Vendor> mVendor = new EntityList<Vendor>();
        Dictionary<PODetail, decimal> mSavedCost = new Dictionary<PODetail, decimal>();
        decimal mValueBeforeEdit;
        bool mDone;

        public xReceivingEditForm(PersistenceManager pPersMgr, POHeader pHeader)
        {
            InitializeComponent();
            this.Text = TerminalSettings.Default.ProgramName + " - Receive Purchase Order";
            mPersMgr = pPersMgr;
            bHeader = pHeader;
            toolResetCostToInvCost.Click += (s, e) => ResetCost(false, l => cConvert.ToDecimal(l.Inventory.Cost));
            toolResetCostToInvCostAll.Click += (s, e) => ResetCost(true, l => cConvert.ToDecimal(l.Inventory.Cost));
            toolResetCostToAvgCost.Click += (s, e) => ResetCost(false, l => l.Inventory.AvgCost);
            toolResetCostToAvgCostAll.Click += (s, e) => ResetCost(true, l => l.Inventory.AvgCost);
            toolResetCostToSavedCost.Click += (s, e) => ResetCost(false, l => mSavedCost[l]);
            toolResetCostToSavedCostAll.Click += (s, e) => ResetCost(true, l => mSavedCost[l]);
        }

        protected override void WndProc(ref Message msg)
        {
            if (msg.Msg == WM_NCDESTROY)
                TaskbarIconHelper.ResetTaskbarIcon(this);
            base.WndProc(ref msg);
        }

        public static void ShowForm(PersistenceManager pPersMgr, POHeader pHeader)
        {
            xReceivingEditForm theForm = new xReceivingEditForm(pPersMgr, pHeader);
            theForm.ShowDialog();
            theForm.Dispose();
        }

        #region Load and display

        /// <summary>
        /// The checkpoint is taken first, so cancelling undoes every change made on the form.
        /// </summary>
        private void xReceivingEditForm_Load(object sender, EventArgs e)
        {
            cPersistenceHelper.BeginCheckpoint(mPersMgr);
            mVendor.ReplaceRange(cPersistenceHelper.GetVendor_Active(mPersMgr));
            mVendorBS.DataSource = mVendor;
            mPOHeaderBS.DataSource = new EntityList<POHeader> { bHeader };
            mPODetail.ReplaceRange(bHeader.PODetails);
            foreach (PODetail aLine in mPODetail)
            {
                aLine.QtyReceiveTemp = 0;
                mSavedCost[aLine] = aLine.Cost;
            }
            mPODetailBS.DataSource = mPODetail;

            mCompanyAddressStoreNumTextEdit.Text = bHeader.StationName;
            mPONumTextEdit.Text = cConvert.ToString(bHeader.PONum);
            mVendorLookUpEdit.EditValue = bHeader.VendorCode;
            mInactiveCheckEdit.Checked = bHeader.Inactive;
            Addresses aAddress = bHeader.Addresses;
            if (aAddress != null && !aAddress.IsNullEntity)
            {
                mAddressesAddress1TextEdit.Text = aAddress.Address1;
                mAddressesAddress2TextEdit.Text = aAddress.Address2;
                mAddressesZipCodesCityTextEdit.Text = aAddress.City;
                mAddressesZipCodesStateTextEdit.Text = aAddress.State;
                mAddressesZipCodesZipTextEdit.Text = aAddress.Zip;
            }
            dateOrderDate.EditValue = bHeader.OrderDateTime;
            dateCancelDate.EditValue = bHeader.CancelDate;
            colCost.Visible = colExtCost.Visible = cEmployee.Sec_SeeItemCost;
            colDescription2.Caption = cCompanyInfo.Description2Label;
            colAttribute.Caption = cCompanyInfo.AttributeLabel;
            colAttribute2.Caption = cCompanyInfo.Attribute2Label;
            labelScanItem.Visible = false;
            CalcTotals();
        }

        /// <summary>
        /// Order totals (cost, lines, items) and what this receiving brings (count and cost, with
        /// freight).
        /// </summary>
        private void CalcTotals()
        {
            textTotalPoCost.Text = mPODetail.Sum(l => l.ExtCost).ToString("0.00");
            textTotalLineItems.Text = mPODetail.Count.ToString();
            textTotalItemCount.Text = mPODetail.Sum(l => l.Quantity).ToString();
            textTotalReceiveCount.Text = mPODetail.Sum(l => l.QtyReceiveTemp).ToString();
            textTotalReceiveCost.Text = (mPODetail.Sum(l => l.QtyReceiveTemp * l.Cost) + cConvert.ToDecimal(spinFreight.EditValue)).ToString("0.00");
        }

        PODetail FocusedLine
        {
            get { return mPODetailBS.Current as PODetail; }
        }

        #endregion

        #region Grid

        private void gridView1_ShownEditor(object sender, EventArgs e)
        {
            mValueBeforeEdit = FocusedLine == null ? 0 : FocusedLine.QtyReceiveTemp;
        }

        /// <summary>
        /// A negative receive quantity is refused; a changed cost reprices the line.
        /// </summary>
        private void gridView1_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            PODetail aLine = gridView1.GetRow(e.RowHandle) as PODetail;
            if (aLine == null) return;
            if (e.Column == gridColumn1 && aLine.QtyReceiveTemp < 0)
                aLine.QtyReceiveTemp = mValueBeforeEdit;
            if (e.Column == colCost)
                aLine.ExtCost = aLine.Cost * aLine.Quantity;
            CalcTotals();
        }

        /// <summary>
        /// The custom summary is the quantity still due over all lines.
        /// </summary>
        private void gridView1_CustomSummaryCalculate(object sender, DevExpress.Data.CustomSummaryEventArgs e)
        {
            if (e.SummaryProcess == DevExpress.Data.CustomSummaryProcess.Start)
                e.TotalValue = 0m;
            else if (e.SummaryProcess == DevExpress.Data.CustomSummaryProcess.Calculate && gridView1.GetRow(e.RowHandle) is PODetail aLine)
                e.TotalValue = cConvert.ToDecimal(e.TotalValue) + QtyDue(aLine);
        }

        private void gridView1_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            if (FocusedLine != null && cEmployee.Sec_SeeItemCost)
                contextMenuStrip1.Show(Cursor.Position);
        }

        /// <summary>
        /// Sets the cost of the focused line (or of all lines) to another cost of its item, or back
        /// to the cost the order was saved with.
        /// </summary>
        private void ResetCost(bool pAll, Func<PODetail, decimal> pCost)
        {
            foreach (PODetail aLine in pAll ? mPODetail.ToList() : new List<PODetail> { FocusedLine })
            {
                if (aLine == null || aLine.Inventory == null) continue;
                aLine.Cost = pCost(aLine);
                aLine.ExtCost = aLine.Cost * aLine.Quantity;
            }
            mPODetailBS.ResetBindings(false);
            CalcTotals();
        }

        public static decimal QtyDue(PODetail pLine)
        {
            return pLine.QtyDue;
        }

        #endregion

        #region Quantities to receive

        private void mReceiveDueButton_Click(object sender, EventArgs e)
        {
            foreach (PODetail aLine in mPODetail) aLine.QtyReceiveTemp = QtyDue(aLine);
            mPODetailBS.ResetBindings(false);
            CalcTotals();
        }

        /// <summary>
        /// A scanned item adds one to the receive quantity of its order line; an item not on the
        /// order shows "Invalid Scan".
        /// </summary>
        private void ScanItem()
        {
            Inventory aItem = cBarcode.FindInventoryItem(mPersMgr, textScanItem.Text);
            PODetail aLine = aItem == null ? null : mPODetail.FirstOrDefault(l => l.ItemNum == aItem.ItemNum);
            labelScanItem.Visible = aLine == null;
            if (aLine != null)
            {
                aLine.QtyReceiveTemp += 1;
                mPODetailBS.Position = mPODetail.IndexOf(aLine);
                mPODetailBS.ResetBindings(false);
                CalcTotals();
            }
            textScanItem.Text = "";
            textScanItem.Focus();
        }

        private void buttonScanItem_Click(object sender, EventArgs e)
        {
            ScanItem();
        }

        private void textScanItem_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Return)
            {
                e.Handled = true;
                ScanItem();
            }
        }

        /// <summary>
        /// Imported counts add to the receive quantities of the order lines of their items.
        /// </summary>
        private void buttonImportCounts_Click(object sender, EventArgs e)
        {
            var aNotOnOrder = new List<string>();
            foreach (cInvPiData aData in xInvPiImport.ShowForm(mPersMgr))
            {
                PODetail aLine = mPODetail.FirstOrDefault(l => l.ItemNum == aData.ItemNum);
                if (aLine != null) aLine.QtyReceiveTemp += aData.QtyScanned;
                else aNotOnOrder.Add(cInventory.getSku(cInventory.getSingle(aData.ItemNum)));
            }
            if (aNotOnOrder.Count > 0)
                XtraMessageBox.Show("Items not on this order:" + Environment.NewLine + string.Join(Environment.NewLine, aNotOnOrder));
            mPODetailBS.ResetBindings(false);
            CalcTotals();
        }

        private void spinFreight_EditValueChanged(object sender, EventArgs e)
        {
            CalcTotals();
        }

        private void spinGenDiscount_Enter(object sender, EventArgs e)
        {
            spinGenDiscount.SelectAll();
        }

        private void spinGenDiscount_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Return)
            {
                e.Handled = true;
                buttonAddDiscount_Click(sender, EventArgs.Empty);
            }
        }

        /// <summary>
        /// A general discount takes the percent off the cost of every line.
        /// </summary>
        private void buttonAddDiscount_Click(object sender, EventArgs e)
        {
            decimal aPercent = cConvert.ToDecimal(spinGenDiscount.EditValue);
            if (aPercent <= 0 || aPercent >= 100) return;
            ResetCost(true, l => decimal.Round(l.Cost * (100 - aPercent) / 100, 4));
            spinGenDiscount.EditValue = 0m;
        }

        #endregion

        #region Receive

        private void mAcceptButton_Click(object sender, EventArgs e)
        {
            ReceiveFromForm(false);
        }

        private void nSaveCloseButton_Click(object sender, EventArgs e)
        {
            ReceiveFromForm(true);
        }

        /// <summary>
        /// Receiving needs the live database. Style items are split into their sizes and serial
        /// numbers are taken before the stock moves; labels and the placement ticket print after.
        /// </summary>
        private void ReceiveFromForm(bool pClosePO)
        {
            mPODetailBS.EndEdit();
            if (cCompanyInfo.IsOffline(mPersMgr))
            {
                XtraMessageBox.Show("Cannot receive a purchase order while offline.");
                return;
            }
            if (!cPOHeader.poStatusCheck(mPersMgr, bHeader))
            {
                XtraMessageBox.Show("This purchase order was changed on another station. Close it and open it again.");
                return;
            }
            var aLines = new List<cReceiveLine>();
            var aSerials = new Dictionary<long, ArrayList>();
            foreach (PODetail aLine in mPODetail.Where(l => l.QtyReceiveTemp > 0 && l.Inventory != null))
            {
                if (aLine.Inventory.IsStyleMainItem)
                {
                    foreach (var aStyle in xReceiveStyleItem.ShowForm(mPersMgr, aLine).Where(s => s.Quantity > 0))
                        aLines.Add(new cReceiveLine(aLine, aStyle.Inventory, aStyle.Quantity));
                    continue;
                }
                decimal aQty = aLine.QtyReceiveTemp;
                if (aLine.Inventory.EnforceSN)
                {
                    ArrayList aList = TakeSerials(aLine, aQty);
                    aQty = aList.OfType<InvSN>().Count();
                    aSerials[aLine.Inventory.ItemNum] = aList;
                }
                if (aQty > 0) aLines.Add(new cReceiveLine(aLine, aLine.Inventory, aQty));
            }
            if (aLines.Count == 0 && !pClosePO)
            {
                XtraMessageBox.Show("No items being received");
                return;
            }

            ReceivingHeader aReceiving = Receive(mPersMgr, bHeader, aLines, cConvert.ToDecimal(spinFreight.EditValue), pClosePO);
            LinkSerials(aReceiving, aSerials);
            mDone = true;
            if (PrintingSettings.Default.PrintLabelsOnReceive)
                PrintLabels(aLines.SelectMany(l => Labels(l.Item, l.Quantity)).ToList());
            if (checkPickTicket.Checked && aReceiving != null)
                xrPickTicket.PrintReport_ItemLoc(mPersMgr, aReceiving, new EntityList<ReceivingDetail>(aReceiving.ReceivingDetails));
            Close();
        }

        ArrayList TakeSerials(PODetail pLine, decimal pQty)
        {
            var aForm = new xReceiveSNs(mPersMgr, pLine.InvGroupId, null, Convert.ToInt32(pQty), pLine.ItemNum);
            aForm.docNumFull = "Receiving PO: " + bHeader.PONum;
            aForm.ShowDialog();
            aForm.Dispose();
            return xReceiveSNs.mReturnList ?? new ArrayList();
        }

        /// <summary>
        /// Serials taken for the receiving point at its lines and store records; the new ones are
        /// audited once saved.
        /// </summary>
        void LinkSerials(ReceivingHeader pReceiving, Dictionary<long, ArrayList> pSerials)
        {
            if (pReceiving == null || pSerials.Count == 0) return;
            string aSource = "Receiving: " + pReceiving.StationName + "-" + pReceiving.ReceivingNum;
            var aAdded = new List<InvSN>();
            foreach (ReceivingDetail aDetail in pReceiving.ReceivingDetails)
            {
                ArrayList aList;
                if (aDetail.ItemNum == null || !pSerials.TryGetValue(aDetail.ItemNum.Value, out aList)) continue;
                InvStoreQuantity aQty = cInvStoreQuantity.GetInvStoreQuantity_ItemStoreSingle(aDetail.ItemNum, aDetail.InvGroupId, QueryStrategy.CacheOnly);
                foreach (InvSN aSerial in aList.OfType<InvSN>())
                {
                    aSerial.ReceiveDetailId = aDetail.Id;
                    if (aQty != null) { aSerial.InvQtyId = aQty.Id; aSerial.InvGroupId = aQty.InvGroupId; }
                    if (aSerial.RowState == DataRowState.Added) aAdded.Add(aSerial);
                }
            }
            if (!cPersistenceHelper.SaveAllChanges(mPersMgr, cCompanyConstants.MaxSaveAttempts)) return;
            var aAudits = aAdded.Select(s => cInvSnAudit.CreateAudit(mPersMgr, "ReceivePO", aSource, "Receive", cEmployee.GetLoggedInUser(mPersMgr), s)).ToList();
            cPersistenceHelper.SaveChanges_Catch(mPersMgr, aAudits);
        }

        /// <summary>
        /// Receives the lines against the order as a new receiving of this workstation and saves
        /// everything. Each line: received cost is the order line's cost; the item's average cost
        /// blends the received cost with the stock on hand before it, its last cost becomes the
        /// received cost; the store stock rises (a unit-of-measure item's parent, by the
        /// multiplier); the order line's fulfilled quantity rises and the store's on-order quantity
        /// falls (not below zero). The receiving total (with freight) goes on the vendor's balance.
        /// The order closes when every line is fulfilled or pClosePO is set. Returns null when
        /// nothing is received.
        /// </summary>
        public static ReceivingHeader Receive(PersistenceManager pPersMgr, POHeader pHeader, IList<cReceiveLine> pLines, decimal pFreight, bool pClosePO)
        {
            ReceivingHeader aReceiving = null;
            if (pLines.Count > 0)
            {
                CompanyLocation aWkst = cCompanyInfo.CurrentWkst();
                aReceiving = ReceivingHeader.CreateMisc(pPersMgr, SessionViewModel.Active.CurrentStoreNumber, NewReceiveNum(pPersMgr),
                    cConvert.ToInt64(aWkst?.AddressId), SessionViewModel.Active.Employee.EmployeeId, pHeader.VendorCode);
                aReceiving.POId = pHeader.Id;
                aReceiving.StoreName = cCompanyInfo.CurrentStoreName(pPersMgr);
                long aInvGroupId = pHeader.CompanyLocation?.InvGroupId ?? cCompanyInfo.InvGroupId;
                decimal aTotal = pFreight;
                foreach (cReceiveLine aLine in pLines)
                {
                    ReceivingDetail aDetail = ReceivingDetail.Create(pPersMgr, aReceiving.LocationId, aReceiving.ReceivingNum, aLine.Item.ItemNum,
                        aLine.Quantity, aLine.Line.ReceiveNotes ?? "", aLine.Item.Description, aInvGroupId);
                    aDetail.Cost = aLine.Line.Cost;
                    aDetail.OrigCost = aLine.Line.Cost;
                    aDetail.ExtCost = aLine.Line.Cost * aLine.Quantity;
                    aDetail.VendorItemNumber = aLine.Line.DefaultVendorItemNum;
                    aTotal += aDetail.ExtCost.Value;
                    cPoHelper.CheckDetailCostVariance(aDetail, aLine.Line.Cost);
                    ReceiveStock(pPersMgr, aDetail, aLine.Item, aLine.Quantity, aInvGroupId);
                    aLine.Line.QtyFullfiled += aLine.Quantity;
                    aLine.Line.ModifyDate = DateTime.Now;
                }
                aReceiving.TotalCost = aTotal;
                Vendor aVendor = aReceiving.Vendor;
                if (aVendor != null && !aVendor.IsNullEntity) aVendor.APBalance = aVendor.APBalance + aTotal;
                cPersistenceHelper.WriteReceivingToJournal(pPersMgr, aReceiving);
            }
            foreach (PODetail aLine in pHeader.PODetails) aLine.QtyReceiveTemp = 0;
            if (pClosePO || pHeader.PODetails.All(l => l.QtyFullfiled >= l.Quantity))
                cPOHeader.procPOHeaderClose(pPersMgr, pHeader);
            pHeader.ModifyDate = DateTime.Now;
            cPersistenceHelper.SaveAllChanges(pPersMgr, cCompanyConstants.MaxSaveAttempts);
            return aReceiving;
        }

        /// <summary>
        /// Moves the stock and costs of one received line (see Receive).
        /// </summary>
        static void ReceiveStock(PersistenceManager pPersMgr, ReceivingDetail pDetail, Inventory pItem, decimal pQty, long pInvGroupId)
        {
            long aItemNum = pItem.ItemNum;
            decimal aQty = pQty;
            if (pItem.IsUOMSubItem && pItem.UOMParentItemNum != null)
            {
                aItemNum = pItem.UOMParentItemNum.Value;
                aQty = pQty * cConvert.ToDecimal(pItem.UOMQtyMultiplyer);
            }
            Inventory aStockItem = aItemNum == pItem.ItemNum ? pItem : cInventory.getSingle(aItemNum);
            InvStoreQuantity aStore = cInvStoreQuantity.GetInvStoreQuantity_ItemStoreSingle(aItemNum, pInvGroupId, cCompany.StrategyVar(pPersMgr));
            pDetail.OldOnHand = cInvStoreQuantity.Get_LocationOHQty(aStore);
            pDetail.OldAvgCost = aStockItem.AvgCost;
            pDetail.OldLastCost = aStockItem.LastCost;
            decimal aCost = cConvert.ToDecimal(pDetail.Cost);
            aStockItem.AvgCost = new cAvgCost().CalcAvgCost(pPersMgr, aItemNum, aCost * pQty, aQty);
            cInventory.Set_LastCost(pPersMgr, aStockItem, aCost);
            aStockItem.LastRcvd = DateTime.Now;

            long aAmount = cConvert.ToInt64(aQty);
            if (cQtyUpdate.QtyUpdateStoredProc)
                cQtyUpdate.UpdateQty(pPersMgr, pDetail, aItemNum, pInvGroupId, aAmount);
            else
            {
                if (cInvStoreQuantity.isNullEntity(aStore)) aStore = cStoreRecord.Get(pPersMgr, aItemNum, pInvGroupId);
                string aDocNum = "Receiving: " + pDetail.ReceivingHeader?.StationName + "-" + pDetail.ReceivingNum;
                cInvStoreQuantity.Set_LocationOHQty_Add(pPersMgr, aStore, aAmount, cQtyUpdateSource.Receiving, aDocNum, "ReceivePO");
                cInvStoreQuantity.set_LastRcvd(aStore, DateTime.Now);
                aStore.LastRcvdQty = aAmount;
            }
            aStore = cInvStoreQuantity.GetInvStoreQuantity_ItemStoreSingle(aItemNum, pInvGroupId, QueryStrategy.CacheOnly);
            if (!cInvStoreQuantity.isNullEntity(aStore))
                aStore.OnOrderQty = Math.Max(0, cConvert.ToDecimal(aStore.OnOrderQty) - aAmount);
        }

        /// <summary>
        /// The next receiving number of this workstation: above its starting number and above
        /// every receiving it has.
        /// </summary>
        static long NewReceiveNum(PersistenceManager pPersMgr)
        {
            var aQuery = new RdbQuery(typeof(ReceivingHeader));
            aQuery.AddClause(cPersistenceHelper.LocationIdClause);
            aQuery.AddOrderBy(ReceivingHeaderDataRow.ReceivingNumEntityColumn, ListSortDirection.Descending);
            ReceivingHeader aLast = pPersMgr.GetEntities<ReceivingHeader>(aQuery, cCompany.StrategyVar(pPersMgr)).FirstOrDefault();
            return Math.Max(TerminalSettings.Default.mStartingReceiveNum, aLast == null ? 0 : aLast.ReceivingNum) + 1;
        }

        #endregion

        #region Printing

        /// <summary>
        /// pCount shelf labels of an item: its sku as barcode and this store's price.
        /// </summary>
        public static IEnumerable<cLabelData> Labels(Inventory pItem, decimal pCount)
        {
            InvStoreQuantity aStore = cInvStoreQuantity.GetInvStoreQuantity_ItemStoreSingle(pItem.ItemNum, cCompanyInfo.InvGroupId, QueryStrategy.CacheOnly);
            decimal aPrice = aStore != null && aStore.StorePrice > 0 ? aStore.StorePrice.Value : pItem.Price;
            var aLabel = new cLabelData { Barcode = cInventory.getSku(pItem), Description = pItem.Description, Price = aPrice.ToString("0.00"), Size = pItem.Size, Attribute = pItem.Attribute };
            return Enumerable.Repeat(aLabel, (int)Math.Max(0, pCount));
        }

        /// <summary>
        /// Labels go to the report printer, or to a preview when none is set.
        /// </summary>
        public static void PrintLabels(List<cLabelData> pLabels)
        {
            if (pLabels.Count == 0) return;
            var aReport = new XtraLabelSq();
            aReport.ConfigureMultiLabels(pLabels);
            if (cPrinter.ReportPrinterName != "")
            {
                try { aReport.Print(cPrinter.ReportPrinterName); }
                catch { aReport.ShowPreview(); }
            }
            else aReport.ShowPreview();
        }

        /// <summary>
        /// Print Labels Single: one label of the focused line.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            if (FocusedLine?.Inventory != null) PrintLabels(Labels(FocusedLine.Inventory, 1).ToList());
        }

        /// <summary>
        /// Print Labels All: a label for every unit ordered.
        /// </summary>
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            PrintLabels(mPODetail.Where(l => l.Inventory != null).SelectMany(l => Labels(l.Inventory, l.Quantity)).ToList());
        }

        /// <summary>
        /// Print Labels Sel: a label for every unit ordered on the selected lines.
        /// </summary>
        private void simpleButton3_Click(object sender, EventArgs e)
        {
            PrintLabels(gridView1.GetSelectedRows().Select(r => gridView1.GetRow(r) as PODetail)
                .Where(l => l?.Inventory != null).SelectMany(l => Labels(l.Inventory, l.Quantity)).ToList());
        }

        private void printingSystem1_StartPrint(object sender, DevExpress.XtraPrinting.PrintDocumentEventArgs e)
        {
            if (cPrinter.ReportPrinterName != "")
                e.PrintDocument.PrinterSettings.PrinterName = cPrinter.ReportPrinterName;
        }

        private void buttonPickTicket_Click(object sender, EventArgs e)
        {
            xrPickTicket.PrintReport_ItemLoc(mPersMgr, bHeader, mPODetail);
        }

        #endregion

        #region Close

        private void mCloseButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Leaving without receiving undoes the form's changes.
        /// </summary>
        private void xReceivingEditForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (mDone) return;
            TraceFns.WriteLineIf(DebugSettings.Default.ReceivingForm, "Rolling back to last checkpoint.");
            try { cPersistenceHelper.RollbackCheckpoint(mPersMgr); }
            catch { foreach (PODetail aLine in mPODetail) aLine.RejectChanges(); }
        }

        #endregion
    }
}
