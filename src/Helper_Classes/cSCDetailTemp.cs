/*
 * Snapshots a ReceiptDetail's Price, DiscPerc and SaleCouponHeaderId at construction and keeps a
 * reference to the detail; the copied nullable values do not follow later changes to the detail.
 */
using Model;

namespace FrontEnd.Helper_Classes
{
    public class cSCDetailTemp
    {
        #region Public Fields

        public ReceiptDetail ReceiptDetail;
        public decimal? Price;
        public decimal? DiscPerc;
        public long? SaleCouponId;

        #endregion

        #region Public Constructors

        public cSCDetailTemp(ReceiptDetail pDetail)
        {
            this.ReceiptDetail = pDetail;
            this.Price = pDetail.Price;
            this.DiscPerc = pDetail.DiscPerc;
            this.SaleCouponId = pDetail.SaleCouponHeaderId;
        }

        #endregion
    }
}
