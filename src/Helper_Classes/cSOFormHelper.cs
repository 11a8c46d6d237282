using System;
using System.Collections.Generic;
using System.Linq;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using FrontEnd.ViewModels;

namespace FrontEnd.Helper_Classes
{
    /// <summary>
    /// Shared by the sales-order windows (create and edit): the customer's addresses for the
    /// bill-to and ship-to lookups, the rate of a tax group and the order totals.
    /// </summary>
    public static class cSOFormHelper
    {
        /// <summary>
        /// The customer's main address first (with the customer's tax group), then every extra
        /// address linked through CustomerAddress. Empty when there is no customer.
        /// </summary>
        public static List<cCustomerAddressItem> GetCustomerAddresses(PersistenceManager pPersMgr, long? pCustomerCode)
        {
            List<cCustomerAddressItem> lItems = new List<cCustomerAddressItem>();
            if (pCustomerCode == null) return lItems;
            Customer aCustomer = cCustomer.getSingle(pPersMgr, pCustomerCode, QueryStrategy.Normal);
            if (cCustomer.isNullEntity(aCustomer)) return lItems;
            if (aCustomer.AddressId != null)
            {
                RdbQuery aMainQuery = new RdbQuery(typeof(Addresses));
                aMainQuery.AddClause(AddressesDataRow.AddressIdEntityColumn, EntityQueryOp.EQ, aCustomer.AddressId);
                Addresses aMain = pPersMgr.GetEntity<Addresses>(aMainQuery, QueryStrategy.Normal);
                if (aMain != null && !aMain.IsNullEntity)
                    lItems.Add(ToItem(aMain, aCustomer.TaxGroupId));
            }
            RdbQuery aQuery = new RdbQuery(typeof(CustomerAddress));
            aQuery.AddClause(CustomerAddressDataRow.CustomerCodeEntityColumn, EntityQueryOp.EQ, pCustomerCode);
            aQuery.AddSpan(EntityRelations.Addresses_CustomerAddress);
            foreach (CustomerAddress aLink in pPersMgr.GetEntities<CustomerAddress>(aQuery, QueryStrategy.Normal))
            {
                Addresses aAddress = aLink.Addresses;
                if (aAddress == null || aAddress.IsNullEntity || aAddress.AddressId == aCustomer.AddressId) continue;
                lItems.Add(ToItem(aAddress, aCustomer.TaxGroupId));
            }
            return lItems;
        }

        private static cCustomerAddressItem ToItem(Addresses pAddress, long? pTaxGroupId)
        {
            return new cCustomerAddressItem { AddressId = pAddress.AddressId, Address1 = pAddress.Address1, Address2 = pAddress.Address2,
                City = pAddress.City, State = pAddress.State, Zip = pAddress.Zip, TaxGroupId = pTaxGroupId };
        }

        /// <summary>
        /// The item's price for an order's customer: the customer's price level when it uses one
        /// and the item has that level, else the store price, else the item price.
        /// </summary>
        public static decimal ItemPrice(Customer pCustomer, Inventory pItem)
        {
            if (pCustomer != null && !pCustomer.IsNullEntity && pCustomer.UsePriceLevel == true)
            {
                long aLevel = cConvert.ToInt64(pCustomer.CustPriceLevel);
                decimal? aPrice = aLevel == 1 ? pItem.PriceLevel1 : aLevel == 2 ? pItem.PriceLevel2 : aLevel == 3 ? pItem.PriceLevel3
                    : aLevel == 4 ? pItem.PriceLevel4 : aLevel == 5 ? pItem.PriceLevel5 : null;
                if (aPrice.HasValue) return aPrice.Value;
            }
            return cInventory.CheckItemPrice(null, pItem, false, FrontEnd.Prompts.ePriceLevel.BasePrice);
        }

        /// <summary>
        /// The summed rate of a tax group as a fraction (5 and 2.5 give 0.075), and whether its
        /// prices already include the tax.
        /// </summary>
        public static decimal GetTaxRate(long? pTaxGroupId, out bool pIsInclusive)
        {
            pIsInclusive = false;
            decimal aRate = 0;
            EntityList<TaxGroupItems> aItems = cTaxGroupItems.getByTaxGroupId(pTaxGroupId);
            foreach (TaxGroupItems aItem in aItems)
                aRate += cConvert.ToDecimal(aItem.Rate);
            if (aItems.Count > 0)
            {
                try { pIsInclusive = aItems[0].TaxGroups.IsTaxInclusive; }
                catch { }
            }
            return aRate / 100;
        }

