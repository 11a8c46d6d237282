using System.Collections.Generic;
using Model;

namespace FrontEnd.Helper_Classes
{
    public class cScDocDetailOrigPrice : IComparer<cScDocDetail>
    {
        #region Public Methods

        /// <summary>
        /// Order: null entities first, then lines with no original price, then original price from
        /// highest to lowest. Equal prices compare as 0 and have no tie-breaker.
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
                if (pDetail1.OrigPrice == null && pDetail2.OrigPrice == null) { return 0; }
                if (pDetail2.OrigPrice == null) { return -1; }
                if (pDetail1.OrigPrice == null) { return 1; }

                //Then, sort by price
                rtn = decimal.Compare((decimal)pDetail2.OrigPrice, (decimal)pDetail1.OrigPrice);

                return rtn;
            }
        }

        #endregion
    }
}
