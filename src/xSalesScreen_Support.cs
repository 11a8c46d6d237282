/*
 * Defines three plain data holders used around the sales screen: a receipt header whose values are
 * mostly preformatted text for printing, a per-item record of return discounts, and a pairing of a
 * store quantity record with a store price. None of them reads or writes the database; each only
 * holds what its constructor and property setters are given. The receipt header's constructor sets
 * many text fields to empty strings while the rest start null, and one computed property joins the
 * discount name and amount into two printed lines.
 */
using System.Collections.Generic;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

using DevExpress.XtraNavBar;
using FrontEnd.Helper_Classes;

using Model;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;
using System;
using DevExpress.Utils;

namespace FrontEnd
{
    //29250
    /// <summary>
    /// Receipt info used to print a receipt.
    /// </summary>
    public class cReceiptHeaderInfo
    {
        #region " Declaration "

        /// <summary>
        /// Amounts, dates and counts are all kept as strings, so they must already be formatted for
        /// display when assigned.
        /// </summary>
        private string companyname;
        private string address1;
        private string citystatezip;
        private string phone;
        private string storename;
        private string wkstname;
        private string receiptnum;
        private string orderdate;
        private string subtotal;
        private string tax;
        private string total;
        private string tenderamountlabel;
        private string changedue;
        private string titlelabel;
        private string cashier;
        private string customer;
        private string totaldiscounts;
        private string estimatenum_wkst;
        private string custextid;
        private string salesperson;
        private string itemcount;
        private string storecredit;
        private string origstorename;
        private string origwkstname;
        private string origreceiptnum;
        private string origorderdate;
        private string origreceiptlabel;
        private string notes1;
        private string notes2;
        private string notes3;
        private string notes4;
        private string noteslong;
        private string motto;
        private string receiptnumfull;
        private string receiptid;
        /// <summary>
        /// A plain int, so it is 0 until set; the constructor does not touch it.
        /// </summary>
        private int receiptdiscline;
        private bool isvoided;
        private bool iscancelled;

        #endregion
        /// <summary>
        /// Sets most text fields to empty strings so reading them gives empty text rather than
        /// null. storename, wkstname, storecredit, notes1 to notes4, noteslong, motto,
        /// receiptnumfull and receiptid are not set here and stay null, as do auto-properties such
        /// as Email, TaxRate, CustomerCompany and TaxRateInfo.
        /// </summary>
        public cReceiptHeaderInfo()
        {
            companyname = "";
            address1 = "";
            citystatezip = "";
            phone = "";
            receiptnum = "";
            orderdate = "";
            subtotal = "";
            tax = "";
            total = "";
            tenderamountlabel = "";
            changedue = "";
            titlelabel = "";
            cashier = "";
            customer = "";

            totaldiscounts = "";
            estimatenum_wkst = "";
            custextid = "";
            salesperson = "";
            itemcount = "";
           
            origreceiptlabel = "";
            origstorename = "";
            origwkstname = "";
            origreceiptnum = "";
            origorderdate = "";
            isvoided = false;
            iscancelled = false;
        }

        #region " Properties "

        public string CompanyName
        {
            get { return companyname; }
            set { companyname = value; }
        }

        public string Address1
        {
            get { return address1; }
            set { address1 = value; }
        }
        public string CityStateZip
        {
            get { return citystatezip; }
            set { citystatezip = value; }
        }
        public string Phone
        {
            get { return phone; }
            set { phone = value; }
        }

        /// <summary>
        /// Auto-property with no backing field, so it starts null rather than empty.
        /// </summary>
        public string Email { get; set; }

        public string StoreName
        {
            get { return storename; }
            set { storename = value; }
        }
        public string WkstName
        {
            get { return wkstname; }
            set { wkstname = value; }
        }
        public string ReceiptNum
        {
            get { return receiptnum; }
            set { receiptnum = value; }
        }

