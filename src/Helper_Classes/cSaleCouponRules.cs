using System;
using System.Collections.Generic;
using System.Linq;
using FrontEnd.Prompts;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;

namespace FrontEnd.Helper_Classes {
    /// <summary>
    /// Sale coupon rules the sales screens share. A coupon picks its lines by its item list or by
    /// its filters (a filter names a department and/or a category; one naming neither takes every
    /// line); a mix and match coupon picks its combo lines the same way from its combo items or
    /// combo filters. A discounted line carries the coupon's id and name, and its price drops by
    /// the coupon's discount averaged over the line, never below the line's minimum price.
    /// </summary>
    public static class cSaleCouponRules {

        static IEnumerable<SaleCouponFilter> Filters(SaleCouponHeader pCoupon, bool pCombo) {
            PersistenceManager aPM = pCoupon.PersistenceManager ?? XtraMainForm2.mPersMgr;
            var q = new RdbQuery(typeof(SaleCouponFilter));
            q.AddClause(pCombo ? SaleCouponFilterDataRow.SaleCouponComboIdEntityColumn : SaleCouponFilterDataRow.SaleCouponHeaderIdEntityColumn, EntityQueryOp.EQ, pCoupon.Id);
            return aPM.GetEntities<SaleCouponFilter>(q, aPM.IsConnected ? QueryStrategy.Normal : QueryStrategy.CacheOnly);
        }

        static bool Matches(IEnumerable<SaleCouponFilter> pFilters, ReceiptDetail pDetail) {
            return pFilters.Any(f => (f.DepartmentCode == null || f.DepartmentCode == pDetail.DepartmentCode)
                && (String.IsNullOrEmpty(f.CategoryCode) || f.CategoryCode == pDetail.CategoryCode));
        }

        static bool InItems(IEnumerable<SaleCouponItems> pItems, ReceiptDetail pDetail) {
            return pItems.Any(i => !i.Inactive && i.ItemNum == pDetail.ItemNum);
        }

        /// <summary>A working list of the coupon filter, emptied (made when missing).</summary>
        public static EntityList<ReceiptDetail> Fresh(EntityList<ReceiptDetail> pList) {
            if (pList == null) return new EntityList<ReceiptDetail>();
            pList.Clear();
            return pList;
        }

        static decimal Qty(ReceiptDetail pDetail) { return cConvert.ToDecimal(pDetail.Quantity); }

        /// <summary>Whether a line qualifies for the coupon: by its filters when it uses them, else by its items.</summary>
        public static bool FilterIsValid(SaleCouponHeader pCoupon, ReceiptDetail pDetail) {
            return pCoupon.UseFilters == true ? Matches(Filters(pCoupon, false), pDetail) : InItems(pCoupon.SaleCouponItemses, pDetail);
        }

        /// <summary>Whether a line is a combo line of the coupon: by its combo filters, else by its combo items.</summary>
        public static bool ComboFilterIsValid(SaleCouponHeader pCoupon, ReceiptDetail pDetail) {
            return pCoupon.ComboUseFilters ? Matches(Filters(pCoupon, true), pDetail) : InItems(pCoupon.SaleCouponItemses_1, pDetail);
        }

        /// <summary>The discount on one unit: the percentage of the original price, or the amount; at most the price.</summary>
        public static decimal UnitDisc(SaleCouponHeader pCoupon, ReceiptDetail pDetail) {
            decimal aOrig = cConvert.ToDecimal(pDetail.OrigPrice), aAmount = cConvert.ToDecimal(pCoupon.Amount);
            return Math.Max(0, Math.Min(pCoupon.IsPerc ? aOrig * aAmount / 100 : aAmount, aOrig));
        }

        /// <summary>
        /// The discount per unit averaged over the whole line, as only QtySaleMarked units take it:
        /// 2 of 4 units marked at 3.00 off gives 1.50.
        /// </summary>
        public static decimal AvgDetailDisc(SaleCouponHeader pCoupon, ReceiptDetail pDetail) {
            decimal aQty = Math.Abs(Qty(pDetail));
            if (aQty == 0) return 0;
            return Math.Round(UnitDisc(pCoupon, pDetail) * Math.Min(pDetail.QtySaleMarked, aQty) / aQty, 2);
        }

        /// <summary>The line's price under the coupon: the original price less the average discount, not below the minimum price.</summary>
        public static decimal DiscPrice(SaleCouponHeader pCoupon, ReceiptDetail pDetail) {
            decimal aOrig = cConvert.ToDecimal(pDetail.OrigPrice);
            return pDetail.Nondiscount ? aOrig : Math.Max(aOrig - AvgDetailDisc(pCoupon, pDetail), pDetail.MinPrice);
        }

