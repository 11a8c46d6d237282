/*
 * Builds a stock request in a modal dialog. Load opens a persistence checkpoint, fills the vendor
 * lookup and creates the order header, with no vendor until one is picked. Scans and item-list
 * picks go through AddLine, grid edits recompute a line's extended cost, and ShowLines rebuilds
 * the grid and total from the header's details. Submit checks, totals, raises on-order quantities
 * and saves. Any close without a successful submit rolls back to the checkpoint, or detaches the
 * header and its lines if the rollback throws.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using FrontEnd.Helper_Classes;
using FrontEnd.ModelHelpers;
using FrontEnd.ViewModels;

namespace FrontEnd
{
    /// <summary>
    /// Requests stock from a vendor for this store: a new open purchase order of this
    /// workstation, whose lines are scanned or picked from the item list. Submitting it puts the
    /// quantities on order at the store; cancelling discards it.
    /// </summary>
    public partial class xRequestStock : XtraForm
    {
        private const int WM_NCDESTROY = 0x82;

        PersistenceManager mPersMgr;
        POHeader bHeader;
        EntityList<PODetail> mPODetail = new EntityList<PODetail>();
        EntityList<Vendor> mVendor = new EntityList<Vendor>();
        /// <summary>
        /// Set only after Submit succeeds; FormClosing checks it to skip the rollback.
        /// </summary>
        bool mDone;

        public xRequestStock(PersistenceManager pPersMgr)
        {
            InitializeComponent();
            this.Text = TerminalSettings.Default.ProgramName + " - Request Stock";
            mPersMgr = pPersMgr;
        }

        protected override void WndProc(ref Message msg)
        {
            // WM_NCDESTROY is the last message a window gets as it is destroyed, so the taskbar
            // helper runs once, just before base handling.
            if (msg.Msg == WM_NCDESTROY)
                TaskbarIconHelper.ResetTaskbarIcon(this);
            base.WndProc(ref msg);
        }

        public static void ShowForm(PersistenceManager pPersMgr)
        {
            xRequestStock theForm = new xRequestStock(pPersMgr);
            theForm.ShowDialog();
            theForm.Dispose();
        }

        private void xRequestStock_Load(object sender, EventArgs e)
        {
            // The checkpoint is begun before the header is created, so a rollback on close
            // discards the header and every line added since.
            cPersistenceHelper.BeginCheckpoint(mPersMgr);
            mVendor.ReplaceRange(cPersistenceHelper.GetVendor_Active(mPersMgr));
            mVendor.ApplySort(VendorDataRow.CompanyEntityColumn.ColumnName, ListSortDirection.Ascending, false);
            mVendorLE.Properties.DataSource = mVendor;
            mVendorLE.Properties.DisplayMember = "Company";
            mVendorLE.Properties.ValueMember = "VendorCode";
            bHeader = CreateHeader(mPersMgr, null);
            textPONum.Text = bHeader.StationName + "-" + bHeader.PONum;
            mPODetailBS.DataSource = mPODetail;
            // The cost columns appear only when the employee's Sec_SeeItemCost is true.
            colCost.Visible = colExtCost.Visible = cEmployee.Sec_SeeItemCost;
        }

        #region Request rules

        /// <summary>
        /// A new open order of this workstation, numbered after its starting number and after
        /// every order it has.
        /// </summary>
        public static POHeader CreateHeader(PersistenceManager pPersMgr, string pVendorCode)
        {
            CompanyLocation aWkst = cCompanyInfo.CurrentWkst();
            string aLocationId = SessionViewModel.Active.CurrentStoreNumber;
            var aQuery = new RdbQuery(typeof(POHeader));
            aQuery.AddClause(cPersistenceHelper.CompanyCodeClause);
            aQuery.AddClause(POHeaderDataRow.LocationIdEntityColumn, EntityQueryOp.EQ, aLocationId);
            aQuery.AddOrderBy(POHeaderDataRow.PONumEntityColumn, ListSortDirection.Descending);
            POHeader aLast = pPersMgr.GetEntities<POHeader>(aQuery, cCompany.StrategyVar(pPersMgr)).FirstOrDefault();
            // The next number is the larger of the starting number and the highest existing number
            // at this location, plus one: starting 1000 with last order 1042 gives 1043; with no
            // orders, 1001.
            long aNum = Math.Max(TerminalSettings.Default.startingPONum, aLast == null ? 0 : aLast.PONum) + 1;
            POHeader aHeader = POHeader.Create(pPersMgr, aLocationId, aNum, cConvert.ToInt64(aWkst?.AddressId),
                SessionViewModel.Active.Employee.EmployeeId, pVendorCode, cCompanyInfo.CompanyCode);
            aHeader.Status = cPoHelper.Status_Open;
            aHeader.CreatedBy = SessionViewModel.Active.Employee.EmployeeId;
            aHeader.StationName = cCompanyInfo.GetWkstName();
            aHeader.StoreName = cCompanyInfo.CurrentStoreName(pPersMgr);
            return aHeader;
        }

        /// <summary>
        /// Adds pQty of the item to the order: to its line when it has one, else on a new line at
        /// the vendor's cost for the item (when set), else the item's cost.
        /// </summary>
        public static PODetail AddLine(PersistenceManager pPersMgr, POHeader pHeader, Inventory pItem, decimal pQty)
        {
            // Lines are matched by ItemNum, so adding the same item twice raises one line's
            // quantity instead of adding a second line.
            PODetail aLine = pHeader.PODetails.FirstOrDefault(l => l.ItemNum == pItem.ItemNum);
            if (aLine == null)
            {
                // A new line starts at quantity 0 with the item's cost; its inventory group comes
                // from the header's location, else the company's.
                aLine = PODetail.Create(pPersMgr, pHeader.LocationId, pHeader.PONum, pItem.ItemNum, pItem.Description, cInventory.GetCost(pItem),
                    pItem.LastCost, pItem.AvgCost, 0, pHeader.Id, pHeader.CompanyLocation?.InvGroupId ?? cCompanyInfo.InvGroupId);
                InvVend aInvVend = pHeader.VendorCode == null ? null : cInvVend.getSingle(pItem.ItemNum, pHeader.VendorCode);
                // The vendor cost replaces it only when a vendor is set, the vendor link is not
                // inactive and the cost is above zero; lines added before a vendor is picked keep
                // the item's cost.
                if (aInvVend != null && aInvVend.Inactive != true && aInvVend.VendorCost > 0)
                    aLine.Cost = aInvVend.VendorCost ?? 0;
                aLine.ItemNumber = pItem.Sku;
                aLine.Description2 = pItem.Description2;
                aLine.DefaultVendorItemNum = pItem.VendorItemNum;
                aLine.InventoryPrice = pItem.Price;
            }
            aLine.Quantity += pQty;
            // Recomputed from the whole quantity: cost 2.50 and quantity 2 plus 1 gives 7.50.
            aLine.ExtCost = aLine.Cost * aLine.Quantity;
            return aLine;
        }

        /// <summary>
        /// Submits the order: its cost is the sum of its lines, each line's quantity goes on order
        /// at the store, and everything is saved. An order without lines or vendor is refused.
        /// </summary>
        public static bool Submit(PersistenceManager pPersMgr, POHeader pHeader)
        {
            var aLines = pHeader.PODetails.Where(l => l.Quantity > 0).ToList();
            // The refusal comes before any change, so nothing is deleted or saved when it returns
            // false.
            if (aLines.Count == 0 || string.IsNullOrEmpty(pHeader.VendorCode)) return false;
            // Lines with a quantity of zero or below are deleted so they are not saved; ToList
            // copies them first, as deleting changes the collection.
            foreach (PODetail aLine in pHeader.PODetails.Where(l => l.Quantity <= 0).ToList()) aLine.Delete();
            pHeader.ItemCost = aLines.Sum(l => l.ExtCost);
            pHeader.ModifyDate = DateTime.Now;
            foreach (PODetail aLine in aLines)
            {
                InvStoreQuantity aStore = cStoreRecord.Get(pPersMgr, aLine.ItemNum, aLine.InvGroupId);
                // Each kept line's quantity is added to the store's on-order quantity for that
                // item in the line's inventory group.
                aStore.OnOrderQty = cConvert.ToDecimal(aStore.OnOrderQty) + aLine.Quantity;
            }
            // The save result is returned, so the caller treats a failed save the same as a
            // refused order.
            return cPersistenceHelper.SaveAllChanges(pPersMgr, cCompanyConstants.MaxSaveAttempts);
        }

        #endregion

        private void ShowLines()
        {
            // The grid list is rebuilt from the header's details after every change; ResetBindings
            // makes the grid show it.
            mPODetail.ReplaceRange(bHeader.PODetails);
            mPODetailBS.ResetBindings(false);
            textTotalCost.Text = mPODetail.Sum(l => l.ExtCost).ToString("0.00");
        }

        private void mVendorLE_EditValueChanged(object sender, EventArgs e)
        {
            // The guard skips vendor changes before Load has created the header.
            if (bHeader != null) bHeader.VendorCode = cConvert.ToString(mVendorLE.EditValue);
        }

        private void textScan_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only Enter acts; Handled stops the key going further. Each accepted scan adds
            // quantity 1, inactive items are rejected, and the box is cleared either way.
            if (e.KeyChar != (char)Keys.Return) return;
            e.Handled = true;
            Inventory aItem = cBarcode.FindInventoryItem(mPersMgr, textScan.Text);
            if (aItem == null || aItem.Inactive)
                XtraMessageBox.Show("Item not found.");
            else
            {
                AddLine(mPersMgr, bHeader, aItem, 1);
                ShowLines();
            }
            textScan.Text = "";
        }

        /// <summary>
        /// The items picked in the item list are added with the quantities ordered there.
        /// </summary>
        private void mItemListButton_Click(object sender, EventArgs e)
        {
            // The item list reads the vendor and sale mode from the shared settings, so they are
            // set before it opens.
            TerminalSettings.Default.nVendor = bHeader.VendorCode;
            TerminalSettings.Default.standardSale = false;
            var aItems = xInvListSimple.ShowForm(mPersMgr, cCompanyInfo.InvGroupId);
            if (aItems == null) return;
            foreach (Inventory aItem in aItems)
            {
                // Each picked item adds its ordered quantity, at least 1: OrdQty 0 adds 1, OrdQty
                // 5 adds 5; OrdQty is then reset to 0.
                AddLine(mPersMgr, bHeader, aItem, Math.Max(1, aItem.OrdQty));
                aItem.OrdQty = 0;
            }
            ShowLines();
        }

        private void gridView1_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Any cell change recomputes that line's extended cost from its edited cost and
            // quantity before the total is refreshed.
            if (gridView1.GetRow(e.RowHandle) is PODetail aLine)
                aLine.ExtCost = aLine.Cost * aLine.Quantity;
            ShowLines();
        }

        private void mRemoveButton_Click(object sender, EventArgs e)
        {
            // Removes the line under the binding source's current position, if any.
            if (mPODetailBS.Current is PODetail aLine)
            {
                aLine.Delete();
                ShowLines();
            }
        }

        private void mSubmitButton_Click(object sender, EventArgs e)
        {
            // EndEdit commits a grid edit still in progress, so Submit sees the last quantity
            // typed.
            mPODetailBS.EndEdit();
            if (!Submit(mPersMgr, bHeader))
            {
                XtraMessageBox.Show("Choose a vendor and add the items to request.");
                return;
            }
            mDone = true;
            Close();
        }

        private void mCancelButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void xRequestStock_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (mDone) return;
            try { cPersistenceHelper.RollbackCheckpoint(mPersMgr); }
            catch
            {
                // Lines are copied with ToList before detaching, as removing them changes the
                // collection; the header is detached last.
                foreach (PODetail aLine in bHeader.PODetails.ToList()) aLine.RemoveFromManager();
                bHeader.RemoveFromManager();
            }
        }
    }
}
