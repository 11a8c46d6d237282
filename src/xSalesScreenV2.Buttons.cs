/*
 * Holds the click handlers for the sales screen's buttons. Most of them pause the auto-logoff
 * timer, run one dialog or action, put focus back on the receipt grid and restart the timer. The
 * Tender handler carries most of the logic. It runs pre-tender checks, sends some receipt types to
 * their own finalize routines, and opens the tender screen. When tenders are accepted it updates
 * inventory, commissions, AR, journal and totals, then saves and writes gift card records. It ends
 * by either leaving the change-due window up or resetting the screen for a new receipt. All
 * handlers work on the shared receipt state (bHeader, mReceiptHeaderBS.Current, mPersMgr) and the
 * settings singletons.
 */
namespace FrontEnd
{
    using AuthorizeNet;
    using DevExpress.Utils.Menu;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using FrontEnd.Enums;
    using FrontEnd.Helper_Classes;
    using FrontEnd.Settings;
    using FrontEnd.UserControls;
    using FrontEnd.ViewModels;
    using IdeaBlade.Persistence;
    using IdeaBlade.Util;
    using Model;
    using System;
    using System.IO;
    using System.Linq;
    using System.Windows.Forms;
    using System.Xml.Serialization;
    using AppHelper;

    public partial class xSalesScreenV2 : DevExpress.XtraEditors.XtraForm
    {

