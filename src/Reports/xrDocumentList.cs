using System.Collections;
using System.Collections.Generic;
using DevExpress.XtraReports.UI;

namespace FrontEnd.Reports
{
    /// <summary>
    /// A plain document of the order screens: a title and header lines, one detail line per data
    /// row with the chosen fields side by side, and footer lines (totals). Estimates, service-order
    /// job costs and the deposits report print through it.
    /// </summary>
    public class xrDocumentList : XtraReport
    {
        private const float LineHeight = 20F;
        private readonly ReportHeaderBand ReportHeader = new ReportHeaderBand();
        private readonly DetailBand Detail = new DetailBand();
        private readonly ReportFooterBand ReportFooter = new ReportFooterBand();

        public xrDocumentList()
        {
            Bands.AddRange(new Band[] { ReportHeader, Detail, ReportFooter });
            ShowPrintMarginsWarning = false;
        }

        /// <summary>
        /// pColumns pairs a caption with the field of the data row it shows (an optional format
        /// follows after a '|', as in "ExtPrice|{0:0.00}").
        /// </summary>
        public void SetupDataBindings(string pTitle, IEnumerable<string> pHeaderLines, IList pRows, string[][] pColumns, IEnumerable<string> pFooterLines)
        {
            DisplayName = pTitle;
            DataSource = pRows;
            float aTop = AddLines(ReportHeader, new[] { pTitle }, 0);
            aTop = AddLines(ReportHeader, pHeaderLines, aTop);
            float aWidth = (PageWidth - Margins.Left - Margins.Right) / (float)pColumns.Length;
            for (int i = 0; i < pColumns.Length; i++)
            {
                ReportHeader.Controls.Add(NewLabel(pColumns[i][0], i * aWidth, aTop, aWidth));
                string[] aField = pColumns[i][1].Split('|');
                XRLabel aCell = NewLabel("", i * aWidth, 0, aWidth);
                aCell.DataBindings.Add("Text", DataSource, aField[0], aField.Length > 1 ? aField[1] : null);
                Detail.Controls.Add(aCell);
            }
            ReportHeader.HeightF = aTop + LineHeight;
            Detail.HeightF = LineHeight;
            ReportFooter.HeightF = AddLines(ReportFooter, pFooterLines, 0);
        }

        /// <summary>
        /// More lines at the end of the document.
        /// </summary>
        public void AddFooterLines(IEnumerable<string> pLines)
        {
            ReportFooter.HeightF = AddLines(ReportFooter, pLines, ReportFooter.HeightF);
        }

        private float AddLines(Band pBand, IEnumerable<string> pLines, float pTop)
        {
            foreach (string aLine in pLines)
            {
                pBand.Controls.Add(NewLabel(aLine, 0, pTop, PageWidth - Margins.Left - Margins.Right));
                pTop += LineHeight;
            }
            return pTop;
        }

        private static XRLabel NewLabel(string pText, float pLeft, float pTop, float pWidth)
        {
            return new XRLabel { Text = pText, LocationFloat = new DevExpress.Utils.PointFloat(pLeft, pTop), SizeF = new System.Drawing.SizeF(pWidth, LineHeight) };
        }
    }
}
