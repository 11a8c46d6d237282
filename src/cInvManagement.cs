/*
 * Builds a display row for one store-quantity record, pairing its counts and six location fields
 * with the SKU, description and department of the matching inventory item. The constructor looks
 * the item up once and stores those values in fields, so the plain setters later change only this
 * object and not the record. By contrast, the Description2–4, Size and Attribute properties read
 * through the record's Inventory on every get.
 */
using System;
using System.Windows.Forms;
using FrontEnd.Helper_Classes;
using Model;

namespace FrontEnd
{
	public class cInvManagement
	{
		private string itemnumber;
		private string description;
		private long? syscount;
		private long? physcount;
		private long? itemnum;
		private InvStoreQuantity invqty;

		public cInvManagement(InvStoreQuantity aQty)
		{
			// The lookup may return null; the ?. chains then leave ItemNumber and Description null
			// instead of throwing.
			var item = cInventory.getSingle(aQty.ItemNum);
			itemnumber = item?.Sku?.Trim();
			description = item?.Description;
			itemnum = aQty.ItemNum;
			physcount = aQty.PhysCount;
			// The system count is the record's location on-hand quantity, taken once at
			// construction.
			syscount = aQty.LocationOHQty;
			invqty = aQty;

            // Any exception from the department lookup is swallowed, leaving Department null.
            try
            {
			    Department = cDepartment.Description(item);
            }
            catch { }

            ItemLoc1 = aQty.ItemLoc1;
            ItemLoc2 = aQty.ItemLoc2;
            ItemLoc3 = aQty.ItemLoc3;
            ItemLoc4 = aQty.ItemLoc4;
            ItemLoc5 = aQty.ItemLoc5;
            ItemLoc6 = aQty.ItemLoc6;
        }

		public string ItemNumber
		{
			get { return this.itemnumber; }
			set { this.itemnumber = value; }
		}

		public string Description
		{
			get { return this.description; }
			set { this.description = value; }
		}

		public long? ItemNum
		{
			get { return this.itemnum; }
			set { this.itemnum = value; }
		}

		public long? SysCount
		{
			get { return this.syscount; }
			set { this.syscount = value; }
		}

		/// <summary>
		/// Setting PhysCount changes only this field; invqty.PhysCount keeps its value.
		/// </summary>
		public long? PhysCount
		{
			get { return this.physcount; }
			set { this.physcount = value; }
		}

		public InvStoreQuantity InvQty
		{
			get { return this.invqty; }
			set { this.invqty = value; }
		}

        public long? InvQtyId
        {
            get
            {
                // InvQty can be set to null through its setter, so a failed read returns null
                // rather than throwing.
                try
                {
                    return this.InvQty.Id;
                }
                catch { return null; }
            }
        }

        public string Description2 {
            get
            {
                // A null invqty or Inventory is caught and yields "", but a null Description2 on a
                // present Inventory is still returned as null.
                string ret = "";
                try { ret = invqty.Inventory.Description2; }
                catch { ret = ""; }

                return ret;
            }
        }

        public string Description3 {
            get
            {
                string ret = "";
                try { ret = invqty.Inventory.Description3; }
                catch { ret = ""; }

                return ret;
            }
        }

        public string Description4 {
            get
            {
                string ret = "";
                try { ret = invqty.Inventory.Description4; }
                catch { ret = ""; }

                return ret;
            }
        }

        public string Size
        {
            get {
                string ret = "";
                try { ret = invqty.Inventory.Size; }
                catch { ret = ""; }

                return ret;
            }
        }

        public string Attribute
        {
            get
            {
                string ret = "";
                try { ret = invqty.Inventory.Attribute; }
                catch { ret = ""; }

                return ret;
            }
        }

        public string Attribute2
        {
            get
            {
                string ret = "";
                try { ret = invqty.Inventory.Attribute2; }
                catch { ret = ""; }

                return ret;
            }
        }

        public string Department { get; set; }

        /// <summary>
        /// The location values are copied at construction and do not follow a later reassignment of
        /// InvQty.
        /// </summary>
        public string ItemLoc1 { get; set; }
        public string ItemLoc2 { get; set; }
        public string ItemLoc3 { get; set; }
        public string ItemLoc4 { get; set; }
        public string ItemLoc5 { get; set; }
        public string ItemLoc6 { get; set; }
    }
}
