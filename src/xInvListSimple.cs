using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using FrontEnd.Helper_Classes;
using IdeaBlade.Persistence;
using Model;

namespace FrontEnd
{
    /// <summary>
    /// Picks items from the active item list by description (and second description), entering a
    /// quantity for each. The chosen items come back with their quantity in OrdQty.
    /// </summary>
    public partial class xInvListSimple : XtraForm
    {
        private PersistenceManager mPersMgr;
        private long mInvGroupId;
        private EntityList<Inventory> mItems = new EntityList<Inventory>();
        protected static List<Inventory> mResult;

        public xInvListSimple(PersistenceManager pPersMgr, long pInvGroupId, string pDescription, string pDescription2)
        {
            InitializeComponent();
            Text = TerminalSettings.Default.ProgramName;
            mPersMgr = pPersMgr;
            mInvGroupId = pInvGroupId;
            textDescription.Text = pDescription ?? "";
            textDescription2.Text = pDescription2 ?? "";
            mResult = null;
        }

        protected override void WndProc(ref Message msg)
        {
            if (msg.Msg == 0x0082) TaskbarIconHelper.ResetTaskbarIcon(this);
            base.WndProc(ref msg);
        }

        /// <summary>
        /// The sale list: every active item of the current store.
        /// </summary>
        public static List<Inventory> ShowForm()
        {
            return ShowForm(XtraMainForm2.mPersMgr, cCompanyInfo.InvGroupId, "", "");
        }

        /// <summary>
        /// Opened on a description search; either text may be empty.
        /// </summary>
        public static List<Inventory> ShowForm(string pDescription, string pDescription2)
        {
            return ShowForm(XtraMainForm2.mPersMgr, cCompanyInfo.InvGroupId, pDescription, pDescription2);
        }

        /// <summary>
        /// Receiving: the items of the given store, of the vendor TerminalSettings.nVendor names
        /// when one is set.
        /// </summary>
        public static List<Inventory> ShowForm(PersistenceManager pPersMgr, long pInvGroupId)
        {
            return ShowForm(pPersMgr, pInvGroupId, "", "");
        }

        static List<Inventory> ShowForm(PersistenceManager pPersMgr, long pInvGroupId, string pDescription, string pDescription2)
        {
            using (xInvListSimple frm = new xInvListSimple(pPersMgr, pInvGroupId, pDescription, pDescription2))
                frm.ShowDialog();
            return mResult;
        }

        private void xInvListSimple_Load(object sender, EventArgs e)
        {
            colLocationOHQty.Visible = TerminalSettings.Default.InvListEnableOnHandQty;
            colStorePriceTemp.Visible = TerminalSettings.Default.InvListEnableStorePrice && TerminalSettings.Default.standardSale;
            List<Inventory> aItems = LoadItems().ToList();
            foreach (Inventory aItem in aItems)
            {
                aItem.OrdQty = 0;
                InvStoreQuantity aQty = cInvStoreQuantity.GetInvStoreQuantity_ItemStoreSingle(aItem.ItemNum, mInvGroupId, QueryStrategy.Normal);
                if (aQty != null && !aQty.IsNullEntity)
                {
                    cInventory.SetLocationOHQty(aItem, aQty);
                    cInventory.SetStorePriceTemp(aItem, aQty);
                }
            }
            mItems.ReplaceRange(aItems.Where(ItemShown).OrderBy(i => i.Description));
            mInventoryBS.DataSource = mItems;
            ApplyFilter();
            textDescription.Focus();
        }

        /// <summary>
        /// The items offered: every active item (a style picker offers the variations instead).
        /// </summary>
        protected virtual IEnumerable<Inventory> LoadItems()
        {
            return cInventory.getActive(QueryStrategy.Normal);
        }

        /// <summary>
        /// Whether a loaded item is listed: when receiving (not a standard sale) only the items of
        /// the vendor TerminalSettings.nVendor names, when one is set.
        /// </summary>
        protected virtual bool ItemShown(Inventory pItem)
        {
            string aVendor = TerminalSettings.Default.standardSale ? null : TerminalSettings.Default.nVendor;
            return String.IsNullOrEmpty(aVendor) || pItem.VendorCode == aVendor;
        }

        /// <summary>
        /// Shows the items whose sku or description holds the first text and whose second
        /// description holds the second (case ignored).
        /// </summary>
        private void ApplyFilter()
        {
            string aText = textDescription.Text.Trim(), aText2 = textDescription2.Text.Trim();
            mInventoryBS.DataSource = new EntityList<Inventory>(mItems.Where(i =>
                (aText.Length == 0 || Has(i.Description, aText) || Has(i.Sku, aText)) && (aText2.Length == 0 || Has(i.Description2, aText2))));
        }

        static bool Has(string pValue, string pPart)
        {
            return pValue != null && pValue.IndexOf(pPart, StringComparison.OrdinalIgnoreCase) >= 0;
        }

        private void textDescription_EditValueChanged(object sender, EventArgs e)
        {
            ApplyFilter();
        }

        /// <summary>
        /// A double click on a row adds one of its item.
        /// </summary>
        private void gridView1_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            if (e.Clicks < 2) return;
            Inventory aItem = gridView1.GetFocusedRow() as Inventory;
            if (aItem == null) return;
            aItem.OrdQty += 1;
            gridView1.RefreshData();
        }

        /// <summary>
        /// Returns the items given a quantity; with none, the focused item once.
        /// </summary>
        private void mAddButton_Click(object sender, EventArgs e)
        {
            mResult = mItems.Where(i => i.OrdQty > 0).ToList();
            Inventory aFocused = gridView1.GetFocusedRow() as Inventory;
            if (mResult.Count == 0 && aFocused != null)
            {
                aFocused.OrdQty = 1;
                mResult.Add(aFocused);
            }
            Close();
        }

        private void mCancelButton_Click(object sender, EventArgs e)
        {
            foreach (Inventory aItem in mItems) aItem.OrdQty = 0;
            mResult = null;
            Close();
        }
    }
}
