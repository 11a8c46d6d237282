/*
 * Builds one printable pick-ticket header from a purchase order, receipt, receiving, service
 * order, sales order or transfer, plus that document's detail rows. Each document kind has a pair
 * of constructors, one with and one without a PersistenceManager. That manager is used only to
 * choose which cPickTicketData.BuildList overload builds PickTicketDetails. Every constructor
 * labels DocName with a kind prefix and the document number, stores the line count as text and
 * copies party fields into the Customer* properties. hasDocNotes later reads DocName and the note
 * fields to decide whether notes exist.
 */
using FrontEnd.Helper_Classes;
using IdeaBlade.Persistence;
using Model;
using System;
using System.Collections.Generic;

namespace FrontEnd.SalesForms
{
    /// <summary>
    /// The constructor fills every value; there is no separate load step. Any field a constructor
    /// does not assign stays null, and callers must expect that.
    /// </summary>
    public class cPickTicketHeader
    {
        /// <summary>
        /// Purchase orders put vendor data into the Customer* fields. If reading Vendor throws,
        /// fields assigned before the throw keep their values and the rest stay null. A null Vendor
        /// fails on the first assignment, so all seven stay null. No DocNotes are set, so
        /// hasDocNotes is false for this kind.
        /// </summary>
        public cPickTicketHeader(POHeader pHeader, EntityList<PODetail> detailList)
        {
            DocName = "Purchasing: " + pHeader.PONum;
            // The count is taken once, when the object is built, and held as a string: three
            // detail rows give "3" and an empty list gives "0". Later changes to the list do not
            // update it.
            LineCount = detailList.Count.ToString();
            StoreName = pHeader.StoreName;
            try
            {
                CustomerCode = pHeader.Vendor.VendorAbvName;
                CustomerName = pHeader.Vendor.Contact;
                CustomerAddress1 = pHeader.Vendor.Address1;
                CustomerAddress2 = pHeader.Vendor.Address2;
                CustomerCityStateZip = pHeader.Vendor.CityStateZip;
                CustomerCompany = pHeader.Vendor.Company;
                CustomerPhone = pHeader.Vendor.Phone;
            }
            catch { }
            // The detail rows are built last, after all header fields are set.
            PickTicketDetails = cPickTicketData.BuildList(detailList);
        }
        /// <summary>
        /// Does the same as the purchase-order constructor above. The manager is not read here; it
        /// is only passed through to the BuildList overload that takes it.
        /// </summary>
        public cPickTicketHeader(PersistenceManager pPersMgr, POHeader pHeader, EntityList<PODetail> detailList)
        {
            DocName = "Purchasing: " + pHeader.PONum;
            LineCount = detailList.Count.ToString();
            StoreName = pHeader.StoreName;
            try
            {
                CustomerCode = pHeader.Vendor.VendorAbvName;
                CustomerName = pHeader.Vendor.Contact;
                CustomerAddress1 = pHeader.Vendor.Address1;
                CustomerAddress2 = pHeader.Vendor.Address2;
                CustomerCityStateZip = pHeader.Vendor.CityStateZip;
                CustomerCompany = pHeader.Vendor.Company;
                CustomerPhone = pHeader.Vendor.Phone;
            }
            catch { }
            PickTicketDetails = cPickTicketData.BuildList(pPersMgr, detailList);
        }
        /// <summary>
        /// For receipts, code, name and phone come from the header itself, outside the try, so they
        /// survive a missing or failing Customer. Address and company come through Customer inside
        /// the try. If the CityStateZip call throws, Company stays null even when Customer exists.
        /// </summary>
        public cPickTicketHeader(ReceiptHeader pHeader, EntityList<ReceiptDetail> detailList)
        {
            DocName = "Receipt: " + pHeader.ReceiptNumFull;
            LineCount = detailList.Count.ToString();
            StoreName = pHeader.StoreName;
            CustomerCode = pHeader.CustomerCode;
            CustomerName = pHeader.CustomerName;
            try
            {
                CustomerAddress1 = pHeader.Customer.Address1;
                CustomerAddress2 = pHeader.Customer.Address2;
                CustomerCityStateZip = cAddress.CityStateZip(pHeader.Customer.Addresses);
                CustomerCompany = pHeader.Customer.Company;
            }
            catch { }
            CustomerPhone = pHeader.CustomerPhone;
            // The fifth note slot takes NotesLong, not a fifth numbered note.
            DocNotes1 = pHeader.Notes1;
            DocNotes2 = pHeader.Notes2;
            DocNotes3 = pHeader.Notes3;
            DocNotes4 = pHeader.Notes4;
            DocNotes5 = pHeader.NotesLong;
            PickTicketDetails = cPickTicketData.BuildList(detailList);
        }
        /// <summary>
        /// Mirrors the receipt constructor above; the only difference is that the manager is passed
        /// to BuildList.
        /// </summary>
        public cPickTicketHeader(PersistenceManager pPersMgr, ReceiptHeader pHeader, EntityList<ReceiptDetail> detailList)
        {
            DocName = "Receipt: " + pHeader.ReceiptNumFull;
            LineCount = detailList.Count.ToString();
            StoreName = pHeader.StoreName;
            CustomerCode = pHeader.CustomerCode;
            CustomerName = pHeader.CustomerName;
            try
            {
                CustomerAddress1 = pHeader.Customer.Address1;
                CustomerAddress2 = pHeader.Customer.Address2;
                CustomerCityStateZip = cAddress.CityStateZip(pHeader.Customer.Addresses);
                CustomerCompany = pHeader.Customer.Company;
            }
            catch { }
            CustomerPhone = pHeader.CustomerPhone;
            DocNotes1 = pHeader.Notes1;
            DocNotes2 = pHeader.Notes2;
            DocNotes3 = pHeader.Notes3;
            DocNotes4 = pHeader.Notes4;
            DocNotes5 = pHeader.NotesLong;
            PickTicketDetails = cPickTicketData.BuildList(pPersMgr, detailList);
        }
        /// <summary>
        /// Receivings use the same vendor-to-customer mapping as purchase orders and set no notes.
        /// </summary>
        public cPickTicketHeader(ReceivingHeader pHeader, EntityList<ReceivingDetail> detailList)
        {
            DocName = "Receiving: " + pHeader.ReceivingNum;
            LineCount = detailList.Count.ToString();
            StoreName = pHeader.StoreName;
            try
            {
                CustomerCode = pHeader.Vendor.VendorAbvName;
                CustomerName = pHeader.Vendor.Contact;
                CustomerAddress1 = pHeader.Vendor.Address1;
                CustomerAddress2 = pHeader.Vendor.Address2;
                CustomerCityStateZip = pHeader.Vendor.CityStateZip;
                CustomerCompany = pHeader.Vendor.Company;
                CustomerPhone = pHeader.Vendor.Phone;
            }
            catch { }
            PickTicketDetails = cPickTicketData.BuildList(detailList);
        }
        /// <summary>
        /// Mirrors the receiving constructor; the only difference is the manager passed to
        /// BuildList.
        /// </summary>
        public cPickTicketHeader(PersistenceManager pPersMgr, ReceivingHeader pHeader, EntityList<ReceivingDetail> detailList)
        {
            DocName = "Receiving: " + pHeader.ReceivingNum;
            LineCount = detailList.Count.ToString();
            StoreName = pHeader.StoreName;
            try
            {
                CustomerCode = pHeader.Vendor.VendorAbvName;
                CustomerName = pHeader.Vendor.Contact;
                CustomerAddress1 = pHeader.Vendor.Address1;
                CustomerAddress2 = pHeader.Vendor.Address2;
                CustomerCityStateZip = pHeader.Vendor.CityStateZip;
                CustomerCompany = pHeader.Vendor.Company;
                CustomerPhone = pHeader.Vendor.Phone;
            }
            catch { }
            PickTicketDetails = cPickTicketData.BuildList(pPersMgr, detailList);
        }
        /// <summary>
        /// For service orders, the name comes in its last-first form, and Address1 comes from the
        /// header rather than from Customer. So Address1 is kept even when Customer is missing.
        /// Only Address2, city line and company depend on Customer.
        /// </summary>
        public cPickTicketHeader(ServiceHeader pHeader, EntityList<ServiceDetail> detailList)
        {
            DocName = "Service Order: " + pHeader.ServiceNum_Wkst;
            LineCount = detailList.Count.ToString();
            StoreName = pHeader.StoreName;
            CustomerCode = pHeader.CustomerCode;
            CustomerName = pHeader.CustomerLast_FirstName;
            CustomerAddress1 = pHeader.CustomerAddress1;
            try
            {
                CustomerAddress2 = pHeader.Customer.Address2;
                CustomerCityStateZip = cAddress.CityStateZip(pHeader.Customer.Addresses);
                CustomerCompany = pHeader.Customer.Company;
            }
            catch { }
            CustomerPhone = pHeader.CustomerPhone;
            PickTicketDetails = cPickTicketData.BuildList(detailList);
        }
        /// <summary>
        /// Mirrors the service-order constructor, passing the manager to BuildList.
        /// </summary>
        public cPickTicketHeader(PersistenceManager pPersMgr, ServiceHeader pHeader, EntityList<ServiceDetail> detailList)
        {
            DocName = "Service Order: " + pHeader.ServiceNum_Wkst;
            LineCount = detailList.Count.ToString();
            StoreName = pHeader.StoreName;
            CustomerCode = pHeader.CustomerCode;
            CustomerName = pHeader.CustomerLast_FirstName;
            CustomerAddress1 = pHeader.CustomerAddress1;
            try
            {
                CustomerAddress2 = pHeader.Customer.Address2;
                CustomerCityStateZip = cAddress.CityStateZip(pHeader.Customer.Addresses);
                CustomerCompany = pHeader.Customer.Company;
            }
            catch { }
            CustomerPhone = pHeader.CustomerPhone;
            PickTicketDetails = cPickTicketData.BuildList(pPersMgr, detailList);
        }
        /// <summary>
        /// Sales orders take both address lines from the header, so only the city line and company
        /// depend on Customer.
        /// </summary>
        public cPickTicketHeader(SOHeader pHeader, EntityList<SODetail> detailList)
        {
            DocName = "Sales Order: " + pHeader.SoNumFull;
            LineCount = detailList.Count.ToString();
            // The store label is the inventory group name here, unlike the other kinds, which use
            // StoreName.
            StoreName = pHeader.InvGroupName;
            CustomerCode = pHeader.CustomerCode;
            CustomerName = pHeader.CustomerName;
            CustomerAddress1 = pHeader.CustomerAddress1;
            CustomerAddress2 = pHeader.CustomerAddress2;
            // This line has its own try, so if reading Customer.Addresses throws, the city line
            // stays null. Company is guarded separately.
            try { CustomerCityStateZip = cAddress.CityStateZip(pHeader.Customer.Addresses); }
            catch { }//Some orders don't have a customer.
            try { CustomerCompany = pHeader.Customer.Company; }
            catch { }//Some orders don't have a customer.
            CustomerPhone = pHeader.CustomerPhone;
            DocNotes1 = pHeader.Notes1;
            DocNotes2 = pHeader.Notes2;
            DocNotes3 = pHeader.Notes3;
            DocNotes4 = pHeader.Notes4;
            DocNotes5 = pHeader.NotesLong;
            PickTicketDetails = cPickTicketData.BuildList(detailList);
        }
        /// <summary>
        /// Mirrors the sales-order constructor above, with its separate guards, and passes the
        /// manager to BuildList.
        /// </summary>
        public cPickTicketHeader(PersistenceManager pPersMgr, SOHeader pHeader, EntityList<SODetail> detailList)
        {
            DocName = "Sales Order: " + pHeader.SoNumFull;
            LineCount = detailList.Count.ToString();
            StoreName = pHeader.InvGroupName;
            CustomerCode = pHeader.CustomerCode;
            CustomerName = pHeader.CustomerName;
            CustomerAddress1 = pHeader.CustomerAddress1;
            CustomerAddress2 = pHeader.CustomerAddress2;
            try { CustomerCityStateZip = cAddress.CityStateZip(pHeader.Customer.Addresses); }
            catch { }//Some orders don't have a customer.
            try { CustomerCompany = pHeader.Customer.Company; }
            catch { }//Some orders don't have a customer.
            CustomerPhone = pHeader.CustomerPhone;
            DocNotes1 = pHeader.Notes1;
            DocNotes2 = pHeader.Notes2;
            DocNotes3 = pHeader.Notes3;
            DocNotes4 = pHeader.Notes4;
            DocNotes5 = pHeader.NotesLong;
            PickTicketDetails = cPickTicketData.BuildList(pPersMgr, detailList);
        }
        /// <summary>
        /// Transfers have no customer, so all Customer* fields and notes stay null. The
        /// showDestination flag is used twice: it picks the store label and it is forwarded to
        /// BuildList.
        /// </summary>
        public cPickTicketHeader(TransferHeader pHeader, EntityList<TransferDetail> detailList, bool showDestination)
        {
            DocName = "Transfer Order: " + pHeader.TransferNum;
            LineCount = detailList.Count.ToString();
            string tempStoreName = pHeader.StoreNameSource;
            // With showDestination true, StoreName is the destination store; with false, it stays
            // the source store.
            if (showDestination) tempStoreName = pHeader.StoreNameDestination;
            StoreName = tempStoreName;
            CustomerCode = null;
            // The same flag reaches the detail rows, so the rows follow the same side as the
            // header's store label.
            PickTicketDetails = cPickTicketData.BuildList(detailList, showDestination);
        }
        /// <summary>
        /// Mirrors the transfer constructor above, with the manager passed to BuildList.
        /// </summary>
        public cPickTicketHeader(PersistenceManager pPersMgr, TransferHeader pHeader, EntityList<TransferDetail> detailList, bool showDestination)
        {
            DocName = "Transfer Order: " + pHeader.TransferNum;
            LineCount = detailList.Count.ToString();
            string tempStoreName = pHeader.StoreNameSource;
            if (showDestination) tempStoreName = pHeader.StoreNameDestination;
            StoreName = tempStoreName;
            CustomerCode = null;
            PickTicketDetails = cPickTicketData.BuildList(pPersMgr, detailList, showDestination);
        }

