/*
 * Handles the sales screen's option-keypad actions: putting the current receipt on hold, recalling
 * a held receipt, clocking staff in or out, and choosing a referral type. All of them act on the
 * shared bHeader receipt. Holding and recalling save through the main form's persistence manager
 * and reset the pole display. Recall and time clock both need the current receipt to be cancelled
 * before they go on.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace FrontEnd
{
    partial class xSpeedSalesScreenV2
    {
        private void HoldCurrentReceipt()
        {
            // A blocked receipt type only shows its message and leaves the receipt unchanged. Only
            // the final branch places the receipt on hold.
            if (FrontEnd.Helper_Classes.cReceiptHeader.isType_Return(this.bHeader))
            {
                FrontEnd.Helper_Classes.xMessageBox.Show("Cannot place a Return Receipt on Hold.");
            }
            else
            if (this.bHeader.ReceiptType == 4)
            {
                FrontEnd.Helper_Classes.xMessageBox.Show("Cannot place a Defective Receipt on Hold.");
            }
            else
            if (FrontEnd.Helper_Classes.cReceiptHeader.isType_Demo(this.bHeader))
            {
                FrontEnd.Helper_Classes.xMessageBox.Show("Cannot place a Demo Receipt on Hold.");
            }
            else
            if (this.bHeader.ReceiptType == 3)
            {
                FrontEnd.Helper_Classes.xMessageBox.Show("Cannot place a Voided Receipt on Hold.");
            }
            else
            if (this.bHeader.ReceiptType == 2)
            {
                FrontEnd.Helper_Classes.xMessageBox.Show("Cannot place a Cancelled Receipt on Hold.");
            }
            else
            {
                IdeaBlade.Util.TraceFns.WriteLineIf(Settings.DebugSettings.Default.SalesScreen, String.Concat("-----Marking Receipt as Held----- ", "StackTrace: ", Environment.StackTrace));
                // The header is marked held and flagged before the journal write and save, so both
                // record the held state. A new receipt is started only after the save.
                FrontEnd.Helper_Classes.cReceiptHeader.MarkType_Held(this.bHeader);
                this.bHeader.HasBeenHeld = true;
                FrontEnd.Helper_Classes.cPersistenceHelper.WriteToJournal(XtraMainForm2.mPersMgr, this.bHeader );
                this.SaveAllChanges();
                FrontEnd.UserControls.cPoleDisplaySwitch.Clear_Full();
                this.CreateNewReceipt();
            }
        }

        private void RecallHeldReceipt()
        {
            if (xSalesRecallForm.ShowForm(XtraMainForm2.mPersMgr))
            {
                // If cancelling the current receipt returns false, the held receipt is not loaded.
                if (this.CancelReceipt())
                {
                    this.LoadExistingReceipt();
                    // If the load leaves the null entity, the rest of the recall is skipped.
                    if (!FrontEnd.Helper_Classes.cReceiptHeader.isNullEntity(this.bHeader))
                    {
                        FrontEnd.UserControls.cPoleDisplaySwitch.Clear_Full();
                        IdeaBlade.Util.TraceFns.WriteLineIf(Settings.DebugSettings.Default.SalesScreen, String.Concat("-----Marking Receipt as Sale----- ", "StackTrace: ", Environment.StackTrace));
                        // The type is reset to 0, which the trace calls a sale. The timestamp is
                        // reset to now, and the loop below copies it into each detail's sale date.
                        this.bHeader.ReceiptType = 0;
                        this.bHeader.ReceiptDateTime = DateTime.Now;
                        // The loop walks a separate list filled from the header's details, not the
                        // details collection itself.
                        IdeaBlade.Persistence.EntityList<Model.ReceiptDetail> entLst_ReceiptDetail = new IdeaBlade.Persistence.EntityList<Model.ReceiptDetail >( );
                        entLst_ReceiptDetail.ReplaceRange( this.bHeader.ReceiptDetails);
                        foreach (Model.ReceiptDetail bd in entLst_ReceiptDetail)
                        {
                            // A line whose employee has a different company code is reassigned to
                            // the active session employee. Any exception in this check is
                            // swallowed, so the line still gets its sale date and pole display.
                            try
                            {
                                if (bd.Employee.CompanyCode != FrontEnd.Helper_Classes.cCompanyInfo.CompanyCode)
                                    FrontEnd.Helper_Classes.cReceiptDetail.Set_EmployeeId(bd, FrontEnd.ViewModels.SessionViewModel.Active.Employee.EmployeeId);
                            }
                            catch { }
                            FrontEnd.Helper_Classes.cReceiptDetail.Set_SaleDate(bd, this.bHeader.ReceiptDateTime);
                            FrontEnd.UserControls.cPoleDisplaySwitch.Show_DescAndPrice(bd);
                        }
                        this.CheckTenderButton();
                        this.SetCustomerInfo();
                        IdeaBlade.Persistence.EntityList<Model.ReceiptHeader > entLst_Receipt =new IdeaBlade.Persistence.EntityList<Model.ReceiptHeader >( );
                        entLst_Receipt.Add(this.bHeader);
                        // Only the header goes into the save list. UpdateAsyncSkip is called after
                        // the save.
                        FrontEnd.Helper_Classes.cPersistenceHelper.SaveChanges(mPersMgr, entLst_Receipt);
                        FrontEnd.Helper_Classes.cReceiptHeader.UpdateAsyncSkip(this.bHeader);
                    }
                }
            }
        }

        private void OptionTimeClock()
        {
            // The time clock form opens only if the blank-receipt check passes and the cancel
            // succeeds. A new receipt is then started and staff are added to it.
            if (this.CheckBlankReceipt())
            {
                if (this.CancelReceipt())
                {
                    xTimeClockForm.CheckInNOut(XtraMainForm2.mPersMgr);
                    this.StartNewReceipt();
                    this.AddReceiptStaff();
                }
            }
        }

        private void PromptForReferalType()
        {
            if (FrontEnd.Helper_Classes.cReceiptHeader.isNullEntity(bHeader))
                return;

            try
            {
                cReferalTypeResult refResult = xReferalTypeList.ShowForm(XtraMainForm2.mPersMgr);
                // The header's referral fields are set only when the form reports continue. Any
                // exception from the form or the assignments is swallowed.
                if (refResult.IsContinue)
                {
                    this.bHeader.ReferalTypeId = refResult.ReferalType.Id;
                    this.bHeader.ReferalName = refResult.ReferalType.ReferalName;
                }
            }
            catch { }
        }

    }
}
