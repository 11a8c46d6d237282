/*
 * Handles three sales-screen jobs: starting a sales order, confirming store and inventory-group
 * records, importing physical counts, and running gift card sales, reloads, balances and voids.
 * Gift card work is routed to one of three card processors, picked by matching the exact processor
 * name in EPSSettings. Approved activations and reloads each add a ReceiptDetail line, a
 * cReceiptGiftCard record in mcReceiptGiftCard, an entry in the binding list and in
 * tempDetailList, and a printed chit. The void methods later find a card in mcReceiptGiftCard by
 * its detail line. The wait panel is shown before processor calls, and closeSalesScreenWait is
 * raised afterwards so the panel can be closed.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using Model;
using IdeaBlade.Util;
using FrontEnd.ViewModels;
using FrontEnd.Settings;
using FrontEnd.Helper_Classes;
using FrontEnd.Prompts;
using DevExpress.Data;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using System.Deployment.Application;
using MercuryShield;
using DevExpress.XtraNavBar;

namespace FrontEnd
{
    public partial class xSalesScreen : DevExpress.XtraEditors.XtraForm
    {
        #region "New Receipts"
        /// <summary>
        /// Cancels the current receipt and, if that succeeds, opens the sales order form and starts
        /// a fresh receipt under a new persistence checkpoint. The totals boxes are recoloured
        /// while this runs and set back before the grid gets focus.
        /// </summary>
        private void CreateSalesOrder()
        {
            //// Resets Auto Logoff Timer
            AutoLogoffPauseReset();

            // The total fields are set to white text while the order form is open; they are set
            // back to black (and dark green for the total) below.
            mReceiptNumTextBox.Properties.Appearance.ForeColor = System.Drawing.Color.White;
            mSubTotalTextBox.Properties.Appearance.ForeColor = System.Drawing.Color.White;
            mTaxTextBox.Properties.Appearance.ForeColor = System.Drawing.Color.White;
            mTotalDiscountsTE.Properties.Appearance.ForeColor = System.Drawing.Color.White;
            mTotalTextBox.Properties.Appearance.ForeColor = System.Drawing.Color.White;
            // The disabled colours are saved first so they can be restored later. Painting the
            // disabled foreground in the background colour hides the receipt number and
            // workstation name until the restore.
            Color bColor = mReceiptNumTextBox.Properties.AppearanceDisabled.BackColor;
            Color fColor = mReceiptNumTextBox.Properties.AppearanceDisabled.ForeColor;
            mReceiptNumTextBox.Properties.AppearanceDisabled.ForeColor = bColor;
            textWkstName.Properties.AppearanceDisabled.ForeColor = bColor;

                // The customer is read before CancelReceipt runs, so the new sales order is tied
                // to the customer of the receipt being dropped.
                long? custID = bHeader.CustomerCode;
                bool result = CancelReceipt();
                // When the cancel is refused, no order form or new receipt is created, but the
                // colour restore below still runs.
                if (result)
                {
                    // With no customer the form opens without one; otherwise the nullable code is
                    // converted to a plain long for the overload.
                    if (custID == null)
                    {
                        xSOCreateForm.ShowForm(XtraMainForm2.mPersMgr, mBarcode);
                    }
                    else
                    {
                        xSOCreateForm.ShowForm(XtraMainForm2.mPersMgr, mBarcode, cConvert.ToInt64(custID));
                    }

                    // The checkpoint starts before the new receipt is built, so the new receipt's
                    // changes belong to it.
                    cPersistenceHelper.BeginCheckpoint(XtraMainForm2.mPersMgr);
                    CreateNewReceiptAlt();
                    IsItemListVisible();
                    // Tendering is disabled on the new receipt, and the split, employee and
                    // return-receipt parts of the screen are hidden.
                    mTenderButton.Enabled = false;

                    colIsSplit.Visible = false;
                    colEmployeeId.Visible = false;
                    mReturnReceiptLabel.Visible = false;
                    panelReturnReceipt.Visible = false;
                }
                // These colours are set to fixed values, not to saved ones; only the two disabled
                // foregrounds come back from fColor.
                mReceiptNumTextBox.Properties.Appearance.ForeColor = System.Drawing.Color.Black; 
                mSubTotalTextBox.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
                mTaxTextBox.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
                mTotalDiscountsTE.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
                mTotalTextBox.Properties.Appearance.ForeColor = System.Drawing.Color.DarkGreen;
                mReceiptNumTextBox.Properties.AppearanceDisabled.ForeColor = fColor;
                textWkstName.Properties.AppearanceDisabled.ForeColor = fColor;
            // The logoff timer that was paused or reset at the start is started again after focus
            // returns to the item grid.
            mReceiptItemsGV.Focus();
            AutoLogoffStart();
        }
        #endregion
        #region "Confirmation Prompts"
        /// <summary>
        /// Reloads mWkst, the store's company location, for the current store number. This happens
        /// when the test setting asks for it, or when either company code is null or cannot be
        /// read.
        /// </summary>
        private void ConfirmWkstRecord(ReceiptHeader pHeader)
        {
            bool forceLook = false;
            try
            {
                // The non-short-circuit | evaluates both sides. Any null along either path throws,
                // and the catch treats that as a reason to reload.
                if (mWkst.CompanyCode == null | pHeader.CompanyLocation.CompanyCode == null)
                    forceLook = true;
            }
            catch
            {
                forceLook = true;
            }

            // With forceLook false and the setting off, the cached mWkst stays as it is.
            if (TestSettings.Default.ConfirmWkstOnNewReceipt | forceLook)
            {
                mWkst = cPersistenceHelper.GetCompanyLocation_Single(XtraMainForm2.mPersMgr, SessionViewModel.Active.CurrentStoreNumber, QueryStrategy.Normal);
            }
        }
        /// <summary>
        /// Does the same check for the receipt location's inventory group and, when needed, queries
        /// the current group with a normal query strategy.
        /// </summary>
        private void ConfirmInvGroupRecord(ReceiptHeader pHeader)
        {
            bool forceLook = false;
            try
            {
                // A null CompanyLocation or InvGroup throws here, and the catch below turns that
                // into forceLook.
                if (pHeader.CompanyLocation.InvGroup.CompanyCode == null)
                {
                    forceLook = true;
                }
            }
            catch
            {
                forceLook = true;
            }

            if (TestSettings.Default.ConfirmWkstOnNewReceipt | forceLook)
            {
                InvGroup invG = cPersistenceHelper.GetInvGroup_CurrentSingle(XtraMainForm2.mPersMgr, QueryStrategy.Normal);
            }
        }


        #endregion

        #region mchangs
        /// <summary>
        /// Imports counted quantities from the import dialog as receipt lines. For each imported
        /// record it takes the first inventory match for the item number and adds it with the
        /// scanned quantity.
        /// </summary>
        private void ImportCounts()
        {
            List<cInvPiData> rData = xInvPiImport.ShowForm(XtraMainForm2.mPersMgr, false);

            // An empty import skips the lookups, the total recompute and the timing log.
            if (rData.Count > 0)
            {
                // The start time is passed to cDebug.log below, so the log can report how long the
                // import took.
                DateTime testSpeed = DateTime.Now;
                foreach (cInvPiData aData in rData)
                {
                    // A new list is built for each record, so a record with no inventory match
                    // adds nothing and leaves the earlier matches alone.
                    EntityList<Inventory> mInvList = new EntityList<Inventory>();
                    mInvList.ReplaceRange(cInventory.GetInventory(aData.ItemNum));
                    if (mInvList.Count > 0)
                    {
                        // mFoundItem and mSearchText are set before AddNewReceiptItemSimple is
                        // called, and only the first match is used. For example, two rows for one
                        // item number would add only the first row's SKU.
                        mFoundItem = mInvList[0];
                        mSearchText = mInvList[0].Sku;
                        AddNewReceiptItemSimple(cConvert.ToDecimal(aData.QtyScanned));
                    }
                }
                // Totals are recomputed once after every line has been added, not once per line.
                ComputeTotal_Check();
                cDebug.log("Receipt - Import Counts", testSpeed, true);
            }
        }
        #endregion
        #region "Gift Card Methods"
        #region "Main Gift Card Methods"
        /// <summary>
        /// Opens gift card maintenance only while CheckBlankReceipt reports an empty receipt;
        /// otherwise it shows a message and does nothing more.
        /// </summary>
        private void ShowGiftCardMaintenance()
        {
            bool result = CheckBlankReceipt();
            if (result)
            {
                show_GiftCardMaint(XtraMainForm2.mPersMgr);
            }
            else
            {
                string tempstring = "Receipt must be blank to use this option.";
                xMessageBox.Show(tempstring);
            }
        }
        
        /// <summary>
        /// Asks which gift card action to perform and sends it to the handler for the configured
        /// processor. The name must be exactly "Valutec", "Mercury TranSentry" or "DataCap"; any
        /// other value shows no prompt at all.
        /// </summary>
        private void ShowGiftCardSalePrompt()
        {
            if (EPSSettings.Default.GiftCard_Processor == "Valutec")
            {
                // For any choice other than Cancel, the wait panel opens before the handler runs,
                // and closeSalesScreenWait is set after it returns, whether or not the handler
                // succeeded.
                GiftCardTrans gTrans = xGiftCardSalePrompt.ShowForm();
                if (gTrans != GiftCardTrans.Cancel) ShowWaitPanel();
                switch (gTrans)
                {
                    case GiftCardTrans.GiftActivate:
                        // Activate, add value and balance each go to the Valutec handler; the
                        // other choices call no handler.
                        Valutec_AddGiftCardActivation();
                        break;
                    case GiftCardTrans.GiftAddValue:
                        Valutec_AddValueGiftCard();
                        break;
                    case GiftCardTrans.GiftBalance:
                        Valutec_BalanceGiftCard();
                        break;
                    case GiftCardTrans.GiftReplace:
                        break;
                    case GiftCardTrans.GiftDeactivate:
                        break;
                    case GiftCardTrans.GiftVoid:
                        break;
                    case GiftCardTrans.GiftHostTotals:
                        break;
                    case GiftCardTrans.Cancel:
                        break;
                    default:
                        break;
                }

                // Raised under the same condition that opened the wait panel, so every panel
                // opened here has its close flag set.
                if (gTrans != GiftCardTrans.Cancel) closeSalesScreenWait = true;
            }
            else if (EPSSettings.Default.GiftCard_Processor == "Mercury TranSentry")
            {
                GiftCardTrans gTrans = xGiftCardSalePrompt.ShowForm();
                if (gTrans != GiftCardTrans.Cancel) ShowWaitPanel();
                switch (gTrans)
                {
                    case GiftCardTrans.GiftActivate:
                        // The Mercury handlers below prompt and process through the payment switch
                        // instead of a swipe dialog.
                        Mercury_AddGiftCardActivation();
                        break;
                    case GiftCardTrans.GiftAddValue:
                        Mercury_AddValueGiftCard();
                        break;
                    case GiftCardTrans.GiftBalance:
                        Mercury_BalanceGiftCard();
                        break;
                    case GiftCardTrans.GiftReplace:
                        break;
                    case GiftCardTrans.GiftDeactivate:
                        break;
                    case GiftCardTrans.GiftVoid:
                        break;
                    case GiftCardTrans.GiftHostTotals:
                        break;
                    case GiftCardTrans.Cancel:
                        break;
                    default:
                        break;
                }

                if (gTrans != GiftCardTrans.Cancel) closeSalesScreenWait = true;
            }
            else if (EPSSettings.Default.GiftCard_Processor == "DataCap")
            {
                // The DataCap branch follows the same pattern, but its handlers make a single
                // processor call with no retry loop.
                GiftCardTrans gTrans = xGiftCardSalePrompt.ShowForm();
                if (gTrans != GiftCardTrans.Cancel) ShowWaitPanel();
                switch (gTrans)
                {
                    case GiftCardTrans.GiftActivate:
                        DataCap_AddGiftCardActivation();
                        break;
                    case GiftCardTrans.GiftAddValue:
                        DataCap_AddValueGiftCard();
                        break;
                    case GiftCardTrans.GiftBalance:
                        DataCap_BalanceGiftCard();
                        break;
                    case GiftCardTrans.GiftReplace:
                        break;
                    case GiftCardTrans.GiftDeactivate:
                        break;
                    case GiftCardTrans.GiftVoid:
                        break;
                    case GiftCardTrans.GiftHostTotals:
                        break;
                    case GiftCardTrans.Cancel:
                        break;
                    default:
                        break;
                }

                if (gTrans != GiftCardTrans.Cancel) closeSalesScreenWait = true;
            }
        }

        #endregion
        #region "Gift Card Methods - Valutec"
        /// <summary>
        /// Sells a new Valutec gift card. The user enters the amount first, then swipes the card;
        /// the activation is sent, and on a response a receipt line is added along with a tracking
        /// record and a chit.
        /// </summary>
        private void Valutec_AddGiftCardActivation()
        {
            // The activation barcode marks this line as an activation. Mercury_VoidGiftCard checks
            // this barcode to choose an issue void.
            string barcode = cCompanyConstants.GcActivateString;
            cGiftCardGetAmount rAmount = xGiftCardAmount.ShowForm2();
            if (rAmount.Proceed)
            {
                string cardnum = xSwipeCard.ShowFormGC();
                // A cancelled or empty swipe ends the method with nothing sent to the processor.
                if ((cardnum != "") && (cardnum != null))
                {
                    ShowWaitPanel();
                    cValutec valutec = new cValutec();
                    // The amount goes to the processor as its default decimal string, for example
                    // 25.00m becomes "25.00".
                    cValutecResponse aResponse = valutec.Activate_GiftCard(cardnum, rAmount.Amount.ToString());

                    // A null response means nothing was activated, so no line is added.
                    if (aResponse != null)
                    {
                        string tempLoc = bHeader.LocationId;
                        // Only the last four characters of the returned card number are kept, so a
                        // card ending 1234 is described as "Gift Card XXXX1234". The number must
                        // have at least four characters.
                        string giftdesc = "Gift Card XXXX" + aResponse.CardNumber.Substring(aResponse.CardNumber.Length - 4);
                        ReceiptDetail aDetail = cReceiptDetail.CreateGiftCard(XtraMainForm2.mPersMgr, tempLoc, bHeader.ReceiptNum, barcode, 0, giftdesc, "", rAmount.Amount, 0, 1, TerminalSettings.Default.InvGroupId);
                        try
                        {
                            // The fixup setting is forced off around FixTempIds so the temporary
                            // ids are fixed up even when the setting normally disables it; the
                            // original value is then put back.
                            bool setting = TestSettings.Default.DisableFixupTempId;
                            TestSettings.Default.DisableFixupTempId = false;
                            FixTempIds();
                            TestSettings.Default.DisableFixupTempId = setting;
                        }
                        catch { }
                        // The list is created on first use. Each cReceiptGiftCard keeps the
                        // authorization code, balance, amount used and full card number, which a
                        // later void needs.
                        if (mcReceiptGiftCard == null) mcReceiptGiftCard = new List<cReceiptGiftCard>();
                        cReceiptGiftCard aClass = new cReceiptGiftCard(aDetail, aResponse.AuthorizationCode, cCompanyInfo.InvGroupId, aResponse.Balance, aResponse.CardAmountUsed, aResponse.CardNumber);
                        mcReceiptGiftCard.Add(aClass);
                        AddDetailToBindingList(aDetail);
                        // The detail is added both to the grid's binding list and to
                        // tempDetailList.
                        tempDetailList.Add(new cReceiptItemTemp(aDetail));
                        GenerateGC_Chit(aResponse, "Gift Card Activate", true);
                    }
                }
            }
        }
        /// <summary>
        /// Reloads an existing Valutec card. The flow matches activation except that it uses the
        /// add-value barcode, the add-value call and its own chit title.
        /// </summary>
        private void Valutec_AddValueGiftCard()
        {
            string barcode = cCompanyConstants.GcAddValue;
            cGiftCardGetAmount rAmount = xGiftCardAmount.ShowForm2();
            if (rAmount.Proceed)
            {
                string cardnum = xSwipeCard.ShowFormGC();
                if ((cardnum != "") && (cardnum != null))
                {
                    ShowWaitPanel();
                    cValutec valutec = new cValutec();
                    cValutecResponse aResponse = valutec.AddValue_GiftCard(cardnum, rAmount.Amount.ToString());

                    if (aResponse != null)
                    {
                        string tempLoc = bHeader.LocationId;
                        string giftdesc = "Gift Card XXXX" + aResponse.CardNumber.Substring(aResponse.CardNumber.Length - 4);
                        ReceiptDetail aDetail = cReceiptDetail.CreateGiftCard(XtraMainForm2.mPersMgr, tempLoc, bHeader.ReceiptNum, barcode, 0, giftdesc, "", rAmount.Amount, 0, 1, TerminalSettings.Default.InvGroupId);
                        try
                        {
                            bool setting = TestSettings.Default.DisableFixupTempId;
                            TestSettings.Default.DisableFixupTempId = false;
                            FixTempIds();
                            TestSettings.Default.DisableFixupTempId = setting;
                        }
                        catch { }
                        if (mcReceiptGiftCard == null) mcReceiptGiftCard = new List<cReceiptGiftCard>();
                        cReceiptGiftCard aClass = new cReceiptGiftCard(aDetail, aResponse.AuthorizationCode, cCompanyInfo.InvGroupId, aResponse.Balance, aResponse.CardAmountUsed, aResponse.CardNumber);
                        mcReceiptGiftCard.Add(aClass);
                        AddDetailToBindingList(aDetail);
                        tempDetailList.Add(new cReceiptItemTemp(aDetail));
                        GenerateGC_Chit(aResponse, "Gift Card Add Value", true);
                    }
                }
            }
        }
        /// <summary>
        /// Swipes a card and prints a balance chit for the current store using Valutec's masked
        /// card number. No receipt line is added and this method does not open a wait panel.
        /// </summary>
        private void Valutec_BalanceGiftCard()
        {
            string cardnum = xSwipeCard.ShowFormGC();
            if ((cardnum != "") && (cardnum != null))
            {
                cValutec valutec = new cValutec();
                cValutecResponse aResponse = valutec.CardBalance_GiftCard(cardnum);
                if (aResponse != null)
                {
                    string balance = aResponse.Balance.ToString();
                    string cNum = aResponse.MaskedCardNumber;
                    cGiftCard.GenerateBalanceChit(cCompanyInfo.CurrentStore(XtraMainForm2.mPersMgr), balance, cNum, "Gift Card Balance", "Current Balance:");
                }
            }
        }
        /// <summary>
        /// Voids a Valutec transaction from a swiped card and an authorization code the user types
        /// in. It returns true only when the processor sends a response; a chit is printed in that
        /// case.
        /// </summary>
        private bool Valutec_VoidGiftCard()
        {
            string cardnum = xSwipeCard.ShowFormGC();
            // Only the empty string is tested here, and an empty authorization code also returns
            // false without contacting the processor.
            if (cardnum != "")
            {
                string authnum = xGiftCardAuthPrompt.ShowForm();
                if (authnum != "")
                {
                    ShowWaitPanel();
                    cValutec valutec = new cValutec();
                    cValutecResponse aResponse = valutec.Void_GiftCard(cardnum, authnum);
                    if (aResponse != null)
                    {
                        GenerateGC_Chit(aResponse, "Gift Card Void", true);
                        return true;
                    }

                    // Reached only after the wait panel was shown and the void got no response;
                    // the flag lets the panel close before false is returned.
                    closeSalesScreenWait = true;
                }
            }
            return false;
        }
        /// <summary>
        /// Voids a stored Valutec card. The code the user types in must equal the authorization
        /// code saved on pGiftCard before anything is sent.
        /// </summary>
        private bool Valutec_VoidGiftCard(ReceiptGiftCard pGiftCard)
        {
            string authnum = pGiftCard.AuthorizationCode;
            string cardnum = xSwipeCard.ShowFormGC();
            if (cardnum != "")
            {
                string authnum2 = xGiftCardAuthPrompt.ShowForm();
                if (authnum2 != "")
                {
                    // The match is exact and ordinal, so "ab12" and "AB12" are treated as
                    // different. On a mismatch the method returns before any wait panel opens.
                    if (authnum2 != authnum)
                    {
                        string tempstring = "Authorization Code does not match original transaction.";
                        tempstring = tempstring + Environment.NewLine + "Cannot continue with void of Gift Card.";
                        xMessageBox.Show(tempstring);
                        return false;
                    }

                    ShowWaitPanel();
                    cValutec valutec = new cValutec();
                    cValutecResponse aResponse = valutec.Void_GiftCard(cardnum, authnum2);
                    if (aResponse != null)
                    {
                        GenerateGC_Chit(aResponse, "Gift Card Void", true);
                        return true;
                    }

                    closeSalesScreenWait = true;
                }

            }
            return false;
        }
        #endregion
        #region "Gift Card Methods - Mercury TranSentry"
        /// <summary>
        /// Sells a Mercury gift card for an entered amount through the payment switch, which takes
        /// the card as well. Only an "Approved" result adds a receipt line.
        /// </summary>
        private void Mercury_AddGiftCardActivation()
        {
            string barcode = cCompanyConstants.GcActivateString;
            cGiftCardGetAmount rAmount = xGiftCardAmount.ShowForm2("Enter Amount");
            if (rAmount.Proceed)
            {
                cCardResponse aResponse = new cCardResponse();
                bool fail = true;
                // The issue call is repeated while the status is "Error" or "Declined", and the
                // loop ends on any other status.
                do
                {
                    aResponse = cMercuryPaymentSwitch.ProcessGiftIssue(rAmount.Amount);
                    if (aResponse.CmdStatus == "Error")
                        fail = true;
                    else if (aResponse.CmdStatus == "Declined")
                        fail = true;
                    else fail = false;
                }
                while (fail);
                // A status that ends the loop but is not "Approved" adds nothing and prints no
                // chit.
                if (aResponse.CmdStatus == "Approved")
                {
                    string tempLoc = bHeader.LocationId;
                    // Mercury returns the last four digits directly, so no substring is taken
                    // here.
                    string giftdesc = "Gift Card XXXX" + aResponse.CardNumLast4;
                    ReceiptDetail aDetail = cReceiptDetail.CreateGiftCard(XtraMainForm2.mPersMgr, tempLoc,
                        bHeader.ReceiptNum, barcode, 0, giftdesc, "", rAmount.Amount, 0, 1, TerminalSettings.Default.InvGroupId);
                    try
                    {
                        bool setting = TestSettings.Default.DisableFixupTempId;
                        TestSettings.Default.DisableFixupTempId = false;
                        FixTempIds();
                        TestSettings.Default.DisableFixupTempId = setting;
                    }
                    catch { }

                    if (mcReceiptGiftCard == null) mcReceiptGiftCard = new List<cReceiptGiftCard>();
                    // Balance and Amount come back as strings and are converted to decimals for
                    // the tracking record; the full card number is also stored for later voids.
                    cReceiptGiftCard aClass = new cReceiptGiftCard(aDetail, aResponse.AuthCode,
                        cCompanyInfo.InvGroupId, cConvert.ToDecimal(aResponse.Balance), cConvert.ToDecimal(aResponse.Amount),
                        aResponse.CardNum);
                    mcReceiptGiftCard.Add(aClass);
                    AddDetailToBindingList(aDetail);
                    tempDetailList.Add(new cReceiptItemTemp(aDetail));
                    GenerateGC_Chit(aResponse, "Gift Card Activate", true);
                }
            }
        }
        /// <summary>
        /// Reloads a Mercury card. It uses the same retry loop and bookkeeping as activation, with
        /// the reload call and the add-value barcode.
        /// </summary>
        private void Mercury_AddValueGiftCard()
        {
            string barcode = cCompanyConstants.GcAddValue;
            cGiftCardGetAmount rAmount = xGiftCardAmount.ShowForm2("Enter Amount");
            if (rAmount.Proceed)
            {
                cCardResponse aResponse = new cCardResponse();
                bool fail = true;
                do
                {
                    aResponse = cMercuryPaymentSwitch.ProcessGiftReload(rAmount.Amount);
                    if (aResponse.CmdStatus == "Error")
                        fail = true;
                    else if (aResponse.CmdStatus == "Declined")
                        fail = true;
                    else fail = false;
                }
                while (fail);
                if (aResponse.CmdStatus == "Approved")
                {
                    string tempLoc = bHeader.LocationId;
                    string giftdesc = "Gift Card XXXX" + aResponse.CardNumLast4;
                    ReceiptDetail aDetail = cReceiptDetail.CreateGiftCard(XtraMainForm2.mPersMgr, tempLoc,
                        bHeader.ReceiptNum, barcode, 0, giftdesc, "", rAmount.Amount, 0, 1, TerminalSettings.Default.InvGroupId);
                    try
                    {
                        bool setting = TestSettings.Default.DisableFixupTempId;
                        TestSettings.Default.DisableFixupTempId = false;
                        FixTempIds();
                        TestSettings.Default.DisableFixupTempId = setting;
                    }
                    catch { }

                    if (mcReceiptGiftCard == null) mcReceiptGiftCard = new List<cReceiptGiftCard>();
                    cReceiptGiftCard aClass = new cReceiptGiftCard(aDetail, aResponse.AuthCode,
                        cCompanyInfo.InvGroupId, cConvert.ToDecimal(aResponse.Balance), cConvert.ToDecimal(aResponse.Amount),
                        aResponse.CardNum);
                    mcReceiptGiftCard.Add(aClass);
                    AddDetailToBindingList(aDetail);
                    tempDetailList.Add(new cReceiptItemTemp(aDetail));
                    GenerateGC_Chit(aResponse, "Gift Card Add Value", true);
                }
            }
        }
        /// <summary>
        /// Asks the payment switch for a card balance. When it is approved, the balance is shown
        /// and printed. For example, with symbol "$" and balance "12.50" the message's second line
        /// reads "$12.50".
        /// </summary>
        private void Mercury_BalanceGiftCard()
        {
            cCardResponse aResponse = cMercuryPaymentSwitch.ProcessGiftBalance();
            if (aResponse.CmdStatus == "Approved")
            {
                string tempstring = "Current Card Balance:" + Environment.NewLine;
                tempstring = tempstring + cCompanyInfo.CurrencySymbol + aResponse.Balance;
                xMessageBox.Show(tempstring);
                GenerateGC_Chit(aResponse, "Gift Card Balance", true);
            }
        }
        /// <summary>
        /// Voids a Mercury gift card line that is on the receipt. A swipe is required, but the void
        /// itself uses the amount, authorization code and transaction id stored in the matching
        /// cReceiptGiftCard.
        /// </summary>
        private bool Mercury_VoidGiftCard(ReceiptDetail pDetail)
        {
            string cardnum = xSwipeCard.ShowFormGC();
            if (cardnum != "")
            {
                // The match is by reference to the same ReceiptDetail object, so only a line added
                // by the activation or reload methods is found.
                Predicate<cReceiptGiftCard> pClass = (cReceiptGiftCard pGiftCard) =>
                {
                    return pGiftCard.ReceiptDetail == pDetail;
                };
                cReceiptGiftCard aClass = mcReceiptGiftCard.Find(pClass);
                if (aClass != null)
                {
                    ShowWaitPanel();

                    cCardResponse aResponse = new cCardResponse();
                    
                    // The line's barcode picks the call: an activation line is voided as an issue
                    // and an add-value line as a reload.
                    if (pDetail.Barcode == cCompanyConstants.GcActivateString)
                    {
                        aResponse = cMercuryPaymentSwitch.ProcessGiftVoidIssue(aClass.AuthAmount, aClass.AuthorizationCode, aClass.TransId);
                    }
                    else if (pDetail.Barcode == cCompanyConstants.GcAddValue)
                    {
                        aResponse = cMercuryPaymentSwitch.ProcessGiftVoidReload(aClass.AuthAmount, aClass.AuthorizationCode, aClass.TransId);
                    }
                    if (aResponse != null)
                    {
                        GenerateGC_Chit(aResponse, "Gift Card Void", true);
                        return true;
                    }

                    // Reached only when no response came back after the wait panel was shown.
                    closeSalesScreenWait = true;
                }
            }
            return false;
        }
        #endregion
        #region "Gift Card Methods - Data Cap"
        //// GiftCards
        private void DataCap_AddGiftCardActivation()
        {
            // Sells a DataCap prepaid card. The amount, converted with ToDecimalABV, and the
            // receipt number go to one issue call with no retry.
            string barcode = cCompanyConstants.GcActivateString;
            cGiftCardGetAmount rAmount = xGiftCardAmount.ShowForm2("Enter Amount");
            if (rAmount.Proceed)
            {
                cCardResponse aResponse = new cCardResponse();
                aResponse = cDataCap.Process_PrePaidIssue(cConvert.ToDecimalABV(rAmount.Amount), bHeader.ReceiptNum);

                if (aResponse.CmdStatus == "Approved")
                {
                    // The line is built through the retrying helper, which is allowed five extra
                    // attempts.
                    ReceiptDetail aDetail = CreateReceiptDetail_GiftCard(rAmount, aResponse, barcode, 5);
                    try
                    {
                        bool setting = TestSettings.Default.DisableFixupTempId;
                        TestSettings.Default.DisableFixupTempId = false;
                        FixTempIds();
                        TestSettings.Default.DisableFixupTempId = setting;
                    }
                    catch { }

                    if (mcReceiptGiftCard == null) mcReceiptGiftCard = new List<cReceiptGiftCard>();
                    cReceiptGiftCard aClass = new cReceiptGiftCard(aDetail, aResponse.AuthCode,
                        cCompanyInfo.InvGroupId, cConvert.ToDecimal(aResponse.Balance), cConvert.ToDecimal(aResponse.Amount),
                        aResponse.CardNum);
                    // The DataCap reference number is stored as the invoice number on the tracking
                    // record, which the Mercury paths do not do.
                    aClass.InvoiceNum = aResponse.RefNum;
                    mcReceiptGiftCard.Add(aClass);
                    AddDetailToBindingList(aDetail);
                    tempDetailList.Add(new cReceiptItemTemp(aDetail));
                    GenerateGC_Chit(aResponse, "Gift Card Activate", true);
                }
                else if (aResponse.CmdStatus != "")
                {
                    xEPSResponseBox.ShowForm(aResponse);
                }
            }
        }
        /// <summary>
        /// Builds a gift card receipt line and retries by recursion when creation throws. With
        /// attemptCount 5 there can be up to six tries, counting down 5, 4, 3, 2, 1, 0. The method
        /// returns null if the last try also fails, and a failure at 0 is not retried.
        /// </summary>
        private ReceiptDetail CreateReceiptDetail_GiftCard(cGiftCardGetAmount rAmount, cCardResponse aResponse, string barcode, int attemptCount)
        {
            ReceiptDetail aDetail = null;
            try
            {
                string tempLoc = bHeader.LocationId;
                // The description uses the last four digits returned by the processor, for example
                // "Gift Card XXXX9876".
                string giftdesc = "Gift Card XXXX" + aResponse.CardNumLast4;
                aDetail = cReceiptDetail.CreateGiftCard(XtraMainForm2.mPersMgr, tempLoc,
                    bHeader.ReceiptNum, barcode, 0, giftdesc, "", rAmount.Amount, 0, 1, TerminalSettings.Default.InvGroupId);
            }
            catch
            {
                if (attemptCount > 0)
                {
                    attemptCount--;
                    aDetail = CreateReceiptDetail_GiftCard(rAmount, aResponse, barcode, attemptCount);
                }
            }

            return aDetail;
        }
        /// <summary>
        /// Reloads a DataCap prepaid card with a single call. The line is created directly here
        /// without the retrying helper, and the record, binding and chit steps are the same as for
        /// activation.
        /// </summary>
        private void DataCap_AddValueGiftCard()
        {
            string barcode = cCompanyConstants.GcAddValue;
            cGiftCardGetAmount rAmount = xGiftCardAmount.ShowForm2("Enter Amount");
            if (rAmount.Proceed)
            {
                cCardResponse aResponse = new cCardResponse();
                aResponse = cDataCap.Process_PrePaidReload(cConvert.ToDecimalABV(rAmount.Amount), bHeader.ReceiptNum);
                if (aResponse.CmdStatus == "Approved")
                {
                    string tempLoc = bHeader.LocationId;
                    string giftdesc = "Gift Card XXXX" + aResponse.CardNumLast4;
                    ReceiptDetail aDetail = cReceiptDetail.CreateGiftCard(XtraMainForm2.mPersMgr, tempLoc,
                        bHeader.ReceiptNum, barcode, 0, giftdesc, "", rAmount.Amount, 0, 1, TerminalSettings.Default.InvGroupId);
                    try
                    {
                        bool setting = TestSettings.Default.DisableFixupTempId;
                        TestSettings.Default.DisableFixupTempId = false;
                        FixTempIds();
                        TestSettings.Default.DisableFixupTempId = setting;
                    }
                    catch { }

                    if (mcReceiptGiftCard == null) mcReceiptGiftCard = new List<cReceiptGiftCard>();
                    cReceiptGiftCard aClass = new cReceiptGiftCard(aDetail, aResponse.AuthCode,
                        cCompanyInfo.InvGroupId, cConvert.ToDecimal(aResponse.Balance), cConvert.ToDecimal(aResponse.Amount),
                        aResponse.CardNum);
                    aClass.InvoiceNum = aResponse.RefNum;
                    mcReceiptGiftCard.Add(aClass);
                    AddDetailToBindingList(aDetail);
                    tempDetailList.Add(new cReceiptItemTemp(aDetail));
                    GenerateGC_Chit(aResponse, "Gift Card Add Value", true);
                }
                else if (aResponse.CmdStatus != "")
                {
                    xEPSResponseBox.ShowForm(aResponse);
                }
            }
        }
        /// <summary>
        /// Asks DataCap for a prepaid balance, then shows and prints it when approved. Any other
        /// status with text opens the response box instead.
        /// </summary>
        private void DataCap_BalanceGiftCard()
        {
            cCardResponse aResponse = cDataCap.Process_PrePaidBalance();
            if (aResponse.CmdStatus == "Approved")
            {
                string tempstring = "Current Card Balance:" + Environment.NewLine;
                tempstring = tempstring + cCompanyInfo.CurrencySymbol + aResponse.Balance;
                xMessageBox.Show(tempstring);
                GenerateGC_Chit(aResponse, "Gift Card Balance", true);
            }
            else if (aResponse.CmdStatus != "")
            {
                xEPSResponseBox.ShowForm(aResponse);
            }
        }
        #endregion
        #endregion
    }
}