        public string DocName { get; set; }
        public string LineCount { get; set; }
        public string StoreName { get; set; }
        public List<cPickTicketData> PickTicketDetails { get; set; }
        /// <summary>
        /// Typed as object, unlike the other text fields. The transfer constructors set it to null
        /// explicitly.
        /// </summary>
        public object CustomerCode { get; set; }
        public string CustomerName { get; set; }
        public string CustomerCompany { get; set; }
        public string CustomerAddress1 { get; set; }
        public string CustomerAddress2 { get; set; }
        public string CustomerCityStateZip { get; set; }
        public string CustomerPhone { get; set; }
        public string DocNotes1 { get; set; }
        public string DocNotes2 { get; set; }
        public string DocNotes3 { get; set; }
        public string DocNotes4 { get; set; }
        public string DocNotes5 { get; set; }
        /// <summary>
        /// Reports whether any note field has text. Every constructor sets DocName by joining a
        /// literal with a value, so it is never null here. For example, a sales order whose only
        /// note is DocNotes3 returns true. Empty strings count as no note. Purchase orders,
        /// receivings and service orders never set notes, so they return false.
        /// </summary>
        public bool hasDocNotes
        {
            get
            {
                // Transfers are recognised only by this DocName prefix, so it must match the text
                // used in the transfer constructors exactly. A transfer returns false before any
                // note field is read.
                if (DocName.StartsWith("Transfer Order: ")) return false;
                else if (!string.IsNullOrEmpty(DocNotes1)) return true;
                else if (!string.IsNullOrEmpty(DocNotes2)) return true;
                else if (!string.IsNullOrEmpty(DocNotes3)) return true;
                else if (!string.IsNullOrEmpty(DocNotes4)) return true;
                else if (!string.IsNullOrEmpty(DocNotes5)) return true;
                else return false;
            }
        }
    }
}