        /// <summary>
        /// Extended prices (price times quantity), the subtotal, the tax on the subtotal less the
        /// order discount (an inclusive rate takes the tax out of the price), the total, the
        /// deposits paid (the order's payments) and what is still due. A customer marked tax
        /// exempt pays no tax.
        /// </summary>
        public static void ComputeTotals(SOHeader pHeader, IEnumerable<SODetail> pDetails, decimal pTaxRate, bool pIsInclusive)
        {
            decimal aSubTotal = 0;
            foreach (SODetail aDetail in pDetails)
            {
                aDetail.ExtPrice = cConvert.ToDecimal(aDetail.Price) * cConvert.ToDecimal(aDetail.Quantity);
                aSubTotal += cConvert.ToDecimal(aDetail.ExtPrice);
            }
            pHeader.SubTotal = aSubTotal;
            decimal aTaxable = aSubTotal - cConvert.ToDecimal(pHeader.ReceiptDiscAmt);
            if (pHeader.CustomerCode != null && !pHeader.Customer.IsNullEntity && pHeader.Customer.IsTaxExempt) pTaxRate = 0;
            decimal aTax = pIsInclusive ? aTaxable - aTaxable / (1 + pTaxRate) : aTaxable * pTaxRate;
            pHeader.Tax = Math.Round(aTax, 2, MidpointRounding.AwayFromZero);
            pHeader.SubTotalAdj = aTaxable;
            pHeader.Total = pIsInclusive ? aTaxable : aTaxable + pHeader.Tax;
            pHeader.TotalDeposits = pHeader.SOPayments.Sum(p => cConvert.ToDecimal(p.Amount));
            pHeader.TotalDue = cConvert.ToDecimal(pHeader.Total) - pHeader.TotalDeposits;
        }

        /// <summary>
        /// The receipt a completed sales order becomes: numbered for this workstation, pointing
        /// back at the order (OrigSoId), its lines at the order's prices with the order's tax
        /// shared out by line amount, its deposits as the tenders; the lines leave stock.
        /// </summary>
        public static ReceiptHeader CreateReceipt(PersistenceManager pPersMgr, SOHeader pOrder, IEnumerable<SODetail> pDetails, IEnumerable<SOPayment> pPayments)
        {
            string aLocationId = SessionViewModel.Active.LocationId;
            long aEmployeeId = SessionViewModel.Active.Employee.EmployeeId;
            long aNum = cReceiptHeader.GetNewReceiptNum2(pPersMgr);
            ReceiptHeader aReceipt = ReceiptHeader.Create(pPersMgr, aLocationId, aNum, cCompanyInfo.CompanyCode, aEmployeeId);
            aReceipt.OrigSoId = pOrder.Id;
            aReceipt.CustomerCode = pOrder.CustomerCode;
            aReceipt.CashierUserName = SessionViewModel.Active.Employee.UserName;
            aReceipt.StoreName = pOrder.InvGroupName;
            aReceipt.WkstName = pOrder.Workstation;
            decimal aSubTotal = cConvert.ToDecimal(pOrder.SubTotal);
            foreach (SODetail aLine in pDetails)
            {
                ReceiptDetail aDetail = pPersMgr.CreateEntity<ReceiptDetail>();
                pPersMgr.GenerateId(aDetail, ReceiptDetailDataRow.IdEntityColumn);
                aDetail.CompanyCode = cCompanyInfo.CompanyCode;
                aDetail.InvGroupId = pOrder.InvGroupId;
                cReceiptDetail.Set_LocationId(aDetail, aLocationId);
                cReceiptDetail.Set_ReceiptNum(aDetail, aNum);
                cReceiptDetail.Set_ItemNum(aDetail, aLine.ItemNum);
                cReceiptDetail.Set_Barcode(aDetail, aLine.FlashItemNum);
                cReceiptDetail.Set_Description(aDetail, aLine.FlashDescription);
                cReceiptDetail.Set_Price(aDetail, aLine.Price);
                cReceiptDetail.Set_OrigPrice(aDetail, aLine.OrigPrice);
                cReceiptDetail.Set_Cost(aDetail, aLine.Cost);
                cReceiptDetail.Set_Quantity(aDetail, aLine.Quantity);
                cReceiptDetail.ComputeExtPrice(aDetail);
                cReceiptDetail.Set_Tax(aDetail, aSubTotal == 0 ? 0 : Math.Round(cConvert.ToDecimal(pOrder.Tax) * cConvert.ToDecimal(aLine.ExtPrice) / aSubTotal, 2));
                cReceiptDetail.Set_EmployeeId(aDetail, aEmployeeId);
                cReceiptDetail.Set_SaleDate(aDetail, DateTime.Now);
                aDetail.IsTaxable = aLine.Inventory.IsTaxable;
                aDetail.AddToManager();
            }
            aReceipt.SubTotal = pOrder.SubTotal;
            aReceipt.SubTotalAdj = pOrder.SubTotalAdj;
            aReceipt.Tax = cConvert.ToDecimal(pOrder.Tax);
            aReceipt.Total = cConvert.ToDecimal(pOrder.Total);
            foreach (SOPayment aPayment in pPayments)
            {
                ReceiptTender.Create(pPersMgr, aLocationId, aNum, aPayment.TenderId, aPayment.TenderType, cConvert.ToDecimal(aPayment.Amount), 0, aEmployeeId, cCompanyInfo.CompanyCode);
                aReceipt.TenderAmount += cConvert.ToDecimal(aPayment.Amount);
            }
            cSalesScreenHelper.UpdateStock(pPersMgr, aReceipt);
            return aReceipt;
        }

