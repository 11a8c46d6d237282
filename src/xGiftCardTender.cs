/*
 * Runs a modal dialog that collects cash, check and credit card payments against a gift card
 * header's balance and reports whether the operator accepted them. ShowForm builds the form, and
 * on load the tender types are read from cache so that ApplyPayment can map a tender name to its
 * id. Each payment runs ApplyPayment, AddPayment, SetBalance and UpdateTotals in that order, and
 * these share mTenderLookup, mPaymentAmount and the balance fields. Accept records any overpayment
 * as a negative cash tender and opens the drawer when cash was taken. Cancel and Remove void
 * online credit card charges through the configured processor before they drop tenders.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using AuthorizeNet;

using DevExpress.XtraEditors;

using IdeaBlade.Persistence;
using IdeaBlade.Util;

using Model;

using FrontEnd.Helper_Classes;
using FrontEnd.Settings;
using FrontEnd.ViewModels;


using Transaction;

using MercuryShield;

namespace FrontEnd
{
  public class xGiftCardTender : DevExpress.XtraEditors.XtraForm
  {
    /// <summary>
    /// Windows sends this message as the last one when a window is destroyed; WndProc uses it to
    /// reset the taskbar icon before the base handler runs.
    /// </summary>
    private const int WM_NCDESTROY = 0x0082;

    /// <summary>
    /// Holds the last processor reply. EPS_Online stores the sale reply here, and AddPayment,
    /// through CreateNewReceiptCharge, reads card number, auth code and tokens from it before
    /// EPS_Online replaces it with an empty response.
    /// </summary>
    private cCardResponse aReply = new cCardResponse();
    /// <summary>
    /// Because the field is static, its value outlives each dialog; ShowForm returns whatever
    /// Accept (true) or Cancel (false) last set.
    /// </summary>
    private static bool mIsPaid = false;
    /// <summary>
    /// Makes sure the gift card void in the Cancel handler runs at most once for each form
    /// instance.
    /// </summary>
    private bool notVoided = true;

    private PersistenceManager mPersMgr;

    /// <summary>
    /// Holds the numbers parsed from the five drawer code settings by CheckCodePart1 to
    /// CheckCodePart5; FormatDrawerCode2 turns each into one character.
    /// </summary>
    private int aPart1 = 0;
    private int aPart2 = 0;
    private int aPart3 = 0;
    private int aPart4 = 0;
    private int aPart5 = 0;

    private EntityList<GiftCardTender> mGCTender;
    private EntityList<GiftCardCharge> mGCCharge;
    private EntityList<ReceiptCharge> mReceiptCharge;
    private EntityList<TenderType> mTenderType;
    private EntityList<CashDrawerAudit> mCashDrawerAudit;

    private GiftCardHeader mGCHeader;

    /// <summary>
    /// Tender name set by the last payment button; ApplyPayment finds it in the TenderType column
    /// to get mTenderId, and AddPayment stores both on the new tender.
    /// </summary>
    private string mTenderLookup;
    private long mTenderId;
    /// <summary>
    /// Amount of the payment in progress: positive for a payment, negative for a removal or for
    /// change. Each handler resets it to zero after applying it so it is never added twice.
    /// </summary>
    private decimal mPaymentAmount;
    /// <summary>
    /// Starts at the passed balance and drops by each payment; it goes negative when the customer
    /// overpays.
    /// </summary>
    private decimal mBalanceDue;
    private decimal mDepositPaid;
    /// <summary>
    /// Fixed at the starting balance, so Accept becomes enabled only once the payments cover the
    /// whole balance. With a balance of 50, cash of 30 leaves Accept off; a check of 25 brings the
    /// deposit to 55 and the balance to -5, which turns Accept on.
    /// </summary>
    private decimal mMinDepositAmt;
    private string docName;
    private string drawerCode = "";
    private MinimumGiftCardCost aMinimumGiftCardCost;

    private DevExpress.XtraEditors.LabelControl labelControl1;
    private DevExpress.XtraEditors.TextEdit mTotalDueTE;
    private DevExpress.XtraEditors.SimpleButton mRemoveButton;
    private DevExpress.XtraEditors.LabelControl label1;
    private DevExpress.XtraEditors.LabelControl mBalanceDueLabel;
    private DevExpress.XtraEditors.TextEdit mBalanceDueTB;
    private DevExpress.XtraEditors.TextEdit mDepositPaidTB;
    private DevExpress.XtraEditors.SimpleButton mCancelButton;
    private DevExpress.XtraEditors.SimpleButton mAcceptButton;
    private DevExpress.XtraEditors.SimpleButton mGiftCardButton;
    private DevExpress.XtraEditors.SimpleButton mCheckButton;
    private DevExpress.XtraEditors.SimpleButton mCreditCardButton;
    private DevExpress.XtraEditors.SimpleButton mCashButton;
    private DevExpress.XtraGrid.GridControl gridControl1;
    private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
    private DevExpress.XtraGrid.Columns.GridColumn colTenderType;
    private DevExpress.XtraGrid.Columns.GridColumn colAmount;
    private System.Windows.Forms.BindingSource mGCTenderBS;
    private System.Windows.Forms.BindingSource mGCChargeBS;
    private System.Windows.Forms.BindingSource mTenderTypeBS;
    private System.ComponentModel.IContainer components = null;

    #region Constructors
    public xGiftCardTender(PersistenceManager pPersMgr, GiftCardHeader pGCHeader, decimal pBalance)
    {
      InitializeComponent();
      this.Text = TerminalSettings.Default.ProgramName;
      mPersMgr = pPersMgr;
      mGCHeader = pGCHeader;
      docName = "GiftCard";
      mBalanceDue = pBalance;
      // The total due and the minimum deposit both start from pBalance and are not set anywhere
      // else.
      mMinDepositAmt = pBalance;
    }
    #endregion
    #region Custom Code

    protected override void WndProc(ref Message msg)
    {
      if (msg.Msg == WM_NCDESTROY)
      {
        TaskbarIconHelper.ResetTaskbarIcon(this);
      }
      base.WndProc(ref msg);
    }

    /// <summary>
    /// Displays an instance of the form
    /// </summary>
    public static bool ShowForm(PersistenceManager pPersMgr, GiftCardHeader pGCHeader, decimal pBalance)
    {
      // ShowDialog blocks until Accept or Cancel calls Close; the form is then disposed and the
      // shared flag is returned.
      xGiftCardTender aForm = new xGiftCardTender(pPersMgr, pGCHeader, pBalance);
      DialogResult aResult = aForm.ShowDialog();
      aForm.Dispose();

      return mIsPaid;
    }

    private void xGiftCardTender_Load(object sender, EventArgs e)
    {
      // The lists must exist before LoadData fills mTenderType, which is the list that
      // mTenderTypeBS wraps.
      ConfigureBindingSources();
      LoadData();

      mTotalDueTE.Text = mBalanceDue.ToString();
      mDepositPaidTB.Text = "0.00";
      mBalanceDueTB.Text = mBalanceDue.ToString();
    }

    #region Data Functions
    /// <summary>
    /// Replaces the design-time type sources with live entity lists. Calling it again would discard
    /// the current tenders, so AddPayment calls it only while mGCTender is still null.
    /// </summary>
    private void ConfigureBindingSources()
    {
      mGCTender = new EntityList<GiftCardTender>();
      mGCTenderBS.DataSource = mGCTender;

      mGCCharge = new EntityList<GiftCardCharge>();
      mGCChargeBS.DataSource = mGCCharge;

      mTenderType = new EntityList<TenderType>();
      mTenderTypeBS.DataSource = mTenderType;
    }

    /// <summary>
    /// Interacts with the DataAccess classes to get data.
    /// </summary>
    private void LoadData()
    {
      // CacheOnly reads only entities already held by the persistence manager. If no tender types
      // were cached, the list stays empty and ApplyPayment finds no match.
      mTenderType.ReplaceRange(cPersistenceHelper.GetTenderType_Default(mPersMgr, QueryStrategy.CacheOnly));
    }
    #endregion

    private void ApplyPayment()
    {
      // Find returns the index of the row whose TenderType equals mTenderLookup, or -1 if there is
      // none; the indexer then fails, so every tender name used here must exist in the cached
      // types.
      int aIndex = mTenderTypeBS.Find("TenderType", mTenderLookup);
      mTenderId = ((TenderTypeDataRow)mTenderTypeBS[aIndex]).Id;
    }

    /// <summary>
    /// Used for adding an item to the Gift Card that has both Cash and/or Inventory.
    /// </summary>
    private void AddPayment()
    {
      // EndEdit commits any pending grid edit on the current tender before a new row is added.
      if (mGCTender == null) { ConfigureBindingSources(); }
      else { mGCTenderBS.EndEdit(); }

      GiftCardTender aRec = GiftCardTender.Create(XtraMainForm2.mPersMgr,
                                                               ((GiftCardHeaderDataRow)mGCHeader).Id,
                                                               mTenderId,
                                                               mTenderLookup,
                                                               mPaymentAmount,
                                                               SessionViewModel.Active.CompanyCode);
      mGCTender.Add(aRec);

      // Only online credit card tenders get a ReceiptCharge. It is built from aReply, so this must
      // run while aReply still holds the sale reply. The non-short-circuit & always evaluates
      // UseOnline.
      if (mTenderLookup == "Credit Card" & cEpsSettings.UseOnline())
      {
        CreateNewReceiptCharge(aRec);
      }

      // Selecting the new row makes it the one the Remove handler acts on unless the operator
      // picks another.
      mGCTenderBS.MoveLast();
    }

    /// <summary>
    /// Applies the amount to the Amount fields on the form.
    /// </summary>
    private void SetBalance()
    {
      // Also reverses payments, because the Remove handler passes a negated amount. After every
      // change, Accept is re-enabled or disabled by comparing the deposit with the minimum.
      mDepositPaid = mDepositPaid + mPaymentAmount;
      mBalanceDue = mBalanceDue - mPaymentAmount;

      if (mDepositPaid >= mMinDepositAmt) mAcceptButton.Enabled = true;
      else mAcceptButton.Enabled = false;
    }

    private void UpdateTotals()
    {
      mDepositPaidTB.Text = mDepositPaid.ToString();
      mBalanceDueTB.Text = mBalanceDue.ToString();
    }

    /// <summary>
    /// Gets the amount for the generic payment methods like Check.
    /// </summary>
    private void GetPaymentAmount()
    {
      // The open amount window is given the current balance; a returned zero is treated as no
      // payment, and nothing is added.
      double aPrice = xOpenAmountWindow.OpenWindow(mPersMgr, (double)mBalanceDue, false);

      mPaymentAmount = (decimal)aPrice;

      if (mPaymentAmount != 0)
      {
        ApplyPayment();
        AddPayment();
        SetBalance();
        UpdateTotals();
      }

      mPaymentAmount = 0;
    }

    private bool CancelPayment()
    {
      // Takes the current row each time; after a Remove the binding source moves to another row
      // until the list is empty. On the first failed void it returns false, and tenders removed
      // before that stay removed.
      while (mGCTenderBS.Count > 0)
      {
        GiftCardTender aTrans = (GiftCardTender)mGCTenderBS.Current;

        if (aTrans.TenderType == "Credit Card" & cEpsSettings.UseOnline())
        {
          bool aVoidSuccess = VoidSingleCreditCard(aTrans.ReceiptCharges);
          if (!aVoidSuccess)
          {
            string aMsg = "Cannot void Credit Card on this Receipt.";
            aMsg += Environment.NewLine + "Cannot proceed without properly voiding relevent all Credit Card Transactions.";
            xMessageBox.Show(aMsg);
            return false;
          }
        }
        mGCTender.Remove(aTrans);
        // Detaches the tender from the persistence manager as well as from the list, so it is not
        // saved later.
        aTrans.RemoveFromManager();
        aTrans = null;
      }
      return true;
    }

    /// <summary>
    /// Determines Balance. If balance remains due, obtains generic cash amount.
    /// 
    /// This method emulates a cash transaction
    /// </summary>
    private void GetChangeAmount()
    {
      Boolean aFlag = false;
      // Looks for any cash tender. OpenCashDrawer(false) then skips the audit and override step
      // and only sends the drawer code.
      foreach (GiftCardTender aRec in mGCTender)
      {
        if (aRec.TenderType == cCompanyConstants.Tender_Cash)
          aFlag = true;
      }
      if (aFlag)
      {
	      OpenCashDrawer(false);
      }
			// A negative balance means overpayment. The change is recorded as a cash tender with
			// the negative amount: a balance of -5 adds a cash row of -5 and sets ChangeDue to -5.
			// SetBalance is not called, so the shown totals are not changed here.
			if (mBalanceDue < 0)
      {
        mTenderLookup = cCompanyConstants.Tender_Cash;

        ApplyPayment();

        mPaymentAmount = mBalanceDue;

        SalesSettings.Default.ChangeDue = mBalanceDue;
        AddPayment();
      }
    }

    private void VoidGiftCardTransaction()
    {
      /** The following is for Gift Cards **/
      if (EPSSettings.Default.GiftCard_Processor == "Valutec")
      {
        cValutec aVal = new cValutec();
        cValutecResponse aRep = aVal.Void_GiftCard(TempSettings.Default.GiftCardNumber, mGCHeader.AuthorizationCode);
      }
    }

    /// <summary>
    /// Creates and Initializes a new GiftCardCharge Entity
    /// </summary>
    private void CreateNewGiftCardCharge(GiftCardTender pTender)
    {
      if (mGCCharge == null) mGCCharge = new EntityList<GiftCardCharge>();
      else mGCChargeBS.EndEdit();

      GiftCardCharge aRec = GiftCardCharge.Create(XtraMainForm2.mPersMgr,
                                        aReply.CardNum,
                                        aReply.AuthCode,
                                        aReply.TransId,
                                        pTender.Id,
                                        cCompanyInfo.CompanyCode,
                                        aReply.CardType,
                                        TerminalSettings.Default.InvGroupId);
      mGCCharge.Add(aRec);
    }

    /// <summary>
    /// Builds a charge from the current aReply plus the store and company, linked to pTender. That
    /// link is how Remove and Cancel later reach the charge through the tender's ReceiptCharges.
    /// </summary>
    private void CreateNewReceiptCharge(GiftCardTender pTender)
    {
      if (mReceiptCharge == null) mReceiptCharge = new EntityList<ReceiptCharge>();
      ReceiptCharge aRec = ReceiptCharge.CreateGC(mPersMgr, aReply.CardNum,
                                                            aReply.AuthCode,
                                                            aReply.TransId,
                                                            pTender,
                                                            cCompanyInfo.CompanyCode,
                                                            aReply.CardType,
                                                            SessionViewModel.Active.CurrentStoreNumber,
                                                            SessionViewModel.Active.CompanyCode);

      aRec.Voided = false;
      // Stamped with local time even though the field is named for UTC.
      aRec.TimeStampUTC = DateTime.Now;
      aRec.Token = aReply.Token;
      aRec.TextResponse = aReply.ReasonText;
      aRec.AcqRefData = aReply.AcqRefData;
      aRec.ProcessData = aReply.ProcessData;
      aRec.InvoiceNumber = aReply.InvoiceNumber;
      
      mReceiptCharge.Add(aRec);
    }
    #endregion

    /// <summary>
    /// Payment: Cash
    /// </summary>
    private void mCashButton_Click(object sender, EventArgs e)
    {
      mTenderLookup = cCompanyConstants.Tender_Cash;

      // The cash window is given the balance as its default; a returned zero adds nothing.
      double aPrice = xCashTenderWindowAlt.AcceptTender((double)mBalanceDue);

      mPaymentAmount = (decimal)aPrice;

      if (mPaymentAmount != 0)
      {
        ApplyPayment();
        AddPayment();
        SetBalance();
        UpdateTotals();
      }

      mPaymentAmount = 0;
    }

    /// <summary>
    /// Payment: Credit Card
    /// </summary>
    private void mCreditCardButton_Click(object sender, EventArgs e)
    {
      // Routing by processor setting: "Offline Credit" or "None" go offline, "-Disable" shows the
      // setup message, and any other non-empty value goes online. An empty string falls to the
      // last branch, which shows the same message.
      if (EPSSettings.Default.processor == "Offline Credit" | EPSSettings.Default.processor == "None")
      {
        EPS_Offline();
        UpdateTotals();
      }
      else if (EPSSettings.Default.processor == "-Disable")
      {
        string aMsg;
        aMsg = "EPS has not been setup for online or offline processing.";
        aMsg += Environment.NewLine;
        aMsg += "Please go to EPS Setup and ensure that this is done.";
        xMessageBox.Show(aMsg);
      }
      else if (EPSSettings.Default.processor != "None" & EPSSettings.Default.processor != "")
      {
        EPS_Online();
        UpdateTotals();
      }
      else
      {
        string aMsg;
        aMsg = "EPS has not been setup for online or offline processing.";
        aMsg += Environment.NewLine;
        aMsg += "Please go to EPS Setup and ensure that this is done.";
        xMessageBox.Show(aMsg);
      }
    }

    /// <summary>
    /// Payment: Check
    /// Gets user provided amount for deposit
    /// </summary>
    private void mCheckButton_Click(object sender, EventArgs e)
    {
      mTenderLookup = "Check";
      GetPaymentAmount();
    }

    /// <summary>
    /// Accept the Transaction
    /// </summary>
    private void mAcceptButton_Click(object sender, EventArgs e)
    {
      // The flag is set before the change is computed; Close then ends ShowDialog in ShowForm.
      mIsPaid = true;
      GetChangeAmount();
      Close();
    }

    private void mRemoveButton_Click(object sender, EventArgs e)
    {
      if (mGCTender.Count > 0)
      {
        // Negating the tender's amount lets SetBalance reverse it. Removing a 30 tender when the
        // deposit is 55 and the balance is -5 gives a deposit of 25 and a balance of 25, which
        // disables Accept. Current and Position refer to the same row.
        mPaymentAmount = (-1) * cConvert.ToDecimal(((GiftCardTender)mGCTenderBS.Current).Amount);
        GiftCardTender aTrans = mGCTender[mGCTenderBS.Position];

        if (aTrans.TenderType == "Credit Card" & cEpsSettings.UseOnline())
        {
          bool aVoidSuccess = VoidSingleCreditCard(aTrans.ReceiptCharges);
          if (!aVoidSuccess)
          {
            string aMsg = "Cannot void Credit Card on this Receipt.";
            aMsg += Environment.NewLine + "Cannot proceed without properly voiding relevent all Credit Card Transactions.";
            xMessageBox.Show(aMsg);
            // Reset so a removal that was refused does not carry into a later payment.
            mPaymentAmount = 0;
            return;
          }
        }

        mGCTender.Remove(aTrans);
        aTrans.RemoveFromManager();
        aTrans = null;
      }
      // Runs even with no tenders; with a zero amount the totals stay the same, but the Accept
      // state is still recomputed.
      SetBalance();
      UpdateTotals();
      mPaymentAmount = 0;
    }

    /// <summary>
    /// Cancel the Transaction
    /// </summary>
    private void mCancelButton_Click(object sender, EventArgs e)
    {
      // If any credit card void fails, the dialog stays open with the remaining tenders. The gift
      // card void runs only after every credit card void has succeeded.
      mIsPaid = false;
      if (CancelPayment())
      {
        if (notVoided)
        {
          notVoided = false;
          VoidGiftCardTransaction();
        }
        Close();
      }
    }

    #region EPS
    private void EPS_Online()
    {
      mTenderLookup = "Credit Card";

      cEPSTransaction aTemp = new cEPSTransaction();
      cCardTransaction aTrans = new cCardTransaction();
      double aPrice = cConvert.ToDouble(mBalanceDue);
      const string aMerc = "Mercury TranSentry";
      const string aDctCap = "DataCap";
      
      // For two processor settings the whole balance is sent to the device; for any other setting
      // the operator enters the amount first.
      if (EPSSettings.Default.processor != aMerc & EPSSettings.Default.processor != aDctCap)
      {
        aPrice = xOpenAmountWindow.OpenWindow(mPersMgr, cConvert.ToDouble(mBalanceDue), false);
      }

      aReply = aTrans.RunSale(cConvert.ToDecimal(aPrice), docName);

      if (aReply == null)
      {

      }

      else if (aReply.Code == "1")
      {
        try
        {
          ArrayList aMerchantHeader = new ArrayList();
          InvGroup aStore = cCompanyInfo.CurrentStore(mPersMgr);
          aMerchantHeader.Add(cCompanyInfo.CompanyName);
          aMerchantHeader.Add(aStore.Address1);
          aMerchantHeader.Add(cAddress.CityStateZip(aStore.Addresses));
          aMerchantHeader.Add(aStore.Phone);
          aMerchantHeader.Add(aStore.DisplayName.Trim());
          aMerchantHeader.Add("");
          aMerchantHeader.Add(System.DateTime.Now.ToString());
          aMerchantHeader.Add("Merchant Copy");

          ArrayList aCustomerHeader = new ArrayList();
          aCustomerHeader.Add(cCompanyInfo.CompanyName);
          aCustomerHeader.Add(aStore.Address1);
          aCustomerHeader.Add(cAddress.CityStateZip(aStore.Addresses));
          aCustomerHeader.Add(aStore.Phone);
          aCustomerHeader.Add(aStore.DisplayName.Trim());
          aCustomerHeader.Add("");
          aCustomerHeader.Add(System.DateTime.Now.ToString());
          aCustomerHeader.Add("Customer Copy");

          XtraEPSReceipt aMerchantEpsReceipt = new XtraEPSReceipt();
          XtraEPSReceipt aCustomerEpsReceipt = new XtraEPSReceipt();
          aMerchantEpsReceipt.SetDataSourceAndBindings_Gift(aMerchantHeader, aReply, "Merchant Copy");
          aCustomerEpsReceipt.SetDataSourceAndBindings_Gift(aCustomerHeader, aReply, "Customer Copy");
          // Print failures are ignored, so an approved sale is still recorded even if no receipt
          // prints.
          try
          {
            aMerchantEpsReceipt.Print(cPrinter.ReceiptPrinterName);
            aCustomerEpsReceipt.Print(cPrinter.ReceiptPrinterName);
          }
          catch
          {
          }
        }
        catch
        {
        }

        // Records the amount in the reply rather than the amount requested. Only a positive amount
        // adds a tender, and AddPayment reads aReply before the reset below clears it.
        if (Convert.ToDecimal(aReply.Amount) > 0)
        {
          mPaymentAmount = Convert.ToDecimal(aReply.Amount);
          ApplyPayment();
          AddPayment();
          SetBalance();
          mPaymentAmount = 0;
        }
        aReply = new cCardResponse();
      }
      else
      {
        // A declined or failed sale shows the processor's reason text and adds no tender.
        XtraMessageBox.Show(aReply.ReasonText);
      }
    }

    private void EPS_Offline()
    {
      mTenderLookup = "Credit Card";
      // An offline card is entered by hand like a check, under the credit card name. AddPayment
      // creates a ReceiptCharge only when the processor is online, so none is made here.
      GetPaymentAmount();
    }

    /// <summary>
    /// Loops through ReceiptCharge list, and ensures all Credit Card transactions are voided before cancelling transaction.
    /// </summary>
    private bool VoidPendingCreditCards()
    {
      //** Void all pending Credit Cards
      if (cEpsSettings.UseOnline())
      {
        if (EPSSettings.Default.processor == "Authorize.net")
        {
          for (int i = 0; i < mReceiptCharge.Count; i++)
          {
            cEPSTransaction aTrans = new cEPSTransaction();
            aReply = aTrans.VoidTransaction(mReceiptCharge[i]);
            if (aReply.CmdStatus == "Approved")
            {
              mReceiptCharge[i].Voided = true;
              mReceiptCharge[i].TenderID = null; //Will set DB value to NULL
            }
            else { return false; } //The Void did not go through, therefore return false and cancel the receipt
          }
        }
        else if (EPSSettings.Default.processor == "Mercury TranSentry")
        {
          for (int i = 0; i < mReceiptCharge.Count; i++)
          {
            if (mReceiptCharge[i].Voided == false | mReceiptCharge[i].Voided == null)
            {
              cCardResponse aVoidReply = cMercuryPaymentSwitch.ProcessVoid(mReceiptCharge[i], mReceiptCharge[i].Amount);
              if (aVoidReply.CmdStatus == "Approved")
              {
                mReceiptCharge[i].Voided = true;
                mReceiptCharge[i].TenderID = null; //Will set DB value to NULL
              }
              else { return false; } //The Void did not go through, therefore return false and cancel the receipt
            }
          }
        }
        else if (EPSSettings.Default.processor == "DataCap")
        {
          foreach (ReceiptCharge aCharge in mReceiptCharge)
          {
            if (aCharge.Voided == false | aCharge.Voided == null)
            {
              cPersistenceHelper.WriteEpsStartToJournal();
              cCardResponse aVoidReply = new cCardResponse();
              if (cDataCapSecureDevice.isEMV()) { aVoidReply = cDataCap.Process_EMVVoidSale(aCharge.Amount, null, aCharge.TransNum, aCharge.ApprovalCode, aCharge.AcqRefData, aCharge.ProcessData); }
              else { aVoidReply = cDataCap.Process_CreditVoidSale(aCharge.Amount, aCharge.TransNum, aCharge.ApprovalCode); }
              cPersistenceHelper.WriteEpsResponseToJournal(aVoidReply, docName);

              if (aVoidReply.CmdStatus == "Approved")
              {
                aCharge.Voided = true;
                aCharge.TenderID = null; //Will set DB value to NULL
              }
              else { return false; } //The Void did not go through, therefore return false and cancel the receipt
            }
          }
        }
      }
      return true;
    }

    /// <summary>
    /// Voids each charge of one tender in order and stops with false at the first failure; charges
    /// already voided stay marked. An empty list, or a processor setting that matches no branch,
    /// returns true. One branch checks Code "1"; the others check CmdStatus "Approved".
    /// </summary>
    private bool VoidSingleCreditCard(ReadOnlyEntityList<ReceiptCharge> passedin)
    {
      if (passedin.Count > 0)
      {
        for (int i = 0; i < passedin.Count; i++)
        {
          if (EPSSettings.Default.processor == "Authorize.net")
          {
            cEPSTransaction aTrans = new cEPSTransaction();
            aReply = aTrans.VoidTransaction(passedin[i]);
            if (aReply.Code != "1")
            {
              return false;
            }
            // A voided charge is marked and detached from its tender, so its TenderID is saved as
            // null.
            passedin[i].Voided = true;
            passedin[i].TenderID = null; //Will set DB value to NULL
          }
          else if (EPSSettings.Default.processor == "Mercury TranSentry")
          {
            cCardResponse aVoidReply = cMercuryPaymentSwitch.ProcessVoid(passedin[i], passedin[i].Amount);
            if (aVoidReply.CmdStatus == "Approved")
            {
              passedin[i].Voided = true;
              passedin[i].TenderID = null; //Will set DB value to NULL
            }
            else { return false; } //The Void did not go through, therefore return false and cancel the receipt
          }
          else if (EPSSettings.Default.processor == "DataCap")
          {
            // The journal gets a start entry before each void and the response after it, whatever
            // the outcome.
            cPersistenceHelper.WriteEpsStartToJournal();
            cCardResponse aVoidReply = new cCardResponse();
            if (cDataCapSecureDevice.isEMV()) { aVoidReply = cDataCap.Process_EMVVoidSale(passedin[i].Amount, null, passedin[i].TransNum, passedin[i].ApprovalCode, passedin[0].AcqRefData, passedin[0].ProcessData); }
            else { aVoidReply = cDataCap.Process_CreditVoidSale(passedin[i].Amount, passedin[i].TransNum, passedin[i].ApprovalCode); }
            cPersistenceHelper.WriteEpsResponseToJournal(aVoidReply, docName);

            if (aVoidReply.CmdStatus == "Approved")
            {
              passedin[i].Voided = true;
              passedin[i].TenderID = null; //Will set DB value to NULL
            }
            else { return false; } //The Void did not go through, therefore return false and cancel the receipt
          }
        }
      }
      return true;
    }
    #endregion

    #region CashDrawer
    /// <summary>
    /// Record and open Cash Drawer
    /// </summary>
    /// <param name="pNoSale"></param>
    private void OpenCashDrawer(bool pNoSale)
    {
      // A no-sale opening needs the employee's right or a manager override, then writes and saves
      // an audit record, ignoring save errors. Both paths send the drawer code only if the first
      // code part is set.
      if (pNoSale)
      {
        bool aSuccess = true;
        if (!cEmployee.Sec_OpenCashDrawer)
        {
          aSuccess = xManagerOverride.ShowForm(mPersMgr, cSecurityRight.Sales_OpenCashDrawer);
        }
        if (aSuccess)
        {
          CashDrawerAudit aRec = CashDrawerAudit.Create(XtraMainForm2.mPersMgr,
                                                        SessionViewModel.Active.LocationId,
                                                        ((Model.EmployeeDataRow)(SessionViewModel.Active.Employee)).EmployeeId,
                                                        System.DateTime.Now,
                                                        SessionViewModel.Active.CompanyCode);

          // Incremented once for each audit entity created here.
          DebugSettings.Default.ExpectedTempIdCount = DebugSettings.Default.ExpectedTempIdCount + 1;

          if (mCashDrawerAudit == null) mCashDrawerAudit = new EntityList<CashDrawerAudit>();
          mCashDrawerAudit.Add(aRec);

          try
          {
            cPersistenceHelper.SaveChanges(mPersMgr, mCashDrawerAudit);
          }
          catch
          {
          }

          if (CheckCodePart1())
          {
            // The code bytes are copied into unmanaged memory because SendBytesToPrinter takes a
            // pointer and a byte count.
            Byte[] aControl1 = FormatDrawerCode2();
            IntPtr aControlUT = IntPtr.Zero;
            aControlUT = System.Runtime.InteropServices.Marshal.AllocCoTaskMem(aControl1.Length);
            System.Runtime.InteropServices.Marshal.Copy(aControl1, 0, aControlUT, aControl1.Length);
            RawPrinterHelper.SendBytesToPrinter(cPrinter.ReceiptPrinterName, aControlUT, aControl1.Length);
          }
        }
      }
      else
      {
        if (CheckCodePart1())
        {
          Byte[] aControl1 = FormatDrawerCode2();
          IntPtr aControlUT = IntPtr.Zero;
          aControlUT = System.Runtime.InteropServices.Marshal.AllocCoTaskMem(aControl1.Length);
          System.Runtime.InteropServices.Marshal.Copy(aControl1, 0, aControlUT, aControl1.Length);
          RawPrinterHelper.SendBytesToPrinter(cPrinter.ReceiptPrinterName, aControlUT, aControl1.Length);
        }
      }
    }

    private Byte[] FormatDrawerCode2()
    {
      Byte[] aControlChar;
      ArrayList aValues = new ArrayList();

      // Each part is added only if every earlier part is set, so the code ends at the first blank
      // setting. If parts 1, 2 and 4 are set but part 3 is blank, only two bytes are sent.
      if (CheckCodePart1())
      {
        aValues.Add(Convert.ToChar(aPart1));
        if (CheckCodePart2())
        {
          aValues.Add(Convert.ToChar(aPart2));
          if (CheckCodePart3())
          {
            aValues.Add(Convert.ToChar(aPart3));
            if (CheckCodePart4())
            {
              aValues.Add(Convert.ToChar(aPart4));
              if (CheckCodePart5())
              {
                aValues.Add(Convert.ToChar(aPart5));
              }
            }
          }
        }
      }

      string aString = "";
      foreach (char aChar in aValues)
      {
        aString += aChar;
      }
      char[] aSend = aString.ToCharArray();
      // Encoding.ASCII writes any character above 127 as '?', so only part values from 0 to 127
      // reach the printer unchanged.
      aControlChar = Encoding.ASCII.GetBytes(aSend);

      return aControlChar;
    }

    private bool CheckCodePart1()
    {
      // The non-short-circuit & still gives false for null, since null != "" cannot make the whole
      // expression true. A value that is not numeric makes Int32.Parse throw. On success the
      // parsed number is stored in aPart1 as a side effect.
      if (PrintingSettings.Default.DrawerCodeP1 != null & PrintingSettings.Default.DrawerCodeP1 != "")
      {
        string aPart = PrintingSettings.Default.DrawerCodeP1;
        aPart1 = Int32.Parse(aPart);
        return true;
      }
      return false;
    }

    private bool CheckCodePart2()
    {
      if (PrintingSettings.Default.DrawerCodeP2 != null & PrintingSettings.Default.DrawerCodeP2 != "")
      {
        string aPart = PrintingSettings.Default.DrawerCodeP2;
        aPart2 = Int32.Parse(aPart);
        return true;
      }
      return false;
    }

    private bool CheckCodePart3()
    {
      if (PrintingSettings.Default.DrawerCodeP3 != null & PrintingSettings.Default.DrawerCodeP3 != "")
      {
        string aPart = PrintingSettings.Default.DrawerCodeP3;
        aPart3 = Int32.Parse(aPart);
        return true;
      }
      return false;
    }

    private bool CheckCodePart4()
    {
      if (PrintingSettings.Default.DrawerCodeP4 != null & PrintingSettings.Default.DrawerCodeP4 != "")
      {
        string aPart = PrintingSettings.Default.DrawerCodeP4;
        aPart4 = Int32.Parse(aPart);
        return true;
      }
      return false;
    }

    private bool CheckCodePart5()
    {
      if (PrintingSettings.Default.DrawerCodeP5 != null & PrintingSettings.Default.DrawerCodeP5 != "")
      {
        string aPart = PrintingSettings.Default.DrawerCodeP5;
        aPart5 = Int32.Parse(aPart);
        return true;
      }
      return false;
    }
    #endregion

    #region Designer
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Accept starts disabled until SetBalance enables it. The Gift Card button is hidden and has
    /// no click handler. With no control box, the dialog closes only through Accept or Cancel, and
    /// its size is fixed by equal minimum and maximum sizes.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(xGiftCardTender));
      this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
      this.mTotalDueTE = new DevExpress.XtraEditors.TextEdit();
      this.mRemoveButton = new DevExpress.XtraEditors.SimpleButton();
      this.label1 = new DevExpress.XtraEditors.LabelControl();
      this.mBalanceDueLabel = new DevExpress.XtraEditors.LabelControl();
      this.mBalanceDueTB = new DevExpress.XtraEditors.TextEdit();
      this.mDepositPaidTB = new DevExpress.XtraEditors.TextEdit();
      this.mCancelButton = new DevExpress.XtraEditors.SimpleButton();
      this.mAcceptButton = new DevExpress.XtraEditors.SimpleButton();
      this.mGiftCardButton = new DevExpress.XtraEditors.SimpleButton();
      this.mCheckButton = new DevExpress.XtraEditors.SimpleButton();
      this.mCreditCardButton = new DevExpress.XtraEditors.SimpleButton();
      this.mCashButton = new DevExpress.XtraEditors.SimpleButton();
      this.gridControl1 = new DevExpress.XtraGrid.GridControl();
      this.mGCTenderBS = new System.Windows.Forms.BindingSource(this.components);
      this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.colTenderType = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
      this.mGCChargeBS = new System.Windows.Forms.BindingSource(this.components);
      this.mTenderTypeBS = new System.Windows.Forms.BindingSource(this.components);
      ((System.ComponentModel.ISupportInitialize)(this.mTotalDueTE.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mBalanceDueTB.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mDepositPaidTB.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mGCTenderBS)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mGCChargeBS)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTenderTypeBS)).BeginInit();
      this.SuspendLayout();
      // 
      // labelControl1
      // 
      this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
      this.labelControl1.Location = new System.Drawing.Point(227, 393);
      this.labelControl1.Name = "labelControl1";
      this.labelControl1.Size = new System.Drawing.Size(77, 18);
      this.labelControl1.TabIndex = 40;
      this.labelControl1.Text = "Total Due:";
      // 
      // mTotalDueTE
      // 
      this.mTotalDueTE.Location = new System.Drawing.Point(311, 390);
      this.mTotalDueTE.Name = "mTotalDueTE";
      this.mTotalDueTE.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
      this.mTotalDueTE.Properties.Appearance.Options.UseFont = true;
      this.mTotalDueTE.Properties.DisplayFormat.FormatString = "c2";
      this.mTotalDueTE.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.mTotalDueTE.Properties.Mask.EditMask = "f";
      this.mTotalDueTE.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
      this.mTotalDueTE.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
      this.mTotalDueTE.Size = new System.Drawing.Size(100, 24);
      this.mTotalDueTE.TabIndex = 39;
      // 
      // mRemoveButton
      // 
      this.mRemoveButton.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
      this.mRemoveButton.Appearance.Options.UseFont = true;
      this.mRemoveButton.Image = ((System.Drawing.Image)(resources.GetObject("mRemoveButton.Image")));
      this.mRemoveButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
      this.mRemoveButton.Location = new System.Drawing.Point(566, 276);
      this.mRemoveButton.Name = "mRemoveButton";
      this.mRemoveButton.Size = new System.Drawing.Size(115, 86);
      this.mRemoveButton.TabIndex = 38;
      this.mRemoveButton.Text = "Remove";
      this.mRemoveButton.Click += new System.EventHandler(this.mRemoveButton_Click);
      // 
      // label1
      // 
      this.label1.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
      this.label1.Location = new System.Drawing.Point(156, 456);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(151, 18);
      this.label1.TabIndex = 37;
      this.label1.Text = "Balance Remaining:";
      // 
      // mBalanceDueLabel
      // 
      this.mBalanceDueLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
      this.mBalanceDueLabel.Location = new System.Drawing.Point(204, 423);
      this.mBalanceDueLabel.Name = "mBalanceDueLabel";
      this.mBalanceDueLabel.Size = new System.Drawing.Size(99, 18);
      this.mBalanceDueLabel.TabIndex = 36;
      this.mBalanceDueLabel.Text = "Deposit Paid:";
      // 
      // mBalanceDueTB
      // 
      this.mBalanceDueTB.Location = new System.Drawing.Point(311, 454);
      this.mBalanceDueTB.Name = "mBalanceDueTB";
      this.mBalanceDueTB.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
      this.mBalanceDueTB.Properties.Appearance.Options.UseFont = true;
      this.mBalanceDueTB.Properties.DisplayFormat.FormatString = "c2";
      this.mBalanceDueTB.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.mBalanceDueTB.Properties.Mask.EditMask = "f";
      this.mBalanceDueTB.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
      this.mBalanceDueTB.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
      this.mBalanceDueTB.Size = new System.Drawing.Size(100, 24);
      this.mBalanceDueTB.TabIndex = 34;
      // 
      // mDepositPaidTB
      // 
      this.mDepositPaidTB.Location = new System.Drawing.Point(311, 420);
      this.mDepositPaidTB.Name = "mDepositPaidTB";
      this.mDepositPaidTB.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
      this.mDepositPaidTB.Properties.Appearance.Options.UseFont = true;
      this.mDepositPaidTB.Properties.Mask.EditMask = "f";
      this.mDepositPaidTB.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
      this.mDepositPaidTB.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
      this.mDepositPaidTB.Size = new System.Drawing.Size(100, 24);
      this.mDepositPaidTB.TabIndex = 33;
      // 
      // mCancelButton
      // 
      this.mCancelButton.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
      this.mCancelButton.Appearance.Options.UseFont = true;
      this.mCancelButton.Image = ((System.Drawing.Image)(resources.GetObject("mCancelButton.Image")));
      this.mCancelButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
      this.mCancelButton.Location = new System.Drawing.Point(566, 393);
      this.mCancelButton.Name = "mCancelButton";
      this.mCancelButton.Size = new System.Drawing.Size(115, 86);
      this.mCancelButton.TabIndex = 31;
      this.mCancelButton.Text = "Cancel";
      this.mCancelButton.Click += new System.EventHandler(this.mCancelButton_Click);
      // 
      // mAcceptButton
      // 
      this.mAcceptButton.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
      this.mAcceptButton.Appearance.Options.UseFont = true;
      this.mAcceptButton.Enabled = false;
      this.mAcceptButton.Image = ((System.Drawing.Image)(resources.GetObject("mAcceptButton.Image")));
      this.mAcceptButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
      this.mAcceptButton.Location = new System.Drawing.Point(445, 393);
      this.mAcceptButton.Name = "mAcceptButton";
      this.mAcceptButton.Size = new System.Drawing.Size(115, 86);
      this.mAcceptButton.TabIndex = 30;
      this.mAcceptButton.Text = "Accept";
      this.mAcceptButton.Click += new System.EventHandler(this.mAcceptButton_Click);
      // 
      // mGiftCardButton
      // 
      this.mGiftCardButton.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
      this.mGiftCardButton.Appearance.Options.UseFont = true;
      this.mGiftCardButton.Image = ((System.Drawing.Image)(resources.GetObject("mGiftCardButton.Image")));
      this.mGiftCardButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
      this.mGiftCardButton.Location = new System.Drawing.Point(12, 288);
      this.mGiftCardButton.Name = "mGiftCardButton";
      this.mGiftCardButton.Size = new System.Drawing.Size(115, 86);
      this.mGiftCardButton.TabIndex = 29;
      this.mGiftCardButton.Text = "Gift Card";
      this.mGiftCardButton.Visible = false;
      // 
      // mCheckButton
      // 
      this.mCheckButton.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
      this.mCheckButton.Appearance.Options.UseFont = true;
      this.mCheckButton.Image = ((System.Drawing.Image)(resources.GetObject("mCheckButton.Image")));
      this.mCheckButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
      this.mCheckButton.Location = new System.Drawing.Point(12, 196);
      this.mCheckButton.Name = "mCheckButton";
      this.mCheckButton.Size = new System.Drawing.Size(115, 86);
      this.mCheckButton.TabIndex = 28;
      this.mCheckButton.Text = "Check";
      this.mCheckButton.Click += new System.EventHandler(this.mCheckButton_Click);
      // 
      // mCreditCardButton
      // 
      this.mCreditCardButton.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
      this.mCreditCardButton.Appearance.Options.UseFont = true;
      this.mCreditCardButton.Image = ((System.Drawing.Image)(resources.GetObject("mCreditCardButton.Image")));
      this.mCreditCardButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
      this.mCreditCardButton.Location = new System.Drawing.Point(12, 104);
      this.mCreditCardButton.Name = "mCreditCardButton";
      this.mCreditCardButton.Size = new System.Drawing.Size(115, 86);
      this.mCreditCardButton.TabIndex = 27;
      this.mCreditCardButton.Text = "Credit Card";
      this.mCreditCardButton.Click += new System.EventHandler(this.mCreditCardButton_Click);
      // 
      // mCashButton
      // 
      this.mCashButton.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
      this.mCashButton.Appearance.Options.UseFont = true;
      this.mCashButton.Image = ((System.Drawing.Image)(resources.GetObject("mCashButton.Image")));
      this.mCashButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
      this.mCashButton.Location = new System.Drawing.Point(12, 12);
      this.mCashButton.Name = "mCashButton";
      this.mCashButton.Size = new System.Drawing.Size(115, 86);
      this.mCashButton.TabIndex = 26;
      this.mCashButton.Text = "Cash";
      this.mCashButton.Click += new System.EventHandler(this.mCashButton_Click);
      // 
      // gridControl1
      // 
      this.gridControl1.DataSource = this.mGCTenderBS;
      this.gridControl1.Location = new System.Drawing.Point(133, 12);
      this.gridControl1.MainView = this.gridView1;
      this.gridControl1.Name = "gridControl1";
      this.gridControl1.Size = new System.Drawing.Size(382, 362);
      this.gridControl1.TabIndex = 25;
      this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
      // 
      // mGCTenderBS
      // 
      this.mGCTenderBS.DataSource = typeof(Model.GiftCardTender);
      // 
      // gridView1
      // 
      this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTenderType,
            this.colAmount});
      this.gridView1.GridControl = this.gridControl1;
      this.gridView1.Name = "gridView1";
      this.gridView1.OptionsView.ShowDetailButtons = false;
      this.gridView1.OptionsView.ShowGroupPanel = false;
      // 
      // colTenderType
      // 
      this.colTenderType.Caption = "TenderType";
      this.colTenderType.FieldName = "TenderType";
      this.colTenderType.Name = "colTenderType";
      this.colTenderType.Visible = true;
      this.colTenderType.VisibleIndex = 0;
      // 
      // colAmount
      // 
      this.colAmount.Caption = "Amount";
      this.colAmount.FieldName = "Amount";
      this.colAmount.Name = "colAmount";
      this.colAmount.Visible = true;
      this.colAmount.VisibleIndex = 1;
      // 
      // mGCChargeBS
      // 
      this.mGCChargeBS.DataSource = typeof(Model.GiftCardCharge);
      // 
      // mTenderTypeBS
      // 
      this.mTenderTypeBS.DataSource = typeof(Model.TenderType);
      // 
      // xGiftCardTender
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(698, 500);
      this.ControlBox = false;
      this.Controls.Add(this.labelControl1);
      this.Controls.Add(this.mTotalDueTE);
      this.Controls.Add(this.mRemoveButton);
      this.Controls.Add(this.label1);
      this.Controls.Add(this.mBalanceDueLabel);
      this.Controls.Add(this.mBalanceDueTB);
      this.Controls.Add(this.mDepositPaidTB);
      this.Controls.Add(this.mCancelButton);
      this.Controls.Add(this.mAcceptButton);
      this.Controls.Add(this.mGiftCardButton);
      this.Controls.Add(this.mCheckButton);
      this.Controls.Add(this.mCreditCardButton);
      this.Controls.Add(this.mCashButton);
      this.Controls.Add(this.gridControl1);
      this.MaximumSize = new System.Drawing.Size(714, 539);
      this.MinimumSize = new System.Drawing.Size(714, 539);
      this.Name = "xGiftCardTender";
      this.ShowInTaskbar = false;
      this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "xGiftCardTender";
      this.Load += new System.EventHandler(this.xGiftCardTender_Load);
      ((System.ComponentModel.ISupportInitialize)(this.mTotalDueTE.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mBalanceDueTB.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mDepositPaidTB.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mGCTenderBS)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mGCChargeBS)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTenderTypeBS)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }
    #endregion
  }
}
