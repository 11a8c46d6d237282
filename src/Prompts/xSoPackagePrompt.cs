/*
 * Asks which item to take from each active group of a package and returns the chosen items as an
 * entity list. ShowForm resets the static result list, shows the form modally, then disposes it
 * and returns the list. The Load handler builds one label and combo box row for each group that
 * has active items. The Add button copies each row's choice into the result as many times as its
 * group's quantity. Cancel clears the list, and closing the window any other way also leaves the
 * empty list ShowForm set up.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using Model;
using FrontEnd.Helper_Classes;

namespace FrontEnd.Prompts
{
    /// <summary>
    /// The choice of items for a package: one pick per active package group (its default item
    /// first), each taken as many times as the group's quantity. Cancel returns an empty list.
    /// </summary>
    public partial class xSoPackagePrompt : XtraForm
    {
        /// <summary>
        /// Shared by every instance. ShowForm gives it a new empty list before each showing, so a
        /// caller never gets items left over from an earlier prompt.
        /// </summary>
        private static EntityList<Inventory> mReturn;
        private PersistenceManager mPersMgr;
        private Inventory bPackage;
        /// <summary>
        /// Pairs each group shown with its combo box, in the order the groups came back.
        /// buttonAdd_Click reads the quantity from the key and the choice from the value.
        /// </summary>
        private readonly List<KeyValuePair<PackagesGroup, ComboBoxEdit>> mGroupEditors = new List<KeyValuePair<PackagesGroup, ComboBoxEdit>>();

        public xSoPackagePrompt(PersistenceManager pPersMgr, Inventory pPackage)
        {
            InitializeComponent();
            Text = TerminalSettings.Default.ProgramName + " - Package";
            mPersMgr = pPersMgr;
            bPackage = pPackage;
        }

        public static EntityList<Inventory> ShowForm(PersistenceManager pPersMgr, Inventory pPackage)
        {
            mReturn = new EntityList<Inventory>();
            xSoPackagePrompt aForm = new xSoPackagePrompt(pPersMgr, pPackage);
            aForm.ShowDialog();
            aForm.Dispose();
            return mReturn;
        }

        private void xSoPackagePrompt_Load(object sender, EventArgs e)
        {
            labelPackage.Text = bPackage.Sku + " " + bPackage.Description;
            int aTop = 8;
            // The test is != true, so a group whose Inactive is null counts as active.
            foreach (PackagesGroup aGroup in cInventory.getPackagesGroups(bPackage.ItemNum).Where(g => g.Inactive != true))
            {
                // OrderByDescending on the bool puts default items ahead of the rest. The first
                // entry, which becomes the preselected one, is therefore a default item when the
                // group has one; a null IsDefaultItem sorts with false.
                List<PackagesItem> aItems = aGroup.PackagesItems.Where(i => i.Inactive != true).OrderByDescending(i => i.IsDefaultItem == true).ToList();
                // A group left with no active items gets no row, so it adds nothing to the result.
                if (aItems.Count == 0) continue;
                LabelControl aLabel = new LabelControl { Text = "Qty " + cConvert.ToInt64(aGroup.Quantity), Location = new System.Drawing.Point(8, aTop + 3), AutoSize = true };
                ComboBoxEdit aCombo = new ComboBoxEdit { Location = new System.Drawing.Point(80, aTop), Width = 300 };
                foreach (PackagesItem aItem in aItems) aCombo.Properties.Items.Add(new cPackageChoice(aItem.Inventory));
                // Because the first entry is preselected, Add yields a full package without the
                // user changing anything.
                aCombo.EditValue = aCombo.Properties.Items[0];
                panelGroups.Controls.Add(aLabel);
                panelGroups.Controls.Add(aCombo);
                mGroupEditors.Add(new KeyValuePair<PackagesGroup, ComboBoxEdit>(aGroup, aCombo));
                // Rows are 28 apart starting at 8, so the third group's combo sits at 64 and its
                // label at 67.
                aTop += 28;
            }
            // With no usable group, Add stays disabled, and the prompt can only end with the empty
            // list.
            buttonAdd.Enabled = mGroupEditors.Count > 0;
        }

        private void buttonAdd_Click(object sender, EventArgs e)
        {
            foreach (KeyValuePair<PackagesGroup, ComboBoxEdit> aPair in mGroupEditors)
            {
                cPackageChoice aChoice = aPair.Value.EditValue as cPackageChoice;
                // A combo whose value is not a cPackageChoice, such as null or typed text, adds
                // nothing.
                if (aChoice == null) continue;
                // At least one copy is added even when the quantity converts to zero or less. A
                // quantity of 3 adds the same Inventory three times; a quantity of 0 adds it once.
                for (long i = 0; i < Math.Max(1, cConvert.ToInt64(aPair.Key.Quantity)); i++)
                    mReturn.Add(aChoice.Item);
            }
            Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // Cancel returns an empty list rather than null.
            mReturn.Clear();
            Close();
        }

        /// <summary>An item as listed in a group's choice box.</summary>
        private class cPackageChoice
        {
            public cPackageChoice(Inventory pItem) { Item = pItem; }
            public Inventory Item { get; private set; }
            /// <summary>
            /// The combo box shows this text for the entry.
            /// </summary>
            public override string ToString() { return Item.Sku + " " + Item.Description; }
        }
    }
}
