/*
 * Holds a ServiceHeader and one ServiceIntake together as one object; the constructor stores both,
 * and either property can be replaced later.
 */
using Model;

namespace FrontEnd.Helper_Classes
{
    public class cServiceHeaderIntakePair
    {
        #region Public Constructors

        public cServiceHeaderIntakePair(ServiceHeader pHeader, ServiceIntake pIntake)
        {
            ServiceHeader = pHeader;
            ServiceIntake = pIntake;
        }

        #endregion

        #region Public Properties

        public ServiceHeader ServiceHeader { get; set; }
        public ServiceIntake ServiceIntake { get; set; }

        #endregion
    }
}
