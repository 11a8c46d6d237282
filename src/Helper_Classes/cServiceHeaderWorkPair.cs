/*
 * Holds a ServiceHeader and one ServiceWork together as one object; the constructor stores both,
 * and either can be replaced later.
 */
using Model;

namespace FrontEnd.Helper_Classes
{
    public class cServiceHeaderWorkPair
    {
        #region Public Constructors

        public cServiceHeaderWorkPair(ServiceHeader pHeader, ServiceWork pWork)
        {
            ServiceHeader = pHeader;
            ServiceWork = pWork;
        }

        #endregion

        #region Public Properties

        public ServiceHeader ServiceHeader { get; set; }
        public ServiceWork ServiceWork { get; set; }
        #endregion
    }
}
