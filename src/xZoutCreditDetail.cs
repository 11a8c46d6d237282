/*
 * Shows one Zout's credit totals and transaction counts for each card type in a modal dialog.
 * ShowForm builds the form, which keeps the Zout and an editable flag. On Load the Zout is wrapped
 * in a one-item EntityList bound to the binding source, the ten editors' read-only state follows
 * the flag, and each editor's text is filled from its Zout property through cConvert.ToString.
 */
using System;
using System.Windows.Forms;
using IdeaBlade.Persistence;
using Model;
using DevExpress.XtraEditors;
using FrontEnd.Helper_Classes;

namespace FrontEnd
{
    public partial class xZoutCreditDetail : DevExpress.XtraEditors.XtraForm
    {
        #region Member Variables
        /// <summary>
        /// Windows message for the destruction of a window's non-client area, the last message a
        /// window receives.
        /// </summary>
        private const int WM_NCDESTROY = 0x0082;

        private IdeaBlade.Persistence.PersistenceManager mPersMgr;
        private EntityList<Zout> mZout;
        private Model.Zout bZout;

        private bool mEditable;
        #endregion

        #region Constructors / Destructor
        public xZoutCreditDetail(PersistenceManager aPersMgr, Model.Zout pZout, bool pEditable)
        {
            InitializeComponent();

            this.Text = TerminalSettings.Default.ProgramName;

            mPersMgr = aPersMgr;
            bZout = pZout;

            mEditable = pEditable;
        }

        protected override void WndProc(ref Message msg)
        {

            // The taskbar icon is reset while the window is torn down, before the base handler
            // finishes destroying it.
            if (msg.Msg == WM_NCDESTROY)
            {
                TaskbarIconHelper.ResetTaskbarIcon(this);
            }

            base.WndProc(ref msg);
        }

        private void xZoutCreditDetail_Load(object sender, EventArgs e)
        {
            // The binding source, typed to Model.Zout in the designer, is pointed at a fresh list
            // holding only the Zout passed in.
            mZout = new EntityList<Zout>();
            mZoutBS.DataSource = mZout;
            mZout.Add(bZout);

            // ReadOnly is the inverse of the flag, so with pEditable false all ten editors stay
            // read-only.
            mVisa_TE.Properties.ReadOnly = !mEditable;
            mDiscover_TE.Properties.ReadOnly = !mEditable;
            mAmex_TE.Properties.ReadOnly = !mEditable;
            mMaster_TE.Properties.ReadOnly = !mEditable;
            mOther_TE.Properties.ReadOnly = !mEditable;

            textVisaCount.Properties.ReadOnly = !mEditable;
            textDiscoverCount.Properties.ReadOnly = !mEditable;
            textAmexCount.Properties.ReadOnly = !mEditable;
            textMasterCount.Properties.ReadOnly = !mEditable;
            textCreditOtherCount.Properties.ReadOnly = !mEditable;

            //fill credit details
            mVisa_TE.Text = cConvert.ToString(bZout.VisaTotal);
            mDiscover_TE.Text = cConvert.ToString(bZout.DiscoverTotal);
            mAmex_TE.Text = cConvert.ToString(bZout.AmexTotal);
            mMaster_TE.Text = cConvert.ToString(bZout.MasterTotal);
            mOther_TE.Text = cConvert.ToString(bZout.CreditOtherTotal);
            
            textVisaCount.Text = cConvert.ToString(bZout.VisaCount);
            textDiscoverCount.Text = cConvert.ToString(bZout.DiscoverCount);
            textAmexCount.Text = cConvert.ToString(bZout.AmexCount);
            textMasterCount.Text = cConvert.ToString(bZout.MasterCount);
            textCreditOtherCount.Text = cConvert.ToString(bZout.CreditOtherCount);
        }

        #region mAcceptButton_Click
        private void mAcceptButton_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion

        #endregion


        #region Methods
            public static void ShowForm(PersistenceManager aPersMgr, Model.Zout pZout, bool pEditable)
            {
                xZoutCreditDetail pFormObject = new xZoutCreditDetail(aPersMgr, pZout, pEditable);
                // ShowDialog blocks until Close runs, and a modal form is not disposed on closing,
                // so Dispose is called here.
                pFormObject.ShowDialog();
                pFormObject.Dispose();
            }
        #endregion
    }
}
