/*
 * Builds a flat, editable copy of an Inventory record in which the department, category,
 * subcategory and vendor codes are replaced by display text from the cDepartment, cCategory,
 * cSubCategory and cVendor helpers. The three constructors copy the same fields and differ only in
 * where OrderQty comes from: zero, a decimal the caller supplies, or a store quantity record.
 * Update refreshes an existing instance from a newer Inventory without touching ItemNum or either
 * quantity. Cost, Price and MSRP are each held twice, once as an editable value and once as an
 * _Orig copy taken when the values are loaded.
 */
using Model;
using System;
using FrontEnd.ModelHelpers;

namespace FrontEnd.Helper_Classes
{
    /// <summary>
    /// Instances hold copies of values and keep no reference to the Inventory passed in, so later
    /// changes to that record appear here only after Update is called.
    /// </summary>
    public class cInventorySearch
    {
        /// <summary>
        /// Used when no store quantity is known, so OrderQty starts at zero. A null pItem throws
        /// NullReferenceException on the first property read.
        /// </summary>
        public cInventorySearch(Inventory pItem)
        {
            this.ItemNum = pItem.ItemNum;
            this.Sku = pItem.Sku;
            this.Description = pItem.Description;
            this.Description2 = pItem.Description2;
            this.Description3 = pItem.Description3;
            this.Description4 = pItem.Description4;
            this.Size = pItem.Size;
            this.Attribute = pItem.Attribute;
            this.Attribute2 = pItem.Attribute2;

            // Each name lookup has its own try, so a failing department lookup does not stop the
            // category and subcategory lookups. Any exception, of any type, becomes an empty
            // string.
            try { this.Department = cDepartment.Description(pItem); }
            catch { this.Department = ""; }

            try { this.Category = cCategory.Description(pItem.CategoryCode); }
            catch { this.Category = ""; }

            // The catch turns an exception into an empty string. When getSingle returns null
            // without throwing, the ?. yields null instead, so a missing subcategory can leave
            // SubCategory either "" or null.
            try { this.SubCategory = cSubCategory.getSingle(pItem.SubCategoryId)?.Description; }
            catch { this.SubCategory = ""; }
            this.Cost = pItem.Cost;
            // Cost_Orig takes the same value as Cost, so the loaded figure survives if Cost is
            // edited later. Price_Orig and MSRP_Orig follow the same pattern.
            this.Cost_Orig = pItem.Cost;
            this.LastCost = pItem.LastCost;
            this.AvgCost = pItem.AvgCost;
            this.Price = pItem.Price;
            this.Price_Orig = pItem.Price;
            this.PriceLevel1 = pItem.PriceLevel1;
            this.PriceLevel2 = pItem.PriceLevel2;
            this.PriceLevel3 = pItem.PriceLevel3;
            this.PriceLevel4 = pItem.PriceLevel4;
            this.PriceLevel5 = pItem.PriceLevel5;
            this.Min = pItem.Min;
            this.Max = pItem.Max;
            this.LastRcvd = pItem.LastRcvd;
            this.LastSold = pItem.LastSold;
            this.InitialPrice = pItem.InitialPrice;
            this.MSRP = pItem.MSRP;
            this.MSRP_Orig = pItem.MSRP;
            this.Inactive = pItem.Inactive;
            this.IsKit = pItem.IsKit;
            this.IsPackage = pItem.IsPackage;
            this.OhQty = 0;
            this.OrderQty = 0;
            this.CreateDate = pItem.CreateDate;
            this.InitialPriceLocked = pItem.InitialPriceLocked;
            this.IsTaxable = pItem.IsTaxable;
            this.Margin = pItem.Margin;
            this.MarkupCost = pItem.MarkupCost;
            this.Nondiscount = pItem.Nondiscount;
            // Unlike the three name lookups above, the vendor lookup has no try, so an exception
            // from cVendor.getSingle leaves the constructor. When no vendor is found, VendorName
            // is null.
            this.VendorName = cVendor.getSingle(pItem.VendorCode)?.Company;
            this.VendorItemNum = pItem.VendorItemNum;
        }

