using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using IdeaBlade.Persistence;
using Model;
using FrontEnd.Reports;

namespace FrontEnd.Helper_Classes
{
    /// <summary>
    /// Sales by category, by item and top sellers over the sale and return receipts of the current
    /// store in the filtered dates (TerminalSettings.mDateFilter1start/end), limited to the
    /// departments in TerminalSettings.FilterDepartments (none: all). Amounts are the adjusted
    /// extended prices, so the totals match the receipts' adjusted subtotals.
    /// </summary>
    public class cSalesByReport
    {
        /// <summary>Outer grouping of the sales by item report, set by its filter form.</summary>
        public static cReportGroupBy GroupBy = cReportGroupBy.None;
        /// <summary>How many items the top sellers report lists; 0 makes the item report a full sales by item.</summary>
        public static int TopCount;

        #region Data

        /// <summary>The details of the sale and return receipts among pHeaders.</summary>
        public static List<ReceiptDetail> SalesDetails(IEnumerable<ReceiptHeader> pHeaders)
        {
            return pHeaders.Where(cReceiptHeader.isType_SaleOrReturn).SelectMany(h => h.ReceiptDetails).ToList();
        }

        /// <summary>The details of the current store's sale and return receipts between the dates.</summary>
        public static List<ReceiptDetail> SalesDetails(PersistenceManager pPersMgr, DateTime pStart, DateTime pEnd)
        {
            return SalesDetails(cPersistenceHelper.GetReceiptHeader(pPersMgr, cReports.RetrieveLocationIds(pPersMgr), pStart, pEnd));
        }

        /// <summary>One row per item: quantity, amount and the amount at original prices, by item number.</summary>
        public static List<cSalesByItem> ItemSales(PersistenceManager pPersMgr, IEnumerable<ReceiptDetail> pDetails, ArrayList pDepartments)
        {
            Dictionary<long, string> aDepts = cPersistenceHelper.GetDepartmentsAll(pPersMgr).ToDictionary(d => d.DepartmentCode, d => d.Description);
            Dictionary<string, string> aCategs = CategoryNames(pPersMgr);
            return Filter(pDetails, pDepartments).GroupBy(d => d.ItemNum ?? 0).Select(g =>
            {
                ReceiptDetail aFirst = g.First();
                Inventory aItem = aFirst.ItemNum.HasValue ? cInventory.getSingle(aFirst.ItemNum) : null;
                cSalesByItem aRow = Totals(g);
                aRow.ItemNum = g.Key;
                aRow.ItemNumber = aFirst.Barcode;
                aRow.Description = aFirst.Description;
                aRow.DepartmentName = aDepts.TryGetValue(aFirst.DepartmentCode, out string aDept) ? aDept : "";
                aRow.CategoryName = aCategs.TryGetValue(aFirst.CategoryCode ?? "", out string aCateg) ? aCateg : "";
                aRow.VendorName = aItem == null ? "" : aItem.VendorCompany;
                aRow.SubCategoryName = SubCategoryName(pPersMgr, aItem);
                return aRow;
            }).OrderBy(r => r.DepartmentName).ThenBy(r => r.Description).ToList();
        }

        /// <summary>One row per category (CategoryName) with its department, ordered by department then category.</summary>
        public static List<cSalesByItem> CategorySales(PersistenceManager pPersMgr, IEnumerable<ReceiptDetail> pDetails, ArrayList pDepartments)
        {
            Dictionary<long, string> aDepts = cPersistenceHelper.GetDepartmentsAll(pPersMgr).ToDictionary(d => d.DepartmentCode, d => d.Description);
            Dictionary<string, string> aCategs = CategoryNames(pPersMgr);
            return Filter(pDetails, pDepartments).GroupBy(d => d.CategoryCode ?? "").Select(g =>
            {
                cSalesByItem aRow = Totals(g);
                aRow.CategoryName = aCategs.TryGetValue(g.Key, out string aCateg) ? aCateg : "[No Category]";
                aRow.Description = aRow.CategoryName;
                aRow.DepartmentName = aDepts.TryGetValue(g.First().DepartmentCode, out string aDept) ? aDept : "";
                return aRow;
            }).OrderBy(r => r.DepartmentName).ThenBy(r => r.CategoryName).ToList();
        }

        /// <summary>The pCount items sold most (by amount, then quantity); all items when pCount is 0.</summary>
        public static List<cSalesByItem> TopSellers(List<cSalesByItem> pItems, int pCount)
        {
            IEnumerable<cSalesByItem> aSorted = pItems.OrderByDescending(r => r.ExtPrice).ThenByDescending(r => r.Quantity);
            return (pCount > 0 ? aSorted.Take(pCount) : aSorted).ToList();
        }

