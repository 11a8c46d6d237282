using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using FrontEnd.Helper_Classes;
using FrontEnd.Prompts;
using FrontEnd.Settings;
using FrontEnd.ViewModels;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;

namespace FrontEnd
{
    /// <summary>
    /// Takes the payments of a receipt: each tender becomes a ReceiptTender of the receipt (card
    /// charges a ReceiptCharge of their tender). Accept is possible once the balance is paid; the
    /// overpayment of a cash sale is recorded as a negative cash tender and left in
    /// SalesSettings.ChangeDue for the change-due window.
    /// </summary>
    public partial class xTenderScreen : XtraForm
    {
        private const int WM_NCDESTROY = 0x0082;

        private SimpleButton mCashButton;
        private SimpleButton mCreditCardButton;
        private SimpleButton mCheckButton;
        private SimpleButton mGiftCardButton;
        private SimpleButton mAcceptButton;
        private SimpleButton mCancelButton;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private BindingSource mReceiptTenderBS;
        private DevExpress.XtraGrid.Views.Grid.GridView mReceiptTenderDGV;
        private DevExpress.XtraGrid.Columns.GridColumn colTenderType;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount;
        private TextEdit mTotalForwardTB;
        private TextEdit mBalancePaidTB;
        private TextEdit mBalanceDueTB;
        private LabelControl mAmountDueLabel;
        private LabelControl mBalanceDueLabel;
        private LabelControl label1;
        private BindingSource mTenderBS;
        private BindingSource mReceiptChargeBS;
        private BindingSource mTenderTypeBS;
        private BindingSource mTillTenderBS;
        private SimpleButton mRemoveButton;
        private SimpleButton mOnAccountButton;
        private SimpleButton mStoreCreditButton;
        private LabelControl labelOverrideTender;
        private CheckEdit checkPrintGiftReceipt;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem scCash;
        private DevExpress.XtraBars.BarButtonItem scCreditCard;
        private DevExpress.XtraBars.BarButtonItem scCheck;
        private DevExpress.XtraBars.BarButtonItem scGiftCard;
        private DevExpress.XtraBars.BarButtonItem scCustomTender;
        private DevExpress.XtraBars.BarButtonItem scOnAccount;
        private DevExpress.XtraBars.BarButtonItem scStoreCredit;
        private DevExpress.XtraBars.BarButtonItem scAccept;
        private DevExpress.XtraBars.BarButtonItem scCancel;
        private DevExpress.XtraBars.BarButtonItem scRemove;
        private SimpleButton buttonCustomTender;
        private SimpleButton buttonLoyaltyAttach;

        /// <summary>
        /// Static so AcceptTenders can read it after the dialog is disposed; set only by Accept.
        /// </summary>
        private static bool mIsPaid = false;

        private PersistenceManager mPersMgr;
        private ReceiptHeader mHeader;
        private eSalesScreen mSalesScreen;
        private EntityList<ReceiptTender> mReceiptTender;
        private EntityList<ReceiptCharge> mReceiptCharge;
        private EntityList<TenderType> mTenderType;
        private cCardResponse aReply = new cCardResponse();

        private string mTenderLookup;
        private long mTenderId;
        private decimal mPaymentAmount;
        private decimal mTotalDue;
        private decimal mBalancePaid;
        private decimal mBalanceDue;
        private readonly string docName = "Receipt";

        public xTenderScreen(PersistenceManager pPersMgr, ReceiptHeader pHeader, eSalesScreen pSalesScreen)
        {
            InitializeComponent();
            this.Text = TerminalSettings.Default.ProgramName;
            mPersMgr = pPersMgr;
            mHeader = pHeader;
            mSalesScreen = pSalesScreen;
        }

        protected override void WndProc(ref Message msg)
        {
            if (msg.Msg == WM_NCDESTROY) TaskbarIconHelper.ResetTaskbarIcon(this);
            base.WndProc(ref msg);
        }

        public static bool AcceptTenders(PersistenceManager pPersMgr, ReceiptHeader pHeader)
        {
            return AcceptTenders(pPersMgr, pHeader, eSalesScreen.SpeedMenuV2);
        }

