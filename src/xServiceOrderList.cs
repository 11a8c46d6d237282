/*
 * Lists the store's service orders in a grid and lets the user open, create or report on them.
 * LoadData queries headers for the company and inventory group, keeping only orders that are not
 * complete and not voided unless the box is checked, and caches them in mAllHeaders with the
 * highest ServiceNum first. ApplySearch then filters that cache in memory into mServiceHeader, the
 * list the grid is bound to, so typing never queries again. Each time the edit form closes, the
 * list reloads to pick up changes. The deposits button builds a report from the tenders in a
 * chosen date range, leaving out voided ones.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using FrontEnd.Helper_Classes;
using FrontEnd.Reports;
using FrontEnd.ServiceOrder;

namespace FrontEnd
{
    /// <summary>
    /// The store's service orders: the open ones, or all with the box checked, narrowed by a
    /// search on the number, customer or status. Open and New go to xServiceOrderEdit; the
    /// deposits report takes a date range from xFilterDepositsReport; Job Cost opens the service
    /// job-cost report.
    /// </summary>
    public partial class xServiceOrderList : DevExpress.XtraEditors.XtraForm
    {
        private PersistenceManager mPersMgr;
        /// <summary>
        /// Every header matching the current query. The search filters this list without going back
        /// to the database.
        /// </summary>
        private EntityList<ServiceHeader> mAllHeaders = new EntityList<ServiceHeader>();
        /// <summary>
        /// The filtered subset shown in the grid. It is bound once in Load, and later ReplaceRange
        /// calls refill this same object.
        /// </summary>
        private EntityList<ServiceHeader> mServiceHeader = new EntityList<ServiceHeader>();

        public xServiceOrderList(PersistenceManager pPersMgr)
        {
            InitializeComponent();
            Text = TerminalSettings.Default.ProgramName + " - Service Orders";
            mPersMgr = pPersMgr;
        }

        protected override void WndProc(ref Message msg)
        {
            // On this window message, the taskbar icon is reset before the default handling runs.
            if (msg.Msg == 0x0082)
                TaskbarIconHelper.ResetTaskbarIcon(this);
            base.WndProc(ref msg);
        }

        public static void ShowForm(PersistenceManager pPersMgr)
        {
            xServiceOrderList aForm = new xServiceOrderList(pPersMgr);
            aForm.ShowDialog();
            // ShowDialog blocks until the form closes, so disposing here happens only after the
            // user is done.
            aForm.Dispose();
        }

        private void xServiceOrderList_Load(object sender, EventArgs e)
        {
            // The binding is set before the first load so that the grid shows its results.
            mServiceHeaderBS.DataSource = mServiceHeader;
            LoadData();
        }

        private void LoadData()
        {
            RdbQuery aQuery = new RdbQuery(typeof(ServiceHeader));
            aQuery.AddClause(cPersistenceHelper.CompanyCodeClause);
            aQuery.AddClause(ServiceHeaderDataRow.InvGroupIdEntityColumn, EntityQueryOp.EQ, cCompanyInfo.InvGroupId);
            // With the box unchecked, an order must be neither complete nor voided to be listed.
            if (!checkShowComplete.Checked)
            {
                aQuery.AddClause(ServiceHeaderDataRow.IsCompleteEntityColumn, EntityQueryOp.EQ, false);
                aQuery.AddClause(ServiceHeaderDataRow.IsVoidedEntityColumn, EntityQueryOp.EQ, false);
            }
            // The spans fetch each header's detail, work and tender rows along with the headers.
            aQuery.AddSpan(EntityRelations.ServiceHeader_ServiceDetail);
            aQuery.AddSpan(EntityRelations.ServiceHeader_ServiceWork);
            aQuery.AddSpan(EntityRelations.ServiceHeader_ServiceTender);
            mAllHeaders.ReplaceRange(mPersMgr.GetEntities<ServiceHeader>(aQuery, QueryStrategy.Normal).OrderByDescending(h => h.ServiceNum));
            ApplySearch();
        }

        private void ApplySearch()
        {
            // The search ignores case because both sides are upper-cased, and empty text keeps
            // every header. For example, "smi" matches a customer of "Smith, John".
            string aText = textSearch.Text.Trim().ToUpperInvariant();
            // A null field is treated as empty, so it never matches non-empty text.
            mServiceHeader.ReplaceRange(mAllHeaders.Where(h => aText == ""
                || (h.ServiceNum_Wkst ?? "").ToUpperInvariant().Contains(aText)
                || (h.CustomerLast_FirstName ?? "").ToUpperInvariant().Contains(aText)
                || (h.Status ?? "").ToUpperInvariant().Contains(aText)));
            gridView1.RefreshData();
            // Open is disabled when the search leaves no rows.
            buttonOpen.Enabled = mServiceHeader.Count > 0;
        }

        private void checkShowComplete_CheckedChanged(object sender, EventArgs e)
        {
            LoadData();
        }

        private void textSearch_EditValueChanged(object sender, EventArgs e)
        {
            ApplySearch();
        }

        private void buttonOpen_Click(object sender, EventArgs e)
        {
            ServiceHeader aHeader = mServiceHeaderBS.Current as ServiceHeader;
            if (aHeader == null) return;
            xServiceOrderEdit.ShowForm(mPersMgr, aHeader);
            // The list reloads after the editor closes so that edits and status changes show.
            LoadData();
        }

        private void buttonNew_Click(object sender, EventArgs e)
        {
            xServiceOrderEdit.ShowForm(mPersMgr, null);
            // The list reloads so that an order saved in the editor appears.
            LoadData();
        }

        private void buttonJobCost_Click(object sender, EventArgs e)
        {
            xServiceOrderJobCost.ShowForm(mPersMgr);
        }

        /// <summary>
        /// Service-order deposits taken in the chosen range, with their total; shown on screen
        /// when the filter asks for the grid, otherwise printed.
        /// </summary>
        private void buttonDeposits_Click(object sender, EventArgs e)
        {
            // A cancelled filter ends here. Otherwise the range is read from terminal settings.
            if (!xFilterDepositsReport.ShowForm()) return;
            DateTime aStart = TerminalSettings.Default.mDateFilter1start;
            DateTime aEnd = TerminalSettings.Default.mDateFilter1end;
            List<ServiceTender> aTenders = cServiceTender.GetServiceTender(mPersMgr, aStart, aEnd, QueryStrategy.Normal).Where(t => !t.IsVoided).OrderBy(t => t.TimeStamp).ToList();
            // Amount becomes a decimal so the footer can sum it. For example, tenders of 25 and
            // 40.50 give "Deposits: 2" and a total of 65.50.
            var aRows = aTenders.Select(t => new { Date = t.TimeStamp, Order = t.ServiceHeader.ServiceNum_Wkst, Customer = t.ServiceHeader.CustomerLast_FirstName, t.TenderType, Amount = cConvert.ToDecimal(t.Amount) }).ToList();
            xrDocumentList aReport = new xrDocumentList();
            aReport.SetupDataBindings("Service Order Deposits", new[] { cCompanyInfo.CurrentStoreName(mPersMgr), aStart.ToShortDateString() + " - " + aEnd.ToShortDateString() }, aRows,
                new[] { new[] { "Date", "Date" }, new[] { "Order", "Order" }, new[] { "Customer", "Customer" }, new[] { "Tender", "TenderType" }, new[] { "Amount", "Amount|{0:0.00}" } },
                new[] { "Deposits: " + aRows.Count, "Total: " + cConvert.ToString(aRows.Sum(r => r.Amount), 2) });
            // The terminal setting decides between an on-screen preview and the receipt printer.
            if (TerminalSettings.Default.DepositReportShowGrid) aReport.ShowPreviewDialog();
            else aReport.Print(cPrinter.ReceiptPrinterName);
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
