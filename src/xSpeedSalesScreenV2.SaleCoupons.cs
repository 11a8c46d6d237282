/*
 * Coupon and mix-and-match discounts are applied to the sales screen's receipt lines.
 * SaleCouponFilterItemsV2 clears the coupon's earlier discount from its lines and sorts every line
 * into required, eligible and already-discounted lists. It then uses up the qualifying quantity
 * and discounts eligible units through SaleCouponApplyDiscV2. The per-line methods follow a second
 * path: SaleCouponFilterItemIsValid marks sale units, adds to the header's TempQtyFulfilled and
 * hands leftover units to SaleComboFilterItems. SaleCouponLoopItems then reads those marks, the
 * filtered lists and the running totals to write the coupon amount, so it depends on the marking
 * having run first.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using IdeaBlade.Persistence;
using IdeaBlade.UI.WinForms;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using AuthorizeNet;
using FrontEnd.Helper_Classes;

namespace FrontEnd
{
    public partial class xSpeedSalesScreenV2 : DevExpress.XtraEditors.XtraForm
    {
        #region Private Methods

        #region Sale Coupon As Filters Methods-v2 - 11/24/15

        /// <summary>
        /// Works entirely through form-level lists (scAllItems, scRequired, scElligable,
        /// scDiscounted) and never clears them at the start, so it only adds to and removes from
        /// whatever they already hold. Required lines satisfy the coupon's minimum quantity.
        /// Eligible lines are free of any coupon and can be discounted. Discounted lines already
        /// carry a coupon and count against the discount limit.
        /// </summary>
        private void SaleCouponFilterItemsV2(Model.SaleCouponHeader vHeader)
        {
            //reset
            vHeader.TempQtyFulfilled = 0;
            // These running totals grow in SaleCouponFilterItemIsValid and SaleComboFilterItems,
            // so they start again from zero for each pass over a header.
            vHeader.TempQtyComboFulfilled = 0;
            //build EntityList of Filtered Items
            if (vHeader.ApplyLowFirst == true)
                scAllItems.ApplySort("Price", System.ComponentModel.ListSortDirection.Descending, false);
            Predicate<Model.ReceiptDetail> pred = delegate(Model.ReceiptDetail pDetail)
            {
                if (pDetail.SaleCouponHeaderId == vHeader.Id)
                    return true;
                return false;
            };
            var close = scAllItems.FindAll(pred);

            //reset items form current coupon sale
            foreach (Model.ReceiptDetail pDetail in close)
            {
                // Lines that already carry this coupon's Id are released and restored to OrigPrice
                // before classifying. Otherwise the coupon's own earlier discount would put them
                // into scDiscounted and use up its limit.
                cReceiptDetail.Set_SaleCouponHeaderId(pDetail, null);
                cReceiptDetail.Set_DiscPerc(pDetail, null);
                cReceiptDetail.Set_Price(pDetail, pDetail.OrigPrice);
            }

            if (vHeader.UseFilters.Value)
            {
                foreach (Model.ReceiptDetail vDetail in scAllItems)
                {
                    //reset
                    vDetail.QtySaleMarked = 0;
                    vDetail.QtyComboMarked = 0;
                    // Flash items and Nondiscount lines never enter any of the lists. Their sale
                    // and combo marks are still reset to zero above.
                    if (!vDetail.IsFlashItem & vDetail.Nondiscount != true)
                    {
                        // A line passing the header's filter counts toward the minimum quantity,
                        // whether or not it can also be discounted.
                        bool isRequired = SaleCouponFilterIsValid(vHeader, vDetail);
                        //List of Required Items
                        if (isRequired)
                        {
                            scRequired.Add(vDetail);
                        }
                        //Item is a Combo/Mix & Match | filter valid or not
                        if (vHeader.IsMixAndMatch == true)
                        {
                            //List of Items to be discounted
                            if (isRequired)
                            {
                                // In mix and match, a line that meets the filter is itself
                                // discountable only when ComboDiscApplyBase is true and no coupon
                                // holds it yet.
                                if(vHeader.ComboDiscApplyBase == true && (vDetail.SaleCouponHeaderId == null))
                                    scElligable.Add(vDetail);
                            }
                            else
                            {
                                // A line that fails the main filter can still be a combo target.
                                // SaleComboFilterIsValid decides this whichever way
                                // ComboUseFilters is set.
                                bool isValid = false;
                                if (vHeader.ComboUseFilters == true)
                                    isValid = SaleComboFilterIsValid(vHeader, vDetail);
                                else
                                    isValid = SaleComboFilterIsValid(vHeader, vDetail);

                                // A valid combo line with no coupon becomes eligible. One already
                                // held by a coupon goes to scDiscounted so its units count against
                                // the limit.
                                if (isValid && vDetail.SaleCouponHeaderId == null)
                                    scElligable.Add(vDetail);
                                else if (isValid && vDetail.SaleCouponHeaderId != null)
                                    scDiscounted.Add(vDetail);
                            }
                        }
                        else if (isRequired)
                        {
                            //List of Items to be discounted
                            if (vDetail.SaleCouponHeaderId == null) //items w/ existing coupon dicount are not included
                                scElligable.Add(vDetail);
                            else if (vDetail.SaleCouponHeaderId != null)
                                scDiscounted.Add(vDetail);
                        }
                    }
                }
            }
            else
            {
                //get coupon items
                EntityList<Model.SaleCouponItems> ListItems = new EntityList<Model.SaleCouponItems>();
                // This is a searchable copy of the header's coupon items, used in place of filters
                // when UseFilters is false.
                ListItems.ReplaceRange(vHeader.SaleCouponItemses);
                foreach (Model.ReceiptDetail vDetail in scAllItems)
                {
                    vDetail.QtySaleMarked = 0;
                    vDetail.QtyComboMarked = 0;
                    if (!vDetail.IsFlashItem & vDetail.Nondiscount != true)
                    {
                        //find coupon item
                        Predicate<Model.SaleCouponItems> pred2 = delegate(Model.SaleCouponItems pItem)
                        {
                            if (pItem.Inactive == true)
                                return false;
                            if (pItem.ItemNum == vDetail.ItemNum)
                                return true;
                            return false;
                        };
                        // The predicate skips inactive coupon items, so Find yields an active
                        // entry with the same ItemNum, or none.
                        Model.SaleCouponItems vItem = ListItems.Find(pred2);


                        //required items
                        if (!cSaleCouponItem.isNullEntity(vItem))
                        {
                            scRequired.Add(vDetail);
                            // Outside mix and match, a listed item is both required and
                            // discountable: it is eligible when free, or already discounted when
                            // another coupon holds it.
                            if (vHeader.IsMixAndMatch != true && vDetail.SaleCouponHeaderId == null)
                                scElligable.Add(vDetail);
                            else if (vHeader.IsMixAndMatch != true && vDetail.SaleCouponHeaderId != null)
                                scDiscounted.Add(vDetail);
                        }
                        //switch to filters or standard method if item is null but coupon is combo hard based
                        if (vHeader.IsMixAndMatch == true)
                        {
                            // This follows the same mix-and-match rule as the filter path, except
                            // that membership in the item list replaces the filter test.
                            if(!cSaleCouponItem.isNullEntity(vItem))
                            {
                                if (vHeader.ComboDiscApplyBase == true && (vDetail.SaleCouponHeaderId == null))
                                    scElligable.Add(vDetail);
                            }
                            else
                            {
                                bool isValid = false;
                                if (vHeader.ComboUseFilters == true)
                                    isValid = SaleComboFilterIsValid(vHeader, vDetail);
                                else
                                    isValid = SaleComboFilterIsValid(vHeader, vDetail);

                                if (isValid && vDetail.SaleCouponHeaderId == null)
                                    scElligable.Add(vDetail);
                                else if (isValid && vDetail.SaleCouponHeaderId != null)
                                    scDiscounted.Add(vDetail);
                            }
                        }
                    }
                }
            }

            //logic - discount the lowest priced items
            if (scRequired.Count > 0 && scElligable.Count > 0)
            {
                //get the qty needed
                long NeededQty = cConvert.ToInt64(vHeader.MinQty);
                // ItemLimit caps how many units get the discount; mix and match uses ComboDiscQty
                // instead. Zero or less means no cap (long.MaxValue).
                long DiscQty = cConvert.ToInt64(vHeader.ItemLimit);

                //reset/change for mixmatch
                if (vHeader.IsMixAndMatch == true)
                    DiscQty = cConvert.ToInt64(vHeader.ComboDiscQty);
                if (DiscQty <= 0) DiscQty = long.MaxValue;

                //logic for determining coupon qty's
                //only when min items needed to qualify for a discount - sale 2 sale 1 free - not for digital sale 1 discounted, sale 2 for X 
                decimal iQualifyQty = cConvert.ToDecimal(NeededQty);
                decimal iDiscQty = cConvert.ToDecimal(DiscQty);

                // When the discount is based on the combo, one extra unit must be bought first.
                // For example, MinQty 2 needs 3 qualifying units before any discount.
                if (vHeader.ComboDiscApplyBase == true)
                    iQualifyQty += decimal.One;

                //qualify first                    
                if (iQualifyQty > decimal.Zero)
                {
                    // Required lines are used from the front. For example, with a need of 2, a
                    // line of qty 1 leaves a need of 1 and is removed. A following line of qty 3
                    // gives vNewQty -2, marks 1 unit and stops. If the required lines run out
                    // first, iQualifyQty stays above zero and no discount is applied.
                    while (scRequired.Count > 0)
                    {
                        Model.ReceiptDetail vDetail = scRequired[0];
                        decimal vQty = cConvert.ToDecimal(vDetail.Quantity);
                        decimal vNewQty = iQualifyQty - vQty;

                        //pending discount qty
                        if (vNewQty < decimal.Zero)
                        {
                            // vQty + vNewQty equals the quantity still needed. The line stays in
                            // both lists, so its remaining units can still be discounted.
                            vDetail.QtyComboMarked = cConvert.ToInt64((vQty + vNewQty));
                            iQualifyQty = vNewQty;
                            break;
                        }
                        //items are the same as needed qty
                        else if (vNewQty == decimal.Zero)
                        {
                            vDetail.QtyComboMarked = cConvert.ToInt64(vDetail.Quantity);
                            iQualifyQty = vNewQty;
                            scRequired.Remove(vDetail);
                            //if item is based on the coupon, it can't be eligable
                            try
                            {
                                // A line fully used to qualify is not discounted as well, unless
                                // ComboDiscApplyBase lets the base items take the discount.
                                if (vHeader.ComboDiscApplyBase == false || vHeader.ComboDiscApplyBase == null)
                                    scElligable.Remove(vDetail);
                            }
                            catch
                            {
                            }
                            break;
                        }
                        //items is greater than needed
                        else
                        {
                            // Here the line is smaller than the remaining need, so all of it is
                            // marked and the loop moves on to the next required line.
                            vDetail.QtyComboMarked = cConvert.ToInt64(vDetail.Quantity);
                            iQualifyQty = vNewQty;
                            scRequired.Remove(vDetail);
                            //if item is based on the coupon, it can't be eligable
                            try
                            {
                                if (vHeader.ComboDiscApplyBase == false || vHeader.ComboDiscApplyBase == null)
                                    scElligable.Remove(vDetail);
                            }
                            catch
                            {
                            }
                        }
                    }
                }

                //apply discounts
                if (iQualifyQty <= decimal.Zero)
                {
                    // Units already discounted by a coupon use up the limit first. For example, a
                    // limit of 3 with a discounted line of qty 2 leaves 1 unit to discount.
                    while (scDiscounted.Count > 0)
                    {
                        Model.ReceiptDetail vDetail = scDiscounted[scDiscounted.Count - 1];
                        decimal vQty = cConvert.ToDecimal(vDetail.Quantity);
                        decimal vNewQty = iDiscQty - vQty;
                        iDiscQty = vNewQty;
                        try
                        {
                            scRequired.Remove(vDetail);
                        }
                        catch
                        {

                        }
                        scDiscounted.Remove(vDetail);
                    }

                    // Stops when the limit is used up, including when the already-discounted lines
                    // alone reach it.
                    if (iDiscQty <= decimal.Zero)
                        return;

                    //discount items
                    while (scElligable.Count > 0)
                    {
                        // Takes lines from the end of the eligible list, which holds the lower
                        // prices when ApplyLowFirst sorted the items.
                        Model.ReceiptDetail vDetail = scElligable[scElligable.Count - 1];
                        decimal vQty = cConvert.ToDecimal(vDetail.Quantity);
                        decimal vNewQty = iDiscQty - vQty;
                        //pending discount qty
                        if (vNewQty < decimal.Zero)
                        {
                            // Only the units left under the limit are marked. For example, with 1
                            // unit left and a line of qty 3, vNewQty is -2 and 3 + -2 = 1 unit is
                            // marked.
                            vDetail.QtySaleMarked = cConvert.ToInt64(vQty + vNewQty);
                            SaleCouponApplyDiscV2(vHeader, vDetail);
                            break;
                        }
                        //items are the same as needed qty
                        else if (vNewQty == decimal.Zero)
                        {
                            vDetail.QtySaleMarked = cConvert.ToInt64(vDetail.Quantity);
                            SaleCouponApplyDiscV2(vHeader, vDetail);
                            try
                            {
                                scRequired.Remove(vDetail);
                            }
                            catch
                            {
                            }
                            scElligable.Remove(vDetail);
                            break;
                        }
                        //items is greater than needed
                        else
                        {
                            // The whole line fits under the limit, so it is fully marked and
                            // discounted, and the remaining limit shrinks by its quantity.
                            vDetail.QtySaleMarked = cConvert.ToInt64(vDetail.Quantity);
                            SaleCouponApplyDiscV2(vHeader, vDetail);
                            iDiscQty = vNewQty;
                            try
                            {
                                scRequired.Remove(vDetail);
                            }
                            catch
                            {
                            }
                            scElligable.Remove(vDetail);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Marks how many units of one line get the sale discount (QtySaleMarked) and records the
        /// line in mDetailFiltered. Any units left unmarked go to the combo pass. It returns
        /// nothing; its results are the fields it sets.
        /// </summary>
        private void SaleCouponFilterItemIsValid(Model.SaleCouponHeader vHeader, Model.ReceiptDetail vDetail)
        {
            //part of MiniMatch
            long qDisc = 0;
            //ignore discounted items
            if (vHeader.IsMixAndMatch == true)
            {
                //decide MinQty first
                if (cConvert.ToInt64(vDetail.Quantity) >= cConvert.ToInt64(vHeader.MinQtyRemaining))
                {
                    // For mix and match, the marked quantity is the smaller of the line quantity
                    // and MinQtyRemaining. Both remaining branches take the full line quantity.
                    qDisc = cConvert.ToInt64(vHeader.MinQtyRemaining);
                }
                else if (cConvert.ToInt64(vHeader.MinQty) == 0L)
                {
                    qDisc = cConvert.ToInt64(vDetail.Quantity);
                }
                else
                {
                    qDisc = cConvert.ToInt64(vDetail.Quantity);
                }
            }
            else
            {
                //set values so check is more easilly readable
                long vMinQty = vHeader.MinQtyRemaining;
                long vItemLimit = cConvert.ToInt64(vHeader.ItemLimit);
                // Zero or less means no item limit, the same rule as in SaleCouponFilterItemsV2.
                if (vItemLimit <= 0) vItemLimit = long.MaxValue;

                //to handle coupon qty remaining for partial and unprocessed coupons
                long vTempQty = vHeader.TempQtyFulfilled;
                // Unless the combo base must come first, the minimum quantity is taken off the
                // running total, so units bought to qualify do not use up the free limit.
                if (vHeader.ComboDiscApplyBase != true) //not based on combo needed first
                    vTempQty -= cConvert.ToInt64(vHeader.MinQty);

                // These are the units still open for discount. With no limit it stays
                // long.MaxValue, and the subtraction is skipped so it cannot overflow.
                long vFreeQty = (vItemLimit != long.MaxValue) ? vItemLimit - vTempQty : vItemLimit;

                //do inverse
                long vItemQty = cConvert.ToInt64(vDetail.Quantity);
                // Walks the line unit by unit: the first units meet the minimum and later ones are
                // discounted. For example, with MinQtyRemaining 1, ItemLimit 2, TempQtyFulfilled
                // 0, MinQty 1 and no combo base, vFreeQty is 3 and a qty-3 line gives qDisc 2.
                // vMinQty is local, so the header's MinQtyRemaining is not changed here.
                for (int vRows = 0; vRows < vItemQty; vRows++)
                {
                    //nothing left for sale
                    if (vFreeQty <= 0)
                    {
                        break; //stop and exit for loop
                    }
                    vFreeQty--;

                    //if needed, else apply coupon
                    if (vMinQty > 0)
                    {
                        vMinQty--;
                    }
                    else
                    {
                        qDisc++;
                    }
                }
            }
            // The running total grows by the whole line quantity, not only the marked units.
            vDetail.QtySaleMarked = qDisc;
            //running totals
            vHeader.TempQtyFulfilled += cConvert.ToInt(vDetail.Quantity);
            //final list
            mDetailFiltered.Add(vDetail);

            // Only lines with units left unmarked can also take part in the combo. Fully marked
            // lines have their combo mark cleared.
            if (vDetail.QtySaleMarked < cConvert.ToInt64(vDetail.Quantity))
                SaleComboFilterItems(vHeader, vDetail);
            else
                vDetail.QtyComboMarked = 0;
        }

        /// <summary>
        /// Collects a line as a combo candidate without marking any quantity. It applies the same
        /// validity test as SaleComboFilterItems but skips the minimum-quantity check, and it does
        /// not check whether the line is already in mDetailComboFilteredPre.
        /// </summary>
        private void SaleComboPreFilterItems(Model.SaleCouponHeader vHeader, Model.ReceiptDetail vDetail)
        {
            if (vHeader.IsMixAndMatch == true)
            {
                if (vHeader.ComboUseFilters == true)
                {
                    bool isValid = SaleComboFilterIsValid(vHeader, vDetail);
                    if (isValid)
                    {
                        vDetail.QtyComboMarked = 0;
                        mDetailComboFilteredPre.Add(vDetail);
                    }
                }
                else
                {
                    //logic for determining combo validity
                    bool foundValid = false;
                    // Without combo filters, a line qualifies when an active entry in
                    // SaleCouponItemses_1 has the same ItemNum.
                    foreach (Model.SaleCouponItems vItem in vHeader.SaleCouponItemses_1)
                    {
                        if (vItem.Inactive != true)
                        {
                            if (vItem.ItemNum == vDetail.ItemNum)
                            {
                                foundValid = true;
                                break;
                            }
                        }
                    }
                    if (foundValid)
                    {
                        vDetail.QtyComboMarked = 0;
                        mDetailComboFilteredPre.Add(vDetail);
                    }
                }
            }
        }

        /// <summary>
        /// Marks combo units on a line that passes the combo test. Marking happens only after the
        /// coupon's minimum is met, and the marked units are added to TempQtyComboFulfilled.
        /// </summary>
        private void SaleComboFilterItems(Model.SaleCouponHeader vHeader, Model.ReceiptDetail vDetail)
        {
            if (vHeader.IsMixAndMatch == true)
            {
                if (vHeader.ComboUseFilters == true)
                {
                    bool isValid = SaleComboFilterIsValid(vHeader, vDetail);
                    if (isValid)
                    {
                        //needed before free qty
                        if (vHeader.MinQtyRemaining <= decimal.Zero)
                        {
                            //apply the minimum avl qty left in the current item
                            long qDisc = 0;
                            // Marks the smaller of the line's eligible combo quantity and what the
                            // combo still needs. This happens only after the minimum is met
                            // (MinQtyRemaining at or below zero), as in the item-list path below.
                            if (vDetail.QtyComboEligible >= vHeader.ComboQtyRemaining)
                                qDisc = cConvert.ToInt64(vHeader.ComboQtyRemaining);
                            else
                                qDisc = vDetail.QtyComboEligible;


                            vDetail.QtyComboMarked = qDisc;
                            // This running total is reset only in SaleCouponFilterItemsV2, so it
                            // builds up over every line passed in for this header.
                            vHeader.TempQtyComboFulfilled += cConvert.ToInt(qDisc);

                            //final list
                            mDetailComboFiltered.Add(vDetail);
                        }
                    }
                }
                else
                {
                    //logic for determining combo validity
                    bool foundValid = false;
                    foreach (Model.SaleCouponItems vItem in vHeader.SaleCouponItemses_1)
                    {
                        if (vItem.Inactive != true)
                        {
                            if (vItem.ItemNum == vDetail.ItemNum)
                            {
                                foundValid = true;
                                break;
                            }
                        }
                    }
                    if (foundValid && vHeader.MinQtyRemaining <= decimal.Zero)
                    {
                        long qDisc = 0;
                        // For example, a line with QtyComboEligible 3 and ComboQtyRemaining 2 gets
                        // 2 units marked, and a line with 1 eligible unit gets 1.
                        if (vDetail.QtyComboEligible >= vHeader.ComboQtyRemaining)
                            qDisc = cConvert.ToInt64(vHeader.ComboQtyRemaining);
                        else
                            qDisc = vDetail.QtyComboEligible;
                        vDetail.QtyComboMarked = qDisc;
                        vHeader.TempQtyComboFulfilled += cConvert.ToInt(qDisc);
                        mDetailComboFiltered.Add(vDetail);
                    }
                }
            }
        }

        /// <summary>
        /// Copies the coupon amount onto lines already marked by the filter methods. It returns at
        /// once when the header has no Amount. DiscIsPerc decides how DiscSale and DiscCombo are
        /// read.
        /// </summary>
        private void SaleCouponLoopItems(Model.SaleCouponHeader vHeader)
        {
            //added to fix 'combo sale based' issue 20150613
            bool combosaleBase = true;
            if (vHeader.Amount == null) return;
            if (vHeader.IsMixAndMatch == true)
            {
                // Only a mix-and-match coupon without ComboDiscApplyBase skips the sale-discount
                // loop; every other coupon runs it.
                if (vHeader.ComboDiscApplyBase == true)
                    combosaleBase = true;
                else
                    combosaleBase = false;
            }
            decimal cDiscAmount = cConvert.ToDecimal(vHeader.Amount);

            if (combosaleBase == true)
            {
                foreach (Model.ReceiptDetail vDetail in mDetailFiltered)
                {
                    if (vDetail.Nondiscount != true)
                    {
                        if (vDetail.QtySaleMarked > 0)
                            vDetail.DiscSale = cConvert.ToDecimal(vHeader.Amount);
                        // DiscIsPerc is set on every discountable filtered line, even when no unit
                        // is marked.
                        vDetail.DiscIsPerc = cConvert.ToBool(vHeader.IsPerc);
                    }
                }
            }

            //find applicable combo items if any
            if (vHeader.IsMixAndMatch == true)
            {
                foreach (Model.ReceiptDetail vDetail in mDetailComboFiltered)
                {
                    if (vDetail.QtyComboMarked > 0)
                        vDetail.DiscCombo = cConvert.ToDecimal(vHeader.Amount);
                    vDetail.DiscIsPerc = cConvert.ToBool(vHeader.IsPerc);
                }
                //if coupon or reward - prompt cashier
                if (mDetailComboFiltered.Count == 0)
                {
                    // When no combo line was found and the header asks for a prompt, the coupon is
                    // queued in mEligableCoupons instead of being applied.
                    if (vHeader.PromptCashier == true)
                        mEligableCoupons.Add(vHeader);
                }
            }
            else // hard base - 12/3/15
            {
                // For a non-mix-and-match coupon based on the combo, the loop above has already
                // run; this loop can then overwrite DiscSale and QtySaleMarked from the running
                // total.
                if (vHeader.ComboDiscApplyBase == true)
                {
                    foreach (Model.ReceiptDetail vDetail in mDetailFiltered)
                    {
                        if (vDetail.Nondiscount != true)
                        {
                            // For example, with MinQty 2 and TempQtyFulfilled 3, a qty-5 line
                            // marks 5 - 3 = 2 units, while a qty-2 line marks all 2. With
                            // TempQtyFulfilled at or below MinQty, the line is left unchanged.
                            if (vHeader.TempQtyFulfilled > vHeader.MinQty)
                            {
                                vDetail.DiscSale = cConvert.ToDecimal(vHeader.Amount);
                                if (vHeader.TempQtyFulfilled >= vDetail.Quantity)
                                    vDetail.QtySaleMarked = cConvert.ToInt64(vDetail.Quantity);
                                else
                                    vDetail.QtySaleMarked = (cConvert.ToInt64(vDetail.Quantity) - vHeader.TempQtyFulfilled);
                            }
                            vDetail.DiscIsPerc = cConvert.ToBool(vHeader.IsPerc);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns a line's price after the coupon, never below MinPrice. Nondiscount lines always
        /// get OrigPrice.
        /// </summary>
        private decimal SaleCouponDiscPrice(Model.SaleCouponHeader vHeader, Model.ReceiptDetail pDetail)
        {
            decimal vPrice = cConvert.ToDecimal(pDetail.Price);
            // The average discount from ComputeAvgDetailDisc is taken from the original price, not
            // the current one, so earlier price changes on the line do not stack.
            decimal vVDisc = cConvert.ToDecimal(pDetail.OrigPrice) - ComputeAvgDetailDisc(vHeader, pDetail);
            if (pDetail.Nondiscount == true)
                vPrice = cConvert.ToDecimal(pDetail.OrigPrice);
            else if (vVDisc > cConvert.ToDecimal(pDetail.MinPrice))
            {
                // For example, OrigPrice 10 with an average discount of 3 gives 7. With MinPrice 8
                // the result is 8, and with MinPrice 5 it is 7.
                vPrice = vVDisc; // minprice - don't allow to passover minprice after coupon
            }
            else
            {
                vPrice = cConvert.ToDecimal(pDetail.MinPrice);
            }
            return vPrice;
        }
        #endregion

        #endregion
    }
}
