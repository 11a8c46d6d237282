/*
 * Prints a receipt on a background thread, using a separate persistence manager that holds copies
 * of the caller's entities. Print40colThread builds that manager from the caller's, imports the
 * given entities plus the header's location and inventory group, and stores the location id and
 * receipt number in static fields. It then starts a thread running Print40colThreadRun. That
 * thread finds the header again in the copied cache only, flattens it through BuildReceiptHeader,
 * and prints a single receipt, or a merchant copy and a customer copy when any tender carries
 * charges. Everything handed to the thread lives in static fields, so each call replaces what an
 * earlier thread reads.
 */
using System;
using System.Collections.Generic;
using IdeaBlade.Persistence;
using Model;
using System.Threading;
using IdeaBlade.Persistence.Rdb;

namespace FrontEnd.Helper_Classes
{
    public class cThreadPrint
    {
        /// <summary>
        /// Manager created on each call and read by the worker thread, including
        /// BuildReceiptHeader's tax-rate lookup.
        /// </summary>
        private static PersistenceManager mPersMgr = null;
        /// <summary>
        /// Together with receiptId, this is the key the worker uses to find the header again in
        /// mPersMgr.
        /// </summary>
        private static string locationId;
        private static long receiptId;

        /// <summary>
        /// Holds the most recently started worker; it is only assigned, never joined here.
        /// </summary>
        private static Thread cacheThread;

        /// <summary>
        /// Returns as soon as the thread starts; printing and any print errors happen later on the
        /// worker.
        /// </summary>
        public static void Print40colThread(PersistenceManager pPersMgr, ReceiptHeader pHeader, EntityList<Entity> pEntities)
        {
            // The worker reads only from this new manager, never from pPersMgr.
            mPersMgr = new PersistenceManager(pPersMgr);
            mPersMgr.ImportEntities(pEntities, MergeStrategy.PreserveChangesUpdateOriginal);

            // The location and inventory group are imported because BuildReceiptHeader navigates
            // CompanyLocation.InvGroup, and the worker queries with CacheOnly, so they must
            // already be in mPersMgr.
            EntityList<Model.CompanyLocation> vLocation = new EntityList<Model.CompanyLocation>();
            vLocation.Add(pHeader.CompanyLocation);
            EntityList<Model.InvGroup> vGroup = new EntityList<Model.InvGroup>();
            vGroup.Add(pHeader.CompanyLocation.InvGroup);
            mPersMgr.ImportEntities(vLocation, MergeStrategy.PreserveChangesUpdateOriginal);
            mPersMgr.ImportEntities(vGroup, MergeStrategy.PreserveChangesUpdateOriginal);

            locationId = pHeader.LocationId;
            receiptId = pHeader.ReceiptNum;

            // Ready to go.
            ThreadStart vThreadDel = new ThreadStart(Print40colThreadRun);
            cacheThread = new Thread(vThreadDel);
            cacheThread.Start();
        }

