using System;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using FrontEnd.Helper_Classes;
using FrontEnd.Settings;
using IdeaBlade.Util;

namespace FrontEnd
{
    public partial class labelReprinted
    {
        /// <summary>
        /// The reprint band carries "*****Reprinted*****" (or Voided / Cancelled, set by
        /// SetGeneralHeaderFields); it prints on reprints and on voided or cancelled receipts.
        /// </summary>
        private void isReprinted(bool pReprinted)
        {
            GroupHeader7.Visible = pReprinted;
        }

        /// <summary>
        /// The store logo replaces the printed company name when the terminal uses a logo file
        /// that can be read; otherwise the company name prints when the company asks for it.
        /// </summary>
        private void SetLogoVisiblility()
        {
            Image aLogo = null;
            if (displayLogoFile && TerminalSettings.Default.LogoFile_Use && !string.IsNullOrEmpty(TerminalSettings.Default.LogoFile)
                && File.Exists(TerminalSettings.Default.LogoFile))
            {
                try
                {
                    using (FileStream fs = File.OpenRead(TerminalSettings.Default.LogoFile))
                        aLogo = new Bitmap(Image.FromStream(fs));
                }
                catch (Exception error)
                {
                    TraceFns.WriteLineIf(DebugSettings.Default.ReceiptLogo, "Logo Error:     " + error.Message);
                }
            }
            GroupHeader6.Visible = aLogo != null;
            if (aLogo == null)
            {
                mCompanyName.Visible = cCompanyInfo.PrintCompanyNameOnReceipt;
                return;
            }
            mCompanyName.Visible = false;
            xLogoFile.Image = aLogo;
            // Wide logos are scaled to the 258-unit box, keeping their proportions.
            int ht = aLogo.Width > 258 ? aLogo.Height * 258 / aLogo.Width : aLogo.Height;
            if (ht < 250)
            {
                xLogoFile.SizeF = new SizeF(258, ht);
                GroupHeader6.HeightF = ht;
            }
        }

        /// <summary>
        /// Titles a copy of a card receipt: the title at the top, the copy name under the card
        /// charges (e.g. "Store Receipt" / "Merchant Copy").
        /// </summary>
        public void SetCopyLabel(string pTitle, string pCopy)
        {
            mTitleLabel.Text = pTitle;
            xCopy.Text = pCopy;
        }

        public void SetTitleLabel(string pTitle)
        {
            mTitleLabel.Text = pTitle;
        }

        /// <summary>
        /// The serial numbers and package items printed under a line are those of that line: the
        /// filters follow the detail row just printed.
        /// </summary>
        private void SetLineFilters()
        {
            DetailReport.FilterString = "[ReceiptDetailId] = '" + xReceiptDetailId.Text + "'";
            DetailReport3.FilterString = "[ReceiptDetailIdReturn] = '" + xReceiptDetailId.Text + "'";
            DetailReport1.FilterString = "[ReceiptDetailId] = '" + xReceiptDetailId.Text + "'";
            DetailReport2.FilterString = "[KitParentItemNum] = '" + xItemNum.Text + "'";
        }

        private void Detail_AfterPrint(object sender, EventArgs e)
        {
            pageHeightTotal += Detail.Height;
            SetLineFilters();
        }

        private void DetailReport_BeforePrint(object sender, PrintEventArgs e)
        {
            SetLineFilters();
        }

        /// <summary>
        /// A line's discount footer prints only when the line has a discount or coupon to show.
        /// </summary>
        private void GroupFooter3_BeforePrint(object sender, PrintEventArgs e)
        {
            bool aShow = !string.IsNullOrEmpty(xDiscLine.Text) || !string.IsNullOrEmpty(xDiscLine2.Text) || !string.IsNullOrEmpty(xSaleCouponName.Text);
            if (!aShow) e.Cancel = true;
        }

        private void GroupFooter3_AfterPrint(object sender, EventArgs e)
        {
            pageHeightTotal += GroupFooter3.Height;
        }

        /// <summary>
        /// The motto footer is left out when there is no motto.
        /// </summary>
        private void ReportFooter_BeforePrint(object sender, PrintEventArgs e)
        {
            if (string.IsNullOrEmpty(mCommentLabel.Text)) e.Cancel = true;
        }

        private void ReportFooter_AfterPrint(object sender, EventArgs e)
        {
            pageHeightTotal += ReportFooter.Height;
        }

        private void labelReprinted_AfterPrint(object sender, EventArgs e)
        {
            TraceFns.WriteLineIf(DebugSettings.Default.Printing, "Print. Printed height: " + pageHeightTotal);
            pageHeightTotal = 0;
        }
    }
}
