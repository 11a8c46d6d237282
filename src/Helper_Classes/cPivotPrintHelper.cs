/*
 * Fills a DevExpress page header and footer for a pivot printout. The header gets an empty entry
 * and the layout name, in a bold font at the given size. The footer gets page-count, user and
 * print-date entries. The two-argument overload uses size 14.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraPrinting;


namespace FrontEnd.Helper_Classes
{
    public class cPivotPrintHelper
    {
        public static PageHeaderFooter BuildPivotHeaderFooter(PageHeaderFooter phf,
            string pLayoutName)
        {
            return BuildPivotHeaderFooter(phf, pLayoutName, 14);
        }

        public static PageHeaderFooter BuildPivotHeaderFooter(PageHeaderFooter phf,
            string pLayoutName, int headerFontSize)
        {
            string fullname = "";
            string layoutName = pLayoutName;
            // Clearing first means calling again on the same object replaces the entries instead
            // of appending more.
            phf.Header.Content.Clear();
            // Header content areas run left, center, right, so the empty first entry places the
            // layout name in the center.
            phf.Header.Content.AddRange(new String[] { fullname, layoutName });
            phf.Header.LineAlignment = BrickAlignment.Far;
            // Only the size and bold style change; the font family is kept from the header's
            // current font.
            System.Drawing.Font aFont = new System.Drawing.Font(phf.Header.Font.FontFamily,
                headerFontSize, System.Drawing.FontStyle.Bold);
            phf.Header.Font = aFont;

            // The bracketed parts are DevExpress placeholders that are replaced at print time with
            // the page numbers and the print date.
            string PagesText = "Pages: [Page # of Pages #]";
            string UserText = "User: " + FrontEnd.ViewModels.SessionViewModel.Active.Username;
            string DatePrinted = "Date: [Date Printed]";

            phf.Footer.Content.Clear();
            phf.Footer.Content.AddRange(new String[] { PagesText, UserText, DatePrinted });
            phf.Footer.LineAlignment = BrickAlignment.Far;

            return phf;
        }


    }
}
