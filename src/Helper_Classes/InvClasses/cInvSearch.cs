/*
 * Loads the current company's active inventory items for search in pages of 5000 rows. The
 * parameterless getList reads the company code and inventory group from shared settings. It then
 * calls the paged getList repeatedly, advancing the offset by the page size and appending each
 * page, until a page comes back shorter than the page size. The paged overload runs one SQL Server
 * OFFSET/FETCH query and maps each returned row into a cInvSearchItem by column position. The
 * total load time is logged once all pages have been read.
 */
namespace FrontEnd.Helper_Classes.InvClasses
{
    using System;
    using System.Collections.Generic;

    public class cInvSearch
    {
        public static List<cInvSearchItem> getList()
        {
            var invSearchItemList = new List<cInvSearchItem>();

            // Captured before the first batch, so the duration logged at the end covers every page
            // query.
            var loadDateTime = DateTime.Now;

            var companyCode = cCompany.CompanyCode;
            var invGroupId = TerminalSettings.Default.InvGroupId;

            var skipNum = 0;
            // This is the page size, and the loop below ends on the first page shorter than it.
            // For 12,000 rows the pages hold 5000, 5000 and 2000. For exactly 10,000 rows a third
            // query returns 0 rows before the loop stops.
            var takeNum = 5000;
            var tempListCount = 0;
            do
            {
                // Load batch of records
                var tempInvSearchItemList = getList(companyCode, invGroupId, skipNum, takeNum);
                // If a batch fails, the inner getList logs the error and rethrows it, so the
                // caller never receives a partial list as if it were complete.
                tempListCount = tempInvSearchItemList.Count;
                // An empty page adds nothing and ends the loop. A null query result counts as
                // empty, because the inner method returns an empty list for it.
                if (tempInvSearchItemList.Count > 0)
                {
                    skipNum = skipNum + takeNum;
                    invSearchItemList.AddRange(tempInvSearchItemList);
                }
            }
            while (tempListCount >= takeNum);

            cDebug.log_MainLoadData("cInventorySearch Load", loadDateTime);

            return invSearchItemList;
        }

        /// <summary>
        /// Returns at most takeNum items, starting at row skipNum of the filtered result ordered by
        /// ItemNum. It returns an empty list when the query yields no rows or null.
        /// </summary>
        public static List<cInvSearchItem> getList(long companyCode, long invGroupId, int skipNum, int takeNum)
        {
            var invSearchItemList = new List<cInvSearchItem>();

            try
            {
                // ORDER BY inv.ItemNum keeps row order fixed between queries, which OFFSET/FETCH
                // needs so that consecutive pages neither overlap nor skip items. LEFT joins keep
                // items that have no department, vendor or store quantity row, and ISNULL turns
                // their missing names into empty strings. An item counts as active when Inactive
                // is anything but 1, including NULL.
                string sql =
                    $"DECLARE @Skip int = {skipNum} " +
                    $"DECLARE @Take int = {takeNum}" +
                    "SELECT " +
                    "inv.ItemNum, inv.Sku, inv.Description, inv.Price, " +
                    "isq.LocationOHQty, inv.Size, inv.Attribute, ISNULL(dt.Description, ''), " +
                    "isq.StorePrice, inv.Attribute2, ISNULL(vn.Company, ''), inv.Description2, " +
                    "inv.MinPrice, ISNULL(inv.AvgCost, 0), ISNULL(inv.Cost, 0), ISNULL(inv.EnforceSN, 0), " +
                    "ISNULL(inv.IsArPayment, 0), inv.NotesInternal " +
                    "FROM Inventory inv " +
                    "LEFT OUTER JOIN Departments dt ON dt.DepartmentCode = inv.DepartmentCode " +
                    "LEFT OUTER JOIN Categories ct ON ct.CategoryCode = inv.CategoryCode " +
                    "LEFT OUTER JOIN Vendor vn ON vn.VendorCode = inv.VendorCode " +
                    $"LEFT OUTER JOIN InvStoreQuantity isq ON inv.ItemNum = isq.ItemNum AND isq.InvGroupId = {invGroupId} " +
                    $"WHERE inv.CompanyCode = {companyCode} " +
                    "AND(inv.Inactive <> 1 OR inv.Inactive IS NULL) " +
                    "ORDER BY inv.ItemNum " +
                    "OFFSET (@Skip) ROWS " +
                    "FETCH NEXT (@Take) ROWS ONLY ";

                var loadDataResult = cDynamicEntity.GetEntities(XtraMainForm2.mPersMgr, sql, "cInventorySearch_getList");
                if (loadDataResult != null)
                {
                    if (loadDataResult.Count > 0)
                    {
                        foreach (var tempItemArray in loadDataResult)
                        {
                            cInvSearchItem tempInvSearchItem = new cInvSearchItem();
                            // Each index matches the column's position in the SELECT list, so
                            // adding or reordering columns there means shifting these indexes as
                            // well.
                            tempInvSearchItem.ItemNum = cConvert.ToInt64(cItemArray.getItem(tempItemArray, 0));
                            tempInvSearchItem.Sku = cConvert.ToString(cItemArray.getItem(tempItemArray, 1));
                            tempInvSearchItem.Description = cConvert.ToString(cItemArray.getItem(tempItemArray, 2));
                            tempInvSearchItem.Price = cConvert.ToDecimal(cItemArray.getItem(tempItemArray, 3));
                            tempInvSearchItem.Size = cConvert.ToString(cItemArray.getItem(tempItemArray, 5));
                            tempInvSearchItem.Attribute = cConvert.ToString(cItemArray.getItem(tempItemArray, 6));
                            tempInvSearchItem.DepartmentName = cConvert.ToString(cItemArray.getItem(tempItemArray, 7));
                            tempInvSearchItem.StorePriceTemp = cConvert.ToDecimalVar(cItemArray.getItem(tempItemArray, 8));
                            tempInvSearchItem.Attribute2 = cConvert.ToString(cItemArray.getItem(tempItemArray, 9));
                            tempInvSearchItem.VendorName = cConvert.ToString(cItemArray.getItem(tempItemArray, 10));
                            tempInvSearchItem.Description2 = cConvert.ToString(cItemArray.getItem(tempItemArray, 11));
                            tempInvSearchItem.MinPrice = cConvert.ToDecimal(cItemArray.getItem(tempItemArray, 12));
                            tempInvSearchItem.AvgCost = cConvert.ToDecimal(cItemArray.getItem(tempItemArray, 13));
                            tempInvSearchItem.Cost = cConvert.ToDecimal(cItemArray.getItem(tempItemArray, 14));
                            tempInvSearchItem.EnforceSN = cConvert.ToBool(cItemArray.getItem(tempItemArray, 15));
                            tempInvSearchItem.IsARPayment = cConvert.ToBool(cItemArray.getItem(tempItemArray, 16));
                            tempInvSearchItem.NotesInternal = cConvert.ToString(cItemArray.getItem(tempItemArray, 17));
                            invSearchItemList.Add(tempInvSearchItem);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are logged and then passed on to the caller.
                cDebug.log_ExMessage(ex, "cInventorySearch getList()");
                throw;
            }

            return invSearchItemList;
        }
    }
}
