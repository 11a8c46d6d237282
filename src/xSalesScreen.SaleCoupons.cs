/*
 * Applies sale coupons to the receipt lines on the sales screen. For one coupon header it sorts
 * the lines into buy (required) lines, discount candidates and lines already held by another
 * coupon, then marks how many units of each line count toward the minimum and how many are
 * discounted. SaleCouponFilterItemsV2 works on the shared lists scAllItems, scRequired,
 * scElligable and scDiscounted. The per-line methods fill mDetailFiltered and mDetailComboFiltered
 * and keep running totals in the header's TempQtyFulfilled and TempQtyComboFulfilled.
 * SaleCouponLoopItems then writes amounts only to lines already in those lists, so it has to run
 * after them. SaleCouponDiscPrice turns the averaged discount into a price that never drops below
 * the line's MinPrice.
 */
#region

using System;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using FrontEnd.Helper_Classes;
using IdeaBlade.Persistence;
using Model;
using Transaction;

#endregion

namespace FrontEnd
{
    public partial class xSalesScreen : XtraForm
    {
        
        #region SaleCoupons

        /// <summary>
        /// v2 new toutine that checks all evenly from the top
        /// </summary>
        /// <param name="vHeader"></param>
        private void SaleCouponFilterItemsV2(SaleCouponHeader vHeader)
        {
            // Resets the header's running counters, which SaleCouponFilterItemIsValid,
            // SaleComboFilterItems and SaleCouponLoopItems add to and compare against.
            vHeader.TempQtyFulfilled = 0;
            vHeader.TempQtyComboFulfilled = 0;

            // get all curerntly marked items
            if (vHeader.ApplyLowFirst == true) scAllItems.ApplySort("Price", System.ComponentModel.ListSortDirection.Descending, false);

            // Lines that still carry this header's id from an earlier pass get their original
            // price back, so each pass starts undiscounted. After this, any non-null
            // SaleCouponHeaderId means another coupon holds the line.
            Predicate<ReceiptDetail> matchC = pDetail => pDetail.SaleCouponHeaderId == vHeader.Id;
            var c = scAllItems.FindAll(matchC);
            foreach (var vDetail in c)
            {
                // clear entries and concat old disc to orig price
                vDetail.Set_SaleCouponHeaderId(null);
                vDetail.Set_DiscPerc(null);
                vDetail.Set_Price(vDetail.OrigPrice);
            }

            /// start procees
            /// 

            /// SaleHeader filter or scan code
            if (vHeader.UseFilters.Value)
            {
                // Every line's marks are zeroed, including flash and non-discount lines, which are
                // then skipped.
                foreach (ReceiptDetail vDetail in scAllItems)
                {
                    vDetail.QtySaleMarked = 0;
                    vDetail.QtyComboMarked = 0;

                    if (vDetail.IsFlashItem == false && vDetail.Nondiscount != true)
                    {
                        // A line that passes the coupon filter is a buy line and goes to
                        // scRequired even if another coupon already discounts it.
                        bool hasItem = SaleCouponFilterIsValid(vHeader, vDetail);

                        if (hasItem)
                        {
                            scRequired.Add(vDetail);
                        }

                        // For mix-and-match, a buy line is itself a discount candidate only when
                        // ComboDiscApplyBase is true. Other lines go through the combo filter, and
                        // combo lines held by another coupon go to scDiscounted, where they use up
                        // the limit.
                        if (vHeader.IsMixAndMatch == true)
                        {
                            if (hasItem)
                            {
                                if (vHeader.ComboDiscApplyBase == true && vDetail.SaleCouponHeaderId == null)
                                    scElligable.Add(vDetail);
                            }
                            else
                            {
                                bool hasItem2 = false;
                                if (vHeader.ComboUseFilters == true)
                                    hasItem2 = SaleComboFilterIsValid(vHeader, vDetail);
                                else
                                    hasItem2 = SaleComboFilterIsValid(vHeader, vDetail);

                                if (hasItem2 && vDetail.SaleCouponHeaderId == null)
                                {
                                    scElligable.Add(vDetail);
                                }
                                else if (hasItem2 && vDetail.SaleCouponHeaderId != null)
                                {
                                    scDiscounted.Add(vDetail);
                                }
                            }
                        }
                        else if (hasItem) // non-mix-and-match
                        {
                            // Without mix-and-match, a matching line is both a buy line and a
                            // discount candidate, unless another coupon holds it, in which case it
                            // counts against the limit instead.
                            if (vDetail.SaleCouponHeaderId == null) scElligable.Add(vDetail);
                            if (vDetail.SaleCouponHeaderId != null) scDiscounted.Add(vDetail);
                        }
                        
                    }
                }

            }
                /// manual select from items
            else
            {
                // The header's item list is copied into a local EntityList so that each line can
                // be matched with a predicate.
                EntityList<SaleCouponItems> matchingItems = new EntityList<SaleCouponItems>();
                matchingItems.ReplaceRange(vHeader.SaleCouponItemses);

                foreach (var vDetail in scAllItems)
                {
                    vDetail.QtySaleMarked = 0;
                    vDetail.QtyComboMarked = 0;

                    if (vDetail.IsFlashItem == false && vDetail.Nondiscount != true)
                    {
                        // A coupon item matches only if it is not inactive and has the same
                        // ItemNum as the line. The first such item is used.
                        Predicate<SaleCouponItems> match = pItem => (pItem.Inactive != true &&
                            pItem.ItemNum == vDetail.ItemNum);

                        SaleCouponItems vItem = matchingItems.Find(match);
                        if (cSaleCouponItem.isNullEntity(vItem) == false)
                        {
                            scRequired.Add(vDetail);
                            // Same split as the filter branch: an unclaimed line is a candidate,
                            // and a line claimed by another coupon only uses up the limit.
                            if (vHeader.IsMixAndMatch != true && vDetail.SaleCouponHeaderId == null) scElligable.Add(vDetail);
                            if (vHeader.IsMixAndMatch != true && vDetail.SaleCouponHeaderId != null) scDiscounted.Add(vDetail);
                        }

                        // Lines that match no coupon item can still be combo items, decided by
                        // SaleComboFilterIsValid.
                        if (vHeader.IsMixAndMatch == true)
                        {
                            if (cSaleCouponItem.isNullEntity(vItem) == false)
                            {
                                if (vHeader.ComboDiscApplyBase == true && vDetail.SaleCouponHeaderId == null) scElligable.Add(vDetail);
                            }
                            else
                            {
                                bool hasItem = false;
                                if (vHeader.ComboUseFilters == true)
                                    hasItem = SaleComboFilterIsValid(vHeader, vDetail);
                                else
                                    hasItem = SaleComboFilterIsValid(vHeader, vDetail);

                                if (hasItem && vDetail.SaleCouponHeaderId == null)
                                {
                                    scElligable.Add(vDetail);
                                }
                                else if (hasItem && vDetail.SaleCouponHeaderId != null)
                                {
                                    scDiscounted.Add(vDetail);
                                }

                            }
                        }
                    }
                }
            }


            /// finish process
            /// 
            if (scRequired.Count > 0 && scElligable.Count > 0)
            {
                // The cap on discounted units is ItemLimit, or ComboDiscQty for mix-and-match.
                // Zero or negative means no cap, held as long.MaxValue.
                long vIncQty = cConvert.ToInt64(vHeader.MinQty);
                long vIncLmt = cConvert.ToInt64(vHeader.ItemLimit);

                if (vHeader.IsMixAndMatch == true)
                    vIncLmt = cConvert.ToInt64(vHeader.ComboDiscQty);

                if (vIncLmt <= 0) vIncLmt = long.MaxValue;

                decimal vMinQty = cConvert.ToDecimal(vIncQty);
                decimal vLmtQty = cConvert.ToDecimal(vIncLmt);
                // With ComboDiscApplyBase the discounted unit comes on top of the minimum, so
                // MinQty 2 needs 3 buy units before anything is discounted.
                if (vHeader.ComboDiscApplyBase == true) vMinQty ++;



                // Buy lines are used from the front until vMinQty units are covered. With a
                // minimum of zero this loop is skipped and discounting starts at once.
                if (vMinQty > 0) // owner required item logic
                {
		                while (scRequired.Count > 0)
		                {
		                    // what do we have in queue
		                    ReceiptDetail vDetail = scRequired[0];
		                    decimal vQty = cConvert.ToDecimal(vDetail.Quantity);

		                    // compare item with remainder
		                    decimal vRemainder = vMinQty - vQty;
		                    // A negative remainder means the line has more units than are still
		                    // needed. For example, vMinQty 2 and Quantity 5 give a remainder of -3
		                    // and QtyComboMarked 5 + -3 = 2. The line stays in both lists and
		                    // vMinQty turns negative, so the line's units can still be picked for
		                    // discount.
		                    if (vRemainder < 0)
		                    {
		                        // item take all its not enough
		                        vDetail.QtyComboMarked = cConvert.ToInt64(vQty + vRemainder);

		                        vMinQty = vRemainder;
		                        break;
		                    }

		                    // An exact fit marks the whole line and drops it from scRequired.
		                    // Unless ComboDiscApplyBase is true it is also dropped from
		                    // scElligable, so the units that met the minimum are not discounted as
		                    // well.
		                    if (vRemainder == 0)
		                    { 							// if remainer is 0 we need to clear any to be disc
		                        // clear all buy required gavepe
		                        vDetail.QtyComboMarked = cConvert.ToInt64(vDetail.Quantity);

		                        vMinQty = vRemainder;

		                        // take one away
		                        scRequired.Remove(vDetail);
		                        try
		                        {
		                            if (vHeader.ComboDiscApplyBase == false || vHeader.ComboDiscApplyBase == null)
		                                scElligable.Remove(vDetail);
		                        }
		                        catch
		                        {
		                        }
		                        break;
		                    }

		                    // item taken entirely
		                    vDetail.QtyComboMarked = cConvert.ToInt64(vDetail.Quantity);

		                    // A positive remainder uses the whole line and carries the rest on;
		                    // for example, 3 needed and a line of 1 leaves 2. If scRequired runs
		                    // out while vMinQty is still positive, the minimum is not met and
		                    // nothing below runs.
		                    vMinQty = vRemainder;

		                    // take items account has been satisfied
		                    scRequired.Remove(vDetail);
		                    try
		                    {
		                        if (vHeader.ComboDiscApplyBase == false || vHeader.ComboDiscApplyBase == null)
		                            scElligable.Remove(vDetail);
		                    }
		                    catch
		                    {
		                        // remove did not remove
		                    }

		                }
	                
                }

                // Discounting happens only once the minimum has been covered, or when it was zero
                // to begin with.
                if (vMinQty <= 0)
                {
	                while (scDiscounted.Count > 0)
	                {
	                    // Lines held by other coupons are taken from the end, and each one
	                    // subtracts its full quantity from the cap; for example, a cap of 4 and a
	                    // held line of 3 leaves 1. They are also removed from scRequired.
	                    ReceiptDetail vDetail = scDiscounted[scDiscounted.Count - 1];
	                    decimal vQty = cConvert.ToDecimal(vDetail.Quantity);

	                    // compare item with remainder
	                    decimal vRemainder = vLmtQty - vQty;

	                    vLmtQty = vRemainder;

	                    {
	                        try
	                        {
	                            scRequired.Remove(vDetail);
	                        }
	                        catch
	                        {
	                            // remove did not remove
	                        }
	                    }

	                    // nomatter what its removed - thats why its disc not elligable
	                    scDiscounted.Remove(vDetail);
	                }

	                
	                    // When held lines have used the whole cap, the method ends here and no
	                    // line gets this coupon's discount.
	                    if (vLmtQty <= 0) return;


		                // now start discounting
		                while (scElligable.Count > 0)
		                {
		                    // what do we have in queue
		                    ReceiptDetail vDetail = scElligable[scElligable.Count - 1];
		                    // Candidates are taken from the end of the list, which holds the
		                    // cheapest lines when ApplyLowFirst sorted them. SaleCouponApplyDiscV2
		                    // is called after each line's QtySaleMarked is set.
		                    decimal vQty = cConvert.ToDecimal(vDetail.Quantity);

		                    // compare item with remainder
		                    decimal vRemainder = vLmtQty - vQty;
		                    // The line has more units than the cap still allows, so only the
		                    // remaining cap is marked. For example, a cap of 2 and Quantity 5 give
		                    // 5 + -3 = 2 units, and the loop stops.
		                    if (vRemainder < 0)
		                    {
		                        // item take all its not enough
		                        vDetail.QtySaleMarked = cConvert.ToInt64(vQty + vRemainder);
		                        SaleCouponApplyDiscV2(vHeader, vDetail);
		                        break;
		                    }

		                    if (vRemainder == 0)
		                    {
		                        // clear all buy required gavepe
		                        vDetail.QtySaleMarked = cConvert.ToInt64(vDetail.Quantity);

		                        // The line uses up the cap exactly, so it is fully discounted and
		                        // removed, and the loop stops.
		                        SaleCouponApplyDiscV2(vHeader, vDetail);

		                        // remove to stop any more marks
		                        try
		                        {
		                            scRequired.Remove(vDetail);
		                        }
		                        catch
		                        {
		                            // remove did not remove
		                        }
		                        scElligable.Remove(vDetail);
		                        break;
		                    }

		                    // item taken entirely
		                    vDetail.QtySaleMarked = cConvert.ToInt64(vDetail.Quantity);
		                    // The whole line fits under the cap. It is discounted, the cap shrinks
		                    // by its quantity, and the line is removed so the next pass reads the
		                    // next line from the end.
		                    SaleCouponApplyDiscV2(vHeader, vDetail);

		                    vLmtQty = vRemainder;

		                    // take items account has been satisfied
		                    try
		                    {
		                        scRequired.Remove(vDetail);
		                    }
		                    catch
		                    {
		                        // remove did not remove
		                    }
		                    scElligable.Remove(vDetail);

		                }
	            }
            }



        }

