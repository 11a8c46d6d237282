/*
 * Shows a list of payments modally and lets the user refund one. The two ShowForm overloads fit
 * sales-order payments and service-order tenders to one Entity-based form: each passes a refund
 * callback, an open flag and the name of its date field, and service tenders that are voided are
 * left out. Show runs the dialog, takes the refunds made, disposes the form, and the overloads
 * cast the refunds back to their own entity type.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using IdeaBlade.Persistence;
using Model;
using FrontEnd.Helper_Classes;

namespace FrontEnd
{
    /// <summary>
    /// The deposits taken on a sales order or a service order; a chosen deposit of an open order
    /// can be refunded through xSoDepositRefund. Returns the refund payments made here.
    /// </summary>
    public partial class xSODepositView : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The payments are copied into this list so that refunds can be shown beside them without
        /// adding to the caller's collection.
        /// </summary>
        private ArrayList mPayments;
        /// <summary>
        /// Gets the selected payment and returns the refund entity, or null when no refund was
        /// made.
        /// </summary>
        private Func<Entity, Entity> mRefund;
        private bool mOpen;
        /// <summary>
        /// Holds only the refunds made in this dialog; this is what Show returns.
        /// </summary>
        private List<Entity> mRefunds = new List<Entity>();

        public xSODepositView(string pTitle, IEnumerable pPayments, Func<Entity, Entity> pRefund, bool pOpen, string pDateField)
        {
            InitializeComponent();
            Text = TerminalSettings.Default.ProgramName + " - Deposits " + pTitle;
            mPayments = new ArrayList();
            foreach (object aPayment in pPayments) mPayments.Add(aPayment);
            mRefund = pRefund;
            mOpen = pOpen;
            // The caller rebinds the date column: PaymentDate for order payments, TimeStamp for
            // service tenders.
            colPaymentDate.FieldName = pDateField;
        }

        public static EntityList<SOPayment> ShowForm(PersistenceManager pPersMgr, SOHeader pHeader, EntityList<SOPayment> pPayments)
        {
            EntityList<SOPayment> aRefunds = new EntityList<SOPayment>();
            aRefunds.AddRange(Show(new xSODepositView(pHeader.SoNumFull, pPayments, p => xSoDepositRefund.ShowForm(pPersMgr, (SOPayment)p, pHeader),
                !pHeader.OrderComplete && !pHeader.IsVoided, "PaymentDate")).Cast<SOPayment>());
            return aRefunds;
        }

        public static EntityList<ServiceTender> ShowForm(PersistenceManager pPersMgr, ServiceHeader pHeader, EntityList<ServiceTender> pTenders)
        {
            EntityList<ServiceTender> aRefunds = new EntityList<ServiceTender>();
            aRefunds.AddRange(Show(new xSODepositView(pHeader.ServiceNum_Wkst, pTenders.Where(t => !t.IsVoided), p => xSoDepositRefund.ShowForm(pPersMgr, (ServiceTender)p, pHeader),
                !pHeader.IsComplete && !pHeader.IsVoided, "TimeStamp")).Cast<ServiceTender>());
            return aRefunds;
        }

        private static List<Entity> Show(xSODepositView pForm)
        {
            pForm.ShowDialog();
            // The refunds are read after ShowDialog returns and before the form is disposed.
            List<Entity> aRefunds = pForm.mRefunds;
            pForm.Dispose();
            return aRefunds;
        }

        private void xSODepositView_Load(object sender, EventArgs e)
        {
            mSOPaymentBS.DataSource = mPayments;
            CheckRefund();
        }

        /// <summary>
        /// Only a deposit (a positive payment) of an open order can be refunded.
        /// </summary>
        private void CheckRefund()
        {
            Entity aPayment = mSOPaymentBS.Current as Entity;
            // Amount is read through the entity indexer so that both payment types work; rows of
            // zero or less, such as refunds, can't be refunded. The state is set at load and after
            // each refund.
            buttonRefund.Enabled = mOpen && aPayment != null && cConvert.ToDecimal(aPayment["Amount"]) > 0;
        }

        private void buttonRefund_Click(object sender, EventArgs e)
        {
            Entity aPayment = mSOPaymentBS.Current as Entity;
            if (aPayment == null) return;
            Entity aRefund = mRefund(aPayment);
            // A null result means nothing was refunded and the list stays unchanged.
            if (aRefund == null) return;
            mRefunds.Add(aRefund);
            mPayments.Add(aRefund);
            // The new refund row is appended, and the binding and grid are refreshed so that it
            // shows at once.
            mSOPaymentBS.ResetBindings(false);
            gridView1.RefreshData();
            CheckRefund();
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
