/*
 * Validates a receipt before it can be tendered, computes the tax for one tax-group rate across
 * the receipt's lines, and handles the screen's controls and side tasks such as sales orders, gift
 * card maintenance and imported counts. The checks walk the header and detail binding sources by
 * moving their cursor and reading Current, so they leave the detail cursor past the last row.
 * CheckReturnType and CalcTaxRateLevel both add AR payment line totals into the shared mARAmount
 * field. Only CheckReturnType resets that field to zero, and CalcTaxRateLevel adds to it only
 * while mARCalc is set. CalcTaxRateLevel reads bHeader and bTaxGroup and adds each line's share of
 * tax onto that line's stored Tax.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Resources;
using System.ServiceModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraReports.UI;
using FrontEnd.Helper_Classes;
using FrontEnd.Settings;
using FrontEnd.ViewModels;
using IdeaBlade.Persistence;
using IdeaBlade.Util;
using IdeaBlade.UI;
using Model;
using DevExpress.XtraPrinting;
using DevExpress.XtraBars;
using Transaction;
using DevExpress.LookAndFeel;
using DevExpress.XtraGrid.Views.Grid;
using MercuryShield;

namespace FrontEnd
{
    partial class xSalesScreenV2
    {

        #region Private Methods

        /// <summary>
        /// Shows a message and returns false at the first rule the receipt breaks, and returns true
        /// otherwise. A return needs a customer when the company setting demands it. When the
        /// return comes from an original receipt, each negative line must also have a return type
        /// and must not return more than ReturnQty. A sale checks each inventory line against
        /// on-hand stock unless selling below on-hand is allowed. Along the way mARAmount is
        /// rebuilt from the AR payment lines visited.
        /// </summary>
        private bool CheckReturnType()
        {

            // amb is -1 so that a negative return quantity becomes a positive count to compare
            // with ReturnQty.
            int amb = -1;
            // Reset here because the loops below add every AR payment line's ExtPrice to it.
            mARAmount = 0;

            //Check for return types
            if ((long?)((ReceiptHeader)mReceiptHeaderBS.Current).ReceiptType == (long)HeaderType.Return)
            {
                #region Check Item Return Types
                //When an employee's settings are set to require a
                //customer on receipt header, we return the option
                //to check for a customer on Return type tickets.
                if ((bool?)ViewModels.SessionViewModel.Active.Employee.CompanyInfo.ReturnRequiresCustomer == true)
                {
                    if (((ReceiptHeader)mReceiptHeaderBS.Current).CustomerCode == null)
                    {
                        // The customer rule applies to every return, with or without an original
                        // receipt.
                        xMessageBox.Show("Returns require a customer to continue." + Environment.NewLine + "Please correct this.");
                        return false;
                    }
                }

                //########################
                //##   Return Orginal   ##
                //########################
                //Return types of items are only checked when the receipt has an original receipt.
                if (((ReceiptHeader)mReceiptHeaderBS.Current).OrigRecId != null)
                {
                    #region Check Return Types When Not Orginated As Return
                    // The loop reads Current, so the cursor must start at the first row; the count
                    // bounds the loop and MoveNext advances one row per pass.
                    mReceiptDetailBS.MoveFirst();

                    for (int i = 0; i < mReceiptDetailBS.Count; i++)
                    {
                        //Accumulate the AR Pay amount So it can be subtracted from the tendered amount.
                        //We calculate AR later in the code, but this is just checking to make sure they
                        //have serialized items with the return types set.
                        if ((bool?)((ReceiptDetail)mReceiptDetailBS.Current).IsARPayment == true)
                        {
                            mARAmount += FrontEnd.Helper_Classes.cConvert.ToDecimal(((ReceiptDetail)mReceiptDetailBS.Current).ExtPrice);
                        }
                        else if ((decimal?)((ReceiptDetail)mReceiptDetailBS.Current).Quantity < 0)
                        {
                            // Only lines with a positive ReturnQty are limited. A Quantity of -3
                            // times amb gives 3, which exceeds a ReturnQty of 2 and is rejected,
                            // while -2 passes.
                            if ((decimal?)((ReceiptDetail)mReceiptDetailBS.Current).ReturnQty > 0)
                            {
                                //The returned quantity can not exceed the returnable quantity.
                                if ((decimal?)((ReceiptDetail)mReceiptDetailBS.Current).Quantity * amb > (decimal?)((ReceiptDetail)mReceiptDetailBS.Current).ReturnQty)
                                {
                                    xMessageBox.Show("Return quantities can not be more than original received quantities." + Environment.NewLine + "Please correct this.", "Quantity error", MessageBoxButtons.OK);
                                    return false;
                                }
                            }

                            // A negative line with a blank return type blocks the return, whether
                            // or not its quantity limit was checked.
                            if (((ReceiptDetail)mReceiptDetailBS.Current).ReturnType == "")
                            {
                                xMessageBox.Show("One or more items do not have a 'Return Item Type' value set." + Environment.NewLine + "Please set these values.");
                                return false;
                            }
                        }


                        mReceiptDetailBS.MoveNext();
                    }

                    #endregion
                }
                #endregion
            }

            //Check that quantities on all items are not over qty in InvStoreQuantity
            if ((long?)((ReceiptHeader)mReceiptHeaderBS.Current).ReceiptType == (long)HeaderType.Sale)
            {
                // Any exception while reading store quantities is caught below, reported as a
                // retrieval error and turned into false.
                try
                {
                    mReceiptDetailBS.MoveFirst();
                    for (int i = 0; i < mReceiptDetailBS.Count; i++)
                    {
                        // AR payment lines are summed, not stock-checked; non-inventory lines and
                        // gift card activations are skipped entirely.
                        if ((bool?)((ReceiptDetail)mReceiptDetailBS.Current).IsARPayment == true)
                        {
                            mARAmount += FrontEnd.Helper_Classes.cConvert.ToDecimal(((ReceiptDetail)mReceiptDetailBS.Current).ExtPrice);
                        }
                        else if (((ReceiptDetail)mReceiptDetailBS.Current).IsNonInventory != true && (bool?)((ReceiptDetail)mReceiptDetailBS.Current).IsGCActivation != true)
                        {
                            //Process UOM (x6-packs, 2L-bottles)
                            if (((ReceiptDetail)mReceiptDetailBS.Current).IsUOMSubItem == true)
                            {

                                // Unit-of-measure sub-items look up their store quantity with the
                                // terminal's inventory group, while plain items below use the
                                // sales settings' current group.
                                InvStoreQuantity pStoreQty = ((ReceiptDetail)mReceiptDetailBS.Current).GetStoreQtyRecord(mPersMgr, cCompanyInfo.CompanyCode, TerminalSettings.Default.InvGroupId);
                                // A missing store-quantity record, or one with no company code,
                                // is rejected only when selling below on-hand is not allowed.
                                if (!cInvStoreQuantity.isNullEntity(pStoreQty))
                                {
                                    if (pStoreQty.CompanyCode != null)
                                    {
                                        // The on-hand comparison is in base units: 2 six-packs
                                        // with a multiplier of 6 need 12 on hand, so a
                                        // LocationOHQty of 10 fails.
                                        decimal dQty = cConvert.ToDecimal(((ReceiptDetail)mReceiptDetailBS.Current).Quantity) * cConvert.ToDecimal(((ReceiptDetail)mReceiptDetailBS.Current).UOMQtyMultiplyer);
                                        if ((decimal?)pStoreQty.LocationOHQty < dQty && cTerminalSettings.AllowSellBelowOnHand == false)
                                        {
                                            string sMessage = "Receipt qty can not be greater than on-hand qty.";
                                            xMessageBox.Show(sMessage + Environment.NewLine + "OnHand Qty is " + pStoreQty.LocationOHQty, "Qty greater than OnHand", MessageBoxButtons.OK);
                                            return false;
                                        }
                                    }
                                    else if (cTerminalSettings.AllowSellBelowOnHand == false)
                                    {
                                        xMessageBox.Show("Item not found for this Store.");
                                        return false;
                                    }
                                }
                                else if (cTerminalSettings.AllowSellBelowOnHand == false)
                                {
                                    xMessageBox.Show("Item not found for this Store.");
                                    return false;
                                }

                            }
                            else if (((ReceiptDetail)mReceiptDetailBS.Current).IsPackage == true)
                            {
                                // CheckPackageItems gives the count the line is compared with; a
                                // line quantity above that count fails, and this check does not
                                // consult AllowSellBelowOnHand.
                                long lCount = CheckPackageItems();
                                if ((decimal?)((ReceiptDetail)mReceiptDetailBS.Current).Quantity > (decimal)lCount)
                                {
                                    string sMessage = "Not enough of selected package items on hand.";
                                    xMessageBox.Show(sMessage);
                                    return false;
                                }
                            }
                            else
                            {
                                // Only the first store-quantity record returned is compared; when
                                // there is none, the item counts as missing from the store.
                                EntityList<InvStoreQuantity> eInvStore = new EntityList<InvStoreQuantity>();
                                eInvStore.ReplaceRange(cInvStoreQuantity.GetInvStoreQuantity_ItemStore(((ReceiptDetail)mReceiptDetailBS.Current).ItemNum, SalesSettings.Default.CurrentInvGroup));
                                // When selling below on-hand is allowed, plain items get no
                                // further checks.
                                if (cTerminalSettings.AllowSellBelowOnHand == false)
                                {
                                    if (eInvStore.Count > 0)
                                    {
                                        if ((decimal?)eInvStore[0].LocationOHQty < (decimal?)((ReceiptDetail)mReceiptDetailBS.Current).Quantity)
                                        {
                                            string sMessage = "Receipt qty can not be greater than on-hand qty.";
                                            xMessageBox.Show(sMessage + Environment.NewLine + "OnHand Qty is " + eInvStore[0].LocationOHQty, "Qty greater than OnHand", MessageBoxButtons.OK);
                                            return false;
                                        }
                                    }
                                    else
                                    {
                                        string sMessage = "Item not found for this Store.";
                                        xMessageBox.Show(sMessage);
                                        return false;
                                    }
                                }
                            }
                        }
                        // Reached for every line, including skipped ones, so the cursor stays
                        // aligned with i.
                        mReceiptDetailBS.MoveNext();
                    }
                }
                catch
                {
                    xMessageBox.Show("Error encountered in retreiving InStore Quantity.");
                    return false;
                }

            }

            return true;
        }

        /// <summary>
        /// Enables the employee lookup from the staff-change security flag, and enables
        /// simpleButton1 only when a cash drawer is attached.
        /// </summary>
        private void SetPermissions()
        {
            if (FrontEnd.Helper_Classes.cEmployee.Sec_ChangeActiveStaffOnReceipt)
            {
                mEmployeeLookUpEdit.Enabled = true;
            }
            else
            {
                mEmployeeLookUpEdit.Enabled = false;
            }

            simpleButton1.Enabled = PrintingSettings.Default.CashDrawerAttached;



        }

        /// <summary>
        /// Locks the receipt grid and the action buttons while another operation runs;
        /// EnableControls is its counterpart.
        /// </summary>
        private void DisableControls()
        {
            mReceiptItemsGVC.Enabled = false;
            mEmployeeLookUpEdit.Enabled = false;
            mCustomerTB.Enabled = false;
            mRecDiscTB.Enabled = false;
            mCloseButton.Enabled = false;
            mCancelReceiptButton.Enabled = false;
            mItemListButton.Enabled = false;
            mRemoveItemButton.Enabled = false;
            mCustomerButton.Enabled = false;
            mSalesOrderButton.Enabled = false;
            mCouponButton.Enabled = false;
            mHoldRecallSaleButton.Enabled = false;
            mTenderButton.Enabled = false;
            simpleButton1.Enabled = false;
            mSpeedMenuSwitchButton.Enabled = false;
            mGiftCardManageButton.Enabled = false;
        }

        /// <summary>
        /// Unlike DisableControls, several controls are not simply set to true. The employee lookup
        /// goes through SetPermissions, the return, hold/recall and tender buttons go through their
        /// own check methods, and gift card maintenance follows the company flag
        /// EmableGiftCardMaintenance.
        /// </summary>
        private void EnableControls()
        {
            mReceiptItemsGVC.Enabled = true;
            SetPermissions();
            mCustomerTB.Enabled = true;
            mRecDiscTB.Enabled = true;
            mCloseButton.Enabled = true;
            mCancelReceiptButton.Enabled = true;
            mItemListButton.Enabled = true;
            mRemoveItemButton.Enabled = true;
            mCustomerButton.Enabled = true;
            CheckReturnButtonEnabled();
            mCouponButton.Enabled = true;
            CheckHoldRecallEnable();
            CheckTenderButton();
            simpleButton1.Enabled = true;
            mSpeedMenuSwitchButton.Enabled = true;
            mGiftCardManageButton.Enabled = cCompanyInfo.EmableGiftCardMaintenance;
        }

        /// <summary>
        /// Returns the tax for one rate line pRate over the receipt's non-gift-card lines and adds
        /// each line's share to that line's Tax. When isNonTaxExempt is false, no line adds taxable
        /// value. pIsPerItem chooses between summing per-line taxes and taxing the pooled total
        /// once at the end, where the ExemptBelow threshold is applied. Luxury rates return 0 at
        /// once.
        /// </summary>
        private decimal CalcTaxRateLevel(TaxGroupItems pRate, bool isNonTaxExempt, bool pIsPerItem)
        {
            decimal dResult = 0;
            decimal dTotalTaxableValue = 0; // Contains the LineItem Prices
            decimal dTotalCalculatedTax = 0; // Calc'd Tax Value per LineItem
            decimal dTotalJustFoodTax = 0;
            decimal dTotalReturnOnlyTaxableValue = 0; // for return type 0 or 1 only.
            decimal dTotalExmptItemTaxValue = 0; //for calculating exemptions. 
            decimal dTotalExmptItemTaxAmount = 0; //for calculating exemptions. 

            // ExemptBelow is the threshold for deciding whether exempt-category amounts are taken
            // out of the pooled taxable value at the end.
            decimal dRateTaxExemptBelow = cConvert.ToDecimal(pRate.ExemptBelow);
            bool bCheck = true;
            // bCheckExempt keeps the value set by the last line that passed the category check;
            // lines that skip that check reuse it when their tax is worked out below.
            bool bCheckExempt = true;
            bool bRateIsLuxury = cConvert.ToBool(pRate.IsLuxury);
            if (bRateIsLuxury == true) return dResult; // luxury tax is known as a food tax and will be calculated in Tender

            // Gift cards are removed before the loop, so they add nothing to any pool or to
            // mARAmount.
            List<ReceiptDetail> lReceiptItem = cReceiptDetail.FilterOutGiftCards(mReceiptDetail);
            // Loop thru all the items that do not have tax set to false
            foreach (ReceiptDetail item in lReceiptItem)
            {
                // We don't tax AR Payments, so dont take the itam into account
                decimal dLineItemTaxValue = 0;
                // AR payments are never taxed; they go to the else branch, which adds them to
                // mARAmount only when mARCalc is set.
                if (item.IsARPayment == false || item.IsARPayment == null)
                {
                    if (isNonTaxExempt)
                    {
                        if (item.IsTaxable == null
                            || item.IsTaxable == true)
                        {
                            if (item.IsGCActivation == null || item.IsGCActivation == false)
                            {
                                // Need to check TaxCategory and Department if ok
                                bCheck = cTaxGroup.CheckTaxCatgDept(mPersMgr, item, pRate);

                                // CheckTaxCatgDept decides whether this rate applies to the line's
                                // tax category and department. Lines it rejects add nothing to the
                                // pools but are still looked at as return lines below.
                                if (bCheck)
                                {
                                    // Catch exempt already.  If exempt disallow the tax but continue
                                    // summing the price to taxable pool.
                                    if (cCompanyInfo.TaxAfterDiscount(mPersMgr) == true)
                                    {
                                        #region Apply Tax To Post Discount Values
                                        // The receipt discount is spread by price share. With a
                                        // SubTotal of 100, a ReceiptDiscAmt of 10 and a Price of
                                        // 25, the share is 0.25 and the line bears 2.50 of
                                        // discount, so 2 units give a taxable 45.00. A zero
                                        // SubTotal skips the spread and avoids dividing by zero.
                                        decimal dTotalNoDisc = cConvert.ToDecimal(item.Price);

                                        if (cConvert.ToDecimal(bHeader.SubTotal) != 0)
                                        {
                                            decimal dSubTotalPerc = cConvert.ToDecimal(item.Price) / cConvert.ToDecimal(bHeader.SubTotal);
                                            decimal pRecDiscCalcd = cConvert.ToDecimal(bHeader.ReceiptDiscAmt) * dSubTotalPerc;
                                            dTotalNoDisc = cConvert.ToDecimal(item.Price) - pRecDiscCalcd;
                                        }
                                        dTotalNoDisc *= cConvert.ToDecimal(item.Quantity);

                                        dTotalTaxableValue += dTotalNoDisc;
                                        dLineItemTaxValue += dTotalNoDisc;
                                        #endregion
                                    }
                                    else
                                    {
                                        // Both branches tax OrigPrice times Quantity, so here the
                                        // taxable value ignores line and receipt discounts; a
                                        // return keeps its negative quantity and gives a negative
                                        // value.
                                        if (bHeader.ReceiptType == (long)HeaderType.Return && (bHeader.OrigRecId != null && bHeader.OrigRecId != 0))
                                        {
                                            decimal dTotalNoDisc = cConvert.ToDecimal(item.OrigPrice) * cConvert.ToDecimal(item.Quantity);
                                            dTotalTaxableValue += dTotalNoDisc;
                                            dLineItemTaxValue += dTotalNoDisc;
                                        }
                                        else
                                        {
                                            //Apply Tax To Pre Discount Values
                                            decimal dTotalNoDisc = cConvert.ToDecimal(item.OrigPrice) * cConvert.ToDecimal(item.Quantity);
                                            dTotalTaxableValue += dTotalNoDisc;
                                            dLineItemTaxValue += dTotalNoDisc;
                                        }
                                    }





                                    //Check Tax ExemptItems separately
                                    bCheckExempt = cTaxGroup.CheckTaxCategoryExempt(mPersMgr, item, pRate);
                                    // An exempt-category line records its unit Price as the
                                    // single-item value compared with ExemptBelow, and its
                                    // ExtPrice builds the exempt amount pool.
                                    if (bCheckExempt)
                                    {
                                        dTotalExmptItemTaxValue = cConvert.ToDecimal(item.Price);
                                        dTotalExmptItemTaxAmount += cConvert.ToDecimal(item.ExtPrice);
                                    }

                                    //Set FoodTax Amt
                                    if (item.IsFoodItem == true) dTotalJustFoodTax += cConvert.ToDecimal(item.ExtPrice);
                                } //if (bCheck) //taxgroup check

                                if (bHeader.ReceiptType == (long)HeaderType.Return)
                                {
                                    //Return Tax Rates should be calculated for zero to 
                                    //be counted towards tax lowers.
                                    if (item.ReturnType == "0" || item.ReturnType == "1")
                                    {
                                        dTotalReturnOnlyTaxableValue += cConvert.ToDecimal(item.ExtPrice);
                                    }
                                }
                            } // end of gc activation checkk
                        } // end of taxable flag check
                    }
                }
                else
                {
                    if (mARCalc)
                        mARAmount += cConvert.ToDecimal(item.ExtPrice);
                }

                // The tax below is worked out after every line, from the pools as they stand so
                // far, and is written to that line.
                ReceiptDetail rdRecItemCurrent = item;


                decimal dMultiplier = 0;
                decimal dThisItemTax = 0;

                // For a 7% rate the multiplier is 0.07.
                dMultiplier = cConvert.ToDecimal(pRate.Rate) / 100;

                //TaxInclusive Recalc, 
                if ((bool?)bTaxGroup.IsTaxInclusive == true)
                {
                    // The tax is the pool less the pool divided by (1 + rate/100). For a 7% rate,
                    // a taxable pool of 107.00 gives 7.00 of tax.
                    dMultiplier = 1 + (cConvert.ToDecimal(pRate.Rate) / 100);

                    if (cReceiptDetail.isGiftCard(rdRecItemCurrent))
                    {
                        dTotalCalculatedTax = 0;
                        dThisItemTax = 0;
                    }
                    else
                        if (bCheckExempt == false)
                        {
                            // For a tax-inclusive group, the line's tax is pulled out of its own
                            // taxable value: a line worth 53.50 at 7% carries 3.50. The running
                            // total is recomputed on each pass, so only its last value counts.
                            dTotalCalculatedTax = dTotalTaxableValue - dTotalTaxableValue / dMultiplier;
                            dThisItemTax = dLineItemTaxValue - dLineItemTaxValue / dMultiplier;
                        }
                        else
                        {
                            dTotalCalculatedTax = dTotalExmptItemTaxAmount - dTotalExmptItemTaxAmount / dMultiplier;
                            dThisItemTax = dLineItemTaxValue - dLineItemTaxValue / dMultiplier;
                        }
                }
                else
                {
                    //Calc TotalCalcTax
                    if (cReceiptDetail.isGiftCard(rdRecItemCurrent))
                    {
                        dTotalCalculatedTax = 0;
                        dThisItemTax = 0;
                    }
                    else
                        if (bCheckExempt == false)
                        {
                            // For a tax-exclusive group, a line taxable value of 45.00 at 7% gives
                            // 3.15. An exempt-category line gets tax only when its unit price
                            // reaches ExemptBelow; otherwise its tax stays zero.
                            dTotalCalculatedTax = dTotalTaxableValue * (cConvert.ToDecimal(pRate.Rate) / 100);
                            dThisItemTax = dLineItemTaxValue * (cConvert.ToDecimal(pRate.Rate) / 100);
                        }
                        else
                            if (dTotalExmptItemTaxValue >= dRateTaxExemptBelow)
                            {
                                dTotalCalculatedTax = dTotalExmptItemTaxAmount * (cConvert.ToDecimal(pRate.Rate) / 100);
                                dThisItemTax = dLineItemTaxValue * (cConvert.ToDecimal(pRate.Rate) / 100);
                            }
                }

                //Set the Tax per ReceiptItem
                cReceiptDetail.Set_Tax(rdRecItemCurrent, cConvert.ToDecimal(item.Tax) + dThisItemTax);

                // With pIsPerItem, each line's tax is summed into the result and the pools are
                // cleared, so the next line is taxed on its own values only.
                if (pIsPerItem)
                {
                    dResult += dThisItemTax;
                    dTotalTaxableValue = 0;
                    dTotalExmptItemTaxValue = 0;
                    dTotalExmptItemTaxAmount = 0;
                }
            }

            decimal dResultFood = dTotalJustFoodTax * (mFoodTaxRate / 100);


            // Tax-inclusive groups without pIsPerItem take the result from the taxable pool.
            // With pIsPerItem the summed line taxes are kept.
            if ((bool?)bTaxGroup.IsTaxInclusive == true && !pIsPerItem)
            {
                // Without pIsPerItem, an inclusive group's result is the tax contained in the
                // whole pooled taxable value, and the exemption threshold is not applied.
                decimal dTotMulti = 1 + (cConvert.ToDecimal(pRate.Rate) / 100);
                dResult = dTotalTaxableValue - dTotalTaxableValue / dTotMulti;
            }
            else
                if (!pIsPerItem)
                {
                    // The pool's sign is noted before the exempt amount is taken off. If that
                    // subtraction flips the sign, the pool is clamped to zero instead of giving
                    // tax of the wrong sign.
                    bool bTotalTaxIsPositive = true;
                    if (dTotalTaxableValue > 0) bTotalTaxIsPositive = true;
                    else bTotalTaxIsPositive = false;


                    //Check if exemptition is active
                    //dTotalTaxableValue  -> is  TotalSalesVolume
                    //dTotalExmptItemTaxValue -> is  IndividualSaleAmt
                    //dRateTaxExemptBelow     -> is  RateExemptBelow
                    //Sales <= $4, 4x5 Captains Club King6pk at $7.99 will not be taxed. (because dTotalSaleVolume -
                    //                                                                        $7.99 is less than 4.00

                    //IndividualSaleAmt  >  RateExemptBelow
                    if (cConvert.ToDecimalABV(dTotalExmptItemTaxAmount) <= dRateTaxExemptBelow
                                        && dRateTaxExemptBelow > 0 && cConvert.ToDecimalABV(dTotalExmptItemTaxAmount) > 0 && dTotalTaxableValue != 0)
                    {
                        // When this condition holds, a pool of 20.00 with 3.50 of exempt items is
                        // taxed on 16.50, which at 7% gives 1.155; the result is not rounded here.
                        dTotalTaxableValue = dTotalTaxableValue - dTotalExmptItemTaxAmount;
                    }

                    if (bTotalTaxIsPositive && dTotalTaxableValue < 0) dTotalTaxableValue = 0;
                    else if (!bTotalTaxIsPositive && dTotalTaxableValue > 0) dTotalTaxableValue = 0;


                    dResult = dTotalTaxableValue * (cConvert.ToDecimal(pRate.Rate) / 100);
                }

            return dResult;
        }

        /// <summary>
        /// Enables the tender button when the current header has a non-zero total or the receipt
        /// has any lines, and clears currentlyAddingItem whenever it enables the button. If reading
        /// the binding source's current header throws, bHeader is tried instead; if that also
        /// throws, the total counts as zero.
        /// </summary>
        private void CheckTenderButton()
        {
            bool bHasTotal = false;
            try
            {
                if (((ReceiptHeader)mReceiptHeaderBS.Current).Total != 0) bHasTotal = true;
            }
            catch
            {
                try
                {
                    if (!cReceiptHeader.isNullEntity(bHeader))
                        if (bHeader.Total != 0) bHasTotal = true;
                }
                catch
                {
                    bHasTotal = false;
                }
            }

            if (bHasTotal)
            {
                mTenderButton.Enabled = true;
                currentlyAddingItem = false;
            }
            else
            {
                if (mReceiptDetail.Count > 0)
                {
                    mTenderButton.Enabled = true;
                    currentlyAddingItem = false;
                }
                else
                    mTenderButton.Enabled = false;
            }
        }

        /// <summary>
        /// Appends each element of aNewStaff to mReceiptStaff in order; an element that is not a
        /// ReceiptStaff throws an InvalidCastException at the cast.
        /// </summary>
        private void UpdateStaffList(ArrayList aNewStaff)
        {
            //Insert the new staff members
            for (int i = 0; i < aNewStaff.Count; i++)
            {
                ReceiptStaff rStaff = (ReceiptStaff)aNewStaff[i];
                mReceiptStaff.Add(rStaff);
            }
        }

        /// <summary>
        /// Returns true when the items grid has at least one row, so ShowGiftCardMaintenance goes
        /// ahead only on false.
        /// </summary>
        private bool CheckBlankReceipt()
        {
            bool bReturn = false;
            if (mReceiptItemsGV.RowCount > 0)
            {
                bReturn = true;
            }
            return bReturn;
        }

        /// <summary>
        /// Shows the estimate number read-only when bHeader carries one; nothing here hides these
        /// fields again when the number is blank.
        /// </summary>
        private void CheckEstimateHeader()
        {
            if (bHeader.EstimateNum_Wkst != "")
            {
                // if a ticket number was picked then show the info
                mEstHeader_Label.Visible = true;
                mEstHeader_TE.Visible = true;
                mEstHeader_TE.Text = bHeader.EstimateNum_Wkst;
                mEstHeader_TE.Properties.ReadOnly = true;
            }
        }

        private void FixTempIds()
        {
            // Passes this screen's manager and an empty string to cPersMgr.FixTempIds.
            cPersMgr.FixTempIds(mPersMgr, "");
        }

        /// <summary>
        /// Cancels the current receipt, opens the sales order form and then starts a fresh receipt.
        /// Auto logoff is paused for the whole operation and restarted at the end, whether or not
        /// the cancel went through.
        /// </summary>
        private void CreateSalesOrder()
        {
            AutoLogoffPauseReset();

            Color origColor;
            Color origColor2;

            // The totals text turns white. The disabled receipt number and workstation name get
            // the disabled back colour as their fore colour, which hides their text. All of these
            // colours are restored below.
            mReceiptNumTextBox.Properties.Appearance.ForeColor = Color.White;
            mSubTotalTextBox.Properties.Appearance.ForeColor = Color.White;
            mTaxTextBox.Properties.Appearance.ForeColor = Color.White;
            mTotalDiscountsTE.Properties.Appearance.ForeColor = Color.White;
            mTotalTextBox.Properties.Appearance.ForeColor = Color.White;
            origColor = mReceiptNumTextBox.Properties.AppearanceDisabled.BackColor;
            origColor2 = mReceiptNumTextBox.Properties.AppearanceDisabled.ForeColor;
            mReceiptNumTextBox.Properties.AppearanceDisabled.ForeColor = origColor;
            textWkstName.Properties.AppearanceDisabled.ForeColor = origColor;

            // The customer code is read before CancelReceipt runs, and the sales order form is
            // then opened for that customer when there is one.
            var wkscustomerCode = bHeader.CustomerCode;
            // ---- Save the receipt and clear the items & header -------
            if (CancelReceipt())
            {
                if (wkscustomerCode == null)
                {
                    xSOCreateForm.ShowForm(mPersMgr, mBarcode);
                }
                else
                {
                    xSOCreateForm.ShowForm(mPersMgr, mBarcode, cConvert.ToInt64(wkscustomerCode));
                }
                //Create New Receipt
                cPersistenceHelper.BeginCheckpoint(mPersMgr);

                // A persistence checkpoint is begun before the new receipt is created.
                CreateNewReceiptAlt();
                IsItemListVisible();
                mTenderButton.Enabled = false;
                colIsSplit.Visible = false;
                colEmployeeId.Visible = false;
                mReturnReceiptLabel.Visible = false;
                panelReturnReceipt.Visible = false;
            }

            // Restores the colours; the total goes back to dark green, not black.
            mReceiptNumTextBox.Properties.Appearance.ForeColor = Color.Black;
            mSubTotalTextBox.Properties.Appearance.ForeColor = Color.Black;
            mTaxTextBox.Properties.Appearance.ForeColor = Color.Black;
            mTotalDiscountsTE.Properties.Appearance.ForeColor = Color.Black;
            mTotalTextBox.Properties.Appearance.ForeColor = Color.DarkGreen;
            mReceiptNumTextBox.Properties.AppearanceDisabled.ForeColor = origColor2;
            textWkstName.Properties.AppearanceDisabled.ForeColor = origColor2;
            mReceiptItemsGV.Focus();
            AutoLogoffStart();
        }

        /// <summary>
        /// Browse the Receipt List
        /// </summary>
        private void SaleOrderList()
        {
            // Opens the sales order list with this screen's persistence manager.
            show_SoList(mPersMgr);
        }

        /// <summary>
        /// Reloads mWkst for the session's current store in three cases: when
        /// ConfirmWkstOnNewReceipt is on, when the workstation or the header's location has no
        /// company code, or when reading either of them throws.
        /// </summary>
        private void ConfirmWkstRecord(ReceiptHeader pHeader)
        {
            bool bDo = false;
            try
            {
                if (mWkst.CompanyCode == null || pHeader.CompanyLocation.CompanyCode == null)
                    bDo = true;
            }
            catch
            {
                bDo = true;
            }
            // Do this so the user doesn't have to exit and restart to get a new workstation.
            if (TestSettings.Default.ConfirmWkstOnNewReceipt || bDo)
            { mWkst = cPersistenceHelper.GetCompanyLocation_Single(mPersMgr, ViewModels.SessionViewModel.Active.CurrentStoreNumber, QueryStrategy.Normal); }
        }

        /// <summary>
        /// Uses the same trigger as ConfirmWkstRecord, but tests the company code of the inventory
        /// group on the header's location, and then reads the current inventory group.
        /// </summary>
        private void ConfirmInvGroupRecord(ReceiptHeader pHeader)
        {
            bool bDo = false;
            try
            {
                if (pHeader.CompanyLocation.InvGroup.CompanyCode == null)
                    bDo = true;
            }
            catch
            {
                bDo = true;
            }

            if (TestSettings.Default.ConfirmWkstOnNewReceipt || bDo)
            {
                InvGroup pInvGroup = cPersistenceHelper.GetInvGroup_CurrentSingle(mPersMgr, QueryStrategy.Normal);
            }
        }

        private void RemoveEntityFromManager_Basic(Entity pEntity)
        {
            FrontEnd.Helper_Classes.cPersistenceHelper.RemoveEntityFromManager_Basic(pEntity);
        }

        /// <summary>
        /// Matches each imported count by ItemNum. The first inventory record found becomes
        /// mFoundItem with its Sku as mSearchText, and AddNewReceiptItem2 then adds it with the
        /// scanned quantity. Rows with no match are skipped without a message.
        /// </summary>
        private void ImportCounts()
        {
            List<cInvPiData> pInvPiData = xInvPiImport.ShowForm(mPersMgr);
            if (pInvPiData.Count > 0)
            {
                foreach (cInvPiData i in pInvPiData)
                {
                    EntityList<Inventory> eInv = new EntityList<Inventory>();
                    eInv.ReplaceRange(cInventory.GetInventory(i.ItemNum));
                    if (eInv.Count > 0)
                    {
                        mFoundItem = eInv[0];
                        mSearchText = eInv[0].Sku;
                        AddNewReceiptItem2(cConvert.ToDecimal(i.QtyScanned));
                    }

                }
            }
        }

        /// <summary>
        /// Gift card maintenance opens only when the items grid has no rows; otherwise a message
        /// asks for a blank receipt.
        /// </summary>
        private void ShowGiftCardMaintenance()
        {
            if (!CheckBlankReceipt())
            {
                show_GiftCardMaint(mPersMgr);
            }
            else
            {
                string message = "Receipt must be blank to use this option.";
                xMessageBox.Show(message);
            }
        }

        #endregion Private Methods
    }
}
