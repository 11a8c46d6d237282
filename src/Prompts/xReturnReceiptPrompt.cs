using System;
using FrontEnd.Helper_Classes;
using FrontEnd.ViewModels;
using IdeaBlade.Persistence;
using Model;

namespace FrontEnd.Prompts
{
    /// <summary>
    /// Asks for the number of the stored sale a return is made from ("location-number", or the
    /// number alone at this workstation); stays open until a sale is found or the cashier cancels.
    /// </summary>
    public partial class xReturnReceiptPrompt : DevExpress.XtraEditors.XtraForm
    {
        private static ReceiptHeader mReturn;
        private readonly PersistenceManager mPersMgr;

        public xReturnReceiptPrompt(PersistenceManager pPersMgr)
        {
            InitializeComponent();
            Text = TerminalSettings.Default.ProgramName;
            mPersMgr = pPersMgr;
        }

        /// <summary>The sale found, or null when cancelled.</summary>
        public static ReceiptHeader ShowForm(PersistenceManager pPersMgr)
        {
            mReturn = null;
            xReturnReceiptPrompt aForm = new xReturnReceiptPrompt(pPersMgr);
            aForm.ShowDialog();
            aForm.Dispose();
            return mReturn;
        }

        private void buttonContinue_Click(object sender, EventArgs e)
        {
            mReturn = cSalesReturn.FindSale(mPersMgr, textReceipt.Text, SessionViewModel.Active.CurrentStoreNumber);
            if (mReturn == null)
            {
                xMessageBox.Show("No sale found with receipt number '" + textReceipt.Text.Trim() + "'.");
                textReceipt.Text = "";
                return;
            }
            Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            mReturn = null;
            Close();
        }
    }
}
