/*
 * Holds three tax flags whose defaults make an item taxable, not luxury and without an exemption
 * until changed.
 */
using Model;

namespace FrontEnd.Helper_Classes
{
    public class cTaxEligable
    {
        #region Public Fields

        public cTaxEligable()
        {
            this.isLuxury = false;
            this.isTaxable = true;
            this.useExemption = false;
        }

        public bool isLuxury { get; set; }
        public bool isTaxable { get; set; }
        public bool useExemption { get; set; }

        #endregion
    }
}
