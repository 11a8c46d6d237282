using Model;

namespace FrontEnd.Helper_Classes
{
    public partial class cPersistenceHelper
    {
        /// <summary>A saved customer (new or changed) in the day's customer journal.</summary>
        public static void WriteCustomerToJournal(Customer pCustomer, bool pIsNew)
        {
            WriteJournal("Customer", doc => MakeCustomerElem(doc, pCustomer, pIsNew));
        }
    }
}
