/*
 * Shows a modal dialog that takes a lookup id and three descriptions and, on Save, creates a new
 * Loyalty entity if none exists for that id. ShowForm builds the form, waits for it to close,
 * disposes it and returns the static bLoyalty. The constructor resets bLoyalty to null and only a
 * successful Save sets it, so Cancel, closing the window or a failed Save all give the caller
 * null.
 */
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using System;
using System.Windows.Forms;
using Model;
using FrontEnd.Helper_Classes;

namespace FrontEnd.LoyaltyForms
{
    public partial class xLoyaltyCreate : XtraForm
    {
        private PersistenceManager mPersMgr;
        /// <summary>
        /// Static so ShowForm can still read it after the form is disposed; every instance shares
        /// it.
        /// </summary>
        private static Loyalty bLoyalty;

        public xLoyaltyCreate(PersistenceManager pPersMgr)
        {
            InitializeComponent();
            this.Text = cCompanyInfo.ProgramName;
            mPersMgr = pPersMgr;
            bLoyalty = null;
        }

        public static Loyalty ShowForm(PersistenceManager pPersMgr)
        {
            xLoyaltyCreate frmX = new xLoyaltyCreate(pPersMgr);
            frmX.ShowDialog();
            frmX.Dispose();
            return bLoyalty;
        }

        private void xLoyaltyCreate_Load(object sender, EventArgs e)
        {
        }

        protected override void WndProc(ref Message msg)
        {
            const int WM_NCDESTROY = 0x0082;
            if (msg.Msg == WM_NCDESTROY)
            {
                TaskbarIconHelper.ResetTaskbarIcon(this);
            }

            base.WndProc(ref msg);
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            try
            {
                string lookupid = textLookupId.Text;

                // The lookup uses the manager passed in, while the new entity below is created in
                // XtraMainForm2.mPersMgr; when the id is already taken the form stays open with a
                // message.
                Loyalty iitem = cPersistenceHelper.GetLoyalty_Single(mPersMgr, lookupid, QueryStrategy.Normal);

                if (cModelHelper.isNullEntity(iitem))
                {
                    iitem = Model.Loyalty.Create(FrontEnd.XtraMainForm2.mPersMgr, cCompanyInfo.CompanyCode, lookupid);
                    bLoyalty = iitem;
                    bLoyalty.Description01 = textDescription01.Text;
                    bLoyalty.Description02 = textDescription02.Text;
                    bLoyalty.Description03 = textDescription03.Text;


                    this.Close();
                }
                else
                {
                    xMessageBox.Show("The specified Loyalty account already exists.");
                }
            }
            catch (Exception ex)
            {
                // Also clears an entity that Create returned before a later step threw, so the
                // caller gets null.
                bLoyalty = null;
                xMessageBox.Show(ex.Message);
            }
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
