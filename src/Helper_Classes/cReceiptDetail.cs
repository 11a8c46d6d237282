/*
 * Every column write on a receipt line goes through one helper that writes only when the stored
 * value differs. Price and extended price are derived from other columns and written back through
 * the same setters. CreateGiftCard and FlashItemSet set price and quantity before ComputeExtPrice,
 * because that method reads them. The lookups read a receipt's lines by store and receipt number,
 * or cached return lines by the original line's id, and ImportEntities copies lines into another
 * manager.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using FrontEnd.ViewModels;

namespace FrontEnd.Helper_Classes {
    /// <summary>
    /// Receipt lines. The Set_ methods write a column only when the value changes, so an
    /// unchanged line does not become Modified (and is not sent again on save).
    /// </summary>
    public class cReceiptDetail {

        static void Set(ReceiptDetail pDetail, EntityColumn pColumn, object pValue) {
            // A null argument is stored as DBNull.Value, so clearing an already empty column
            // counts as no change and leaves the row untouched.
            object aNew = pValue ?? DBNull.Value;
            // Equals on boxed values is false when the types differ, such as a long against an
            // int, so the typed wrappers below box each value as their own parameter type.
            if (!Equals(pDetail[pColumn.ColumnName], aNew)) pDetail[pColumn.ColumnName] = aNew;
        }

        public static void Set_Barcode(ReceiptDetail pDetail, string pValue) { Set(pDetail, ReceiptDetailDataRow.BarcodeEntityColumn, pValue); }
        public static void Set_CategoryCode(ReceiptDetail pDetail, string pValue) { Set(pDetail, ReceiptDetailDataRow.CategoryCodeEntityColumn, pValue); }
        public static void Set_Cost(ReceiptDetail pDetail, decimal? pValue) { Set(pDetail, ReceiptDetailDataRow.CostEntityColumn, pValue); }
        public static void Set_Description(ReceiptDetail pDetail, string pValue) { Set(pDetail, ReceiptDetailDataRow.DescriptionEntityColumn, pValue); }
        public static void Set_DiscPerc(ReceiptDetail pDetail, decimal? pValue) { Set(pDetail, ReceiptDetailDataRow.DiscPercEntityColumn, pValue); }
        public static void Set_DiscReason(ReceiptDetail pDetail, string pValue) { Set(pDetail, ReceiptDetailDataRow.DiscReasonEntityColumn, pValue); }
        public static void Set_EmployeeId(ReceiptDetail pDetail, long? pValue) { Set(pDetail, ReceiptDetailDataRow.EmployeeIdEntityColumn, pValue); }
        public static void Set_ExtPrice(ReceiptDetail pDetail, decimal? pValue) { Set(pDetail, ReceiptDetailDataRow.ExtPriceEntityColumn, pValue); }
        public static void Set_IsGiftItem(ReceiptDetail pDetail, bool? pValue) { Set(pDetail, ReceiptDetailDataRow.IsGiftItemEntityColumn, pValue); }
        public static void Set_ItemNum(ReceiptDetail pDetail, long? pValue) { Set(pDetail, ReceiptDetailDataRow.ItemNumEntityColumn, pValue); }
        public static void Set_LocationId(ReceiptDetail pDetail, string pValue) { Set(pDetail, ReceiptDetailDataRow.LocationIdEntityColumn, pValue); }
        public static void Set_Notes(ReceiptDetail pDetail, string pValue) { Set(pDetail, ReceiptDetailDataRow.NotesEntityColumn, pValue); }
        public static void Set_OrigPrice(ReceiptDetail pDetail, decimal? pValue) { Set(pDetail, ReceiptDetailDataRow.OrigPriceEntityColumn, pValue); }
        public static void Set_Price(ReceiptDetail pDetail, decimal? pValue) { Set(pDetail, ReceiptDetailDataRow.PriceEntityColumn, pValue); }
        public static void Set_Quantity(ReceiptDetail pDetail, decimal? pValue) { Set(pDetail, ReceiptDetailDataRow.QuantityEntityColumn, pValue); }
        public static void Set_ReceiptNum(ReceiptDetail pDetail, long? pValue) { Set(pDetail, ReceiptDetailDataRow.ReceiptNumEntityColumn, pValue); }
        public static void Set_ReceiptType(ReceiptDetail pDetail, long? pValue) { Set(pDetail, ReceiptDetailDataRow.ReceiptTypeEntityColumn, pValue); }
        public static void Set_ReturnDetailId(ReceiptDetail pDetail, long? pValue) { Set(pDetail, ReceiptDetailDataRow.ReturnDetailIdEntityColumn, pValue); }
        public static void Set_ReturnQty(ReceiptDetail pDetail, decimal? pValue) { Set(pDetail, ReceiptDetailDataRow.ReturnQtyEntityColumn, pValue); }
        public static void Set_SaleCouponHeaderId(ReceiptDetail pDetail, long? pValue) { Set(pDetail, ReceiptDetailDataRow.SaleCouponHeaderIdEntityColumn, pValue); }
        public static void Set_SaleDate(ReceiptDetail pDetail, DateTime? pValue) { Set(pDetail, ReceiptDetailDataRow.SaleDateEntityColumn, pValue); }
        public static void Set_Tax(ReceiptDetail pDetail, decimal? pValue) { Set(pDetail, ReceiptDetailDataRow.TaxEntityColumn, pValue); }

        /// <summary>
        /// The line is credited to the receipt's employee.
        /// </summary>
        public static void Set_EmployeeId(ReceiptDetail pDetail, ReceiptHeader pHeader) {
            // When the receipt has no employee, or only the null entity, the line goes to the
            // active session's employee.
            Set_EmployeeId(pDetail, pHeader.Employee != null && !pHeader.Employee.IsNullEntity ? pHeader.Employee.EmployeeId : SessionViewModel.Active.EmployeeId);
        }

        /// <summary>
        /// The line's price becomes its original price less its discount percent (rounded to the
        /// cent): 20% off 10.00 gives 8.00, 0% gives the original price back.
        /// </summary>
        public static void PriceFromDiscPerc(ReceiptDetail pDetail) {
            // Trace: OrigPrice 12.99 with DiscPerc 15 gives 12.99 × 85 / 100 = 11.0415, stored as
            // 11.04. decimal.Round rounds a midpoint to the even cent, so 2.345 becomes 2.34.
            Set_Price(pDetail, decimal.Round(cConvert.ToDecimal(pDetail.OrigPrice) * (100 - cConvert.ToDecimal(pDetail.DiscPerc)) / 100, 2));
        }

        /// <summary>
        /// Extended price = price x quantity, rounded to the cent.
        /// </summary>
        public static void ComputeExtPrice(ReceiptDetail pDetail) {
            // Uses Price and Quantity as they stand, so call this after both are set. Trace: 3 ×
            // 1.335 = 4.005, stored as 4.00 under to-even rounding.
            Set_ExtPrice(pDetail, decimal.Round(cConvert.ToDecimal(pDetail.Price) * cConvert.ToDecimal(pDetail.Quantity), 2));
        }

        public static bool isNullEntity(ReceiptDetail pItem) {
            // The null check comes first so the RowState reads below never run on a null line.
            if (pItem == null) return true;
            // A line that is deleted or detached counts as absent, so callers treat it like a
            // missing line.
            if (pItem.RowState == System.Data.DataRowState.Deleted || pItem.RowState == System.Data.DataRowState.Detached) return true;
            return pItem.IsNullEntity;
        }

        /// <summary>
        /// Comparing with true makes a null flag count as false, and a null line is neither a gift
        /// card nor an AR payment.
        /// </summary>
        public static bool isGiftCard(ReceiptDetail pDetail) { return pDetail != null && pDetail.IsGCActivation == true; }
        public static bool isArPayment(ReceiptDetail pDetail) { return pDetail != null && pDetail.IsARPayment == true; }

        public static List<ReceiptDetail> FilterOutGiftCards(IEnumerable<ReceiptDetail> pDetails) {
            // Returns a new list and keeps null elements, because isGiftCard(null) is false.
            return pDetails.Where(d => !isGiftCard(d)).ToList();
        }

        /// <summary>
        /// The line's sale date, else its receipt's date, else today.
        /// </summary>
        public static DateTime getSaleDate(ReceiptDetail pDetail) {
            DateTime? aDate = pDetail.SaleDate;
            // A default DateTime counts as unset, the same as null, so a line with only a default
            // date takes the receipt's date.
            if ((aDate == null || aDate == default(DateTime)) && pDetail.ReceiptHeader != null && !pDetail.ReceiptHeader.IsNullEntity) aDate = pDetail.ReceiptHeader.ReceiptDateTime;
            // If the receipt's date is also null or the default value, today's date at midnight is
            // returned.
            return (aDate == null || aDate == default(DateTime)) ? DateTime.Today : aDate.Value;
        }

        public static EntityList<ReceiptDetail> getByHeader(PersistenceManager pPersMgr, ReceiptHeader pHeader, QueryStrategy pStrategy) {
            // Lines are matched on the header's store and receipt number. pStrategy decides
            // whether the cache, the data source or both are read.
            var q = new RdbQuery(typeof(ReceiptDetail));
            q.AddClause(ReceiptDetailDataRow.LocationIdEntityColumn, EntityQueryOp.EQ, pHeader.LocationId);
            q.AddClause(ReceiptDetailDataRow.ReceiptNumEntityColumn, EntityQueryOp.EQ, pHeader.ReceiptNum);
            return pPersMgr.GetEntities<ReceiptDetail>(q, pStrategy);
        }

        /// <summary>
        /// Cached return lines pointing at an original line.
        /// </summary>
        public static EntityList<ReceiptDetail> getByReturnDetailId(long? pDetailId) {
            var q = new RdbQuery(typeof(ReceiptDetail));
            // The lookup runs against XtraMainForm2.mPersMgr in cache-only mode. It finds return
            // lines held in that manager, including unsaved ones, and never reads the data source.
            q.AddClause(ReceiptDetailDataRow.ReturnDetailIdEntityColumn, EntityQueryOp.EQ, pDetailId);
            return XtraMainForm2.mPersMgr.GetEntities<ReceiptDetail>(q, QueryStrategy.CacheOnly);
        }

        public static void ImportEntities(PersistenceManager pPersMgr, EntityList<ReceiptDetail> pDetails, MergeStrategy pStrategy) {
            // A null or empty list is skipped, so no import call is made for it.
            if (pDetails != null && pDetails.Count > 0) pPersMgr.ImportEntities(pDetails, pStrategy);
        }

        /// <summary>
        /// A gift card activation line: quantity and price as given, not taxable, stamped with the
        /// session employee, store and sale time, added to the manager with a temporary id.
        /// </summary>
        public static ReceiptDetail CreateGiftCard(PersistenceManager pPersMgr, string pLocationId, long pReceiptNum, string pBarcode, long pItemNum,
                                                   string pDescription, string pNotes, decimal pPrice, decimal pCost, decimal pQuantity, long pInvGroupId) {
            ReceiptDetail aDetail = pPersMgr.CreateEntity<ReceiptDetail>();
            // A temporary id is generated before any fields are set, so the line has a key while
            // it is built.
            pPersMgr.GenerateId(aDetail, ReceiptDetailDataRow.IdEntityColumn);
            aDetail.CompanyCode = cCompanyInfo.CompanyCode;
            Set_LocationId(aDetail, pLocationId);
            Set_ReceiptNum(aDetail, pReceiptNum);
            Set_Barcode(aDetail, pBarcode);
            Set_ItemNum(aDetail, pItemNum);
            Set_Description(aDetail, pDescription);
            Set_Notes(aDetail, pNotes);
            Set_Price(aDetail, pPrice);
            Set_OrigPrice(aDetail, pPrice);
            Set_Cost(aDetail, pCost);
            Set_Quantity(aDetail, pQuantity);
            // Tax is set to zero to match IsTaxable = false below.
            Set_Tax(aDetail, 0);
            // Must follow the price and quantity setters: price 25.00 and quantity 2 give ExtPrice
            // 50.00.
            ComputeExtPrice(aDetail);
            aDetail.InvGroupId = pInvGroupId;
            aDetail.IsGCActivation = true;
            aDetail.IsTaxable = false;
            aDetail.IsNonInventory = true;
            Set_IsGiftItem(aDetail, false);
            Set_EmployeeId(aDetail, SessionViewModel.Active.EmployeeId);
            Set_SaleDate(aDetail, DateTime.Now);
            // The line joins the manager only after every field is set.
            aDetail.AddToManager();
            return aDetail;
        }

        /// <summary>
        /// A saved line taken off a held receipt stays on record as a void: no quantity, amount
        /// or tax.
        /// </summary>
        public static void VoidHeldDetail(ReceiptDetail pDetail) {
            // The line is zeroed rather than deleted, so the saved row still exists with no
            // quantity, amount or tax.
            Set_Quantity(pDetail, 0);
            Set_ExtPrice(pDetail, 0);
            Set_Tax(pDetail, 0);
            // With empty or null notes the result is "VOID", because Trim drops the trailing
            // space. A second void on the same line gives "VOID VOID ...".
            Set_Notes(pDetail, ("VOID " + (pDetail.Notes ?? "")).Trim());
        }

        /// <summary>
        /// Asks for the description and price of a flash (open) item.
        /// </summary>
        public static cFlashItemPromptResult FlashItemPrompt2(Inventory pItem) {
            // The prompt opens filled with the item's SKU, both descriptions, price and cost.
            return FrontEnd.Prompts.xFlashItemPrompt2.ShowForm(pItem.Sku, pItem.Description, pItem.Description2,
                cConvert.ToDecimal(pItem.Price), cConvert.ToDecimal(pItem.Cost));
        }

        /// <summary>
        /// Puts the entered flash item description and price on the line.
        /// </summary>
        public static void FlashItemSet(ReceiptDetail pDetail, cFlashItemPromptResult pResult) {
            // A null result leaves the line unchanged.
            if (pResult == null) return;
            Set_Description(pDetail, pResult.Description);
            Set_Price(pDetail, pResult.Price);
            // OrigPrice is set to the entered price too, so a later PriceFromDiscPerc discounts
            // from it rather than from an older price.
            Set_OrigPrice(pDetail, pResult.Price);
            // Extended price is recomputed from the new price and the line's current quantity.
            ComputeExtPrice(pDetail);
        }
    }
}
