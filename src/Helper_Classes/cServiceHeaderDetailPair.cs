/*
 * Holds a ServiceHeader and one ServiceDetail together as one object; the constructor stores both,
 * and either property can be replaced later.
 */
using Model;

namespace FrontEnd.Helper_Classes
{
    public class cServiceHeaderDetailPair
    {
        #region Public Constructors

        public cServiceHeaderDetailPair(ServiceHeader pHeader, ServiceDetail pDetail)
        {
            ServiceHeader = pHeader;
            ServiceDetail = pDetail;
        }

        #endregion

        #region Public Properties

        public ServiceHeader ServiceHeader { get;  set; }
        public ServiceDetail ServiceDetail { get;  set; }
        #endregion
    }
}
