using IdeaBlade.Persistence;
using Model;

namespace FrontEnd
{
    public partial class xServiceOrderEdit
    {
        /// <summary>
        /// The customer picker's add request: a new customer in xCustomerEdit; null when it was
        /// not saved.
        /// </summary>
        private Customer AddCustomer_xCustomerEdit(PersistenceManager pPersMgr)
        {
            return xCustomerEdit.ShowForm(pPersMgr, -1, true, true);
        }
    }
}
