/*
 * Builds a stock transfer that supplies a service order's parts from another store of the company.
 * Load takes the order's store as the destination, offers every other store as the source, and
 * lists the order's stocked parts. Choosing a source fills in each line's on-hand quantity at that
 * store. Send creates a transfer linked to the order, with each line fully reserved, inside a
 * checkpoint that is rolled back if sending fails.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using Model;
using FrontEnd.Helper_Classes;

namespace FrontEnd
{
    /// <summary>
    /// Fills the stocked parts of a service order by a transfer from another store of the company
    /// to the order's store. The transfer is linked to the order, its lines reserved for it, and it
    /// is shipped and printed at once. True when a transfer was sent.
    /// </summary>
    public partial class xSO_TO : XtraForm
    {
        /// <summary>
        /// The Windows WM_NCDESTROY message, the last one a window receives; WndProc resets the
        /// taskbar icon when it arrives.
        /// </summary>
        private const int WM_NCDESTROY = 0x82;

        /// <summary>
        /// Static so ShowForm can read it after the form is disposed; ShowForm clears it before
        /// each showing and only a successful send sets it.
        /// </summary>
        private static bool mReturn;
        PersistenceManager mPersMgr;
        EntityList<ServiceDetail> mDetails;
        CompanyInfo mCompany;
        long mDestId;
        List<cSoTransferLine> mLines;

        public xSO_TO(PersistenceManager pPersMgr, EntityList<ServiceDetail> pDetails, CompanyInfo pCompany)
        {
            InitializeComponent();
            this.Text = TerminalSettings.Default.ProgramName + " - Transfer Order";
            mPersMgr = pPersMgr;
            mDetails = pDetails;
            mCompany = pCompany;
        }

        protected override void WndProc(ref Message msg)
        {
            if (msg.Msg == WM_NCDESTROY)
                TaskbarIconHelper.ResetTaskbarIcon(this);
            base.WndProc(ref msg);
        }

        public static bool ShowForm(PersistenceManager pPersMgr, EntityList<ServiceDetail> pDetails, CompanyInfo pCompany)
        {
            mReturn = false;
            xSO_TO theForm = new xSO_TO(pPersMgr, pDetails, pCompany);
            theForm.ShowDialog();
            theForm.Dispose();
            return mReturn;
        }

        private void xSO_TO_Load(object sender, EventArgs e)
        {
            // The order is found through the first detail that has a service header; with none,
            // the destination falls back to the company's own inventory group and the order number
            // shown is blank.
            ServiceHeader aHeader = mDetails.Select(d => d.ServiceHeader).FirstOrDefault(h => h != null);
            mDestId = aHeader != null ? aHeader.InvGroupId : cCompanyInfo.InvGroupId;
            textOrder.Text = aHeader != null ? aHeader.ServiceNum_Wkst : "";
            // The destination is left out of the source list, so a transfer can't go from a store
            // to itself.
            mStoreLE.Properties.DataSource = mCompany.InvGroups.Where(g => g.InvGroupId != mDestId).ToList();
            mStoreLE.Properties.DisplayMember = "DisplayName";
            mStoreLE.Properties.ValueMember = "InvGroupId";
            // Only stock parts are listed: a detail needs an item number, an inventory record that
            // is neither the null entity nor non-inventory, and a quantity above zero; details of
            // 2, 0 and a non-inventory 3 give a single line of 2.
            mLines = mDetails.Where(d => d.ItemNum != null && !cInventory.isNullEntity(d.Inventory) && !d.Inventory.IsNonInventory && cConvert.ToDecimal(d.Quantity) > 0)
                .Select(d => new cSoTransferLine { Detail = d, Sku = d.Inventory.Sku, Description = d.Description, Quantity = cConvert.ToDecimal(d.Quantity) }).ToList();
            mLinesBS.DataSource = mLines;
        }

        private void mStoreLE_EditValueChanged(object sender, EventArgs e)
        {
            // The editor can raise this before Load has built the lines.
            if (mLines == null) return;
            long? aSource = cConvert.ToInt64Var(mStoreLE.EditValue);
            foreach (cSoTransferLine aLine in mLines)
            {
                // With no store chosen, or no quantity record for the item there, the line shows 0
                // on hand.
                InvStoreQuantity aQty = aSource == null ? null : cInvStoreQuantity.GetInvStoreQuantity_ItemStoreSingle(aLine.Detail.ItemNum, aSource);
                aLine.OnHand = cInvStoreQuantity.isNullEntity(aQty) ? 0 : cConvert.ToDecimal(aQty.LocationOHQty);
            }
            mLinesBS.ResetBindings(false);
        }

        private void mSendButton_Click(object sender, EventArgs e)
        {
            // Commits a cell still being edited so its quantity counts in the filter below.
            mLinesBS.EndEdit();
            long? aSource = cConvert.ToInt64Var(mStoreLE.EditValue);
            if (aSource == null)
            {
                XtraMessageBox.Show("Choose the store to transfer from.");
                return;
            }
            // A quantity set to 0 in the grid leaves that part out of the transfer.
            List<cSoTransferLine> aLines = mLines.Where(l => l.Quantity > 0).ToList();
            if (aLines.Count == 0)
            {
                XtraMessageBox.Show("There are no parts to transfer.");
                return;
            }
            // The checkpoint is taken before the header exists, so a failed send can roll back to
            // a state without it.
            cPersistenceHelper.BeginCheckpoint(mPersMgr);
            TransferHeader aHeader = cTransfer.NewHeader(mPersMgr, aSource.Value, mDestId);
            aHeader.ServiceHeaderId = aLines[0].Detail.ServiceHeaderId;
            // With no order number and an empty memo this gives just "Service Order"; Trim drops
            // the trailing spaces.
            aHeader.Comment = ("Service Order " + textOrder.Text + " " + memoComment.Text).Trim();
            foreach (cSoTransferLine aLine in aLines)
            {
                TransferDetail aDetail = cTransfer.AddLine(mPersMgr, aHeader, aLine.Detail.Inventory, aLine.Quantity);
                // Each line is reserved in full for the order.
                aDetail.RsvdQty = aDetail.Quantity;
            }
            if (!cTransfer.Send(mPersMgr, aHeader))
            {
                cPersistenceHelper.RollbackCheckpoint(mPersMgr);
                XtraMessageBox.Show("The transfer could not be saved.");
                return;
            }
            mReturn = true;
            cTransfer.Print(aHeader);
            Close();
        }

        private void mCancelButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>A part of the order as listed for the transfer; OnHand is at the chosen store.</summary>
        public class cSoTransferLine
        {
            public ServiceDetail Detail { get; set; }
            public string Sku { get; set; }
            public string Description { get; set; }
            public decimal Quantity { get; set; }
            public decimal OnHand { get; set; }
        }
    }
}
