/*
 * Holds a POHeader and an SOHeader together as one object; the constructor stores both, and either
 * property can be replaced later.
 */
using Model;

namespace FrontEnd.Helper_Classes
{
    public class cPoHeaderSoHeaderPair
    {
        #region Public Constructors

        public cPoHeaderSoHeaderPair(POHeader poHeader, SOHeader soHeader)
        {
            POHeader = poHeader;
            SOHeader = soHeader;
        }

        #endregion

        #region Public Properties

        public POHeader POHeader { get; set; }
        public SOHeader SOHeader { get; set; }

        #endregion
    }
}
