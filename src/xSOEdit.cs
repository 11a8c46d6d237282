/*
 * Part of a sales-order form that recovers from failed saves, copies address choices into the
 * header, collects serial numbers, records deposits and applies sale coupons. The save-error
 * handler looks for foreign-key failures on detail and payment rows against the header. It either
 * re-points their SOId or rebuilds the persistence order, then saves again, or tells the user once
 * SaveAttemptsLeft reaches zero. The deposit methods propose the unpaid balance to a payment
 * dialog, show change due, append the returned payments to mSoPayment and may open the cash
 * drawer. The coupon methods rebuild the shared sc* working lists from mSODetail, then either set
 * a receipt-wide discount on bSOHeader or hand per-item matching to SaleCouponFilterItemsV2.
 */
#region Imports

using System;

using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;


#region Idea Blade

using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;

#endregion

#region Dev Express

using DevExpress.XtraBars;
using DevExpress.XtraEditors;

#endregion

#region Generated Namespaces

using Model;
using FrontEnd.Helper_Classes;
using FrontEnd.Settings;

#endregion

#endregion

namespace FrontEnd
{
    public partial class xSOEdit : DevExpress.XtraEditors.XtraForm
    {
        #region Error Saving
        /// <summary>
        /// Only the first foreign-key branch corrects rows; every other failed entity sends the
        /// whole list once to the general helper. A correction from either path leads to another
        /// full save.
        /// </summary>
        private void SaveErrorCorrect(IList<Entity> entitiesWithErrors)
        {
            // Set when at least one correction was applied, which is what triggers the retry at
            // the end.
            bool isError = false;
            // Keeps the general helper to a single call, even when several entities failed for
            // reasons other than a foreign key.
            bool helperCalled = false;
            //Removes extra conversions every save attempt
            foreach (Entity xEntity in entitiesWithErrors)
            {
                // The error is recognised by matching the database message text in RowError, not
                // by an error code.
                if (xEntity.RowError.Contains("conflicted with the FOREIGN KEY constraint"))
                {
                    TraceFns.WriteLineIf(true, "Entity Save Error: " + xEntity.RowError);
                    // The exact type is compared, so only SODetail rows themselves reach this
                    // branch.
                    if (xEntity.GetType() == typeof(SODetail))
                    {
                        // Any exception while correcting is swallowed, leaving the row unchanged
                        // and isError as it was for it.
                        try
                        {
                            SODetail pEntity = (SODetail)xEntity;
                            if (pEntity.RowError.Contains("conflicted with the FOREIGN KEY constraint"))
                            {
                                // Only the detail-to-header constraint is handled here; other
                                // foreign-key failures on details are just traced.
                                if (pEntity.RowError.Contains("FK_SODetail_SOHeader"))
                                {
                                    //Set the SO ID
                                    if (bSOHeader != null)
                                    {
                                        // If the row already points at the header Id, the failure
                                        // came from save order, so the order is rebuilt. Otherwise
                                        // the row is re-pointed, for example SOId 0 becomes the
                                        // header's Id 1234.
                                        if (pEntity.SOId == mSOHeader[0].Id)
                                            mPersMgr.DefaultSaveOptions.PersistenceOrder = cPersistenceHelper.FixPersistenceOrder();
                                        else
                                            pEntity.SOId = mSOHeader[0].Id;
                                        // Both outcomes count as a correction worth retrying.
                                        isError = true;
                                    }
                                }
                            }
                        }
                        catch
                        { }
                    }
                    else if (xEntity.GetType() == typeof(SOPayment))
                    {
                        try
                        {
                            SOPayment pEntity = (SOPayment)xEntity;
                            if (pEntity.RowError.Contains("conflicted with the FOREIGN KEY constraint"))
                            {
                                if (pEntity.RowError.Contains("FK_SOPayment_SOHeader"))
                                {
                                    //Set the SO ID
                                    if (bSOHeader != null)
                                    {
                                        // Same rule as for details: a matching SOId means the
                                        // order is rebuilt; a different one is overwritten with
                                        // the header Id.
                                        if (pEntity.SOId == mSOHeader[0].Id)
                                            mPersMgr.DefaultSaveOptions.PersistenceOrder = cPersistenceHelper.FixPersistenceOrder();
                                        else
                                            pEntity.SOId = mSOHeader[0].Id;
                                        isError = true;
                                    }
                                }
                            }
                        }
                        catch
                        { }
                    }
                }
                else if (!helperCalled)
                {
                    helperCalled = true;
                    // The helper receives the full list, not just this entity, and its result is
                    // OR-ed so it cannot clear a correction made earlier.
                    isError |= cPersistenceHelper.SaveErrorCorrect(mPersMgr, entitiesWithErrors);
                }
            }
            if (isError == true)
            {
                // With no attempts left, the persistence order is logged for diagnosis and the
                // user is shown a message; otherwise the full save runs again.
                if (SaveAttemptsLeft == 0)
                {
                    cPersistenceHelper.LogPersistenceOrder(mPersMgr);
                    string msg = "Problems saving reciept to database.";
                    msg += System.Environment.NewLine + "Contact your system administrator for assistance.";
                    XtraMessageBox.Show(msg);
                }
                else
                    SaveAllChanges();
            }
        }
        #endregion

