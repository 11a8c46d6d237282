using FrontEnd.CustForms;
using Model;

namespace FrontEnd
{
    public partial class xSalesScreenV2 : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The Customer key: the customer lookup, starting from the receipt's customer.
        /// </summary>
        private cCustLookupResult customer_GetResult(ReceiptHeader pHeader)
        {
            return xCustLookup.ShowForm(mPersMgr, pHeader == null ? null : pHeader.CustomerCode);
        }
    }
}
