/*
 * Runs a physical count for one store. Loading fills the store lookup and the list of location
 * labels. The load button then replaces mLines with the count lines chosen by the filter. Import
 * adds scanned quantities into mLines, and posting sends every line to cInvPhysCount.Post and then
 * blanks the counts. mLines is the one list that all of these steps share. Because it is a plain
 * List bound through mCountBS, each step that changes it must rebind or reset that binding.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using FrontEnd.Filter_Forms;
using FrontEnd.Helper_Classes;

namespace FrontEnd
{
    /// <summary>
    /// Takes a physical count at a store: the items chosen by store and location are listed with
    /// their on-hand, counts are typed in or imported, and posting turns every difference into a
    /// quantity audit.
    /// </summary>
    public partial class xInvPhysCount : XtraForm
    {
        /// <summary>
        /// Windows message sent as a window's non-client area is destroyed; WndProc resets the
        /// taskbar icon on it.
        /// </summary>
        private const int WM_NCDESTROY = 0x82;

        PersistenceManager mPersMgr;
        EntityList<InvGroup> mStores = new EntityList<InvGroup>();
        /// <summary>
        /// Replaced whole by loading and grown by import, so it is never edited through the grid
        /// alone.
        /// </summary>
        List<cInvCountItem> mLines = new List<cInvCountItem>();

        public xInvPhysCount(PersistenceManager pPersMgr)
        {
            InitializeComponent();
            this.Text = TerminalSettings.Default.ProgramName + " - Physical Inventory";
            mPersMgr = pPersMgr;
        }

        protected override void WndProc(ref Message msg)
        {
            if (msg.Msg == WM_NCDESTROY)
                TaskbarIconHelper.ResetTaskbarIcon(this);
            base.WndProc(ref msg);
        }

        public static void ShowForm(PersistenceManager pPersMgr)
        {
            xInvPhysCount theForm = new xInvPhysCount(pPersMgr);
            theForm.ShowDialog();
            theForm.Dispose();
        }

        private void xInvPhysCount_Load(object sender, EventArgs e)
        {
            RdbQuery aQuery = new RdbQuery(typeof(InvGroup));
            aQuery.AddClause(cPersistenceHelper.CompanyCodeClause);
            // Only the stores passing the company code clause are offered.
            mStores.ReplaceRange(mPersMgr.GetEntities<InvGroup>(aQuery, cCompany.StrategyVar(mPersMgr)));
            mStoreLE.Properties.DataSource = mStores;
            mStoreLE.Properties.DisplayMember = "DisplayName";
            mStoreLE.Properties.ValueMember = "InvGroupId";
            // ValueMember is InvGroupId, so EditValue holds the store id, read back with
            // cConvert.ToInt64Var.
            mStoreLE.EditValue = cCompanyInfo.InvGroupId;
            // The order of these six labels is what BuildFilter's switch relies on: index 0 maps
            // to ItemLoc1 through index 5 to ItemLoc6.
            comboLocation.Properties.Items.AddRange(new object[] { cCompanyInfo.ItemLoc1Label, cCompanyInfo.ItemLoc2Label, cCompanyInfo.ItemLoc3Label,
                cCompanyInfo.ItemLoc4Label, cCompanyInfo.ItemLoc5Label, cCompanyInfo.ItemLoc6Label });
            comboLocation.EditValue = cCompanyInfo.ItemLoc1Label;
            colItemLoc1.Caption = cCompanyInfo.ItemLoc1Label;
            mCountBS.DataSource = mLines;
        }

        /// <summary>
        /// The filter of the chosen store; a location typed in limits the count to that location.
        /// </summary>
        cStockCountFilter BuildFilter()
        {
            var aFilter = new cStockCountFilter();
            aFilter.InvGroupId = cConvert.ToInt64Var(mStoreLE.EditValue);
            string aLocation = textLocation.Text.Trim();
            // A blank location gives -1, which matches no case and leaves the location unfiltered.
            // For example, the third label with "A3" typed becomes case 2, setting ItemLoc3 to
            // "A3" with ItemLoc3Use on. A combo value not among the items also gives -1.
            switch (aLocation == "" ? -1 : comboLocation.Properties.Items.IndexOf(comboLocation.EditValue))
            {
                case 0: aFilter.ItemLoc1 = aLocation; aFilter.ItemLoc1Use = true; break;
                case 1: aFilter.ItemLoc2 = aLocation; aFilter.ItemLoc2Use = true; break;
                case 2: aFilter.ItemLoc3 = aLocation; aFilter.ItemLoc3Use = true; break;
                case 3: aFilter.ItemLoc4 = aLocation; aFilter.ItemLoc4Use = true; break;
                case 4: aFilter.ItemLoc5 = aLocation; aFilter.ItemLoc5Use = true; break;
                case 5: aFilter.ItemLoc6 = aLocation; aFilter.ItemLoc6Use = true; break;
            }
            return aFilter;
        }

        private void mLoadButton_Click(object sender, EventArgs e)
        {
            cStockCountFilter aFilter = BuildFilter();
            // When the filter will not continue, nothing loads and the lines already shown stay.
            if (!aFilter.isContinue)
            {
                XtraMessageBox.Show("Select the store to count.");
                return;
            }
            Cursor = Cursors.WaitCursor;
            // Loading replaces the list, so counts typed or imported before are dropped, and the
            // new list must be rebound.
            mLines = cInvPhysCount.LoadItems(mPersMgr, aFilter);
            mCountBS.DataSource = mLines;
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Imported counts add to the counts of the listed items; an item not listed is added.
        /// </summary>
        private void mImportButton_Click(object sender, EventArgs e)
        {
            long? aStore = cConvert.ToInt64Var(mStoreLE.EditValue);
            if (aStore == null) return;
            foreach (cInvPiData aData in xInvPiImport.ShowForm(mPersMgr))
            {
                cInvCountItem aLine = mLines.FirstOrDefault(l => l.ItemNum == aData.ItemNum);
                // Scans add to an existing count by item number: Counted 3 with 2 scanned becomes
                // 5. An unlisted item gets new lines built for the chosen store.
                if (aLine != null) aLine.Counted = cConvert.ToDecimal(aLine.Counted) + aData.QtyScanned;
                else mLines.AddRange(cInvPhysCount.FromImport(mPersMgr, aStore.Value, new List<cInvPiData> { aData }));
            }
            // A List raises no change events, so the grid is told to reread it.
            mCountBS.ResetBindings(false);
        }

        private void mPostButton_Click(object sender, EventArgs e)
        {
            // Commits a count still being edited in the grid before the lines are read.
            mCountBS.EndEdit();
            long? aStore = cConvert.ToInt64Var(mStoreLE.EditValue);
            // Only lines with a count entered are posted; with none, or no store, the click does
            // nothing.
            int aCounted = mLines.Count(l => l.Counted != null);
            if (aStore == null || aCounted == 0) return;
            if (cCompanyInfo.IsOffline(mPersMgr))
            {
                XtraMessageBox.Show("Cannot process physical counts while offline.");
                return;
            }
            if (XtraMessageBox.Show(string.Format("Post the counts of {0} items?", aCounted), "Physical Inventory", MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;
            var aAudits = cInvPhysCount.Post(mPersMgr, aStore.Value, mLines, cInvPhysCount.DocumentNum());
            // Blanking the counts makes a second click find nothing to post rather than posting
            // the same counts again.
            foreach (var aLine in mLines) aLine.Counted = null;
            mCountBS.ResetBindings(false);
            XtraMessageBox.Show(string.Format("Counts posted. {0} item quantities changed.", aAudits.Count));
        }

        private void mCloseButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
