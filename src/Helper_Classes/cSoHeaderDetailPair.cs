/*
 * Holds an SOHeader and one SODetail together as one object; the constructor stores both, and
 * either property can be replaced later.
 */
using Model;

namespace FrontEnd.Helper_Classes
{
    public class cSoHeaderDetailPair
    {
        #region Public Constructors

        public cSoHeaderDetailPair(SOHeader pHeader, SODetail pDetail)
        {
            this.SOHeader = pHeader;
            this.SODetail = pDetail;
        }

        #endregion

        #region Public Properties

        public SOHeader SOHeader { get; set; }
        public SODetail SODetail { get; set; }
        #endregion
    }
}