        public string ReceiptNumFull
        {
            get { return receiptnumfull; }
            set { receiptnumfull = value; }
        }
        public string ReceiptId
        {
            get { return receiptid; }
            set { receiptid = value; }
        }
        public string OrderDate
        {
            get { return orderdate; }
            set { orderdate = value; }
        }
        public string SubTotal
        {
            get { return subtotal; }
            set { subtotal = value; }
        }
        public string Tax
        {
            get { return tax; }
            set { tax = value; }
        }
        /// <summary>
        /// Text like the other amounts, and null until assigned because the constructor skips it.
        /// </summary>
        public string TaxRate { get; set; }
        public string Total
        {
            get { return total; }
            set { total = value; }
        }

        public string TenderAmountLabel
        {
            get { return tenderamountlabel; }
            set { tenderamountlabel = value; }
        }
        public string ChangeDue
        {
            get { return changedue; }
            set { changedue = value; }
        }
        public string TitleLabel
        {
            get { return titlelabel; }
            set { titlelabel = value; }
        }
        public string Cashier
        {
            get { return cashier; }
            set { cashier = value; }
        }
        public string Customer
        {
            get { return customer; }
            set { customer = value; }
        }
        //18481
        public string CustomerCompany { get; set; }
        public string CustomerId { get; set; }
        public string CustomerAddress { get; set; }
        public string CustomerPhone { get; set; }
        /// <summary>
        /// Unlike the other header values this is a number, starting at 0.
        /// </summary>
        public long ReceiptType { get; set; }

        public string TotalDiscounts
        {
            get { return totaldiscounts; }
            set { totaldiscounts = value; }
        }
        public string EstimateNum_Wkst
        {
            get { return estimatenum_wkst; }
            set { estimatenum_wkst = value; }
        }
        public string CustExtId
        {
            get { return custextid; }
            set { custextid = value; }
        }
        public string SalesPerson
        {
            get { return salesperson; }
            set { salesperson = value; }
        }
        public string ItemCount
        {
            get { return itemcount; }
            set { itemcount = value; }
        }
        public string StoreCredit
        {
            get { return storecredit; }
            set { storecredit = value; }
        }

        public string Notes1
        {
            get { return notes1; }
            set { notes1 = value; }
        }
        public string Notes2
        {
            get { return notes2; }
            set { notes2 = value; }
        }
        public string Notes3
        {
            get { return notes3; }
            set { notes3 = value; }
        }
        public string Notes4
        {
            get { return notes4; }
            set { notes4 = value; }
        }
        public string NotesLong
        {
            get { return noteslong; }
            set { noteslong = value; }
        }
        public string Motto
        {
            get { return motto; }
            set { motto = value; }
        }

        public string OrigReceiptLabel
        {
            get { return origreceiptlabel; }
            set { origreceiptlabel = value; }
        }
        public string OrigStoreName
        {
            get { return origstorename; }
            set { origstorename = value; }
        }
        public string OrigWkstName
        {
            get { return origwkstname; }
            set { origwkstname = value; }
        }
        public string OrigReceiptNum
        {
            get { return origreceiptnum; }
            set { origreceiptnum = value; }
        }
        public string OrigOrderDate
        {
            get { return origorderdate; }
            set { origorderdate = value; }
        }
        //40307
        public int ReceiptDiscLine
        {
            get { return receiptdiscline; }
            set { receiptdiscline = value; }
        }
        public string ReceiptDiscName { get; set; }
        public decimal? ReceiptDiscAmt { get; set; }
        /// <summary>
        /// Rebuilt on every read, with no backing field. The first line is the label plus
        /// ReceiptDiscName, where a null name adds nothing because string concatenation treats null
        /// as empty. The second line, after Environment.NewLine, is the label plus cConvert's text
        /// for ReceiptDiscAmt. With name Promo the result starts "Disc Name: Promo", then the
        /// amount line.
        /// </summary>
        public string ReceiptDiscNameLine
        {
            get
            {
                string line = "Disc Name: " + ReceiptDiscName;
                // If cConvert.ToString throws, the exception is swallowed and only the name line
                // is returned, so reading this property does not fail on a bad amount.
                try
                {
                    line += Environment.NewLine + "Disc Amt: " + cConvert.ToString(ReceiptDiscAmt);
                }
                catch { }
                return line;
            }
        }