        #region Shared
        /// <summary>
        /// Addresses are resolved by the lookup's ItemIndex into mCustAddress, so that list must
        /// stay in the same order as the lookup's items.
        /// </summary>
        private void SaveShipTo()
        {
            cDebug.log_SOEdit("Saving Ship to Address");
            try
            {
                bSOHeader.ShipToCustomer = mShipToCustomer_CE.Checked;
                // Blank or null text means nothing is selected, and the existing ShipToAddressId
                // is left as it is.
                if (mShipToAddress_LUE.Text != "" && mShipToAddress_LUE.Text != mShipToAddress_LUE.Properties.NullText)
                {
                    bSOHeader.ShipToAddressId = mCustAddress[mShipToAddress_LUE.ItemIndex].AddressId;
                }
            }
            catch (Exception vEx)
            {
                // Ship-to failures are logged. The bill-to block still runs because it has its own
                // try.
                cDebug.log_SOEdit(vEx, "Error Setting Ship to Address.");
            }

            try
            {
                // Bill-to failures are ignored without logging, unlike the ship-to block above.
                if (lookupBillTo.Text != "" & lookupBillTo.Text != lookupBillTo.Properties.NullText)
                    bSOHeader.BillToAddressId = mCustAddress[lookupBillTo.ItemIndex].AddressId;
            } catch { }
        }
        #endregion

        #region Serial Numbers

        /// <summary>
        /// Returns true only when a serial-enforced item has a store quantity record but the user
        /// chose no serials. Only the first detail whose inventory enforces serials is handled,
        /// because the method returns after it.
        /// </summary>
        private bool CheckSNs()
        {
            //Look For SN's For items being sold
            EntityList<InvStoreQuantity> QuantityCol = new EntityList<InvStoreQuantity>();
            foreach (SODetail xSOD in bSOHeader.SODetails)
            {
                if (xSOD.Inventory.EnforceSN == true)
                {
                    // Quantity records for this item in the header's inventory group; only the
                    // first record is passed to the dialog.
                    QuantityCol.ReplaceRange(cInvStoreQuantity.GetInvStoreQuantity_ItemStore(xSOD.ItemNum, bSOHeader.InvGroupId));
                    if (QuantityCol.Count > 0)
                    {
                        decimal Quantity = new decimal(0);
                        // A null line quantity is treated as zero.
                        if (xSOD.Quantity != null)
                            Quantity = Convert.ToDecimal(xSOD.Quantity);
                        InvStoreQuantity bInvStoreQuantity = QuantityCol[0];
                        // The returned list's Count is read directly, so the dialog is expected to
                        // return a list rather than null.
                        EntityList<InvSN> snCol = xSalesSNForm.ShowForm2(mPersMgr, bInvStoreQuantity, Quantity);
                        if (snCol.Count > 0)
                        {
                            foreach (InvSN xSN in snCol)
                            {
                                // Each chosen serial is remembered in mSelectedSNs so ReverseSNs
                                // can undo the link and the sold flag.
                                mSelectedSNs.Add(xSN);
                                xSN.SODetail = xSOD;
                                xSN.IsSold = true;
                            }
                        }
                        else
                            return true;
                    }
                    return false;
                }
            }

            return false;
        }