        /// <summary>
        /// Shows the tender screen for the receipt; true when its tenders were accepted. The tender
        /// amount and change due of the receipt are published through cTerminalSettings.
        /// </summary>
        public static bool AcceptTenders(PersistenceManager pPersMgr, ReceiptHeader pHeader, eSalesScreen pSalesScreen)
        {
            mIsPaid = false;
            cTerminalSettings.CurrentTenderAmount = 0M;
            cTerminalSettings.CurrentChangeDue = 0M;
            SalesSettings.Default.ChangeDue = 0M;
            using (xTenderScreen aForm = new xTenderScreen(pPersMgr, pHeader, pSalesScreen))
                aForm.ShowDialog();
            return mIsPaid;
        }

        private void xTenderScreen_Load(object sender, EventArgs e)
        {
            ConfigureBindingSources();
            LoadData();

            mTotalDue = cConvert.ToDecimal(mHeader.Total);
            mBalancePaid = mReceiptTender.Sum(t => cConvert.ToDecimal(t.Amount));
            mBalanceDue = mTotalDue - mBalancePaid;
            UpdateTotals();
            SetButtons();
        }

        private void xTenderScreen_Shown(object sender, EventArgs e)
        {
            UserControls.cPoleDisplaySwitch.Show_Total("Balance Due:", mBalanceDue);
            mCashButton.Focus();
        }

        private void ConfigureBindingSources()
        {
            mReceiptTender = new EntityList<ReceiptTender>();
            // Tenders already on the receipt (an earlier, unfinished tendering) are kept.
            mReceiptTender.ReplaceRange(mHeader.ReceiptTenders);
            mReceiptTenderBS.DataSource = mReceiptTender;
            mTillTenderBS.DataSource = mReceiptTender;

            mReceiptCharge = new EntityList<ReceiptCharge>();
            foreach (ReceiptTender aTender in mReceiptTender) mReceiptCharge.AddRange(aTender.ReceiptCharges);
            mReceiptChargeBS.DataSource = mReceiptCharge;

            mTenderType = new EntityList<TenderType>();
            mTenderTypeBS.DataSource = mTenderType;
        }

        /// <summary>
        /// The built-in tender types and the company's own (custom tenders are looked up by name too).
        /// </summary>
        private void LoadData()
        {
            mTenderType.ReplaceRange(cPersistenceHelper.GetTenderType_Default(mPersMgr, QueryStrategy.Normal));
            mTenderType.AddRange(cPersistenceHelper.GetTenderType_CustomActive(mPersMgr, QueryStrategy.Normal));
        }

        private Customer ReceiptCustomer
        {
            get { return mHeader.CustomerCode == null ? null : cCustomer.getSingle(mPersMgr, mHeader.CustomerCode, QueryStrategy.Normal); }
        }

        /// <summary>
        /// On account needs a customer allowed to charge; store credit a customer with credit (or
        /// any customer on a return, who is given credit). On a return, check, gift card and on
        /// account are disabled until a manager overrides (labelOverrideTender).
        /// </summary>
        private void SetButtons()
        {
            Customer aCustomer = ReceiptCustomer;
            bool aHasCustomer = !cCustomer.isNullEntity(aCustomer);
            mOnAccountButton.Visible = aHasCustomer && aCustomer.AllowOnAccount;
            mStoreCreditButton.Visible = aHasCustomer && (cConvert.ToDecimal(aCustomer.StoreCredit) > 0M || mBalanceDue < 0M);
            buttonCustomTender.Visible = mTenderType.Any(t => t.CompanyCode != null) || cCompanyInfo.AllowRtLoyalty;
            buttonLoyaltyAttach.Visible = cCompanyInfo.AllowRtLoyalty && mHeader.LoyaltyId == null && aHasCustomer;
            checkPrintGiftReceipt.Visible = TempSettings.Default.hasGiftItems;
            EnableReturnTenders(mBalanceDue >= 0M);
        }

        private void EnableReturnTenders(bool pEnable)
        {
            mCheckButton.Enabled = pEnable;
            mGiftCardButton.Enabled = pEnable;
            mOnAccountButton.Enabled = pEnable;
        }