        /// <summary>
        /// updte the datail to reflect a positive validation for a salecoupon
        /// </summary>
        /// <param name="vHeader"></param>
        /// <param name="vDetail"></param>
        private void SaleCouponFilterItemIsValid(SaleCouponHeader vHeader, ReceiptDetail vDetail)
        {
            // get the qty that we are aiming for
            long vQty = 0;
            // Mix-and-match marks exactly MinQtyRemaining units when the line covers them, and
            // otherwise the whole line quantity.
            if (vHeader.IsMixAndMatch == true)
            {
                // with a owner required item
                if (cConvert.ToInt64(vDetail.Quantity) >= cConvert.ToInt64(vHeader.MinQtyRemaining))
                    vQty = cConvert.ToInt64(vHeader.MinQtyRemaining);
                else
                {
                    if (cConvert.ToInt64(vHeader.MinQty) == 0)
                        vQty = cConvert.ToInt64(vDetail.Quantity);
                    else
                        vQty = cConvert.ToInt64(vDetail.Quantity);
                }

            }
            else
            {
                // amtl is as high as avail down to 0
                long vNeededMinLmt = vHeader.MinQtyRemaining;
                // An ItemLimit of zero or below means no limit, held as long.MaxValue so the
                // per-unit check never stops early.
                long vItemLmt = cConvert.ToInt64(vHeader.ItemLimit);
                if (vItemLmt <= 0)
                    vItemLmt = long.MaxValue;

                // subtract the minqty if non combo
                long vTakenLmt = vHeader.TempQtyFulfilled;
                // Unless ComboDiscApplyBase is true, the MinQty units are taken off
                // TempQtyFulfilled before it is compared with the limit. For example,
                // TempQtyFulfilled 3 and MinQty 2 count as 1 unit already taken.
                if (vHeader.ComboDiscApplyBase != true)
                    vTakenLmt -= cConvert.ToInt64(vHeader.MinQty);

                // important, zero means no limit, must make a fake limit
                long vItemLmtRemainder = vItemLmt != long.MaxValue ? vItemLmt - vTakenLmt : vItemLmt;

                // go through the qty, count up to the point where its up to limit and account for any min qty
                long vDQty = cConvert.ToInt64(vDetail.Quantity);

                // Each unit is checked once: the loop stops when the limit is used up, the first
                // units pay off the outstanding minimum, and the rest count as sale units. For
                // example, Quantity 5, MinQtyRemaining 2 and no limit give vQty 3.
                for (int i = 0; i < vDQty; i ++)
                {
                    // check we dont go over limit
                    if (vItemLmtRemainder <= 0)
                    {
                        break;
                    }

                    vItemLmtRemainder--;

                    // check that min has been satisfried
                    if (vNeededMinLmt <= 0)
                    {
                        // min satisfied
                        vQty++;
                    }
                    else vNeededMinLmt--;
                }

            }
            vDetail.QtySaleMarked = vQty;
            // The running total grows by the full line quantity, not by the marked units.
            vHeader.TempQtyFulfilled += cConvert.ToInt(vDetail.Quantity);

            // Only lines added here get the sale amount in SaleCouponLoopItems.
            mDetailFiltered.Add(vDetail);

            // Units left over after the sale mark are offered to the combo step. A fully marked
            // line has its combo mark cleared.
            if (vDetail.QtySaleMarked < cConvert.ToInt64(vDetail.Quantity))
                SaleComboFilterItems(vHeader, vDetail);
            else
                vDetail.QtyComboMarked = 0;

            // see if we still have remainder to carry over for discount combo
        }