        /// <summary>
        /// Undoes what CheckSNs set on every remembered serial. The mSelectedSNs list itself is not
        /// cleared.
        /// </summary>
        private void ReverseSNs()
        {
            //remove SN links incase user "cancels(closes) report without saving changes"
            foreach (InvSN sn in mSelectedSNs)
            {
                sn.SODetail = null;
                sn.IsSold = false;
            }
        }

        #endregion

        #region Deposits
        private void LoadDepositInfo()
        {
            mTotalDepositsTextEdit.Text = bSOHeader.TotalDeposits.ToString();
            mTotalDue_TE.Text = bSOHeader.TotalDue.ToString();
        }
        /// <summary>
        /// The proposed amount is Total minus TotalDeposits, for example 100 - 40 = 60. Total.Value
        /// throws when Total is null.
        /// </summary>
        private void AddDeposit()
        {
            cDebug.log_SOEdit("Deposit Add Button Pressed");
            decimal Amount = new decimal(0);
            Amount = (mSOHeader[0].Total.Value) - (mSOHeader[0].TotalDeposits);
            int mCount = mSoPayment.Count;
            // A null or empty result means nothing was taken, and nothing further happens.
            EntityList<SOPayment> mSoPaymentCol = xSOMinDepositForm.ShowForm(mPersMgr, mSOHeader[0], Amount, mSOHeader[0].Customer);
            if (mSoPaymentCol != null)
            {
                if (mSoPaymentCol.Count > 0)
                {
                    // A negative payment amount marks money handed back, which is the signal to
                    // show the change-due dialog.
                    System.Predicate<SOPayment> p300 = delegate(SOPayment sPayment) 
                    {
                        if (sPayment.Amount < decimal.Zero)
                            return true;
                        return false;
                    };
                    List<SOPayment> changdue_ = mSoPaymentCol.FindAll(p300);
                    if (changdue_.Count > 0)
                    {
                        xChangeDue mChangeDueForm = new xChangeDue(0);
                        decimal mDecChDue = new decimal(0);
                        // The dialog receives the negation of the stored ChangeDue setting, for
                        // example a setting of 5 is passed as -5.
                        mDecChDue = mDecChDue - SalesSettings.Default.ChangeDue;
                        mChangeDueForm.SetChangeDue(mDecChDue);
                        mChangeDueForm.ShowDialog();
                    }
                    // The receipt is printed and the totals are redisplayed before the new
                    // payments are appended to mSoPayment.
                    PrintReceiptAlt(bSOHeader);
                    LoadDepositInfo();
                    mSoPayment.AddRange(mSoPaymentCol);
                    // The drawer opens only if mSoPayment grew and the terminal setting allows it.
                    if (mSoPayment.Count > mCount && TerminalSettings.Default.CashDrawerOpenSo)
                        cCashDrawer.OpenDrawer(mPersMgr, false);

                    // Flags the header as modified; any exception from this is ignored.
                    try { bSOHeader.SetModified(); }
                    catch { }
                }
            }
        }
        /// <summary>
        /// Same flow as AddDeposit, but the balance comes from bSOHeader through cConvert.ToDecimal
        /// and the dialog receives bSOHeader. The customer is still taken from mSOHeader[0].
        /// </summary>
        private void AddDepositAlt()
        {
            cDebug.log_SOEdit("Deposit Add Button Pressed");
            decimal Amount = new decimal(0);
            Amount = cConvert.ToDecimal(bSOHeader.Total) - bSOHeader.TotalDeposits;
            int mCount = mSoPayment.Count;
            EntityList<SOPayment> mSoPaymentCol = xSOMinDepositForm.ShowForm(mPersMgr, bSOHeader, Amount, mSOHeader[0].Customer);
            if (mSoPaymentCol != null)
            {
                if (mSoPaymentCol.Count > 0)
                {
                    System.Predicate<SOPayment> p300 = delegate(SOPayment sPayment)
                    {
                        if (sPayment.Amount < decimal.Zero)
                            return true;
                        return false;
                    };
                    List<SOPayment> changdue_ = mSoPaymentCol.FindAll(p300);
                    if (changdue_.Count > 0)
                    {
                        xChangeDue mChangeDueForm = new xChangeDue(0);
                        decimal mDecChDue = new decimal(0);
                        mDecChDue = mDecChDue - SalesSettings.Default.ChangeDue;
                        mChangeDueForm.SetChangeDue(mDecChDue);
                        mChangeDueForm.ShowDialog();
                    }
                    PrintReceiptAlt(bSOHeader);
                    LoadDepositInfo();
                    mSoPayment.AddRange(mSoPaymentCol);
                    if (mSoPayment.Count > mCount && TerminalSettings.Default.CashDrawerOpenSo)
                        cCashDrawer.OpenDrawer(mPersMgr, false);

                    try { bSOHeader.SetModified(); }
                    catch { }
                }
            }
        }
        /// <summary>
        /// Variant of AddDeposit that does not print a receipt
        /// </summary>
        private void AddDeposit2()
        {
            // Totals are recomputed first so that the proposed balance reflects the current lines.
            ComputeTotal();
            decimal Amount = new decimal(0);
            Amount = cConvert.ToDecimal(bSOHeader.Total) - bSOHeader.TotalDeposits;
            int mCount = mSoPayment.Count;
            EntityList<SOPayment> mSoPaymentCol = xSOMinDepositForm.ShowForm(mPersMgr, bSOHeader, Amount, mSOHeader[0].Customer);
            if (mSoPaymentCol != null)
            {
                if (mSoPaymentCol.Count > 0)
                {
                    System.Predicate<SOPayment> p300 = delegate(SOPayment sPayment)
                    {
                        if (sPayment.Amount < decimal.Zero)
                            return true;
                        return false;
                    };
                    List<SOPayment> changdue_ = mSoPaymentCol.FindAll(p300);
                    if (changdue_.Count > 0)
                    {
                        xChangeDue mChangeDueForm = new xChangeDue(0);
                        decimal mDecChDue = new decimal(0);
                        mDecChDue = mDecChDue - SalesSettings.Default.ChangeDue;
                        // Unlike the other two variants, the change dialog is skipped when the
                        // setting gives zero.
                        if (mDecChDue != decimal.Zero)
                        {
                            mChangeDueForm.SetChangeDue(mDecChDue);
                            mChangeDueForm.ShowDialog();
                        }
                    }
                    LoadDepositInfo();
                    mSoPayment.AddRange(mSoPaymentCol);
                    if (mSoPayment.Count > mCount && TerminalSettings.Default.CashDrawerOpenSo)
                        cCashDrawer.OpenDrawer(mPersMgr, false);

                    try { bSOHeader.SetModified(); }
                    catch { }
                }
            }
        }

