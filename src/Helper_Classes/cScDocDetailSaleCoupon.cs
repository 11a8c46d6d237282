using System.Collections.Generic;
using Model;

namespace FrontEnd.Helper_Classes
{
    public class cScDocDetailSaleCoupon : IComparer<cScDocDetail>
    {
        #region Public Methods

        /// <summary>
        /// Order: null entities first, then lines with no price, then price from highest to lowest,
        /// then quantity from highest to lowest. Quantity is compared without a null check.
        /// </summary>
        public int Compare(cScDocDetail pDetail1, cScDocDetail pDetail2)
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
                    rtn = decimal.Compare(pDetail2.Quantity, pDetail1.Quantity);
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
