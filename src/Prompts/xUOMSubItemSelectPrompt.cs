/*
 * Lets the user pick the unit an item is sold in. The list shows the item itself first, then its
 * unit-of-measure sub-items, each with its multiplier and price. ShowForm sets the static result
 * to null, shows the form modally and returns whatever Select or Cancel left there. That is the
 * chosen Inventory, or null on Cancel or any other close.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using Model;
using FrontEnd.Helper_Classes;

namespace FrontEnd.Prompts
{
    /// <summary>
    /// The unit to sell an item in: the item itself or one of its unit-of-measure sub-items.
    /// Null when cancelled.
    /// </summary>
    public partial class xUOMSubItemSelectPrompt : XtraForm
    {
        /// <summary>
        /// Shared by every instance, which is why ShowForm resets it before each showing.
        /// </summary>
        private static Inventory mReturn;
        private PersistenceManager mPersMgr;
        private Inventory bItem;
        /// <summary>
        /// Filled in the same order as the items of listUnits, so a list index maps straight to its
        /// Inventory.
        /// </summary>
        private List<Inventory> mUnits;

        public xUOMSubItemSelectPrompt(PersistenceManager pPersMgr, Inventory pItem)
        {
            InitializeComponent();
            Text = TerminalSettings.Default.ProgramName + " - Unit of Measure";
            mPersMgr = pPersMgr;
            bItem = pItem;
        }

        public static Inventory ShowForm(PersistenceManager pPersMgr, Inventory pItem)
        {
            mReturn = null;
            xUOMSubItemSelectPrompt aForm = new xUOMSubItemSelectPrompt(pPersMgr, pItem);
            aForm.ShowDialog();
            aForm.Dispose();
            return mReturn;
        }

        private void xUOMSubItemSelectPrompt_Load(object sender, EventArgs e)
        {
            labelItem.Text = bItem.Sku + " " + bItem.Description;
            mUnits = new List<Inventory> { bItem };
            mUnits.AddRange(cInventory.getUomSubItems(bItem.ItemNum));
            foreach (Inventory aUnit in mUnits)
                listUnits.Items.Add(aUnit.Description + "  (x" + (aUnit == bItem ? 1 : aUnit.UOMQtyMultiplyer) + ")  " + cConvert.ToString(aUnit.Price, 2));
            listUnits.SelectedIndex = 0;
        }

        private void buttonSelect_Click(object sender, EventArgs e)
        {
            // A double-click also runs this handler; with nothing selected, the form stays open.
            if (listUnits.SelectedIndex < 0) return;
            mReturn = mUnits[listUnits.SelectedIndex];
            Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            mReturn = null;
            Close();
        }
    }
}
