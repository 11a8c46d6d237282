using System.Collections;
using System.Collections.Generic;
using System.Linq;
using FrontEnd.Helper_Classes;
using FrontEnd.Prompts;
using IdeaBlade.Persistence;
using Model;

namespace FrontEnd
{
    /// <summary>
    /// The options window, the coupons, the coupon rules' line tests and the return check of the
    /// speed menu screen.
    /// </summary>
    public partial class xSpeedSalesScreenV2 : ISalesOptionsScreen
    {
        private void ShowOptionsWindow()
        {
            cSalesOptions.Act(this, cSalesOptions.Show(this, true));
        }

        #region ISalesOptionsScreen
        PersistenceManager ISalesOptionsScreen.PersMgr { get { return mPersMgr; } }
        ReceiptHeader ISalesOptionsScreen.Receipt { get { return bHeader; } }
        EntityList<ReceiptDetail> ISalesOptionsScreen.Lines { get { return mReceiptDetail; } }
        IEnumerable<ReceiptStaff> ISalesOptionsScreen.Staff { get { return mReceiptStaff; } }
        ReceiptDetail ISalesOptionsScreen.FocusedLine { get { return mReceiptDetailGV.GetFocusedRow() as ReceiptDetail; } }
        bool ISalesOptionsScreen.HasLines { get { return !CheckBlankReceipt(); } }
        void ISalesOptionsScreen.CloseWith(cSalesScreenResult pResult) { eResult = pResult; if (pResult == cSalesScreenResult.SwitchLayout) Close(); else CloseForm(); }
        void ISalesOptionsScreen.AddStaff(ReceiptStaff pStaff) { UpdateStaffList(new ArrayList { pStaff }); }
        void ISalesOptionsScreen.TimeClock() { OptionTimeClock(); }
        void ISalesOptionsScreen.SalesOrderList() { xSOList.ShowForm(mPersMgr); }
        void ISalesOptionsScreen.ShowReceiptType() { mStatusText.Caption = cReceiptHeader.GetReceiptTitleLabel(bHeader); }
        void ISalesOptionsScreen.ShowGiftItems(bool pShow) { mStatusText.Caption = pShow ? "Gift Receipt" : cReceiptHeader.GetReceiptTitleLabel(bHeader); }
        void ISalesOptionsScreen.TaxExempt() { ApplyTax = false; }
        void ISalesOptionsScreen.TaxGroup(TaxGroups pGroup) { userTaxOverride = true; userTaxSelected = pGroup.TaxGroupId; bTaxGroup = pGroup; }
        void ISalesOptionsScreen.PriceLevel(ePriceLevel pLevel) { cSalesScreenHelper.RepriceForCustomer(bHeader, userPriceLevelUse = pLevel != ePriceLevel.BasePrice, userPriceLevel = pLevel); }
        void ISalesOptionsScreen.Recompute() { mReceiptDetailGV.RefreshData(); ComputeTotal_Check(); }

        void ISalesOptionsScreen.GiftCardMaintenance()
        {
            if (CheckBlankReceipt()) xGiftCardMaint.ShowForm(mPersMgr);
            else xMessageBox.Show("Receipt must be blank to use this option.");
        }

        /// <summary>A sales order is made from a blank screen: the receipt is cancelled first.</summary>
        void ISalesOptionsScreen.SalesOrder()
        {
            if (!CancelReceipt()) return;
            xSOCreateForm.ShowForm(mPersMgr, mBarcode);
            CreateNewReceipt();
        }

        /// <summary>The counts of an imported count file come onto the receipt as items.</summary>
        void ISalesOptionsScreen.ImportCounts()
        {
            foreach (cInvPiData aCount in xInvPiImport.ShowForm(mPersMgr))
            {
                mFoundItem = cInventory.GetInventory(aCount.ItemNum).FirstOrDefault();
                if (mFoundItem != null) AddReceiptItemCheckAR(mFoundItem.Sku, cConvert.ToDecimal(aCount.QtyScanned));
            }
        }
        #endregion

        #region Coupons
        /// <summary>
        /// Coupon: the coupon picked applies to the receipt, as a receipt discount or on the lines
        /// the coupon filter chooses.
        /// </summary>
        private void SelectCoupon()
        {
            aCoupon = cSaleCouponRules.Choose(mPersMgr, bHeader, mReceiptDetail);
            if (aCoupon == null) return;
            ApplySaleCoupon(aCoupon);
            cSaleCouponRules.CheckApplied(aCoupon, bHeader, mReceiptDetail);
            ComputeTotal_Check();
        }

        /// <summary>
        /// After the lines change, the coupons on the receipt and the store's automatic coupons
        /// are worked out again, largest first.
        /// </summary>
        private void CheckSaleCoupon()
        {
            if (cReceiptHeader.isNullEntity(bHeader)) return;
            if (mEligableCoupons == null) mEligableCoupons = new EntityList<SaleCouponHeader>();
            mEligableCoupons.Clear();
            foreach (SaleCouponHeader aHeader in cSaleCouponRules.Candidates(mPersMgr, bHeader, mReceiptDetail))
                ApplySaleCoupon(aHeader);
        }

        private void ApplySaleCoupon(SaleCouponHeader pCoupon)
        {
            if (pCoupon.IsWholeReceipt)
            {
                ComputeTotalBasic();
                ComputeTotal2();
                cSaleCouponRules.WholeReceipt(pCoupon, bHeader);
                return;
            }
            scAllItems = cSaleCouponRules.Fresh(scAllItems);
            scRequired = cSaleCouponRules.Fresh(scRequired);
            scElligable = cSaleCouponRules.Fresh(scElligable);
            scDiscounted = cSaleCouponRules.Fresh(scDiscounted);
            mDetailFiltered = cSaleCouponRules.Fresh(mDetailFiltered);
            mDetailComboFiltered = cSaleCouponRules.Fresh(mDetailComboFiltered);
            scAllItems.ReplaceRange(mReceiptDetail.Where(d => cConvert.ToDecimal(d.Quantity) > 0));
            SaleCouponFilterItemsV2(pCoupon);
        }

        private bool SaleCouponFilterIsValid(SaleCouponHeader vHeader, ReceiptDetail vDetail) { return cSaleCouponRules.FilterIsValid(vHeader, vDetail); }
        private bool SaleComboFilterIsValid(SaleCouponHeader vHeader, ReceiptDetail vDetail) { return cSaleCouponRules.ComboFilterIsValid(vHeader, vDetail); }
        private decimal ComputeAvgDetailDisc(SaleCouponHeader vHeader, ReceiptDetail pDetail) { return cSaleCouponRules.AvgDetailDisc(vHeader, pDetail); }
        private void SaleCouponApplyDiscV2(SaleCouponHeader vHeader, ReceiptDetail vDetail) { cSaleCouponRules.Apply(vHeader, vDetail, SaleCouponDiscPrice(vHeader, vDetail)); }
        #endregion

        /// <summary>
        /// Before tendering: the account payments are summed, and a return must pass the return
        /// rules (customer when required, quantities within what was sold, a return type on each
        /// returned line).
        /// </summary>
        private bool CheckReturnType()
        {
            mARAmount = mReceiptDetail.Where(d => d.IsARPayment == true).Sum(d => cConvert.ToDecimal(d.ExtPrice));
            string aError = cSalesReturn.ReturnError(bHeader, mReceiptDetail);
            if (aError != null) xMessageBox.Show(aError);
            return aError == null;
        }
    }
}
