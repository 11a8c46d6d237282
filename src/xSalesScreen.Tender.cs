using System;
using System.Windows.Forms;
using FrontEnd.Helper_Classes;
using FrontEnd.Settings;
using FrontEnd.UserControls;
using FrontEnd.ViewModels;
using IdeaBlade.Persistence;
using Model;

namespace FrontEnd
{
    public partial class xSalesScreen
    {
        /// <summary>
        /// Tenders (F9): the checks before payment, then the tender screen (a zero total only asks
        /// to complete); once paid the receipt is completed, saved and printed and a new one
        /// begins. Defective, demo and lost-sale receipts are completed without payment.
        /// </summary>
        private void mTenderButton_Click(object sender, EventArgs e)
        {
            if (panelWait.Visible) return;
            TerminalSettings.Default.autoLogoffOtherFormReset = true;
            bool aSaveAutoLogout = TerminalSettings.Default.DisableAutoLogout;
            AutoLogoffPauseReset();
            if (!ReadyToTender())
            {
                mReceiptItemsGV.Focus();
                AutoLogoffStart();
                return;
            }

            if (bHeader.ReceiptType == 4 || cReceiptHeader.isType_Demo(bHeader) || bHeader.ReceiptType == 6)
            {
                string aKind = bHeader.ReceiptType == 4 ? "Defective" : bHeader.ReceiptType == 6 ? "Lost Sale" : "Demo";
                if (cFinalizeReceipt.NoTender(mPersMgr, bHeader, mReceiptDetail.Count, aKind, UpdateStockAfterSale,
                    () => { cSalesScreenHelper.UpdateWkstNextReceiptNum(bHeader); cSalesScreenHelper.SaveAll(mPersMgr, SaveAttemptsLeft); }))
                    StartNextReceipt();
            }
            else if (bHeader.Total == 0M && mReceiptDetail.Count == 0 && bHeader.ReceiptType != 1)
            {
                // Nothing to tender: a blank receipt (gift-card receipts may total zero).
                mTenderButton.Enabled = false;
                TerminalSettings.Default.DisableAutoLogout = false;
                AutoLogoffStart();
                return;
            }
            else
            {
                cPersMgr.FixTempIds(mPersMgr, "Tender Button Pressed");
                cPersMgr.FixNegativeIds(mPersMgr, bHeader, "Tender Button Pressed");
                TerminalSettings.Default.ReceiptCurrent = bHeader;
                ComputeTotal_Check();
                cPoleDisplaySwitch.Show_Total("Receipt Total:", bHeader.Total);
                TempSettings.Default.hasGiftItems = hasGiftItems;
                if (TerminalSettings.Default.ReceiptNotesReq) xReceiptNotes.ShowForm(mPersMgr, bHeader);
                XtraMainForm2.formOpenTimeStamp = DateTime.Now;
                if (bHeader.Total != 0M)
                {
                    cSalesScreenHelper.SetCurrentReceipt(bHeader);
                    mDialogResult = xTenderScreen.AcceptTenders(mPersMgr, bHeader, eSalesScreen.SalesScreen);
                }
                else
                    mDialogResult = xMessageBox.Show("Complete this receipt?", "Continue", MessageBoxButtons.YesNo) == DialogResult.Yes;
                mStart6 = DateTime.Now;
                if (mDialogResult) CompleteTenderedReceipt();
                else ComputeTotal_Check();
            }

            TerminalSettings.Default.DisableAutoLogout = aSaveAutoLogout;
            mReceiptItemsGV.Focus();
            AutoLogoffStart();
        }

