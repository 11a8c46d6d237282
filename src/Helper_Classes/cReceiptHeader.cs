/*
 * Static helpers for ReceiptHeader entities in the point-of-sale front end. They apply header and
 * line discounts, find and remove duplicate headers, compute staff commission and spiff totals,
 * finalize a receipt and batch unsaved receipts into one save. They also hand out new receipt
 * numbers, classify receipts by their numeric ReceiptType and cache loyalty points per receipt.
 * Most methods work on the caller's PersistenceManager and often read related rows from its cache
 * with QueryStrategy.CacheOnly; a few use XtraMainForm2's shared manager instead. Shared state
 * lives in the two static loyalty dictionaries, keyed "location-receiptNum", and in flags on
 * XtraMainForm2 and TerminalSettings. Many methods swallow exceptions and return a default value.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using FrontEnd.UserControls;
using FrontEnd.Helper_Classes.TempItems;
using FrontEnd.ViewModels;
using FrontEnd.Settings;
using FrontEnd.Prompts;

namespace FrontEnd.Helper_Classes {
    /// <summary>
    /// Holds static members only; its state is the two loyalty dictionaries and the cached dynamic
    /// type used by receiptCount.
    /// </summary>
    public class cReceiptHeader {
        /// <summary>ReceiptHeader.ReceiptType values, as the receipt code compares them.</summary>
        public enum eReceiptType : long { Sale = 0, Return = 1, Cancelled = 2, Voided = 3, Defective = 4, Hold = 5 }

        /// <summary>
        /// Backing store for LoyaltyBalance, created on first read of that property.
        /// </summary>
        private static Dictionary<string, int> loyaltyBalance;
        /// <summary>
        /// Backing store for LoyaltyEarned; being public, it can be read directly and is then null
        /// until the LoyaltyEarned property has been read or assigned.
        /// </summary>
        public static Dictionary<string, int> loyaltyEarned;

        #region Change Order Screen ApplyGeneralDiscount

        /// <summary>
        /// Shows the general discount form and, if the user continues, sets the header's
        /// ReceiptDiscAmt as either a dollar amount capped at SubTotal or a percentage (capped at
        /// 100) of SubTotal. A rate above TerminalSettings.UserMaxPerc needs the employee's
        /// override right or a passed override form; otherwise the method returns with the header
        /// unchanged. The receipt lines are not touched here.
        /// </summary>
        public static void ApplyGeneralDiscount(PersistenceManager mPersMgr, ReceiptHeader bHeader) {
            DateTime startTime = DateTime.Now;
            // The same flag is set again after the discount is applied, but an early return from a
            // refused override skips that second set and the timing log.
            TerminalSettings.Default.autoLogoffOtherFormReset = true;

            // The form's isContinue, isDollar and Amount fields drive every branch below.
            cGeneralDiscount uGetPriceDiscform = xGeneralDiscount.ShowForm();

            if (uGetPriceDiscform.isContinue) {
                try {
                    if (uGetPriceDiscform.isDollar) {
                        decimal aDisc = uGetPriceDiscform.Amount;
                        // Dollar entry is capped at the subtotal: a 100 discount on an 80 subtotal
                        // becomes 80, which is 100 percent for the limit check.
                        if (aDisc > cConvert.ToDecimal(bHeader.SubTotal)) {
                            aDisc = cConvert.ToDecimal(bHeader.SubTotal);
                        }
                        // With a zero subtotal the amount is capped to 0 and 0/0 throws; the empty
                        // catch below then leaves ReceiptDiscAmt as it was and the method goes on
                        // to the final log.
                        decimal aPerc = aDisc / cConvert.ToDecimal(bHeader.SubTotal);
                        aPerc = aPerc * 100;

                        // The dollar amount is judged as a percentage: 30 off a 120 subtotal is 25
                        // percent, so with UserMaxPerc at 20 the override path runs.
                        if (aPerc > TerminalSettings.Default.UserMaxPerc) {
                            // Employees with Sec_OverrideMaxDiscount skip the form; everyone else
                            // must get a true result from xDiscountOverride.
                            if (!cEmployee.Sec_OverrideMaxDiscount) {
                                bool isOverride = xDiscountOverride.ShowForm(mPersMgr);

                                if (!isOverride) {
                                    return;
                                }
                            }
                        }

                        bHeader.ReceiptDiscAmt = aDisc;
                    }
                    else {
                        // Percent entry; anything above 100 is treated as 100 before the limit
                        // check.
                        decimal aPerc = uGetPriceDiscform.Amount;

                        decimal maxPerc = 100;

                        if (aPerc > maxPerc) {
                            aPerc = maxPerc;
                        }

                        // Same override rule as the dollar branch, applied to the entered
                        // percentage itself.
                        if (aPerc > TerminalSettings.Default.UserMaxPerc) {
                            if (!cEmployee.Sec_OverrideMaxDiscount) {
                                bool isOverride = xDiscountOverride.ShowForm(mPersMgr);

                                if (!isOverride) {
                                    return;
                                }
                            }
                        }

                        // The percentage is turned into an amount: 15 percent of a 200 subtotal
                        // gives ReceiptDiscAmt 30.
                        decimal aSubTotal = cConvert.ToDecimal(bHeader.SubTotal);
                        decimal aPercFinal = aPerc / 100;
                        decimal aPriceAdjReceipt = aSubTotal * aPercFinal;

                        bHeader.ReceiptDiscAmt = aPriceAdjReceipt;
                    }
                }
                catch {
                }
            }

            TerminalSettings.Default.autoLogoffOtherFormReset = true;

            // Logs how long the dialog and discount took, measured from startTime.
            cDebug.log("General Discount Time: " + cConvert.ToTimeDuration(startTime), true);
        }
        #endregion

        #region Change Order Screen ApplyReceiptDiscount

        /// <summary>
        /// Applies aDiscPerc to every line in mReceiptDetail (the list passed in, not the header's
        /// own collection). A value below 0 or above 100 only shows a message and changes nothing.
        /// A value above UserMaxPerc needs a successful xDiscountOverride.ShowForm2, otherwise a
        /// message is shown and nothing changes. Each line then has its extended price recomputed
        /// and is sent to the pole display.
        /// </summary>
        public static void ApplyReceiptDiscount(PersistenceManager mPersMgr, ReceiptHeader bHeader, EntityList<ReceiptDetail> mReceiptDetail, decimal aDiscPerc) {
            decimal maxPerc = 100;
            decimal aMax = TerminalSettings.Default.UserMaxPerc;

            if (aDiscPerc < 0) {
                string mMessage = "Discount cannot be negative.";
                DevExpress.XtraEditors.XtraMessageBox.Show(mMessage);
            }
            else if (aDiscPerc > maxPerc) {
                DevExpress.XtraEditors.XtraMessageBox.Show("Discount cannot be greater than 100%");
            }
            else {
                // The limit check here uses the override form's Result alone, with no
                // Sec_OverrideMaxDiscount shortcut.
                if (aDiscPerc > aMax) {
                    cOverrideResult aResult = xDiscountOverride.ShowForm2(mPersMgr);

                    if (!aResult.Result) {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Discount cannot be greater than User's allowed discount %");
                        return;
                    }
                }

                foreach (ReceiptDetail aData in mReceiptDetail) {
                    try {
                        Inventory aInventory = aData.Inventory;

                        // A non-discountable item resets to its original price; the lines after it
                        // still take the new discount.
                        if (aInventory.Nondiscount == true) {
                            // Non-discountable lines drop back to OrigPrice with a 0 percent and
                            // no sale coupon, and the cashier is told once per such line.
                            cReceiptDetail.Set_Price(aData, aData.OrigPrice);
                            cReceiptDetail.Set_DiscPerc(aData, 0);
                            cReceiptDetail.Set_SaleCouponHeaderId(aData, null);
                            string message = "Item: " + aData.Barcode.Trim() + " cannot be discounted.";
                            xMessageBox.Show(message);
                        }
                        else {
                            // DiscReason comes from CustomSettings, not from the caller.
                            cReceiptDetail.Set_DiscReason(aData, FrontEnd.Settings.CustomSettings.Default.DiscReason);
                            cReceiptDetail.Set_DiscPerc(aData, aDiscPerc);
                            // The new price is derived from the percentage just stored, so
                            // Set_DiscPerc must run first.
                            cReceiptDetail.PriceFromDiscPerc(aData);

                            // A positive MinPrice acts as a floor: OrigPrice 10 at 20 percent
                            // gives 8, and with MinPrice 9 the price goes back to 10 while
                            // DiscPerc keeps the new value.
                            if (aInventory.MinPrice != null) {
                                if (aInventory.MinPrice > 0) {
                                    if (cConvert.ToDecimal(aData.Price) < Convert.ToDecimal(aInventory.MinPrice)) {
                                        cReceiptDetail.Set_Price(aData, aData.OrigPrice);
                                    }
                                }
                            }
                        }
                    }
                    catch {
                        // Any failure on a line, such as reading Inventory, clears its percentage
                        // to null, restores OrigPrice and drops the sale coupon; the recompute and
                        // display below still run for it.
                        cReceiptDetail.Set_DiscPerc(aData, null);
                        cReceiptDetail.Set_Price(aData, aData.OrigPrice);
                        cReceiptDetail.Set_SaleCouponHeaderId(aData, null);
                    }

                    // Every line has its extended price recomputed and is echoed to the pole
                    // display, the non-discountable ones included.
                    cReceiptDetail.ComputeExtPrice(aData);
                    // Runs after ComputeExtPrice so the display shows the updated line.
                    cPoleDisplaySwitch.Show_DescAndPrice2(aData);
                }
            }
        }

        #endregion

        #region BatchSaveReceipts

        /// <summary>
        /// Saves pending receipts in one batch while XtraMainForm2.hasBatchSaveReceipts is set.
        /// Added and modified headers that have at least one detail are taken in ReceiptNum order,
        /// up to 50 per call. Each header goes into one list together with its cached customer,
        /// estimate, loyalty, details, staff, tenders, charges and original sales order, and the
        /// list is saved through SaveChanges_CatchLog. When no header qualifies, the flag is
        /// cleared, so later calls return at once until something sets it again.
        /// </summary>
        public static void BatchSaveReceipts(PersistenceManager mPersMgr) {
            if (!XtraMainForm2.hasBatchSaveReceipts) return;

            EntityList<ReceiptHeader> aReceiptHeaderList = new EntityList<ReceiptHeader>();
            // Added headers go in first, then modified ones; the sort below merges them by receipt
            // number.
            aReceiptHeaderList.ReplaceRange(mPersMgr.GetEntities<ReceiptHeader>(DataRowState.Added));
            aReceiptHeaderList.AddRange(mPersMgr.GetEntities<ReceiptHeader>(DataRowState.Modified));

            // Ascending order makes the lowest receipt numbers go out first when more than 50 are
            // pending.
            aReceiptHeaderList.ApplySort("ReceiptNum", System.ComponentModel.ListSortDirection.Ascending, false);

            EntityList<Entity> batchSaveList = new EntityList<Entity>();

            int receiptsToSave = 0;

            // Headers with a null or empty detail collection are left out of this batch entirely.
            Predicate<ReceiptHeader> matchA = delegate(ReceiptHeader pHeader) {
                if (pHeader.ReceiptDetails == null) return false;
                if (pHeader.ReceiptDetails.Count == 0) return false;

                return true;
            };

            List<ReceiptHeader> synCheck = aReceiptHeaderList.FindAll(matchA);
            aReceiptHeaderList.ReplaceRange(synCheck);

            // Headers are taken from the front of the list one at a time; the loop ends when the
            // list is empty or the cap below is reached.
            while (aReceiptHeaderList.Count > 0) {
                ReceiptHeader bHeader = aReceiptHeaderList[0];
                aReceiptHeaderList.Remove(bHeader);

                batchSaveList.Add(bHeader);

                receiptsToSave++;

                // Location and number are the keys used for every related lookup below, all
                // against the cache only.
                String aLocationId = bHeader.LocationId;
                long? aReceiptNum = bHeader.ReceiptNum;
                
                // The customer is added alongside the receipt, using the header's CustomerCode.
                if (bHeader.CustomerCode != null) batchSaveList.AddRange(cCustomer.GetCustomer(bHeader.CustomerCode, QueryStrategy.CacheOnly));

                if (bHeader.EstimateHeaderId != null) {
                    EstimateHeader tHeader_restock = cPersistenceHelper.GetEstimateHeader_Single(mPersMgr, bHeader.EstimateHeaderId, QueryStrategy.CacheOnly);

                    if (tHeader_restock != null) batchSaveList.Add(tHeader_restock);
                }

                if (bHeader.LoyaltyId != null) {
                    Loyalty tLoyalty = cPersistenceHelper.GetLoyalty_Single(mPersMgr, bHeader.LoyaltyId, QueryStrategy.CacheOnly);

                    if (tLoyalty != null) batchSaveList.Add(tLoyalty);
                }

                // Details, staff, tenders and charges are found by location and receipt number
                // rather than through the header's navigation properties.
                batchSaveList.AddRange(cPersistenceHelper.GetReceiptDetail(mPersMgr, aLocationId, aReceiptNum, QueryStrategy.CacheOnly));

                batchSaveList.AddRange(cPersistenceHelper.GetReceiptStaff(mPersMgr, aLocationId, aReceiptNum, QueryStrategy.CacheOnly));
                batchSaveList.AddRange(cReceiptTender.getList(aLocationId, aReceiptNum, QueryStrategy.CacheOnly));

                batchSaveList.AddRange(cPersistenceHelper.GetReceiptCharge_byHeader(mPersMgr, aLocationId, aReceiptNum, QueryStrategy.CacheOnly));

                if (bHeader.OrigSoId != null) {
                    SOHeader tHeader = cPersistenceHelper.GetSOHeader_byId(mPersMgr, bHeader.OrigSoId, QueryStrategy.CacheOnly);

                    if (tHeader != null) batchSaveList.Add(tHeader);
                }

                // Caps one call at 50 receipts: with 120 pending, this call saves the first 50 by
                // number and the rest wait for later calls, since the flag stays set.
                if (receiptsToSave >= 50) {
                    break;
                }
            }

            // An empty list here means no header qualified, which is the only path that clears
            // hasBatchSaveReceipts.
            if (batchSaveList.Count > 0) {
                SaveResult result;

                // When the company is offline a reconnect is tried; a failed Connect is only
                // logged and the save is attempted anyway.
                if(cCompanyInfo.IsOffline(mPersMgr)) {
                    try {
                        mPersMgr.Connect();
                    }
                    catch (Exception ex) {
                        cDebug.log_ExMessage(ex, "ForceRedMode - PM Connect");
                    }
                }

                cDebug.log_General("ForceRedMode - Attempting Batch Save Receipts");
                // Passes the batch, the value 5 and a log prefix to the shared save helper; the
                // result may be null.
                result = cPersistenceHelper.SaveChanges_CatchLog(mPersMgr, batchSaveList, 5, "ForceRedMode - ");
                
                if (result != null) {
                    cDebug.log_General(string.Format("ForceRedMode - SaveResult Ok: {0}", result.Ok));

                    // Entities the save rejected are handed to SaveErrorCorrect; nothing else is
                    // done with them here.
                    if (result.EntitiesWithErrors != null) {
                        if (result.EntitiesWithErrors.Count > 0) {
                            cPersistenceHelper.SaveErrorCorrect(mPersMgr, result.EntitiesWithErrors);
                        }
                    }
                }
            }
            else XtraMainForm2.hasBatchSaveReceipts = false;
        }

        #endregion

        #region CancelAllDiscounts

        /// <summary>
        /// Removes every discount from the receipt: the header amount becomes 0 and each line goes
        /// back to OrigPrice with a 0 percent. Extended prices and sale coupons are not touched in
        /// this method.
        /// </summary>
        public static void CancelAllDiscounts(PersistenceManager mPersMgr, ReceiptHeader bHeader) {
            bHeader.ReceiptDiscAmt = 0;

            EntityList<ReceiptDetail> mReceiptDetail = new EntityList<ReceiptDetail>();
            // The loop runs over a copy of the header's detail collection rather than the
            // collection itself.
            mReceiptDetail.ReplaceRange(bHeader.ReceiptDetails);

            foreach (ReceiptDetail aData in mReceiptDetail) {
                cReceiptDetail.Set_Price(aData, aData.OrigPrice);
                cReceiptDetail.Set_DiscPerc(aData, 0);
            }
        }
        #endregion

        #region Check Duplicate

        /// <summary>
        /// Looks for stored headers that equal header01 on every column not in the ignore list,
        /// using header01's current values. Totals, ids, notes, void data, timestamps and similar
        /// fields are ignored, so two headers match when they agree on the remaining columns.
        /// Returns the matches, or an empty list if anything throws.
        /// </summary>
        public static EntityList<ReceiptHeader> CheckDuplicate(PersistenceManager pPersMgr, ReceiptHeader header01) {
            EntityList<ReceiptHeader> duplicateList = new EntityList<ReceiptHeader>();

            try {
                IdeaBlade.Persistence.Rdb.RdbQuery aQuery = new IdeaBlade.Persistence.Rdb.RdbQuery(typeof(ReceiptHeader));

                // Column names here are skipped when building the match; any other column on the
                // header's table becomes an equality clause.
                List<string> mIgnoreList = new List<string> {
                    "Id",
                    "ReceiptType",
                    "Tax",
                    "SubTotal",
                    "Total",
                    "ModifyDate",
                    "ChangeDue",
                    "TenderAmount",
                    "OrigRecId",
                    "DiscPerc",
                    "CustomerCode",
                    "CreateDate",
                    "TotalSales",
                    "TotalARPayments",
                    "CompanyCode",
                    "EstimateHeaderId",
                    "CreatedBy",
                    "OrigSoId",
                    "ReceiptDiscAmt",
                    "SaleCouponId",
                    "RestockingFee",
                    "HasBeenHeld",
                    "Notes1",
                    "Notes2",
                    "Notes3",
                    "Notes4",
                    "NotesLong",
                    "VoidBy",
                    "VoidTime",
                    "VoidReason",
                    "DiscReason",
                    "Archived",
                    "ReferalTypeId",
                    "ReferalName",
                    "IsTaxInclusive",
                    "LoyaltyId",
                    "LoyaltyPointsEarned",
                    "TaxGroupId",
                    "TotalRecQty",
                    "ModifyDateSvr",
                };

                // Columns come from the entity's own DataTable, so a column added to the table
                // joins the match unless it is listed above.
                DataColumnCollection aColumns = header01.Table.Columns;

                foreach (DataColumn aColumn in aColumns) {
                    string columnName = aColumn.ColumnName;

                    // Reads the Current row version, so unsaved edits on header01 are part of the
                    // match.
                    object columnValue = header01[columnName, DataRowVersion.Current];

                    if (!mIgnoreList.Contains(columnName)) {
                        aQuery.AddClause(columnName, IdeaBlade.Persistence.EntityQueryOp.EQ, columnValue);
                    }
                }

                QueryStrategy Stragety = QueryStrategy.Normal;


                // The query runs on a separate PersistenceManager built from pPersMgr, with
                // QueryStrategy.Normal.
                PersistenceManager aPersMgr = new PersistenceManager(pPersMgr);
                duplicateList.ReplaceRange(aPersMgr.GetEntities<ReceiptHeader>(aQuery, Stragety));
            }
            catch {
            }

            return duplicateList;
        }

        #endregion

        #region CheckDuplicate2

        /// <summary>
        /// Asks the database through passthrough SQL how many ReceiptHeader rows share header01's
        /// company, Id, location, receipt number and type, and returns true when the count is above
        /// 0. Any failure is logged and gives false.
        /// </summary>
        public static bool CheckDuplicate2(PersistenceManager pPersMgr, ReceiptHeader header01) {
            bool isDuplicate = false;

            try {
                Type aType = null;

                String aTypeName = "ReceiptHeader_CheckDuplicate2";
                // A dynamic entity type is needed for the passthrough query to return the single
                // count column.
                aType = cDynamicEntity.CreateType(aType, aTypeName);

                // Single quotes are doubled so a location containing an apostrophe stays inside
                // the quoted SQL literal; a null location gives an empty literal.
                string aLocationId = header01.LocationId == null ? null : header01.LocationId.Replace("'", "''");

                // Numeric fields are formatted straight into the text; a null value formats as
                // empty text after the equals sign.
                string aSelect2 = "SELECT COUNT(*) FROM ReceiptHeader rh" +
                    string.Format(" WHERE rh.CompanyCode = {0}", header01.CompanyCode) +
                    string.Format(" AND rh.Id = {0}", header01.Id) +
                    " AND rh.LocationId = '" + aLocationId + "'" +
                    string.Format(" AND rh.ReceiptNum = {0}", header01.ReceiptNum) +
                    string.Format(" ANd rh.ReceiptType = {0}", header01.ReceiptType);

                IEntityQuery aQuery = new IdeaBlade.Persistence.Rdb.PassthruRdbQuery(aType, aSelect2);

                var rData2 = pPersMgr.GetEntities<DynamicEntity>(aQuery);

                if (rData2 != null) {
                    if (rData2.Count > 0) {
                        // COUNT(*) gives one row; the value in column 0 decides the result, e.g. 1
                        // gives true and 0 gives false.
                        foreach (DynamicEntity aItem in rData2) {
                            object aObj = cItemArray.getItem(aItem, 0);
                            long aResult = cConvert.ToInt64(aObj);

                            isDuplicate = aResult > 0;
                        }
                    }
                }
            }
            catch (Exception ex) {
                cDebug.log_ExMessage(ex, "ReceiptHeader.CheckDuplicate2");
            }

            return isDuplicate;
        }
        #endregion

        #region CheckRequireCustomer

        /// <summary>
        /// Returns true when a customer is required but missing: the active employee's company has
        /// SaleRequiresCustomer set to true and the header has no CustomerCode. A null employee or
        /// company gives false.
        /// </summary>
        public static bool CheckRequireCustomer(ReceiptHeader bHeader) {
            Employee aEmployee = SessionViewModel.Active.Employee;
            bool requires = aEmployee != null && aEmployee.CompanyInfo?.SaleRequiresCustomer == true;

            if (requires) {
                if (bHeader.CustomerCode == null) return true;
            }

            return false;
        }
        #endregion

        #region CheckRequireCustomerGC

        /// <summary>
        /// Returns true when a sale (ReceiptType 0) contains at least one gift card activation or
        /// add-value line, the CheckRequireCustomerGC test setting is on, and no customer is
        /// attached. Returns, cancellations and other types always give false.
        /// </summary>
        public static bool CheckRequireCustomerGC(PersistenceManager mPersMgr, ReceiptHeader bHeader) {
            if (bHeader.ReceiptType != 0) return false;
            
            var requires = FrontEnd.Settings.TestSettings.Default.CheckRequireCustomerGC;

            if (requires) {
                List<ReceiptDetail> aGCList = GetGiftCardDetails(mPersMgr, bHeader);
                if (aGCList.Count <= 0) return false;

                if (bHeader.CustomerCode == null) return true;
            }

            return false;
        }
        #endregion

        #region CheckRequireLoyalty

        /// <summary>
        /// Returns true when the SaleRequiresLoyalty test setting is on and the header has no
        /// LoyaltyId.
        /// </summary>
        public static bool CheckRequireLoyalty(ReceiptHeader bHeader) {
            bool requires = Settings.TestSettings.Default.SaleRequiresLoyalty;

            if (requires) {
                if (bHeader.LoyaltyId == null) return true;
            }

            return false;
        }
        #endregion

        #region CheckRequireReferalType

        /// <summary>
        /// Returns true when the terminal requires a referral type on sales and ReferalTypeId is
        /// null; an exception while reading the field gives false.
        /// </summary>
        public static bool CheckRequireReferalType(ReceiptHeader bHeader) {
            bool requires = TerminalSettings.Default.RequireReferalTypeOnSale;
            if (requires) {
                try {
                    if (bHeader.ReferalTypeId == null) return true;
                }
                catch {
                }
            }

            return false;
        }
        #endregion

        #region CityStateZip

        /// <summary>
        /// Returns the city, state and zip line of the receipt's CompanyLocation, or an empty
        /// string if building it throws.
        /// </summary>
        public static string CityStateZip(ReceiptHeader receiptHeader) {
            string aResult = "";

            try {
                aResult = cCompanyLocation.CityStateZip(receiptHeader.CompanyLocation);
            }
            catch {
            }

            return aResult;
        }
        #endregion

        #region Compare

        /// <summary>
        /// Field-by-field equality of two headers. The first chain requires all listed fields to be
        /// equal, ReceiptDateTime included. If the first fifteen fields (Archived to OrigSoId)
        /// match but a later one differs, the second chain accepts date-times that are both set and
        /// agree down to the second, provided the remaining fields match. Strings use ==, so null
        /// and an empty string differ, as do values that differ only by trailing spaces.
        /// </summary>
        public static bool Compare(ReceiptHeader pHeader1, ReceiptHeader pHeader2) {
            if (pHeader1.Archived == pHeader2.Archived) {
                if (pHeader1.ChangeDue == pHeader2.ChangeDue) {
                    if (pHeader1.CompanyCode == pHeader2.CompanyCode) {
                        if (pHeader1.CustomerCode == pHeader2.CustomerCode) {
                            if (pHeader1.DiscPerc == pHeader2.DiscPerc) {
                                if (pHeader1.DiscReason == pHeader2.DiscReason) {
                                    if (pHeader1.EstimateHeaderId == pHeader2.EstimateHeaderId) {
                                        if (pHeader1.HasBeenHeld == pHeader2.HasBeenHeld) {
                                            if (pHeader1.LocationId == pHeader2.LocationId) {
                                                if (pHeader1.Notes1 == pHeader2.Notes1) {
                                                    if (pHeader1.Notes2 == pHeader2.Notes2) {
                                                        if (pHeader1.Notes3 == pHeader2.Notes3) {
                                                            if (pHeader1.Notes4 == pHeader2.Notes4) {
                                                                if (pHeader1.NotesLong == pHeader2.NotesLong) {
                                                                    if (pHeader1.OrigRecId == pHeader2.OrigRecId) {
                                                                        if (pHeader1.OrigSoId == pHeader2.OrigSoId) {
                                                                            if (pHeader1.ReceiptDateTime == pHeader2.ReceiptDateTime) {
                                                                                if (pHeader1.ReceiptDiscAmt == pHeader2.ReceiptDiscAmt) {
                                                                                    if (pHeader1.ReceiptDiscLine == pHeader2.ReceiptDiscLine) {
                                                                                        if (pHeader1.ReceiptNum == pHeader2.ReceiptNum) {
                                                                                            if (pHeader1.ReceiptType == pHeader2.ReceiptType) {
                                                                                                if (pHeader1.RestockingFee == pHeader2.RestockingFee) {
                                                                                                    if (pHeader1.SaleCouponId == pHeader2.SaleCouponId) {
                                                                                                        if (pHeader1.SubTotal == pHeader2.SubTotal) {
                                                                                                            if (pHeader1.Tax == pHeader2.Tax) {
                                                                                                                if (pHeader1.TenderAmount == pHeader2.TenderAmount) {
                                                                                                                    if (pHeader1.Total == pHeader2.Total) {
                                                                                                                        if (pHeader1.TotalARPayments == pHeader2.TotalARPayments) {
                                                                                                                            if (pHeader1.TotalSales == pHeader2.TotalSales) {
                                                                                                                                return true;
                                                                                                                            }
                                                                                                                        }
                                                                                                                    }
                                                                                                                }
                                                                                                            }
                                                                                                        }
                                                                                                    }
                                                                                                }
                                                                                            }
                                                                                        }
                                                                                    }
                                                                                }
                                                                            }
                                                                            // Example: 10:15:30.200 against 10:15:30.900 on the
                                                                            // same day fails the exact test above but passes
                                                                            // here when every later field matches. A null
                                                                            // date-time on either side fails this chain.
                                                                            if (pHeader1.ReceiptDateTime != null && pHeader2.ReceiptDateTime != null) {
                                                                                if (pHeader1.ReceiptDateTime.Value.Year == pHeader2.ReceiptDateTime.Value.Year) {
                                                                                    if (pHeader1.ReceiptDateTime.Value.Month == pHeader2.ReceiptDateTime.Value.Month) {
                                                                                        if (pHeader1.ReceiptDateTime.Value.Day == pHeader2.ReceiptDateTime.Value.Day) {
                                                                                            if (pHeader1.ReceiptDateTime.Value.Hour == pHeader2.ReceiptDateTime.Value.Hour) {
                                                                                                if (pHeader1.ReceiptDateTime.Value.Minute == pHeader2.ReceiptDateTime.Value.Minute) {
                                                                                                    if (pHeader1.ReceiptDateTime.Value.Second == pHeader2.ReceiptDateTime.Value.Second) {
                                                                                                        if (pHeader1.ReceiptDiscAmt == pHeader2.ReceiptDiscAmt) {
                                                                                                            if (pHeader1.ReceiptDiscLine == pHeader2.ReceiptDiscLine) {
                                                                                                                if (pHeader1.ReceiptNum == pHeader2.ReceiptNum) {
                                                                                                                    if (pHeader1.ReceiptType == pHeader2.ReceiptType) {
                                                                                                                        if (pHeader1.RestockingFee == pHeader2.RestockingFee) {
                                                                                                                            if (pHeader1.SaleCouponId == pHeader2.SaleCouponId) {
                                                                                                                                if (pHeader1.SubTotal == pHeader2.SubTotal) {
                                                                                                                                    if (pHeader1.Tax == pHeader2.Tax) {
                                                                                                                                        if (pHeader1.TenderAmount == pHeader2.TenderAmount) {
                                                                                                                                            if (pHeader1.Total == pHeader2.Total) {
                                                                                                                                                if (pHeader1.TotalARPayments == pHeader2.TotalARPayments) {
                                                                                                                                                    if (pHeader1.TotalSales == pHeader2.TotalSales) {
                                                                                                                                                        return true;
                                                                                                                                                    }
                                                                                                                                                }
                                                                                                                                            }
                                                                                                                                        }
                                                                                                                                    }
                                                                                                                                }
                                                                                                                            }
                                                                                                                        }
                                                                                                                    }
                                                                                                                }
                                                                                                            }
                                                                                                        }
                                                                                                    }
                                                                                                }
                                                                                            }
                                                                                        }
                                                                                    }
                                                                                }
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            return false;
        }
        #endregion

        #region ComputeCommissions

        /// <summary>
        /// Fills commission and spiff fields on the ReceiptStaff rows of a sale (ReceiptType 0).
        /// With the ReceiptDetailEmpId test setting, each staff row is credited from the lines
        /// carrying its EmployeeId. Otherwise the first staff row alone is credited from the whole
        /// receipt. Other receipt types and a null header are left alone.
        /// </summary>
        public static void ComputeCommissions_Simple(PersistenceManager mPersMgr, ReceiptHeader bHeader) {
            if (bHeader != null && bHeader.ReceiptType == 0) {
                if (TestSettings.Default.ReceiptDetailEmpId) {
                    decimal aSubTotal = cConvert.ToDecimal(bHeader.SubTotalAdj);
                    // The absolute value is used, so a SubTotalAdj of -150 is treated as 150 when
                    // choosing a commission level.
                    if (aSubTotal < 0) aSubTotal = 0 - aSubTotal;

                    EntityList<ReceiptDetail> mReceiptDetail_local = new EntityList<ReceiptDetail>();
                    // Lines are re-read through the persistence helper by location and receipt
                    // number rather than taken from the header's collection.
                    mReceiptDetail_local.ReplaceRange(cPersistenceHelper.GetReceiptDetail(mPersMgr, bHeader.LocationId, bHeader.ReceiptNum));

                    foreach (ReceiptStaff vStaff in bHeader.ReceiptStaffs) {
                        // A line belongs to the staff row when its EmployeeId matches and it is
                        // not an AR payment; a null IsARPayment counts as not a payment.
                        Predicate<ReceiptDetail> aPredicate = delegate(ReceiptDetail pDetail) {
                            if (pDetail.IsARPayment == true) return false;

                            if (pDetail.EmployeeId == vStaff.EmployeeId) return true;

                            return false;
                        };

                        List<ReceiptDetail> aList = mReceiptDetail_local.FindAll(aPredicate);

                        decimal aCommissionEarned = 0;
                        decimal aSpiffTotal = 0;
                        decimal aPerc = 0;

                        foreach (ReceiptDetail aData in aList) {
                            // Flat commission is summed per line from ExtPriceAdj: at 5 percent,
                            // lines of 100 and 40 earn 7.
                            if (vStaff.Employee.IsFlatCommission == true) {
                                aPerc = cConvert.ToDecimal(vStaff.Employee.FlatCommission);
                                decimal aDecPerc = aPerc / 100;
                                decimal localComm = cConvert.ToDecimal(aData.ExtPriceAdj) * aDecPerc;

                                aCommissionEarned += localComm;
                            }
                            else if (vStaff.Employee.UsesCommissionLevels == true) {
                                // Level commission uses the whole receipt subtotal, not the
                                // employee's lines, and is assigned rather than added, so
                                // repeating it per line yields the same value.
                                foreach (CommissionLevels aLevel in vStaff.Employee.CommissionLevelses) {
                                    decimal aStart = cConvert.ToDecimal(aLevel.StartAmount);
                                    decimal aEnd = cConvert.ToDecimal(aLevel.EndAmount);

                                    // Both bounds are strict: with levels 0 to 500 and 500 to
                                    // 1000, a subtotal of exactly 500 matches neither and that
                                    // staff row's commission stays 0.
                                    if (aSubTotal > aStart && aSubTotal < aEnd) {
                                        aPerc = cConvert.ToDecimal(aLevel.Percentage);
                                        decimal aDecPerc = aPerc / 100;
                                        decimal aCommEarned = aSubTotal * aDecPerc;
                                        aCommissionEarned = aCommEarned;
                                    }
                                }
                            }

                            // Spiff is EmpSpiffAmt times Quantity per line: 2.50 on a quantity of
                            // 3 adds 7.50.
                            decimal localSpiff = cConvert.ToDecimal(aData.EmpSpiffAmt) * cConvert.ToDecimal(aData.Quantity);
                            aSpiffTotal += localSpiff;
                        }

                        // CommMultiplyer gets the last percentage set in the loop, or 0 if the
                        // staff row had no matching lines or no matching level.
                        vStaff.CommMultiplyer = aPerc;
                        vStaff.CommissionEarned = aCommissionEarned;
                        vStaff.EmpSpiffAmt = aSpiffTotal;
                    }
                }
                else {
                    // Single-staff mode: only ReceiptStaffs[0] is updated; any other staff rows
                    // keep their previous values.
                    decimal aSubTotal = cConvert.ToDecimal(bHeader.SubTotalAdj);
                    if (aSubTotal < 0) aSubTotal = 0 - aSubTotal;

                    if (bHeader.ReceiptStaffs.Count > 0) {

                        if (bHeader.ReceiptStaffs[0].Employee.IsFlatCommission == true) {
                            decimal aDecPerc = cConvert.ToDecimal(bHeader.ReceiptStaffs[0].Employee.FlatCommission) / 100;
                            // Flat rate on the full subtotal: 300 at 4 percent gives 12.
                            decimal aCommEarned = aSubTotal * aDecPerc;
                            bHeader.ReceiptStaffs[0].CommMultiplyer = bHeader.ReceiptStaffs[0].Employee.FlatCommission ?? 0;
                            bHeader.ReceiptStaffs[0].CommissionEarned = aCommEarned;
                        }
                        else if (bHeader.ReceiptStaffs[0].Employee.UsesCommissionLevels == true) {
                            // The same strict level bounds as above; if no level matches, the
                            // first staff row's multiplier and commission are left as they were.
                            foreach (CommissionLevels aData in bHeader.ReceiptStaffs[0].Employee.CommissionLevelses) {
                                decimal aStart = cConvert.ToDecimal(aData.StartAmount);
                                decimal aEnd = cConvert.ToDecimal(aData.EndAmount);

                                if (aSubTotal > aStart && aSubTotal < aEnd) {
                                    decimal aDecPerc = cConvert.ToDecimal(aData.Percentage) / 100;
                                    decimal aCommEarned = aSubTotal * aDecPerc;
                                    bHeader.ReceiptStaffs[0].CommMultiplyer = aData.Percentage ?? 0;
                                    bHeader.ReceiptStaffs[0].CommissionEarned = aCommEarned;
                                }
                            }
                        }

                        decimal aSpiffTotal = 0;

                        // Spiff here covers every non-AR line on the receipt, whoever sold it.
                        foreach (ReceiptDetail aData in bHeader.ReceiptDetails) {
                            if (aData.IsARPayment == null || aData.IsARPayment == false) {
                                decimal aSpiff = cConvert.ToDecimal(aData.EmpSpiffAmt) * cConvert.ToDecimal(aData.Quantity);
                                aSpiffTotal += aSpiff;
                            }
                        }

                        bHeader.ReceiptStaffs[0].EmpSpiffAmt = aSpiffTotal;
                    }
                }
            }
        }
        #endregion

        #region Create

        /// <summary>
        /// Creates a ReceiptHeader on XtraMainForm2.getPersMgr, retrying after a failure. When the
        /// error reports a duplicate temporary Id, the conflicting key is extracted and passed to
        /// GetEntitiesByPrimaryKey before the retry. Retries continue while attemptCount is 0 or
        /// more: a starting value of 2 allows four attempts in all (2, 1, 0, -1). Returns null if
        /// every attempt fails.
        /// </summary>
        public static ReceiptHeader Create(PersistenceManager pPersMgr, string LocationId, long ReceiptNum, long pCompanyCode, long pEmployeeId, int attemptCount) {
            try {
                return ReceiptHeader.Create(XtraMainForm2.getPersMgr, LocationId, ReceiptNum, pCompanyCode, pEmployeeId);
            }
            catch (Exception ex) {
                // The two checks differ only in having one or two spaces before "Value", so either
                // message form leads to the key lookup.
                if (ex.Message.Contains("Column 'Id' is constrained to be unique. Value '-")) {
                    string aCon = cRowErrorType.ColumnConstrainedUnique_ID(ex.Message);
                    cPersistenceHelper.GetEntitiesByPrimaryKey(XtraMainForm2.getPersMgr, aCon, true);
                }

                if (ex.Message.Contains("Column 'Id' is constrained to be unique.  Value '-")) {
                    string aCon = cRowErrorType.ColumnConstrainedUnique_ID(ex.Message);
                    cPersistenceHelper.GetEntitiesByPrimaryKey(XtraMainForm2.getPersMgr, aCon, true);
                }

                // Any exception is retried, not just the duplicate-Id one, until the count is used
                // up.
                if (attemptCount >= 0) {
                    attemptCount--;

                    return Create(XtraMainForm2.getPersMgr, LocationId, ReceiptNum, pCompanyCode, pEmployeeId, attemptCount);
                }
            }

            return null;
        }

        #endregion

        #region CurrentReceiptStaff

        /// <summary>
        /// Counts the cached ReceiptStaff rows for the header's location and receipt number, using
        /// the helper overload that takes no manager.
        /// </summary>
        public static int CurrentReceiptStaff(ReceiptHeader bHeader) {
            EntityList<ReceiptStaff> aReceiptStaffs = new EntityList<ReceiptStaff>();
            aReceiptStaffs.ReplaceRange(cPersistenceHelper.GetReceiptStaff(bHeader.LocationId, bHeader.ReceiptNum, QueryStrategy.CacheOnly));

            return aReceiptStaffs.Count;
        }

        /// <summary>
        /// Same count, against the given manager's cache.
        /// </summary>
        public static int CurrentReceiptStaff(PersistenceManager mPersMgr, ReceiptHeader bHeader) {
            EntityList<ReceiptStaff> aReceiptStaffs = new EntityList<ReceiptStaff>();
            aReceiptStaffs.ReplaceRange(cPersistenceHelper.GetReceiptStaff(mPersMgr, bHeader.LocationId, bHeader.ReceiptNum, QueryStrategy.CacheOnly));

            return aReceiptStaffs.Count;
        }

        #endregion

        #region Finalize Receipt

        /// <summary>
        /// Finishing steps for a receipt, in a fixed order: a held receipt (type 5) becomes a sale
        /// (type 0) first, so the loyalty, journal, workstation-total and customer-total steps all
        /// see it as a sale.
        /// </summary>
        public static void FinalizeReceipt(PersistenceManager mPersMgr, ReceiptHeader bHeader) {
            try {
                if (bHeader.ReceiptType == 5) {
                    bHeader.ReceiptType = 0;
                }
            }
            catch {
            }

            HandleRtLoyalty(mPersMgr, bHeader);
            WriteReceiptToJournal(mPersMgr, bHeader);

            cWkstHelper.UpdateWkstTotalsReceipt(mPersMgr, bHeader);

            cCustomer.UpdateCustomerTotals(bHeader);
        }

        #endregion

        #region FindReceiptEmployees

        /// <summary>
        /// Returns the employees on the receipt sorted by UserName, but only when it has more than
        /// one staff row; with one or none the list is empty. A failure partway through keeps the
        /// employees added so far.
        /// </summary>
        public static EntityList<Employee> FindReceiptEmployees(PersistenceManager mPersMgr, ReceiptHeader bHeader) {
            DateTime StartTime = DateTime.Now;

            EntityList<Employee> aList = new EntityList<Employee>();

            try {
                if (bHeader.ReceiptStaffs.Count > 1) {
                    EntityList<ReceiptStaff> bReceiptStaffs = new EntityList<ReceiptStaff>();
                    bReceiptStaffs.ReplaceRange(bHeader.ReceiptStaffs);

                    try {
                        foreach (ReceiptStaff vStaff in bReceiptStaffs) {
                            aList.Add(vStaff.Employee);
                        }
                    }
                    catch {
                    }
                }

                aList.ApplySort("UserName", System.ComponentModel.ListSortDirection.Ascending, false);
            }
            catch {
            }

            cDebug.log_SalesScreen("FindReceiptEmployees Time: " + cConvert.ToTimeDuration(StartTime, DateTime.Now));

            return aList;
        }

        /// <summary>
        /// Same rule as FindReceiptEmployees, but returns plain cReceiptEmp copies holding id, user
        /// name and display name, ordered by receiptEmpComparer.
        /// </summary>
        public static List<cReceiptEmp> FindReceiptEmployees2(PersistenceManager mPersMgr, ReceiptHeader bHeader) {
            DateTime StartTime = DateTime.Now;

            List<cReceiptEmp> aList = new List<cReceiptEmp>();

            try {
                if (bHeader.ReceiptStaffs.Count > 1) {
                    EntityList<ReceiptStaff> bReceiptStaffs = new EntityList<ReceiptStaff>();
                    bReceiptStaffs.ReplaceRange(bHeader.ReceiptStaffs);

                    try {
                        foreach (ReceiptStaff vStaff in bReceiptStaffs) {
                            cReceiptEmp aData = new cReceiptEmp() {
                                EmployeeId = vStaff.Employee.EmployeeId,
                                UserName = vStaff.Employee.UserName,
                                LastName_FirstName = vStaff.Employee.LastName_FirstName,
                            };

                            aList.Add(aData);
                        }
                    }
                    catch {
                    }
                }

                aList.Sort(new receiptEmpComparer());
            }
            catch {
            }

            cDebug.log_General("FindReceiptEmployees", StartTime);

            return aList;
        }
        #endregion

        #region get_ReceiptDetails

        /// <summary>
        /// Defaults to the cache-only strategy.
        /// </summary>
        public static EntityList<ReceiptDetail> get_ReceiptDetails(PersistenceManager pPersMgr, ReceiptHeader pHeader) {
            return get_ReceiptDetails(pPersMgr, pHeader, QueryStrategy.CacheOnly);
        }

        /// <summary>
        /// Looks up lines by the header's location and receipt number; any exception yields an
        /// empty list.
        /// </summary>
        public static EntityList<ReceiptDetail> get_ReceiptDetails(PersistenceManager pPersMgr, ReceiptHeader pHeader, QueryStrategy queryStrategy) {
            EntityList<ReceiptDetail> aResult = new EntityList<ReceiptDetail>();

            try {
                aResult.ReplaceRange(cPersistenceHelper.GetReceiptDetail(pPersMgr, pHeader.LocationId, pHeader.ReceiptNum, queryStrategy));
            }
            catch {
            }

            return aResult;
        }

        /// <summary>
        /// Takes the lines from the header's navigation collection instead of a query; any
        /// exception yields an empty list.
        /// </summary>
        public static EntityList<ReceiptDetail> get_ReceiptDetails_old(PersistenceManager pPersMgr, ReceiptHeader pHeader) {
            EntityList<ReceiptDetail> aResult = new EntityList<ReceiptDetail>();

            try {
                aResult.ReplaceRange(pHeader.ReceiptDetails);
            }
            catch {
            }

            return aResult;
        }

        #endregion

        #region GetCustomerInfo

        /// <summary>
        /// Returns the attached customer's info text, or an empty string when there is no
        /// CustomerCode or reading it fails.
        /// </summary>
        public static string GetCustomerInfo(ReceiptHeader bHeader) {
            string aResult = "";

            if (bHeader.CustomerCode != null) {
                try {
                    Customer bCustomer = bHeader.Customer;
                    aResult = cCustomer.GetCustomerInfo(bCustomer);
                }
                catch {
                }
            }

            return aResult;
        }

        #endregion

        #region GetGiftCardDetails

        /// <summary>
        /// A line counts as a gift card line when IsGCActivation is true or its Barcode equals the
        /// activation or add-value constant. Any exception yields an empty list.
        /// </summary>
        public static List<ReceiptDetail> GetGiftCardDetails(ReceiptHeader pHeader) {
            EntityList<ReceiptDetail> mReceiptDetail = new EntityList<ReceiptDetail>();

            try {
                mReceiptDetail.ReplaceRange(pHeader.ReceiptDetails);

                Predicate<ReceiptDetail> aPredicate = delegate(ReceiptDetail pDetail) {
                    if (pDetail.IsGCActivation == true) return true;
                    else if (pDetail.Barcode == cCompanyConstants.GcActivateString) return true;
                    else if (pDetail.Barcode == cCompanyConstants.GcAddValue) return true;
                    else return false;
                };

                List<ReceiptDetail> aList = mReceiptDetail.FindAll(aPredicate);

                return aList;
            }
            catch { }

            return new List<ReceiptDetail>();
        }

        /// <summary>
        /// Same filter as the overload above, over the header's own detail collection.
        /// </summary>
        public static List<ReceiptDetail> GetGiftCardDetails(PersistenceManager pPersMgr, ReceiptHeader pHeader) {
            EntityList<ReceiptDetail> mReceiptDetail = new EntityList<ReceiptDetail>();

            try {
                mReceiptDetail.ReplaceRange(pHeader.ReceiptDetails);

                Predicate<ReceiptDetail> aPredicate = delegate(ReceiptDetail pDetail) {
                    if (pDetail.IsGCActivation == true) return true;
                    else if (pDetail.Barcode == cCompanyConstants.GcActivateString) return true;
                    else if (pDetail.Barcode == cCompanyConstants.GcAddValue) return true;
                    else return false;
                };

                List<ReceiptDetail> aList = mReceiptDetail.FindAll(aPredicate);

                return aList;
            }
            catch { }

            return new List<ReceiptDetail>();
        }

        #endregion

        #region GetNewReceiptNum

        /// <summary>
        /// Next number is 1 plus StartingReceiptNum plus the database count of headers for this
        /// company and location: a start of 1000 with 250 existing receipts gives 1251. If the
        /// count fails it is 0, giving StartingReceiptNum plus 1.
        /// </summary>
        public static long GetNewReceiptNum(PersistenceManager mPersMgr) {
            long aReceiptNum = 0;

            int oldReceiptCount = receiptCount(mPersMgr, SessionViewModel.Active.LocationId);

            aReceiptNum = 1 + TerminalSettings.Default.StartingReceiptNum + oldReceiptCount;

            return aReceiptNum;
        }

        /// <summary>
        /// Next number from the highest ReceiptNum for the company and location, looked up in the
        /// cache first and in the database only when the cache has none. A highest of 1500 gives
        /// 1501, a highest below 1001 gives 1001, and no header at all gives StartingReceiptNum
        /// plus 1.
        /// </summary>
        public static long GetNewReceiptNum2(PersistenceManager mPersMgr) {

            long aReceiptNum = 0;

            var aRdbQuery = new IdeaBlade.Persistence.Rdb.RdbQuery(typeof(ReceiptHeader));

            aRdbQuery.AddClause(cPersistenceHelper.CompanyCodeClause);
            aRdbQuery.AddClause(cPersistenceHelper.LocationIdClause);
            aRdbQuery.AddOrderBy(ReceiptHeader.ReceiptNumEntityColumn, System.ComponentModel.ListSortDirection.Descending);

            ReceiptHeader aHeader = mPersMgr.GetEntity<ReceiptHeader>(aRdbQuery, QueryStrategy.CacheOnly);

            if (cModelHelper.isNullEntity(aHeader)) aHeader = mPersMgr.GetEntity<ReceiptHeader>(aRdbQuery, QueryStrategy.Normal);

            aReceiptNum = 1001;

            // This check also treats a header with a null CompanyCode as absent, unlike the
            // cModelHelper check above.
            if (!isNullEntity(aHeader)) {
                if (aHeader.ReceiptNum >= aReceiptNum) aReceiptNum = aHeader.ReceiptNum + 1;
            }
            else {
                aReceiptNum = 1 + TerminalSettings.Default.StartingReceiptNum;
            }

            return aReceiptNum;
        }

        /// <summary>
        /// Timing comparison of the two number generators over 250 rounds: even rounds call
        /// GetNewReceiptNum and odd rounds call GetNewReceiptNum2, 125 calls each. The averages are
        /// shown in a message box.
        /// </summary>
        public static void GetNewReceiptNumTest(PersistenceManager mPersMgr) {
            cProgressBox.Show("Testing Get New ReceiptNum");
            string testResult = "Average Time Getting New ReceiptNum";

            try {
                //passthruTime computing.
                TimeSpan passthruTime;
                passthruTime = new TimeSpan(0);

                TimeSpan IBTime;
                IBTime = new TimeSpan(0);

                DateTime StartTime = DateTime.Now;
                DateTime StartTime2 = DateTime.Now;

                int progTotal = 250;
                int passthruCount = 0;
                int IBCount = 0;

                for (int i = 0; i < progTotal; i++) {
                    cProgressBox.UpdateProgress(i, progTotal, "Testing Get New ReceiptNum");

                    if (i % 2 == 0) {
                        passthruCount++;

                        StartTime = DateTime.Now;
                        GetNewReceiptNum(mPersMgr);
                        passthruTime = passthruTime.Add(DateTime.Now.Subtract(StartTime));
                    }
                    else {
                        IBCount += 2; //multiply i2 by 2 because we are only going to be testing every 2nd cycle anyway. that is to make sure the performance isn't distorted.

                        StartTime2 = DateTime.Now;
                        GetNewReceiptNum2(mPersMgr);
                        IBTime = IBTime.Add(DateTime.Now.Subtract(StartTime2));
                    }
                }

                long t1 = passthruTime.Ticks;
                // The total ticks are divided by the call counts to give an average, then turned
                // back into a TimeSpan for display.
                decimal tM1 = cConvert.ToDecimal(t1) / cConvert.ToDecimal(passthruCount);
                long t2 = IBTime.Ticks;
                decimal tM2 = cConvert.ToDecimal(t2) / cConvert.ToDecimal(IBCount);

                string avgTimeString1 = cConvert.ToTimeDuration(new TimeSpan(cConvert.ToInt64(tM1)));
                string avgTimeString2 = cConvert.ToTimeDuration(new TimeSpan(cConvert.ToInt64(tM2)));

                testResult += Environment.NewLine + "PassthruRdbQuery Avg Time: " + avgTimeString1;
                testResult += Environment.NewLine + "IdeaBlade Avg Time: " + avgTimeString2;
            }
            catch {
            }

            // Runs whether or not the test threw; after a failure the message holds only its
            // heading.
            cProgressBox.Close();
            DevExpress.XtraEditors.XtraMessageBox.Show(testResult);
        }

        #endregion

        #region GetReceiptTitleLabel

        /// <summary>
        /// Maps ReceiptType to a printed title; 6 and 7, which eReceiptType lacks, give the
        /// lost-sale and demo titles. Unknown values and read failures keep "Customer Receipt".
        /// </summary>
        public static string GetReceiptTitleLabel(ReceiptHeader pHeader) {
            string aResult = "Customer Receipt";

            try {
                switch (pHeader.ReceiptType) {
                    case 0:
                        aResult = "Customer Receipt";
                        break;
                    case 1:
                        aResult = "Return Receipt";
                        break;
                    case 2:
                        aResult = "Canceled Receipt";
                        break;
                    case 3:
                        aResult = "Voided Receipt";
                        break;
                    case 4:
                        aResult = "Defective Receipt";
                        break;
                    case 5:
                        aResult = "Held Receipt";
                        break;
                    case 6:
                        aResult = "Lost Sale Receipt";
                        break;
                    case 7:
                        aResult = "Demo Receipt";
                        break;
                }
            }
            catch {
            }

            return aResult;
        }

        #endregion

        #region GetReturnReceipts

        /// <summary>
        /// Returns the headers whose OrigRecId equals headerId, queried on XtraMainForm2's shared
        /// manager with cCompany.StrategyTemp.
        /// </summary>
        public static EntityList<ReceiptHeader> getReturnReceipts(long headerId) {
            EntityList<ReceiptHeader> rList = new EntityList<ReceiptHeader>();
            IdeaBlade.Persistence.Rdb.RdbQuery aReceiptHeaderQuery = new IdeaBlade.Persistence.Rdb.RdbQuery(typeof(ReceiptHeader));
            aReceiptHeaderQuery.AddClause(ReceiptHeader.OrigRecIdEntityColumn, IdeaBlade.Persistence.EntityQueryOp.EQ, headerId);

            rList.ReplaceRange(XtraMainForm2.mPersMgr.GetEntities<ReceiptHeader>(aReceiptHeaderQuery, cCompany.StrategyTemp));

            return rList;
        }

        #endregion

        #region GetSingle

        /// <summary>
        /// Fetches one header by location and receipt number through a one-row page on the shared
        /// manager; null when none is found or the result fails isNullEntity.
        /// </summary>
        public static ReceiptHeader getSingle(string locationId, long? receiptNum) {
            var aQuery = new IdeaBlade.Persistence.Rdb.RdbQuery(typeof(ReceiptHeader));
            aQuery.AddClause(ReceiptHeader.LocationIdEntityColumn, IdeaBlade.Persistence.EntityQueryOp.EQ, locationId);
            aQuery.AddClause(ReceiptHeader.ReceiptNumEntityColumn, IdeaBlade.Persistence.EntityQueryOp.EQ, receiptNum);

            PagedRdbQuery pQuery = new PagedRdbQuery(aQuery) {
                PageSize = 1,
                PagesShouldOverlap = false
            };

            ReceiptHeader bHeader = XtraMainForm2.mPersMgr.GetEntity<ReceiptHeader>(pQuery, cCompany.StrategyTemp);

            if (isNullEntity(bHeader)) return null;
            else return bHeader;
        }

        #endregion

        #region HandleDuplicate

        /// <summary>
        /// Resolves a duplicate found by CheckDuplicate by removing the newly added copy. Only the
        /// first match is examined. If it is Unchanged and header01 is Added, header01 is removed;
        /// in the reverse states the match is removed. Any other pair of states removes nothing and
        /// returns false.
        /// </summary>
        public static bool HandleDuplicate(PersistenceManager pPersMgr, ReceiptHeader header01) {
            bool wasDuplicate = false;

            EntityList<ReceiptHeader> header02List = new EntityList<ReceiptHeader>();
            header02List.ReplaceRange(CheckDuplicate(pPersMgr, header01));

            if (header02List.Count > 0) {
                ReceiptHeader header02 = header02List[0];

                if (header02.RowState == DataRowState.Unchanged && header01.RowState == DataRowState.Added) {
                    RemoveDuplicate(pPersMgr, header01);
                    wasDuplicate = true;
                }
                else if (header02.RowState == DataRowState.Added && header01.RowState == DataRowState.Unchanged) {
                    RemoveDuplicate(pPersMgr, header02);
                    wasDuplicate = true;
                }
            }

            return wasDuplicate;
        }

        #endregion

        #region Handle Loyalty

        /// <summary>
        /// With a LoyaltyId and real-time loyalty allowed, the loyalty row is loaded with
        /// QueryStrategy.Normal, then points earned and points redeemed are updated in that order.
        /// An exception stops the remaining steps silently.
        /// </summary>
        public static void HandleRtLoyalty(PersistenceManager mPersMgr, ReceiptHeader bHeader) {
            try {
                if (bHeader.LoyaltyId != null) {
                    if (cCompanyInfo.AllowRtLoyalty) {
                        Loyalty mLoyalty = cPersistenceHelper.GetLoyalty_Single(mPersMgr, bHeader.LoyaltyId, QueryStrategy.Normal);

                        cLoyalty.update_PointsEarned(mPersMgr, bHeader);
                        cLoyalty.update_PointsRedeemed(mPersMgr, bHeader);
                    }
                }
            }
            catch { }
        }

        #endregion

        #region isComplexReturn

        /// <summary>
        /// A return is complex when it points to an original receipt, that is, OrigRecId is neither
        /// null nor 0.
        /// </summary>
        public static bool isComplexReturn(ReceiptHeader pHeader) {
            try {
                return isType_Return(pHeader) && pHeader.OrigRecId != null && pHeader.OrigRecId != 0;
            }
            catch {
            }

            return false;
        }
        #endregion

        #region isNullEntity

        /// <summary>
        /// A header counts as null when the reference is null, IsNullEntity is set or CompanyCode
        /// is null; an exception while checking gives false.
        /// </summary>
        public static bool isNullEntity(ReceiptHeader pItem) {
            try {
                if (pItem == null) return true;
                if (pItem.IsNullEntity) return true;
                if (pItem.CompanyCode == null) return true;
            }
            catch { }

            return false;
        }
        #endregion

        #region isType_Cancelled

        /// <summary>
        /// The isType tests each compare ReceiptType with one value and give false if reading it
        /// throws; cancelled is 2.
        /// </summary>
        public static bool isType_Cancelled(ReceiptHeader pHeader) {
            try {
                return pHeader.ReceiptType == 2;
            }
            catch {
            }

            return false;
        }
        #endregion

        #region isType_Defective

        public static bool isType_Defective(ReceiptHeader pHeader) {
            try {
                return pHeader.ReceiptType == 4;
            }
            catch {
            }

            return false;
        }
        #endregion

        #region isType_Demo

        /// <summary>
        /// Demo is 7, the value MarkType_Demo writes.
        /// </summary>
        public static bool isType_Demo(ReceiptHeader pHeader) {
            try {
                return pHeader.ReceiptType == 7;
            }
            catch {
            }

            return false;
        }
        #endregion

        #region isType_Held

        public static bool isType_Held(ReceiptHeader pHeader) {
            try {
                return pHeader.ReceiptType == 5;
            }
            catch {
            }

            return false;
        }
        #endregion

        #region isType_LostSale

        public static bool isType_LostSale(ReceiptHeader pHeader) {
            try {
                return pHeader.ReceiptType == 6;
            }
            catch {
            }

            return false;
        }
        #endregion

        #region isType_Recalled

        /// <summary>
        /// Recalled is 8, a value eReceiptType has no member for.
        /// </summary>
        public static bool isType_Recalled(ReceiptHeader pHeader) {
            try {
                return pHeader.ReceiptType == 8;
            }
            catch {
            }

            return false;
        }
        #endregion

        #region isType_Return

        public static bool isType_Return(ReceiptHeader pHeader) {
            try {
                return pHeader.ReceiptType == 1;
            }
            catch {
            }

            return false;
        }
        #endregion

        #region isType_Sale

        public static bool isType_Sale(ReceiptHeader pHeader) {
            try {
                return pHeader.ReceiptType == 0;
            }
            catch {
            }

            return false;
        }
        #endregion

        #region isType_SaleOrReturn

        /// <summary>
        /// True for type 0 or 1.
        /// </summary>
        public static bool isType_SaleOrReturn(ReceiptHeader pHeader) {
            try {
                return isType_Sale(pHeader) || isType_Return(pHeader);
            }
            catch {
            }

            return false;
        }
        #endregion

        #region isType_Void

        public static bool isType_Void(ReceiptHeader pHeader) {
            try {
                return pHeader.ReceiptType == 3;
            }
            catch {
            }

            return false;
        }
        #endregion

        #region LoyaltyBalance

        /// <summary>
        /// Getter creates the dictionary when it is null, so assigning null only resets it to empty
        /// on the next read.
        /// </summary>
        public static Dictionary<string, int> LoyaltyBalance {
            get {
                if (loyaltyBalance == null) loyaltyBalance = new Dictionary<string, int>();

                return loyaltyBalance;
            }
            set {
                loyaltyBalance = value;
            }
        }

        /// <summary>
        /// Key is the location passed through cString.Trim, a dash and the receipt number, e.g.
        /// "A1-57"; the first value stored for a key is kept and later adds are ignored.
        /// </summary>
        public static void LoyaltyBalance_add(ReceiptHeader receiptHeader, int pointsBalance) {
            string key = string.Format("{0}-{1}", cString.Trim(receiptHeader.LocationId), receiptHeader.ReceiptNum);
            if (!LoyaltyBalance.ContainsKey(key)) LoyaltyBalance.Add(key, pointsBalance);
        }

        public static int? LoyaltyBalance_get(ReceiptHeader receiptHeader) {
            return LoyaltyBalance_get(receiptHeader.LocationId, receiptHeader.ReceiptNum);
        }

        /// <summary>
        /// Returns null when nothing was stored, so a stored 0 stays distinct from "no entry".
        /// </summary>
        public static int? LoyaltyBalance_get(string locationId, long receiptNum) {
            string key = string.Format("{0}-{1}", cString.Trim(locationId), receiptNum);

            if (LoyaltyBalance.ContainsKey(key)) return LoyaltyBalance[key];

            return null;
        }
        #endregion

        #region LoyaltyEarned

        /// <summary>
        /// Same lazy creation as LoyaltyBalance, over the public loyaltyEarned field.
        /// </summary>
        public static Dictionary<string, int> LoyaltyEarned {
            get {
                if (loyaltyEarned == null) loyaltyEarned = new Dictionary<string, int>();

                return loyaltyEarned;
            }
            set {
                loyaltyEarned = value;
            }
        }

        /// <summary>
        /// Same key format and first-value-wins rule as LoyaltyBalance_add.
        /// </summary>
        public static void LoyaltyEarned_add(ReceiptHeader receiptHeader, int pointsEarned) {
            string key = string.Format("{0}-{1}", cString.Trim(receiptHeader.LocationId), receiptHeader.ReceiptNum);

            if (!LoyaltyEarned.ContainsKey(key)) LoyaltyEarned.Add(key, pointsEarned);
        }

        public static int? LoyaltyEarned_get(string locationId, long receiptNum) {
            string key = string.Format("{0}-{1}", cString.Trim(locationId), receiptNum);

            if (LoyaltyEarned.ContainsKey(key)) return LoyaltyEarned[key];

            return null;
        }
        #endregion

        #region Mark Type

        /// <summary>
        /// A receipt holding any tenders is not cancelled; the refusal is logged and the type is
        /// left unchanged. If reading ReceiptTenders throws, the cancel goes ahead.
        /// </summary>
        public static void MarkType_Cancelled(ReceiptHeader pHeader) {
            try {
                if (pHeader.ReceiptTenders.Count > 0) {
                    cDebug.log("Cannot cancel a receipt that contains Tenders.", true);
                    return;
                }
            }
            catch {
            }

            //Using StackTrace below for debug purposes
            cDebug.log("Cancelling Receipt. Receipt " + pHeader.ReceiptNumFull + ". StackTrace: " + Environment.StackTrace, true);
            
            // Sets type 2; the stack trace logged above records which caller cancelled it.
            pHeader.ReceiptType = 2;
        }

        public static void MarkType_Demo(ReceiptHeader pHeader) {
            cDebug.log("Marking demo Receipt. Receipt " + pHeader.ReceiptNumFull, true);

            // Sets type 7 after logging the receipt number.
            pHeader.ReceiptType = 7;
        }

        public static void MarkType_Held(ReceiptHeader pHeader) {
            cDebug.log("Marking Held Receipt. Receipt " + pHeader.ReceiptNumFull, true);

            // Sets type 5; FinalizeReceipt turns this back into 0.
            pHeader.ReceiptType = 5;
        }

        public static void MarkType_Sale(ReceiptHeader pHeader) {
            //Using StackTrace below for debug purposes
            cDebug.log("Marking Receipt as Sale. Receipt " + pHeader.ReceiptNumFull + ". StackTrace: " + Environment.StackTrace, true);
            
            // Sets type 0, logging the caller's stack trace first.
            pHeader.ReceiptType = 0;
        }

        public static void MarkType_Void(ReceiptHeader pHeader) {
            cDebug.log("Voiding Receipt. Receipt " + pHeader.ReceiptNumFull, true);

            // Sets type 3 after logging the receipt number.
            pHeader.ReceiptType = 3;
        }
        #endregion

        #region OrigRec_isSet

        /// <summary>
        /// Null and 0 both mean no original receipt.
        /// </summary>
        public static bool OrigRec_isSet(ReceiptHeader pHeader) {
            if (pHeader.OrigRecId != null) {
                if (pHeader.OrigRecId != 0) {
                    return true;
                }
            }

            return false;
        }

        #endregion

        #region ProcessUniqueKeyViolation

        /// <summary>
        /// Handles two headers sharing a location and receipt number. Exactly one copy must be
        /// Added, and its Id must equal that of the first remaining copy. That Added copy is then
        /// removed from the shared manager, along with its added details when they are exactly half
        /// of its cached details, and the method returns true. Every other case returns false and
        /// removes nothing.
        /// </summary>
        public static bool ProcessUniqueKeyViolation(string locationId, long receiptNum) {
            EntityList<ReceiptHeader> rHeaderList = new EntityList<ReceiptHeader>();
            IdeaBlade.Persistence.Rdb.RdbQuery aRHeaderQuery = new IdeaBlade.Persistence.Rdb.RdbQuery(typeof(ReceiptHeader));

            aRHeaderQuery.AddClause(ReceiptHeader.LocationIdEntityColumn, IdeaBlade.Persistence.EntityQueryOp.EQ, locationId);
            aRHeaderQuery.AddClause(ReceiptHeader.ReceiptNumEntityColumn, IdeaBlade.Persistence.EntityQueryOp.EQ, receiptNum);

            // QueryStrategy.Normal merges database and cache results, so both the saved row and
            // the unsaved copy can appear here.
            rHeaderList.ReplaceRange(XtraMainForm2.mPersMgr.GetEntities<ReceiptHeader>(aRHeaderQuery, QueryStrategy.Normal));

            if (rHeaderList.Count > 1) {
                EntityList<Entity> aDeleteList = new EntityList<Entity>();

                int aCount = rHeaderList.Count(x => x.RowState == DataRowState.Added);

                // Two or more Added copies, or none, are left alone.
                if (aCount == 1) {
                    ReceiptHeader bHeader = rHeaderList.Find(x => x.RowState == DataRowState.Added);
                    rHeaderList.Remove(bHeader);

                    // Only the first remaining header is compared, so with three matches the third
                    // is never checked.
                    if (bHeader.Id == rHeaderList[0].Id) {
                        aDeleteList.Add(bHeader);

                        EntityList<ReceiptDetail> bReceiptDetails = new EntityList<ReceiptDetail>();
                        bReceiptDetails.ReplaceRange(cReceiptDetail.getByHeader(XtraMainForm2.mPersMgr, bHeader, QueryStrategy.CacheOnly));

                        List<ReceiptDetail> addedDetailList = bReceiptDetails.FindAll(x => x.RowState == DataRowState.Added);

                        int aCount2 = addedDetailList.Count;
                        int aCount3 = aCount2 * 2;

                        // Example: 6 cached details with 3 Added removes those 3 with the header;
                        // 4 Added out of 6 removes only the header.
                        if (aCount3 == bReceiptDetails.Count) {
                            //I don't want any temp entities to be included in the caller save, only what I am deleting here
                            //which itself is comprised of phantom entities
                            aDeleteList.AddRange(addedDetailList);
                        }

                        cPersistenceHelper.PM_RemoveEntities(XtraMainForm2.mPersMgr, aDeleteList);

                        return true;
                    }
                }
                else if (aCount > 1) {
                    return false;
                }
            }

            return false;
        }

        #endregion

        #region receiptCount

        /// <summary>
        /// Cached dynamic entity type for the count query, created once per process.
        /// </summary>
        private static Type receiptCountType { get; set; }

        /// <summary>
        /// Returns the database count of ReceiptHeader rows for the company and the given location,
        /// using passthrough SQL; any failure is logged and gives 0.
        /// </summary>
        public static int receiptCount(PersistenceManager pPersMgr, string locationId) {
            DateTime StartTime = DateTime.Now;
            int aCountResult = 0;

            try {
                try {
                    if (receiptCountType == null) receiptCountType = IdeaBlade.Persistence.DynamicEntityTypeBuilder.CreateType("receiptCount", "Default");
                }
                catch (Exception ex) {
                    // When the type was registered earlier, the existing registration is looked up
                    // by its key and reused.
                    if (ex.Message.Contains("Dynamic Type: receiptCount already exists")) {
                        IdeaBlade.Persistence.EntityTypeInfo aType = IdeaBlade.Persistence.EntityTypeInfo.GetByDynamicTypeKey("receiptCount");
                        receiptCountType = aType.EntityType;
                    }
                }

                // Quotes are doubled for the SQL literal, as in CheckDuplicate2.
                string aLocationId = locationId == null ? null : locationId.Replace("'", "''");

                string aSelect2 = "SELECT COUNT([Id]) FROM [dbo].[ReceiptHeader] WHERE [CompanyCode] = {0} AND [LocationId] = '{1}'";
                aSelect2 = string.Format(aSelect2, cCompanyInfo.CompanyCode, aLocationId);

                var aQuery2 = new IdeaBlade.Persistence.Rdb.PassthruRdbQuery(receiptCountType, aSelect2);

                var rData2 = pPersMgr.GetEntities<DynamicEntity>(aQuery2);


                if (rData2 != null) {
                    if (rData2.Count > 0) {
                        // A count is read only when the first row has a non-empty ItemArray;
                        // otherwise the result stays 0.
                        if (rData2[0].ItemArray != null) {
                            if (rData2[0].ItemArray.Count() > 0) {
                                object aObj = rData2[0].ItemArray[0];
                                aCountResult = cConvert.ToInt(aObj);
                            }
                        }
                    }
                }
            }
            catch (Exception ex) {
                cDebug.log_ExMessage(ex, "receiptCount");
            }

            cDebug.log_General("PassthruRdbQuery receiptCount", StartTime);

            return aCountResult;
        }

        #endregion

        #region ReceiptStoreName

        /// <summary>
        /// Starts with StoreName and replaces it with ReceiptStoreName when that property can be
        /// read without throwing.
        /// </summary>
        public static String ReceiptStoreName(ReceiptHeader bHeader) {
            string aResult = bHeader.StoreName;

            try {
                aResult = bHeader.ReceiptStoreName;
            }
            catch { }

            return aResult;
        }
        #endregion

        #region RemoveDuplicate

        /// <summary>
        /// Removes header01 from pPersMgr together with its details and tenders that are still
        /// Added. Details and tenders in any other row state stay, while the header is removed
        /// whatever its state.
        /// </summary>
        public static void RemoveDuplicate(PersistenceManager pPersMgr, ReceiptHeader header01) {
            EntityList<Entity> aDeleteList = new EntityList<Entity>();

            EntityList<ReceiptDetail> rDetailList = new EntityList<ReceiptDetail>();
            rDetailList.ReplaceRange(header01.ReceiptDetails);

            EntityList<ReceiptTender> rTenderList = new EntityList<ReceiptTender>();
            rTenderList.ReplaceRange(header01.ReceiptTenders);


            while (rDetailList.Count > 0) {
                ReceiptDetail aData = rDetailList[0];
                rDetailList.Remove(aData);

                if (aData.RowState == DataRowState.Added) {
                    aDeleteList.Add(aData);
                }
            }

            while (rTenderList.Count > 0) {
                ReceiptTender tData = rTenderList[0];
                rTenderList.Remove(tData);

                if (tData.RowState == DataRowState.Added) {
                    aDeleteList.Add(tData);
                }
            }

            aDeleteList.Add(header01);

            // All removals go through one PM_RemoveEntities call with a log label.
            cPersistenceHelper.PM_RemoveEntities(pPersMgr, aDeleteList, "Removing Duplicate SO Entities");
        }
        #endregion

        #region TaxGroup

        /// <summary>
        /// True when the receipt's store location has a tax group; false on any failure.
        /// </summary>
        public static bool TaxGroup_isSetStore(ReceiptHeader bHeader) {
            try {
                return cCompanyLocation.TaxGroup_isSet(bHeader.CompanyLocation);
            }
            catch {
            }

            return false;
        }

        #endregion

        #region TaxRate

        /// <summary>
        /// Effective rate is Tax / SubTotal x 100, rounded to six places: tax 6.50 on 80.00 gives
        /// 8.125. A zero subtotal or a failure gives 0.
        /// </summary>
        public static decimal TaxRate_Effective(ReceiptHeader pHeader) {
            decimal aTaxRate = 0;

            try {
                decimal aSubTotalValue = cConvert.ToDecimal(pHeader.SubTotal);
                decimal aTaxValue = cConvert.ToDecimal(pHeader.Tax);

                if (aSubTotalValue != 0) {
                    decimal aTaxPerPrice = aTaxValue / aSubTotalValue;
                    decimal alocalResult = aTaxPerPrice * 100;
                    decimal localResult = decimal.Round(alocalResult, 6);

                    aTaxRate = localResult;
                }
            }
            catch {
            }

            return aTaxRate;
        }

        /// <summary>
        /// Uses the header's tax group rate when TaxGroupId is set; otherwise the effective rate
        /// when Tax is non-zero. A null or zero Tax with no group gives 0.
        /// </summary>
        public static decimal TaxRate_Full(PersistenceManager pPersMgr, ReceiptHeader pHeader) {
            decimal aTaxRate = 0;

            try {
                if (pHeader.TaxGroupId != null) aTaxRate = cTaxGroup.TaxRate_Full(pPersMgr, cConvert.ToInt64(pHeader.TaxGroupId));
                else if (pHeader.Tax > 0 || pHeader.Tax < 0) aTaxRate = TaxRate_Effective(pHeader);
            }
            catch {
            }

            return aTaxRate;
        }

        #endregion

        #region Total - GE

        /// <summary>
        /// Total_get and the sign tests below compare the converted Total with 0: GE and LE include
        /// zero, GT and LT exclude it.
        /// </summary>
        public static bool Total_GE(ReceiptHeader pHeader) {
            return (Total_get(pHeader) >= 0);
        }

        public static decimal Total_get(ReceiptHeader pHeader) {
            return cConvert.ToDecimal(pHeader.Total);
        }

        public static bool Total_GT(ReceiptHeader pHeader) {
            return Total_get(pHeader) > 0;
        }

        public static bool Total_NE(ReceiptHeader pHeader) {
            return Total_get(pHeader) != 0;
        }

        public static bool Total_LE(ReceiptHeader pHeader) {
            return Total_get(pHeader) <= 0;
        }

        public static bool Total_LT(ReceiptHeader pHeader) {
            return Total_get(pHeader) < 0;
        }

        public static void Total_set(ReceiptHeader pHeader, decimal total) {
            pHeader.Total = total;
        }

        /// <summary>
        /// Each part is rounded to cents, away from zero, before adding: 10.005 and 0.825 become
        /// 10.01 and 0.83 for a total of 10.84, while rounding the sum 10.830 would give 10.83.
        /// </summary>
        public static void Total_set(ReceiptHeader pHeader, decimal subTotalAdj, decimal aTax) {
            decimal bPrice = decimal.Round(subTotalAdj, 2, MidpointRounding.AwayFromZero);
            decimal bTax = decimal.Round(aTax, 2, MidpointRounding.AwayFromZero);

            decimal result = bPrice + bTax;

            Total_set(pHeader, result);
        }

        /// <summary>
        /// Same sum with a caller-chosen mode: with ToEven, 10.005 and 0.825 become 10.00 and 0.82.
        /// </summary>
        public static void Total_set(ReceiptHeader pHeader, decimal subTotalAdj, decimal aTax, MidpointRounding rounding) {
            decimal bPrice = decimal.Round(subTotalAdj, 2, rounding);
            decimal bTax = decimal.Round(aTax, 2, rounding);

            decimal result = bPrice + bTax;

            Total_set(pHeader, result);
        }

        #endregion

        #region TotalRecQty_set

        public static void TotalRecQty_set(ReceiptHeader pHeader, decimal totalRecQty) {
            pHeader.TotalRecQty = totalRecQty;
        }
        #endregion

        #region UpdateAsyncSkip

        /// <summary>
        /// Records the header's Id and ModifyDate in XtraMainForm2's async skip fields; each read
        /// is guarded on its own, so a failure nulls only that field.
        /// </summary>
        public static void UpdateAsyncSkip(ReceiptHeader bHeader) {
            try {
                XtraMainForm2.mAsyncReceiptSkipId = bHeader.Id;
            }
            catch {
                XtraMainForm2.mAsyncReceiptSkipId = null;
            }

            try {
                XtraMainForm2.mAsyncReceiptSkipModifyTime = bHeader.ModifyDate;
            }
            catch {
                XtraMainForm2.mAsyncReceiptSkipModifyTime = null;
            }
        }
        #endregion

        #region UpdateCustLastSaleDate

        /// <summary>
        /// Updates the customer's last sale date for sales and returns (types 0 and 1) with a
        /// customer; failures are ignored and the duration is logged.
        /// </summary>
        public static void UpdateCustLastSaleDate(ReceiptHeader bHeader) {
            DateTime aStart = DateTime.Now;

            if (bHeader.ReceiptType == 0 || bHeader.ReceiptType == 1) {
                if (bHeader.CustomerCode != null) {
                    try {
                        cCustomer.UpdateLastSaleDate(bHeader.Customer);
                    }
                    catch {
                    }
                }
            }

            cDebug.log_General("Set Customer Last Sale Date", aStart);
        }
        #endregion

        #region UpdateOrigReceiptDetails

        /// <summary>
        /// For a return with an original receipt, adds each returned quantity to the matching line
        /// of the original. The original lines are looked up by TerminalSettings' mReturnLocationId
        /// and mReturnReceiptNum, not by OrigRecId.
        /// </summary>
        public static void UpdateOrigReceiptDetails(PersistenceManager mPersMgr, ReceiptHeader bHeader, EntityList<ReceiptDetail> mReceiptDetail) {
            DateTime aStart = DateTime.Now;

            if (bHeader.ReceiptType == 1) {
                if (bHeader.OrigRecId != null && bHeader.OrigRecId != 0) {
                    EntityList<ReceiptDetail> OrigDetails = new EntityList<ReceiptDetail>();
                    OrigDetails.ReplaceRange(cPersistenceHelper.GetReceiptDetail(mPersMgr, TerminalSettings.Default.mReturnLocationId, TerminalSettings.Default.mReturnReceiptNum));

                    string barcode = "";

                    // The predicate reads barcode when called, so setting barcode just before Find
                    // selects the line to match.
                    Predicate<ReceiptDetail> dPredicate = delegate(ReceiptDetail pData) {
                        return pData.Barcode == barcode;
                    };

                    foreach (ReceiptDetail aData in mReceiptDetail) {
                        // Only negative quantities count as returned items; the first original
                        // line with the same barcode gets the update.
                        if (aData.Quantity < 0) {
                            barcode = aData.Barcode;
                            ReceiptDetail bDetail = OrigDetails.Find(dPredicate);

                            if (!cReceiptDetail.isNullEntity(bDetail)) {
                                // ReturnQty moves by the negative quantity: a stored 0 and a
                                // return line of -2 give -2.
                                decimal aResult = cConvert.ToDecimal(bDetail.ReturnQty) + cConvert.ToDecimal(aData.Quantity);
                                cReceiptDetail.Set_ReturnQty(bDetail, aResult);
                            }
                        }
                    }
                }
            }

            cDebug.log_General("UpdateOrigReceiptDetails", aStart);
        }
        #endregion

        #region WriteToJournal

        /// <summary>
        /// Journals the receipt. With CacheAltSave, temporary and negative ids are fixed first.
        /// Every Added and Modified entity in the manager is then copied to the secondary manager
        /// before cThreadJournal journals the receipt. Otherwise the persistence helper journals it
        /// directly. The duration is logged either way.
        /// </summary>
        public static void WriteReceiptToJournal(PersistenceManager mPersMgr, ReceiptHeader bHeader) {
            DateTime aStart = DateTime.Now;

            if (Settings.TestSettings.Default.CacheAltSave) {
            
                cPersMgr.FixTempIds(mPersMgr, "ThreadJournal Start");
                cPersMgr.FixNegativeIds(mPersMgr, bHeader, "ThreadJournal Start");

                EntityList<Entity> aList = new EntityList<Entity>();
                aList.ReplaceRange(mPersMgr.GetEntities(DataRowState.Added));
                aList.AddRange(mPersMgr.GetEntities(DataRowState.Modified));

                cThreadJournal.UpdateSecondaryPM(mPersMgr, aList);
                cThreadJournal.ReceiptToJournal(mPersMgr, bHeader);
            }
            else cPersistenceHelper.WriteToJournal(mPersMgr, bHeader);

            cDebug.log_SalesScreenSave("WriteToJounal", aStart);
        }

        #endregion
    }
}