        /// <summary>
        /// Completes the current receipt; the order of the checks and bookkeeping steps below
        /// matters, since later steps read values that earlier ones set.
        /// </summary>
        private void mTenderButton_Click(object sender, EventArgs e)
        {
            // A press is ignored while an item is still being added or the wait panel is showing;
            // in that case only the focus and AutoLogoffStart calls at the end run.
            if (!currentlyAddingItem & !panelWait.Visible)
            {
                TerminalSettings.Default.autoLogoffOtherFormReset = true;
                // The current DisableAutoLogout value is kept so it can be put back once the
                // normal path finishes, because later steps change it.
                bool blnSaveAutoLogoutSetting = TerminalSettings.Default.DisableAutoLogout;
                AutoLogoffPauseReset();
                bool blnDoTenderscreen;
                DialogResult msgRes;
                // Answering No here returns before any receipt data is touched, so the cashier can
                // add coupons and press Tender again.
                if (TerminalSettings.Default.CouponReminder)
                {
                    msgRes = xMessageBox.Show("Have all neccessary coupons been applied?", "Coupon Reminder", MessageBoxButtons.YesNo);
                    if (msgRes == DialogResult.No) { return; }
                }

                AddDebugLineType1("Tender Button Pressed");

                // Keys and serial-number links are checked before totals are computed and before
                // anything is sent to the tender screen.
                cPersistenceHelper.HandleNegativePrimaryKey(mPersMgr);
                CheckBadSnLinks();

                // When the receipt has zero tax and the cashier says that is wrong, tax is
                // switched on using the tax group of the current inventory group. Totals are then
                // recomputed and the handler returns, so the cashier sees the new total and
                // presses Tender again. Any exception in this check is swallowed and tendering
                // goes on.
                if (TestSettings.Default.ConfirmNoTaxOnReceipt)
                {
                    try
                    {
                        if (cConvert.ToDecimal(bHeader.Tax) == 0M)
                        {
                            string msg = "There is no Tax on the current receipt.";
                            msg = msg + Environment.NewLine + "Is this correct?";
                            msgRes = xMessageBox.Show(msg, "Confirm No Tax", MessageBoxButtons.YesNo);
                            if (msgRes == DialogResult.No)
                            {
                                ApplyTax = true;

                                InvGroup igf = cPersistenceHelper.GetInvGroup_CurrentSingle(mPersMgr);
                                if (!cInvGroup.isNullEntity(igf))
                                {
                                    TaxGroups tgf = cPersistenceHelper.GetTaxGroup_Id(mPersMgr, igf.TaxGroupId);
                                    if (!cTaxGroup.isNullEntity(tgf)) bTaxGroup = tgf;
                                }
                                ComputeTotal_Check();
                                return;
                            }
                        }
                    }
                    catch { }
                }

                // Totals are recomputed and the receipt time is stamped before the EPS header and
                // staff cleanup, so those see final figures.
                ComputeTotal_Check();
                bHeader.ReceiptDateTime = DateTime.Now;

                EPSHeader();
                RemoveDuplicateReceiptStaff();

                blnDoTenderscreen = true;

                // Receipt types 4, demo and 6 are finalized by their own routines and never reach
                // the tender screen or the bookkeeping below.
                if (((ReceiptHeader)mReceiptHeaderBS.Current).ReceiptType == 4)
                {
                    FinalizeDefectiveReceipt(); return;
                }

                if (cReceiptHeader.isType_Demo((ReceiptHeader)mReceiptHeaderBS.Current))
                {
                    FinalizeDemoReceipt();
                    return;
                }

                if (((ReceiptHeader)mReceiptHeaderBS.Current).ReceiptType == 6)
                {
                    FinalizeLostSaleReceipt();
                    return;
                }

                // When CheckReturnType returns false, everything up to the final focus and
                // auto-logoff restore is skipped.
                if (CheckReturnType())
                {
                    // AR payments need a connection; offline, any receipt with a positive AR
                    // amount is stopped with a message.
                    if (!mPersMgr.IsConnected)
                    {
                        if (mARAmount > 0M)
                        {
                            string strMsg = "AR is not allowed while offline.";
                            strMsg = strMsg + Environment.NewLine + "Please check your Internet connection and try again.";
                            xMessageBox.Show(strMsg); return;
                        }
                    }

                    // The customer and referral checks apply only to receipt type 0; a missing
                    // referral type is prompted for rather than blocking the sale.
                    if (((ReceiptHeader)mReceiptHeaderBS.Current).ReceiptType == 0) // Sales Only
                    {
                        if (cReceiptHeader.CheckRequireCustomer(bHeader))
                        {
                            xMessageBox.Show("Customer Required for this Sale"); return;
                        }

                        if (cReceiptHeader.CheckRequireReferalType(bHeader))
                            PromptForReferalType();
                    }
                    AddDebugLineType1("Sale Requires Customer Checked");

                    // The loyalty requirement also applies only to type 0 and blocks the tender
                    // when it is not met.
                    if (bHeader.ReceiptType == 0) // Sales Only
                    {
                        if (cReceiptHeader.CheckRequireLoyalty(bHeader))
                        {
                            xMessageBox.Show("Loyalty Required for this Sale");
                            return;
                        }
                    }

                    // This check runs for every receipt type, unlike the two above.
                    if (cReceiptHeader.CheckRequireCustomerGC(mPersMgr, bHeader))
                    {
                        xMessageBox.Show("Gift Card Requires a Customer"); return;
                    }

                    // Temporary and negative ids are resolved before the header is stored in
                    // TerminalSettings.ReceiptCurrent, so that reference carries the fixed ids.
                    cPersMgr.FixTempIds(mPersMgr, "Tender Button Pressed");


                    FixNegativeIdsAll("Tender Button Pressed");

                    ReceiptHeader rh = bHeader;

                    TerminalSettings.Default.ReceiptCurrent = rh;

                    // Example: a receipt with Total 0, type other than 1 and no detail lines
                    // disables the Tender button and returns without tendering. A type 1 receipt
                    // with Total 0, or a zero total with lines, goes on.
                    if ((mReceiptHeaderBS.Current as ReceiptHeader).Total == 0M & (mReceiptHeaderBS.Current as ReceiptHeader).ReceiptType != 1) //Gift Card
                        if (mReceiptDetail.Count == 0)
                        {
                            mTenderButton.Enabled = false;
                            AutoLogoffStart();
                            TerminalSettings.Default.DisableAutoLogout = false;
                            return;
                        }

                    // Totals are recomputed after the id fixes so the pole display and tender
                    // screen get the current total.
                    ComputeTotal_Check();

                    UserControls.cPoleDisplaySwitch.Show_Total("Receipt Total:", rh.Total);

                    TempSettings.Default.hasGiftItems = hasGiftItems;
                    // Controls stay disabled while the tender screen or confirmation is open;
                    // EnableControls brings them back if tendering is declined.
                    if (blnDoTenderscreen) DisableControls();
                    if (TerminalSettings.Default.ReceiptNotesReq)
                    {
                        xReceiptNotes.ShowForm(mPersMgr, bHeader);
                    }

                    XtraMainForm2.formOpenTimeStamp = DateTime.Now;

                    // Only a nonzero total opens the tender screen, after the location and receipt
                    // number are stored for it. A zero total, such as an even exchange, just asks
                    // for a Yes/No confirmation, which becomes mDialogResult.
                    if (rh.Total != 0M)
                    {
                        SalesSettings.Default.CurrentLocationId = rh.LocationId;
                        TerminalSettings.Default.CurrentReceiptNum = rh.ReceiptNum;
                        mDialogResult = xTenderScreen.AcceptTenders(mPersMgr, rh, eSalesScreen.SalesScreenV2);
                    }
                    else
                    {
                        DialogResult dr = xMessageBox.Show("Complete this receipt?", "Continue", MessageBoxButtons.YesNo);
                        if (dr == DialogResult.Yes) mDialogResult = true; else mDialogResult = false;
                    }

                    TraceFns.WriteLineIf(DebugSettings.Default.SalesScreenSave, "ReturnFromTenders Time: " + cConvert.ToTimeDuration(DateTime.Now.Subtract(DebugSettings.Default.SaveStartTime)));
                    // mStart6 marks where receipt completion timing starts; it is used later for
                    // the wait-panel close and the DebugPerform trace.
                    mStart6 = DateTime.Now;

                    // Tenders accepted: the receipt is completed. Otherwise the else branch only
                    // re-enables controls, and the receipt stays open.
                    if (mDialogResult)
                    {
                        DateTime start = DateTime.Now, start2 = DateTime.Now;

                        // The receipt time is stamped again so the saved time reflects tender
                        // acceptance, not the press of the button.
                        rh.ReceiptDateTime = DateTime.Now;
                        TraceFns.WriteLineIf(DebugSettings.Default.SalesScreen, "Tenders Accepted, Completing Receipt");
                        cPersMgr.FixTempIds(mPersMgr, "TenderButton-Tenders Accepted");

                        start2 = DateTime.Now;
                        UpdateInventory();
                        TraceFns.WriteLineIf(DebugSettings.Default.SalesScreenSave, "UpdateInventory Time: " + cConvert.ToTimeDuration(DateTime.Now.Subtract(start2)));

                        start2 = DateTime.Now;
                        ComputeCommissions();
                        TraceFns.WriteLineIf(DebugSettings.Default.SalesScreenSave, "ComputeCommissions Time: " + cConvert.ToTimeDuration(DateTime.Now.Subtract(start2)));

                        cReceiptHeader.UpdateOrigReceiptDetails(mPersMgr, rh, mReceiptDetail);
                        cReceiptHeader.UpdateCustLastSaleDate(rh);

                        start2 = DateTime.Now;
                        // The tender amount and change due are copied from cTerminalSettings onto
                        // the header; mCash decides below whether the change-due window can
                        // appear.
                        rh.TenderAmount = cTerminalSettings.CurrentTenderAmount;
                        rh.ChangeDue = cTerminalSettings.CurrentChangeDue;
                        mCash = cCashDrawer.CheckForCash(mPersMgr, bHeader);
                        TraceFns.WriteLineIf(DebugSettings.Default.SalesScreenSave, "UpdateChangeDue Time: " + cConvert.ToTimeDuration(DateTime.Now.Subtract(start2)));

                        start2 = DateTime.Now;
                        // The AR balance is updated from the receipt lines before TotalARPayments
                        // is recorded, and that value feeds the TotalSales split just below.
                        cAccountAudit.UpdateArBalance(mPersMgr, bHeader, mReceiptDetail);
                        rh.TotalARPayments = mARAmount;
                        TraceFns.WriteLineIf(DebugSettings.Default.SalesScreenSave, "UpdateARBalance Time: " + cConvert.ToTimeDuration(DateTime.Now.Subtract(start2)));

                        start2 = DateTime.Now;
                        // AR payments are not counted as sales. Example: SubTotal 150 with AR
                        // payments 50 gives TotalSales 100; with no AR payments TotalSales equals
                        // SubTotal.
                        if (rh.TotalARPayments > 0M)
                            rh.TotalSales = rh.SubTotal - rh.TotalARPayments;
                        else
                        {
                            rh.TotalSales = rh.SubTotal;
                        }
                        TraceFns.WriteLineIf(DebugSettings.Default.SalesScreenSave, "GetTotalSales Time: " + cConvert.ToTimeDuration(DateTime.Now.Subtract(start2)));

                        start2 = DateTime.Now;
                        UpdateWkstNextReceiptNum();
                        TraceFns.WriteLineIf(DebugSettings.Default.SalesScreenSave, "UpdateWkstNextReceiptNum Time: " + cConvert.ToTimeDuration(DateTime.Now.Subtract(start2)));

                        // Type 5 is turned into type 0 before the loyalty, journal, workstation
                        // and customer totals run, so those steps see a plain sale; a failure here
                        // is ignored.
                        try { if (bHeader.ReceiptType == 5) bHeader.ReceiptType = 0; }
                        catch { }

                        cReceiptHeader.HandleRtLoyalty(mPersMgr, bHeader);
                        cReceiptHeader.WriteReceiptToJournal(mPersMgr, bHeader);

                        cWkstHelper.UpdateWkstTotalsReceipt(mPersMgr, bHeader);

                        cCustomer.UpdateCustomerTotals(bHeader);

                        TraceFns.WriteLineIf(DebugSettings.Default.SalesScreen, "Attempting Open Cashdrawer");

                        start2 = DateTime.Now;
                        // The drawer opens only when the receipt calls for it and a drawer is
                        // configured as attached.
                        if (cCashDrawer.CheckOpenDrawer(bHeader))
                        {
                            if (PrintingSettings.Default.CashDrawerAttached)
                            {
                                OpenCashDrawer(false);
                            }
                        }
                        TraceFns.WriteLineIf(DebugSettings.Default.SalesScreen, "Open Cashdrawer Time: " + cConvert.ToTimeDuration(DateTime.Now.Subtract(start2)));

                        start2 = DateTime.Now;
                        bool showWaitPanel = true;

                        // The change-due window is always created and hooked to
                        // FinishSavedReceipt, but it is only shown on the cash paths below. It is
                        // also used for the print timer calls and for the close or bring-to-front
                        // later.
                        TempSettings.Default.xChangeDueClosed = true;
                        xChangeDue xcd = new xChangeDue(0M);
                        xcd.SalesScreenTrigger += FinishSavedReceipt;
                        if (mCash)
                        {
                            // A negative SalesSettings.ChangeDue means change is owed. Example:
                            // -5.25 shows 5.25 in the window and on the pole display, then the
                            // setting is reset to 0 so it does not carry into the next receipt.
                            if (SalesSettings.Default.ChangeDue < 0M)
                            {
                                decimal changedue = 0M - SalesSettings.Default.ChangeDue;
                                xcd.SetChangeDue(changedue);
                                xcd.SetSavingLabel(true);
                                showWaitPanel = false;
                                xcd.Show();
                                xcd.Refresh();
                                UserControls.cPoleDisplaySwitch.Show_Total("Change Due:", changedue);
                                SalesSettings.Default.ChangeDue = 0M;
                            }

                            // For a type 1 receipt whose total is zero or below, the negated total
                            // is shown as change. Example: Total -20 shows 20. If both blocks run,
                            // this value replaces the earlier one.
                            if (bHeader.ReceiptType == 1) // Gift Card Only
                            {
                                if (bHeader.Total <= 0M)
                                {
                                    decimal changedue = 0M - bHeader.Total;
                                    xcd.SetChangeDue(changedue);
                                    xcd.SetSavingLabel(true);
                                    showWaitPanel = false;
                                    xcd.Show();
                                    xcd.Refresh();
                                    UserControls.cPoleDisplaySwitch.Show_Total("Change Due:", changedue);
                                }
                            }
                        }
                        // The generic wait panel is opened only when no change-due window is
                        // showing, so the two never appear together.
                        if (showWaitPanel) cSaveWait.Open();

                        TraceFns.WriteLineIf(DebugSettings.Default.SalesScreen, "Check Change Due Time: " + cConvert.ToTimeDuration(DateTime.Now.Subtract(start2)));

                        start2 = DateTime.Now;
                        // With print-before-save on, the receipt prints before SaveAllChanges; the
                        // change window's timer is stopped while printing and restarted
                        // afterwards.
                        if (TestSettings.Default.PrintReceiptBeforeSave)
                        {
                            if (xcd != null) xcd.Timer_Stop();
                            cPrintReceipt.PrintReceipt(mPersMgr, bHeader, true, true);
                            if (xcd != null) xcd.Timer_Start();
                        }
                        TraceFns.WriteLineIf(DebugSettings.Default.SalesScreen, "Check Print Receipt Before Save: " + cConvert.ToTimeDuration(DateTime.Now.Subtract(start2)));

                        SaveAllChanges();

                        // The saved receipt's id and modify date are passed to the main form's
                        // async receipt fields.
                        XtraMainForm2.mAsyncReceiptSkipId = bHeader.Id;
                        XtraMainForm2.mAsyncReceiptSkipModifyTime = bHeader.ModifyDate;

                        // Each pending gift card entry becomes a ReceiptGiftCard record. It is
                        // linked to its tender when the tender exists and has a company code, or
                        // else to its receipt detail line. A tender with a null company code
                        // produces no record. The list is cleared and the records are saved in a
                        // separate call, whose result and any exception message go to the EPS log.
                        if (mcReceiptGiftCard != null)
                        {
                            EntityList<Model.ReceiptGiftCard> rgfeles = new EntityList<Model.ReceiptGiftCard>();
                            foreach (cReceiptGiftCard rgco in mcReceiptGiftCard)
                            {

                                rgco.ConfirmReceiptTender();
                                if (rgco.ReceiptTender != null)
                                {
                                    if (rgco.ReceiptTender.CompanyCode != null)
                                    {
                                        Model.ReceiptGiftCard rgfco = Model.ReceiptGiftCard.Create(XtraMainForm2.mPersMgr, rgco.ReceiptTender.Id, rgco.AuthorizationCode, rgco.InvGroupId, rgco.Balance, SessionViewModel.Active.CompanyCode);
                                        rgfco.AuthAmount = rgco.AuthAmount;
                                        rgfco.CompanyCode = rgco.CompanyCode;
                                        rgfco.InvoiceNum = rgco.InvoiceNum;
                                        rgfco.MaskedCardNum = rgco.MaskedCardNum;
                                        rgfco.Token = rgco.Token;
                                        rgfco.TransId = rgco.TransId;
                                        rgfco.TransTime = rgco.TransTime;
                                        rgfco.Voided = rgco.Voided;

                                        rgfeles.Add(rgfco);
                                    }
                                }
                                else if (rgco.ReceiptDetail != null)
                                {
                                    Model.ReceiptGiftCard rgfco = Model.ReceiptGiftCard.Create_RD(mPersMgr, rgco.ReceiptDetail.Id, rgco.AuthorizationCode, rgco.InvGroupId, rgco.Balance, SessionViewModel.Active.CompanyCode);
                                    rgfco.AuthAmount = rgco.AuthAmount;
                                    rgfco.CompanyCode = rgco.CompanyCode;
                                    rgfco.InvoiceNum = rgco.InvoiceNum;
                                    rgfco.MaskedCardNum = rgco.MaskedCardNum;
                                    rgfco.Token = rgco.Token;
                                    rgfco.TransId = rgco.TransId;
                                    rgfco.TransTime = rgco.TransTime;
                                    rgfco.Voided = rgco.Voided;

                                    rgfeles.Add(rgfco);
                                }

                            }
                            mcReceiptGiftCard.Clear();
                            SaveResult srgyf = cPersistenceHelper.SaveChanges_CatchLog(mPersMgr, rgfeles);
                            string rgmsg = "ReceiptGiftCard SaveResult: " + srgyf.Ok.ToString();
                            if (srgyf.Exception != null)
                                rgmsg = rgmsg + ", Exception: " + srgyf.Exception.Message;
                            cEpsLogging.WriteLogEntry(rgmsg);
                        }

                        XtraMainForm2.UpdateAsyncOffsetTimes(DateTime.Now.Subtract(start));

                        // The alternate path below resets the screen for a new receipt at once. In
                        // the default path, finalizingReceiptSaved is set and the change-due
                        // window stays up; FinishSavedReceipt starts the new receipt once it closes.
                        if (!cTestSettings.SalesScreenAltProc)
                        {
                            // Default path: the receipt is marked as saved and the change window
                            // stays open; FinishSavedReceipt, raised from that window, starts the
                            // next receipt.
                            start = DateTime.Now;
                            TempSettings.Default.finalizingReceiptSaved = true;
                            if (showWaitPanel) TempSettings.Default.xChangeDueClosed = true;

                            // The receipt is printed here only when it was not already printed
                            // before the save.
                            if (!TestSettings.Default.PrintReceiptBeforeSave)
                            {
                                if (xcd != null) xcd.Timer_Stop();
                                cPrintReceipt.PrintReceipt(mPersMgr, bHeader, true);
                                if (xcd != null) xcd.Timer_Start();
                            }

                            // Errors from bringing the change window forward or clearing its
                            // saving label are ignored, so they cannot undo a completed save.
                            try
                            {
                                xcd.BringToFront();
                                xcd.SetSavingLabel(false);
                            }
                            catch { }

                            XtraMainForm2.UpdateAsyncOffsetTimes(DateTime.Now.Subtract(start));
                        }
                        else
                        {
                            // Alternate path: the change window is closed and disposed at once,
                            // and the screen is reset for a new receipt inside this handler.
                            start = DateTime.Now;
                            TempSettings.Default.finalizingReceiptSaved = false;
                            try { xcd.Close(); }
                            catch { }
                            xcd.Dispose();

                            TraceFns.WriteLineIf(DebugSettings.Default.SalesScreen, "Receipt Saved");

                            colReturnTypeColumn.Visible = false;
                            colIsGiftItem.Visible = false;

                            TraceFns.WriteLineIf(DebugSettings.Default.SalesScreenSave, "----------------------Total Save Time: " + DateTime.Now.Subtract(DebugSettings.Default.SaveStartTime).TotalMilliseconds.ToString() + " milliseconds----------------------");

                            // The wait panel is closed with the completion start time, then the
                            // print query is offered only when the receipt was not printed before
                            // save.
                            cSaveWait.Close(mStart6);

                            if (!TestSettings.Default.PrintReceiptBeforeSave) PrintReceiptQuery();

                            mEnd6 = DateTime.Now;
                            mDuration6 = mEnd6.Subtract(mStart6);
                            TraceFns.WriteLineIf(TerminalSettings.Default.DebugPerform, "Receipt Complete Time: " + cConvert.ToTimeDuration(mDuration6));


                            cPersistenceHelper.BeginCheckpoint(mPersMgr);

                            TraceFns.WriteLineIf(DebugSettings.Default.SalesScreen, "--------Receipt Finished--------");

                            XtraMainForm2.UpdateAsyncOffsetTimes(DateTime.Now.Subtract(start));

                            FrontEnd.Settings.TempSettings.Default.isReturnReceipt = false;

                            // The new receipt is created before the optional logoff, so the form
                            // closes on an empty receipt.
                            CreateNewReceipt();

                            if (TerminalSettings.Default.LogoutAfterEachSale) CloseForm();

                            TraceFns.WriteLineIf(TerminalSettings.Default.DebugReceipt, "New Receipt Created");
                            IsItemListVisible();
                            mReturnReceiptLabel.Visible = false;

                            panelReturnReceipt.Visible = false;
                            FrontEnd.UserControls.cPoleDisplaySwitch.Clear_Full();
                            FrontEnd.UserControls.cPoleDisplaySwitch.Show_Greeting();
                        }
                    }
                    else
                    {
                        // Tenders were not accepted, so the controls disabled before the tender
                        // screen are re-enabled and the receipt stays editable.
                        EnableControls();
                    }
                }

                mReceiptItemsGV.Focus();

                if (!blnDoTenderscreen) CheckReturnButtonEnabled();

                // The auto-logout setting saved at the start is put back; the early returns above
                // skip this step.
                TerminalSettings.Default.DisableAutoLogout = blnSaveAutoLogoutSetting;
            }
            // This runs on every path, including an ignored press, so the grid always gets focus
            // and the auto-logoff timer restarts.
            mReceiptItemsGV.Focus();
            AutoLogoffStart();
        }