        /// <summary>
        /// The checks before payment: coupon reminder, a receipt without tax (No turns tax on
        /// and goes back to the sale), account payments offline, and for a plain sale the
        /// required customer, referral and loyalty; a gift card needs a customer. The receipt is
        /// totalled, dated and its card-slip header prepared.
        /// </summary>
        private bool ReadyToTender()
        {
            if (TerminalSettings.Default.CouponReminder
                && xMessageBox.Show("Have all neccessary coupons been applied?", "Coupon Reminder", MessageBoxButtons.YesNo) == DialogResult.No)
                return false;
            cDebug.log_SalesScreen("Tender Button Pressed. Receipt " + bHeader.ReceiptNumFull + ", lines " + mReceiptDetail.Count);
            cPersistenceHelper.HandleNegativePrimaryKey(mPersMgr);

            if (TestSettings.Default.ConfirmNoTaxOnReceipt && cConvert.ToDecimal(bHeader.Tax) == 0M
                && xMessageBox.Show("There is no Tax on the current receipt." + Environment.NewLine + "Is this correct?", "Confirm No Tax", MessageBoxButtons.YesNo) == DialogResult.No)
            {
                ApplyTax = true;
                InvGroup aStore = cPersistenceHelper.GetInvGroup_CurrentSingle(mPersMgr);
                TaxGroups aTaxGroup = cInvGroup.isNullEntity(aStore) ? null : cPersistenceHelper.GetTaxGroup_Id(mPersMgr, aStore.TaxGroupId);
                if (aTaxGroup != null && !cTaxGroup.isNullEntity(aTaxGroup)) bTaxGroup = aTaxGroup;
                ComputeTotal_Check();
                return false;
            }

            ComputeTotal_Check();
            bHeader.ReceiptDateTime = DateTime.Now;
            mEPSHeaderInfo = xTenderScreen.EPSHeaderInfo(mPersMgr, bHeader);
            cMercurySettings.InvoiceNumber = bHeader.ReceiptNum;
            foreach (ReceiptStaff aStaff in cSalesScreenHelper.RemoveDuplicateStaff(bHeader)) mReceiptStaff.Remove(aStaff);
            if (bHeader.ReceiptType == 4 || cReceiptHeader.isType_Demo(bHeader) || bHeader.ReceiptType == 6) return true;

            if (!mPersMgr.IsConnected && mARAmount > 0M)
            {
                xMessageBox.Show("AR is not allowed while offline." + Environment.NewLine + "Please check your Internet connection and try again.");
                return false;
            }
            if (bHeader.ReceiptType == 0)
            {
                if (cReceiptHeader.CheckRequireCustomer(bHeader))
                {
                    xMessageBox.Show("Customer Required for this Sale");
                    return false;
                }
                if (cReceiptHeader.CheckRequireReferalType(bHeader)) cSalesOptions.PromptForReferalType(mPersMgr, bHeader);
                if (cReceiptHeader.CheckRequireLoyalty(bHeader))
                {
                    xMessageBox.Show("Loyalty Required for this Sale");
                    return false;
                }
            }
            if (cReceiptHeader.CheckRequireCustomerGC(mPersMgr, bHeader))
            {
                xMessageBox.Show("Gift Card Requires a Customer");
                return false;
            }
            return true;
        }

        /// <summary>
        /// A paid receipt: stock, commissions, returned lines, customer, tender and change, account
        /// balance, totals, loyalty, journal and workstation totals; the drawer opens for cash
        /// and the change due shows; then it is saved with its gift cards and printed.
        /// </summary>
        private void CompleteTenderedReceipt()
        {
            bHeader.ReceiptDateTime = DateTime.Now;
            cPersMgr.FixTempIds(mPersMgr, "TenderButton-Tenders Accepted");
            UpdateStockAfterSale();
            cReceiptHeader.ComputeCommissions_Simple(mPersMgr, bHeader);
            cReceiptHeader.UpdateOrigReceiptDetails(mPersMgr, bHeader, mReceiptDetail);
            cReceiptHeader.UpdateCustLastSaleDate(bHeader);
            bHeader.TenderAmount = cTerminalSettings.CurrentTenderAmount;
            bHeader.ChangeDue = cTerminalSettings.CurrentChangeDue;
            mCash = cCashDrawer.CheckForCash(mPersMgr, bHeader);
            cAccountAudit.UpdateArBalance(mPersMgr, bHeader, mReceiptDetail);
            bHeader.TotalARPayments = mARAmount;
            bHeader.TotalSales = bHeader.TotalARPayments > 0M ? bHeader.SubTotal - bHeader.TotalARPayments : bHeader.SubTotal;
            cSalesScreenHelper.UpdateWkstNextReceiptNum(bHeader);
            if (bHeader.ReceiptType == 5) bHeader.ReceiptType = 0;
            cReceiptHeader.HandleRtLoyalty(mPersMgr, bHeader);
            cReceiptHeader.WriteReceiptToJournal(mPersMgr, bHeader);
            cWkstHelper.UpdateWkstTotalsReceipt(mPersMgr, bHeader);
            cCustomer.UpdateCustomerTotals(bHeader);
            if (cCashDrawer.CheckOpenDrawer(bHeader) && PrintingSettings.Default.CashDrawerAttached) cCashDrawer.OpenDrawer(mPersMgr, false);

            // Change is held as a negative amount; a gift-card-only receipt at or below zero pays out.
            decimal aChange = mCash && SalesSettings.Default.ChangeDue < 0M ? -SalesSettings.Default.ChangeDue
                : mCash && bHeader.ReceiptType == 1 && bHeader.Total <= 0M ? -bHeader.Total : 0M;
            SalesSettings.Default.ChangeDue = 0M;
            aDue = new xChangeDue(aChange);
            if (aChange > 0M)
            {
                aDue.SetSavingLabel(true);
                aDue.Show();
                aDue.Refresh();
                cPoleDisplaySwitch.Show_Total("Change Due:", aChange);
            }
            else cSaveWait.Open();

            if (TestSettings.Default.PrintReceiptBeforeSave) PrintTenderedReceipt(true);
            cSalesScreenHelper.SaveAll(mPersMgr, SaveAttemptsLeft);
            cReceiptHeader.UpdateAsyncSkip(bHeader);
            XtraMainForm2.mAsyncReceiptSkipModifyTime = bHeader.ModifyDate;
            SaveReceiptGiftCards();
            if (aChange > 0M) aDue.SetSavingLabel(false);
            else cSaveWait.Close(mStart6);
            if (!TestSettings.Default.PrintReceiptBeforeSave) PrintTenderedReceipt(PrintingSettings.Default.AutoPrintReceipt);
            cDebug.log_SalesScreen("Receipt Complete", mStart6);
            StartNextReceipt();
        }

