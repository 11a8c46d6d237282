using Model;

namespace FrontEnd.Helper_Classes
{
    /// <summary>
    /// This Pair class is designed to allow for a
    /// nullified Receipt Detail so as to allow
    /// users to add new SNs to the Inv Sn table without
    /// having to create a nullified Receipt Detail
    /// </summary>
    public class cReceiptDetailSnPair
    {
        #region Public Constructors

        /// <summary>
        /// Starts with no serial and no detail, and isReturn set to false. Callers set InvSn and
        /// ReceiptDetail themselves; a pair may carry a serial with no real receipt detail.
        /// </summary>
        public cReceiptDetailSnPair()
        {
            this.InvSn = null;
            this.ReceiptDetail = null;
            isReturn = false;
        }
        #endregion

        #region Public Properties

        public InvSN InvSn { get; set; }

        /// <summary>
        /// Don't forget to nullify the Receipt Detail!
        /// </summary>
        public ReceiptDetail ReceiptDetail { get; set; }

        /// <summary>
        /// Don't forget the isReturn flag is important!
        /// </summary>
        public bool isReturn { get; set; }
        #endregion
    }
}
