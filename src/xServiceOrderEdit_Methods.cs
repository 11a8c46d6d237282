/*
 * Code behind a service order edit form, with five jobs. A timer handler carries out a pending
 * add-customer request and refreshes a status label. Grid button handlers toggle completion on
 * service work rows. The totals chain runs in a fixed order: line extended prices first, then
 * subtotals with the receipt discount, then per-tax-group tax, and finally the text editors. Item
 * and service lines are added in bulk or removed at the binding position, and the header pair
 * lists are kept in step. Stock quantities are updated from the header's details, with audit
 * records and average-cost layers consumed oldest first.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data;
using System.Drawing.Imaging;
using System.IO;
using System.Drawing;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using DevExpress.XtraReports.UI;
using IdeaBlade.Util;
using System.Transactions;
using System.Web;
using Model;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using DevExpress.XtraBars;
using DevExpress.XtraPrinting;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors.Controls;
using FrontEnd.Helper_Classes;
using FrontEnd;
using System.Windows.Forms.VisualStyles;
using FrontEnd.ViewModels;
using FrontEnd.Settings;


namespace FrontEnd
{
    public partial class xServiceOrderEdit
    {


        
        #region Services_Add

        /// <summary>
        /// On each tick, this first handles a pending add-customer request flagged in
        /// CustomSettings. It then rebuilds the status text from the long time, short date, store
        /// number and user name, one per line.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (CustomSettings.Default.CustomAddCustomer)
            {
                mCustomer_LE.CancelPopup();
                // The flag is cleared before the customer editor opens, so a later tick does not
                // start the same add again.
                CustomSettings.Default.CustomAddCustomer = false;
                this.Cursor = Cursors.WaitCursor;
                Customer aCust = AddCustomer_xCustomerEdit(mPersMgr);
                if (aCust != null)
                {
                    // The new customer is added to mCustomer before its code is set, so the lookup
                    // list holds the row it now points at.
                    mCustomer.Add(aCust);
                    bHeader.CustomerCode = aCust.CustomerCode;
                    
                    // The first entry of serviceHeaderCustomerPairList carries the header's
                    // customer. It is updated in place, or created when the list is empty.
                    if (serviceHeaderCustomerPairList.Count > 0)
                        serviceHeaderCustomerPairList[0].Customer = bHeader.Customer;
                    else
                        serviceHeaderCustomerPairList.Add(new cServiceHeaderCustomerPair(bHeader, bHeader.Customer));
                    mCustomer_LE.Text = bHeader.CustomerLast_FirstName;
                }
                mCustomer_LE.CancelPopup();
                this.Cursor = Cursors.Default;
            }
            string s = "";
            string a = DateTime.Now.ToLongTimeString();
            string b = DateTime.Now.ToShortDateString();
            s = a + Environment.NewLine + b;

            // Each optional part sits in its own try, so a failure reading the store number does
            // not drop the user name, and neither failure stops the label update.
            try
            {
                s = s + Environment.NewLine + bLocation.StoreNum;
            }
            catch
            {
            }
            try
            {
                s = s + Environment.NewLine + SessionViewModel.Active.Employee.UserName.Trim();
            }
            catch
            {
            }

            timeLabel_set(s);
        }

                /// <summary>
                /// The Complete button flips IsCompleted on the focused ServiceWork row rather than
                /// setting it to true. The caption test ignores the editor's other buttons, and a
                /// failed cast or missing row is swallowed.
                /// </summary>
                private void repositoryCompleteButton_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                if (e.Button.Caption == "Complete")
                {
                    ServiceWork aWork = (ServiceWork)gridView3.GetFocusedRow();
                    if (aWork.IsCompleted == true)
                        aWork.IsCompleted = false;
                    else
                        aWork.IsCompleted = true;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// This does the same toggle as the Complete handler, reached through the button captioned
        /// Uncomplete.
        /// </summary>
        private void repositoryUncompleteButton_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                if (e.Button.Caption == "Uncomplete")
                {
                    ServiceWork aWork = (ServiceWork)gridView3.GetFocusedRow();
                    if (aWork.IsCompleted == true)
                        aWork.IsCompleted = false;
                    else
                        aWork.IsCompleted = true;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// A red background marks that no customer is chosen, because the editor is then showing
        /// its NullText.
        /// </summary>
        private void mCustomer_LE_TextChanged(object sender, EventArgs e)
        {
            if (mCustomer_LE.Text == mCustomer_LE.Properties.NullText)
                mCustomer_LE.BackColor = System.Drawing.Color.Red;
            else
                mCustomer_LE.BackColor = System.Drawing.Color.White;
        }
        #endregion
        #region Totals

        /// <summary>
        /// This is the full recalculation, including the sale coupon check. CalculateTotal_Basic
        /// below runs the same steps without that check.
        /// </summary>
        private void CalculateTotal()
        {
            CalculateExtPrice();
            CalculateSubTotal();
            CheckTenderLabel();
        }
        private void CalculateTotal_Basic()
        {
            CalculateExtPrice();
            CalculateSubTotal_Basic();
            CheckTenderLabel();
        }

        /// <summary>
        /// ExtPrice is refreshed on every item line and every service line before any subtotal
        /// reads it.
        /// </summary>
        private void CalculateExtPrice()
        {
            //  EXTPRICE
            foreach (ServiceDetail aDetail in mServiceDetail)
            {
                CalculateExtPrice(aDetail);
            }

            foreach (ServiceWork aWork in mServiceWork)
            {
                CalculateExtPrice(aWork);
            }
        }

        private void CalculateExtPrice(ServiceDetail aDetail)
        {
            decimal i = 0;

            // Quantity goes through ToInt64, so it counts as a whole number. For example, price
            // 2.50 with quantity 3 gives 7.50.
            i = cConvert.ToDecimal(aDetail.Price) * cConvert.ToInt64(aDetail.Quantity);

            aDetail.ExtPrice = i;
            // A null quantity is stored as 0 after ExtPrice is set, so later reads see a number.
            if (aDetail.Quantity == null)
                aDetail.Quantity = 0;
        }

        private void CalculateExtPrice(ServiceWork aWork)
        {
            decimal i = 0;
            decimal j = 0;

            // Both products use HoursActual. PriceActual 40 over 1.5 hours gives 60, and
            // PriceEstimate 35 over the same hours gives 52.5.
            i = cConvert.ToDecimal(aWork.PriceActual) * cConvert.ToDecimal(aWork.HoursActual);
            j = cConvert.ToDecimal(aWork.PriceEstimate) * cConvert.ToDecimal(aWork.HoursActual);

            aWork.ExtPrice = i;
            aWork.ExtPriceEstimate = j;
        }

        private void CalculateSubTotal()
        {
            // CheckSaleCoupon runs before any sums are taken, so whatever it sets is already in
            // place for them.
            CheckSaleCoupon();
            CalculateSubTotal_Basic();
        }

        /// <summary>
        /// This sums the item ExtPrice values and the service actual and estimate ExtPrice values.
        /// It subtracts the receipt discount from both subtotals, works out both taxes, and writes
        /// the results to the editors.
        /// </summary>
        private void CalculateSubTotal_Basic()
        {
            decimal extPriceSum = 0;
            decimal extPriceEstimateSum;
            decimal extPriceActualSum;
            foreach (ServiceDetail aDetail in mServiceDetail)
            {
                extPriceSum += cConvert.ToDecimal(aDetail.ExtPrice);
            }

            extPriceEstimateSum = 0;
            extPriceActualSum = 0;
            foreach (ServiceWork aWork in mServiceWork)
            {
                extPriceEstimateSum += cConvert.ToDecimal(aWork.ExtPriceEstimate);
                extPriceActualSum += cConvert.ToDecimal(aWork.ExtPrice);
            }

            decimal receiptDiscAmt = cConvert.ToDecimal(bHeader.ReceiptDiscAmt);
            // forTaxSubTotal holds only the item-line sum. The estimate tax uses it directly,
            // while the actual tax rebuilds its base from the lines.
            decimal forTaxSubTotal = extPriceSum;
            bHeader.SubTotalEstimate = extPriceEstimateSum + extPriceSum - receiptDiscAmt;
            bHeader.SubTotalActual = extPriceActualSum + extPriceSum - receiptDiscAmt;
            // A discount larger than the actual subtotal is cut down to fit. Items 20, services 10
            // and discount 50 give an actual of -20, which becomes 0; the discount drops to 30 and
            // the estimate subtotal rises by 20.
            if(bHeader.ReceiptDiscAmt > 0 && bHeader.SubTotalActual < 0)
            {
                decimal subTotalActual = cConvert.ToDecimal(bHeader.SubTotalActual);
                bHeader.SubTotalActual = decimal.Zero;
                bHeader.ReceiptDiscAmt = cConvert.ToDecimal(bHeader.ReceiptDiscAmt) + subTotalActual;
                bHeader.SubTotalEstimate = cConvert.ToDecimal(bHeader.SubTotalEstimate) - subTotalActual;
            }

            CalculateTaxTotalEstimate(forTaxSubTotal);
            CalculateTaxTotal(forTaxSubTotal);
            PopulateTotals(extPriceSum, extPriceActualSum);
        }

        /// <summary>
        /// Estimate tax is pSubTotal times mTotalTaxRate, rounded to cents, and it stays zero for a
        /// tax-exempt customer. If the rounding throws, the unrounded product is kept.
        /// </summary>
        private void CalculateTaxTotalEstimate(decimal pSubTotal)
        {
            decimal taxEstimate = 0;
            if (bHeader.CustomerTaxExemptStatus == true)
            {
            }
            else
            {
                try
                {
                    taxEstimate = pSubTotal * mTotalTaxRate;
                    int tempCalc;
                    decimal tempOffset = new decimal(5, 0, 0, false, 3); //0.005
                    // This rounds half away from zero, the same way CalcTaxItemRate does. For
                    // example, 2.345 becomes 235 cents, which is 2.35.
                    if (taxEstimate > decimal.Zero)
                        tempCalc = cConvert.ToInt((taxEstimate + tempOffset) * 100);
                    else
                        tempCalc = cConvert.ToInt((taxEstimate - tempOffset) * 100);
                    taxEstimate = tempCalc / 100M;
                }
                catch
                {
                }
            }

            bHeader.TaxEstimate = taxEstimate;
            // SubTotalEstimate.Value was set just before this call in CalculateSubTotal_Basic,
            // including any discount trim.
            bHeader.TotalEstimate = bHeader.SubTotalEstimate.Value + taxEstimate;
        }

        private void CalculateTaxTotal(decimal pSubTotal)
        {
            // Actual tax is built per tax group item from the lines themselves, not from the
            // passed subtotal.
            CalcTaxTotalAlt();
        }

        private void CalcTaxTotalAlt()
        {
            decimal taxTotal = new decimal(0);
            // The tax of each entry in mTaxGroupItems is added up, so several groups stack.
            foreach (TaxGroupItems aTaxItem in mTaxGroupItems)
            {
                taxTotal = taxTotal + CalcTaxItemRate(aTaxItem);
            }
            // With tax-inclusive pricing, the subtotal already contains tax. The total keeps the
            // old subtotal, tax is rounded to cents, and the subtotal drops by it: 108.00 with
            // 8.00 tax becomes a subtotal of 100.00 and a total of 108.00.
            if (isTaxInclusive)
            {
                bHeader.IsTaxInclusive = true;
                bHeader.TotalActual = cConvert.ToDecimal(bHeader.SubTotalActual);
                taxTotal = decimal.Round(taxTotal, 2);
                bHeader.TaxActual = taxTotal;
                bHeader.SubTotalActual = cConvert.ToDecimal(bHeader.SubTotalActual) - taxTotal;
            }
            else
            {
                // Otherwise tax is added on top. Each item's share was already rounded to cents in
                // CalcTaxItemRate.
                bHeader.TaxActual = taxTotal;
                bHeader.TotalActual = bHeader.SubTotalActual.Value + taxTotal;
            }
        }

        /// <summary>
        /// This returns one tax group item's tax. The base is the taxable item lines plus, when
        /// TaxServices is on, the service lines, skipping any line priced below the item's
        /// ExemptBelow.
        /// </summary>
        private decimal CalcTaxItemRate(TaxGroupItems pTaxItem)
        {
            decimal taxAmnt = new decimal(0);
            if (bHeader.CustomerTaxExemptStatus == true)
            {
            }
            else
            {
                decimal withTaxTotal = new decimal(0);
                decimal taxRate;
                foreach (ServiceDetail aDetail in mServiceDetail)
                {
                    // Only lines whose Inventory is marked IsTaxable reach the exemption test.
                    if (aDetail.Inventory.IsTaxable == true)
                    {
                        // A line stays taxed unless its price through ToDecimalABV is below
                        // ExemptBelow. A price equal to the threshold counts as taxed.
                        if (!(cConvert.ToDecimalABV(aDetail.Price) < cConvert.ToDecimal(pTaxItem.ExemptBelow)))
                            withTaxTotal = withTaxTotal + cConvert.ToDecimal(aDetail.ExtPrice);
                    }
                }
                if (TerminalSettings.Default.TaxServices == true)
                {
                    foreach (ServiceWork aWork in mServiceWork)
                    {
                        // Service lines add their PriceEstimate, not their extended price, to the
                        // taxable base.
                        if (!(cConvert.ToDecimalABV(aWork.PriceEstimate) < cConvert.ToDecimal(pTaxItem.ExemptBelow)))
                            withTaxTotal = withTaxTotal + cConvert.ToDecimal(aWork.PriceEstimate); 
                    }
                }
                // Rate is held as a percent, so 8 becomes 0.08.
                taxRate = cConvert.ToDecimal(pTaxItem.Rate) / 100M;
                if (isTaxInclusive)
                {
                    //If IsTaxInclusive, subTotalActual has been calculated to exclude tax.  Need to add one last time to calc
                    taxRate = decimal.One + taxRate;
                }
                // The inclusive branch backs the tax out of the base. A base of 108 with divisor
                // 1.08 gives 108 - 100 = 8, left unrounded here and rounded in CalcTaxTotalAlt.
                if (isTaxInclusive)
                    taxAmnt = withTaxTotal - withTaxTotal / taxRate;
                else
                {
                    taxAmnt = withTaxTotal * taxRate;
                    int tempCalc;
                    // Rounds half away from zero to whole cents by shifting 0.005 toward the sign
                    // before cents truncate to int, e.g. 1.1192 becomes 1.12 and -1.1192 becomes -1.12.
                    decimal tempOffset = new decimal(5, 0, 0, false, 3); //0.005
                    if (taxAmnt > decimal.Zero)
                        tempCalc = cConvert.ToInt((taxAmnt + tempOffset) * 100);
                    else
                        tempCalc = cConvert.ToInt((taxAmnt - tempOffset) * 100);
                    // Dividing the whole cents by 100M gives a decimal with two places again.
                    taxAmnt = tempCalc / 100M;
                }
            }
            return taxAmnt;
        }

        private void PopulateTotals()
        {
            // This overload shows the header totals, with the item and service totals fixed at
            // 0.00.
            mSubTotal_TE.Text = cConvert.ToString(bHeader.SubTotalActual);
            mTax_TE.Text = cConvert.ToString(bHeader.TaxActual);
            mTotal_TE.Text = cConvert.ToString(bHeader.TotalActual);
            mItemTotal_TE.Text = "0.00";
            mServicesTotal_TE.Text = "0.00";
        }

        /// <summary>
        /// aSubTotal is the item-line sum and aSubTotalAct is the services actual sum, both shown
        /// unrounded through ToString.
        /// </summary>
        private void PopulateTotals(decimal aSubTotal, decimal aSubTotalAct)
        {
            mSubTotal_TE.Text = cConvert.ToString(bHeader.SubTotalActual);
            mTax_TE.Text = cConvert.ToString(bHeader.TaxActual);
            mTotal_TE.Text = cConvert.ToString(bHeader.TotalActual);
            mItemTotal_TE.Text = aSubTotal.ToString();
            mServicesTotal_TE.Text = aSubTotalAct.ToString();
        }
        #endregion

        #region Item

        #region ItemQty

        /// <summary>
        /// A line is created for each inventory entry collected in mOrderItems. All of them share
        /// one default service object id, fetched once and only when the list is not empty.
        /// </summary>
        private void AddMultiItems()
        {
            long? grpId = null;
            if(mOrderItems.Count > 0)
                grpId = GetDefaultServiceObjectId();
            foreach (Inventory aItem in mOrderItems)
            {
                // mFoundItem, mBarcodeSku and mED_existingIndex are set for each item before
                // CreateServiceDetail runs. Find gives the position of a line with the same
                // ItemNum, or -1 when there is none.
                mFoundItem = aItem;
                mBarcodeSku = mFoundItem.Sku;
                mED_existingIndex = mServiceDetailBS.Find("ItemNum", mFoundItem.ItemNum);
                CreateServiceDetail(cConvert.ToInt64(mFoundItem.OrdQty), grpId);
                // Zeroing OrdQty clears the picked quantity on the inventory object once its line
                // has been made.
                mFoundItem.OrdQty = decimal.Zero;
            }
            CheckAllowSave();
            // The binding position moves to the last line once all items are added.
            mServiceDetailBS.MoveLast();
        }

        /// <summary>
        /// This removes the line at the current binding position. A position of -1, meaning no line
        /// is selected, skips straight to CheckAllowSave.
        /// </summary>
        private void RemoveItem()
        {
            int existingIndex_LastPosition = mServiceDetailBS.Position;
            if (existingIndex_LastPosition >= 0)
            {
                ServiceDetail aDetail = mServiceDetail[existingIndex_LastPosition];
                mServiceDetail.RemoveAt(existingIndex_LastPosition);
                // The matching header-detail pair is found by reference and dropped. When none
                // matches, Remove is given null and changes nothing.
                if (serviceHeaderDetailPairList.Count > 0)
                {
                    Predicate<cServiceHeaderDetailPair> matchField = delegate(cServiceHeaderDetailPair aPair)
                    {
                        if (aPair.ServiceDetail == aDetail)
                            return true;
                        return false;
                    };
                    cServiceHeaderDetailPair foundPair = serviceHeaderDetailPairList.Find(matchField);
                    serviceHeaderDetailPairList.Remove(foundPair);
                    foundPair = null;
                }
                // A line whose RowState is Added has no stored row, so it is taken out of the
                // manager. A stored line is kept but blanked, with zero prices, so the totals no
                // longer include it.
                if (aDetail.RowState == DataRowState.Added)
                    cPersistenceHelper.RemoveEntityFromManager(aDetail);
                else
                {
                    //ServiceDetail
                    aDetail.ItemNum = new long?();
                    aDetail.Barcode = "";
                    aDetail.Description = "";
                    aDetail.Price = decimal.Zero;
                    aDetail.PriceOriginal = decimal.Zero;
                    aDetail.ExtPrice = decimal.Zero;
                }
                // The subtotals are recalculated with the coupon check, but line extended prices
                // are not refreshed.
                CalculateSubTotal();
            }
            CheckAllowSave();
        }

        #endregion

        #endregion

        #region Services

        /// <summary>
        /// This is the service counterpart of AddMultiItems. Hours come from TempHours, existing
        /// lines are matched by Id in mServiceWorkBS, and TempHours is not reset afterwards.
        /// </summary>
        private void AddMultiServices()
        {
            long? grpId = null;
            if (mOrderServices.Count > 0)
                grpId = GetDefaultServiceObjectId();
            foreach (ServiceItem aService in mOrderServices)
            {
                mFoundService = aService;
                mBarcodeSku_Work = mFoundService.ServiceNum;
                mEW_existingIndex = mServiceWorkBS.Find("Id", mFoundService.Id);
                CreateServiceWork(cConvert.ToDecimal(mFoundService.TempHours), grpId);
            }
            CheckAllowSave();
            mServiceWorkBS.MoveLast();
        }

        /// <summary>
        /// This follows the same flow as RemoveItem, but for service lines and the header-work pair
        /// list.
        /// </summary>
        private void RemoveService()
        {
            int existingIndex_LastPosition = mServiceWorkBS.Position;
            if (existingIndex_LastPosition >= 0)
            {
                ServiceWork aWork = mServiceWork[existingIndex_LastPosition];
                mServiceWork.RemoveAt(existingIndex_LastPosition);
                if (serviceHeaderWorkPairList.Count > 0)
                {
                    Predicate<cServiceHeaderWorkPair> matchField = delegate(cServiceHeaderWorkPair aPair)
                    {
                        if (aPair.ServiceWork == aWork)
                            return true;
                        return false;
                    };
                    cServiceHeaderWorkPair foundPair = serviceHeaderWorkPairList.Find(matchField);
                    serviceHeaderWorkPairList.Remove(foundPair);
                    foundPair = null;
                }
                if (aWork.RowState == DataRowState.Added)
                    cPersistenceHelper.RemoveEntityFromManager(aWork);
                else
                {
                    aWork.ServiceItemId = new long?();
                    aWork.ServiceNum = (string)null;
                    aWork.Description = "";
                    aWork.PriceActual = decimal.Zero;
                    aWork.PriceEstimate = decimal.Zero;
                    aWork.ExtPrice = decimal.Zero;
                    // A stored service line is also marked IsCompleted after being blanked and
                    // zeroed.
                    aWork.IsCompleted = true;
                }
                CalculateSubTotal();
            }
            CheckAllowSave();
        }
        #endregion

        #region InvAvgCost
        /// <summary>
        /// Nothing changes when DisableQtyTracking is set or a detail has no store quantity record.
        /// Otherwise each detail of bHeader updates the first record found for its item and
        /// inventory group.
        /// </summary>
        private void UpdateInventory()
        {
            if (TestSettings.Default.DisableQtyTracking)
            {
            }
            else
            {
                foreach (ServiceDetail aDetail in bHeader.ServiceDetails)
                {
                    EntityList<InvStoreQuantity> invQtysTemp = new EntityList<InvStoreQuantity>();
                    invQtysTemp.ReplaceRange(cInvStoreQuantity.GetInvStoreQuantity_ItemStore(aDetail.ItemNum, aDetail.InvGroupId_ServiceHeader, eQueryStrategy.GetQueryStrategy(mPersMgr)));

                    if (invQtysTemp.Count > 0)
                    {
                        // mintQty is the plain line quantity, used for reserved stock, for the
                        // stored procedure and for the on-hand change.
                        long mintQty = cConvert.ToInt64(aDetail.Quantity);
                        // The audit records the sale as a negative change. UOM sub-items instead
                        // record quantity times the multiplier, also as a negative change.
                        long mintQty_Sale = 0L - mintQty;
                        bool dbUpdateQty = true;
                        if (aDetail.Inventory.IsUOMSubItem == true)
                        {
                            mintQty_Sale = 0L - cConvert.ToInt64(cConvert.ToDecimal(aDetail.Quantity) * cConvert.ToDecimal(aDetail.Inventory.UOMQtyMultiplyer));
                        }
                        // Non-inventory items skip every quantity update, including reserved
                        // stock.
                        if (aDetail.Inventory.IsNonInventory == true)
                            dbUpdateQty = false;
                        if (dbUpdateQty)
                        {
                            // The reserved quantity is reduced first whenever UseReserved holds,
                            // on either update path.
                            if (cServiceHeaderItem.UseReserved(bHeader) == true)
                            {
                                cInvStoreQuantity.Set_RsvdQty_Sub(mPersMgr, invQtysTemp[0], mintQty, bHeader.ServiceNum_Wkst, "Service Rsvd Qty Update");
                            }
                            if (cQtyUpdate.QtyUpdateStoredProc) //Use SQL Procedure
                            {
                                cQtyUpdate.UpdateQty(mPersMgr, aDetail, invQtysTemp[0], mintQty);
                            }
                            else
                            {
                                // The audit is created before Set_LocationOHQty_Sub, so its old
                                // quantity is the on-hand figure from before this sale.
                                CreateNewInvQtyAuditRecord(mintQty_Sale, invQtysTemp[0]);
                                cInvStoreQuantity.Set_LocationOHQty_Sub(invQtysTemp[0], aDetail.Quantity);
                                // Average cost layers are consumed by the plain quantity, not the
                                // UOM-multiplied one.
                                UpdateInvAvgCostSale(cConvert.ToDecimal(aDetail.Quantity), invQtysTemp[0]);
                            }
                            
                        }
                    }
                }
            }
        }

        /// <summary>
        /// This consumes aQty from InvAvgCost layers with a positive CurQty, oldest RecTime first.
        /// A quantity of 7 over layers of 5 and 4 leaves 0 and 2.
        /// </summary>
        private void UpdateInvAvgCostSale(decimal aQty, InvStoreQuantity pInvQty)
        {
            IdeaBlade.Persistence.EntityList<InvAvgCost> pInvAvgCosts = new EntityList<InvAvgCost>();
            RdbQuery InvAvgCostLookup = new RdbQuery(typeof(InvAvgCost));
            InvAvgCostLookup.AddClause("CompanyCode", EntityQueryOp.EQ, SessionViewModel.Active.Employee.CompanyCode);
            InvAvgCostLookup.AddClause("ItemNum", EntityQueryOp.EQ, pInvQty.ItemNum);
            InvAvgCostLookup.AddClause("InvStoreQtyId", EntityQueryOp.EQ, pInvQty.Id);
            InvAvgCostLookup.AddClause("CurQty", EntityQueryOp.GT, 0);
            // CacheOnly searches only entities already held by mPersMgr and does not query the
            // database.
            pInvAvgCosts.ReplaceRange(mPersMgr.GetEntities<InvAvgCost>(InvAvgCostLookup, QueryStrategy.CacheOnly));
            pInvAvgCosts.ApplySort("RecTime", ListSortDirection.Ascending, false);
            // A zero or negative quantity changes nothing, and any amount beyond the last layer is
            // left unapplied.
            if (aQty > decimal.Zero)
            {
                foreach (InvAvgCost aInvAvgCost in pInvAvgCosts)
                {
                    if (aQty <= decimal.Zero)
                    {
                        break;
                    }
                    if (aQty > cConvert.ToDecimal(aInvAvgCost.CurQty))
                    {
                        aQty = aQty - cConvert.ToDecimal(aInvAvgCost.CurQty);
                        aInvAvgCost.CurQty = decimal.Zero;
                    }
                    else
                    {
                        aInvAvgCost.CurQty = cConvert.ToDecimal(aInvAvgCost.CurQty) - aQty;
                        aQty = decimal.Zero;
                        break;
                    }
                }

            }
        }


        private void CreateNewInvQtyAuditRecord(long aQty, InvStoreQuantity pInvQty)
        {
            // The record's current LocationOHQty is taken as the audit's old quantity.
            CreateNewInvQtyAuditRecord(aQty, pInvQty, cConvert.ToInt64(pInvQty.LocationOHQty));
        }

        /// <summary>
        /// This builds the audit row through XtraMainForm2.mPersMgr and tags it with the order
        /// number when bHeader is set. It then writes the row to the journal through mPersMgr and
        /// keeps it in mInvQtyAudit.
        /// </summary>
        private void CreateNewInvQtyAuditRecord(long aQty, InvStoreQuantity pInvQty, long oldQty)
        {
            long qty = aQty;
            InvQtyAudit aInvQtyAudit = InvQtyAudit.Create(XtraMainForm2.mPersMgr, pInvQty.Id, oldQty, qty, cCompanyInfo.CompanyCode, SessionViewModel.Active.Employee.EmployeeId);
            aInvQtyAudit.ModifiedBy = SessionViewModel.Active.Employee.EmployeeId;
            aInvQtyAudit.Source = "POS Service Order";
            if (bHeader != null)
            {
                string docNumFull = "ServiceOrder: " + bHeader.ServiceNum_Wkst;
                aInvQtyAudit.DocumentNumFull = docNumFull;
            }
            aInvQtyAudit.LocationId = cCompanyInfo.CurrentWkst().LocationId;
            aInvQtyAudit.CreationPointId = "Service 1";
            aInvQtyAudit.UniqueKey = cCompanyInfo.GetUniqueKey();
            cPersistenceHelper.WriteInvQtyAuditToJournal(mPersMgr, aInvQtyAudit);
            mInvQtyAudit.Add(aInvQtyAudit);
        }

        #endregion
    }
}