        /// <summary>
        /// Opens the simple inventory list and adds whatever items come back to the current
        /// receipt.
        /// </summary>
        private void mItemListButton_Click(object sender, EventArgs e)
        {
            ShowWaitPanel();

            AutoLogoffPauseReset();
            // The async transfer check is turned off before the list dialog opens.
            TerminalSettings.Default.AsyncCheckTransfer = false;

            // The wait panel is shown again after the dialog returns, to cover the time taken to
            // add the items.
            mOrderItems = xInvListSimple.ShowForm();
            ShowWaitPanel();

            if (mOrderItems != null)
            {
                #region Add Items to Sale
                // The items are added inside Begin/EndDataUpdate so the grid refreshes once
                // instead of once per item.
                mReceiptItemsGV.BeginDataUpdate();
                AddMultiItems();
                mReceiptItemsGV.EndDataUpdate();
                #endregion
            }

            CheckHoldRecallStatus();
            EnableControls();

            mReceiptItemsGV.Focus();
            AutoLogoffStart();
            // Both the setting and the local flag are set so the wait display gets closed.
            WaitSettings.Default.CloseSalesScreen = true;
            closeSalesScreenWait = true;
        }

        /// <summary>
        /// Cancels the current receipt; the result fields are set to Close and false before
        /// CancelReceipt runs.
        /// </summary>
        private void mCancelReceiptButton_Click(object sender, EventArgs e)
        {
            AutoLogoffPauseReset();
            bResult = false;
            eResult = cSalesScreenResult.Close;
            TraceFns.WriteLineIf(TerminalSettings.Default.DebugLog, "Canceling Receipt    " + DateTime.Now.ToLongTimeString());
            // The screen is reset for a new receipt only if CancelReceipt reports success;
            // controls are re-enabled either way.
            if (CancelReceipt())
            {
                CreateNewReceipt();
                IsItemListVisible();
                mTenderButton.Enabled = false;
                colIsSplit.Visible = false;
                colEmployeeId.Visible = false;
                mReturnReceiptLabel.Visible = false;
                panelReturnReceipt.Visible = false;
            }
            TraceFns.WriteLineIf(TerminalSettings.Default.DebugLog, "Rollingback Changes     " + DateTime.Now.ToLongTimeString());
            EnableControls();

            mReceiptItemsGV.Focus();
            AutoLogoffStart();
        }