        static IEnumerable<ReceiptDetail> Filter(IEnumerable<ReceiptDetail> pDetails, ArrayList pDepartments)
        {
            if (pDepartments == null || pDepartments.Count == 0) return pDetails;
            HashSet<long> aCodes = new HashSet<long>(pDepartments.Cast<object>().Select(cConvert.ToInt64));
            return pDetails.Where(d => aCodes.Contains(d.DepartmentCode));
        }

        static cSalesByItem Totals(IEnumerable<ReceiptDetail> pDetails)
        {
            return new cSalesByItem
            {
                Quantity = pDetails.Sum(d => cConvert.ToDecimal(d.Quantity)),
                ExtPrice = pDetails.Sum(d => d.ExtPriceAdj),
                OrigExtPrice = pDetails.Sum(d => cConvert.ToDecimal(d.OrigPrice ?? d.Price) * cConvert.ToDecimal(d.Quantity))
            };
        }

        static Dictionary<string, string> CategoryNames(PersistenceManager pPersMgr)
        {
            Dictionary<string, string> aNames = new Dictionary<string, string>();
            foreach (Categories aCateg in cPersistenceHelper.GetCategories_All(pPersMgr)) aNames[aCateg.CategoryCode ?? ""] = aCateg.Description;
            return aNames;
        }

        static string SubCategoryName(PersistenceManager pPersMgr, Inventory pItem)
        {
            if (pItem == null || !pItem.SubCategoryId.HasValue) return "";
            SubCategory aSub = cPersistenceHelper.GetSubCategories(pPersMgr, QueryStrategy.CacheOnly).FirstOrDefault(s => s.Id == pItem.SubCategoryId);
            return aSub == null ? "" : aSub.Description;
        }

        /// <summary>The store header of the letter-size reports.</summary>
        public static cReceiptHeaderInfo HeaderInfo(PersistenceManager pPersMgr)
        {
            cReceiptHeaderInfo aInfo = new cReceiptHeaderInfo();
            aInfo.CompanyName = cCompanyInfo.CompanyName;
            aInfo.StoreName = cCompanyInfo.CurrentStoreName(pPersMgr);
            aInfo.Address1 = cCompanyInfo.CurrentStoreAddress1(pPersMgr);
            aInfo.CityStateZip = cCompanyInfo.CurrentStoreCityStateZip(pPersMgr);
            aInfo.Phone = cCompanyInfo.CurrentStorePhone(pPersMgr);
            aInfo.WkstName = cCompanyInfo.CurrentWkstName(pPersMgr);
            return aInfo;
        }

        #endregion

        #region Reports

        /// <summary>Sales by category on the receipt-width report; a message when nothing was sold.</summary>
        public static void CreateCategoryReport(PersistenceManager pPersMgr)
        {
            DateTime aStart = TerminalSettings.Default.mDateFilter1start, aEnd = TerminalSettings.Default.mDateFilter1end;
            List<cSalesByItem> aRows = CategorySales(pPersMgr, SalesDetails(pPersMgr, aStart, aEnd), TerminalSettings.Default.FilterDepartments);
            if (aRows.Count == 0) { xMessageBox.Show(cReports.ReportErrorMsg); return; }
            XtraSalesByCategory aReport = new XtraSalesByCategory();
            aReport.SetDataSourceAndBindings(aRows, "Sales By Category", aStart, aEnd, new ArrayList(cReports.CreateReportHeader(pPersMgr)));
            cXoutZout.Output(aReport, true);
        }

        /// <summary>Top sellers (TopCount above 0) or sales by item grouped by GroupBy, letter size.</summary>
        public static void CreateItemReport(PersistenceManager pPersMgr)
        {
            List<ReceiptDetail> aDetails = Filter(SalesDetails(pPersMgr, TerminalSettings.Default.mDateFilter1start, TerminalSettings.Default.mDateFilter1end),
                TerminalSettings.Default.FilterDepartments).ToList();
            if (aDetails.Count == 0) { xMessageBox.Show(cReports.ReportErrorMsg); return; }
            if (TopCount > 0)
            {
                xrTopSellers aReport = new xrTopSellers();
                aReport.SetupDataBindings(TopSellers(ItemSales(pPersMgr, aDetails, null), TopCount), HeaderInfo(pPersMgr), "Top " + TopCount + " Sellers");
                cXoutZout.Output(aReport, true);
            }
            else
            {
                // The detail overload sums each item's lines in its item group.
                EntityList<ReceiptDetail> aList = new EntityList<ReceiptDetail>();
                aList.AddRange(aDetails);
                xrSalesByItem.PrintReport(aList, HeaderInfo(pPersMgr), GroupBy);
            }
        }

        #endregion
    }
}
