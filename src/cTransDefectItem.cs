/*
 * Holds a snapshot of one stock record's item number, inventory group and temporary quantity,
 * alongside the record it was taken from.
 */
using System;

using Model;

namespace FrontEnd {
    public class cTransDefectItem
    {
        private Int64 itemnum;
        private Int64? invgroupid;
        private Decimal quantity;
        private InvStoreQuantity invqty;

        /// <summary>
        /// A null pQty throws at the first read. After construction, edits to these copied values
        /// do not flow back to pQty.
        /// </summary>
        public cTransDefectItem(InvStoreQuantity pQty) {
            itemnum = pQty.ItemNum;
            invgroupid = pQty.InvGroupId;
            quantity = pQty.TempQty;
            invqty = pQty;
        }

        public Int64 ItemNum {
            get { return itemnum; }
            set { itemnum = value; }
        }

        public Int64? InvGroupId {
            get { return invgroupid; }
            set { invgroupid = value; }
        }

        public Decimal Quantity {
            get { return quantity; }
            set { quantity = value; }
        }
        public Model.InvStoreQuantity InvQty {
            get { return invqty; }
            set { invqty = value; }
        }
    }   
}
