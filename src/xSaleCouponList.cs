/*
 * A modal coupon picker that reports the chosen SaleCouponHeader through the static rSaleCoupon
 * rather than a return value from the form. ShowFormSales opens it so that LoadData queries
 * coupons through the PersistenceManager. BarcodeResultMulti opens it with a ready-made list and
 * hides the barcode panel. Select, Cancel and a barcode search each set rSaleCoupon before
 * closing, and the static methods return it after ShowDialog. A barcode search with several
 * matches opens a nested instance of this form, and both instances share that static field.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using IdeaBlade.Persistence.Rdb;
using Model;
using IdeaBlade.Persistence;
using FrontEnd.Helper_Classes;

namespace FrontEnd
{
    public partial class xSaleCouponList : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Used by LoadData's queries and passed on to the nested dialog opened by SearchBarcode.
        /// </summary>
        private PersistenceManager mPersMgr;
        /// <summary>
        /// The list bound to the grid. ConfigureBindingSources creates it, and it must exist before
        /// LoadData fills it.
        /// </summary>
        private EntityList<SaleCouponHeader> mSaleCoupon;
        /// <summary>
        /// When not null, LoadData shows these coupons instead of running its queries.
        /// </summary>
        private EntityList<SaleCouponHeader> barcodeSearch;

        public xSaleCouponList(PersistenceManager passedin, EntityList<SaleCouponHeader> saleCouponList)
        {
            InitializeComponent();
            mPersMgr = passedin;
            barcodeSearch = saleCouponList;
            rSaleCoupon = null;
            Text = TerminalSettings.Default.ProgramName;
            Text += " - Sales and Coupons List";
        }

        protected override void WndProc(ref Message msg)
        {
            // 0x82 is the Windows WM_NCDESTROY message, the last one a window receives, so the
            // taskbar icon is reset once per window as it is torn down.
            const int WM_NCDESTROY = 0x82;
            if (msg.Msg == WM_NCDESTROY)
            {
                TaskbarIconHelper.ResetTaskbarIcon(this);
            }
            base.WndProc(ref msg);
        }

        /// <summary>
        /// Static, so it is shared by every instance, including the nested dialog opened from
        /// SearchBarcode. Each new dialog and Cancel reset it to null, so a dialog closed without
        /// a selection returns null.
        /// </summary>
        private static SaleCouponHeader rSaleCoupon = null;

        private void xSaleCouponList_Load(object sender, EventArgs e)
        {
            ConfigureBindingSources();
            LoadData();
            // The setting is forced to true before it is read back, so the checkbox always starts
            // checked. Because the checkbox is hidden, Select writes true back to the setting.
            SalesSettings.Default.CouponClearPrevious = true;
            checkClearPreviousCoupon.Checked = SalesSettings.Default.CouponClearPrevious;
        }

        private void ConfigureBindingSources()
        {
            // The list is created only once. Its binding must be in place before LoadData, which
            // calls ReplaceRange on it.
            if (mSaleCoupon == null) mSaleCoupon = new EntityList<SaleCouponHeader>();
            mSaleCouponBS.DataSource = mSaleCoupon;
        }

        private void LoadData()
        {
            // check load from barcode search
            if (barcodeSearch != null) {
                mSaleCoupon.ReplaceRange(barcodeSearch);
            } else {
                // First set: enabled, manually applied coupons for the current inventory group
                // whose start and end dates include today. They are read from the cache only, and
                // the spans bring in their filters and items.
                var q = new RdbQuery(typeof(SaleCouponHeader));
                q.AddClause("InvGroupId", EntityQueryOp.EQ, SalesSettings.Default.CurrentInvGroup);
                q.AddClause("isAutoApply", EntityQueryOp.EQ, false);
                q.AddClause("StartDate", EntityQueryOp.LE, DateTime.Today);
                q.AddClause("EndDate", EntityQueryOp.GE, DateTime.Today);
                q.AddClause("IsEnabled", EntityQueryOp.EQ, true);
                q.AddSpan(EntityRelations.SaleCouponHeader_SaleCouponFilter);
                q.AddSpan(EntityRelations.SaleCouponHeader_SaleCouponItems);
                mSaleCoupon.ReplaceRange(mPersMgr.GetEntities<SaleCouponHeader>(q, IdeaBlade.Persistence.QueryStrategy.CacheOnly));

                // Second set: the group's enabled, manually applied AlwaysValid coupons, with no
                // date check. It uses the Normal query strategy, and its results are appended to
                // the first set.
                q = new RdbQuery(typeof(SaleCouponHeader));
                q.AddClause("InvGroupId", EntityQueryOp.EQ, SalesSettings.Default.CurrentInvGroup);
                q.AddClause("isAutoApply", EntityQueryOp.EQ, false);
                q.AddClause("AlwaysValid", EntityQueryOp.EQ, true);
                q.AddClause("IsEnabled", EntityQueryOp.EQ, true);
                q.AddSpan(EntityRelations.SaleCouponHeader_SaleCouponFilter);
                q.AddSpan(EntityRelations.SaleCouponHeader_SaleCouponItems);
                mSaleCoupon.AddRange(mPersMgr.GetEntities<SaleCouponHeader>(q, IdeaBlade.Persistence.QueryStrategy.Normal));

                // Store Coupons
                var q3 = new RdbQuery(typeof(SaleCouponHeader));
                // Store coupons have no InvGroupId of their own. They qualify through an active
                // SaleCouponStore row for the current group. q3 adds the date-range test, while q4
                // takes AlwaysValid coupons instead. Neither query adds spans.
                var storeQuery3 = q3.AddSubquery(EntityRelations.SaleCouponHeader_SaleCouponStore);
                storeQuery3.AddClause(SaleCouponStoreDataRow.InvGroupIdEntityColumn, EntityQueryOp.EQ, SalesSettings.Default.CurrentInvGroup);
                storeQuery3.AddClause(SaleCouponStoreDataRow.ActiveEntityColumn, EntityQueryOp.EQ, true);
                q3.AddClause(SaleCouponHeaderDataRow.InvGroupIdEntityColumn, EntityQueryOp.EQ, null);
                q3.AddClause(SaleCouponHeaderDataRow.IsAutoApplyEntityColumn, EntityQueryOp.EQ, false);
                q3.AddClause(SaleCouponHeaderDataRow.IsEnabledEntityColumn, EntityQueryOp.EQ, true);
                q3.AddClause(SaleCouponHeaderDataRow.StartDateEntityColumn, EntityQueryOp.LE, DateTime.Today);
                q3.AddClause(SaleCouponHeaderDataRow.EndDateEntityColumn, EntityQueryOp.GE, DateTime.Today);

                var q4 = new RdbQuery(typeof(SaleCouponHeader));
                var storeQuery4 = q4.AddSubquery(EntityRelations.SaleCouponHeader_SaleCouponStore);
                storeQuery4.AddClause(SaleCouponStoreDataRow.InvGroupIdEntityColumn, EntityQueryOp.EQ, SalesSettings.Default.CurrentInvGroup);
                storeQuery4.AddClause(SaleCouponStoreDataRow.ActiveEntityColumn, EntityQueryOp.EQ, true);
                q4.AddClause(SaleCouponHeaderDataRow.InvGroupIdEntityColumn, EntityQueryOp.EQ, null);
                q4.AddClause(SaleCouponHeaderDataRow.IsAutoApplyEntityColumn, EntityQueryOp.EQ, false);
                q4.AddClause(SaleCouponHeaderDataRow.IsEnabledEntityColumn, EntityQueryOp.EQ, true);
                q4.AddClause(SaleCouponHeaderDataRow.AlwaysValidEntityColumn, EntityQueryOp.EQ, true);

                mSaleCoupon.AddRange(mPersMgr.GetEntities<SaleCouponHeader>(q3, IdeaBlade.Persistence.QueryStrategy.Normal));
                mSaleCoupon.AddRange(mPersMgr.GetEntities<SaleCouponHeader>(q4, IdeaBlade.Persistence.QueryStrategy.Normal));
            }
        }

        private void mCancelButton_Click(object sender, EventArgs e)
        {
            // Cleared so that the static caller receives null.
            rSaleCoupon = null;
            Close();
        }

        private void mSelectButton_Click(object sender, EventArgs e)
        {
            SalesSettings.Default.CouponClearPrevious = checkClearPreviousCoupon.Checked;
            // This is the grid's focused row. On an empty list, BindingSource.Current is null, so
            // Select then returns null.
            rSaleCoupon = (SaleCouponHeader)this.mSaleCouponBS.Current;
            Close();
        }

        /// <summary>
        /// The form is disposed before the static result is read. This is possible because
        /// rSaleCoupon does not belong to the instance.
        /// </summary>
        public static SaleCouponHeader ShowFormSales(PersistenceManager mPersMgr)
        {
            var pForm = new xSaleCouponList(mPersMgr, null);
            pForm.ShowDialog();
            pForm.Dispose();
            return rSaleCoupon;
        }

        public static SaleCouponHeader BarcodeResultMulti(PersistenceManager mPersMgr, EntityList<SaleCouponHeader> saleCouponList)
        {
            var pForm = new xSaleCouponList(mPersMgr, saleCouponList);
            // panelControl1 sits at the same location beneath this panel. Hiding the search panel
            // reveals the "Multiple coupons match" label in its place.
            pForm.panelBarcodeSearch.Visible = false;
            pForm.ShowDialog();
            pForm.Dispose();
            return rSaleCoupon;
        }

        private void textBarcodeSearch_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Keys.Return converts to the carriage-return character, so pressing Enter in the text
            // box runs the search.
            KeyPressEventArgs keyArgs = new KeyPressEventArgs(Convert.ToChar(Keys.Return));
            if (e.KeyChar == keyArgs.KeyChar)
            {
                SearchBarcode();
            }
        }

        private void buttonBarcodeSearch_Click(object sender, EventArgs e)
        {
            SearchBarcode();
        }

        /// <summary>
        /// The local barcodeSearch hides the field of the same name. The four lookups are combined:
        /// the first uses its default strategy and the other three read from the cache only.
        /// </summary>
        private void SearchBarcode() {
            string barcode = textBarcodeSearch.Text;
            try
            {
                barcode = barcode.Trim();
                EntityList<SaleCouponHeader> barcodeSearch = new EntityList<SaleCouponHeader>();
                barcodeSearch.ReplaceRange(cSaleCouponHeader.getBarcodeCoupon(barcode, cCompanyInfo.InvGroupId));
                barcodeSearch.AddRange(cSaleCouponHeader.getBarcodeCoupon2(barcode, cCompanyInfo.InvGroupId, QueryStrategy.CacheOnly));
                barcodeSearch.AddRange(cSaleCouponHeader.getBarcodeCoupon3(barcode, cCompanyInfo.InvGroupId, QueryStrategy.CacheOnly));
                barcodeSearch.AddRange(cSaleCouponHeader.getBarcodeCoupon4(barcode, cCompanyInfo.InvGroupId, QueryStrategy.CacheOnly));

                // With exactly one match, that coupon is taken without asking the user and the
                // dialog closes.
                if (barcodeSearch.Count == 1)
                {
                    rSaleCoupon = barcodeSearch[0];
                    Close();
                }
                else if (barcodeSearch.Count > 1) {
                    // The nested dialog's constructor resets rSaleCoupon to null, and its result
                    // then overwrites it here. If the nested dialog is cancelled, this dialog
                    // stays open and the result stays null.
                    rSaleCoupon = xSaleCouponList.BarcodeResultMulti(mPersMgr, barcodeSearch);
                    if (rSaleCoupon != null) Close();
                }
                else
                {
                    xMessageBox.Show("No Coupon Found");
                }
            }
            catch { }
            // The text box is cleared on every path, including after a swallowed exception.
            textBarcodeSearch.Text = "";
        }
    }
}
