/*
 * Builds a printed receipt as a DevExpress report from a list of receipt detail rows, a
 * header-info object and the tender list. Each SetDataSourceAndBindings overload makes the detail
 * list the report's DataSource and mDetail. It loads the serial-number, pack and kit sub-lists
 * into the nested detail bands and groups on "Id". It then runs the tender, general binding,
 * header, discount-line and customer steps and finishes with CheckGiftCard. The order matters:
 * SetDetailReportBindings must give the nested bands their data sources before SetGeneralBindings
 * binds labels to them, and SetTenderBindings sets isStoreCredit, which SetCustomerBindings reads.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.XtraReports.UI;
using FrontEnd.Helper_Classes;
using FrontEnd.Reports;
using FrontEnd.Settings;
using IdeaBlade.Persistence;
using IdeaBlade.Util;
using Model;

#endregion

namespace FrontEnd {
    public partial class labelReprinted : XtraReport {
        /// <summary>
        /// Kept only by the two overloads that take a charge list; the other two overloads leave it
        /// as it was.
        /// </summary>
        EntityList<ReceiptCharge> mReceiptCharge;
        private EntityList<ReceiptDetail> mDetail;
        /// <summary>
        /// Serial numbers shown under each sold line; SetDetailReportBindings reads it right after
        /// calling GetInvSn and makes it the data source of DetailReport.
        /// </summary>
        private EntityList<InvSN> mInvSn;
        /// <summary>
        /// Serial numbers for returned lines, bound to DetailReport3 and matched on
        /// ReceiptDetailIdReturn rather than ReceiptDetailId.
        /// </summary>
        private EntityList<InvSN> mInvSnReturn;
        private EntityList<ReceiptPackItem> mRecPackItem;
        private EntityList<InvKitItems> mKitItems;
        private EntityList<AccountAudit> mAccountAudit;

        private List<cReceiptARCharge> arChargeList;

        private XtraReceiptEPS subReport;
        private XtraReceiptAr subReport01;

        private string mPrinterName;

        private string formatString;
        string DrawerCode;
        private int pageHeaderHeight;


        /// <summary>
        /// Set true in SetTenderBindings only when a "Store Credit" tender is present and the
        /// header carries a non-empty StoreCredit value. SetCustomerBindings reads it to show the
        /// store-credit header, so tenders must be processed before the customer.
        /// </summary>
        private bool isStoreCredit;

        /// <summary>
        /// Reset to zero in the constructor; no shown code changes it.
        /// </summary>
        private int pageHeightTotal;

        /// <summary>
        /// Public and set true in the constructor, so callers can change it after construction and
        /// before SetLogoVisiblility runs inside a SetDataSourceAndBindings call.
        /// </summary>
        public bool displayLogoFile;

        private DetailBand Detail;
        private PageHeaderBand PageHeader;
        private XRLabel mTitleLabel;
        private XRLabel mPhoneLabel;
        private XRLabel mCityStateZipLabel;
        private XRLabel mAddress1Label;
        private XRLabel mCompanyName;
        private XRLabel mExtPrice;
        private XRLabel mDescription;
        private XRLabel mQty;
        private XRLine xrLine1;
        private XRLabel mTotalLabel;
        private XRLabel mTaxLabel;
        private XRLabel mSubTotalLabel;
        private XRLabel mTotal;
        private XRLabel mTax;
        private XRLabel mSubTotal;
        private XRLine xrLine2;
        private XRLabel mItemNum;
        private XRLabel mPrice;
        private ReportFooterBand ReportFooter;
        private XRLabel mOrderDate;
        private XRLabel mReceiptNum;
        private XRLabel mWkstName;
        private XRLine xrLine3;
        private XRLine xrLine4;
        private XRLabel mChangeDue;
        private XRLabel mChangeDueLabel;
        private XRLabel mTenderAmountLabel;
        private XRLabel mTenderLabel;
        private XRLabel mCashierLabel;
        private XRLabel xrLabel5;
        private XRLabel xrLabel4;
        private XRLabel xrLabel3;
        private XRLabel xrLabel2;
        private XRLabel xrLabel1;
        private XRLabel mCashier;
        private XRLabel mTenderTypes;
        private XRLabel mTenderAmts;
        private XRLabel mCommentLabel;
        private XRLine xrLine5;
        private XRSubreport xrSubreport1;
        private GroupFooterBand GroupFooter1;
        private GroupFooterBand GroupFooter2;
        private XRLabel xCopy;
        private GroupHeaderBand GroupHeader1;
        private GroupHeaderBand GroupHeader2;
        private XRLabel xCustomer;
        private XRLabel xrLabel7;
        private DetailReportBand DetailReport;
        private DetailBand Detail1;
        private XRLabel xSerialNum;
        private XRLabel xReceiptDetailId;
        private XRLabel xrLabel8;
        private GroupFooterBand GroupFooter3;
        private XRLabel xNotes;
        private GroupHeaderBand GroupHeader3;
        private XRLabel xTotalDiscountsLabel;
        private XRLabel xTotalDiscounts;
        private XRLabel xDiscLine;
        private XRLabel xDiscPerc;
        private GroupFooterBand GroupFooter4;
        private XRLabel xGiftCardBalance;
        private XRLabel xlGiftBalanceLabel;
        private GroupHeaderBand GroupHeader4;
        private GroupHeaderBand GroupHeader5;
        private GroupHeaderBand GroupHeader6;
        private XRPictureBox xLogoFile;
        private XRLabel xEstimateNum;
        private XRLabel xrLabel10;
        private GroupHeaderBand GroupHeader7;
        private XRLabel labelReprint;
        private XRLabel xSalesPerson;
        private XRLabel xrLabel12;
        private GroupFooterBand GroupFooter5;
        private XRLabel xItemCount;
        private XRLabel xItemCountLabel;
        private DetailReportBand DetailReport1;
        private DetailBand Detail2;
        private XRLabel xPackDescription;
        private XRLabel xPackItemNum;
        private DetailReportBand DetailReport2;
        private DetailBand Detail3;
        private XRLabel xKitDescription;
        private XRLabel xKitItemNum;
        private XRLabel xItemNum;
        private XRLabel xSaleCouponName;
        private GroupHeaderBand GroupHeader8;
        private XRLabel xOrigStoreName;
        private XRLabel xOrigReceiptLabel;
        private XRLabel xOrigOrderDate;
        private XRLabel xOrigReceiptNum;
        private XRLabel xOrigWkstName;
        private XRLabel xStoreNameLabel;
        private GroupFooterBand GroupFooter6;
        private XRLine xrLine7;
        private XRLabel xReceiptNotes;
        private ReportHeaderBand ReportHeader;
        private XRLabel mAttribute2;
        private XRLabel mAttribute;
        private XRLabel mSize;
        private XRLabel mDescription3;
        private XRLabel mDescription4;
        private XRLabel mDescription2;
        private XRLabel labelAttribute2;
        private XRLabel labelSizeAttribute;
        private XRLabel labelDescription4;
        private XRLabel labelDescription3;
        private XRLabel labelDescription2;
        private GroupFooterBand GroupFooter7;
        private GroupFooterBand GroupFooter8;
        private XRBarCode xrBarcode;
        private XRLabel xDiscLine2;
        private TopMarginBand topMarginBand1;
        private BottomMarginBand bottomMarginBand1;
        private XRLabel xStoreCredit;
        private XRLabel xlStoreCredit;
        private GroupHeaderBand GroupHeader9;
        private DetailReportBand DetailReport3;
        private DetailBand Detail4;
        private XRLabel xrLabel11;
        private XRLabel xSerialNumReturn;
        private GroupFooterBand GroupFooter9;
        private XRLine xrLine6;
        private XRLabel xlReceiptDisc;
        private XRLabel xrLabel6;
        private XRLabel xlCustCompany;
        private XRLine xrLine8;
        private XRSubreport xrSubreport2;
        private XRLabel xrLabel14;
        private XRLabel xlCustomerId;
        private XRLabel xlLoyaltyBalance;
        private XRLabel xlLoyaltyBalanceLabel;
        private XRLabel xlLoyaltyEarnedLabel;
        private XRLabel xlLoyaltyEarned;

        private bool mCash = false;

        int notesHeight = 0;

        private IContainer components = null;

        public labelReprinted() {
            // The designer layout must exist before any band or label below is read or changed.
            InitializeComponent();
            
            DateTime st = DateTime.Now;
            // Records the page header height as the designer left it.
            pageHeaderHeight = PageHeader.Height;
            ExportOptions.PrintPreview.DefaultFileName = "Receipt";
            // With a count of zero, an empty data source prints no detail rows at all.
            ReportPrintOptions.DetailCountOnEmptyDataSource = 0;
           
            isStoreCredit = false;

            ShowPrintMarginsWarning = false;
            ShowPrintStatusDialog = false;            
            // Currency format used for the Price and ExtPrice bindings and for every tender
            // amount. The tender total does not use it.
            formatString = cCompanyInfo.CurrencyFormatString;
            xlCustCompany.Text = "";
            pageHeightTotal = 0;
            displayLogoFile = true;
            // Traces the constructor's elapsed time, measured from st, but only when the Printing
            // debug setting is on.
            TraceFns.WriteLineIf(DebugSettings.Default.Printing, "Initialize PrintJob Fields Time: " + cConvert.ToTimeDuration(st, DateTime.Now));
        }

        /// <summary>
        /// Set Print data and bindings
        /// </summary>
        /// <param name="pEntityList"></param>
        /// <param name="mHeaderInfo"></param>
        /// <param name="mReceiptTender"></param>
        public void SetDataSourceAndBindings(EntityList<ReceiptDetail> pEntityList, cReceiptHeaderInfo mHeaderInfo, EntityList<ReceiptTender> mReceiptTender, EntityList<ReceiptCharge> pReceiptCharge)
        {
            // This overload and the timed overload below pass false. Only the four-argument
            // overload that takes a string and no charge list passes true. The three-argument
            // overload does not call isReprinted.
            isReprinted(false);

            // The same list is both the report's DataSource and mDetail. The bindings added later
            // in SetGeneralBindings read from DataSource, so it has to be set first.
            DataSource = pEntityList;
            mReceiptCharge = pReceiptCharge;
            mDetail = pEntityList;
            
            // Must come before SetGeneralBindings, which binds labels to the DataSource of each
            // nested detail band.
            SetDetailReportBindings(pEntityList);

            // Grouping GroupHeader3 on the detail row's Id starts a group per distinct Id. Each
            // call adds another GroupField and another set of data bindings, so a second call on
            // the same instance stacks them.
            var gf = new GroupField();
            gf.FieldName = "Id";
            GroupHeader3.GroupFields.Add(gf);

            SetLogoVisiblility();

            SetTenderBindings(mHeaderInfo, mReceiptTender);
            SetGeneralBindings();
            SetGeneralHeaderFields(mHeaderInfo);
            SetDiscLine(mHeaderInfo);

            SetCustomerBindings(mHeaderInfo);

            // TotalDiscounts arrives as already formatted text. An empty string hides both the
            // amount and its label.
            xTotalDiscounts.Text = mHeaderInfo.TotalDiscounts;
          
            if (mHeaderInfo.TotalDiscounts == "")
            {
                xTotalDiscounts.Visible = false;
                xTotalDiscountsLabel.Visible = false;
            }
            else
            {
                // For ReceiptType 1 the same amount is printed under the caption "Restocking Fee"
                // instead of the designer's caption.
                if (mHeaderInfo.ReceiptType == 1)
                    xTotalDiscountsLabel.Text = "Restocking Fee";
            }

            // Runs after the tender lines and labels have been filled.
            CheckGiftCard(mReceiptTender);
        }//SetDataSourceAndBindings

        /// <summary>
        /// Set Print data and bindings
        /// </summary>
        /// <param name="pEntityList"></param>
        /// <param name="mHeaderInfo"></param>
        /// <param name="mReceiptTender"></param>
        public void SetDataSourceAndBindings(EntityList<ReceiptDetail> pEntityList, cReceiptHeaderInfo mHeaderInfo, EntityList<ReceiptTender> mReceiptTender, EntityList<ReceiptCharge> pReceiptCharge, string CustomerExtId)
        {
            // Same sequence as the overload above, with each step timed. Each trace measures from
            // the st reset just before it and is written only when the Printing debug setting is
            // on.
            var st = DateTime.Now;

            isReprinted(false);

            DataSource = pEntityList;
            mReceiptCharge = pReceiptCharge;
            mDetail = pEntityList;
            TraceFns.WriteLineIf(DebugSettings.Default.Printing, "Print. First Steps Time: " + cConvert.ToTimeDuration(st));

            st = DateTime.Now;
            // The nested-band step traces its own time inside SetDetailReportBindings, so no trace
            // follows it here.
            SetDetailReportBindings(pEntityList);
            st = DateTime.Now;

            var gf = new GroupField();
            gf.FieldName = "Id";
            GroupHeader3.GroupFields.Add(gf);
            st = DateTime.Now;

            SetLogoVisiblility();
            TraceFns.WriteLineIf(DebugSettings.Default.Printing, "Print. SetLogoVisiblility Time: " + cConvert.ToTimeDuration(st));

            st = DateTime.Now;
            SetTenderBindings(mHeaderInfo, mReceiptTender);
            TraceFns.WriteLineIf(DebugSettings.Default.Printing, "Print. SetTenderBindings Time: " + cConvert.ToTimeDuration(st));

            st = DateTime.Now;
            SetGeneralBindings();
            TraceFns.WriteLineIf(DebugSettings.Default.Printing, "Print. SetGeneralBindings Time: " + cConvert.ToTimeDuration(st));

            st = DateTime.Now;
            SetGeneralHeaderFields(mHeaderInfo);
            TraceFns.WriteLineIf(DebugSettings.Default.Printing, "Print. SetGeneralHeaderFields Time: " + cConvert.ToTimeDuration(st));

            st = DateTime.Now;
            SetDiscLine(mHeaderInfo);
            TraceFns.WriteLineIf(DebugSettings.Default.Printing, "Print. SetDiscLine Time: " + cConvert.ToTimeDuration(st));

            st = DateTime.Now;
            SetCustomerBindings(mHeaderInfo);
            TraceFns.WriteLineIf(DebugSettings.Default.Printing, "Print. SetCustomerBindings Time: " + cConvert.ToTimeDuration(st));



            st = DateTime.Now;
            xTotalDiscounts.Text = mHeaderInfo.TotalDiscounts;

            if (mHeaderInfo.TotalDiscounts == "")
            {
                xTotalDiscounts.Visible = false;
                xTotalDiscountsLabel.Visible = false;
            }
            else
            {
                if (mHeaderInfo.ReceiptType == 1)
                    xTotalDiscountsLabel.Text = "Restocking Fee";
            }
            TraceFns.WriteLineIf(DebugSettings.Default.Printing, "Print. Discounts Time: " + cConvert.ToTimeDuration(st));

            
            st = DateTime.Now;
            CheckGiftCard(mReceiptTender);
            TraceFns.WriteLineIf(DebugSettings.Default.Printing, "Print. CheckGiftCard Time: " + cConvert.ToTimeDuration(st));

            st = DateTime.Now;
        }//SetDataSourceAndBindings

        /// <summary>
        /// Set Print data and bindings
        /// </summary>
        /// <param name="pEntityList"></param>
        /// <param name="mHeaderInfo"></param>
        /// <param name="mReceiptTender"></param>
        public void SetDataSourceAndBindings(EntityList<ReceiptDetail> pEntityList, cReceiptHeaderInfo mHeaderInfo, EntityList<ReceiptTender> mReceiptTender)
        {
            // Unlike the other overloads, this one neither calls isReprinted nor sets
            // mReceiptCharge.
            DataSource = pEntityList;
            mDetail = pEntityList;

            SetDetailReportBindings(pEntityList);

            var gf = new GroupField();
            gf.FieldName = "Id";
            GroupHeader3.GroupFields.Add(gf);


            SetLogoVisiblility();

            SetTenderBindings(mHeaderInfo, mReceiptTender);
            SetGeneralBindings();
            SetGeneralHeaderFields(mHeaderInfo);
            SetDiscLine(mHeaderInfo);

            SetCustomerBindings(mHeaderInfo);

            xTotalDiscounts.Text = mHeaderInfo.TotalDiscounts;

            if (mHeaderInfo.TotalDiscounts == "")
            {
                xTotalDiscounts.Visible = false;
                xTotalDiscountsLabel.Visible = false;
            }
            else
            {
                if (mHeaderInfo.ReceiptType == 1)
                    xTotalDiscountsLabel.Text = "Restocking Fee";
            }

            CheckGiftCard(mReceiptTender);
        }//SetDataSourceAndBindings

        /// <summary>
        /// Set Print data and bindings
        /// </summary>
        /// <param name="pEntityList"></param>
        /// <param name="mHeaderInfo"></param>
        /// <param name="mReceiptTender"></param>
        public void SetDataSourceAndBindings(EntityList<ReceiptDetail> pEntityList, cReceiptHeaderInfo mHeaderInfo, EntityList<ReceiptTender> mReceiptTender, string CustomerExtId) {
            // The only overload that passes true.
            isReprinted(true);
            DataSource = pEntityList;
            mDetail = pEntityList;

            SetDetailReportBindings(pEntityList);

            var gf = new GroupField();
            gf.FieldName = "Id";
            GroupHeader3.GroupFields.Add(gf);

            SetLogoVisiblility();

            SetTenderBindings(mHeaderInfo, mReceiptTender);
            SetGeneralBindings();
            SetGeneralHeaderFields(mHeaderInfo);
            SetDiscLine(mHeaderInfo);

            SetCustomerBindings(mHeaderInfo);

            xTotalDiscounts.Text = mHeaderInfo.TotalDiscounts;

            if (mHeaderInfo.TotalDiscounts == "")
            {
                xTotalDiscounts.Visible = false;
                xTotalDiscountsLabel.Visible = false;
            }
            else
            {
                if (mHeaderInfo.ReceiptType == 1)
                    xTotalDiscountsLabel.Text = "Restocking Fee";
            }
            // gift balance
            CheckGiftCard(mReceiptTender);
        }//SetDataSourceAndBindings

        /// <summary>
        /// Binds the detail row's columns to the row labels, with Price and ExtPrice formatted
        /// through formatString. It then limits each nested band with a filter string and ends by
        /// calling SetOtherBindings.
        /// </summary>
        private void SetGeneralBindings() {
            mQty.DataBindings.Add("Text", DataSource, "Quantity");
            mItemNum.DataBindings.Add("Text", DataSource, "Barcode");
            mPrice.DataBindings.Add("Text", DataSource, "Price", formatString);

            mExtPrice.DataBindings.Add("Text", DataSource, "ExtPrice", formatString);

            mDescription.DataBindings.Add("Text", DataSource, "Description");
            xReceiptDetailId.DataBindings.Add("Text", DataSource, "Id");
            // The serial-number band shows only rows whose ReceiptDetailId equals the quoted text
            // of xReceiptDetailId. That text is read as this line runs.
            DetailReport.FilterString = "[ReceiptDetailId] = '" + xReceiptDetailId.Text + "'";
            xItemNum.DataBindings.Add("Text", DataSource, "ItemNum");
            
            // DetailReport.DataSource is already mInvSn here because every overload runs
            // SetDetailReportBindings before this method.
            xSerialNum.DataBindings.Add("Text", DetailReport.DataSource, "Sn");
            xSerialNumReturn.DataBindings.Add("Text", DetailReport3.DataSource, "Sn");
            // Returned-item serials are matched on ReceiptDetailIdReturn, so one list type feeds
            // both the sale and return bands.
            DetailReport3.FilterString = "[ReceiptDetailIdReturn] = '" + xReceiptDetailId.Text + "'";

            xNotes.DataBindings.Add("Text", DataSource, "Notes");
            xDiscLine.DataBindings.Add("Text", DataSource, "DiscInfoReceipt");
            xDiscPerc.DataBindings.Add("Text", DataSource, "DiscPerc");
            xSaleCouponName.DataBindings.Add("Text", DataSource, "SaleCouponName");

            xPackItemNum.DataBindings.Add("Text", DetailReport1.DataSource, "ItemNumber");
            xPackDescription.DataBindings.Add("Text", DetailReport1.DataSource, "Description");
            // Pack items use the same ReceiptDetailId filter form as the serial-number band.
            DetailReport1.FilterString = "[ReceiptDetailId] = '" + xReceiptDetailId.Text + "'";

            xKitItemNum.DataBindings.Add("Text", DetailReport2.DataSource, "ItemNumber");
            xKitDescription.DataBindings.Add("Text", DetailReport2.DataSource, "Description");
            // Kit sub-items are matched on the parent's item number (KitParentItemNum against
            // xItemNum's text), not on the detail Id.
            DetailReport2.FilterString = "[KitParentItemNum] = '" + xItemNum.Text + "'";

            SetOtherBindings();
        }//SetGeneralBindings
        /// <summary>
        /// Fills the four nested bands from lists built out of the detail rows and hides any band
        /// whose list is empty, so an empty sub-list prints no section.
        /// </summary>
        private void SetDetailReportBindings(EntityList<ReceiptDetail> pEntityList) {
            DateTime st = DateTime.Now;
            // These three calls must finish before the fields below are read, since the band data
            // sources and Count checks use them.
            GetInvSn(pEntityList);
            GetRecPackItem(pEntityList);
            GetKitItem(pEntityList);

            DetailReport.DataSource = mInvSn;
            if (mInvSn.Count == 0)
                DetailReport.Visible = false;

            DetailReport3.DataSource = mInvSnReturn;
            if (mInvSnReturn.Count == 0)
                DetailReport3.Visible = false;

            DetailReport1.DataSource = mRecPackItem;
            if (mRecPackItem.Count == 0)
                DetailReport1.Visible = false;

            DetailReport2.DataSource = mKitItems;
            // The single | evaluates both sides. The kit band is hidden when there are no kit
            // items or when the terminal's PrintKitSubitems setting is off.
            if (mKitItems.Count == 0 | !TerminalSettings.Default.PrintKitSubitems)
                DetailReport2.Visible = false;

            TraceFns.WriteLineIf(DebugSettings.Default.Printing, "Print. SetDetailReportBindings Time: " + cConvert.ToTimeDuration(st));
        }//SetDetailReportBindings

        /// <summary>
        /// Turns the tender list into two parallel line arrays, tender types and formatted amounts,
        /// plus a paid total. Along the way it may retitle the receipt "Invoice" and may set
        /// isStoreCredit.
        /// </summary>
        private void SetTenderBindings(cReceiptHeaderInfo mHeaderInfo, EntityList<ReceiptTender> mReceiptTender) {
            #region TenderInfo
            
            // Both arrays are sized to the full tender count, but cTenders counts only the entries
            // that are kept. Each skipped cash tender leaves a null slot at the end of both
            // arrays.
            String[] types = new string[mReceiptTender.Count];
            String[] amounts = new string[mReceiptTender.Count];
            decimal amtPaidTotal = new decimal();
            int cTenders = 0;
            for (int j = 0; j < mReceiptTender.Count; j++) {
                var amount = cConvert.ToDecimal(mReceiptTender[j].Amount);
                // A cash tender with a negative amount is left out of the lines and out of the
                // total.
                if ((mReceiptTender[j].TenderType == cCompanyConstants.Tender_Cash) && (amount < 0)) continue;
                // An AR charge tender is still listed, but it retitles the report "Invoice" and is
                // kept out of amtPaidTotal. For example, Cash 20, ArCharge 50 and Cash -5 give the
                // lines Cash 20 and ArCharge 50, a total of 20 and the title "Invoice".
                if (mReceiptTender[j].TenderType == cCompanyConstants.Tender_ArCharge)
                    mTitleLabel.Text = "Invoice";
                else
                    amtPaidTotal += amount;
                
                types[cTenders] = mReceiptTender[j].TenderType;
                // The amount is converted again from the raw value and formatted with the currency
                // format string. Its position matches the type written at the same index.
                amounts[cTenders] = string.Format(formatString, cConvert.ToDecimal(mReceiptTender[j].Amount));
                if (mReceiptTender[j].TenderType == "Store Credit") {
                    // A store-credit tender alone is not enough; the header must also supply a
                    // store-credit amount, which SetCustomerBindings later prints.
                    if (mHeaderInfo.StoreCredit != "")
                        isStoreCredit = true;
                }
                cTenders++;
            }//for (int j = 0; j < mReceiptTender.Count; j++)
            mTenderTypes.Lines = types;
            mTenderAmts.Lines = amounts;
            // The total is turned into text with cConvert.ToString and 2, not with formatString.
            mTenderAmountLabel.Text = cConvert.ToString(amtPaidTotal, 2);
            #endregion TenderInfo
        }//SetTenderBindings

        /// <summary>
        /// Copies the customer fields onto the report and decides whether the customer header and
        /// the store-credit section show. If the header's Customer is null, nothing here changes
        /// and every band keeps its prior visibility.
        /// </summary>
        private void SetCustomerBindings(cReceiptHeaderInfo mHeaderInfo) {
            if (mHeaderInfo.Customer != null) {
                xCustomer.Text = mHeaderInfo.Customer;
                xlCustomerId.Text = mHeaderInfo.CustomerId;
                xlCustCompany.Text = mHeaderInfo.CustomerCompany;
                // The test uses the label text just assigned, so an empty customer string hides
                // GroupHeader2 even though it is non-null.
                if (xCustomer.Text != "") {
                    GroupHeader2.Visible = true;
                    // isStoreCredit is only true if SetTenderBindings ran first. In every overload
                    // it does, so the store-credit header and labels appear only for a named
                    // customer who paid with store credit.
                    if (isStoreCredit) {
                        GroupHeader9.Visible = true;
                        xlStoreCredit.Visible = true;
                        xStoreCredit.Visible = true;
                        xStoreCredit.Text = mHeaderInfo.StoreCredit;
                    } // if (isStoreCredit)
                } else { 
                    GroupHeader2.Visible = false;
                } // if (xCustomer.Text != "")
            }// if (mHeaderInfo.Customer != null)
        } // SetCustomerBindings
    }//labelReprinted
}//namespace FrontEnd
