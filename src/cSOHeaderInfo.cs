using System;
using IdeaBlade.Persistence;
using Model;
using FrontEnd.Helper_Classes;

namespace FrontEnd
{
    /// <summary>
    /// Header of a printed sales order or service order document: the store lines, the order's
    /// number and customer, and the order itself for the detail part. Exactly one of SOHeader and
    /// ServiceHeader is set. Text fields start as "" so reports can print them as they are.
    /// </summary>
    public class cSOHeaderInfo
    {
        public cSOHeaderInfo(SOHeader pHeader) : this(pHeader.PersistenceManager ?? XtraMainForm2.mPersMgr, pHeader) { }

        public cSOHeaderInfo(PersistenceManager pPersMgr, SOHeader pHeader)
        {
            SetStore(pPersMgr);
            SOHeader = pHeader;
            DocNumFull = pHeader.SoNumFull ?? "";
            Customer = pHeader.CustomerName ?? "";
            CustomerPhone = pHeader.CustomerPhone ?? "";
            OrderDate = pHeader.CreateDate.ToString();
        }

        public cSOHeaderInfo(PersistenceManager pPersMgr, ServiceHeader pHeader)
        {
            SetStore(pPersMgr);
            ServiceHeader = pHeader;
            DocNumFull = pHeader.ServiceNum_Wkst ?? "";
            Customer = pHeader.CustomerLast_FirstName ?? "";
            CustomerPhone = pHeader.CustomerPhone ?? "";
            OrderDate = "";
        }

        private void SetStore(PersistenceManager pPersMgr)
        {
            CompanyName = cCompanyInfo.CompanyName ?? "";
            StoreName = cCompanyInfo.CurrentStoreName(pPersMgr) ?? "";
            Address1 = cCompanyInfo.CurrentStoreAddress1(pPersMgr) ?? "";
            CityStateZip = cCompanyInfo.CurrentStoreCityStateZip(pPersMgr) ?? "";
            Phone = cCompanyInfo.CurrentStorePhone(pPersMgr) ?? "";
            PrintDate = DateTime.Now.ToString();
        }

        public SOHeader SOHeader { get; private set; }
        public ServiceHeader ServiceHeader { get; private set; }
        public string CompanyName { get; set; }
        public string StoreName { get; set; }
        public string Address1 { get; set; }
        public string CityStateZip { get; set; }
        public string Phone { get; set; }
        public string DocNumFull { get; set; }
        public string Customer { get; set; }
        public string CustomerPhone { get; set; }
        public string OrderDate { get; set; }
        public string PrintDate { get; set; }
    }
}
