/*
 * Lets a clerk look up an item by code and edit the six location texts of its store quantity
 * record. FindItem passes the found item to ShowItem, which fills the editors and enables editing
 * only when an item is present. mItem carries that item to the save handler, which writes the
 * trimmed texts and resets the form.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using Model;
using FrontEnd.Helper_Classes;

namespace FrontEnd
{
    /// <summary>
    /// Sets where an item is kept in this store: the six location fields of its store record,
    /// captioned with the company's location labels. An item without a store record here gets one
    /// (on-hand 0) when its locations are saved.
    /// </summary>
    public partial class xItemLocation : XtraForm
    {
        /// <summary>
        /// This is the last message a window receives, and the taskbar icon is reset at that point,
        /// before the base handler runs.
        /// </summary>
        private const int WM_NCDESTROY = 0x82;

        PersistenceManager mPersMgr;
        /// <summary>
        /// Holds the item on screen, or null when there is none; the save handler does nothing
        /// while it is null.
        /// </summary>
        Inventory mItem;
        TextEdit[] mLocationEdits;

        public xItemLocation(PersistenceManager pPersMgr)
        {
            InitializeComponent();
            this.Text = TerminalSettings.Default.ProgramName + " - Item Locations";
            mPersMgr = pPersMgr;
            // The order must match ItemLoc1 to ItemLoc6, because ShowItem fills these editors by
            // index from an array in that order.
            mLocationEdits = new[] { textLoc1, textLoc2, textLoc3, textLoc4, textLoc5, textLoc6 };
        }

        protected override void WndProc(ref Message msg)
        {
            if (msg.Msg == WM_NCDESTROY)
                TaskbarIconHelper.ResetTaskbarIcon(this);
            base.WndProc(ref msg);
        }

        public static void ShowForm(PersistenceManager pPersMgr)
        {
            xItemLocation theForm = new xItemLocation(pPersMgr);
            theForm.ShowDialog();
            theForm.Dispose();
        }

        private void xItemLocation_Load(object sender, EventArgs e)
        {
            labelLoc1.Text = cCompanyInfo.ItemLoc1Label;
            labelLoc2.Text = cCompanyInfo.ItemLoc2Label;
            labelLoc3.Text = cCompanyInfo.ItemLoc3Label;
            labelLoc4.Text = cCompanyInfo.ItemLoc4Label;
            labelLoc5.Text = cCompanyInfo.ItemLoc5Label;
            labelLoc6.Text = cCompanyInfo.ItemLoc6Label;
            // The form starts with no item, so the editors and the save button stay disabled until
            // a lookup succeeds.
            ShowItem(null);
        }

        private void ShowItem(Inventory pItem)
        {
            mItem = pItem;
            InvStoreQuantity aQty = pItem == null ? null : StoreRecord();
            labelItem.Text = pItem == null ? "" : pItem.Sku + "  " + pItem.Description;
            // With no store record every entry is null, so all six editors show empty text.
            string[] aLocations = { aQty?.ItemLoc1, aQty?.ItemLoc2, aQty?.ItemLoc3, aQty?.ItemLoc4, aQty?.ItemLoc5, aQty?.ItemLoc6 };
            for (int i = 0; i < mLocationEdits.Length; i++)
            {
                mLocationEdits[i].Text = aLocations[i] ?? "";
                mLocationEdits[i].Enabled = pItem != null;
            }
            mSaveButton.Enabled = pItem != null;
        }

        InvStoreQuantity StoreRecord()
        {
            return cInvStoreQuantity.GetInvStoreQuantity_ItemStoreSingle(mItem.ItemNum, cCompanyInfo.InvGroupId, cCompany.StrategyVar(mPersMgr));
        }

        private void FindItem()
        {
            Inventory aItem = cBarcode.FindInventoryItem(mPersMgr, textScan.Text);
            // A failed lookup still clears and disables the previous item, so that item cannot be
            // saved by mistake.
            if (aItem == null)
                XtraMessageBox.Show("Item not found: " + textScan.Text);
            ShowItem(aItem);
            textScan.SelectAll();
        }

        private void buttonFind_Click(object sender, EventArgs e)
        {
            FindItem();
        }

        private void textScan_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Return)
            {
                // Marking the key handled keeps the Return character out of the text box.
                e.Handled = true;
                FindItem();
            }
        }

        private void mSaveButton_Click(object sender, EventArgs e)
        {
            if (mItem == null) return;
            // The record is loaded fresh at save time through cStoreRecord.Get, not taken from
            // what ShowItem displayed.
            InvStoreQuantity aQty = cStoreRecord.Get(mPersMgr, mItem.ItemNum, cCompanyInfo.InvGroupId);
            aQty.ItemLoc1 = textLoc1.Text.Trim();
            aQty.ItemLoc2 = textLoc2.Text.Trim();
            aQty.ItemLoc3 = textLoc3.Text.Trim();
            aQty.ItemLoc4 = textLoc4.Text.Trim();
            aQty.ItemLoc5 = textLoc5.Text.Trim();
            aQty.ItemLoc6 = textLoc6.Text.Trim();
            aQty.ModifyDate = DateTime.Now;
            cPersistenceHelper.SaveChanges_Catch(mPersMgr, new Entity[] { aQty });
            // Clears the form and returns focus to the scan box so the next item can be scanned at
            // once.
            ShowItem(null);
            textScan.Text = "";
            textScan.Focus();
        }

        private void mCloseButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