        /// <summary>
        /// Any exception thrown after the lookup is caught by the outer catch, which ends the
        /// thread without printing the rest.
        /// </summary>
        private static void Print40colThreadRun()
        {
            ReceiptHeader myHeader = null;
            // Setup query and query Cache.

            RdbQuery vQuery = new RdbQuery(typeof(ReceiptHeader));
            vQuery.AddClause("LocationId", EntityQueryOp.EQ, locationId);
            vQuery.AddClause("ReceiptNum", EntityQueryOp.EQ, receiptId);
            // CacheOnly means the header must be among the entities imported by Print40colThread;
            // the database is not queried.
            myHeader = mPersMgr.GetEntity<ReceiptHeader>(vQuery, QueryStrategy.CacheOnly);
            try
            {
            cReceiptHeaderInfo header = BuildReceiptHeader(myHeader);

            EntityList<Model.ReceiptDetail> details = new EntityList<Model.ReceiptDetail>();
            // The details are copied into a list that is bound to both receipt reports.
            details.ReplaceRange(myHeader.ReceiptDetails);
            labelReprinted rpt = new labelReprinted();

            // A receipt with no detail lines prints nothing.
            if (details.Count > 0)
            {
                EntityList<Model.ReceiptTender> tenders = new EntityList<ReceiptTender>();
                tenders.ReplaceRange(myHeader.ReceiptTenders);

                EntityList<Model.ReceiptCharge> charges = new EntityList<ReceiptCharge>();
                // Charges from every tender are gathered into one list; a non-empty list selects
                // the two-copy path below.
                foreach (ReceiptTender tender in tenders)
                {
                    charges.AddRange(tender.ReceiptCharges);
                }

                // Only this report receives the customer's external id; the customer copy below is
                // bound with four arguments.
                rpt.SetDataSourceAndBindings(details, header, tenders, charges, header.CustExtId);
                rpt.PrintingSystem.ShowMarginsWarning = false;
                rpt.PrintingSystem.ShowPrintStatusDialog = false;
                // Width and left margin grow by the same amount, which shifts the content sideways
                // without narrowing it; with an adjustment of 10, both rise by 10.
                rpt.PageWidth += PrintingSettings.Default.ReceiptPrinterHorzAdjust;
                rpt.Margins.Left += PrintingSettings.Default.ReceiptPrinterHorzAdjust;

                rpt.CreateDocument();
                // SetPageHeightAlt runs between two CreateDocument calls, so the second render
                // uses the height it sets.
                rpt.SetPageHeightAlt();
                rpt.CreateDocument();

                if (charges.Count > 0)
                {
                    rpt.SetCopyLabel("Store Receipt", "Merchant Copy");
                    rpt.CreateDocument();
                    try
                    {
                        // If printing to the configured printer throws, the user is shown a print
                        // dialog instead.
                        rpt.Print(cPrinter.ReceiptPrinterName);
                    }
                    catch
                    {
                        rpt.PrintDialog();
                    }

                    // A second report is built from the same data under a customer-copy label; it
                    // does not turn off the print status dialog.
                    labelReprinted rptSig = new labelReprinted();
                    rptSig.SetDataSourceAndBindings(details, header, tenders, charges);
                    rptSig.PrintingSystem.ShowMarginsWarning = false;
                    rptSig.PageWidth += PrintingSettings.Default.ReceiptPrinterHorzAdjust;
                    rptSig.Margins.Left += PrintingSettings.Default.ReceiptPrinterHorzAdjust;
                    rptSig.SetCopyLabel("Customer Receipt", "Customer Copy");
                    rptSig.CreateDocument();
                    rptSig.SetPageHeightAlt();
                    rptSig.CreateDocument();
                    try
                    {
                        rptSig.Print(cPrinter.ReceiptPrinterName);
                    }
                    catch
                    {
                        rptSig.PrintDialog();
                    }

                    // This clears rpt here, and rpt is cleared again and disposed after the
                    // branch.
                    rpt.PrintingSystem.ClearContent();
                    rptSig.Dispose();
                    rptSig = null;
                }
                else
                {
                    try
                    {
                        // A null printer name prints nothing and shows no message; only an empty
                        // name shows the message.
                        if (cPrinter.ReceiptPrinterName != null)
                        {
                            if (cPrinter.ReceiptPrinterName != "")
                            {
                                rpt.Print(cPrinter.ReceiptPrinterName);
                                // The optional second copy reuses rpt, retitled and re-rendered
                                // before printing again.
                                if (PrintingSettings.Default.ReceiptPrintSecondCopy)
                                {
                                    rpt.SetTitleLabel("Store Receipt");
                                    rpt.CreateDocument();
                                    rpt.Print(cPrinter.ReceiptPrinterName);
                                }
                            }
                            else
                            {
                                xMessageBox.Show("No Receipt Printer Assigned, Cannot Print");
                            }
                        }
                    }
                    catch
                    {
                        rpt.PrintDialog();
                    }
                }
                rpt.PrintingSystem.ClearContent();
                rpt.Dispose();
                rpt = null;
            }
            }
            catch (Exception Ex)
            {
                String tx = Ex.Message;
            }
        }

