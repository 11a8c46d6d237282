using Model;

namespace FrontEnd.Helper_Classes
{
    /// <summary>
    /// This pair class is designed as a pair,
    /// since that is the norm, but it is fine 
    /// to allow for null entities and their id
    /// stored in the ServiceHeader.
    /// </summary>
    public class cServiceHeaderCustomerPair
    {
        #region Public Constructors

        /// <summary>
        /// Either entity may be a null entity. The customer id can still be read from the service
        /// header.
        /// </summary>
        public cServiceHeaderCustomerPair(ServiceHeader pHeader, Customer pDetail)
        {
            ServiceHeader = pHeader;
            Customer = pDetail;
        }

        #endregion

        #region Public Properties

        public ServiceHeader ServiceHeader { get; set; }
        public Customer Customer { get; set; }

        #endregion
    }
}
