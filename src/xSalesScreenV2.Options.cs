using System.Collections;
using System.Collections.Generic;
using FrontEnd.Helper_Classes;
using FrontEnd.Prompts;
using IdeaBlade.Persistence;
using Model;

namespace FrontEnd
{
    /// <summary>
    /// The options window (F11), create return (F2), coupons (F7) and the referral type of the
    /// standard sales screen.
    /// </summary>
    public partial class xSalesScreenV2 : ISalesOptionsScreen
    {
        private void ShowOptionsWindow()
        {
            cSalesOptions.Act(this, cSalesOptions.Show(this, false));
        }

        #region ISalesOptionsScreen
        PersistenceManager ISalesOptionsScreen.PersMgr { get { return mPersMgr; } }
        ReceiptHeader ISalesOptionsScreen.Receipt { get { return bHeader; } }
        EntityList<ReceiptDetail> ISalesOptionsScreen.Lines { get { return mReceiptDetail; } }
        IEnumerable<ReceiptStaff> ISalesOptionsScreen.Staff { get { return mReceiptStaff; } }
        ReceiptDetail ISalesOptionsScreen.FocusedLine { get { return mReceiptItemsGV.GetFocusedRow() as ReceiptDetail; } }
        bool ISalesOptionsScreen.HasLines { get { return CheckBlankReceipt(); } }
        void ISalesOptionsScreen.CloseWith(cSalesScreenResult pResult) { eResult = pResult; if (pResult == cSalesScreenResult.SwitchLayout) Close(); else CloseForm(); }
        void ISalesOptionsScreen.AddStaff(ReceiptStaff pStaff) { UpdateStaffList(new ArrayList { pStaff }); colEmployeeId.Visible = true; colIsSplit.Visible = true; }
        void ISalesOptionsScreen.SalesOrder() { CreateSalesOrder(); }
        void ISalesOptionsScreen.SalesOrderList() { SaleOrderList(); }
        void ISalesOptionsScreen.GiftCardMaintenance() { ShowGiftCardMaintenance(); }
        void ISalesOptionsScreen.ImportCounts() { ImportCounts(); }
        void ISalesOptionsScreen.ShowGiftItems(bool pShow) { colIsGiftItem.Visible = pShow; }
        void ISalesOptionsScreen.TaxExempt() { ApplyTax = false; }
        void ISalesOptionsScreen.TaxGroup(TaxGroups pGroup) { userTaxOverride = true; userTaxSelected = pGroup.TaxGroupId; bTaxGroup = pGroup; }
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
            if (cSalesReturn.Start(mPersMgr, bHeader, mReceiptDetail).isContinue)
            {
                mCalcRestockFee = true;
                colReturnTypeColumn.Visible = true;
                ((ISalesOptionsScreen)this).ShowReceiptType();
                ((ISalesOptionsScreen)this).Recompute();
                CheckHoldRecallStatus();
            }
            mReceiptItemsGV.Focus();
            AutoLogoffStart();
        }

        /// <summary>
        /// Coupon (F7): the coupon picked applies to the receipt, as a receipt discount or on the
        /// lines its rules choose.
        /// </summary>
        private void SelectCoupon()
        {
            aCoupon = cSaleCouponRules.Choose(mPersMgr, bHeader, mReceiptDetail);
            if (aCoupon == null) return;
            ComputeTotal_Check();
            if (aCoupon.IsWholeReceipt) cSaleCouponRules.WholeReceipt(aCoupon, bHeader);
            else cSaleCouponRules.ApplyItems(aCoupon, mReceiptDetail);
            cSaleCouponRules.CheckApplied(aCoupon, bHeader, mReceiptDetail);
            ((ISalesOptionsScreen)this).Recompute();
        }

        /// <summary>Enter in the receipt discount box discounts every line by the percent typed.</summary>
        private void mRecDiscTB_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            cSalesOptions.GlobalDiscountKey(this, mRecDiscTB, e);
        }

        private void PromptForReferalType()
        {
            cSalesOptions.PromptForReferalType(mPersMgr, bHeader);
        }

        private void show_SoList(PersistenceManager pPersMgr)
        {
            xSOList.ShowForm(pPersMgr);
        }
    }
}
