/*
 * Fills a reprinted receipt report from a cReceiptHeaderInfo object and the receipt's entity
 * lists, shows or hides its optional bands, and estimates how tall the single continuous page must
 * be. The header, notes, discount and binding methods set label text and band visibility directly.
 * The Get methods and GetAccountAudits gather pack items, kit items, serial numbers and account
 * audit rows into fields that later steps read. At print time XtraReceipt1_BeforePrint attaches
 * the card-charge and AR sub-reports, then recomputes PageHeight from the visible bands and those
 * lists. GetRecPackItem and GetKitItem must therefore run before printing, because SetPageHeight
 * reads their lists without a null check.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using Model;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;
using DevExpress.XtraPrinting;
using FrontEnd.Helper_Classes;
using System.Transactions;
using System.Linq.Expressions;
using FrontEnd.ViewModels;
using FrontEnd.Reports;
using System.Drawing.Printing;

namespace FrontEnd
{
    public partial class labelReprinted : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Each optional inventory field is either bound to its Inventory.* path on the report data
        /// source, with its caption taken from cCompanyInfo, or blanked together with its caption.
        /// A blanked field prints nothing rather than a stale designer value.
        /// </summary>
        private void SetOtherBindings()
        {
            if (Settings.ReceiptSettings.Default.PrintDescription2)
            {
                labelDescription2.Text = cCompanyInfo.Description2Label;
                mDescription2.DataBindings.Add("Text", this.DataSource, "Inventory.Description2");
            }
            else
            {
                labelDescription2.Text = "";
                mDescription2.Text = "";
            }
            if (Settings.ReceiptSettings.Default.PrintDescription3)
            {
                labelDescription3.Text = cCompanyInfo.Description3Label;
                mDescription3.DataBindings.Add("Text", this.DataSource, "Inventory.Description3");
            }
            else
            {
                labelDescription3.Text = "";
                mDescription3.Text = "";
            }
            if (Settings.ReceiptSettings.Default.PrintDescription4)
            {
                labelDescription4.Text = cCompanyInfo.Description4Label;
                mDescription4.DataBindings.Add("Text", this.DataSource, "Inventory.Description4");
            }
            else
            {
                labelDescription4.Text = "";
                mDescription4.Text = "";
            }
            if (Settings.ReceiptSettings.Default.PrintSize)
            {
                // Size and Attribute share one caption label, so a run of spaces separates the two
                // caption words. Both values are bound only when PrintSize is on.
                labelSizeAttribute.Text = "Size                            " + cCompanyInfo.AttributeLabel;
                mSize.DataBindings.Add("Text", this.DataSource, "Inventory.Size");
                mAttribute.DataBindings.Add("Text", this.DataSource, "Inventory.Attribute");
            }
            else
            {
                labelSizeAttribute.Text = "";
                mSize.Text = "";
                mAttribute.Text = "";
            }
            if (Settings.ReceiptSettings.Default.PrintAttribute2)
            {
                labelAttribute2.Text = cCompanyInfo.Attribute2Label;
                mAttribute2.DataBindings.Add("Text", this.DataSource, "Inventory.Attribute2");
            }
            else
            {
                labelAttribute2.Text = "";
                mAttribute2.Text = "";
            }
        }
        /// <summary>
        /// A ReceiptDiscLine of zero hides the whole discount footer. The two discount lines are
        /// bound only when that footer is shown.
        /// </summary>
        private void SetDiscLine(cReceiptHeaderInfo mHeaderInfo)
        {
            if (mHeaderInfo.ReceiptDiscLine == 0)
                this.GroupFooter3.Visible = false;
            else
            {
                this.GroupFooter3.Visible = true;
                xDiscLine.DataBindings.Add("Text", this.DataSource, "DiscInfoOrigPrice");
                xDiscLine2.DataBindings.Add("Text", this.DataSource, "DiscInfoReceipt");
            }
        }
        /// <summary>
        /// Copies the header values into the top and footer labels. It then picks one tax display,
        /// toggles the estimate, original-receipt, item-count and barcode bands, and fills the
        /// notes area through SetNotesArea.
        /// </summary>
        private void SetGeneralHeaderFields(cReceiptHeaderInfo mHeaderInfo)
        {
            mCompanyName.Text = mHeaderInfo.CompanyName;
            xStoreNameLabel.Text = mHeaderInfo.StoreName;
            mAddress1Label.Text = mHeaderInfo.Address1;
            mCityStateZipLabel.Text = mHeaderInfo.CityStateZip;
            mPhoneLabel.Text = mHeaderInfo.Phone;
            mWkstName.Text = mHeaderInfo.WkstName;
            string ReceiptString = "Receipt#: ";
            if (mTitleLabel.Text == "Invoice")
            {
                ReceiptString = "Invoice#: ";
                mHeaderInfo.TitleLabel = "Invoice";
            }

            mReceiptNum.Text = ReceiptString + mHeaderInfo.ReceiptNum;
            mOrderDate.Text = mHeaderInfo.OrderDate;
            mSubTotal.Text = string.Format(formatString, cConvert.ToDecimal(mHeaderInfo.SubTotal));
            mTax.Text = string.Format(formatString, cConvert.ToDecimal(mHeaderInfo.Tax, 2));
            // This tax-rate caption is kept only when TaxRateInfo is null or empty. Otherwise the
            // per-rate block below replaces both the caption and the value.
            if (Settings.TestSettings.Default.ReceiptPrintTaxRate)
                mTaxLabel.Text = string.Format("Tax {0}%:", mHeaderInfo.TaxRate);
            if (mHeaderInfo.TaxRateInfo != null)
            {
                if (mHeaderInfo.TaxRateInfo.Count > 0)
                {
                    // Rates not marked PrintSeparate are summed into the generic "Tax" entry under
                    // key 0, and separate rates are summed per RateId. Example: a non-separate
                    // 4.00 plus two separate rates with id 5 (2.00 and 1.00) give the lines "Tax:"
                    // 4.00 and "<rate 5 name>:" 3.00. A separate rate whose RateId is 0 merges
                    // into the "Tax" entry.
                    List<cTaxRateInfo> print_taxes = new List<cTaxRateInfo>();
                    Dictionary<long, cTaxRateInfo> dic_taxes = new Dictionary<long, cTaxRateInfo>();
                    dic_taxes.Add(0, new cTaxRateInfo(0, "Tax", 0));

                    foreach (cTaxRateInfo item in mHeaderInfo.TaxRateInfo)
                    {
                        if (item.PrintSeparate)
                        {
                            if (dic_taxes.ContainsKey(item.RateId))
                                dic_taxes[item.RateId].RateValue += item.RateValue;
                            else
                                dic_taxes.Add(item.RateId, item);
                        }
                        else
                        {
                            dic_taxes[0].RateValue += item.RateValue;
                        }
                    }

                    string taxnames, taxvalues;
                    taxnames = "";
                    taxvalues = "";
                    foreach (KeyValuePair<long, cTaxRateInfo> item in dic_taxes)
                    {
                        if (taxnames != "")
                            taxnames += Environment.NewLine;
                        taxnames += item.Value.RateName + ":";

                        if (taxvalues != "")
                            taxvalues += Environment.NewLine;
                        taxvalues += item.Value.RateValue.ToString("0.00");
                    }

                    // dic_taxes always holds the key-0 entry, so both strings are non-empty here.
                    // The generic "Tax" line prints even when its sum is 0.00.
                    if (taxnames != "" && taxvalues != "")
                    {
                        mTaxLabel.Text = taxnames;
                        mTax.Text = taxvalues;
                    }
                }
            }
            mTotal.Text = string.Format(formatString, cConvert.ToDecimal(mHeaderInfo.Total));
            mChangeDue.Text = string.Format(formatString, cConvert.ToDecimal(mHeaderInfo.ChangeDue));
            mTitleLabel.Text = mHeaderInfo.TitleLabel;
            mCashier.Text = mHeaderInfo.Cashier;
            xSalesPerson.Text = mHeaderInfo.SalesPerson;
            // The estimate band is hidden only when EstimateNum_Wkst equals the empty string.
            if (mHeaderInfo.EstimateNum_Wkst != "")
            {
                GroupHeader4.Visible = true;
                xEstimateNum.Text = mHeaderInfo.EstimateNum_Wkst;
            }
            else
            {
                GroupHeader4.Visible = false;
            }
            if (mHeaderInfo.OrigReceiptLabel != "")
            {
                this.xOrigReceiptLabel.Text = mHeaderInfo.OrigReceiptLabel;
                this.xOrigStoreName.Text = mHeaderInfo.OrigStoreName;
                this.xOrigWkstName.Text = mHeaderInfo.OrigWkstName;
                this.xOrigReceiptNum.Text = mHeaderInfo.OrigReceiptNum;
                this.xOrigOrderDate.Text = mHeaderInfo.OrigOrderDate;
                this.GroupHeader8.Visible = true;
            }
            else
            {
                this.GroupHeader8.Visible = false;
            }
            // The AR footer starts hidden and is shown in XtraReceipt1_BeforePrint only when AR
            // charges exist.
            this.GroupFooter4.Visible = false;
            this.GroupFooter7.Visible = PrintingSettings.Default.ReceiptPrintItemCount;
            xItemCount.Text = mHeaderInfo.ItemCount;
            xItemCountLabel.TextAlignment = TextAlignment.BottomRight;
            SetNotesArea(mHeaderInfo);

            this.GroupFooter8.Visible = cCompanyInfo.PrintBarcodeOnReceipt;
            this.xrBarcode.Text = mHeaderInfo.ReceiptId;

            // Voided is checked after cancelled, so a receipt flagged as both prints the Voided
            // banner.
            if (mHeaderInfo.isCancelled)
                this.labelReprint.Text = "*****Cancelled*****";
            if (mHeaderInfo.isVoided)
                this.labelReprint.Text = "*****Voided*****";
        }

        /// <summary>
        /// Joins the non-empty note fields in order, placing a newline only between entries. For
        /// example, Notes1 "", Notes2 "A", Notes3 "B" and the rest empty give "A", newline, "B".
        /// The notes footer is hidden when the result is empty.
        /// </summary>
        private void SetNotesArea(cReceiptHeaderInfo mHeaderInfo)
        {
            string notes = "";
            if (mHeaderInfo.Notes1 != "")
                notes += mHeaderInfo.Notes1;
            if (mHeaderInfo.Notes2 != "")
            {
                if (notes != "")
                    notes += Environment.NewLine;
                notes += mHeaderInfo.Notes2;
            }
            if (mHeaderInfo.Notes3 != "")
            {
                if (notes != "")
                    notes += Environment.NewLine;
                notes += mHeaderInfo.Notes3;
            }
            if (mHeaderInfo.Notes4 != "")
            {
                if (notes != "")
                    notes += Environment.NewLine;
                notes += mHeaderInfo.Notes4;
            }
            if (mHeaderInfo.NotesLong != "")
            {
                if (notes != "")
                    notes += Environment.NewLine;
                notes += mHeaderInfo.NotesLong;
            }
            this.xReceiptNotes.Text = notes;
            if (notes == "")
                this.GroupFooter6.Visible = false;
            else
                this.GroupFooter6.Visible = true;

            // Placeholders in the motto are filled from the header info, not from the session.
            mCommentLabel.Text = FormatMotto(mHeaderInfo.Motto, mHeaderInfo);
            int mMottoLength = mCommentLabel.Text.Length;
            // The receipt-discount footer shows only when the discount name is neither empty nor
            // null. The printed text comes from ReceiptDiscNameLine, not from the name itself.
            if ((mHeaderInfo.ReceiptDiscName != "") & (mHeaderInfo.ReceiptDiscName != null))
            {
                this.GroupFooter9.Visible = true;
                xlReceiptDisc.Text = mHeaderInfo.ReceiptDiscNameLine;
            }
            else
                this.GroupFooter9.Visible = false;
        }

        /// <summary>
        /// Rebuilds both serial-number lists from scratch on every call. Serials from InvSNs go to
        /// mInvSn and those from InvSNs_1 go to mInvSnReturn, and null collections are skipped.
        /// </summary>
        private void GetInvSn(EntityList<ReceiptDetail> pEntityList)
        {
            EntityList<ReceiptDetail> detail = pEntityList;
            mInvSn = new EntityList<InvSN>();
            mInvSnReturn = new EntityList<InvSN>();
            foreach (ReceiptDetail item in detail)
            {
                if (item.InvSNs != null)
                    mInvSn.AddRange(item.InvSNs);
                if (item.InvSNs_1 != null)
                    mInvSnReturn.AddRange(item.InvSNs_1);
            }
        }

        /// <summary>
        /// Rebuilds mRecPackItem from every detail's pack items. SetPageHeight multiplies Detail2's
        /// height by this list's count.
        /// </summary>
        private void GetRecPackItem(EntityList<ReceiptDetail> pEntityList)
        {
            EntityList<ReceiptDetail> detail = pEntityList;
            mRecPackItem = new EntityList<ReceiptPackItem>();
            foreach (ReceiptDetail item in detail)
            {
                mRecPackItem.AddRange(item.ReceiptPackItems);
            }
        }

        /// <summary>
        /// A detail with a null ItemNum is looked up as item 0. The collected kit items size the
        /// Detail3 band when kit sub-items are printed.
        /// </summary>
        private void GetKitItem(EntityList<ReceiptDetail> pEntityList)
        {
            EntityList<ReceiptDetail> detail = pEntityList;
            mKitItems = new EntityList<InvKitItems>();
            foreach (ReceiptDetail item in detail)
            {
                mKitItems.AddRange(cInventory.getInvKitItems(item.ItemNum ?? 0));
            }

        }

        /// <summary>
        /// Loads the account audit rows whose document is this receipt as type "Receipt" for the
        /// current company, and wraps each row in a cReceiptARCharge for the AR sub-report. When AR
        /// chits are suppressed, both lists keep their previous contents, and the elapsed time is
        /// traced either way.
        /// </summary>
        public void GetAccountAudits(PersistenceManager pPersMgr, cReceiptHeaderInfo mHeaderInfo)
        {
            DateTime dt1 = DateTime.Now;
            if (!TerminalSettings.Default.suppressArChit)
            {
                // Existing lists are cleared and reused rather than replaced, so any reference
                // already handed out sees the new contents.
                if (mAccountAudit == null)
                    mAccountAudit = new EntityList<AccountAudit>();
                else
                    mAccountAudit.Clear();

                RdbQuery query = new RdbQuery(typeof(AccountAudit));
                query.AddClause(cPersistenceHelper.CompanyCodeClause);
                query.AddClause(AccountAuditDataRow.DocNameFullEntityColumn, EntityQueryOp.EQ, mHeaderInfo.ReceiptNumFull);
                query.AddClause(AccountAuditDataRow.DocTypeEntityColumn, EntityQueryOp.EQ, "Receipt");
                // The span loads each audit's related EPS signature in the same query.
                query.AddSpan(EntityRelations.AccountAudit_EpsSignature);
                mAccountAudit.ReplaceRange(pPersMgr.GetEntities<AccountAudit>(query, QueryStrategy.Normal));

                if (arChargeList == null)
                    arChargeList = new List<cReceiptARCharge>();
                else
                    arChargeList.Clear();
                foreach (AccountAudit row in mAccountAudit)
                {
                    arChargeList.Add(new cReceiptARCharge(row));
                }
            }
            TraceFns.WriteLineIf(Settings.DebugSettings.Default.Printing, "Print. GetAccountAudits Time: " + cConvert.ToTimeDuration(dt1));
        }

        /// <summary>
        /// Online gift card balances are shown only when a processor other than "--None" is
        /// configured. Each gift card record overwrites the balance text, so the last one found is
        /// what prints.
        /// </summary>
        private void CheckGiftCard(EntityList<ReceiptTender> mReceiptTender)
        {

            if (Settings.EPSSettings.Default.GiftCard_Online && Settings.EPSSettings.Default.GiftCard_Processor != "--None")
            {
                bool giftcardavalid = false;
                foreach (ReceiptTender currentTender in mReceiptTender)
                {
                    if (currentTender.TenderType == "Gift Card")
                    {
                        EntityList<ReceiptGiftCard> ListGiftCard = cReceiptGiftCard.getByReceiptTenderId(currentTender.Id);
                        foreach (ReceiptGiftCard currentGiftCard in ListGiftCard)
                        {
                            giftcardavalid = true;
                            xGiftCardBalance.Text = currentGiftCard.Balance.ToString();
                        }
                    }
                    // An AR charge tender retitles the receipt as an invoice, which
                    // SetGeneralHeaderFields then picks up. This happens only inside the gift card
                    // branch.
                    if (currentTender.TenderType == cCompanyConstants.Tender_ArCharge)
                    {
                        mTitleLabel.Text = "Invoice";
                    }
                }



                if (giftcardavalid)
                {
                    this.GroupFooter5.Visible = true;
                    xlGiftBalanceLabel.Visible = true;
                    xGiftCardBalance.Visible = true;
                }
            }

            // Loyalty figures are looked up with the first tender's location and receipt number,
            // using 0 when that number is null. Either figure that comes back non-null shows the
            // shared footer.
            if (mReceiptTender.Count > 0)
            {
                long? loyaltybalance = cReceiptHeader.LoyaltyBalance_get(mReceiptTender[0].LocationId, mReceiptTender[0].ReceiptNum ?? 0);

                if (loyaltybalance != null)
                {
                    GroupFooter5.Visible = true;
                    xlLoyaltyBalance.Text = cConvert.ToString(loyaltybalance);
                    xlLoyaltyBalance.Visible = true;
                    xlLoyaltyBalanceLabel.Visible = true;
                }

                long? loyaltyearned = cReceiptHeader.LoyaltyEarned_get(mReceiptTender[0].LocationId, mReceiptTender[0].ReceiptNum ?? 0);

                if (loyaltyearned != null)
                {
                    GroupFooter5.Visible = true;
                    xlLoyaltyEarned.Text = cConvert.ToString(loyaltyearned);
                    xlLoyaltyEarned.Visible = true;
                    xlLoyaltyEarnedLabel.Visible = true;
                }
            }
        }

        /// <summary>
        /// Replaces *StoreName* with the detail's header store name and *CompanyName* with the
        /// active session's company name. A null motto becomes an empty string.
        /// </summary>
        private string FormatMotto(string pMotto, ReceiptDetail pDetail)
        {
            if (pMotto == null)
                pMotto = "";
            string myMotto = pMotto;
            myMotto = myMotto.Replace("*StoreName*", pDetail.ReceiptHeader.StoreName);
            myMotto = myMotto.Replace("*CompanyName*", SessionViewModel.Active.Employee.CompanyInfo.CompanyName);
            return pMotto = myMotto;
        }

        private string FormatMotto(string pMotto, cReceiptHeaderInfo mHeaderInfo)
        {
            if (pMotto == null)
                pMotto = "";
            string myMotto = pMotto;
            myMotto = myMotto.Replace("*StoreName*", mHeaderInfo.StoreName);
            myMotto = myMotto.Replace("*CompanyName*", mHeaderInfo.CompanyName);
            return pMotto = myMotto;

        }

        /// <summary>
        /// Sub-reports are built here, at print time, after all the data lists are filled.
        /// PageHeight is then recomputed so it includes their bands.
        /// </summary>
        private void XtraReceipt1_BeforePrint(object sender, PrintEventArgs e)
        {
            if (mReceiptCharge != null)
            {
                if (mReceiptCharge.Count > 0)
                {
                    GroupFooter2.Visible = true;
                    subReport = new XtraReceiptEPS();
                    // When DataCap signature capture is on, each charge is wrapped with its EPS
                    // signatures when it has any. If reading the signatures throws, the charge is
                    // still added, without them, so no charge line is lost.
                    if (cEpsSettings.Credit_isDataCap & Settings.DataCapSettings.Default.GetSignature)
                    {
                        List<cReceiptCharge> myReceiptCharges = new List<cReceiptCharge>();
                        foreach (ReceiptCharge currentReceiptCharge in mReceiptCharge)
                        {
                            try
                            {
                                if (currentReceiptCharge.EpsSignatures.Count > 0)
                                    myReceiptCharges.Add(new cReceiptCharge(currentReceiptCharge, currentReceiptCharge.EpsSignatures));
                                else
                                    myReceiptCharges.Add(new cReceiptCharge(currentReceiptCharge));
                            }
                            catch
                            {
                                myReceiptCharges.Add(new cReceiptCharge(currentReceiptCharge));
                            }
                        }
                        subReport.SetDataSourceAndBindings(myReceiptCharges);
                    }
                    else
                        subReport.SetDataSourceAndBindings(mReceiptCharge);
                    xrSubreport1.ReportSource = subReport;
                }
            }
            // AR charges come from GetAccountAudits. With no rows the AR footer stays hidden, as
            // SetGeneralHeaderFields left it.
            if (arChargeList != null)
            {
                if (arChargeList.Count > 0)
                {
                    GroupFooter4.Visible = true;
                    subReport01 = new XtraReceiptAr();
                    subReport01.SetDataSourceAndBindings(arChargeList, "Customer Copy");
                    xrSubreport2.ReportSource = subReport01;
                }
            }

            // Re-calculate the page height to account for sub-reports.
            PageHeight = SetPageHeight();
        }

        /// <summary>
        /// Builds the height of one continuous page as 80 plus the page header, report footer, both
        /// margins and each visible optional band. It then adds per-row heights for detail lines,
        /// pack items, kit items and charge sub-reports, plus notesHeight. For example, a 100
        /// header, 50 footer, 10 and 10 margins and three 25-high detail rows give 80+100+50+20+75
        /// = 325 before any other band.
        /// </summary>
        private int SetPageHeight()
        {
            // Estimate Page Height

            int PageHeightEst = 80;

            PageHeightEst += PageHeader.Height;
            if (GroupHeader1.Visible)
                PageHeightEst += GroupHeader1.Height;
            if (GroupHeader2.Visible)
                PageHeightEst += GroupHeader2.Height;
            if (GroupFooter1.Visible)
                PageHeightEst += GroupFooter1.Height;
            PageHeightEst += ReportFooter.Height;
            PageHeightEst += Margins.Top;
            PageHeightEst += Margins.Bottom;
            if (GroupHeader5.Visible)
                PageHeightEst += GroupHeader5.Height;
            if (GroupHeader6.Visible)
                PageHeightEst += GroupHeader6.Height;
            if (GroupHeader8.Visible)
                PageHeightEst += GroupHeader8.Height;
            if (GroupFooter8.Visible)
                PageHeightEst += GroupFooter8.Height;

            // The charge footer's height is added whenever the list exists, even if it is empty.
            // Each charge then adds the sub-report's page height minus its top margin. subReport
            // is only read when charges exist, which is exactly when BeforePrint created it.
            if (mReceiptCharge != null)
            {
                PageHeightEst += GroupFooter2.Height;
                if (mReceiptCharge.Count > 0)
                {
                    int currentSubReportPageHeight = subReport.PageHeight - subReport.Margins.Top;
                    PageHeightEst += currentSubReportPageHeight * mReceiptCharge.Count;

                }
            }

            if (mDetail != null)
            {
                if (mDetail.Count > 0)
                {
                    PageHeightEst += Detail.Height * mDetail.Count;
                }
            }

            if (GroupFooter4.Visible)
                PageHeightEst += GroupFooter4.Height;
            if (GroupHeader4.Visible)
                PageHeightEst += GroupHeader4.Height;
            if (mRecPackItem.Count > 0)
                PageHeightEst += Detail2.Height * mRecPackItem.Count;
            // Kit rows count only when the terminal prints kit sub-items.
            if (mKitItems.Count > 0 & TerminalSettings.Default.PrintKitSubitems)
                PageHeightEst += Detail3.Height * mKitItems.Count;
            // The notes label's own height is added on top of its footer's height.
            if (GroupFooter6.Visible)
            {
                PageHeightEst += GroupFooter6.Height;
                PageHeightEst += xReceiptNotes.Height;
            }

            PageHeightEst += notesHeight;

            return PageHeightEst;
        }

        /// <summary>
        /// autoAdjustPageHeight is fixed at true, so this always sets PageHeight from the
        /// SetPageHeight estimate.
        /// </summary>
        public void SetPageHeightAlt()
        {
            bool autoAdjustPageHeight = true;
            if (autoAdjustPageHeight)
                PageHeight = SetPageHeight();
            else
                PageHeight = 1500 * Pages.Count;
        }
    }
}