        /// <summary>
        /// Opens the cash drawer directly; the Tender handler uses the same routine with false
        /// instead of true.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            AutoLogoffPauseReset();
            OpenCashDrawer(true);
            mReceiptItemsGV.Focus();
            AutoLogoffStart();
        }

        /// <summary>
        /// Lets the cashier pick a customer for the receipt, then refreshes the customer display
        /// and discounts.
        /// </summary>
        private void mCustomerButton_Click(object sender, EventArgs e)
        {
            ShowWaitPanel();
            AutoLogoffPauseReset();
            DebugSettings.Default.PerformTimerStart = DateTime.Now;
            cCustLookupResult custResult = customer_GetResult(bHeader);
            if (!custResult.IsCanceled)
            {
                // The customer code is set first; copying the customer's loyalty id is wrapped so
                // a failure leaves the code set.
                bHeader.CustomerCode = custResult.CustomerId;
                try
                {
                    bHeader.LoyaltyId = bHeader.Customer.Loyaltyid;
                }
                catch { }
                SetCustomerInfo();
            }

            try
            {
                // Runs even when the lookup was canceled, so a customer already on the receipt has
                // its discount level and name refreshed. Any error is ignored.
                if (!cCustomer.isNullEntity((mReceiptHeaderBS.Current as ReceiptHeader).Customer))
                {
                    LoadCustDiscLvl();
                    mCustomerTB.Text = (mReceiptHeaderBS.Current as ReceiptHeader).Customer.FirstName + " " + (mReceiptHeaderBS.Current as ReceiptHeader).Customer.LastName;
                    SetCustomerInfo();
                }
            }
            catch { }

            // Customer discounts are applied to all receipt lines whether or not the customer
            // changed.
            CheckCustomerDiscountAll(bHeader);

            this.Cursor = Cursors.Default;
            // The wait panel and cursor are reset directly here, not through a helper.
            panelWait.Visible = false;
            mReceiptItemsGV.Focus();
            AutoLogoffStart();
        }

