/*
 * Holds a flat, editable copy of one receipt line. The ReceiptDetail constructor or a later
 * UpdateFields call copies the line's own values, plus several product values from its Inventory,
 * into plain fields and properties. Nullable numbers and flags on the detail become 0 or false
 * here, while the employee and coupon header ids stay nullable. Afterwards the object keeps no
 * link to the detail, so edits through its setters do not reach the detail, and later changes to
 * the detail are not seen until UpdateFields runs again.
 */
using System;
using Model;

namespace FrontEnd.Helper_Classes
{
    public class cReceiptItemTemp
    {
        #region Old Class Properties

        public string Barcode { get; set; }
        /// <summary>
        /// Backing fields for the wrapped properties further down; UpdateFields writes these fields
        /// directly, and the setters only store the value.
        /// </summary>
        private decimal price;
        private decimal quantity;
        private decimal extPrice;
        public string Description { get; set; }
        public bool IsSplit { get; set; }
        public long ReturnTypeInt64 { get; set; }
        private decimal discPerc;
        private long? employeeId;
        public bool IsGiftItem { get; set; }
        public string Description2 { get; set; }
        public string Size { get; set; }
        public string Attribute { get; set; }
        public string Attribute2 { get; set; }
        public decimal Cost { get; set; }
        public string NotesInternal { get; set; }
        public decimal OrigPrice { get; set; }
        public string Udf1 { get; set; }
        public string Udf2 { get; set; }
        public string Udf3 { get; set; }
        public string Udf4 { get; set; }
        public string Udf5 { get; set; }
        private long? saleCouponHeaderId;
        private string discReason;
        private string returnType;

        #endregion

        #region Constructors
        /// <summary>
        /// Leaves every field at its type default: numbers zero, flags false, strings and nullable
        /// ids null.
        /// </summary>
        public cReceiptItemTemp()
        {

        }

        public cReceiptItemTemp(ReceiptDetail detail)
        {
            UpdateFields(detail);
        }

        #endregion

        #region Old Class Methods

        /// <summary>
        /// Overwrites every field from receiptDetail, so calling it again refreshes the whole
        /// object; receiptDetail and its Inventory must both be non-null, because the Inventory
        /// values are read with no null check.
        /// </summary>
        public void UpdateFields(ReceiptDetail receiptDetail)
        {
            Barcode = receiptDetail.Barcode;
            Description = receiptDetail.Description;
            // A missing Price, Quantity or ExtPrice becomes 0, so a zero here cannot tell an unset
            // value from a real zero; ExtPrice is copied as stored, not recomputed from price
            // times quantity.
            this.price = receiptDetail.Price ?? 0;
            this.quantity = receiptDetail.Quantity ?? 0;
            this.extPrice = receiptDetail.ExtPrice ?? 0;
            IsSplit = receiptDetail.IsSplit ?? false;
            ReturnTypeInt64 = receiptDetail.ReturnTypeInt64 ?? 0;
            this.discPerc = receiptDetail.DiscPerc ?? 0;
            // The employee id is copied as is, so null stays null rather than becoming 0 like
            // ReturnTypeInt64 above.
            employeeId = receiptDetail.EmployeeId;
            IsGiftItem = receiptDetail.IsGiftItem ?? false;
            // These values come from the linked product record rather than the receipt line, while
            // Size and Attribute come from the line itself.
            Description2 = receiptDetail.Inventory.Description2;
            Size = receiptDetail.Size;
            Attribute = receiptDetail.Attribute;
            Attribute2 = receiptDetail.Inventory.Attribute2;
            Cost = receiptDetail.Cost ?? 0;
            NotesInternal = receiptDetail.Inventory.NotesInternal;
            OrigPrice = receiptDetail.OrigPrice ?? 0;
            Udf1 = receiptDetail.Inventory.Udf1;
            Udf2 = receiptDetail.Inventory.Udf2;
            Udf3 = receiptDetail.Inventory.Udf3;
            Udf4 = receiptDetail.Inventory.Udf4;
            Udf5 = receiptDetail.Inventory.Udf5;
            saleCouponHeaderId = receiptDetail.SaleCouponHeaderId;
            discReason = receiptDetail.DiscReason;
            returnType = receiptDetail.ReturnType;
        }

        #endregion

        #region Old Class Properties
        public decimal Price
        {
            get
            {
                return price;
            }
            set
            {
                price = value;
            }
        }

        public decimal Quantity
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

        public decimal ExtPrice
        {
            get
            {
                return extPrice;
            }
            set
            {
                extPrice = value;
            }
        }

        public decimal DiscPerc
        {
            get
            {
                return discPerc;
            }
            set
            {
                discPerc = value;
            }
        }

        public long? EmployeeId
        {
            get
            {
                return employeeId;
            }
            set
            {
                employeeId = value;
            }
        }

        public Guid GUID = new Guid();

        public long? SaleCouponHeaderId
        {
            get
            {
                return saleCouponHeaderId;
            }
            set
            {
                saleCouponHeaderId = value;
            }
        }

        public string DiscReason
        {
            get
            {
                return discReason;
            }
            set
            {
                discReason = value;
            }
        }

        public string ReturnType
        {
            get
            {
                return returnType;
            }
            set
            {
                returnType = value;
            }
        }
        #endregion
    }
}
