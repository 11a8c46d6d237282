/*
 * Lists the finished receipts of the current inventory group's locations for one day, and shows
 * the lines and tenders of the current receipt below them. LoadReceipts refills the header list
 * from GetStoreReceipts for the chosen date. ShowCurrent refills the two child lists, the buttons
 * and the status line from whichever receipt is current; both grid focus changes and
 * binding-source changes lead there. A void passes a rule check, a right or manager override and a
 * confirmation before cReceiptVoid.VoidReceipt. The static mVoided, cleared in ShowForm, reports a
 * void to the caller.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using FrontEnd.Helper_Classes;
using FrontEnd.ViewModels;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;

namespace FrontEnd
{
    /// <summary>
    /// Review Sales: the store's receipts of a day with their lines and tenders; a receipt can be
    /// reprinted, or voided where the rights and rules allow (cReceiptVoid).
    /// </summary>
    public partial class xSalesReviewForm : XtraForm
    {
        private readonly PersistenceManager mPersMgr;
        /// <summary>
        /// The three lists are created once in Load and only their contents are replaced after
        /// that, so each binding source keeps the same list object.
        /// </summary>
        private EntityList<ReceiptHeader> mReceiptHeader;
        private EntityList<ReceiptDetail> mReceiptDetail;
        private EntityList<ReceiptTender> mReceiptTender;
        private static bool mVoided;

        public xSalesReviewForm(PersistenceManager pPersMgr)
        {
            InitializeComponent();
            this.Text = TerminalSettings.Default.ProgramName;
            mPersMgr = pPersMgr;
        }

        /// <summary>
        /// Shows the store's sales; true when a receipt was voided, so the caller can refresh totals.
        /// </summary>
        public static bool ShowForm(PersistenceManager pPersMgr)
        {
            mVoided = false;
            using (xSalesReviewForm aForm = new xSalesReviewForm(pPersMgr))
                aForm.ShowDialog();
            return mVoided;
        }

        private void xSalesReviewForm_Load(object sender, EventArgs e)
        {
            // The lists must exist before the date is set, because setting it can raise
            // EditValueChanged, whose handler loads only once mReceiptHeader is set; the explicit
            // load below covers a date that doesn't change.
            mReceiptHeader = new EntityList<ReceiptHeader>();
            mReceiptDetail = new EntityList<ReceiptDetail>();
            mReceiptTender = new EntityList<ReceiptTender>();
            mReceiptHeaderBS.DataSource = mReceiptHeader;
            mReceiptDetailBS.DataSource = mReceiptDetail;
            mReceiptTenderBS.DataSource = mReceiptTender;
            mDateEdit.DateTime = DateTime.Today;
            LoadReceipts();
        }

        /// <summary>
        /// The finished receipts (sales, returns, voided ones) of the store's workstations on the
        /// chosen day, newest first; held and cancelled receipts are not sales to review.
        /// </summary>
        public static EntityList<ReceiptHeader> GetStoreReceipts(PersistenceManager pPersMgr, DateTime pDay)
        {
            RdbQuery aLocQuery = new RdbQuery(typeof(CompanyLocation));
            // Locations come from the current inventory group, so the review covers every
            // workstation of the store, not just this one.
            aLocQuery.AddClause(CompanyLocationDataRow.InvGroupIdEntityColumn, EntityQueryOp.EQ, cCompanyInfo.InvGroupId);
            string[] aLocations = pPersMgr.GetEntities<CompanyLocation>(aLocQuery, QueryStrategy.Normal).Select(l => l.LocationId).ToArray();

            RdbQuery aQuery = new RdbQuery(typeof(ReceiptHeader));
            aQuery.AddClause(ReceiptHeaderDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, SessionViewModel.Active.CompanyCode);
            aQuery.AddClause(ReceiptHeaderDataRow.LocationIdEntityColumn, EntityQueryOp.In, aLocations);
            // The day runs from its midnight up to, but not including, the next midnight, whatever
            // time pDay carries; a pDay of 3:15 pm still covers 00:00 to 24:00.
            aQuery.AddClause(ReceiptHeaderDataRow.ReceiptDateTimeEntityColumn, EntityQueryOp.GE, pDay.Date);
            aQuery.AddClause(ReceiptHeaderDataRow.ReceiptDateTimeEntityColumn, EntityQueryOp.LT, pDay.Date.AddDays(1));
            aQuery.AddOrderBy(ReceiptHeaderDataRow.ReceiptDateTimeEntityColumn, System.ComponentModel.ListSortDirection.Descending);
            // Details and tenders are fetched with the headers, so ShowCurrent reads them straight
            // from each header.
            aQuery.AddSpan(EntityRelations.ReceiptHeader_ReceiptDetail);
            aQuery.AddSpan(EntityRelations.ReceiptHeader_ReceiptTender);
            EntityList<ReceiptHeader> aList = new EntityList<ReceiptHeader>();
            // The type filter runs on the returned headers after the fetch, not in the query.
            aList.AddRange(pPersMgr.GetEntities<ReceiptHeader>(aQuery, QueryStrategy.Normal)
                .Where(h => cReceiptHeader.isType_SaleOrReturn(h) || cReceiptHeader.isType_Void(h)));
            return aList;
        }

        private void LoadReceipts()
        {
            mReceiptHeader.ReplaceRange(GetStoreReceipts(mPersMgr, mDateEdit.DateTime));
            mReceiptHeaderBS.ResetBindings(false);
            ShowCurrent();
        }

        private ReceiptHeader Current
        {
            // The grid's focused row comes first; the binding source's current item is used when
            // the grid has none.
            get { return (mReceiptGV.GetFocusedRow() ?? mReceiptHeaderBS.Current) as ReceiptHeader; }
        }

        private void ShowCurrent()
        {
            ReceiptHeader aHeader = Current;
            // With no receipt, both child grids are emptied.
            mReceiptDetail.ReplaceRange(aHeader == null ? Enumerable.Empty<ReceiptDetail>() : aHeader.ReceiptDetails);
            mReceiptTender.ReplaceRange(aHeader == null ? Enumerable.Empty<ReceiptTender>() : aHeader.ReceiptTenders);
            mReceiptDetailBS.ResetBindings(false);
            mReceiptTenderBS.ResetBindings(false);
            mReprintButton.Enabled = aHeader != null;
            // An already voided receipt can be reprinted but not voided again.
            mVoidButton.Enabled = aHeader != null && !cReceiptHeader.isType_Void(aHeader);
            labelStatus.Text = aHeader == null ? "" : cReceiptHeader.isType_Void(aHeader)
                ? "Voided " + aHeader.VoidTime + " by " + aHeader.VoidBy + ": " + aHeader.VoidReason : "";
        }

        private void mReceiptHeaderBS_CurrentChanged(object sender, EventArgs e)
        {
            ShowCurrent();
        }

        private void mReceiptGV_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            ShowCurrent();
        }

        private void mDateEdit_EditValueChanged(object sender, EventArgs e)
        {
            // Guards against the change raised while the form is still being set up.
            if (mReceiptHeader != null) LoadReceipts();
        }

        private void mRefreshButton_Click(object sender, EventArgs e)
        {
            LoadReceipts();
        }

        /// <summary>
        /// Prints the receipt again, with its lines, tenders and card charges (cThreadPrint).
        /// </summary>
        private void mReprintButton_Click(object sender, EventArgs e)
        {
            if (Current != null) cPrintReceipt.PrintReceipt(mPersMgr, Current, false);
        }

        private void mVoidButton_Click(object sender, EventArgs e)
        {
            ReceiptHeader aHeader = Current;
            if (aHeader == null) return;
            // A non-null rule is the message that blocks the void.
            string aRule = cReceiptVoid.VoidRule(mPersMgr, aHeader);
            if (aRule != null)
            {
                xMessageBox.Show(aRule);
                return;
            }
            // Users without the void right need a manager override to go on; if the override
            // fails, the void stops here.
            if (!cEmployee.Sec_CanVoidReceipts && !xManagerOverride.ShowForm(mPersMgr, cReceiptVoid.VoidRight)) return;
            if (xMessageBox.Show("Void receipt " + aHeader.ReceiptNumFull + "?", "Void Receipt", MessageBoxButtons.YesNo) != DialogResult.Yes) return;
            // A non-null result is an error message; null means the void went through.
            string aError = cReceiptVoid.VoidReceipt(mPersMgr, aHeader, mVoidReasonTB.Text);
            if (aError != null)
            {
                xMessageBox.Show(aError);
                return;
            }
            mVoided = true;
            // The bindings and ShowCurrent are refreshed so the receipt's new state shows and, now
            // that it is of void type, the Void button is disabled.
            mReceiptHeaderBS.ResetBindings(false);
            ShowCurrent();
        }

        private void mCloseButton_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
