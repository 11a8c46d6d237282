using System.Collections.Generic;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace FrontEnd.Reports
{
    /// <summary>
    /// Lays out the controls of the plain list reports (cash drawer, commission, top sellers, till
    /// adjust, employee list): label rows, summary labels and the store header block.
    /// </summary>
    static class cReportLayout
    {
        public static XRLabel Label(Band pBand, string pName, float pX, float pY, float pWidth, string pText = "",
            TextAlignment pAlign = TextAlignment.TopLeft, bool pBold = false)
        {
            XRLabel aLabel = new XRLabel
            {
                Name = pName, LocationFloat = new PointFloat(pX, pY), SizeF = new SizeF(pWidth, 17F), Text = pText, TextAlignment = pAlign,
                Font = new Font("Arial", 9.75F, pBold ? FontStyle.Bold : FontStyle.Regular), Padding = new PaddingInfo(2, 2, 0, 0, 100F)
            };
            pBand.Controls.Add(aLabel);
            return aLabel;
        }

        /// <summary>A right-aligned label that prints the sum of its bound field over the group or the report.</summary>
        public static XRLabel Sum(Band pBand, string pName, float pX, float pY, float pWidth, SummaryRunning pRunning)
        {
            XRLabel aLabel = Label(pBand, pName, pX, pY, pWidth, "", TextAlignment.TopRight);
            aLabel.Summary = new XRSummary { Running = pRunning, FormatString = "{0:0.00}" };
            return aLabel;
        }

        public static XRLine Line(Band pBand, float pY, float pWidth)
        {
            XRLine aLine = new XRLine { LocationFloat = new PointFloat(0F, pY), SizeF = new SizeF(pWidth, 8F), LineStyle = System.Drawing.Drawing2D.DashStyle.Dash };
            pBand.Controls.Add(aLine);
            return aLine;
        }

        /// <summary>Title, company, address, city/state/zip, phone, workstation and period lines, centred; the band's height follows.</summary>
        public static XRLabel[] Header(Band pBand, float pWidth)
        {
            XRLabel[] aLabels = new XRLabel[7];
            for (int xx = 0; xx < aLabels.Length; xx++)
                aLabels[xx] = Label(pBand, "xHeader" + xx, 0F, 8F + xx * 20F, pWidth, "", TextAlignment.TopCenter, xx == 0);
            pBand.HeightF = 8F + aLabels.Length * 20F;
            return aLabels;
        }

        /// <summary>Fills the header block: pHeader holds company, address, city/state/zip, phone and workstation, in that order.</summary>
        public static void FillHeader(XRLabel[] pLabels, string pTitle, List<string> pHeader, string pPeriod)
        {
            pLabels[0].Text = pTitle;
            for (int xx = 0; xx < 5; xx++) pLabels[xx + 1].Text = pHeader != null && xx < pHeader.Count ? pHeader[xx] : "";
            pLabels[6].Text = pPeriod;
        }
    }
}
