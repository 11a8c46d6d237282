/*
 * Holds a ServiceIntake and a ServiceObject together as one object; the constructor stores both,
 * and either property can be replaced later.
 */
using Model;

namespace FrontEnd.Helper_Classes
{
    public class cServiceIntakeObjectPair
    {
        #region Public Constructors

        public cServiceIntakeObjectPair(ServiceIntake pIntake, ServiceObject pObject)
        {
            ServiceIntake = pIntake;
            ServiceObject = pObject;
        }

        #endregion

        #region Public Properties

        public ServiceIntake ServiceIntake { get; set; }
        public ServiceObject ServiceObject { get; set; }
        #endregion
    }
}
