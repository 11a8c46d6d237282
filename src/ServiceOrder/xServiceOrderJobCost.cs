/*
 * Builds a job-cost report over completed service orders in a date range, shown on screen or
 * printed. The dialog collects the dates and the preview flag. CreateReport queries the completed
 * orders for the current company and inventory group, with their details and work loaded. It drops
 * voided orders and works out each order's revenue, parts, labour and margin. It then fills an
 * xrDocumentList with those rows and a footer of totals. CreateReport is public and static, so it
 * can run without the dialog.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using FrontEnd.Helper_Classes;
using FrontEnd.Reports;

namespace FrontEnd.ServiceOrder
{
    /// <summary>
    /// The service job-cost report: for the service orders completed in the chosen dates, each
    /// order's revenue (before tax), its parts cost (item cost times quantity), its labour cost
    /// (labour rate times hours) and its margin, with the totals; printed or shown on screen.
    /// </summary>
    public partial class xServiceOrderJobCost : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The manager passed to CreateReport when the report runs.
        /// </summary>
        private PersistenceManager mPersMgr;

        public xServiceOrderJobCost(PersistenceManager pPersMgr)
        {
            InitializeComponent();
            Text = TerminalSettings.Default.ProgramName + " - Service Job Cost";
            mPersMgr = pPersMgr;
        }

        public static void ShowForm(PersistenceManager pPersMgr)
        {
            xServiceOrderJobCost aForm = new xServiceOrderJobCost(pPersMgr);
            aForm.ShowDialog();
            aForm.Dispose();
        }

        private void xServiceOrderJobCost_Load(object sender, EventArgs e)
        {
            // The default range is the last 30 days through today.
            dateFrom.EditValue = DateTime.Today.AddDays(-30);
            dateTo.EditValue = DateTime.Today;
        }

        private void buttonRun_Click(object sender, EventArgs e)
        {
            DateTime aFrom = dateFrom.DateTime.Date;
            // The end is moved to the last millisecond of the chosen day so that orders completed
            // late that day fall within Between; a To date of 5 March becomes 5 March
            // 23:59:59.999.
            DateTime aTo = dateTo.DateTime.Date.AddDays(1).AddMilliseconds(-1);
            // From is midnight and To is end of day, so the same date in both passes; only a To
            // date earlier than From fails.
            if (aTo < aFrom)
            {
                xMessageBox.Show("End Date cannot be before start date");
                return;
            }
            xrDocumentList aReport = CreateReport(mPersMgr, aFrom, aTo);
            if (checkPreview.Checked) aReport.ShowPreviewDialog();
            else aReport.Print(cPrinter.ReceiptPrinterName);
        }

        /// <summary>
        /// The report over the store's service orders completed between the two times.
        /// </summary>
        public static xrDocumentList CreateReport(PersistenceManager pPersMgr, DateTime pFrom, DateTime pTo)
        {
            // The filters are company code, the current inventory group, completed orders, and a
            // CompleteDate within the range.
            RdbQuery aQuery = new RdbQuery(typeof(ServiceHeader));
            aQuery.AddClause(cPersistenceHelper.CompanyCodeClause);
            aQuery.AddClause(ServiceHeaderDataRow.InvGroupIdEntityColumn, EntityQueryOp.EQ, cCompanyInfo.InvGroupId);
            aQuery.AddClause(ServiceHeaderDataRow.IsCompleteEntityColumn, EntityQueryOp.EQ, true);
            aQuery.AddClause(ServiceHeaderDataRow.CompleteDateEntityColumn, EntityQueryOp.Between, pFrom, pTo);
            // The spans load each header's details and work rows with it, so the Parts and Labor
            // sums below read them from this query.
            aQuery.AddSpan(EntityRelations.ServiceHeader_ServiceDetail);
            aQuery.AddSpan(EntityRelations.ServiceHeader_ServiceWork);
            // Voided orders are removed in memory after the query. For one order, parts cost 15 ×
            // quantity 4 = 60 and labour 45 × 2 hours = 90, so revenue 200 gives a margin of 50.
            var aRows = pPersMgr.GetEntities<ServiceHeader>(aQuery, QueryStrategy.Normal).Where(h => !h.IsVoided).OrderBy(h => h.CompleteDate)
                .Select(h => new
                {
                    Order = h.ServiceNum_Wkst,
                    Customer = h.CustomerLast_FirstName,
                    Revenue = cConvert.ToDecimal(h.SubTotalActual),
                    Parts = h.ServiceDetails.Sum(d => d.Cost * cConvert.ToDecimal(d.Quantity)),
                    Labor = h.ServiceWorks.Sum(w => w.LaborCost * w.HoursActual)
                })
                .Select(r => new { r.Order, r.Customer, r.Revenue, r.Parts, r.Labor, Margin = r.Revenue - r.Parts - r.Labor })
                .ToList();
            // These totals feed the footer; Margin % is margin over revenue × 100, so 50 of 200
            // gives 25.00, and zero revenue prints 0.00 instead of dividing by zero.
            decimal aRevenue = aRows.Sum(r => r.Revenue);
            decimal aMargin = aRows.Sum(r => r.Margin);
            xrDocumentList aReport = new xrDocumentList();
            // The header lines are the store name and the date range. Each column pair names a row
            // property and a second string; the money columns add a 0.00 format after the bar.
            aReport.SetupDataBindings("Service Job Cost", new[] { cCompanyInfo.CurrentStoreName(pPersMgr), pFrom.ToShortDateString() + " - " + pTo.ToShortDateString() }, aRows,
                new[] { new[] { "Order", "Order" }, new[] { "Customer", "Customer" }, new[] { "Revenue", "Revenue|{0:0.00}" }, new[] { "Parts", "Parts|{0:0.00}" },
                    new[] { "Labor", "Labor|{0:0.00}" }, new[] { "Margin", "Margin|{0:0.00}" } },
                new[] { "Orders: " + aRows.Count, "Revenue: " + cConvert.ToString(aRevenue, 2), "Parts: " + cConvert.ToString(aRows.Sum(r => r.Parts), 2),
                    "Labor: " + cConvert.ToString(aRows.Sum(r => r.Labor), 2), "Margin: " + cConvert.ToString(aMargin, 2),
                    "Margin %: " + (aRevenue == 0 ? "0.00" : cConvert.ToString(aMargin / aRevenue * 100, 2)) });
            return aReport;
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