        /// <summary>
        /// update and filter all items on file that match a combo
        /// </summary>
        /// <param name="vHeader"></param>
        private void SaleComboPreFilterItems(SaleCouponHeader vHeader, ReceiptDetail vDetail)
        {
            // update the line items with disc appled
            if (vHeader.IsMixAndMatch == true)
            {

                // Used only for mix-and-match. A line matches through the combo filter, or, when
                // ComboUseFilters is not true, through an active item with the same ItemNum in
                // SaleCouponItemses_1. A matching line just has its combo mark reset and is
                // collected in mDetailComboFilteredPre.
                if (vHeader.ComboUseFilters == true)
                {
                    bool hasItem = SaleComboFilterIsValid(vHeader, vDetail);
                    if (hasItem)
                    {
                        vDetail.QtyComboMarked = 0;
                        mDetailComboFilteredPre.Add(vDetail);
                    }
                    
                }
                else
                {
                    // manully scan the sale coupon items

                    bool hasItem = false;
                    foreach (SaleCouponItems vItem in vHeader.SaleCouponItemses_1)
                    {
                        if (vItem.Inactive != true && vItem.ItemNum == vDetail.ItemNum)
                        {
                            hasItem = true;
                            break;
                        }
                    }

                    if (hasItem)
                    {
                        vDetail.QtyComboMarked = 0;
                        mDetailComboFilteredPre.Add(vDetail);
                    }
                    
                }

            }
            
        }
        
