/*
 * Takes deposits for two kinds of order through one dialog. Each ShowForm overload hands the
 * shared Show<T> a factory that builds the matching payment entity from a tender and an amount, so
 * the button handlers never know which kind of order they pay. Show<T> resets the static list
 * mReturn, runs the dialog modally and casts what was collected to T. Every tender handler goes
 * through AddPayment, which appends to mReturn and adds to mPaid, and then CheckDone closes the
 * window once Remaining reaches zero. mBalance stays fixed, and Remaining is always worked out
 * from it and mPaid.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using IdeaBlade.Persistence;
using Model;
using FrontEnd.Helper_Classes;
using FrontEnd.Settings;
using FrontEnd.ViewModels;

namespace FrontEnd
{
    /// <summary>
    /// Takes deposits on a sales order (SOPayment) or a service order (ServiceTender): each tender
    /// button pays the amount entered (the balance to start with) as one payment. Cash above the balance is handed back as a negative cash
    /// payment, with the change left in SalesSettings.ChangeDue as a negative amount. Store credit
    /// is limited to the customer's credit and taken off it. Cancel drops the payments made here
    /// and returns null.
    /// </summary>
    public partial class xSOMinDepositForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Static so Show&lt;T&gt; can read it after the form is disposed; it is reset at each
        /// Show&lt;T&gt; call, and null here means cancelled.
        /// </summary>
        private static List<Entity> mReturn;
        private PersistenceManager mPersMgr;
        /// <summary>
        /// The factory chosen by ShowForm; the button handlers call it only through AddPayment or
        /// the cash refund.
        /// </summary>
        private Func<TenderType, decimal, Entity> mCreatePayment;
        private Customer bCustomer;
        private decimal mBalance;
        private decimal mPaid;

        public xSOMinDepositForm(PersistenceManager pPersMgr, Func<TenderType, decimal, Entity> pCreatePayment, decimal pAmount, Customer pCustomer)
        {
            InitializeComponent();
            Text = TerminalSettings.Default.ProgramName + " - Deposit";
            mPersMgr = pPersMgr;
            mCreatePayment = pCreatePayment;
            bCustomer = pCustomer;
            mBalance = pAmount;
        }

        protected override void WndProc(ref Message msg)
        {
            if (msg.Msg == 0x0082)
                TaskbarIconHelper.ResetTaskbarIcon(this);
            base.WndProc(ref msg);
        }

        public static EntityList<SOPayment> ShowForm(PersistenceManager pPersMgr, SOHeader pHeader, decimal pAmount, Customer pCustomer)
        {
            return Show<SOPayment>(pPersMgr, (t, a) => SOPayment.Create(pPersMgr, pHeader.Id, a, SessionViewModel.Active.Employee.EmployeeId, t.TenderType,
                cConvert.ToInt64(t.TenderId), SessionViewModel.Active.LocationId, SessionViewModel.Active.CompanyCode), pAmount, pCustomer);
        }

        public static EntityList<ServiceTender> ShowForm(PersistenceManager pPersMgr, ServiceHeader pHeader, decimal pAmount, Customer pCustomer)
        {
            return Show<ServiceTender>(pPersMgr, (t, a) =>
            {
                // The service tender gets its location and time set after Create, before it joins
                // the list.
                ServiceTender aTender = ServiceTender.Create(pPersMgr, pHeader.Id, t.TenderType, cConvert.ToInt64(t.TenderId), a,
                    SessionViewModel.Active.Employee.EmployeeId, SessionViewModel.Active.CompanyCode);
                aTender.LocationId = SessionViewModel.Active.LocationId;
                aTender.TimeStamp = DateTime.Now;
                return aTender;
            }, pAmount, pCustomer);
        }

        /// <summary>
        /// The payments taken, or null when cancelled.
        /// </summary>
        private static EntityList<T> Show<T>(PersistenceManager pPersMgr, Func<TenderType, decimal, Entity> pCreate, decimal pAmount, Customer pCustomer) where T : Entity
        {
            mReturn = new List<Entity>();
            xSOMinDepositForm aForm = new xSOMinDepositForm(pPersMgr, pCreate, pAmount, pCustomer);
            aForm.ShowDialog();
            aForm.Dispose();
            // Only Cancel leaves mReturn null; Done, the automatic close or the window's own close
            // box all return the payments taken, possibly none.
            if (mReturn == null) return null;
            EntityList<T> aPayments = new EntityList<T>();
            aPayments.AddRange(mReturn.Cast<T>());
            return aPayments;
        }

        private void xSOMinDepositForm_Load(object sender, EventArgs e)
        {
            // Reset on every load so change from an earlier dialog does not carry over.
            SalesSettings.Default.ChangeDue = 0;
            // Store credit needs a real customer with credit above zero and a company that allows
            // it.
            bool aHasCredit = bCustomer != null && !bCustomer.IsNullEntity && cConvert.ToDecimal(bCustomer.StoreCredit) > 0;
            buttonStoreCredit.Enabled = aHasCredit && SessionViewModel.Active.Employee.CompanyInfo.AllowStoreCredit;
            ShowAmounts();
        }

        private decimal Remaining { get { return mBalance - mPaid; } }

        private void ShowAmounts()
        {
            textDue.Text = cConvert.ToString(Remaining, 2);
            textPaid.Text = cConvert.ToString(mPaid, 2);
            // The amount box is never given a negative start value.
            spinAmount.EditValue = Math.Max(0, Remaining);
        }

        /// <summary>
        /// Records one payment of the entered amount in the named tender; false when the amount is
        /// not above zero or the tender type is unknown.
        /// </summary>
        private bool AddPayment(TenderType pTender, decimal pAmount)
        {
            // Rejects zero or negative amounts and a null tender, such as an empty result from the
            // custom tender prompt.
            if (pAmount <= 0 || pTender == null) return false;
            mReturn.Add(mCreatePayment(pTender, pAmount));
            mPaid += pAmount;
            return true;
        }

        private TenderType Tender(string pName)
        {
            return cPersistenceHelper.GetTenderType_Single(pName, QueryStrategy.Normal);
        }

        private void buttonCash_Click(object sender, EventArgs e)
        {
            decimal aAmount = cConvert.ToDecimal(spinAmount.EditValue);
            // Worked out before AddPayment, which raises mPaid and would shrink Remaining. With 30
            // due and 50 entered, the change is 20: a cash payment of 50 and one of -20 are
            // recorded, mPaid rises by 30 and ChangeDue becomes -20. With 20 entered, the change
            // is -10, so nothing is handed back and 10 stays due.
            decimal aChange = aAmount - Math.Max(0, Remaining);
            TenderType aCash = Tender(cCompanyConstants.Tender_Cash);
            if (!AddPayment(aCash, aAmount)) return;
            if (aChange > 0)
            {
                mReturn.Add(mCreatePayment(aCash, -aChange));
                mPaid -= aChange;
                SalesSettings.Default.ChangeDue = -aChange;
            }
            CheckDone();
        }

        private void buttonCheck_Click(object sender, EventArgs e)
        {
            // The check amount is capped at Remaining, so a check never produces change.
            if (AddPayment(Tender("Check"), Math.Min(cConvert.ToDecimal(spinAmount.EditValue), Remaining))) CheckDone();
        }

        private void buttonStoreCredit_Click(object sender, EventArgs e)
        {
            // Capped by the entered amount, the balance and the customer's credit: 40 entered, 40
            // due and 25 of credit gives 25.
            decimal aAmount = Math.Min(Math.Min(cConvert.ToDecimal(spinAmount.EditValue), Remaining), cConvert.ToDecimal(bCustomer.StoreCredit));
            if (!AddPayment(Tender(cCompanyConstants.Tender_StoreCredit), aAmount)) return;
            // The credit is taken off the customer at once; Cancel adds it back.
            bCustomer.StoreCredit = cConvert.ToDecimal(bCustomer.StoreCredit) - aAmount;
            buttonStoreCredit.Enabled = bCustomer.StoreCredit > 0;
            CheckDone();
        }

        private void buttonCustomTender_Click(object sender, EventArgs e)
        {
            TenderType aTender = FrontEnd.Prompts.xCustomTenderPrompt.ShowForm(mPersMgr, false);
            // A cancelled prompt gives AddPayment nothing to record.
            if (AddPayment(aTender, Math.Min(cConvert.ToDecimal(spinAmount.EditValue), Remaining))) CheckDone();
        }

        /// <summary>
        /// Closes once the balance is paid; otherwise shows what is left.
        /// </summary>
        private void CheckDone()
        {
            // Because every tender is capped or refunded, Remaining lands on exactly zero when the
            // balance is met.
            if (Remaining <= 0) Close();
            else ShowAmounts();
        }

        private void buttonDone_Click(object sender, EventArgs e)
        {
            // Closes with whatever was taken, even when a balance remains.
            Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // Undoes each payment: store-credit amounts above zero go back to the customer, which
            // skips the negative cash refunds, and every entity leaves the persistence manager.
            foreach (Entity aPayment in mReturn)
            {
                decimal aAmount = cConvert.ToDecimal(aPayment["Amount"]);
                if (aPayment["TenderType"] as string == cCompanyConstants.Tender_StoreCredit && aAmount > 0)
                    bCustomer.StoreCredit = cConvert.ToDecimal(bCustomer.StoreCredit) + aAmount;
                aPayment.RemoveFromManager();
            }
            SalesSettings.Default.ChangeDue = 0;
            mReturn = null;
            Close();
        }
    }
}
