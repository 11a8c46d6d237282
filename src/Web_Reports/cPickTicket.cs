/*
 * Holds the data for a pick-ticket report as two plain classes: a header with the order number,
 * customer, dates and shipping address, and a detail class for one picked item line. Each class
 * has an empty constructor that sets its strings to "" and a second constructor that copies values
 * from a web order model object, converting values through cConvert. Header and details are linked
 * only through the header's OrderDetails list, which neither constructor fills. The properties are
 * simple get/set wrappers over the private fields.
 */
using Model;
using System;
using System.Collections;

using FrontEnd.Helper_Classes;


namespace FrontEnd.Web_Reports
{
    /// <summary>
    /// Report-side copy of an order header, with detail lines collected in OrderDetails.
    /// </summary>
    public class cPickTicketHeader
    {
        private string ordernumber;
        private string customername;
        private DateTime orderdate;
        private DateTime shipdate;
        private string shippingaddress1;
        private string shippingaddress2;
        private string shippingcity;
        private string shippingstate;
        private string shippingzip;
        /// <summary>
        /// Untyped list, so items must be cast when read back; it starts empty and is filled by
        /// whatever code builds the report, not by either constructor.
        /// </summary>
        public ArrayList OrderDetails = new ArrayList();

        /// <summary>
        /// Strings start as "" so report output needs no null checks; OrderDate and ShipDate stay
        /// at DateTime.MinValue.
        /// </summary>
        public cPickTicketHeader()
        {
            ordernumber = "";
            customername = "";
            shippingaddress1 = "";
            shippingaddress2="";
            shippingcity="";
            shippingstate="";
            shippingzip="";
        }

        /// <summary>
        /// pHeader and pHeader.Addresses are dereferenced directly, so either being null throws
        /// NullReferenceException. ShipDate is not copied here and keeps its default
        /// DateTime.MinValue until the setter is used.
        /// </summary>
        public cPickTicketHeader(WebOrderHeader pHeader)
        {
            ordernumber = pHeader.OrderNumber;
            customername = pHeader.CustomerName;
            // OrderDate is converted by cConvert.ToDateTime rather than assigned, so the model
            // value passes through that helper first.
            orderdate = cConvert.ToDateTime(pHeader.OrderDate);
            shippingaddress1 = pHeader.Addresses.Address1;
            shippingaddress2 = pHeader.Addresses.Address2;
            shippingcity = pHeader.Addresses.City;
            shippingstate = pHeader.Addresses.State;
            shippingzip = pHeader.Addresses.Zip;

        }

        public string OrderNumber
        {
            get
            {
                return ordernumber;
            }
            set
            {
                ordernumber = value;
            }
        }
        public string CustomerName
        {
            get
            {
                return customername;
            }
            set
            {
                customername = value;
            }
        }
        public DateTime OrderDate
        {
            get
            {
                return orderdate;
            }
            set
            {
                orderdate = value;
            }
        }
        /// <summary>
        /// Set only through this property; neither constructor gives it a value.
        /// </summary>
        public DateTime ShipDate
        {
            get
            {
                return shipdate;
            }
            set
            {
                shipdate = value;
            }
        }
        public string ShippingAddress1
        {
            get
            {
                return shippingaddress1;
            }
            set
            {
                shippingaddress1 = value;
            }
        }
        public string ShippingAddress2
        {
            get
            {
                return shippingaddress2;
            }
            set
            {
                shippingaddress2 = value;
            }
        }
        public string ShippingCity
        {
            get
            {
                return shippingcity;
            }
            set
            {
                shippingcity = value;
            }
        }
        public string ShippingState
        {
            get
            {
                return shippingstate;
            }
            set
            {
                shippingstate = value;
            }
        }
        public string ShippingZip
        {
            get
            {
                return shippingzip;
            }
            set
            {
                shippingzip = value;
            }
        }
        
    }





    /// <summary>
    /// Report-side copy of one order line, joining the line's item number and quantity with its
    /// inventory record.
    /// </summary>
    public class cPickTicketDetail
    {
        /// <summary>
        /// Nullable so a detail can exist with no item number; the empty constructor leaves it
        /// null.
        /// </summary>
        private Nullable<Int64> itemnum;
        private string sku;
        private string description;
        private string description2;
        private string size;
        private string attribute;
        /// <summary>
        /// Whole-unit count; the empty constructor sets 0.
        /// </summary>
        private Int64 quantity;

        public cPickTicketDetail()
        {
            itemnum = null;
            sku = "";
            description = "";
            description2="";
            size="";
            attribute = "";
            quantity = 0;

        }

        /// <summary>
        /// pDetail and its Inventory must not be null. SKU, descriptions, size and attribute come
        /// from the linked inventory record, not from the order line itself.
        /// </summary>
        public cPickTicketDetail(WebOrderDetail pDetail)
        {
            // The item number comes from the order line itself; the following text fields come
            // from pDetail.Inventory.
            itemnum = pDetail.ItemNum;
            sku = pDetail.Inventory.Sku;
            description = pDetail.Inventory.Description;
            description2 = pDetail.Inventory.Description2;
            size = pDetail.Inventory.Size;
            attribute = pDetail.Inventory.Attribute;
            // Quantity is converted by cConvert.ToInt64 rather than assigned, so the order line's
            // value passes through that helper first.
            quantity = cConvert.ToInt64(pDetail.Quantity);
        }

       /// <summary>
       /// Can return null, either from the empty constructor or when a null value was assigned.
       /// </summary>
       public Nullable<Int64> ItemNum
       {
           get
           {
               return itemnum;
           }
           set
           {
               itemnum=value;
           }
       }
 
       public string Sku
       {
           get
           {
               return sku;
           }
           set
           {
               sku = value;
           }
       }
     
       public string Description
       {
           get
           {
               return description;
           }
           set
           {
               description = value;
           }
       }
     
       public string Description2
       {
           get
           {
               return description2;
           }
           set
           {
               description2 = value;
           }
       }
     
       public string Size
       {
           get
           {
               return size;
           }
           set
           {
               size = value;
           }
       }
     
       public string Attribute
       {
           get
           {
               return attribute;
           }
           set
           {
               attribute = value;
           }
       }
     
       /// <summary>
       /// Holds the value produced by cConvert.ToInt64 in the copying constructor, or 0 after the
       /// empty constructor.
       /// </summary>
       public Int64 Quantity
       {
           get
           {
               return quantity;
           }
           set
           {
               quantity = value;
           }
       }

    }
}
