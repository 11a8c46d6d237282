/*
 * Turns a sales order into an xrDocumentList. SetupDataSources gathers header lines, one row per
 * detail, and footer totals and notes, then hands them to SetupDataBindings; GetAccountAudits then
 * appends account lines to the footer. Derived classes supply the title and, for the invoice, a
 * terms line. PrintReport and PreviewReport run the two steps in that order because AddFooterLines
 * starts below the footer height that SetupDataBindings sets.
 */
using System.Collections.Generic;
using System.Linq;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using FrontEnd.Helper_Classes;

namespace FrontEnd.Reports
{
    /// <summary>
    /// A printed sales order: the store, the order's number, customer and dates, its lines, the
    /// totals with deposits and balance, and its notes. The receipt (40 column), receipt letter
    /// and invoice letter layouts derive from it.
    /// </summary>
    public abstract class xrSoDocument : xrDocumentList
    {
        /// <summary>
        /// Placed before the order number in the title, as in "Invoice " followed by DocNumFull.
        /// </summary>
        protected abstract string DocumentTitle { get; }

        /// <summary>
        /// Lines an invoice adds under the header (its terms).
        /// </summary>
        protected virtual IEnumerable<string> ExtraHeaderLines(SOHeader pHeader)
        {
            return new string[0];
        }

        public void SetupDataSources(cSOHeaderInfo pInfo, EntityList<SODetail> pDetails)
        {
            // SOHeader is read here without a null check, so SetupDataSources needs it set, unlike
            // GetAccountAudits, which returns early on null.
            SOHeader aHeader = pInfo.SOHeader;
            List<string> aHeaderLines = new List<string> { pInfo.CompanyName, pInfo.StoreName, pInfo.Address1, pInfo.CityStateZip, pInfo.Phone,
                "Order: " + pInfo.DocNumFull, "Customer: " + pInfo.Customer + " " + pInfo.CustomerPhone, "Order Date: " + pInfo.OrderDate };
            if (aHeader.OrderDueDate != null) aHeaderLines.Add("Due Date: " + aHeader.OrderDueDate.Value.ToShortDateString());
            // A voided order shows only the cancelled line, never a completed date, even if it is
            // also marked complete.
            if (aHeader.IsVoided) aHeaderLines.Add("*** CANCELLED ***");
            else if (aHeader.OrderComplete) aHeaderLines.Add("Completed: " + cConvert.ToString(aHeader.OrderCompleteDate));
            aHeaderLines.AddRange(ExtraHeaderLines(aHeader));
            // The anonymous property names are the field names the column specs below bind to.
            var aLines = pDetails.Select(d => new { Item = d.FlashItemNum, Description = d.FlashDescription, Qty = cConvert.ToDecimal(d.Quantity),
                Price = cConvert.ToDecimal(d.Price), ExtPrice = cConvert.ToDecimal(d.ExtPrice) }).ToList();
            List<string> aFooter = new List<string> { "Sub Total: " + cConvert.ToString(cConvert.ToDecimal(aHeader.SubTotal), 2) };
            // The discount line appears only when the receipt discount is nonzero.
            if (cConvert.ToDecimal(aHeader.ReceiptDiscAmt) != 0) aFooter.Add("Discount: " + cConvert.ToString(cConvert.ToDecimal(aHeader.ReceiptDiscAmt), 2));
            aFooter.Add("Tax: " + cConvert.ToString(cConvert.ToDecimal(aHeader.Tax), 2));
            aFooter.Add("Total: " + cConvert.ToString(cConvert.ToDecimal(aHeader.Total), 2));
            aFooter.Add("Deposits: " + cConvert.ToString(aHeader.TotalDeposits, 2));
            aFooter.Add("Balance Due: " + cConvert.ToString(aHeader.TotalDue, 2));
            // Only non-empty notes are added, in the order Notes1 to Notes4 and then NotesLong.
            aFooter.AddRange(new[] { aHeader.Notes1, aHeader.Notes2, aHeader.Notes3, aHeader.Notes4, aHeader.NotesLong }.Where(n => !string.IsNullOrEmpty(n)));
            // Empty header values are dropped, so a missing phone leaves no blank line. Each
            // column pairs a caption with a field, and Price and ExtPrice carry a two-decimal
            // format after the '|'.
            SetupDataBindings(DocumentTitle + " " + pInfo.DocNumFull, aHeaderLines.Where(l => !string.IsNullOrEmpty(l)), aLines,
                new[] { new[] { "Item", "Item" }, new[] { "Description", "Description" }, new[] { "Qty", "Qty" }, new[] { "Price", "Price|{0:0.00}" }, new[] { "Ext Price", "ExtPrice|{0:0.00}" } },
                aFooter);
        }

