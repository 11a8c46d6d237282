/*
 * Snapshots a store quantity record into plain nullable properties. The constructor reads every
 * editable column once. After that, the copy no longer depends on the record, so it keeps the
 * taken values whatever later happens to the record.
 */
using System;
using Model;

namespace FrontEnd.Helper_Classes
{
    /// <summary>
    /// A copy of the editable values of a store quantity record, taken before its changes are
    /// rejected so they can be written back one by one afterwards.
    /// </summary>
    public class cInvStoreQty
    {
        public cInvStoreQty(InvStoreQuantity pQty)
        {
            // The entity is assigned to its data-row type without a cast, and every column below
            // is read through that variable.
            InvStoreQuantityDataRow q = pQty;
            // The quantity columns are cast explicitly to long?. LocationOHQty is assigned below
            // without a cast, and Inactive, the ItemLoc strings and LastRcvd are copied as they
            // are.
            ComTransferQty = (long?)q.ComTransferQty;
            DefectiveQty = (long?)q.DefectiveQty;
            DemoQty = (long?)q.DemoQty;
            Inactive = q.Inactive;
            ItemLoc1 = q.ItemLoc1;
            ItemLoc2 = q.ItemLoc2;
            ItemLoc3 = q.ItemLoc3;
            ItemLoc4 = q.ItemLoc4;
            ItemLoc5 = q.ItemLoc5;
            ItemLoc6 = q.ItemLoc6;
            LastRcvd = q.LastRcvd;
            LastRcvdQty = (long?)q.LastRcvdQty;
            LocationOHQty = q.LocationOHQty;
            OnOrderQty = (long?)q.OnOrderQty;
        }

        public long? ComTransferQty { get; set; }
        public long? DefectiveQty { get; set; }
        public long? DemoQty { get; set; }
        public bool? Inactive { get; set; }
        public string ItemLoc1 { get; set; }
        public string ItemLoc2 { get; set; }
        public string ItemLoc3 { get; set; }
        public string ItemLoc4 { get; set; }
        public string ItemLoc5 { get; set; }
        public string ItemLoc6 { get; set; }
        public DateTime? LastRcvd { get; set; }
        public long? LastRcvdQty { get; set; }
        public long? LocationOHQty { get; set; }
        public long? OnOrderQty { get; set; }
    }
}