        /// <summary>
        /// Copies header, store, customer and return data into a cReceiptHeaderInfo for binding;
        /// amounts become strings with two decimals through cConvert.ToString.
        /// </summary>
        private static cReceiptHeaderInfo BuildReceiptHeader(ReceiptHeader aHeader)
        {
            cReceiptHeaderInfo data = new cReceiptHeaderInfo();
            data.CompanyName = FrontEnd.ViewModels.SessionViewModel.Active.Employee.CompanyInfo.CompanyName;
            data.StoreName = cReceiptHeader.ReceiptStoreName(aHeader);
            data.Address1 = aHeader.CompanyLocation.InvGroup.Address1;
            string l2;
            // If any address part throws, CityStateZip stays unset and the exception is ignored.
            try
            {
               l2 = aHeader.CompanyLocation.InvGroup.Addresses.City.Trim() + ", " +
                     aHeader.CompanyLocation.InvGroup.Addresses.State.Trim() + " " +
                     aHeader.CompanyLocation.InvGroup.Addresses.Zip.Trim();
                data.CityStateZip = cAddress.CityStateZip(aHeader.CompanyLocation.InvGroup.Addresses)
                     ;
            }
            catch
            {
            }
            data.Phone = cInvGroup.PhoneFormatted(aHeader.CompanyLocation.InvGroup);
            data.WkstName = aHeader.CompanyLocation.StoreNum;
            data.ReceiptNum = aHeader.ReceiptNum.ToString();
            data.ReceiptNumFull = aHeader.ReceiptNumFull;
            data.ReceiptId = aHeader.Id.ToString();
            data.OrderDate = aHeader.ReceiptDateTime.ToString();
            data.SubTotal = cConvert.ToString(aHeader.SubTotalAdj, 2);
            data.Tax = cConvert.ToString(aHeader.Tax, 2);

            data.TaxRateInfo = new List<cTaxRateInfo>();
            // Tax rate items are parsed only when the string is neither null nor empty; otherwise
            // the empty list above remains.
            if (aHeader.TaxRateItems != null) if (aHeader.TaxRateItems != "") data.TaxRateInfo = cTaxRateInfo.build_List(aHeader.TaxRateItems);

            // Trailing zeros are cut from the rate's text, so "8.2500" becomes "8.25".
            data.TaxRate = cReceiptHeader.TaxRate_Full(mPersMgr,aHeader).ToString().TrimEnd('0');
            data.Total = cConvert.ToString(aHeader.Total, 2);
            data.TotalDiscounts = cConvert.ToString(aHeader.TotalDiscounts, 2);
            data.ReceiptType = cConvert.ToInt64(aHeader.ReceiptType);
            data.TenderAmountLabel = cConvert.ToString(aHeader.TenderAmount, 2);
            data.ChangeDue = cConvert.ToString(aHeader.ChangeDue, 2);
            data.TitleLabel = cReceiptHeader.GetReceiptTitleLabel(aHeader);
            data.Cashier = aHeader.CashierUserName; 
            // Only the first staff entry is shown as the salesperson.
            if (aHeader.ReceiptStaffs.Count > 0)
            {
                data.SalesPerson = aHeader.ReceiptStaffs[0].Employee.UserName;
            }
            string tx = "";

            // Customer fields are filled only when the header has a customer code.
            if (aHeader.CustomerCode != null)
            {
                String custname = aHeader.Customer.FirstName + " " + aHeader.Customer.LastName;
                data.Customer = custname;
                data.CustomerId = aHeader.Customer.CustomerId;
                data.CustomerCompany = aHeader.Customer.Company;
                // Store credit is shown only when it is neither null nor zero.
                if (aHeader.Customer.StoreCredit != null & aHeader.Customer.StoreCredit != 0)
                {
                    data.StoreCredit = cConvert.ToString(aHeader.Customer.StoreCredit);
                }
                tx = aHeader.Customer.ExtId;
                data.CustExtId = tx;
            }

            if (aHeader.EstimateHeaderId != null)
            {
                data.EstimateNum_Wkst = aHeader.EstimateNum_Wkst;
            }

            data.ItemCount = aHeader.TotalItemCount.ToString();

            // For returns, an original receipt id takes precedence over an original sales order
            // id; when both are null or zero, the original-receipt fields stay unset.
            if (cReceiptHeader.isType_Return(aHeader))
            {

                if (aHeader.OrigRecId != null & aHeader.OrigRecId != 0)
                {
                    data.OrigReceiptLabel = "Original Receipt:";
                    // Any failure while reading the linked original receipt leaves all four fields
                    // as empty strings.
                    try
                    {
                        data.OrigStoreName = aHeader.ReceiptHeader.StoreName;
                        data.OrigWkstName = aHeader.ReceiptHeader.WkstName;
                        data.OrigReceiptNum = aHeader.ReceiptHeader.ReceiptNum.ToString();
                        data.OrigOrderDate = aHeader.ReceiptHeader.ReceiptDateTime.Value.ToString();

                    }
                    catch
                    {
                        data.OrigStoreName = "";
                        data.OrigWkstName = "";
                        data.OrigReceiptNum = "";
                        data.OrigOrderDate = "";
                    }
                }
                else if (aHeader.OrigSoId != null & aHeader.OrigSoId != 0)
                {
                    data.OrigReceiptLabel = "Original Sales Order:";
                    data.OrigStoreName = aHeader.SOHeader.InvGroup.DisplayName;
                    data.OrigWkstName = aHeader.SOHeader.CompanyLocation.StoreNum;
                    data.OrigReceiptNum = aHeader.SOHeader.SONum.Value.ToString();
                    data.OrigOrderDate = aHeader.SOHeader.OrderCompleteDate.Value.ToString();
                }
            }

            // Without a stored value, the discount line defaults to 1.
            if (aHeader.ReceiptDiscLine != null)
                data.ReceiptDiscLine = aHeader.ReceiptDiscLine.Value;
            else
                data.ReceiptDiscLine = 1;

            if (aHeader.SaleCouponId != null)
            {
                data.ReceiptDiscName = aHeader.SaleCouponName;
                data.ReceiptDiscAmt = aHeader.ReceiptDiscAmt;
            }
            data.Notes1 = aHeader.Notes1;
            data.Notes2 = aHeader.Notes2;
            data.Notes3 = aHeader.Notes3;
            data.Notes4 = aHeader.Notes4;
            data.NotesLong = aHeader.NotesLong;

            // Each flag is only ever set to true here, never cleared.
            if (cReceiptHeader.isType_Void(aHeader)) data.isVoided = true;
            if (cReceiptHeader.isType_Cancelled(aHeader)) data.isCancelled = true;
            return data;
        }
    }
}
