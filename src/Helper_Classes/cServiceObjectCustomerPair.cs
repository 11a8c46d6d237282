using Model;

namespace FrontEnd.Helper_Classes
{
    /// <summary>
    /// This pair class is designed as a pair,
    /// since that is the norm, but it is fine 
    /// to allow for null entities and their id
    /// stored in the ServiceObject.
    /// </summary>
    public class cServiceObjectCustomerPair
    {
        #region Public Constructors

        /// <summary>
        /// The customer may be a null entity. The customer id can still be read from the service
        /// object.
        /// </summary>
        public cServiceObjectCustomerPair(ServiceObject pObject, Customer pCustomer)
        {
            ServiceObject = pObject;
            Customer = pCustomer;
        }

        #endregion

        #region Public Properties

        public ServiceObject ServiceObject { get; set; }
        public Customer Customer { get; set; }
        #endregion
    }
}
