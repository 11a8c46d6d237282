using System.Collections;

namespace FrontEnd
{
    /// <summary>
    /// The serial numbers entered for one received line, held until the receipt is saved.
    /// PODetailId is set only when the line comes from a purchase order.
    /// </summary>
    public class cInvSNTempArray
    {
        public cInvSNTempArray()
        {
            mSNList = new ArrayList();
        }

        public long ItemNum { get; set; }
        public long? PODetailId { get; set; }
        public ArrayList mSNList { get; set; }
    }
}