        /// <summary>
        /// Same copy as the first constructor, but OrderQty takes the caller's quantity exactly as
        /// given, with no check on its sign or size.
        /// </summary>
        public cInventorySearch(Inventory pItem, decimal storeQty)
        {
            this.ItemNum = pItem.ItemNum;
            this.Sku = pItem.Sku;
            this.Description = pItem.Description;
            this.Description2 = pItem.Description2;
            this.Description3 = pItem.Description3;
            this.Description4 = pItem.Description4;
            this.Size = pItem.Size;
            this.Attribute = pItem.Attribute;
            this.Attribute2 = pItem.Attribute2;

            try { this.Department = cDepartment.Description(pItem); }
            catch { this.Department = ""; }

            try { this.Category = cCategory.Description(pItem.CategoryCode); }
            catch { this.Category = ""; }

            try { this.SubCategory = cSubCategory.getSingle(pItem.SubCategoryId)?.Description; }
            catch { this.SubCategory = ""; }
            this.Cost = pItem.Cost;
            this.Cost_Orig = pItem.Cost;
            this.LastCost = pItem.LastCost;
            this.AvgCost = pItem.AvgCost;
            this.Price = pItem.Price;
            this.Price_Orig = pItem.Price;
            this.PriceLevel1 = pItem.PriceLevel1;
            this.PriceLevel2 = pItem.PriceLevel2;
            this.PriceLevel3 = pItem.PriceLevel3;
            this.PriceLevel4 = pItem.PriceLevel4;
            this.PriceLevel5 = pItem.PriceLevel5;
            this.Min = pItem.Min;
            this.Max = pItem.Max;
            this.LastRcvd = pItem.LastRcvd;
            this.LastSold = pItem.LastSold;
            this.InitialPrice = pItem.InitialPrice;
            this.MSRP = pItem.MSRP;
            this.MSRP_Orig = pItem.MSRP;
            this.Inactive = pItem.Inactive;
            this.IsKit = pItem.IsKit;
            this.IsPackage = pItem.IsPackage;
            this.OhQty = 0;
            this.OrderQty = storeQty;
            this.CreateDate = pItem.CreateDate;
            this.InitialPriceLocked = pItem.InitialPriceLocked;
            this.IsTaxable = pItem.IsTaxable;
            this.Margin = pItem.Margin;
            this.MarkupCost = pItem.MarkupCost;
            this.Nondiscount = pItem.Nondiscount;
            this.VendorName = cVendor.getSingle(pItem.VendorCode)?.Company;
            this.VendorItemNum = pItem.VendorItemNum;
        }

