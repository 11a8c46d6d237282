/*
 * A modal refund dialog for the deposit on a sales order or a service order. One static ShowForm
 * overload builds the form around an SOPayment and its SOHeader, the other around a ServiceTender
 * and its ServiceHeader. Each tender button sets mTenderLookup and then calls ApplyPayment.
 * ApplyPayment finds that tender in the loaded tender list and creates a negated payment or tender
 * record for the remaining balance. It stores the record in a static field that ShowForm returns
 * once the dialog closes. Credit-card refunds first go through the configured payment processor,
 * and store-credit refunds first raise and save the customer's balance with an audit record.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using Model;
using IdeaBlade.Util;
using DevExpress.XtraEditors.Controls;
using System.IO;
using Transaction;
using System.Web.Services.Protocols;
using System.Data.SqlClient;
using FrontEnd.Settings;
using FrontEnd.Helper_Classes;
using FrontEnd.ViewModels;

namespace FrontEnd {
    public class xSoDepositRefund : DevExpress.XtraEditors.XtraForm {
        /// <summary>
        /// Persistence manager passed in by the caller; used for tender, payment and header
        /// lookups, while new records are created through XtraMainForm2.mPersMgr.
        /// </summary>
        private PersistenceManager mPersMgr;
        /// <summary>
        /// Set only by the sales-order constructor; non-null selects the sales-order branch in
        /// ApplyPayment, GetPaymentAmount and the credit-card document reference.
        /// </summary>
        private SOPayment bPayment;
        /// <summary>
        /// Assigned by the sales-order ShowForm after construction; drives the store-credit button
        /// state, GetCustomer and the audit document name.
        /// </summary>
        private SOHeader bHeader;
        /// <summary>
        /// Set only by the service-order constructor; non-null selects the service-order branch
        /// wherever bPayment is null.
        /// </summary>
        private ServiceTender bTender;
        /// <summary>
        /// Static so the service-order ShowForm can read the result after the form is disposed;
        /// that overload resets it to null before showing the dialog.
        /// </summary>
        private static ServiceTender returnTender;
        private ServiceHeader serviceHeader;
        /// <summary>
        /// Static result for the sales-order ShowForm; reset to null in the Load handler and by
        /// Cancel, so closing without choosing a tender returns null.
        /// </summary>
        static SOPayment mReturn;
        /// <summary>
        /// Bound to mTenderTypeBS; ApplyPayment searches it by tender name to get the tender Id.
        /// </summary>
        private EntityList<TenderType> mTenderType;
        /// <summary>
        /// Collects the new card receipt so it can be bound to the printed receipts.
        /// </summary>
        private EntityList<ReceiptCharge> mReceiptCharge;
        /// <summary>
        /// Tender name chosen by the last button; must match a TenderType in the loaded list for
        /// ApplyPayment to find a row.
        /// </summary>
        private string mTenderLookup;
        private long mTenderId = 0;
        /// <summary>
        /// Card processor result for the current credit-card refund; non-null only during
        /// mCreditCardButton_Click, which is what lets ApplyPayment tell a card refund apart.
        /// </summary>
        private cCardResponse aResponse = null;

        private DevExpress.XtraEditors.SimpleButton mCreditCardButton;
        private DevExpress.XtraEditors.SimpleButton mCashButton;
        private DevExpress.XtraEditors.SimpleButton mStoreCreditButton;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton mCancelButton;
        private System.Windows.Forms.BindingSource mTenderTypeBS;
        private DevExpress.XtraEditors.SimpleButton buttonCustomTender;
        private System.ComponentModel.IContainer components = null;

        #region Form Load

        /// <summary>Sales Order Refund Constructor</summary>
        /// <param name="pPersMgr">Persistance Manager</param>
        /// <param name="pSoPayment">Sales Order Payment</param>
        public xSoDepositRefund(PersistenceManager pPersMgr, SOPayment pSoPayment) {
            // Only the payment is kept here; the header is assigned afterwards by ShowForm.
            InitializeComponent();
            Text = TerminalSettings.Default.ProgramName;
            mPersMgr = pPersMgr;
            bPayment = pSoPayment;
        }

        /// <summary>Service Order Refund Constructor</summary>
        /// <param name="pPersMgr">Persistance Manager</param>
        /// <param name="pTender">Service Order Tender</param>
        public xSoDepositRefund(PersistenceManager pPersMgr, ServiceTender pTender) {
            // The service header is assigned afterwards by ShowForm.
            InitializeComponent();
            Text = TerminalSettings.Default.ProgramName;
            mPersMgr = pPersMgr;
            bTender = pTender;
        }

        /// <summary>
        /// Catch the windows message and reset the taskbar icon
        /// </summary>
        protected override void WndProc(ref Message msg) {
            // When the message number is 130, the taskbar icon is reset before normal message
            // handling continues.
            if (msg.Msg == 130) {
                TaskbarIconHelper.ResetTaskbarIcon(this);
            }
            base.WndProc(ref msg);
        }

        /// <summary>Sales Order Refund Form</summary>
        /// <param name="pPersMgr">Persistance Manager</param>
        /// <param name="pSoPayment">Sales Order Payment</param>
        /// <param name="pHeader">Sales Order Header</param>
        public static SOPayment ShowForm(PersistenceManager pPersMgr, SOPayment pSoPayment, SOHeader pHeader) {
            // ShowDialog blocks until a tender or Cancel closes the form, so mReturn is read only
            // after the user has chosen.
            xSoDepositRefund lForm = new xSoDepositRefund(pPersMgr, pSoPayment);
            lForm.bHeader = pHeader;
            lForm.ShowDialog();
            lForm.Dispose();
            return mReturn;
        }

        /// <summary>Service Order Refund Form</summary>
        /// <param name="pPersMgr">Persistance Manager</param>
        /// <param name="pTender">Service Tender</param>
        /// <param name="pHeader">Service Order Header</param>
        /// <returns>Service Tender</returns>
        public static ServiceTender ShowForm(PersistenceManager pPersMgr, ServiceTender pTender, ServiceHeader pHeader) {
            xSoDepositRefund lForm = new xSoDepositRefund(pPersMgr, pTender);
            lForm.serviceHeader = pHeader;
            // Cleared here because the Load handler resets only mReturn, so an earlier result
            // would otherwise survive a cancel.
            returnTender = null;
            lForm.ShowDialog();
            lForm.Dispose();
            return returnTender;
        }

        /// <summary> Event for form load </summary>
        private void xSoDepositRefund_Load(object sender, EventArgs e) {
            // Tender types must be loaded before any button click, because ApplyPayment looks the
            // chosen tender up in this list.
            ConfigureBindingSources();
            LoadData();

            // prepare for return value
            mReturn = null;

            // configure controls
            if (SessionViewModel.Active.Employee.CompanyInfo.AllowCashReturn == true)
            { mCashButton.Enabled = true; }
            else
            { mCashButton.Enabled = false; }

            // Card refunds are allowed only when the company setting is exactly true; a null
            // setting disables the button.
            if (SessionViewModel.Active.Employee.CompanyInfo.AllowCreditReturn == true)
            { mCreditCardButton.Enabled = true; }
            else
            { mCreditCardButton.Enabled = false; }

            // Store credit needs a customer: it is enabled only when the company allows it and
            // whichever header was supplied has a non-null CustomerCode.
            if (SessionViewModel.Active.Employee.CompanyInfo.AllowStoreCredit == true) {
                if (bHeader != null) {
                    if (bHeader.CustomerCode != null) {
                        mStoreCreditButton.Enabled = true;
                    }
                    else {
                        mStoreCreditButton.Enabled = false;
                    }
                } else if (serviceHeader != null) {
                    if (serviceHeader.CustomerCode != null) {
                        mStoreCreditButton.Enabled = true;
                    } else {
                        mStoreCreditButton.Enabled = false;
                    }
                }
                else {
                    mStoreCreditButton.Enabled = false;
                }
            }
            else {
                mStoreCreditButton.Enabled = false;
            }
        }

        /// <summary> Configure Binding Sources </summary>
        private void ConfigureBindingSources() {
            // A fresh list is bound to the binding source on each load so that Find in
            // ApplyPayment searches these entities.
            mTenderType = new EntityList<TenderType>();
            mTenderTypeBS.DataSource = mTenderType;
            mReceiptCharge = new EntityList<ReceiptCharge>();
        }

        /// <summary> Load Payment Information </summary>
        private void LoadData() {
            // Default tender types come from the cache and replace the list contents; active
            // custom tender types are then fetched normally and appended.
            mTenderType.ReplaceRange(cPersistenceHelper.GetTenderType_Default(mPersMgr, QueryStrategy.CacheOnly));
            mTenderType.AddRange(cPersistenceHelper.GetTenderType_CustomActive(mPersMgr, QueryStrategy.Normal));
        }

        #endregion

        #region Button clicks

        private void mCashButton_Click(object sender, EventArgs e) {
            // Cash goes straight to ApplyPayment with no external processing.
            mTenderLookup = cCompanyConstants.Tender_Cash;
            ApplyPayment();
        }

        /// <summary>Credit Card Button Click </summary>
        private void mCreditCardButton_Click(object sender, EventArgs e) {
            mTenderLookup = cCompanyConstants.Tender_CreditCard;
            // Created up front so the offline branch has an object to mark Approved.
            aResponse = new cCardResponse();
            // When online processing is on, the refund goes to the configured processor; otherwise
            // it is treated as approved with no processor call.
            if (cEpsSettings.UseOnline()) {
                cPersistenceHelper.WriteEpsStartToJournal();

                // This local list hides the field of the same name: it holds the original charges
                // being refunded, while the field later collects the new refund receipt.
                EntityList<ReceiptCharge> mReceiptCharge = new EntityList<ReceiptCharge>();
                decimal? mAmount = GetPaymentAmount();
                string mDocRef = "";
                long? primaryKey = null;

                // Copies the existing charges, a document reference and the order number from
                // whichever source record this form was built with.
                if (bPayment != null) {
                    mReceiptCharge.ReplaceRange(bPayment.ReceiptCharges);
                    mDocRef = "SalesOrder:" + bPayment.SOHeader.SoNumFull;
                    primaryKey = bPayment.SOHeader.SONum;
                }
                else if (bTender != null) {
                    mReceiptCharge.ReplaceRange(bTender.ReceiptCharges);
                    mDocRef = "ServiceOrder:" + bTender.ServiceHeader.ServiceNum_Wkst;
                    primaryKey = bTender.ServiceHeader.ServiceNum;
                }

                // The processor is chosen by its name in the EPS settings; for any other name
                // aResponse stays the object created above.
                switch (FrontEnd.Settings.EPSSettings.Default.processor) {
                    case "Authorize.net":
                        cEPSTransaction trans = new cEPSTransaction();

                        aResponse = trans.RefundTransaction(mPersMgr, mReceiptCharge, cConvert.ToString(mAmount));
                        // On approval, every original charge in the list is marked voided and its
                        // SOPaymentId link is cleared.
                        if (aResponse.CmdStatus == "Approved") {
                            foreach (ReceiptCharge r in mReceiptCharge) {
                                r.Voided = true;
                                r.SOPaymentId = null;
                            }
                        }
                        break;
                    case "Mercury TranSentry":
                        aResponse = cMercuryPaymentSwitch.ProcessReturn(cConvert.ToDecimal(mAmount));
                        if (aResponse.CmdStatus == "Approved") {
                            foreach (ReceiptCharge r in mReceiptCharge) {
                                r.Voided = true;
                                r.SOPaymentId = null;
                            }
                        }
                        break;
                    // DataCap picks an EMV or plain credit return depending on the secure device
                    // and passes the order number as primaryKey.
                    case "DataCap":
                        cPersistenceHelper.WriteEpsStartToJournal();
                        if (cDataCapSecureDevice.isEMV())
                            aResponse = cDataCap.Process_EMVReturn(cConvert.ToDecimal(mAmount), primaryKey);
                        else
                            aResponse = cDataCap.Process_CreditReturn(cConvert.ToDecimal(mAmount), primaryKey);
                        cPersistenceHelper.WriteEpsResponseToJournal(aResponse, mDocRef);
                        break;
                }
                // The response is journaled once more here with an empty document reference, after
                // whichever processor ran.
                cPersistenceHelper.WriteEpsResponseToJournal(aResponse, "");
            }
            else {
                aResponse.CmdStatus = "Approved";
            }

            // The refund record is created only on approval; a declined card leaves the dialog
            // open for another choice.
            if (aResponse.CmdStatus == "Approved") {
                ApplyPayment();
            }
            // Cleared so a later non-card tender is not mistaken for a card refund in
            // ApplyPayment.
            aResponse = null;
        }

        private void mCheckButton_Click(object sender, EventArgs e) {
            // Applies the literal tender name "Check" the same way the cash handler applies cash.
            mTenderLookup = "Check";
            ApplyPayment();
        }

        private void mGiftCardButton_Click(object sender, EventArgs e) {
            // Applies the literal tender name "Gift Card" the same way the cash handler applies
            // cash.
            mTenderLookup = "Gift Card";
            ApplyPayment();
        }

        private void mStoreCreditButton_Click(object sender, EventArgs e) {
            // Depends on the button being enabled only when a customer code exists; a null
            // customer would throw below.
            Customer lCustomer = GetCustomer();
            EntityList<Entity> lEntityList = new EntityList<Entity>();
            // When the company is online, the customer is reloaded from the database and local
            // changes are discarded so the balance starts from the stored value.
            if (cCompany.IsOnline())
                //Refresh customer record
                cCustomer.getSingle(XtraMainForm2.mPersMgr, lCustomer.CustomerCode, new QueryStrategy(FetchStrategy.DatabaseOnly, MergeStrategy.DiscardChanges));

            // A null balance is treated as zero before adding.
            if (lCustomer.StoreCredit == null)
                lCustomer.StoreCredit = 0;

            decimal mStoreCreditOld = cConvert.ToDecimal(lCustomer.StoreCredit);
            decimal mPaymentAmount = cConvert.ToDecimal(GetPaymentAmount());
            // The refund is added to the balance, e.g. old 25.00 plus a 40.00 deposit balance
            // gives 65.00.
            decimal mStoreCreditNew = mStoreCreditOld + mPaymentAmount;


            // The audit record names the sales order number or the service order workstation
            // number, depending on which header is present.
            if (bHeader != null) {
                AccountAudit lAccountAudit = CreateAccountAuditRecord(bHeader.SoNumFull, mStoreCreditOld, mPaymentAmount, mStoreCreditNew, cCompanyConstants.Tender_StoreCredit);
                lEntityList.Add(lAccountAudit);
            } else if (serviceHeader != null) {
                AccountAudit lAccountAudit = CreateAccountAuditRecord(serviceHeader.ServiceNum_Wkst, mStoreCreditOld, mPaymentAmount, mStoreCreditNew, cCompanyConstants.Tender_StoreCredit);
                lEntityList.Add(lAccountAudit);
            }

            lCustomer.StoreCredit = mStoreCreditNew;
            lEntityList.Add(lCustomer);

            // The customer and audit are saved in one call before ApplyPayment creates the refund
            // record.
            cPersistenceHelper.SaveChanges_Base(lEntityList);

            // The literal "Store Credit" must match a loaded tender type name for the lookup in
            // ApplyPayment.
            mTenderLookup = "Store Credit";
            ApplyPayment();
        }

        /// <summary>Create a new AccountAudit record</summary>
        /// <param name="docNameFull">Sales document referenced</param>
        /// <param name="valueOld">customer store credit old value</param>
        /// <param name="valueChange">the change of store credit value</param>
        /// <param name="valueNew">the new store credit value</param>
        /// <param name="accountType">the account type affected</param>
        private AccountAudit CreateAccountAuditRecord(string docNameFull, decimal valueOld, decimal valueChange, decimal valueNew, string accountType) {
            try {
                Customer customer = GetCustomer();
                CompanyLocation lWkst = cCompanyInfo.CurrentWkst();
                // Stamps the record with the company, customer, inventory group, store, location,
                // workstation and employee from the current session.
                AccountAudit lAccountAudit = AccountAudit.Create(XtraMainForm2.mPersMgr, cCompanyInfo.CompanyCode, customer.CustomerCode, customer.Last_FirstName,
                    cCompanyInfo.InvGroupId, cCompanyInfo.CurrentStoreName(mPersMgr), SessionViewModel.Active.LocationId, cCompanyInfo.CurrentWkstName(mPersMgr),
                    SessionViewModel.Active.Employee.EmployeeId, SessionViewModel.Active.Employee.UserName, "FrontEnd");

                // DocType and CreationPointId are fixed strings whichever header supplied
                // docNameFull.
                lAccountAudit.DocNameFull = docNameFull;
                lAccountAudit.DocType = "Sales Order";
                lAccountAudit.ValueOld = valueOld;
                lAccountAudit.ValueChange = valueChange;
                lAccountAudit.ValueNew = valueNew;
                lAccountAudit.CreationPointId = "SalesOrder 1";
                lAccountAudit.UniqueKey = cCompanyInfo.GetUniqueKey();
                lAccountAudit.AccountType = accountType;

                return lAccountAudit;
            } catch {
                // Any exception while building the record yields null instead of propagating.
                return null;
            }
        }

        private void mCancelButton_Click(object sender, EventArgs e) {
            // Cancel returns null to the sales-order caller; the service-order caller already had
            // returnTender cleared in ShowForm.
            mReturn = null;
            this.Close();
        }

        /// <summary> Add Payment and create SOPayment Entity </summary>
        private void ApplyPayment() {
            // Find returns the index of the first tender whose TenderType property equals the
            // chosen name; that name must be in the list for the indexer to succeed.
            int foundRow = mTenderTypeBS.Find("TenderType", mTenderLookup);
            mTenderId = ((TenderType)mTenderTypeBS[foundRow]).Id;

            // Exactly one branch runs, chosen by which constructor built the form.
            if (bPayment != null) {
                // check if the current deposit balance is negative and include in refund so total is correct
                decimal mPaymentAmount = 0 - GetSoPaymentAmount();

                // create SOPayment
                SOPayment lComplete = SOPayment.Create(XtraMainForm2.mPersMgr, cConvert.ToInt64(bPayment.SOId), mPaymentAmount, mTenderLookup, mTenderId);
                // The tender Id is set again after Create, from the same found row.
                lComplete.CompanyCode = cCompanyInfo.CompanyCode;
                lComplete.TenderId = ((TenderType)mTenderTypeBS[foundRow]).Id;

                // check for credit card processing
                if (mTenderLookup == cCompanyConstants.Tender_CreditCard & aResponse != null) {
                    // A receipt is created only for an approved card refund; it is tied to the new
                    // payment through SOPaymentId and has no TenderID.
                    if (aResponse.CmdStatus == "Approved") {
                        ReceiptCharge lReceipt = ReceiptCharge.Create(XtraMainForm2.mPersMgr, aResponse.CardNum, aResponse.AuthCode, aResponse.TransId,
                            mTenderId, cCompanyInfo.CompanyCode, aResponse.CardType, SessionViewModel.Active.LocationId);
                        lReceipt.Voided = false;
                        lReceipt.TenderID = null;
                        lReceipt.SOPaymentId = lComplete.Id;
                        this.mReceiptCharge.Add(lReceipt);

                        cSOHeaderInfo lSOHeaderInfo = new cSOHeaderInfo(mPersMgr, bPayment.SOHeader);
                        FrontEnd.Reports.xrEpsReceipt lReport = new FrontEnd.Reports.xrEpsReceipt();
                        lReport.SetDataSourceAndBindings(lSOHeaderInfo, mReceiptCharge, "Merchant Copy");

                        FrontEnd.Reports.xrEpsReceipt lReport1 = new FrontEnd.Reports.xrEpsReceipt();
                        lReport1.SetDataSourceAndBindings(lSOHeaderInfo, mReceiptCharge, "Customer Copy");

                        try
                        {
                            // With no receipt printer configured only the merchant copy is
                            // previewed; otherwise both copies print, and any print exception
                            // falls back to a merchant-copy preview.
                            if (cPrinter.ReceiptPrinterName == "")
                                lReport.ShowPreviewDialog();
                            else {
                                lReport.Print(cPrinter.ReceiptPrinterName);
                                lReport1.Print(cPrinter.ReceiptPrinterName);
                            }
                        }
                        catch {
                            lReport.ShowPreviewDialog();    // usually occurs at key trimmer time.
                        }
                    }
                }

                lComplete.LocationId = SessionViewModel.Active.LocationId;

                // Stored in the static field before Close so ShowForm can return it after
                // disposal.
                mReturn = lComplete;
                this.Close();
            } else if (bTender != null) {
                // Service Orders
                // check if the current deposit balance is negative and include in
                //refund so total is correct
                decimal mPaymentAmount = 0 - cConvert.ToDecimal(GetServiceTenderAmount());

                // create ServiceTender
                TenderType lTenderType = (TenderType)mTenderTypeBS[foundRow];
                // The refund is negated the same way as the sales-order branch, e.g. a 40.00
                // balance becomes -40.00, and is attached to the service header passed to
                // ShowForm.
                ServiceTender lComplete = ServiceTender.Create(XtraMainForm2.mPersMgr, serviceHeader.Id, lTenderType.TenderType,
                    lTenderType.TenderId, mPaymentAmount, SessionViewModel.Active.Employee.EmployeeId, SessionViewModel.Active.CompanyCode);
                // The tender Id is set again after Create, from the same found row.
                lComplete.TenderId = ((TenderType)mTenderTypeBS[foundRow]).Id;

                // check for credit card processing
                if (mTenderLookup == cCompanyConstants.Tender_CreditCard & aResponse != null) {
                    // The card receipt here links through ServiceTenderId rather than SOPaymentId;
                    // receipt printing follows the same rules as the sales-order branch.
                    if (aResponse.CmdStatus == "Approved") {
                        ReceiptCharge lReceipt = ReceiptCharge.Create(XtraMainForm2.mPersMgr, aResponse.CardNum, aResponse.AuthCode, aResponse.TransId,
                            mTenderId, cCompanyInfo.CompanyCode, aResponse.CardType, SessionViewModel.Active.LocationId);
                        lReceipt.Voided = false;
                        lReceipt.TenderID = null;
                        lReceipt.ServiceTenderId = lComplete.Id;
                        this.mReceiptCharge.Add(lReceipt);

                        cSOHeaderInfo lSOHeaderInfo = new cSOHeaderInfo(mPersMgr, serviceHeader);
                        FrontEnd.Reports.xrEpsReceipt lReport = new FrontEnd.Reports.xrEpsReceipt();
                        lReport.SetDataSourceAndBindings(lSOHeaderInfo, mReceiptCharge, "Merchant Copy");

                        FrontEnd.Reports.xrEpsReceipt lReport1 = new FrontEnd.Reports.xrEpsReceipt();
                        lReport1.SetDataSourceAndBindings(lSOHeaderInfo, mReceiptCharge, "Customer Copy");
                        try
                        {
                            if (cPrinter.ReceiptPrinterName == "")
                                lReport.ShowPreviewDialog();
                            else {
                                lReport.Print(cPrinter.ReceiptPrinterName);
                                lReport1.Print(cPrinter.ReceiptPrinterName);
                            }
                        }
                        catch {
                            lReport.ShowPreviewDialog();    // usually occurs at key trimmer time.
                        }
                    }
                }
                lComplete.LocationId = SessionViewModel.Active.LocationId;
                // Stored in the static field that the service-order ShowForm returns after the
                // dialog closes.
                returnTender = lComplete;
                this.Close();

            }
        }

        /// <summary>Get the refund Payment amount</summary>
        private decimal? GetPaymentAmount() {
            // Returns null when neither a payment nor a tender was supplied.
            decimal? mPaymentAmount = null;

            if (bPayment != null) {
                mPaymentAmount = GetSoPaymentAmount();
            } else if (bTender != null) {
                mPaymentAmount = GetServiceTenderAmount();
            }
            return mPaymentAmount;
        }

        /// <summary>Get the Customer</summary>
        /// <returns>the Customer record</returns>
        private Customer GetCustomer() {
            // Returns null when there is no header or the header has no customer code.
            Customer lCustomer = null;
            if (bHeader != null) {
                if (bHeader.CustomerCode != null)
                    lCustomer = bHeader.Customer;
            } else if (serviceHeader != null) {
                if (serviceHeader.CustomerCode != null)
                    lCustomer = serviceHeader.Customer;
            }
            return lCustomer;
        }

        /// <summary>calculate the Sales Order Payment balance</summary>
        private decimal GetSoPaymentAmount() {
            // The balance starts from this payment's own amount and is lowered only by a negative
            // total of the related payments, e.g. 50.00 with related amounts summing to -10.00
            // gives 40.00.
            decimal mPaymentAmount = cConvert.ToDecimal(bPayment.Amount);
            try {
                EntityList<SOPayment> lEntityList = new EntityList<SOPayment>();
                // Reads only from the cache; the related payments come from the helper for this
                // payment's Id.
                lEntityList.ReplaceRange(cPersistenceHelper.GetSOPayment_ByDate(mPersMgr, bPayment.Id, QueryStrategy.CacheOnly));

                decimal sum = 0;

                foreach (SOPayment lPayment in lEntityList) {
                    sum += cConvert.ToDecimal(lPayment.Amount);
                }

                // A zero or positive total leaves the balance at the payment's own amount.
                if (sum < 0) mPaymentAmount += sum;
            } catch {

            }

            // Any exception in the lookup or summing is swallowed, so the result falls back to the
            // payment's own amount.
            return mPaymentAmount;
        }

        private decimal? GetServiceTenderAmount() {
            // Same rule as GetSoPaymentAmount, for a service tender; a null Amount stays null
            // after adding, because nullable decimal arithmetic yields null.
            decimal? mPaymentAmount = bTender.Amount;
            try {
                EntityList<ServiceTender> lEntityList = new EntityList<ServiceTender>();
                lEntityList.ReplaceRange(cServiceTender.GetServiceTender_ByDateAlt(mPersMgr, bTender.Id, QueryStrategy.CacheOnly));

                decimal sum = 0;

                foreach (ServiceTender lPayment in lEntityList) {
                    sum += cConvert.ToDecimal(lPayment.Amount);
                }

                if (sum < 0) mPaymentAmount += sum;
            } catch {

            }

            return mPaymentAmount;
        }
        #endregion

        #region Custom Tender

        private void ProcessCustomTenders() {
            // The prompt returns null on cancel, in which case nothing is applied and the dialog
            // stays open.
            TenderType lTenderType = FrontEnd.Prompts.xCustomTenderPrompt.ShowForm(mPersMgr, false);
            if (lTenderType != null) {
                mTenderLookup = lTenderType.TenderType;
                ApplyPayment();
            }
        }

        private void buttonCustomTender_Click(object sender, EventArgs e) {
            ProcessCustomTenders();
        }

        #endregion

        #region Designer

        protected override void Dispose(bool disposing) {
            // Disposes designer-created components, such as the binding source, before the base
            // form cleanup.
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the five tender and cancel buttons, the caption label and the tender binding
        /// source, and wires the button Click and form Load handlers.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(xSoDepositRefund));
            this.mCreditCardButton = new DevExpress.XtraEditors.SimpleButton();
            this.mCashButton = new DevExpress.XtraEditors.SimpleButton();
            this.mStoreCreditButton = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.mCancelButton = new DevExpress.XtraEditors.SimpleButton();
            this.mTenderTypeBS = new System.Windows.Forms.BindingSource(this.components);
            this.buttonCustomTender = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.mTenderTypeBS)).BeginInit();
            this.SuspendLayout();
            // 
            // mCreditCardButton
            // 
            this.mCreditCardButton.Image = ((System.Drawing.Image)(resources.GetObject("mCreditCardButton.Image")));
            this.mCreditCardButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.mCreditCardButton.Location = new System.Drawing.Point(141, 37);
            this.mCreditCardButton.Name = "mCreditCardButton";
            this.mCreditCardButton.Size = new System.Drawing.Size(115, 86);
            this.mCreditCardButton.TabIndex = 9;
            this.mCreditCardButton.Text = "Credit Card";
            this.mCreditCardButton.Click += new System.EventHandler(this.mCreditCardButton_Click);
            // 
            // mCashButton
            // 
            this.mCashButton.Image = ((System.Drawing.Image)(resources.GetObject("mCashButton.Image")));
            this.mCashButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.mCashButton.Location = new System.Drawing.Point(20, 37);
            this.mCashButton.Name = "mCashButton";
            this.mCashButton.Size = new System.Drawing.Size(115, 86);
            this.mCashButton.TabIndex = 8;
            this.mCashButton.Text = "Cash";
            this.mCashButton.Click += new System.EventHandler(this.mCashButton_Click);
            // 
            // mStoreCreditButton
            // 
            this.mStoreCreditButton.Image = ((System.Drawing.Image)(resources.GetObject("mStoreCreditButton.Image")));
            this.mStoreCreditButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.mStoreCreditButton.Location = new System.Drawing.Point(20, 129);
            this.mStoreCreditButton.Name = "mStoreCreditButton";
            this.mStoreCreditButton.Size = new System.Drawing.Size(115, 86);
            this.mStoreCreditButton.TabIndex = 16;
            this.mStoreCreditButton.Text = "Store Credit";
            this.mStoreCreditButton.Click += new System.EventHandler(this.mStoreCreditButton_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Location = new System.Drawing.Point(63, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(151, 19);
            this.labelControl1.TabIndex = 17;
            this.labelControl1.Text = "Refund deposit to:";
            // 
            // mCancelButton
            // 
            this.mCancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.mCancelButton.Image = ((System.Drawing.Image)(resources.GetObject("mCancelButton.Image")));
            this.mCancelButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.mCancelButton.Location = new System.Drawing.Point(262, 129);
            this.mCancelButton.Name = "mCancelButton";
            this.mCancelButton.Size = new System.Drawing.Size(115, 86);
            this.mCancelButton.TabIndex = 18;
            this.mCancelButton.Text = "Cancel";
            this.mCancelButton.Click += new System.EventHandler(this.mCancelButton_Click);
            // 
            // mTenderTypeBS
            // 
            this.mTenderTypeBS.DataSource = typeof(Model.TenderType);
            // 
            // buttonCustomTender
            // 
            this.buttonCustomTender.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.buttonCustomTender.Location = new System.Drawing.Point(141, 129);
            this.buttonCustomTender.Name = "buttonCustomTender";
            this.buttonCustomTender.Size = new System.Drawing.Size(115, 86);
            this.buttonCustomTender.TabIndex = 19;
            this.buttonCustomTender.Text = "Custom Tender";
            this.buttonCustomTender.Click += new System.EventHandler(this.buttonCustomTender_Click);
            // 
            // xSoDepositRefund
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(394, 234);
            this.Controls.Add(this.buttonCustomTender);
            this.Controls.Add(this.mCancelButton);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.mStoreCreditButton);
            this.Controls.Add(this.mCreditCardButton);
            this.Controls.Add(this.mCashButton);
            this.MinimumSize = new System.Drawing.Size(294, 272);
            this.Name = "xSoDepositRefund";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xSoDepositRefund";
            this.Load += new System.EventHandler(this.xSoDepositRefund_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mTenderTypeBS)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