        /// <summary>
        /// Prints the receipt at once (pAuto) or when the clerk asks for it; the change-due
        /// timer stands still meanwhile.
        /// </summary>
        private void PrintTenderedReceipt(bool pAuto)
        {
            if (!pAuto && !xPrintReceiptDialog.ShowForm().PrintReceipt) return;
            aDue?.Timer_Stop();
            cPrintReceipt.PrintReceipt(mPersMgr, bHeader, pAuto);
            aDue?.Timer_Start();
        }

        /// <summary>
        /// Gift cards sold or tendered on the receipt are recorded once its tenders and lines are
        /// saved: on the tender when it was paid by card, else on the line that sold it.
        /// </summary>
        private void SaveReceiptGiftCards()
        {
            if (mcReceiptGiftCard == null || mcReceiptGiftCard.Count == 0) return;
            var aCards = new EntityList<ReceiptGiftCard>();
            foreach (cReceiptGiftCard aCard in mcReceiptGiftCard)
            {
                aCard.ConfirmReceiptTender();
                ReceiptGiftCard aRow = null;
                if (aCard.ReceiptTender != null)
                {
                    if (aCard.ReceiptTender.CompanyCode != null)
                        aRow = ReceiptGiftCard.Create(mPersMgr, aCard.ReceiptTender.Id, aCard.AuthorizationCode, aCard.InvGroupId, aCard.Balance, SessionViewModel.Active.CompanyCode);
                }
                else if (aCard.ReceiptDetail != null)
                    aRow = ReceiptGiftCard.Create_RD(mPersMgr, aCard.ReceiptDetail.Id, aCard.AuthorizationCode, aCard.InvGroupId, aCard.Balance, SessionViewModel.Active.CompanyCode);
                if (aRow == null) continue;
                aRow.AuthAmount = aCard.AuthAmount;
                aRow.CompanyCode = aCard.CompanyCode;
                aRow.InvoiceNum = aCard.InvoiceNum;
                aRow.MaskedCardNum = aCard.MaskedCardNum;
                aRow.Token = aCard.Token;
                aRow.TransId = aCard.TransId;
                aRow.TransTime = aCard.TransTime;
                aRow.Voided = aCard.Voided;
                aCards.Add(aRow);
            }
            mcReceiptGiftCard.Clear();
            SaveResult aResult = cPersistenceHelper.SaveChanges_CatchLog(mPersMgr, aCards);
            cEpsLogging.WriteLogEntry("ReceiptGiftCard SaveResult: " + (aResult != null && aResult.Ok)
                + (aResult?.Exception != null ? ", Exception: " + aResult.Exception.Message : ""));
        }

        private void UpdateStockAfterSale()
        {
            if (!TestSettings.Default.DisableQtyTracking) cSalesScreenHelper.UpdateStock(mPersMgr, bHeader);
        }

        /// <summary>
        /// After a completed receipt: a new one begins (or the clerk is logged out when each sale
        /// ends the session) and the pole display greets the next customer.
        /// </summary>
        private void StartNextReceipt()
        {
            cPersistenceHelper.BeginCheckpoint(mPersMgr);
            TempSettings.Default.isReturnReceipt = false;
            CreateNewReceiptAlt();
            IsItemListVisible();
            mReturnReceiptLabel.Visible = false;
            panelReturnReceipt.Visible = false;
            cPoleDisplaySwitch.Clear_Full();
            cPoleDisplaySwitch.Show_Greeting();
            if (TerminalSettings.Default.LogoutAfterEachSale) mCloseButton_Click(this, EventArgs.Empty);
        }
    }
}