        /// <summary>
        /// The button is enabled only for a sale that is not voided and still has a positive
        /// balance. For example, a total of 50 with 50 in deposits gives 0, so the button is
        /// disabled.
        /// </summary>
        private void CheckAllowAddDeposit()
        {
            decimal Amount = new decimal(0);
            if (mSOHeader[0].IsVoided == true)
            {
                mDepositAddButton.Enabled = false;
            }
            else
            {
                Amount = (mSOHeader[0].Total.Value) - (mSOHeader[0].TotalDeposits);
                if (Amount > decimal.Zero)
                    mDepositAddButton.Enabled = true;
                else
                    mDepositAddButton.Enabled = false;
            }
        }
        #endregion

        #region Sale Coupon

        private void LoadSaleCoupons()
        {
            // Used only to log how long the reload took when the SalesScreen debug setting is on.
            DateTime SaleCouponCheckStart = DateTime.Now;
            if (mSaleCoupon == null)
                mSaleCoupon = new EntityList<SaleCouponHeader>();
            if (mEligableCoupons == null)
                mEligableCoupons = new EntityList<SaleCouponHeader>();
            // Replaces the cached coupons with those currently active; the Check methods iterate
            // this list.
            mSaleCoupon.ReplaceRange(cSaleCouponHeader.LoadActive());
            TraceFns.WriteLineIf(DebugSettings.Default.SalesScreen, "LoadSaleCoupons Time: " + cConvert.ToTimeDuration(SaleCouponCheckStart, DateTime.Now));
        }
        /// <summary>
        /// Resets the working lists, copies the current lines into scAllItems, then evaluates each
        /// enabled coupon permitted by the day-of-week and price-level check.
        /// </summary>
        private void CheckSaleCoupon()
        {
            if (mCouponFiltered == null)
                mCouponFiltered = new EntityList<SODetail>();
            mCouponFiltered.Clear();
            if (mEligableCoupons == null)
                mEligableCoupons = new EntityList<SaleCouponHeader>();
            mEligableCoupons.Clear();
            if (scAllItems == null)
                scAllItems = new EntityList<SODetail>();
            if (scRequired == null)
                scRequired = new EntityList<SODetail>();
            if (scElligable == null)
                scElligable = new EntityList<SODetail>();
            if (scDiscounted == null)
                scDiscounted = new EntityList<SODetail>();

            scAllItems.ReplaceRange(mSODetail);

            // Largest amount first. Each qualifying whole-receipt coupon overwrites ReceiptDiscAmt
            // and SaleCouponId, so after the loop the header holds the last one that qualified in
            // this order.
            mSaleCoupon.ApplySort("Amount", ListSortDirection.Descending, false);
            foreach (SaleCouponHeader vHeader in mSaleCoupon)
            {
                if (vHeader.IsEnabled == true)
                {
                    bool vDoCheck = cSaleCouponHeader.CheckAllowDayOfWeekPriceLevels(vHeader, bSOHeader);
                    if (vDoCheck == true)
                    {
                        if (vHeader.IsWholeReceipt == true)
                        {
                            SaleCouponWholeReceipt(vHeader);
                        }
                        else
                        {
                            // The per-item lists are cleared for each coupon so that one coupon's
                            // matches do not carry into the next.
                            scRequired.Clear();
                            scElligable.Clear();
                            scDiscounted.Clear();
                            SaleCouponFilterItemsV2(vHeader);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Like CheckSaleCoupon, except that a coupon already recorded on any detail line is
        /// skipped.
        /// </summary>
        private void CheckSaleCouponV2()
        {
            if (mCouponFiltered == null)
                mCouponFiltered = new EntityList<SODetail>();
            mCouponFiltered.Clear();
            if (mEligableCoupons == null)
                mEligableCoupons = new EntityList<SaleCouponHeader>();
            mEligableCoupons.Clear();
            if (scAllItems == null)
                scAllItems = new EntityList<SODetail>();
            if (scRequired == null)
                scRequired = new EntityList<SODetail>();
            if (scElligable == null)
                scElligable = new EntityList<SODetail>();
            if (scDiscounted == null)
                scDiscounted = new EntityList<SODetail>();

            scAllItems.ReplaceRange(mSODetail);

            mSaleCoupon.ApplySort("Amount", ListSortDirection.Descending, false);
            foreach (SaleCouponHeader vHeader in mSaleCoupon)
            {
                if (vHeader.IsEnabled == true)
                {
                    bool vDoCheck = cSaleCouponHeader.CheckAllowDayOfWeekPriceLevels(vHeader, bSOHeader);
                    //Get the sales Detail Items already using this coupon if any
                    Predicate<SODetail> p300 = delegate(SODetail pDetail)
                    {
                        if (pDetail.SaleCouponId == vHeader.Id)
                            return true;
                        else
                            return false;
                    };
                    List<SODetail> usedSCIDetails = mSODetail.FindAll(p300);
                    // A coupon already in use on a line is not evaluated again, even if the day
                    // and price-level check allowed it.
                    if (usedSCIDetails.Count > 0)
                        vDoCheck = false;
                    if (vDoCheck == true)
                    {
                        if (vHeader.IsWholeReceipt == true)
                        {
                            SaleCouponWholeReceipt(vHeader);
                        }
                        else
                        {
                            scRequired.Clear();
                            scElligable.Clear();
                            scDiscounted.Clear();
                            SaleCouponFilterItemsV2(vHeader);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Evaluates one given coupon without the IsEnabled or already-used checks. Unlike the loop
        /// versions, scDiscounted is not cleared before filtering.
        /// </summary>
        private void CheckSaleCouponSingleV2(SaleCouponHeader vHeader)
        {
            if (mCouponFiltered == null)
                mCouponFiltered = new EntityList<SODetail>();
            mCouponFiltered.Clear();
            if (mEligableCoupons == null)
                mEligableCoupons = new EntityList<SaleCouponHeader>();
            mEligableCoupons.Clear();
            if (scAllItems == null)
                scAllItems = new EntityList<SODetail>();
            if (scRequired == null)
                scRequired = new EntityList<SODetail>();
            if (scElligable == null)
                scElligable = new EntityList<SODetail>();
            if (scDiscounted == null)
                scDiscounted = new EntityList<SODetail>();

            scAllItems.ReplaceRange(mSODetail);

                bool vDoCheck = cSaleCouponHeader.CheckAllowDayOfWeekPriceLevels(vHeader, bSOHeader);
                if (vDoCheck == true)
                {
                    if (vHeader.IsWholeReceipt == true)
                    {
                        SaleCouponWholeReceipt(vHeader);
                    }
                    else
                    {
                        scRequired.Clear();
                        scElligable.Clear();
                        SaleCouponFilterItemsV2(vHeader);
                    }
                }
        }
        /// <summary>
        /// The minimum-amount test uses the recomputed Total, plus SoDiscAmt when a receipt
        /// discount is already set. For example, Total 90 and SoDiscAmt 10 give 100.
        /// </summary>
        private void SaleCouponWholeReceipt(SaleCouponHeader vHeader)
        {
            ComputeTotal();
            decimal vTotal = cConvert.ToDecimal(bSOHeader.Total);
            if (bSOHeader.ReceiptDiscAmt > decimal.Zero)
                vTotal += cConvert.ToDecimal(bSOHeader.SoDiscAmt);
            // The test is strict, so a total exactly equal to MinAmt does not qualify.
            if (vTotal > vHeader.MinAmt)
            {
                if (vHeader.IsPerc == true)
                {
                    // A percentage discount is based on SubTotal rather than the threshold total:
                    // SubTotal 200 with Amount 15 gives 200 × 0.15 = 30.
                    decimal Val = cConvert.ToDecimal(bSOHeader.SubTotal);
                    decimal Val2 = cConvert.ToDecimal(vHeader.Amount) / 100;

                    decimal Val3 = Val * Val2;
                    bSOHeader.ReceiptDiscAmt = Val3;
                    bSOHeader.SaleCouponId = vHeader.Id;

                }
                else
                {
                    bSOHeader.ReceiptDiscAmt = vHeader.Amount;
                    bSOHeader.SaleCouponId = vHeader.Id;
                }
            }
            else
            {
                // When the sale no longer qualifies, the discount is cleared only if this coupon
                // is the one recorded, and SaleCouponId keeps its value.
                if (bSOHeader.SaleCouponId == vHeader.Id)
                {
                    bSOHeader.ReceiptDiscAmt = 0;
                }
            }
        }

        #endregion
    }
}