        /// <summary>
        /// Takes the quantity from a store record instead of a plain number. A null storeQty throws
        /// only at the OrderQty line, after the lookups above have already run.
        /// </summary>
        public cInventorySearch(Inventory pItem, InvStoreQuantity storeQty)
        {
            this.ItemNum = pItem.ItemNum;
            this.Sku = pItem.Sku;
            this.Description = pItem.Description;
            this.Description2 = pItem.Description2;
            this.Description3 = pItem.Description3;
            this.Description4 = pItem.Description4;
            this.Size = pItem.Size;
            this.Attribute = pItem.Attribute;
            this.Attribute2 = pItem.Attribute2;

            try { this.Department = cDepartment.Description(pItem); }
            catch { this.Department = ""; }

            try { this.Category = cCategory.Description(pItem.CategoryCode); }
            catch { this.Category = ""; }

            try { this.SubCategory = cSubCategory.getSingle(pItem.SubCategoryId)?.Description; }
            catch { this.SubCategory = ""; }
            this.Cost = pItem.Cost;
            this.Cost_Orig = pItem.Cost;
            this.LastCost = pItem.LastCost;
            this.AvgCost = pItem.AvgCost;
            this.Price = pItem.Price;
            this.Price_Orig = pItem.Price;
            this.PriceLevel1 = pItem.PriceLevel1;
            this.PriceLevel2 = pItem.PriceLevel2;
            this.PriceLevel3 = pItem.PriceLevel3;
            this.PriceLevel4 = pItem.PriceLevel4;
            this.PriceLevel5 = pItem.PriceLevel5;
            this.Min = pItem.Min;
            this.Max = pItem.Max;
            this.LastRcvd = pItem.LastRcvd;
            this.LastSold = pItem.LastSold;
            this.InitialPrice = pItem.InitialPrice;
            this.MSRP = pItem.MSRP;
            this.MSRP_Orig = pItem.MSRP;
            this.Inactive = pItem.Inactive;
            this.IsKit = pItem.IsKit;
            this.IsPackage = pItem.IsPackage;
            this.OhQty = 0;
            // LocationOHQty is cast to decimal? and passed through cConvert.ToDecimal so that it
            // fits the non-nullable OrderQty.
            this.OrderQty = cConvert.ToDecimal((decimal?)storeQty.LocationOHQty);
            this.CreateDate = pItem.CreateDate;
            this.InitialPriceLocked = pItem.InitialPriceLocked;
            this.IsTaxable = pItem.IsTaxable;
            this.Margin = pItem.Margin;
            this.MarkupCost = pItem.MarkupCost;
            this.Nondiscount = pItem.Nondiscount;
            this.VendorName = cVendor.getSingle(pItem.VendorCode)?.Company;
            this.VendorItemNum = pItem.VendorItemNum;
        }

        /// <summary>
        /// Copies every item-derived field from pItem onto this instance again and repeats the four
        /// lookups, so any edits to Cost, Price or MSRP are overwritten along with their _Orig
        /// copies. ItemNum is not reassigned, so passing a different item's record leaves the old
        /// ItemNum alongside the new item's data.
        /// </summary>
        public void Update(Inventory pItem)
        {
            this.Sku = pItem.Sku;
            this.Description = pItem.Description;
            this.Description2 = pItem.Description2;
            this.Description3 = pItem.Description3;
            this.Description4 = pItem.Description4;
            this.Size = pItem.Size;
            this.Attribute = pItem.Attribute;
            this.Attribute2 = pItem.Attribute2;

            try { this.Department = cDepartment.Description(pItem); }
            catch { this.Department = ""; }

            try { this.Category = cCategory.Description(pItem.CategoryCode); }
            catch { this.Category = ""; }

            // Unlike the constructors, Update passes 0 to getSingle when SubCategoryId is null. A
            // missing subcategory still yields "" or null exactly as in the constructors.
            try { this.SubCategory = cSubCategory.getSingle(pItem.SubCategoryId ?? 0)?.Description; }
            catch { this.SubCategory = ""; }
            this.Cost = pItem.Cost;
            // Because the _Orig values are reset here, Cost and Cost_Orig compare equal after
            // Update until Cost is edited again.
            this.Cost_Orig = pItem.Cost;
            this.LastCost = pItem.LastCost;
            this.AvgCost = pItem.AvgCost;
            this.Price = pItem.Price;
            this.Price_Orig = pItem.Price;
            this.PriceLevel1 = pItem.PriceLevel1;
            this.PriceLevel2 = pItem.PriceLevel2;
            this.PriceLevel3 = pItem.PriceLevel3;
            this.PriceLevel4 = pItem.PriceLevel4;
            this.PriceLevel5 = pItem.PriceLevel5;
            this.Min = pItem.Min;
            this.Max = pItem.Max;
            this.LastRcvd = pItem.LastRcvd;
            this.LastSold = pItem.LastSold;
            this.InitialPrice = pItem.InitialPrice;
            this.MSRP = pItem.MSRP;
            this.MSRP_Orig = pItem.MSRP;
            // Only Update fills Udf1 to Udf5. An instance built by any of the constructors has
            // them null until Update is called.
            this.Udf1 = pItem.Udf1;
            this.Udf2 = pItem.Udf2;
            this.Udf3 = pItem.Udf3;
            this.Udf4 = pItem.Udf4;
            this.Udf5 = pItem.Udf5;
            this.Inactive = pItem.Inactive;
            this.IsKit = pItem.IsKit;
            this.IsPackage = pItem.IsPackage;
            // OhQty and OrderQty are kept: they come from the store's record, not from the item.
            this.CreateDate = pItem.CreateDate;
            this.InitialPriceLocked = pItem.InitialPriceLocked;
            this.IsTaxable = pItem.IsTaxable;
            this.Margin = pItem.Margin;
            this.MarkupCost = pItem.MarkupCost;
            this.Nondiscount = pItem.Nondiscount;
            // This is the same unguarded vendor lookup as in the constructors. If it throws, the
            // earlier fields of this instance are already updated, while VendorName and
            // VendorItemNum keep their old values.
            this.VendorName = cVendor.getSingle(pItem.VendorCode)?.Company;
            this.VendorItemNum = pItem.VendorItemNum;
        }

