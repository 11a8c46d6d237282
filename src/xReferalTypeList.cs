/*
 * Shows the referral types, sorted by name, in a modal list and hands the chosen one back through
 * a cReferalTypeResult. ShowForm puts a new result in the static field, runs the dialog and
 * returns that field. Select or a double-click on the list fills ReferalType and sets IsContinue;
 * Cancel clears IsContinue.
 */
using System;
using System.Linq;
using FrontEnd.Helper_Classes;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;

namespace FrontEnd
{
    /// <summary>
    /// The referral types (how the customer heard of the store), by name; the one chosen is the
    /// receipt's referral.
    /// </summary>
    public partial class xReferalTypeList : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Static, so every instance writes to the same result; ShowForm must replace it before
        /// showing the form, and the handlers fill it in.
        /// </summary>
        private static cReferalTypeResult mReturn;

        public xReferalTypeList(PersistenceManager pPersMgr)
        {
            InitializeComponent();
            Text = TerminalSettings.Default.ProgramName + " - Referral Type";
            RdbQuery aQuery = new RdbQuery(typeof(ReferalType));
            aQuery.AddOrderBy(ReferalTypeDataRow.ReferalNameEntityColumn);
            listReferalTypes.DisplayMember = "ReferalName";
            // When the manager is not connected, CacheOnly lists only the referral types already
            // in the cache.
            listReferalTypes.DataSource = pPersMgr.GetEntities<ReferalType>(aQuery, pPersMgr.IsConnected ? QueryStrategy.Normal : QueryStrategy.CacheOnly).ToList();
        }

        public static cReferalTypeResult ShowForm(PersistenceManager pPersMgr)
        {
            mReturn = new cReferalTypeResult();
            xReferalTypeList aForm = new xReferalTypeList(pPersMgr);
            aForm.ShowDialog();
            aForm.Dispose();
            return mReturn;
        }

        private void buttonSelect_Click(object sender, EventArgs e)
        {
            // A double-click with no item selected also lands here; it warns and leaves the dialog
            // open.
            if (listReferalTypes.SelectedItem == null)
            {
                xMessageBox.Show("Select a referral type.");
                return;
            }
            mReturn.ReferalType = (ReferalType)listReferalTypes.SelectedItem;
            mReturn.IsContinue = true;
            Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            mReturn.IsContinue = false;
            Close();
        }
    }
}