        /// <summary>
        /// update and filter all items on file that match a combo
        /// </summary>
        /// <param name="vHeader"></param>
        private void SaleComboFilterItems(SaleCouponHeader vHeader, ReceiptDetail vDetail)
        {
            // update the line items with disc appled
            if (vHeader.IsMixAndMatch == true)
            {

                if (vHeader.ComboUseFilters == true)
                {
                    bool hasItem = SaleComboFilterIsValid(vHeader, vDetail);
                    if (hasItem)
                    {
                        // check for further matches
                        if (vHeader.MinQtyRemaining <= 0)
                        {
                            long vQty = 0;
                            // Takes the smaller of the line's eligible combo units and the combo
                            // quantity still open; for example, 4 eligible and 3 open mark 3.
                            if (vDetail.QtyComboEligible >= vHeader.ComboQtyRemaining)
                                vQty = cConvert.ToInt64(vHeader.ComboQtyRemaining);
                            else
                                vQty = vDetail.QtyComboEligible;

                            vDetail.QtyComboMarked = vQty;
                            // The header's combo total grows by the units actually marked, not by
                            // the line quantity.
                            vHeader.TempQtyComboFulfilled += cConvert.ToInt(vQty);
                            mDetailComboFiltered.Add(vDetail);
                        }
                    }
                    
                }
                else
                {
                    // manully scan the sale coupon items

                    bool hasItem = false;
                    foreach (SaleCouponItems vItem in vHeader.SaleCouponItemses_1)
                    {
                        if (vItem.Inactive != true && vItem.ItemNum == vDetail.ItemNum)
                        {
                            hasItem = true;
                            break;
                        }
                    }

                    if (hasItem)
                    {
                        // check for further matches
                        if (vHeader.MinQtyRemaining <= 0)
                        {
                            // Same limit as the filter branch: the smaller of the eligible units
                            // and the open combo quantity.
                            long vQty = 0;
                            if (vDetail.QtyComboEligible >= vHeader.ComboQtyRemaining)
                                vQty = cConvert.ToInt64(vHeader.ComboQtyRemaining);
                            else
                                vQty = vDetail.QtyComboEligible;

                            vDetail.QtyComboMarked = vQty;
                            vHeader.TempQtyComboFulfilled += cConvert.ToInt(vQty);
                            mDetailComboFiltered.Add(vDetail);
                        }
                    }
                    
                }

            }

        }