        #region Tenders
        private void ApplyPayment()
        {
            TenderType aType = mTenderType.FirstOrDefault(t => t.TenderType == mTenderLookup);
            mTenderId = aType != null ? aType.Id : 0;
        }

        /// <summary>
        /// Records mPaymentAmount as a tender of mTenderLookup; the till total runs on from the
        /// last tender (or the terminal's last till total).
        /// </summary>
        private ReceiptTender AddPayment()
        {
            ApplyPayment();
            mReceiptTenderBS.EndEdit();
            ReceiptTender aLast = mReceiptTender.LastOrDefault(t => t.TillTotal != null);
            decimal aTillTotal = (aLast != null ? aLast.TillTotal.Value : TerminalSettings.Default.LastTillTotal) + mPaymentAmount;
            ReceiptTender aRec = ReceiptTender.Create(mPersMgr, mHeader.LocationId, mHeader.ReceiptNum, mTenderId, mTenderLookup, mPaymentAmount,
                aTillTotal, SessionViewModel.Active.EmployeeId, SessionViewModel.Active.CompanyCode);
            aRec.ReceiptTime = mHeader.ReceiptDateTime;
            mReceiptTender.Add(aRec);
            mReceiptTenderBS.ResetBindings(false);
            mReceiptTenderBS.MoveLast();
            return aRec;
        }

        private void SetBalance()
        {
            mBalancePaid = mBalancePaid + mPaymentAmount;
            mBalanceDue = mBalanceDue - mPaymentAmount;
            UpdateTotals();
            UserControls.cPoleDisplaySwitch.Show_Total("Balance Due:", mBalanceDue);
            // A balance paid in full (or refunded in full) is accepted at once when the terminal asks so.
            if (mAcceptButton.Enabled && TestSettings.Default.TenderFullPaymentAutoAccept && mPaymentAmount != 0M)
                mAcceptButton_Click(mAcceptButton, EventArgs.Empty);
        }

        private void UpdateTotals()
        {
            mTotalForwardTB.EditValue = mTotalDue;
            mBalancePaidTB.EditValue = mBalancePaid;
            mBalanceDueTB.EditValue = mBalanceDue;
            // Sales are accepted once nothing is left to pay; returns once nothing is left to give back.
            mAcceptButton.Enabled = mTotalDue >= 0M ? mBalanceDue <= 0M : mBalanceDue >= 0M;
        }

        /// <summary>
        /// Asks the amount (the balance due by default) and records it as a tender of the current
        /// type; a zero amount (cancelled) adds nothing.
        /// </summary>
        private void GetPaymentAmount()
        {
            mPaymentAmount = Math.Round((decimal)xOpenAmountWindow.OpenWindow(mPersMgr, (double)mBalanceDue, false), 2);
            if (mPaymentAmount != 0M)
            {
                AddPayment();
                SetBalance();
            }
            mPaymentAmount = 0M;
        }

        private void mCashButton_Click(object sender, EventArgs e)
        {
            mTenderLookup = cCompanyConstants.Tender_Cash;
            mPaymentAmount = Math.Round((decimal)xCashTenderWindowAlt.AcceptTender((double)mBalanceDue), 2);
            if (mPaymentAmount != 0M)
            {
                AddPayment();
                SetBalance();
            }
            mPaymentAmount = 0M;
        }

        private void mCheckButton_Click(object sender, EventArgs e)
        {
            mTenderLookup = "Check";
            GetPaymentAmount();
        }