        /// <summary>
        /// Set only by the constructors, from the ItemNum of the Inventory passed in.
        /// </summary>
        public long ItemNum { get; set; }
        public string Sku { get; set; }
        public string Description { get; set; }
        public string Description2 { get; set; }
        public string Description3 { get; set; }
        public string Description4 { get; set; }
        public string Size { get; set; }
        public string Attribute { get; set; }
        public string Attribute2 { get; set; }
        public string Department { get; set; }
        public string Category { get; set; }
        public string SubCategory { get; set; }
        /// <summary>
        /// Money and level fields are nullable and copied as they are, so a null on the Inventory
        /// record stays null here and does not become zero.
        /// </summary>
        public decimal? Cost { get; set; }
        public decimal? Price { get; set; }
        public decimal? LastCost { get; set; }
        public decimal? AvgCost { get; set; }
        public decimal? PriceLevel1 { get; set; }
        public decimal? PriceLevel2 { get; set; }
        public decimal? PriceLevel3 { get; set; }
        public decimal? PriceLevel4 { get; set; }
        public decimal? PriceLevel5 { get; set; }
        public int? Min { get; set; }
        public int? Max { get; set; }
        public DateTime? LastRcvd { get; set; }
        public DateTime? LastSold { get; set; }
        public decimal? InitialPrice { get; set; }
        public string Udf1 { get; set; }
        public string Udf2 { get; set; }
        public string Udf3 { get; set; }
        public string Udf4 { get; set; }
        public string Udf5 { get; set; }
        public bool? Inactive { get; set; }
        /// <summary>
        /// Price_Orig, Cost_Orig and MSRP_Orig are assigned only together with their editable
        /// counterparts, in the constructors and in Update.
        /// </summary>
        public decimal? Price_Orig { get; set; }
        public decimal? Cost_Orig { get; set; }
        public decimal? MSRP { get; set; }
        public decimal? MSRP_Orig { get; set; }
        public bool? IsKit { get; set; }
        public bool? IsPackage { get; set; }
        /// <summary>
        /// Every constructor sets OhQty to 0. Store stock arrives in OrderQty instead.
        /// </summary>
        public decimal OhQty { get; set; }
        /// <summary>
        /// Non-nullable, so an instance always holds a number: 0 from the first constructor, the
        /// caller's value from the second, and the converted store figure from the third. Update
        /// leaves it unchanged.
        /// </summary>
        public decimal OrderQty { get; set; }
        public DateTime? CreateDate { get; set; }
        public bool? InitialPriceLocked { get; set; }
        public bool? IsTaxable { get; set; }
        public decimal? Margin { get; set; }
        public decimal? MarkupCost { get; set; }
        public bool? Nondiscount { get; set; }

        /// <summary>
        /// The vendor's Company value, looked up by VendorCode. It is not a field of the Inventory
        /// record itself.
        /// </summary>
        public string VendorName { get; set; }
        public string VendorAbvName { get; set; }
        public string VendorItemNum { get; set; }
    }
}