        /// <summary>
        /// loop through all items and applydiscounts
        /// </summary>
        /// <param name="vHeader"></param>
        private void SaleCouponLoopItems(SaleCouponHeader vHeader)
        {
            // vComboStyle is false only for mix-and-match without ComboDiscApplyBase, where buy
            // lines get no sale amount.
            bool vComboStyle = true;

            // A coupon with no amount changes no line.
            if (vHeader.Amount == null) return;

            if (vHeader.IsMixAndMatch == true)
            {
                if (vHeader.ComboDiscApplyBase == true)
                    vComboStyle = true;
                else
                    vComboStyle = false;
            }

            decimal vhn = cConvert.ToDecimal(vHeader.Amount);

            // marked sale first so it can be overrided
            if (vComboStyle)
            {
                // Only lines with marked sale units get DiscSale, but DiscIsPerc is set on every
                // discountable filtered line.
                foreach (ReceiptDetail vDetail in mDetailFiltered)
                {
                    if (vDetail.Nondiscount != true)
                    {
                        if (vDetail.QtySaleMarked > 0)
                            vDetail.DiscSale = cConvert.ToDecimal(vHeader.Amount);
                        vDetail.DiscIsPerc = cConvert.ToBool(vHeader.IsPerc);
                    }
                }
            }

            ///mark the combos
            if (vHeader.IsMixAndMatch == true)
            {
                // Combo lines with marked units get the same coupon amount as a combo discount.
                foreach (ReceiptDetail vDetail in mDetailComboFiltered)
                {
                    if(vDetail.QtyComboMarked > 0)
                        vDetail.DiscCombo = cConvert.ToDecimal(vHeader.Amount);
                    vDetail.DiscIsPerc = cConvert.ToBool(vHeader.IsPerc);
                }

                // When no combo line matched and the coupon asks to prompt the cashier, the header
                // is queued in mEligableCoupons.
                if (mDetailComboFiltered.Count == 0)
                {
                    if (vHeader.PromptCashier == true)
                        mEligableCoupons.Add(vHeader);
                }
            }
            else
            {
                // Without mix-and-match, vComboStyle stayed true, so these lines already got
                // DiscSale above. This block recomputes QtySaleMarked under the item limit.
                if (vHeader.ComboDiscApplyBase == true)
                {
                    // disc all other items that are not combo
                    int vItemLimit = cConvert.ToInt(vHeader.ItemLimit);

                    // Only zero means unlimited here; a negative ItemLimit stays negative, so
                    // every QtySaleMarked is capped to it.
                    if (vItemLimit == 0) vItemLimit = int.MaxValue;

                    foreach (ReceiptDetail vDetail in mDetailFiltered)
                    {
                        if (vDetail.Nondiscount != true)
                        {
                            // Lines are discounted only when more units were counted than the
                            // minimum. For example, TempQtyFulfilled 3, MinQty 2 and Quantity 5
                            // mark 5 - 3 = 2 units.
                            if (vHeader.TempQtyFulfilled > vHeader.MinQty) 
                            {
                                vDetail.DiscSale = cConvert.ToDecimal(vHeader.Amount);

                                // mark only up to the remainder of the min so no nasty surprices
                                if (vHeader.TempQtyFulfilled >= vDetail.Quantity)
                                    vDetail.QtySaleMarked = cConvert.ToInt64(vDetail.Quantity);
                                else
                                    vDetail.QtySaleMarked = cConvert.ToInt64(vDetail.Quantity) - vHeader.TempQtyFulfilled;
                                // apply limit by adjusting the qty that we can apply too
                                if (vDetail.QtySaleMarked > vItemLimit)
                                    vDetail.QtySaleMarked = vItemLimit;
                                // Each line's marked units reduce the limit left for the lines
                                // after it.
                                vItemLimit -= cConvert.ToInt(vDetail.QtySaleMarked);
                            }
                            vDetail.DiscIsPerc = cConvert.ToBool(vHeader.IsPerc);
                        }

                    }
                }
            }
        }       