        /// <summary>Marks the line as discounted by the coupon at pPrice; its discount percent follows the price.</summary>
        public static void Apply(SaleCouponHeader pCoupon, ReceiptDetail pDetail, decimal pPrice) {
            decimal aOrig = cConvert.ToDecimal(pDetail.OrigPrice);
            cReceiptDetail.Set_SaleCouponHeaderId(pDetail, pCoupon.Id);
            pDetail.SaleCouponName = pCoupon.DisplayName;
            pDetail.DiscSale = cConvert.ToDecimal(pCoupon.Amount);
            pDetail.DiscIsPerc = pCoupon.IsPerc;
            cReceiptDetail.Set_Price(pDetail, pPrice);
            cReceiptDetail.Set_DiscPerc(pDetail, aOrig == 0 ? 0 : Math.Round((aOrig - pPrice) * 100 / aOrig, 2));
            cReceiptDetail.ComputeExtPrice(pDetail);
        }

        static void Reset(ReceiptDetail pDetail) {
            cReceiptDetail.Set_SaleCouponHeaderId(pDetail, null);
            pDetail.SaleCouponName = null;
            pDetail.DiscSale = 0;
            pDetail.QtySaleMarked = 0;
            cReceiptDetail.Set_Price(pDetail, pDetail.OrigPrice);
            cReceiptDetail.Set_DiscPerc(pDetail, 0);
            cReceiptDetail.ComputeExtPrice(pDetail);
        }

        /// <summary>
        /// Takes a coupon (every coupon when pCoupon is null) off the receipt: its lines go back to
        /// their original price and the receipt discount it gave is dropped.
        /// </summary>
        public static void Clear(ReceiptHeader pHeader, IEnumerable<ReceiptDetail> pDetails, SaleCouponHeader pCoupon) {
            foreach (ReceiptDetail aDetail in pDetails.Where(d => d.SaleCouponHeaderId != null && (pCoupon == null || d.SaleCouponHeaderId == pCoupon.Id)).ToList())
                Reset(aDetail);
            if (pHeader.SaleCouponId != null && (pCoupon == null || pHeader.SaleCouponId == pCoupon.Id)) {
                pHeader.ReceiptDiscAmt = 0;
                pHeader.SaleCouponId = null;
                pHeader.SaleCouponName = null;
            }
        }

        /// <summary>
        /// A whole receipt coupon: once the subtotal (before the receipt discount) passes the
        /// minimum amount the receipt takes the amount off, or the percentage of the subtotal; when
        /// it no longer does, the discount this coupon gave is dropped.
        /// </summary>
        public static void WholeReceipt(SaleCouponHeader pCoupon, ReceiptHeader pHeader) {
            decimal aSubTotal = cConvert.ToDecimal(pHeader.SubTotal), aAmount = cConvert.ToDecimal(pCoupon.Amount);
            if (aSubTotal > pCoupon.MinAmt) {
                pHeader.ReceiptDiscAmt = pCoupon.IsPerc ? Math.Round(aSubTotal * aAmount / 100, 2) : Math.Min(aAmount, aSubTotal);
                pHeader.SaleCouponId = pCoupon.Id;
                pHeader.SaleCouponName = pCoupon.DisplayName;
            }
            else if (pHeader.SaleCouponId == pCoupon.Id) pHeader.ReceiptDiscAmt = 0;
        }

        /// <summary>
        /// An item coupon over the receipt's lines, staged as the screens' coupon filter does it:
        /// the coupon's earlier marks come off; the qualifying lines, taken from the front, must
        /// hold MinQty units (one more when base lines are discounted too), and a line used up
        /// that way is not discounted unless base lines are; then the free lines are discounted
        /// from the end of the list (the cheapest first with ApplyLowFirst) up to ItemLimit units
        /// (ComboDiscQty for mix and match; 0 = no limit), less the units of its lines another
        /// coupon already discounted. Flash and nondiscount lines never take part.
        /// </summary>
        public static void ApplyItems(SaleCouponHeader pCoupon, IEnumerable<ReceiptDetail> pDetails) {
            foreach (ReceiptDetail aDetail in pDetails.Where(d => d.SaleCouponHeaderId == pCoupon.Id).ToList()) Reset(aDetail);
            List<ReceiptDetail> aLines = pDetails.Where(d => !d.IsFlashItem && !d.Nondiscount && Qty(d) > 0).ToList();
            if (pCoupon.ApplyLowFirst) aLines = aLines.OrderByDescending(d => cConvert.ToDecimal(d.Price)).ToList();
            foreach (ReceiptDetail aDetail in aLines) { aDetail.QtySaleMarked = 0; aDetail.QtyComboMarked = 0; }

            bool aBase = pCoupon.ComboDiscApplyBase == true;
            List<ReceiptDetail> aRequired = aLines.Where(d => FilterIsValid(pCoupon, d)).ToList();
            List<ReceiptDetail> aTarget = pCoupon.IsMixAndMatch
                ? aLines.Where(d => aRequired.Contains(d) ? aBase && d.SaleCouponHeaderId == null : ComboFilterIsValid(pCoupon, d)).ToList()
                : aRequired;
            List<ReceiptDetail> aFree = aTarget.Where(d => d.SaleCouponHeaderId == null).ToList();
            if (aRequired.Count == 0 || aFree.Count == 0) return;

            decimal aNeed = pCoupon.MinQty + (aBase ? 1 : 0);
            foreach (ReceiptDetail aDetail in aRequired) {
                if (aNeed <= 0) break;
                aDetail.QtyComboMarked = Math.Min(Qty(aDetail), aNeed);
                if (Qty(aDetail) <= aNeed && !aBase) aFree.Remove(aDetail);
                aNeed -= Qty(aDetail);
            }
            if (aNeed > 0) return;

            decimal aLimit = pCoupon.IsMixAndMatch ? pCoupon.ComboDiscQty : pCoupon.ItemLimit;
            if (aLimit <= 0) aLimit = decimal.MaxValue;
            else aLimit -= aTarget.Where(d => d.SaleCouponHeaderId != null).Sum(d => Qty(d));
            for (int i = aFree.Count - 1; i >= 0 && aLimit > 0; i--) {
                ReceiptDetail aDetail = aFree[i];
                aDetail.QtySaleMarked = Math.Min(Qty(aDetail), aLimit);
                aLimit -= Qty(aDetail);
                Apply(pCoupon, aDetail, DiscPrice(pCoupon, aDetail));
            }
        }