        /// <summary>
        /// Offline gift cards (gift certificates) only record the amount; online ones are redeemed
        /// through Valutec, the processor that redeems at the till.
        /// </summary>
        private void mGiftCardButton_Click(object sender, EventArgs e)
        {
            mTenderLookup = "Gift Card";
            if (!EPSSettings.Default.GiftCard_Online)
            {
                GetPaymentAmount();
                return;
            }
            if (EPSSettings.Default.GiftCard_Processor != "Valutec")
            {
                xMessageBox.Show("Gift Card redemption is not available with " + EPSSettings.Default.GiftCard_Processor + ".");
                return;
            }
            string aCardNum = xSwipeCard.ShowFormGC();
            if (string.IsNullOrEmpty(aCardNum)) return;
            decimal aAmount = Math.Round((decimal)xOpenAmountWindow.OpenWindow(mPersMgr, (double)mBalanceDue, false), 2);
            if (aAmount == 0M) return;
            cValutecResponse aResponse = new cValutec().Sale_GiftCard(aCardNum, aAmount.ToString("0.00"));
            if (aResponse == null || string.IsNullOrEmpty(aResponse.AuthorizationCode))
            {
                xMessageBox.Show("Gift Card was not accepted.");
                return;
            }
            // The card may cover less than asked; only what it paid is tendered.
            mPaymentAmount = aResponse.CardAmountUsed != 0M ? aResponse.CardAmountUsed : aAmount;
            ReceiptTender aTender = AddPayment();
            ReceiptGiftCard aCard = ReceiptGiftCard.Create(mPersMgr, aTender.Id, aResponse.AuthorizationCode, cCompanyInfo.InvGroupId,
                aResponse.Balance, SessionViewModel.Active.CompanyCode);
            aCard.AuthAmount = mPaymentAmount;
            aCard.MaskedCardNum = cCardResponse.MaskCardNum(aCardNum);
            aCard.TransTime = DateTime.Now;
            SetBalance();
            mPaymentAmount = 0M;
        }

        /// <summary>
        /// Charges the balance to the customer's account, within the account limit.
        /// </summary>
        private void mOnAccountButton_Click(object sender, EventArgs e)
        {
            Customer aCustomer = ReceiptCustomer;
            if (cCustomer.isNullEntity(aCustomer) || !aCustomer.AllowOnAccount)
            {
                xMessageBox.Show("Customer is not allowed On Account charges.");
                return;
            }
            if (!mPersMgr.IsConnected)
            {
                xMessageBox.Show("AR is not allowed while offline.");
                return;
            }
            decimal aAvailable = cConvert.ToDecimal(aCustomer.OnAccountLimit) - aCustomer.OnAccountBalance - Tendered(cCompanyConstants.Tender_ArCharge);
            mPaymentAmount = Math.Round((decimal)xOpenAmountWindow.OpenWindow(mPersMgr, (double)mBalanceDue, false), 2);
            if (mPaymentAmount > aAvailable && cConvert.ToDecimal(aCustomer.OnAccountLimit) > 0M)
            {
                xMessageBox.Show("This charge exceeds the customer's account limit. Available: " + aAvailable.ToString("0.00"));
                mPaymentAmount = 0M;
                return;
            }
            if (mPaymentAmount != 0M)
            {
                mTenderLookup = cCompanyConstants.Tender_ArCharge;
                AddPayment();
                SetBalance();
            }
            mPaymentAmount = 0M;
        }

        /// <summary>
        /// On a sale, pays from the customer's store credit (at most what it holds); on a return,
        /// gives the refund as store credit. The customer's credit itself changes on accept.
        /// </summary>
        private void mStoreCreditButton_Click(object sender, EventArgs e)
        {
            Customer aCustomer = ReceiptCustomer;
            if (cCustomer.isNullEntity(aCustomer)) return;
            decimal aCredit = cConvert.ToDecimal(aCustomer.StoreCredit) - Tendered(cCompanyConstants.Tender_StoreCredit);
            decimal aDefault = mBalanceDue > 0M ? Math.Min(mBalanceDue, aCredit) : mBalanceDue;
            mPaymentAmount = Math.Round((decimal)xOpenAmountWindow.OpenWindow(mPersMgr, (double)aDefault, false), 2);
            if (mPaymentAmount > aCredit)
            {
                xMessageBox.Show("Store Credit available: " + aCredit.ToString("0.00"));
                mPaymentAmount = 0M;
                return;
            }
            if (mPaymentAmount != 0M)
            {
                mTenderLookup = cCompanyConstants.Tender_StoreCredit;
                AddPayment();
                SetBalance();
            }
            mPaymentAmount = 0M;
        }

        private decimal Tendered(string pTenderType)
        {
            return mReceiptTender.Where(t => t.TenderType == pTenderType).Sum(t => cConvert.ToDecimal(t.Amount));
        }

