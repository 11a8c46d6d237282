/*
 * Drives the sales screen's toolbar buttons and works out the next receipt number. The tender
 * handler checks the open receipt through a chain of prompts and requirements and sends it to the
 * tender screen. If tenders are accepted, it updates inventory, commissions, AR, totals, journal
 * and workstation and customer figures, then saves, writes gift card rows, prints, and starts a
 * new receipt. The other handlers flag the auto-logoff timer and open the item list, cancel,
 * coupon, hold/recall, options or cash drawer actions. GenerateNewReceiptNum sets mNewReceiptNum
 * from the highest stored receipt number for the company and location. State is shared through
 * bHeader, mReceiptDetail, mDialogResult, mNewReceiptNum, mStartNew and the static settings
 * objects.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;
using Model;
using FrontEnd.UserControls;
using FrontEnd.Helper_Classes;
using FrontEnd.Settings;

namespace FrontEnd
{
    /// <summary>
    /// Sales Screen Using Simplistic 4 Pane Design and Using Larger List of Inventory Items
    /// </summary>
    public partial class xSpeedSalesScreenV2 : XtraForm
    {
        #region Potential Button Changes and Repone Calls
        /// <summary>
        /// Each validation failure returns early and leaves the receipt open for editing. Controls
        /// are disabled just before tendering and re-enabled only when the tender is declined; an
        /// accepted tender ends in a new receipt.
        /// </summary>
        private void mTenderButton_Click_1(object sender, EventArgs e)
        {


            // While the wait panel is showing, a press of the button does nothing at all.
            if (panelWait.Visible == false)
            {
                //Set Temporary Header Variable, Just to be safe
                var tHeader = bHeader;

                //06/04/2013 - Auto Logoff Timer Tempsetting
                TerminalSettings.Default.autoLogoffOtherFormReset = true;

                //Set Boolean to hold disable auto log off status
                var DisableLogoffStatus = TerminalSettings.Default.DisableAutoLogout;

                //12/18/2013 - Check to see if coupon reminder popup is required
                if (TerminalSettings.Default.CouponReminder == true)
                {
                    // Answering No leaves before any debug line, key check or total recompute, so
                    // nothing on the receipt changes.
                    DialogResult result3 = xMessageBox.Show("Have all neccessary coupons been applied?", "Coupon Reminder", MessageBoxButtons.YesNo);
                    if (result3 == DialogResult.No)
                        return;
                }
                //06/04/2014 Debug Entries
                AddDebugLineType1("Tender Button Pressed");

                //DUP - 383: HandleNegativePrimaryKey check
                cPersistenceHelper.HandleNegativePrimaryKey();

                //07/23/2014 - Custom for a merchant to a check for noTax flag problems
                CheckBadSnLinks();


                //03/15/2013 - New Code to Alert User if There is no tax on the receipt
                if (Settings.TestSettings.Default.ConfirmNoTaxOnReceipt)
                {
                    {
                        // Any exception raised while checking or applying tax is swallowed, and
                        // the flow falls through to the normal tender path as if the zero tax had
                        // been confirmed.
                        try
                        {
                            // Only an exact zero triggers the prompt. For example, tax 0.00 asks
                            // the question, while tax 0.01 goes straight on.
                            decimal TaxAmount = cConvert.ToDecimal(bHeader.Tax);

                            if (TaxAmount == 0)
                            {
                                var Text = "There is no Tax on the current receipt.";
                                Text += Environment.NewLine + "Is this correct?";
                                // Yes accepts the untaxed receipt and continues to tender. No
                                // applies tax and sends the cashier back to the sale.
                                var result2 = xMessageBox.Show(Text,
                                "Confirm No Tax", MessageBoxButtons.YesNo);
                                if (result2 == DialogResult.No)
                                    //Prompt to Apply Tax and Return to Sale Screen
                                {
                                    // ApplyTax is raised before ComputeTotal_Check runs. The
                                    // handler then returns without tendering, so the cashier has
                                    // to press Tender again after the tax shows.
                                    ApplyTax = true;
                                    // The current inventory group's tax group becomes bTaxGroup
                                    // only when both lookups return real entities and the tax
                                    // group has a company code. Otherwise the existing bTaxGroup
                                    // is kept.
                                    var InvGroup = cPersistenceHelper.GetInvGroup_CurrentSingle(QueryStrategy.Normal);
                                    if (!cInvGroup.isNullEntity(InvGroup))
                                        {
                                            var TaxGroup = cPersistenceHelper.GetTaxGroup_Id(InvGroup.TaxGroupId, QueryStrategy.Normal);
                                            if (!cTaxGroup.isNullEntity(TaxGroup))
                                            {
                                                if (TaxGroup.CompanyCode != null)
                                                    bTaxGroup = TaxGroup;

                                            }
                                        }
                                    // The totals are recomputed with the tax flag set, and the
                                    // receipt stays on screen.
                                    ComputeTotal_Check();
                                    return;
                                }
                            }
                        }
                        catch
                        {
                            //DoNothing, Error Control
                        }
                    }
                }




                // Totals are recomputed before the timestamp and EPS header update, so every later
                // step reads current figures.
                ComputeTotal_Check();

                // The receipt time is stamped here and stamped again once tenders are accepted.
                bHeader.ReceiptDateTime = DateTime.Now;

                //Update EPS Tender Wrapper
                EPSHeader();

                //DUP-530 - 01/27/2014 - Had identified a case where a duplicate row in Receipt Staff has been added
                RemoveDuplicateReceiptStaff();

                // This local is never reassigned in this method, so the DisableControls call
                // further down always runs. Defective (type 4) and lost-sale (type 6) receipts
                // only get their finalize call and the handler ends. The tender path runs only
                // when CheckReturnType returns true.
                bool RequireCustomerPrompt = true;

                //Check For Defective Return
                if (tHeader.ReceiptType == 4)
                {
                    //Cleanup Actions
                    FinalizeDefectiveReceipt();
                }
                //Check For Lost Sales
                else if (tHeader.ReceiptType == 6)
                {
                    //Cleanup Actions
                    FinalizeLostSaleReceipt();
                }
                //New Return Check Function
                else if (CheckReturnType())
                {
                    //Check For AR and Connection
                    if (XtraMainForm2.mPersMgr.IsConnected == false)
                    {
                        // While offline, any positive AR amount blocks the tender. Offline with an
                        // AR amount of 0 is let through.
                        if (mARAmount > 0)
                        {
                            string ArMessage = "AR is not allowed while offline.";
                            ArMessage += Environment.NewLine + "Please check your Internet connection and try again.";
                            xMessageBox.Show(ArMessage);
                            return;
                        }
                    }


                    //Sale Customer Check

                    if (tHeader.ReceiptType == 0)
                    {
                        // A true result means a customer is missing. The customer and referral
                        // checks apply only to receipt type 0.
                        if (cReceiptHeader.CheckRequireCustomer(bHeader))//ShowForm customer check here
                        {
                            xMessageBox.Show("Customer Required for this Sale");
                            return;
                        }
                        //Check for Referal Type Requirement
                        if (cReceiptHeader.CheckRequireReferalType(bHeader))
                        {
                            // The referral prompt does not block: whatever the cashier does there,
                            // the flow continues.
                            PromptForReferalType();
                        }
                    }

                    // The debug line is written on every path that gets past the customer check,
                    // whatever the receipt type.
                    AddDebugLineType1("Sale Requires Customer Checked");

                    //12/31/2013 - Validate Requires Loyalty Setting
                    if (tHeader.ReceiptType == 0)
                    {
                        // A true result blocks the tender. As with the customer check, loyalty is
                        // enforced only for type 0.
                        if (cReceiptHeader.CheckRequireLoyalty(bHeader))
                        {
                            xMessageBox.Show("Loyalty Required for this Sale");
                            return;
                        }
                    }

                    //11/01/2013 - Check Gift Card Customer
                    //Check for customerless
                    if (cReceiptHeader.CheckRequireCustomerGC(XtraMainForm2.mPersMgr, bHeader))
                    {
                        // Unlike the checks above, the gift card customer check applies to every
                        // receipt type that reaches here.
                        xMessageBox.Show("Gift Card Requires a Customer");
                        return;
                    }

                    //DUP-13647: FixTempIds check
                    cPersMgr.FixTempIds("Tender Button Pressed");

                    //DUP - 383: HandleNegativePrimaryKey check
                    cPersistenceHelper.HandleNegativePrimaryKey();

                    //06/28/2013 - Open Accept Tender for Cash Sale
                    TerminalSettings.Default.ReceiptCurrent = tHeader;

                    //Check for Cash Only Return
                    if ((tHeader.Total == 0) && (tHeader.ReceiptType != 1))
                    {
                        // Total zero, type other than 1 and no detail lines means there is nothing
                        // to tender. Tender is disabled, auto-logoff is restarted and re-enabled,
                        // and the handler returns. A zero total with lines falls through to the
                        // completion prompt.
                        if (mReceiptDetail.Count == 0)
                        {
                            mTenderButton.Enabled = false;
                            AutoLogoffStart();
                            TerminalSettings.Default.DisableAutoLogout = false;
                            return;
                        }
                    }

                    //hack to support no amounts sale
                    ComputeTotal_Check();
                    // The pole display shows the total after the second recompute, so it matches
                    // what the tender screen receives.
                    cPoleDisplaySwitch.Show_Total("Receipt Total:", tHeader.Total);//10/18/2013

                    // Controls stay disabled through the tender screen. They come back only
                    // through the declined-tender branch or the new receipt.
                    if (RequireCustomerPrompt) DisableControls();

                    //12/09/2013 
                    if (TerminalSettings.Default.ReceiptNotesReq)
                    {
                        // The notes form opens before the tender screen whenever the terminal
                        // requires receipt notes.
                        xReceiptNotes.ShowForm(XtraMainForm2.mPersMgr, bHeader);
                    }
                    //Timestamp attempt to open delayed
                    XtraMainForm2.formOpenTimeStamp = DateTime.Now;

                    // Any nonzero total, including a negative refund, goes to the tender screen.
                    // The location and receipt number are stored in settings first, and the
                    // screen's boolean result decides completion.
                    if (tHeader.Total != 0)
                    {

                        SalesSettings.Default.CurrentLocationId = tHeader.LocationId;
                        TerminalSettings.Default.CurrentReceiptNum = tHeader.ReceiptNum;
                        mDialogResult = xTenderScreen.AcceptTenders(XtraMainForm2.mPersMgr, tHeader);
                    }
                    else
                    {
                        // With a zero total there is nothing to collect, so a Yes/No prompt stands
                        // in for the tender screen's result.
                        var result2 =
                            xMessageBox.Show("Complete this receipt?", "Continue", MessageBoxButtons.YesNo);
                        if (result2 == DialogResult.Yes) mDialogResult = true;
                        else mDialogResult = false;
                    }



                    //06/28/2013 - Starting Debug Stopwatch
                    TraceFns.WriteLineIf(DebugSettings.Default.SalesScreenSave, "ReturnFromTenders Time: " + cConvert.ToTimeDuration(DateTime.Now.Subtract(DebugSettings.Default.SaveStartTime)));
                    // mStart6 marks the start of the save phase. It is later passed to
                    // cSaveWait.Close in the second completion branch.
                    mStart6 = DateTime.Now;
                    // False leads to the EnableControls call at the end, and the receipt stays
                    // open.
                    if (mDialogResult)
                    {


                        // STime measures whole phases for UpdateAsyncOffsetTimes. btime is reset
                        // before each step to time that step alone in the trace output.
                        DateTime STime = DateTime.Now;
                        DateTime btime = DateTime.Now;

                        // This flag is raised before any receipt data is changed.
                        finalizeReceiptStarted = true;

                        tHeader.ReceiptDateTime = DateTime.Now;
                        // Layaway flips are rewritten to type 0 before inventory and commissions
                        // run, so those steps see a plain sale.
                        if (tHeader.ReceiptType == 8)//Layaway Flip
                            tHeader.ReceiptType = 0;

                        TraceFns.WriteLineIf(DebugSettings.Default.SalesScreen, "Tenders Accepted, Completing Receipt");

                        //Catch and save permanent ids that are changed to temp ids
                        cPersMgr.FixTempIds("TenderButton-Tenders Accepted");

                        //Subtract Inventory
                        btime = DateTime.Now;
                        // The order is inventory, then commissions, then original receipt details,
                        // then the customer's last sale date, all before anything is saved.
                        UpdateInventory2();
                        TraceFns.WriteLineIf(DebugSettings.Default.SalesScreenSave, "UpdateInventory Time: " + (cConvert.ToTimeDuration(DateTime.Now.Subtract(btime))));

                        //Attempt to compute commission
                        btime = DateTime.Now;
                        ComputeCommissions();
                        TraceFns.WriteLineIf(DebugSettings.Default.SalesScreenSave, "ComputeCommissions Time: " + (cConvert.ToTimeDuration(DateTime.Now.Subtract(btime))));


                        cReceiptHeader.UpdateOrigReceiptDetails(XtraMainForm2.mPersMgr, tHeader, mReceiptDetail);

                        //Update Customer's LastSaleDate
                        cReceiptHeader.UpdateCustLastSaleDate(tHeader);

                        //Update Tender Amount and Change Due
                        btime = DateTime.Now;
                        // Tender amount and change due are copied onto the header from
                        // cTerminalSettings after the tender screen returns.
                        tHeader.TenderAmount = cTerminalSettings.CurrentTenderAmount;
                        tHeader.ChangeDue = cTerminalSettings.CurrentChangeDue;

                        // mCash decides below whether a change-due dialog can be shown.
                        mCash = cCashDrawer.CheckForCash(bHeader);

                        TraceFns.WriteLineIf(DebugSettings.Default.SalesScreenSave, "UpdateChangeDue Time: " + (cConvert.ToTimeDuration(DateTime.Now.Subtract(btime))));






                        //Update ArBalance and Payments
                        btime = DateTime.Now;
                        // The AR balance is updated first, and then the header's AR payment total
                        // is taken from mARAmount.
                        cAccountAudit.UpdateArBalance(XtraMainForm2.mPersMgr, bHeader, mReceiptDetail);
                        tHeader.TotalARPayments = mARAmount;
                        TraceFns.WriteLineIf(DebugSettings.Default.SalesScreenSave, "UpdateARBalance Time: " + (cConvert.ToTimeDuration(DateTime.Now.Subtract(btime))));

                        //Determine TotalSales For Receipt Header
                        //Change to Subtotal if AR is a payment
                        btime = DateTime.Now;
                        // AR payments are taken out of sales. For example, SubTotal 150 with 50 in
                        // AR payments gives TotalSales 100; with 0 or a negative AR amount,
                        // TotalSales equals SubTotal (150).
                        if (tHeader.TotalARPayments > 0)
                        {
                            tHeader.TotalSales = tHeader.SubTotal - tHeader.TotalARPayments;
                        }
                        else
                        {
                            tHeader.TotalSales = tHeader.SubTotal;
                        }
                        TraceFns.WriteLineIf(DebugSettings.Default.SalesScreenSave, "GetTotalSales Time: " + (cConvert.ToTimeDuration(DateTime.Now.Subtract(btime))));

                        //Update Worstation Next Receipt Number
                        btime = DateTime.Now;
                        // The workstation's next receipt number is updated before the header is
                        // saved.
                        UpdateWkstNextReceiptNum();
                        TraceFns.WriteLineIf(DebugSettings.Default.SalesScreenSave, "UpdateWkstNextReceiptNum Time: " + (cConvert.ToTimeDuration(DateTime.Now.Subtract(btime))));

                        //Flip Layaway from Send
                        try
                        {
                            // Send receipts are rewritten to type 0 before loyalty and journal
                            // handling. Any exception here is swallowed.
                            if (bHeader.ReceiptType == 5)//Send
                                bHeader.ReceiptType = 0;
                        }
                        catch { }



                        // Loyalty, journal, workstation totals and customer totals are all applied
                        // in memory before the single SaveAllChanges call below.
                        cReceiptHeader.HandleRtLoyalty(XtraMainForm2.mPersMgr, bHeader);

                        //Write Receipt To Journal 
                        cReceiptHeader.WriteReceiptToJournal(XtraMainForm2.mPersMgr, bHeader);//10/03/2103 - Save Heavy line no.4

                        cWkstHelper.UpdateWkstTotalsReceipt(XtraMainForm2.mPersMgr, bHeader);

                        cCustomer.UpdateCustomerTotals(bHeader);

                        //Check for Open Cash Drawer
                        TraceFns.WriteLineIf(DebugSettings.Default.SalesScreen, "Attempting Open Cashdrawer");
                        btime = DateTime.Now;
                        // The drawer opens only if the receipt calls for it and a drawer is
                        // configured as attached. Here it is opened with false, while the cash
                        // drawer button passes true.
                        if (cCashDrawer.CheckOpenDrawer(bHeader) == true)
                        {
                            if (PrintingSettings.Default.CashDrawerAttached)
                            {
                                OpenCashDrawer(false);

                            }
                        }
                        TraceFns.WriteLineIf(DebugSettings.Default.SalesScreen, "Open Cashdrawer Time: " + (cConvert.ToTimeDuration(DateTime.Now.Subtract(btime))));
                        btime = DateTime.Now;

                        // SavingAnimation stays true unless a change-due form is created. In that
                        // case the form takes the place of the saving screen.
                        bool SavingAnimation = true;
                        TempSettings.Default.xChangeDueClosed = true;
                        xChangeDue xCD = null;

                        if (mCash)
                        {
                            //Change Due Code Refactored - Allows Form Operation to function in Async
                            if (SalesSettings.Default.ChangeDue < 0)
                            {
                                // A negative change due is shown as a positive amount. For
                                // example, -12.50 displays 12.50. The setting is then reset to 0
                                // so the next receipt does not reuse it.
                                decimal Message = 0;
                                Message -= SalesSettings.Default.ChangeDue;
                                xCD = new xChangeDue(0);
                                xCD.SetChangeDue(Message);
                                xCD.SetSavingLabel(true);
                                SavingAnimation = false;
                                cPoleDisplaySwitch.Show_Total("Change Due:", Message);
                                SalesSettings.Default.ChangeDue = 0;
                            }

                            // For type 1 receipts with a total of 0 or less, the negated total is
                            // shown as change. For example, a total of -20 shows 20. If the block
                            // above also ran, this new form replaces that one.
                            if (bHeader.ReceiptType == 1)
                            {
                                if (bHeader.Total <= 0)
                                {
                                    decimal Message = 0;
                                    Message -= bHeader.Total;
                                    xCD = new xChangeDue(0);
                                    xCD.SetChangeDue(Message);
                                    xCD.SetSavingLabel(true);
                                    SavingAnimation = false;
                                    cPoleDisplaySwitch.Show_Total("Change Due:", Message);
                                }
                            }
                        }

                        // The saving screen opens only when no change-due form will be shown.
                        if (SavingAnimation)
                            cSaveWait.Open();
                        TraceFns.WriteLineIf(DebugSettings.Default.SalesScreen, "Check Change Due Time: " + (cConvert.ToTimeDuration(DateTime.Now.Subtract(btime))));

                        btime = DateTime.Now;

                        TraceFns.WriteLineIf(DebugSettings.Default.SalesScreen, "Check Print Receipt Before Save: " + (cConvert.ToTimeDuration(DateTime.Now.Subtract(btime))));


                        //DUP - 383: HandleNegativePrimaryKey check
                        cPersistenceHelper.HandleNegativePrimaryKey_AddedChangedEntities();

                        // Everything above is saved here. The gift card rows below are created and
                        // saved afterwards in a separate call.
                        SaveAllChanges();

                        //Save Receipt GiftCard
                        if (mcReceiptGiftCard != null)
                        {
                            // Gift card records are rebuilt into a fresh list of persistent
                            // entities, copying the authorization, card and transaction fields
                            // from each temporary entry.
                            EntityList<ReceiptGiftCard> mReceiptGc = new EntityList<ReceiptGiftCard>();
                            foreach (cReceiptGiftCard mTmpReceiptGc in mcReceiptGiftCard)
                            {
                                // ConfirmReceiptTender runs before ReceiptTender is read. A tender
                                // with a company code gives a tender-linked row; no tender but a
                                // real detail line gives a detail-linked row; a tender without a
                                // company code gives no row.
                                mTmpReceiptGc.ConfirmReceiptTender();
                                if (mTmpReceiptGc.ReceiptTender != null)
                                {
                                    if (mTmpReceiptGc.ReceiptTender.CompanyCode != null)//RT SaleTender
                                    {
                                        ReceiptGiftCard mNewReceiptGiftCard = ReceiptGiftCard.Create(XtraMainForm2.mPersMgr, mTmpReceiptGc.ReceiptTender.Id, mTmpReceiptGc.AuthorizationCode, mTmpReceiptGc.InvGroupId, mTmpReceiptGc.Balance, ViewModels.SessionViewModel.Active.CompanyCode);

                                        mNewReceiptGiftCard.AuthAmount = mTmpReceiptGc.AuthAmount;
                                        mNewReceiptGiftCard.CompanyCode = mTmpReceiptGc.CompanyCode;
                                        mNewReceiptGiftCard.InvoiceNum = mTmpReceiptGc.InvoiceNum;
                                        mNewReceiptGiftCard.MaskedCardNum = mTmpReceiptGc.MaskedCardNum;
                                        mNewReceiptGiftCard.Token = mTmpReceiptGc.Token;
                                        mNewReceiptGiftCard.TransId = mTmpReceiptGc.TransId;
                                        mNewReceiptGiftCard.TransTime = mTmpReceiptGc.TransTime;
                                        mNewReceiptGiftCard.Voided = mTmpReceiptGc.Voided;
                                        mReceiptGc.Add(mNewReceiptGiftCard);
                                    }
                                }
                                else if (!cReceiptDetail.isNullEntity(mTmpReceiptGc.ReceiptDetail))//Lay/RE
                                {
                                    ReceiptGiftCard mNewReceiptGiftCard = ReceiptGiftCard.Create_RD(XtraMainForm2.mPersMgr, mTmpReceiptGc.ReceiptDetail.Id, mTmpReceiptGc.AuthorizationCode, mTmpReceiptGc.InvGroupId, mTmpReceiptGc.Balance, ViewModels.SessionViewModel.Active.CompanyCode);

                                    mNewReceiptGiftCard.AuthAmount = mTmpReceiptGc.AuthAmount;
                                    mNewReceiptGiftCard.CompanyCode = mTmpReceiptGc.CompanyCode;
                                    mNewReceiptGiftCard.InvoiceNum = mTmpReceiptGc.InvoiceNum;
                                    mNewReceiptGiftCard.MaskedCardNum = mTmpReceiptGc.MaskedCardNum;
                                    mNewReceiptGiftCard.Token = mTmpReceiptGc.Token;
                                    mNewReceiptGiftCard.TransId = mTmpReceiptGc.TransId;
                                    mNewReceiptGiftCard.TransTime = mTmpReceiptGc.TransTime;
                                    mNewReceiptGiftCard.Voided = mTmpReceiptGc.Voided;

                                    mReceiptGc.Add(mNewReceiptGiftCard);
                                }
                            }
                            // The temporary list is cleared before the save, so its entries are
                            // dropped whatever the save result. The Ok flag and any exception
                            // message are written to the EPS log.
                            mcReceiptGiftCard.Clear();
                            var mResult = cPersistenceHelper.SaveChanges_CatchLog(mPersMgr, mReceiptGc);
                            var mLogEntry = "ReceiptGiftCard SaveResult: " + mResult.Ok.ToString();
                            if (mResult.Exception != null)
                                mLogEntry += ", Exception: " + mResult.Exception.Message;
                            cEpsLogging.WriteLogEntry(mLogEntry);
                        }


                        //10/04/2014 - DUP_1514 - Add async SaveChanges Tracking
                        XtraMainForm2.UpdateAsyncOffsetTimes(DateTime.Now.Subtract(STime));

                        // This branch runs only when the alternate processing setting is off and
                        // finalizingReceiptSaved is already true. Every other case takes the else
                        // branch.
                        if ((!Helper_Classes.cTestSettings.SalesScreenAltProc) && TempSettings.Default.finalizingReceiptSaved)
                        {
                            STime = DateTime.Now;

                            TempSettings.Default.finalizingReceiptSaved = true;

                            if (SavingAnimation)
                                TempSettings.Default.xChangeDueClosed = true;

                            //Do not print twice
                            if (!Settings.TestSettings.Default.PrintReceiptBeforeSave)
                            {
                                // The change-due form's timer is paused while the receipt prints
                                // and restarted afterwards. This branch passes false as the last
                                // print argument, and the other branch passes true.
                                if (xCD != null)
                                    xCD.Timer_Stop();
                                cPrintReceipt.PrintReceipt(XtraMainForm2.mPersMgr, bHeader, true, false);
                                if (xCD != null)
                                    xCD.Timer_Start();
                            }

                            try
                            {
                                if (xCD != null)
                                {
                                    // ShowDialog blocks until the cashier closes the change-due
                                    // form. Any exception while showing it is swallowed.
                                    xCD.BringToFront();
                                    xCD.SetSavingLabel(false);
                                    xCD.ShowDialog();

                                }
                            }
                            catch
                            {
                            }

                            //10/04/2014 - DUP_1514 - Add async SaveChanges Tracking
                            XtraMainForm2.UpdateAsyncOffsetTimes(DateTime.Now.Subtract(STime));

                            // A new receipt is started only after printing and the change-due
                            // dialog are finished.
                            CompleteAndStartNewReceipt();
                        }
                        else
                        {
                            STime = DateTime.Now;

                            // This branch clears finalizingReceiptSaved, which the other branch's
                            // condition requires to be true.
                            TempSettings.Default.finalizingReceiptSaved = false;
                            TraceFns.WriteLineIf(DebugSettings.Default.SalesScreen, "Receipt Saved");
                            TraceFns.WriteLineIf(DebugSettings.Default.SalesScreenSave, "----------------------Total Save Time: " + DateTime.Now.Subtract(DebugSettings.Default.SaveStartTime).TotalMilliseconds + " milliseconds----------------------");

                            // The wait screen is closed using the save-phase start time recorded
                            // when the tender screen returned.
                            cSaveWait.Close(mStart6);//06/28/2013 - Added method to auto cycle saving screen

                            //Do not print twice
                            //# 11/11/2013 - Moved Printing to after Save
                            if (!Settings.TestSettings.Default.PrintReceiptBeforeSave)
                            {
                                if (xCD != null)
                                    xCD.Timer_Stop();
                                cPrintReceipt.PrintReceipt(XtraMainForm2.mPersMgr, bHeader, true, true);
                                if (xCD != null)
                                    xCD.Timer_Start();
                            }

                            
                            try
                            {
                                if (xCD != null)
                                {
                                    xCD.BringToFront();
                                    xCD.SetSavingLabel(false);
                                    xCD.ShowDialog();
                                }
                            }
                            catch
                            {
                            }

                            // A checkpoint is begun after printing and the dialog, and before the
                            // new receipt is created.
                            cPersistenceHelper.BeginCheckpoint();
                            TraceFns.WriteLineIf(DebugSettings.Default.SalesScreen, "--------Receipt Finished--------");

                            //10/01/2014 - DUP_1514 - Add async SaveChanges Tracking
                            XtraMainForm2.UpdateAsyncOffsetTimes(DateTime.Now.Subtract(STime));

                            //Clear Return Mode
                            TempSettings.Default.isReturnReceipt = false;

                            // The new receipt is created before the optional logout, so the next
                            // cashier starts on an empty sale.
                            CompleteAndStartNewReceipt();

                            if (TerminalSettings.Default.LogoutAfterEachSale)
                                CloseForm();


                            TraceFns.WriteLineIf(TerminalSettings.Default.DebugReceipt, "New Receipt Created");

                            // The item list is shown according to settings, and the pole display
                            // is reset to its greeting for the next customer.
                            IsItemListVisible();
                            cPoleDisplaySwitch.Clear_Full();//10/18/2013
                            cPoleDisplaySwitch.Show_Greeting();

                        }
                    }
                    else
                    {
                        // Re-enables the controls disabled before the tender screen. The receipt
                        // is left unchanged for further editing.
                        EnableControls();
                    }
                }
            }
        }

        /// <summary>
        /// The auto-logoff timer is paused and reset while the modal item list is open and
        /// restarted when it closes.
        /// </summary>
        private void mItemListButton_Click(object sender, EventArgs e)
        {
            //06/04/2013 - Auto Logoff Timer TempSetting
            TerminalSettings.Default.autoLogoffOtherFormReset = true;

            AutoLogoffPause();
            AutoLogoffReset();

            // This setting is cleared before the item list opens.
            TerminalSettings.Default.AsyncCheckTransfer = false;

            // A null result, for example when the list is closed without choosing anything, adds
            // nothing.
            mOrderItems = xInvListSimple.ShowForm();

            if (mOrderItems != null) AddMultiItems2();

            FocusNewItemRow();
            // Hold/recall status is checked again after the receipt may have gained items.
            CheckHoldRecallStatus();

            AutoLogoffStart();
        }
        //Cancel Current Receipt
        private void mCancelReceiptButton_Click(object sender, EventArgs e)
        {
            //06/04/2013 - Auto Logoff Timer TempSetting
            TerminalSettings.Default.autoLogoffOtherFormReset = true;

            TraceFns.WriteLineIf(DebugSettings.Default.SpeedMenu, "Canceling Receipt    " + DateTime.Now.ToLongTimeString());
            // The journal flag is set before the cancel prompt, so it stays set even if the cancel
            // is declined.
            onExitWriteJournal = true;
            //Cancel Receipt

            if (CancelReceipt())
            {
                // This time is passed to cSaveWait.Close so the wait screen can cycle from when
                // the save started.
                var Result2 = DateTime.Now;
                cSaveWait.Open();
                
                //Save Changes and Create New Receipt
                SaveAllChanges();
                cSaveWait.Close(Result2);

                // A new receipt is created only after the cancelled one has been saved.
                CreateNewReceipt();
                //Show Item List if Settings
                IsItemListVisible();

                //Update Totals
                ComputeTotal_Check();
            }

            // Focus returns to the new item row whether or not the cancel went ahead.
            FocusNewItemRow();

            //06/04/2013 - Auto Logoff - Debug Message
            TerminalSettings.Default.autoLogoffOtherFormReset = true;
            TraceFns.WriteLineIf(DebugSettings.Default.SpeedMenu, "Rollingback Changes     " + DateTime.Now.ToLongTimeString());
        }
        //Switch to locks cash
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            //05/13/2013 - Open Cash Drawer for all switches
            TerminalSettings.Default.autoLogoffOtherFormReset = true;
            // The cash drawer button opens the drawer with true, while the tender flow passes
            // false.
            OpenCashDrawer(true);
            FocusNewItemRow();
        }

        private void mCouponButton_Click(object sender, EventArgs e)
        {
            TerminalSettings.Default.autoLogoffOtherFormReset = true;
            // The coupon picker runs between two resets of the auto-logoff flag, and focus then
            // returns to item entry.
            SelectCoupon();
            FocusNewItemRow();

            //06/04/2013 - Auto Logoff Timer TempSetting
            TerminalSettings.Default.autoLogoffOtherFormReset = true;

        }
        //Hold/Recall and Wrap items/send receipt
        private void mHoldRecallSaleButton_Click(object sender, EventArgs e)
        {

            TerminalSettings.Default.autoLogoffOtherFormReset = true;
            // Same pause, reset and restart pattern as the item list, around the hold/recall
            // switch.
            AutoLogoffPause();
            AutoLogoffReset();
            HoldRecallSaleSwitch();
            AutoLogoffStart();
        }
        //Switch Layout and Create Custom Receipt
        private void mSwitchLayoutButton_Click(object sender, EventArgs e)
        {
            TerminalSettings.Default.autoLogoffOtherFormReset = true;
            // The options window opens with the auto-logoff flag set both before and after.
            ShowOptionsWindow();
            //06/04/2013 - Auto Logoff Timer TempSetting
            TerminalSettings.Default.autoLogoffOtherFormReset = true;
        }
        #endregion



        /// <summary>
        /// Generate new ReceiptNumber.
        /// </summary>
        void GenerateNewReceiptNum()
        {
            // Only GenerateNewReceiptNumAlt2 is called from here.
            GenerateNewReceiptNumAlt2();
        }

        /// <summary>
        /// Generate new ReceiptNumber from the highest receipt number found for the current receipt location
        /// </summary>
        void GenerateNewReceiptNumAlt()
        {
            #region Old Code

            // Start time used only for the timing trace at the end of the method.
            DateTime mStart = DateTime.Now;//Debug performance comparison

            // The return flag is cleared whenever a new number is generated.
            TerminalSettings.Default.isReturn = false;

            // Instead of just looking as a query we will do this in code for Cache
            EntityList<ReceiptHeader> mReceiptHeaders = new EntityList<ReceiptHeader>();
            // Loads every header for the current receipt location and scans them in memory instead
            // of running a sorted query.
            mReceiptHeaders.ReplaceRange(cPersistenceHelper.GetReceiptHeader_Wkst(cCompanyInfo.CurrentReceiptLocationId));

            // The number is floored at 1001. For example, headers 998 and 1004 give 1005, only 900
            // gives 1001, and no headers gives 1001.
            mNewReceiptNum = 1001;

            //Set the current receipt number to the highest number found + 1 
            //For Cache
            foreach (var Rh in mReceiptHeaders)
            {
                if (mNewReceiptNum <= Rh.ReceiptNum)
                    mNewReceiptNum = Rh.ReceiptNum + 1;
            }
            
            // Clears the start-new flag, the same as the other variant.
            mStartNew = false;

            TraceFns.WriteLineIf(DebugSettings.Default.ReceiptNum,"New Receipt Location is: " + cCompanyInfo.GetWkstName() + ", New Receipt Number is: " + mNewReceiptNum.ToString());
            TraceFns.WriteLineIf(DebugSettings.Default.SalesScreen, "GenerateNewReceiptNumAlt Time: " + (cConvert.ToTimeDuration(DateTime.Now.Subtract(mStart))));
            #endregion
        }

        /// <summary>
        /// Test of refactored / Optimised Method. This method eliminates some of the then checking of previous code
        /// </summary>
        void GenerateNewReceiptNumAlt2()
        {
            DateTime mStart = DateTime.Now;

            TraceFns.WriteLineIf(DebugSettings.Default.ReceiptNum, "Generating New Receipt Number     " + DateTime.Now.ToLongTimeString());

            //Get Is Return Status
            TerminalSettings.Default.isReturn = false;

            // Filters by the company and location clauses and sorts by ReceiptNum descending, so
            // GetEntity returns the highest-numbered header.
            var mQry = new RdbQuery(typeof(ReceiptHeader));
            mQry.AddClause(cPersistenceHelper.CompanyCodeClause);
            mQry.AddClause(cPersistenceHelper.LocationIdClause);
            mQry.AddOrderBy(ReceiptHeader.ReceiptNumEntityColumn, System.ComponentModel.ListSortDirection.Descending);

            // The cache is searched first. The database is queried only when the cache holds no
            // matching header.
            ReceiptHeader mReceiptHeader = XtraMainForm2.mPersMgr.GetEntity< ReceiptHeader>(mQry, QueryStrategy.CacheOnly);

            if(cModelHelper.isNullEntity(mReceiptHeader)) //And is not in Cache pull from database
                mReceiptHeader = XtraMainForm2.mPersMgr.GetEntity<ReceiptHeader>(mQry, QueryStrategy.Normal);

            // A found header is floored at 1001: highest 1500 gives 1501, highest 800 gives 1001.
            // With no header at all, StartingReceiptNum + 1 is used without that floor, so 5000
            // gives 5001 and 0 gives 1.
            mNewReceiptNum = 1001;
            if (!cReceiptHeader.isNullEntity(mReceiptHeader))
            {
                if (mReceiptHeader.ReceiptNum >= mNewReceiptNum)
                    mNewReceiptNum = mReceiptHeader.ReceiptNum + 1;
            }
            else  //If there's no existing quote/holds then start with the user defined starting num
                mNewReceiptNum = 1L + TerminalSettings.Default.StartingReceiptNum;

            TraceFns.WriteLineIf(DebugSettings.Default.ReceiptNum, "Last Receipt Number is: " + mNewReceiptNum.ToString());
            // Stores the newly computed number, not the last one used, even though the trace above
            // labels it the last receipt number.
            TerminalSettings.Default.existingReceiptNum = mNewReceiptNum;

            //Reset start new flag maintained by parent method
            mStartNew = false;

            // Timing trace of how long the number took to generate.
            TraceFns.WriteLineIf(DebugSettings.Default.SalesScreen, "GenerateNewReceiptNumAlt Time: " + (cConvert.ToTimeDuration(DateTime.Now.Subtract(mStart))));
        }
    }
}