        /// <summary>
        /// Whether the coupon may be used on this receipt today: its weekdays, and for a customer
        /// on a price level, the price levels it allows.
        /// </summary>
        public static bool IsAllowed(SaleCouponHeader pCoupon, ReceiptHeader pHeader) {
            if (!cSaleCouponHeader.CheckAllowDayOfWeekPriceLevels(pCoupon, null)) return false;
            Customer aCustomer = pHeader.CustomerCode == null ? null : pHeader.Customer;
            if (cCustomer.isNullEntity(aCustomer) || !aCustomer.UsePriceLevel) return true;
            bool?[] aLevels = { pCoupon.AllowPriceLevel1, pCoupon.AllowPriceLevel2, pCoupon.AllowPriceLevel3, pCoupon.AllowPriceLevel4, pCoupon.AllowPriceLevel5 };
            return aCustomer.CustPriceLevel < 1 || aCustomer.CustPriceLevel > aLevels.Length || aLevels[aCustomer.CustPriceLevel - 1] != false;
        }

        /// <summary>
        /// The coupons a receipt is checked against again after a change, largest amount first:
        /// those its lines or header carry, and the store's automatic coupons in date.
        /// </summary>
        public static List<SaleCouponHeader> Candidates(PersistenceManager pPersMgr, ReceiptHeader pHeader, IEnumerable<ReceiptDetail> pDetails) {
            List<long?> aIds = pDetails.Select(d => d.SaleCouponHeaderId).Concat(new[] { pHeader.SaleCouponId }).Where(i => i != null).Distinct().ToList();
            var q = new RdbQuery(typeof(SaleCouponHeader));
            q.AddClause(SaleCouponHeaderDataRow.IsEnabledEntityColumn, EntityQueryOp.EQ, true);
            return pPersMgr.GetEntities<SaleCouponHeader>(q, QueryStrategy.CacheOnly)
                .Where(c => aIds.Contains(c.Id) || (c.IsAutoApply && (c.InvGroupId == 0 || c.InvGroupId == cCompanyInfo.InvGroupId)
                    && (c.AlwaysValid || (c.StartDate <= DateTime.Today && c.EndDate >= DateTime.Today))))
                .Where(c => IsAllowed(c, pHeader))
                .OrderByDescending(c => cConvert.ToDecimal(c.Amount)).ToList();
        }

        /// <summary>
        /// The coupon the cashier picks from the list for this receipt; one with a validation code
        /// asks for it. When the list's "clear previous" box stays checked, the coupons already on
        /// the receipt come off first. Null when cancelled, the code is wrong or the coupon may not
        /// be used on this receipt today.
        /// </summary>
        public static SaleCouponHeader Choose(PersistenceManager pPersMgr, ReceiptHeader pHeader, IEnumerable<ReceiptDetail> pDetails) {
            SaleCouponHeader aCoupon = xSaleCouponList.ShowFormSales(pPersMgr);
            if (aCoupon == null) return null;
            if (aCoupon.UseValidation) {
                cSaleCouponValidationResult aCode = xSaleCouponValidationPrompt.ShowForm();
                if (!aCode.IsContinue) return null;
                if (Convert.ToString(aCoupon.ValidationCode) != aCode.ValidationCode) {
                    xMessageBox.Show("Invalid Validation Code");
                    return null;
                }
            }
            if (!IsAllowed(aCoupon, pHeader)) {
                xMessageBox.Show("This coupon cannot be used on this receipt today.");
                return null;
            }
            if (SalesSettings.Default.CouponClearPrevious) Clear(pHeader, pDetails, null);
            return aCoupon;
        }

        /// <summary>Tells the cashier when a coupon just applied changed nothing on the receipt.</summary>
        public static bool CheckApplied(SaleCouponHeader pCoupon, ReceiptHeader pHeader, IEnumerable<ReceiptDetail> pDetails) {
            bool aApplied = pHeader.SaleCouponId == pCoupon.Id || pDetails.Any(d => d.SaleCouponHeaderId == pCoupon.Id);
            if (!aApplied) xMessageBox.Show("The coupon's requirements are not met on this receipt.");
            return aApplied;
        }
    }
}
