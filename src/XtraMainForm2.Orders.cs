using System.Windows.Forms;
using DevExpress.XtraNavBar;
using FrontEnd.ServiceOrder;
using FrontEnd.Settings;

namespace FrontEnd
{
    public partial class XtraMainForm2 : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Create Sales Order: a new order in the create window over the shared manager.
        /// </summary>
        private void mSOBI_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            xtraTabControl1.SelectedTabPage = tabBlank;
            xSOCreateForm.ShowForm(mPersMgr);
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Review Sales Orders: the store's orders, opened for editing from the list.
        /// </summary>
        private void mSOListBI_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            xtraTabControl1.SelectedTabPage = tabBlank;
            xSOList.ShowForm(mPersMgr);
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Create Estimate: a new estimate; a conversion chosen in it goes on from here.
        /// </summary>
        private void mEstimateEditNav_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            xtraTabControl1.SelectedTabPage = tabBlank;
            cEstimateEditReturn result = xEstimateEdit.ShowForm(mPersMgr, null);
            if (result == cEstimateEditReturn.ConvertToReceipt) ConvertEstimate(cEstimateListReturn.ConvertToReceipt);
            else if (result == cEstimateEditReturn.ConvertToSalesOrder) ConvertEstimate(cEstimateListReturn.ConvertToSalesOrder);
            else if (result == cEstimateEditReturn.ConvertToServiceOrder) ConvertEstimate(cEstimateListReturn.ConvertToServiceOrder);
        }

        /// <summary>
        /// Review Estimates: the open estimates; the list closes on a conversion, which goes on
        /// from here.
        /// </summary>
        private void mEstimateListNav_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            xtraTabControl1.SelectedTabPage = tabBlank;
            xEstimateList.cReturn = cEstimateListReturn.Close;
            xEstimateList aList = new xEstimateList(mPersMgr);
            aList.ShowDialog();
            aList.Dispose();
            ConvertEstimate(xEstimateList.cReturn);
        }

        /// <summary>
        /// The estimate named by EstimateToReceiptId becomes a receipt (the sales screen picks it
        /// up), a sales order or a service order.
        /// </summary>
        private void ConvertEstimate(cEstimateListReturn pConversion)
        {
            switch (pConversion)
            {
                case cEstimateListReturn.ConvertToReceipt:
                    TerminalSettings.Default.EstimateToReceipt = true;
                    OpenSalesScreen();
                    break;
                case cEstimateListReturn.ConvertToSalesOrder:
                    TerminalSettings.Default.EstimateToSalesOrder = true;
                    xSOCreateForm.ShowForm(mPersMgr);
                    break;
                case cEstimateListReturn.ConvertToServiceOrder:
                    xServiceOrderEdit.ShowForm_FromEstimate(mPersMgr);
                    break;
            }
        }

        /// <summary>
        /// Create Service Order: a new service order.
        /// </summary>
        private void mServiceOrderEditNav_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            xtraTabControl1.SelectedTabPage = tabBlank;
            xServiceOrderEdit.ShowForm(mPersMgr, null);
        }

        /// <summary>
        /// Review Service Orders: the store's service orders, with the deposits and job-cost
        /// reports.
        /// </summary>
        private void mServiceOrderListNav_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            xtraTabControl1.SelectedTabPage = tabBlank;
            xServiceOrderList.ShowForm(mPersMgr);
        }
    }
}