        /// <summary>
        /// The company's own tender types (and loyalty points when real-time loyalty is on).
        /// </summary>
        private void buttonCustomTender_Click(object sender, EventArgs e)
        {
            TenderType aType = xCustomTenderPrompt.ShowForm(mPersMgr, cCompanyInfo.AllowRtLoyalty && mHeader.LoyaltyId != null);
            if (aType == null) return;
            mTenderLookup = aType.TenderType;
            GetPaymentAmount();
        }

        /// <summary>
        /// Attaches the customer's loyalty account to the receipt, so the sale earns points.
        /// </summary>
        private void buttonLoyaltyAttach_Click(object sender, EventArgs e)
        {
            Customer aCustomer = ReceiptCustomer;
            if (cCustomer.isNullEntity(aCustomer) || aCustomer.Loyaltyid == 0)
            {
                xMessageBox.Show("This customer has no Loyalty account.");
                return;
            }
            mHeader.LoyaltyId = aCustomer.Loyaltyid;
            buttonLoyaltyAttach.Visible = false;
        }

        /// <summary>
        /// Removes the selected tender; an online card charge is voided first and stays when the
        /// void fails.
        /// </summary>
        private void mRemoveButton_Click(object sender, EventArgs e)
        {
            ReceiptTender aTender = mReceiptTenderBS.Current as ReceiptTender;
            if (aTender == null) return;
            if (!VoidCharges(aTender))
            {
                xMessageBox.Show("Cannot void Credit Card on this Receipt." + Environment.NewLine + "The tender was not removed.");
                return;
            }
            RemoveTender(aTender);
        }

        private void RemoveTender(ReceiptTender pTender)
        {
            mPaymentAmount = -cConvert.ToDecimal(pTender.Amount);
            foreach (ReceiptGiftCard aCard in ReceiptGiftCards(pTender)) aCard.Delete();
            mReceiptTender.Remove(pTender);
            pTender.Delete();
            mReceiptTenderBS.ResetBindings(false);
            SetBalance();
            mPaymentAmount = 0M;
        }

        private EntityList<ReceiptGiftCard> ReceiptGiftCards(ReceiptTender pTender)
        {
            RdbQuery aQuery = new RdbQuery(typeof(ReceiptGiftCard));
            aQuery.AddClause(ReceiptGiftCardDataRow.ReceiptTenderIdEntityColumn, EntityQueryOp.EQ, pTender.Id);
            return mPersMgr.GetEntities<ReceiptGiftCard>(aQuery, QueryStrategy.CacheOnly);
        }

        private void mAcceptButton_Click(object sender, EventArgs e)
        {
            if (!mAcceptButton.Enabled) return;
            mReceiptTenderBS.EndEdit();
            decimal aTendered = mReceiptTender.Sum(t => cConvert.ToDecimal(t.Amount));
            // Overpaid: the change is a negative cash tender, so the tenders add up to the total.
            if (mBalanceDue < 0M && mTotalDue >= 0M)
            {
                mTenderLookup = cCompanyConstants.Tender_Cash;
                mPaymentAmount = mBalanceDue;
                AddPayment();
                SalesSettings.Default.ChangeDue = mBalanceDue;
                mPaymentAmount = 0M;
            }
            cTerminalSettings.CurrentTenderAmount = aTendered;
            cTerminalSettings.CurrentChangeDue = mTotalDue >= 0M ? aTendered - mTotalDue : 0M;
            UpdateStoreCredit();
            UpdateAccountCharges();
            mIsPaid = true;
            Close();
        }

        /// <summary>
        /// Store credit used lowers the customer's credit; store credit given on a return raises it.
        /// </summary>
        private void UpdateStoreCredit()
        {
            decimal aUsed = Tendered(cCompanyConstants.Tender_StoreCredit);
            if (aUsed == 0M) return;
            Customer aCustomer = ReceiptCustomer;
            if (!cCustomer.isNullEntity(aCustomer)) aCustomer.StoreCredit = cConvert.ToDecimal(aCustomer.StoreCredit) - aUsed;
        }

