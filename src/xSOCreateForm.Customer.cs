using FrontEnd.CustForms;

namespace FrontEnd
{
    public partial class xSOCreateForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The Customer key: the customer lookup, starting from the order's customer.
        /// </summary>
        private cCustLookupResult customer_GetResult()
        {
            return xCustLookup.ShowForm(mPersMgr, bHeader == null ? null : bHeader.CustomerCode);
        }
    }
}