        private void mCouponButton_Click(object sender, EventArgs e)
        {
            AutoLogoffPauseReset();
            SelectCoupon();
            mReceiptItemsGV.Focus();
            AutoLogoffStart();
        }

        /// <summary>
        /// Calls CreateReturnStreamlined directly, without the auto-logoff pause and restart the
        /// other buttons use.
        /// </summary>
        private void mSOButton_Click(object sender, EventArgs e)
        {
            CreateReturnStreamlined();
        }

        private void mHoldRecallSaleButton_Click(object sender, EventArgs e)
        {
            AutoLogoffPauseReset();
            HoldRecallSaleSwitch();
            mReceiptItemsGV.Focus();
            AutoLogoffStart();
        }

        /// <summary>
        /// After the options window closes, the same wait-close flags are set as in the item list
        /// handler.
        /// </summary>
        private void mSpeedMenuSwitchButton_Click(object sender, EventArgs e)
        {
            AutoLogoffPauseReset();
            ShowOptionsWindow();
            mReceiptItemsGV.Focus();

            WaitSettings.Default.CloseSalesScreen = true;
            closeSalesScreenWait = true;
            AutoLogoffStart();
        }

        /// <summary>
        /// A click on the form counts as activity and resets the auto-logoff timer, including the
        /// timer for other forms.
        /// </summary>
        private void xSalesScreen_Click(object sender, EventArgs e)
        {
            TerminalSettings.Default.autoLogoffOtherFormReset = true;
            AutoLogoffReset();
        }