        /// <summary>
        /// On-account tenders raise the customer's account balance; the change is audited against
        /// the receipt (which prints it as its charge section) and the charge slip is printed for
        /// the customer to sign.
        /// </summary>
        private void UpdateAccountCharges()
        {
            decimal aCharged = Tendered(cCompanyConstants.Tender_ArCharge);
            Customer aCustomer = ReceiptCustomer;
            if (aCharged == 0M || cCustomer.isNullEntity(aCustomer)) return;
            decimal aOld = aCustomer.OnAccountBalance;
            aCustomer.OnAccountBalance = aOld + aCharged;
            AccountAudit aAudit = AccountAudit.Create(mPersMgr, cCompanyInfo.CompanyCode, aCustomer.CustomerCode, aCustomer.Last_FirstName,
                cCompanyInfo.InvGroupId, cCompanyInfo.CurrentStoreName(mPersMgr), SessionViewModel.Active.LocationId,
                cCompanyInfo.CurrentWkstName(mPersMgr), SessionViewModel.Active.EmployeeId, SessionViewModel.Active.Employee?.UserName, "FrontEnd");
            aAudit.DocNameFull = mHeader.ReceiptNumFull;
            aAudit.DocType = "Receipt";
            aAudit.ValueOld = aOld;
            aAudit.ValueChange = aCharged;
            aAudit.ValueNew = aOld + aCharged;
            aAudit.CreationPointId = "Tender AR 1";
            aAudit.UniqueKey = cCompanyInfo.GetUniqueKey();
            aAudit.AccountType = cCompanyConstants.Tender_ArCharge;
            if (cPrinter.ReceiptLayoutName == PrintingSettings.Default.LayoutLetter)
                Reports.xrArReceiptLetter.Print(new cReceiptARCharge(aAudit), "Store Copy");
            else
                Reports.xrArReceipt.Print(new cReceiptARCharge(aAudit), "Store Copy");
        }

        /// <summary>
        /// Cancel voids every online card charge and removes the tenders; the screen stays open
        /// when a void fails.
        /// </summary>
        private void mCancelButton_Click(object sender, EventArgs e)
        {
            foreach (ReceiptTender aTender in mReceiptTender.ToList())
            {
                if (!VoidCharges(aTender))
                {
                    xMessageBox.Show("Cannot void Credit Card on this Receipt." + Environment.NewLine + "Cannot proceed without properly voiding all Credit Card Transactions.");
                    return;
                }
                RemoveTender(aTender);
            }
            mIsPaid = false;
            Close();
        }

        /// <summary>
        /// A manager (or an employee with the right) lifts the return-tender restriction.
        /// </summary>
        private void labelOverrideTender_Click(object sender, EventArgs e)
        {
            if (mBalanceDue >= 0M) return;
            if (cEmployee.Sec_OverrideDisabledReturnTenders || xManagerOverride.ShowForm(mPersMgr, cSecurityRight.General_OverrideDisabledReturnTenders))
                EnableReturnTenders(true);
        }
        #endregion

        #region Keys
        private void xTenderScreen_KeyPress(object sender, KeyPressEventArgs e)
        {
            TerminalSettings.Default.autoLogoffOtherFormReset = true;
            if (e.KeyChar == (char)Keys.Escape)
            {
                e.Handled = true;
                Press(mCancelButton);
            }
        }

        private void xTenderScreen_Click(object sender, EventArgs e)
        {
            TerminalSettings.Default.autoLogoffOtherFormReset = true;
        }

        private static void Press(SimpleButton pButton)
        {
            if (pButton.Visible && pButton.Enabled) pButton.PerformClick();
        }

        private void scCash_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { Press(mCashButton); }
        private void scCreditCard_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { Press(mCreditCardButton); }
        private void scCheck_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { Press(mCheckButton); }
        private void scGiftCard_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { Press(mGiftCardButton); }
        private void scCustomTender_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { Press(buttonCustomTender); }
        private void scOnAccount_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { Press(mOnAccountButton); }
        private void scStoreCredit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { Press(mStoreCreditButton); }
        private void scAccept_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { Press(mAcceptButton); }
        private void scCancel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { Press(mCancelButton); }
        private void scRemove_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { Press(mRemoveButton); }
        #endregion
    }
}
