/*
 * Adapts the legacy sales screen to ISalesOptionsScreen so the cSalesOptions, cSalesReturn and
 * cSaleCouponRules helpers can read and change its receipt header, lines, staff and grid. The
 * handlers here pass F2 returns, F7 coupons, the global discount box and the restock-fee override
 * to those helpers. Most actions that change lines end with Recompute, which refreshes the grid
 * and then the totals. They share bHeader, mReceiptDetail, mCalcRestockFee and the coupon working
 * lists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using FrontEnd.Helper_Classes;
using FrontEnd.Prompts;
using IdeaBlade.Persistence;
using Model;

namespace FrontEnd
{
    /// <summary>
    /// The options window, create return, coupons, the receipt discount box and the restocking
    /// fee override of the legacy sales screen.
    /// </summary>
    public partial class xSalesScreen : ISalesOptionsScreen
    {
        private void ShowOptionsWindow()
        {
            // Show's result goes straight to Act with this screen, so the chosen option runs back
            // through the interface members below.
            cSalesOptions.Act(this, cSalesOptions.Show(this, false));
        }

        #region ISalesOptionsScreen
        PersistenceManager ISalesOptionsScreen.PersMgr { get { return mPersMgr; } }
        ReceiptHeader ISalesOptionsScreen.Receipt { get { return bHeader; } }
        EntityList<ReceiptDetail> ISalesOptionsScreen.Lines { get { return mReceiptDetail; } }
        IEnumerable<ReceiptStaff> ISalesOptionsScreen.Staff { get { return mReceiptStaff; } }
        /// <summary>
        /// Null when the focused grid row is not a ReceiptDetail.
        /// </summary>
        ReceiptDetail ISalesOptionsScreen.FocusedLine { get { return mReceiptItemsGV.GetFocusedRow() as ReceiptDetail; } }
        bool ISalesOptionsScreen.HasLines { get { return !CheckBlankReceipt(); } }
        /// <summary>
        /// eResult is set before Close so the result is already in place while the form closes.
        /// </summary>
        void ISalesOptionsScreen.CloseWith(cSalesScreenResult pResult) { eResult = pResult; Close(); }
        /// <summary>
        /// Staff make the employee and split-commission columns visible so lines can be assigned to
        /// them.
        /// </summary>
        void ISalesOptionsScreen.AddStaff(ReceiptStaff pStaff) { mReceiptStaff.Add(pStaff); colEmployeeId.Visible = true; colIsSplit.Visible = true; }
        void ISalesOptionsScreen.SalesOrder() { CreateSalesOrder(); }
        void ISalesOptionsScreen.SalesOrderList() { SaleOrderList(); }
        void ISalesOptionsScreen.GiftCardMaintenance() { ShowGiftCardMaintenance(); }
        void ISalesOptionsScreen.ImportCounts() { ImportCounts(); }
        void ISalesOptionsScreen.ShowGiftItems(bool pShow) { colIsGiftItem.Visible = pShow; }
        void ISalesOptionsScreen.TaxExempt() { ApplyTax = false; }
        /// <summary>
        /// The override flag, the selected id and the group itself are set together.
        /// </summary>
        void ISalesOptionsScreen.TaxGroup(TaxGroups pGroup) { userTaxOverride = true; userTaxSelected = pGroup.TaxGroupId; bTaxGroup = pGroup; }
        /// <summary>
        /// The assignments happen inside the call: any level but BasePrice sets userPriceLevelUse
        /// true, and BasePrice sets it false before repricing.
        /// </summary>
        void ISalesOptionsScreen.PriceLevel(ePriceLevel pLevel) { cSalesScreenHelper.RepriceForCustomer(bHeader, userPriceLevelUse = pLevel != ePriceLevel.BasePrice, userPriceLevel = pLevel); }
        void ISalesOptionsScreen.ShowReceiptType() { cSalesOptions.ShowReceiptType(bHeader, mReturnReceiptLabel, panelReturnReceipt); }
        void ISalesOptionsScreen.TimeClock() { xTimeClockForm.CheckInNOut(mPersMgr); }
        void ISalesOptionsScreen.Recompute() { mReceiptItemsGV.RefreshData(); ComputeTotal_Check(); }
        #endregion

        /// <summary>
        /// Create Return (F2): a blank sale becomes a simple return or the return of a stored
        /// receipt, whose returnable lines come onto it with their return type to be chosen.
        /// </summary>
        private void CreateReturnStreamlined()
        {
            AutoLogoffPauseReset();
            // Only a continued start turns restock-fee calculation on and shows the return-type
            // column.
            if (cSalesReturn.Start(mPersMgr, bHeader, mReceiptDetail).isContinue)
            {
                mCalcRestockFee = true;
                colReturnTypeColumn.Visible = true;
                ((ISalesOptionsScreen)this).ShowReceiptType();
                ((ISalesOptionsScreen)this).Recompute();
            }
            // Focus and the auto-logoff restart run whether or not the return went ahead, undoing
            // the pause at the top.
            mReceiptItemsGV.Focus();
            AutoLogoffStart();
        }

        private void mTotalDiscountsTE_DoubleClick(object sender, EventArgs e)
        {
            // A declined confirmation leaves the fee in place.
            if (!cSalesReturn.ConfirmOverrideRestockFee(bHeader)) return;
            // The fee stays off until another return start sets mCalcRestockFee back to true.
            mCalcRestockFee = false;
            ComputeTotal_Check();
        }

        /// <summary>Enter in the receipt discount box discounts every line by the percent typed.</summary>
        private void mRecDiscTB_KeyPress(object sender, KeyPressEventArgs e)
        {
            cSalesOptions.GlobalDiscountKey(this, mRecDiscTB, e);
        }

        #region Coupons
        /// <summary>
        /// Coupon (F7): the coupon picked applies to the receipt, as a receipt discount or on the
        /// lines the coupon filter chooses.
        /// </summary>
        private void SelectCoupon()
        {
            aCoupon = cSaleCouponRules.Choose(mPersMgr, bHeader, mReceiptDetail);
            // No coupon picked: nothing is recomputed or changed.
            if (aCoupon == null) return;
            // Totals are brought up to date before the coupon is applied.
            ComputeTotal_Check();
            if (aCoupon.IsWholeReceipt) cSaleCouponRules.WholeReceipt(aCoupon, bHeader);
            else
            {
                // Every working list is renewed so items from an earlier coupon do not carry over.
                scAllItems = cSaleCouponRules.Fresh(scAllItems);
                scRequired = cSaleCouponRules.Fresh(scRequired);
                scElligable = cSaleCouponRules.Fresh(scElligable);
                scDiscounted = cSaleCouponRules.Fresh(scDiscounted);
                mDetailFiltered = cSaleCouponRules.Fresh(mDetailFiltered);
                // Only lines with a quantity above zero are candidates, so returned lines with
                // negative quantities are left out.
                scAllItems.ReplaceRange(mReceiptDetail.Where(d => cConvert.ToDecimal(d.Quantity) > 0));
                SaleCouponFilterItemsV2(aCoupon);
            }
            // Runs for both receipt-wide and line coupons.
            cSaleCouponRules.CheckApplied(aCoupon, bHeader, mReceiptDetail);
            ((ISalesOptionsScreen)this).Recompute();
        }

        private bool SaleCouponFilterIsValid(SaleCouponHeader vHeader, ReceiptDetail vDetail) { return cSaleCouponRules.FilterIsValid(vHeader, vDetail); }
        private bool SaleComboFilterIsValid(SaleCouponHeader vHeader, ReceiptDetail vDetail) { return cSaleCouponRules.ComboFilterIsValid(vHeader, vDetail); }
        private decimal ComputeAvgDetailDisc(SaleCouponHeader vHeader, ReceiptDetail pDetail) { return cSaleCouponRules.AvgDetailDisc(vHeader, pDetail); }
        /// <summary>
        /// The discounted price is worked out first and then handed to Apply with the line.
        /// </summary>
        private void SaleCouponApplyDiscV2(SaleCouponHeader vHeader, ReceiptDetail vDetail) { cSaleCouponRules.Apply(vHeader, vDetail, SaleCouponDiscPrice(vHeader, vDetail)); }
        #endregion

        private void show_SoList()
        {
            xSOList.ShowForm(mPersMgr);
        }
    }
}