        private void mGiftCardManageButton_Click(object sender, EventArgs e)
        {
            AutoLogoffPauseReset();
            ShowGiftCardSalePrompt();
            EnableControls();
            AutoLogoffStart();
        }

        /// <summary>
        /// Restocking fee override works only on a type 1 receipt with a nonzero fee. A null fee
        /// passes the first test but fails the null check.
        /// </summary>
        private void mTotalDiscountsTE_DoubleClick(object sender, EventArgs e)
        {
            if (bHeader.ReceiptType == 1 && bHeader.RestockingFee != 0M && bHeader.RestockingFee != null)
            {
                // Needs the override permission or system admin rights; anyone else gets a message
                // and the fee stays.
                if (SessionViewModel.Active.EmployeePermissions.Contains("FrontEnd - Sales - Override Restock Fee") | cEmployee.CurrentIsSysAdmin)
                {
                    DialogResult dr = xMessageBox.Show("Override Restocking Fee?", "Confirm", MessageBoxButtons.YesNo);
                    if (dr == DialogResult.Yes)
                    {
                        // Turning off mCalcRestockFee and recomputing totals drops the fee from
                        // the receipt totals.
                        mCalcRestockFee = false;
                        ComputeTotal_Check();
                    }
                }
                else
                {
                    xMessageBox.Show("You do not have permission to override the restocking fee.");
                }
            }
        }

    }
}
