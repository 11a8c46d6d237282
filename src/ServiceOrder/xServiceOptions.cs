using System;
using System.Windows.Forms;

namespace FrontEnd.ServiceOrder
{
    /// <summary>
    /// The options of a sales or service order: apply a coupon, view comments, the pick ticket
    /// (sales orders) and void (when allowed). Closing without a choice is Cancel.
    /// </summary>
    public partial class xServiceOptions : DevExpress.XtraEditors.XtraForm
    {
        private static ServiceOptions mReturn;

        public xServiceOptions(bool pShowPickTicket, bool pAllowVoid)
        {
            InitializeComponent();
            Text = TerminalSettings.Default.ProgramName + " - Options";
            buttonPickTicket.Visible = pShowPickTicket;
            buttonVoid.Visible = pAllowVoid;
        }

        /// <summary>Sales-order options: coupon, comments, pick ticket, and void when allowed.</summary>
        public static ServiceOptions ShowForm_SO(bool pAllowVoid)
        {
            return Show(true, pAllowVoid);
        }

        /// <summary>Service-order options: coupon, comments, and void when allowed.</summary>
        public static ServiceOptions ShowForm_Service(bool pAllowVoid)
        {
            return Show(false, pAllowVoid);
        }

        private static ServiceOptions Show(bool pShowPickTicket, bool pAllowVoid)
        {
            mReturn = ServiceOptions.Cancel;
            xServiceOptions aForm = new xServiceOptions(pShowPickTicket, pAllowVoid);
            aForm.ShowDialog();
            aForm.Dispose();
            return mReturn;
        }

        private void Choose(ServiceOptions pOption)
        {
            mReturn = pOption;
            Close();
        }

        private void buttonCoupon_Click(object sender, EventArgs e) { Choose(ServiceOptions.ApplyCoupon); }
        private void buttonComments_Click(object sender, EventArgs e) { Choose(ServiceOptions.ViewComments); }
        private void buttonPickTicket_Click(object sender, EventArgs e) { Choose(ServiceOptions.PickTicket); }
        private void buttonVoid_Click(object sender, EventArgs e) { Choose(ServiceOptions.VoidServiceOrder); }
        private void buttonCancel_Click(object sender, EventArgs e) { Choose(ServiceOptions.Cancel); }
    }
}