        /// <summary>
        /// Both flags start false, set explicitly in the constructor.
        /// </summary>
        public bool isVoided
        {
            get { return isvoided; }
            set { isvoided = value; }
        }

        public bool isCancelled
        {
            get { return iscancelled; }
            set { iscancelled = value; }
        }

        /// <summary>
        /// Stays null unless assigned, so code that iterates it has to check for null first.
        /// </summary>
        public List<cTaxRateInfo> TaxRateInfo { get; set; }
        #endregion

    }

    //30205
    /// <summary>
    /// 43367 Returnable - Since this object will not be saved in the DB - keep the object relatively simple
    /// as we will not have io write a data adapter for this class that allows "dbQueryByMethod."
    /// </summary>
    public class cReceiptReturnDisc
    {
        /// <summary>
        /// Nullable so the parameterless constructor can leave the item unset.
        /// </summary>
        private long? itemnum;
        private decimal discamt;
        /// <summary>
        /// Nullable, yet the parameterless constructor sets 0 rather than null; only the item
        /// constructor can store null, when pQty is null.
        /// </summary>
        private decimal? quantity; //46198
        /// <summary>
        /// DiscAmt and this list are kept separately. The item and detail constructors put pDiscAmt
        /// in both, but later changes to one do not update the other.
        /// </summary>
        private List<decimal> discounts; //46198

        /// <summary>
        /// Empty record: no item, zero discount, quantity 0 and an empty, non-null discount list.
        /// </summary>
        public cReceiptReturnDisc()
        {
            itemnum = null;
            discamt = 0;
            quantity = 0;
            discounts = new List<decimal>();
        }
        /// <summary>
        /// pItem must not be null, since its ItemNum is read directly. The quantity is stored as
        /// given, null included, and the list starts with the one discount.
        /// </summary>
        public cReceiptReturnDisc(Inventory pItem, decimal pDiscAmt, decimal? pQty)
        {
            itemnum = pItem.ItemNum;
            discamt = pDiscAmt;
            quantity = pQty;
            discounts = new List<decimal>();
            discounts.Add(pDiscAmt);
        }
        /// <summary>
        /// Same as the item constructor, but the quantity comes from pDetail.Quantity. pDetail must
        /// not be null.
        /// </summary>
        public cReceiptReturnDisc(ReceiptDetail pDetail, decimal pDiscAmt)
        {
            itemnum = pDetail.ItemNum;
            discamt = pDiscAmt;
            quantity = pDetail.Quantity;
            discounts = new List<decimal>();
            discounts.Add(pDiscAmt);
        }

        public long? ItemNum
        {
            get { return itemnum; }
            set { itemnum = value; }
        }
        public decimal DiscAmt
        {
            get { return discamt; }
            set { discamt = value; }
        }
        public decimal? Quantity
        {
            get { return quantity; }
            set { quantity = value; }
        }
        /// <summary>
        /// The getter returns the list itself, so adding through it changes this record. The setter
        /// replaces the whole list and can set it to null.
        /// </summary>
        public List<decimal> Discounts
        {
            get { return discounts; }
            set { discounts = value; }
        }
    }

    //41313
    /// <summary>
    /// 43367 Returnable - Since this object will not be saved in the DB - keep the object relatively simple
    /// as we will not have io write a data adapter for this class that allows "dbQueryByMethod."
    /// </summary>
    public class cInvStoreQtyStorePrice
    {
        /// <summary>
        /// storeQty must not be null, because its Id is read to fill StoreQtyId.
        /// </summary>
        public cInvStoreQtyStorePrice(InvStoreQuantity storeQty, decimal? storePrice)
        {
            InvStoreQuantity = storeQty;
            StorePrice = storePrice;
            // Copied once here. If InvStoreQuantity is later replaced through its setter,
            // StoreQtyId keeps the old Id unless it is set as well.
            StoreQtyId = storeQty.Id;
        }

        public InvStoreQuantity InvStoreQuantity { get; set; }
        /// <summary>
        /// Nullable price, stored as passed, null included.
        /// </summary>
        public decimal? StorePrice { get; set; }
        public long StoreQtyId { get; set; }
    }

}
