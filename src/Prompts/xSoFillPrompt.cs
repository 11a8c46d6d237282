using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace FrontEnd.Prompts
{
    /// <summary>
    /// Asks how the parts on an order are to be filled: a purchase order for every part, a
    /// transfer from another store, reserved from this store's stock, or a purchase order for the
    /// parts out of stock only. pOrderType 1 is a service order, anything else a sales order.
    /// Closing without a button gives Cancel.
    /// </summary>
    public partial class xSoFillPrompt : XtraForm
    {
        private static cSoFill mReturn;

        public xSoFillPrompt(int pOrderType)
        {
            InitializeComponent();
            Text = TerminalSettings.Default.ProgramName + " - Fill Order";
            labelCaption.Text = "How should the parts on this " + (pOrderType == 1 ? "service" : "sales") + " order be filled?";
        }

        public static cSoFill ShowForm(int pOrderType)
        {
            mReturn = cSoFill.Cancel;
            xSoFillPrompt aForm = new xSoFillPrompt(pOrderType);
            aForm.ShowDialog();
            aForm.Dispose();
            return mReturn;
        }

        protected override void WndProc(ref Message msg)
        {
            if (msg.Msg == 130)
                TaskbarIconHelper.ResetTaskbarIcon(this);
            base.WndProc(ref msg);
        }

        private void Choose(cSoFill pFill)
        {
            mReturn = pFill;
            Close();
        }

        private void buttonPO_Click(object sender, EventArgs e) { Choose(cSoFill.PurchaseOrder); }

        private void buttonTransfer_Click(object sender, EventArgs e) { Choose(cSoFill.TransferOrder); }

        private void buttonStock_Click(object sender, EventArgs e) { Choose(cSoFill.Stock); }

        private void buttonPoOutOfStock_Click(object sender, EventArgs e) { Choose(cSoFill.PoOutOfStock); }

        private void buttonCancel_Click(object sender, EventArgs e) { Choose(cSoFill.Cancel); }
    }
}