        /// <summary>
        /// The account changes recorded against the order (store credit and the like), one line
        /// each, unless account chits are suppressed.
        /// </summary>
        public void GetAccountAudits(cSOHeaderInfo pInfo)
        {
            // Nothing is added when account chits are suppressed or the order has no header.
            if (TerminalSettings.Default.suppressArChit || pInfo.SOHeader == null) return;
            // Uses the header's own persistence manager when it has one, else the main form's.
            PersistenceManager aPersMgr = pInfo.SOHeader.PersistenceManager ?? XtraMainForm2.mPersMgr;
            RdbQuery aQuery = new RdbQuery(typeof(AccountAudit));
            aQuery.AddClause(cPersistenceHelper.CompanyCodeClause);
            // Matches audits of this company whose document name equals the full order number and
            // whose document type is "Sales Order".
            aQuery.AddClause(AccountAuditDataRow.DocNameFullEntityColumn, EntityQueryOp.EQ, pInfo.DocNumFull);
            aQuery.AddClause(AccountAuditDataRow.DocTypeEntityColumn, EntityQueryOp.EQ, "Sales Order");
            // Each audit becomes one footer line of the form "AccountType: old change = new", each
            // value converted with two decimals.
            AddFooterLines(aPersMgr.GetEntities<AccountAudit>(aQuery, QueryStrategy.Normal).Select(a => a.AccountType + ": "
                + cConvert.ToString(a.ValueOld, 2) + " " + cConvert.ToString(a.ValueChange, 2) + " = " + cConvert.ToString(a.ValueNew, 2)));
        }

        protected static void PrintReport(xrSoDocument pReport, cSOHeaderInfo pInfo, EntityList<SODetail> pDetails)
        {
            pReport.SetupDataSources(pInfo, pDetails);
            pReport.GetAccountAudits(pInfo);
            cPrintHelper.Print_SalesOrderPrinter(pReport);
        }

        protected static void PreviewReport(xrSoDocument pReport, cSOHeaderInfo pInfo, EntityList<SODetail> pDetails)
        {
            pReport.SetupDataSources(pInfo, pDetails);
            pReport.GetAccountAudits(pInfo);
            pReport.ShowPreviewDialog();
        }
    }

    /// <summary>
    /// The sales order on the 40-column receipt printer.
    /// </summary>
    public class XtraSOReceipt : xrSoDocument
    {
        public XtraSOReceipt()
        {
            // The printable width is 300 - 5 - 5 = 290, so the five columns get 58 each; this runs
            // before SetupDataBindings reads the width.
            PageWidth = 300;
            Margins = new System.Drawing.Printing.Margins(5, 5, 10, 10);
        }

        protected override string DocumentTitle { get { return "Sales Order"; } }
    }

    /// <summary>
    /// The sales order on letter paper. The first copy and a second copy print alike.
    /// </summary>
    public class xrSoReceiptLetter : xrSoDocument
    {
        protected override string DocumentTitle { get { return "Sales Order"; } }

        /// <summary>
        /// A new report instance is built and printed on each call.
        /// </summary>
        public static void PrintReport(cSOHeaderInfo pInfo, EntityList<SODetail> pDetails, bool pIsFirst)
        {
            PrintReport(new xrSoReceiptLetter(), pInfo, pDetails);
        }

        public static void PreviewReport(cSOHeaderInfo pInfo, EntityList<SODetail> pDetails)
        {
            PreviewReport(new xrSoReceiptLetter(), pInfo, pDetails);
        }
    }

    /// <summary>
    /// The sales order as an invoice on letter paper, with the customer's billing terms.
    /// </summary>
    public class xrSoInvoiceLetter : xrSoDocument
    {
        protected override string DocumentTitle { get { return "Invoice"; } }

        protected override IEnumerable<string> ExtraHeaderLines(SOHeader pHeader)
        {
            // Null terms still print a "Terms: " line, since this line is not empty and is not
            // filtered out.
            return new[] { "Terms: " + (pHeader.CustTerms ?? "") };
        }

        public static void PrintReport(cSOHeaderInfo pInfo, EntityList<SODetail> pDetails, bool pIsFirst)
        {
            PrintReport(new xrSoInvoiceLetter(), pInfo, pDetails);
        }

        public static void PreviewReport(cSOHeaderInfo pInfo, EntityList<SODetail> pDetails)
        {
            PreviewReport(new xrSoInvoiceLetter(), pInfo, pDetails);
        }
    }
}