        /// <summary>
        /// get the calculated price for a detail row - use the average disc
        /// </summary>
        /// <param name="pDetail"></param>
        /// <returns></returns>
        private decimal SaleCouponDiscPrice(SaleCouponHeader vHeader, ReceiptDetail pDetail)
        {
            //realize an item at the lowest b4 sale if coupon overshoots the original price
            //realize maxDiscPercent to an item for percent based sales
            decimal newPrice = cConvert.ToDecimal(pDetail.Price); 
            // The candidate price is OrigPrice minus the averaged discount from
            // ComputeAvgDetailDisc, not the current Price.
            decimal computedDisc = cConvert.ToDecimal(pDetail.OrigPrice) - ComputeAvgDetailDisc(vHeader, pDetail);
            // A non-discount line always gets its original price back.
            if (pDetail.Nondiscount == true)
                newPrice = cConvert.ToDecimal(pDetail.OrigPrice);
            else if (computedDisc > cConvert.ToDecimal(pDetail.MinPrice))
            {
                // The candidate price is used only when it stays strictly above MinPrice.
                newPrice = computedDisc;
            }
            else
            {
                // Otherwise MinPrice is the floor; for example, OrigPrice 10 with an average
                // discount of 3 gives 7, which is raised to a MinPrice of 8.
                newPrice = cConvert.ToDecimal(pDetail.MinPrice);
            }
            return newPrice;
        }
        #endregion

    }
}
