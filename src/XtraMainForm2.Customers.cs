using System.Windows.Forms;
using FrontEnd.CustForms;

namespace FrontEnd
{
    public partial class XtraMainForm2 : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The Customers button: customer maintenance (find, add, view and edit) in the customer
        /// lookup, over the shared manager.
        /// </summary>
        private void mCustomerBI_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            this.xtraTabControl1.SelectedTabPage = tabBlank;
            xCustLookup.ShowManage(mPersMgr);
            this.Cursor = Cursors.Default;
        }
    }
}
