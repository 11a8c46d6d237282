using System.Collections.Generic;
using Model;

namespace FrontEnd.Helper_Classes
{
    public class cReceiptHeaderSortSaleCoupon : IComparer<ReceiptDetail>
    {
        #region Public Methods

        /// <summary>
        /// Order: null entities first, then lines with no price, then price from highest to lowest.
        /// Equal prices fall back to lines with no quantity first, then quantity from highest to
        /// lowest.
        /// </summary>
        public int Compare(ReceiptDetail pDetail1, ReceiptDetail pDetail2)
        {
            //Make sure dtItem is not null before comparing
            if ((pDetail1 == null || pDetail1.IsNullEntity) && (pDetail2 == null || pDetail2.IsNullEntity))
                return 0;
            else if (pDetail2 == null || pDetail2.IsNullEntity)
                return -1;          //Firstly, null entities move to the top
            else if (pDetail1 == null || pDetail1.IsNullEntity)
                return 1;
            else
            {
                int rtn;

                //Next, compare nulls (nulls go to top)
                if (pDetail1.Price == null && pDetail2.Price == null) { return 0; }
                if (pDetail2.Price == null) { return -1; }
                if (pDetail1.Price == null) { return 1; }

                //Then, sort by price
                rtn = decimal.Compare((decimal)pDetail2.Price, (decimal)pDetail1.Price);

                //Finally, if the prices are the same, sort by quantity
                if (rtn == 0)
                {
                    if (pDetail1.Quantity == null && pDetail2.Quantity == null) { return 0; }
                    if (pDetail2.Quantity == null) { return -1; }        //Move nulls to the top
                    if (pDetail1.Quantity == null) { return 1; }

                    rtn = decimal.Compare((decimal)pDetail2.Quantity, (decimal)pDetail1.Quantity);
                    return rtn;
                }
                else
                {
                    return rtn;
                }
            }
        }

        #endregion
    }
}