        #region Line grid and layout
        /// <summary>
        /// The order-line fields the line grids let the clerk edit.
        /// </summary>
        public static bool IsEditableLineField(string pField)
        {
            return pField == "Price" || pField == "Quantity" || pField == "Notes" || pField == "DiscAmt";
        }

        /// <summary>
        /// The message for a typed line value that is not allowed (a negative amount), or null.
        /// </summary>
        public static string LineValueError(string pField, object pValue)
        {
            return (pField == "Price" || pField == "Quantity" || pField == "DiscAmt") && cConvert.ToDecimal(pValue) < 0 ? pField + " cannot be negative." : null;
        }

        /// <summary>
        /// The message for a line that cannot stay as it is (no quantity), or null.
        /// </summary>
        public static string LineError(SODetail pDetail)
        {
            return pDetail != null && cConvert.ToDecimal(pDetail.Quantity) <= 0 ? "Quantity must be more than zero." : null;
        }

        /// <summary>
        /// A typed price is marked as changed; a line discount is an amount off the original price.
        /// </summary>
        public static void LineChanged(SODetail pDetail, string pField)
        {
            if (pField == "Price") cSODetail.PriceChanged(pDetail, true);
            if (pField == "DiscAmt") pDetail.Price = cConvert.ToDecimal(pDetail.OrigPrice) - cConvert.ToDecimal(pDetail.DiscAmt);
        }

        public static byte[] SaveLayout(DevExpress.XtraGrid.Views.Grid.GridView pView)
        {
            System.IO.MemoryStream aStream = new System.IO.MemoryStream();
            pView.SaveLayoutToStream(aStream);
            return aStream.ToArray();
        }

        /// <summary>
        /// A saved grid layout is put back (columns it leaves out stay hidden); none saved keeps the
        /// designer's layout.
        /// </summary>
        public static void RestoreLayout(DevExpress.XtraGrid.Views.Grid.GridView pView, byte[] pData)
        {
            if (pData == null || pData.Length == 0) return;
            try
            {
                foreach (DevExpress.XtraGrid.Columns.GridColumn aColumn in pView.Columns) aColumn.Visible = false;
                pView.RestoreLayoutFromStream(new System.IO.MemoryStream(pData));
            }
            catch (Exception ex)
            {
                cDebug.log_SOCreateForm(ex, "Error restoring a grid layout.");
            }
        }
        #endregion
    }
}
