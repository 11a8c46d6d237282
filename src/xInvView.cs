/*
 * A form that loads the whole item list once on load and filters it in memory each time a search
 * is run, from the button or the Enter key. The filtered rows go to mItemBS. Each time its current
 * row changes, the item's inventory record and per-store quantities are fetched again to rebuild
 * the detail memo and the store grid in mStoreBS. The cost columns and the cost line depend on the
 * same employee permission. ShowForm opens the form modally and disposes it afterwards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using Model;
using FrontEnd.Helper_Classes;
using FrontEnd.Helper_Classes.InvClasses;

namespace FrontEnd
{
    /// <summary>
    /// Browses the company's active items with this store's price: search by any words of the
    /// sku, descriptions, size, attributes, department or vendor; the chosen item shows its
    /// details and its stock in every store.
    /// </summary>
    public partial class xInvView : XtraForm
    {
        /// <summary>
        /// Windows message sent when a window's non-client area is destroyed, the last message a
        /// window gets.
        /// </summary>
        private const int WM_NCDESTROY = 0x82;

        PersistenceManager mPersMgr;
        List<cInvSearchItem> mItems = new List<cInvSearchItem>();

        public xInvView(PersistenceManager pPersMgr)
        {
            InitializeComponent();
            this.Text = TerminalSettings.Default.ProgramName + " - View Inventory";
            mPersMgr = pPersMgr;
        }

        protected override void WndProc(ref Message msg)
        {
            // Resets the taskbar icon as the window is destroyed, before the base handler finishes
            // destruction.
            if (msg.Msg == WM_NCDESTROY)
                TaskbarIconHelper.ResetTaskbarIcon(this);
            base.WndProc(ref msg);
        }

        public static void ShowForm(PersistenceManager pPersMgr)
        {
            xInvView theForm = new xInvView(pPersMgr);
            theForm.ShowDialog();
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here.
            theForm.Dispose();
        }

        private void xInvView_Load(object sender, EventArgs e)
        {
            colCost.Visible = colAvgCost.Visible = cEmployee.Sec_SeeItemCost;
            colDescription2.Caption = cCompanyInfo.Description2Label;
            colAttribute.Caption = cCompanyInfo.AttributeLabel;
            Cursor = Cursors.WaitCursor;
            // The list is read once; later searches filter this copy and do not query again.
            mItems = cInvSearch.getList();
            Cursor = Cursors.Default;
            ShowItems();
        }

        /// <summary>
        /// The items whose text holds every word searched for (any case); all items for an empty
        /// search. A number also finds the item with that item number.
        /// </summary>
        public static List<cInvSearchItem> Search(IEnumerable<cInvSearchItem> pItems, string pText)
        {
            // A null search text counts as empty. With no words, All is true for every item, so
            // all items are returned.
            string[] aWords = (pText ?? "").Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            return pItems.Where(i =>
            {
                // The item-number match applies only to a one-word search. For example, "10" finds
                // item 10 even if no text field contains "10".
                if (aWords.Length == 1 && i.ItemNum.ToString() == aWords[0]) return true;
                // Fields are joined with spaces and search words never contain a space, so a word
                // cannot match across two fields.
                string aText = string.Join(" ", i.Sku, i.Description, i.Description2, i.Size, i.Attribute, i.Attribute2, i.DepartmentName, i.VendorName);
                return aWords.All(w => aText.IndexOf(w, StringComparison.OrdinalIgnoreCase) >= 0);
            }).ToList();
        }

        private void ShowItems()
        {
            mItemBS.DataSource = Search(mItems, textSearch.Text);
            // The label shows filtered against total, for example "12 of 340 items".
            labelCount.Text = mItemBS.Count + " of " + mItems.Count + " items";
            // Refreshes the detail for the new list's current row, or clears it when the list is
            // empty.
            ShowDetail();
        }

        /// <summary>
        /// The chosen item's details (with its on-hand here) and its stock records in all stores.
        /// </summary>
        private void ShowDetail()
        {
            var aRow = mItemBS.Current as cInvSearchItem;
            Inventory aItem = aRow == null ? null : cInventory.getSingle(aRow.ItemNum);
            // Covers no selected row as well as an item number that no longer loads.
            if (cInventory.isNullEntity(aItem))
            {
                memoDetail.Text = "";
                mStoreBS.DataSource = null;
                return;
            }
            var aStores = cInventory.getInvStoreQuantities(aItem.ItemNum, cCompany.StrategyVar());
            // The row for this company's own inventory group gives the local on-hand. Without it,
            // the detail is built from the item alone.
            InvStoreQuantity aHere = aStores.FirstOrDefault(q => q.InvGroupId == cCompanyInfo.InvGroupId);
            var aDetail = aHere == null ? new cInventorySearch(aItem) : new cInventorySearch(aItem, aHere);
            var aText = new StringBuilder();
            aText.AppendLine(aDetail.Sku + "  " + aDetail.Description);
            aText.AppendLine("Department: " + aDetail.Department + "   Category: " + aDetail.Category + "   Sub Category: " + aDetail.SubCategory);
            aText.AppendLine("Vendor: " + aDetail.VendorName + "   Vendor Item: " + aDetail.VendorItemNum);
            // Store price comes from the search row, not from the fetched detail.
            aText.AppendLine(string.Format("Price: {0:0.00}   MSRP: {1:0.00}   Store Price: {2:0.00}", aDetail.Price, aDetail.MSRP, aRow.StorePriceTemp));
            if (cEmployee.Sec_SeeItemCost)
                aText.AppendLine(string.Format("Cost: {0:0.00}   Avg Cost: {1:0.00}   Last Cost: {2:0.00}", aDetail.Cost, aDetail.AvgCost, aDetail.LastCost));
            aText.AppendLine(string.Format("On Hand here: {0}   Min: {1}   Max: {2}", aDetail.OrderQty, aDetail.Min, aDetail.Max));
            aText.AppendLine(string.Format("Last Received: {0:d}   Last Sold: {1:d}", aDetail.LastRcvd, aDetail.LastSold));
            memoDetail.Text = aText.ToString();
            // Each store becomes an anonymous row for the grid. Store is null when the group
            // lookup returns nothing.
            mStoreBS.DataSource = aStores.Select(q => new
            {
                Store = cInvGroup.getSingle(q.InvGroupId)?.DisplayName,
                OnHand = cInvStoreQuantity.Get_LocationOHQty(q),
                Reserved = q.RsvdQty,
                OnOrder = cConvert.ToDecimal(q.OnOrderQty),
                Defective = cConvert.ToDecimal(q.DefectiveQty),
                StorePrice = q.StorePrice,
                Location = q.ItemLoc1
            }).ToList();
        }

        private void buttonSearch_Click(object sender, EventArgs e)
        {
            ShowItems();
        }

        private void textSearch_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Return)
            {
                // Marks the Return key as handled so the editor does not process it further.
                e.Handled = true;
                ShowItems();
            }
        }

        /// <summary>
        /// Fires when the user moves to another item row, and also when the data source is
        /// replaced.
        /// </summary>
        private void mItemBS_CurrentChanged(object sender, EventArgs e)
        {
            ShowDetail();
        }

        private void mCloseButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
