/*
 * Builds two flat report lists from the receipts and sales orders in a chosen date range for the
 * current store. A static entry point creates a throwaway cItemSales, which resets its entity
 * lists and the static result lists, shows the date filter, loads receipt and sales-order headers
 * for each store location, then walks their detail lines and turns each one into a report row. The
 * item-sales report yields one cItemSalesData per detail line, with item, inventory, store and
 * staff fields; the per-transaction report yields cAvgPerTrans rows. Results are held in static
 * fields, and each call returns the list that its own run filled.
 */
using IdeaBlade.Persistence;
using Model;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using IdeaBlade.Util;

namespace FrontEnd.Helper_Classes
{
    /// <summary>
    /// Collects headers and report rows for one report run; an instance is created per call by the
    /// static entry points and is not reused.
    /// </summary>
    public class cItemSales
    {
        /// <summary>
        /// Persistence manager handed in by the caller; used to query headers in
        /// LoadReceiptHeaders.
        /// </summary>
        PersistenceManager mPersMgr;
        EntityList<Employee> mEmployee;
        /// <summary>
        /// Receipt and sales-order headers for the date range, filled by LoadReceiptHeaders and
        /// read by the CycleReceipts methods.
        /// </summary>
        EntityList<ReceiptHeader> mReceiptHeader;
        EntityList<SOHeader> mSoHeader;
        /// <summary>
        /// Static result lists shared by all instances; ConfigureBindingSources assigns new lists
        /// on every run, so a list returned earlier is not cleared by a later run, but the field
        /// then points at the new one.
        /// </summary>
        static List<cItemSalesData> mReportData;
        static List<cAvgPerTrans> mReportData2;

        /// <summary>
        /// Returns the item-sales rows; if the user cancels the date filter, the list is the empty
        /// one just created by ConfigureBindingSources.
        /// </summary>
        public static List<cItemSalesData> ItemSalesByEmployee(PersistenceManager pPersMgr)
        {
            cItemSales mCreate = new cItemSales();
            mCreate.CreateItemSalesByEmpReport(pPersMgr);
            return mReportData;
        }
        /// <summary>
        /// Returns the per-transaction rows for receipt and sales-order details, or an empty list
        /// when the filter dialog is cancelled.
        /// </summary>
        public static List<cAvgPerTrans> AvgPerTransaction(PersistenceManager pPersMgr)
        {
            cItemSales mCreate = new cItemSales();
            mCreate.CreateAvgPerTransReport(pPersMgr);
            return mReportData2;
        }

        /// <summary>
        /// Resets state before showing the filter, so a cancelled dialog still leaves fresh, empty
        /// result lists rather than the rows of a previous run.
        /// </summary>
        private void CreateItemSalesByEmpReport(PersistenceManager pPersMgr)
        {
            mPersMgr = pPersMgr;
            ConfigureBindingSources();

            if (xDateFilterForm.ShowFilters())
            {
                LoadReceiptHeaders();
                CycleReceipts();
            }
        }

        /// <summary>
        /// Same sequence as the item-sales report but uses CycleReceipts3, and logs the elapsed
        /// time from loading to the end of processing through cDebug.
        /// </summary>
        private void CreateAvgPerTransReport(PersistenceManager pPersMgr)
        {
            mPersMgr = pPersMgr;
            ConfigureBindingSources();
            if (xDateFilterForm.ShowFilters())
            {
                DateTime start = DateTime.Now;
                LoadReceiptHeaders();

                CycleReceipts3();

                cDebug.log_General("AvgPerTrans Report", start);
            }
        }

        /// <summary>
        /// Must run before LoadReceiptHeaders and the CycleReceipts methods, which add to these
        /// lists without creating them.
        /// </summary>
        private void ConfigureBindingSources()
        {
            mEmployee = new EntityList<Employee>();
            mReceiptHeader = new EntityList<ReceiptHeader>();
            mSoHeader = new EntityList<SOHeader>();
            mReportData = new List<cItemSalesData>();
            mReportData2 = new List<cAvgPerTrans>();
        }

        /// <summary>
        /// Reads the date range from TerminalSettings.Default after the filter dialog has returned,
        /// then queries receipts and completed sales orders for each location of the current store,
        /// adding them all to the same two lists.
        /// </summary>
        private void LoadReceiptHeaders()
        {
            DateTime Date1 = TerminalSettings.Default.mDateFilter1start;
            DateTime Date2 = TerminalSettings.Default.mDateFilter1end;

            // This list is built but not passed to either query below.
            List<Int64> statusFilter = new List<Int64>();
            statusFilter.Add(0);
            statusFilter.Add(1);

            EntityList<CompanyLocation> mLocations = new EntityList<CompanyLocation>();
            mLocations.ReplaceRange(cCompanyLocation.GetCompanyLocation_CurrentStore());

            // With no locations the header lists keep whatever they held, which after
            // ConfigureBindingSources is nothing, so the report comes back empty.
            if (mLocations.Count > 0)
            {
                // Cleared once before the loop so headers from several locations accumulate;
                // clearing inside the loop would keep only the last location.
                mReceiptHeader.Clear();
                mSoHeader.Clear();
                foreach (CompanyLocation loc in mLocations)
                {
                    mReceiptHeader.AddRange(cPersistenceHelper.GetReceiptHeader_Wkst(mPersMgr, loc.LocationId, Date1,
                        Date2, IdeaBlade.Persistence.QueryStrategy.Normal));
                    mSoHeader.AddRange(cPersistenceHelper.GetSOHeader_Completed(mPersMgr, loc.LocationId, Date1,
                        Date2, IdeaBlade.Persistence.QueryStrategy.Normal));
                }
            }
        }

        /// <summary>
        /// Adds one cItemSalesData for every receipt detail line and then one for every sales-order
        /// detail line, writing per-receipt timing to the trace output.
        /// </summary>
        private void CycleReceipts()
        {
            // The counter is shared by both loops, so sales-order trace lines keep numbering on
            // from the receipts: with 3 receipts, the first sales order logs as Receipt: 4.
            Int64 count = 0;
            foreach (ReceiptHeader rec in mReceiptHeader)
            {
                DateTime start = DateTime.Now;
                count++;
                // An exception anywhere in one receipt ends processing of that receipt's remaining
                // lines; rows already added stay in the report and the loop moves on to the next
                // receipt.
                try
                {
                    EntityList<ReceiptDetail> mDetail = new EntityList<ReceiptDetail>();
                    // Details are read with QueryStrategy.CacheOnly through
                    // XtraMainForm2.mPersMgr, not the manager passed in, so only lines already in
                    // that manager's cache are returned.
                    mDetail.ReplaceRange(cReceiptDetail.getByHeader(XtraMainForm2.mPersMgr, rec, QueryStrategy.CacheOnly));

                    foreach (ReceiptDetail detail in mDetail)
                    {
                        DateTime detStart = DateTime.Now;
                        bool found = false;
                        // On a complex return a negative-quantity line is added here and marked
                        // found; any other line falls through to the block below. Each line is
                        // therefore added once: quantity -1 is taken here, quantity 2 is taken
                        // below.
                        if (cReceiptHeader.isComplexReturn(rec))
                        {
                            if (detail.Quantity < 0)
                            {
                                cItemSalesData detail_data = new cItemSalesData(detail);
                                mReportData.Add(detail_data);
                                found = true;
                            }
                        }

                        if (!found)
                        {
                            // The first instance is replaced immediately by the ReceiptDetail
                            // constructor on the next line.
                            cItemSalesData detail_data = new cItemSalesData();
                            detail_data = new cItemSalesData(detail);

                            mReportData.Add(detail_data);
                        }
                        TimeSpan dTime = DateTime.Now.Subtract(detStart);
                    }
                }
                catch
                {
                }
                TimeSpan ts = DateTime.Now.Subtract(start);
                TraceFns.WriteLineIf(true, "Receipt: " + count + " Process Time: " + ts.TotalMilliseconds);
            }
            foreach (SOHeader so in mSoHeader)
            {
                DateTime start = DateTime.Now;
                count++;
                try
                {
                    // Orders without detail lines add nothing and only write a timing trace.
                    if (so.SODetails.Count > 0)
                    {
                        Int64 countS = 0;
                        EntityList<SODetail> mDetail = new EntityList<SODetail>();
                        mDetail.ReplaceRange(so.SODetails);
                        foreach (SODetail detail in mDetail)
                        {
                            DateTime dStart = DateTime.Now;
                            countS++;

                            cItemSalesData detail_data = new cItemSalesData();
                            // A line with its own employee uses that employee through the
                            // single-argument constructor; otherwise the order header's Employee
                            // is passed in as the person credited with the sale.
                            if (detail.EmployeeId != null)
                                detail_data = new cItemSalesData(detail);
                            else
                                detail_data = new cItemSalesData(detail, so.Employee);
                            mReportData.Add(detail_data);
                            TimeSpan span = DateTime.Now.Subtract(dStart);
                            TraceFns.WriteLineIf(true, "Detail: " + countS + " Process Time: " + span.TotalMilliseconds);
                        }
                    }
                }
                catch
                {
                }

                TimeSpan ts = DateTime.Now.Subtract(start);
                TraceFns.WriteLineIf(true, "Receipt: " + count + " Process Time: " + ts.TotalMilliseconds);
            }

        }

        /// <summary>
        /// For a return-type receipt it adds one row built with true and adds the row built with
        /// false only when its ExtPrice is above zero; for example, a second row with ExtPrice 0 is
        /// dropped. Any other receipt gives one row.
        /// </summary>
        private void CycleReceipts2()
        {
            foreach (ReceiptHeader rec in mReceiptHeader)
            {
                if (cReceiptHeader.isType_Return(rec))
                {
                    cAvgPerTrans greaterThanZero = new cAvgPerTrans(rec, true);
                    cAvgPerTrans lessThanZero = new cAvgPerTrans(rec, false);

                    mReportData2.Add(greaterThanZero);
                    if (lessThanZero.ExtPrice > 0)
                        mReportData2.Add(lessThanZero);
                }
                else
                {
                    cAvgPerTrans avg = new cAvgPerTrans(rec);
                    mReportData2.Add(avg);
                }
            }
        }

        /// <summary>
        /// Adds one cAvgPerTrans per detail line of every sale or return receipt and of every sales
        /// order whose OrderComplete flag equals true, reading lines through the headers'
        /// navigation properties.
        /// </summary>
        private void CycleReceipts3()
        {
            foreach (ReceiptHeader rec in mReceiptHeader)
            {
                try
                {
                    if (cReceiptHeader.isType_SaleOrReturn(rec))
                    {
                        EntityList<ReceiptDetail> mDetails = new EntityList<ReceiptDetail>();
                        mDetails.ReplaceRange(rec.ReceiptDetails);

                        foreach (ReceiptDetail det in mDetails)
                        {
                            cAvgPerTrans avg = new cAvgPerTrans(det);
                            mReportData2.Add(avg);
                        }
                    }
                }
                catch { }
            }

            foreach (SOHeader so in mSoHeader)
            {
                try
                {
                    if (so.OrderComplete == true)
                    {
                        EntityList<SODetail> mDetails = new EntityList<SODetail>();
                        mDetails.ReplaceRange(so.SODetails);

                        foreach (SODetail det in mDetails)
                        {
                            cAvgPerTrans avg = new cAvgPerTrans(det);
                            mReportData2.Add(avg);
                        }
                    }
                }
                catch { }
            }
        }
    }

    /// <summary>
    /// One report row for a single receipt or sales-order line, flattened from the line, its
    /// inventory item, its header and the credited employee so it can be bound or grouped directly.
    /// </summary>
    public class cItemSalesData
    {
        string username;
        string sku;
        string description;
        string description2;
        string description3;
        string description4;
        string size;
        string attribute;
        string attribute2;
        string storename;
        string wkstname;
        string receiptnumfull;
        string category;
        string department;

        Int64? employeeid;
        Int64? itemnum;
        Int64? receiptnum;
        /// <summary>
        /// Set to 1 by every line constructor so that summing it over a group gives the number of
        /// lines in that group.
        /// </summary>
        Int64 invcount;
        decimal quantity;
        decimal price;
        decimal cost;
        decimal extprice;
        decimal origprice;
        DateTime saledate;

        /// <summary>
        /// Gives empty strings, zero amounts, null ids and today's date; the report loops create
        /// this only to overwrite it straight away.
        /// </summary>
        public cItemSalesData()
        {
            username = "";
            sku = "";
            description = "";
            description2 = "";
            description3 = "";
            description4 = "";
            size = "";
            attribute = "";
            attribute2 = "";
            department = "";
            category = "";

            employeeid = null;
            itemnum = null;
            quantity = 0;
            price = 0;
            cost = 0;
            extprice = 0;
            origprice = 0;
            saledate = DateTime.Today;
            storename = "";
            wkstname = "";
            receiptnumfull = "";
            receiptnum = null;
            invcount = 0;
        }
        /// <summary>
        /// Builds a row from a receipt line by looking up its inventory item and its receipt
        /// header; a missing item or header leaves the fields taken from them null instead of
        /// throwing.
        /// </summary>
        public cItemSalesData(ReceiptDetail pDetail)
        {
            Inventory inv = cInventory.getSingle(pDetail.ItemNum);
            ReceiptHeader rec = cReceiptHeader.getSingle(pDetail.LocationId, pDetail.ReceiptNum);

            // Username comes from the line's employee, but employeeid is still set to null below.
            if (pDetail.EmployeeId != null)
                username = pDetail.Employee.UserName;
            else
                username = "";
            sku = pDetail.Barcode;
            description = pDetail.Description;

            description2 = inv?.Description2;
            description3 = inv?.Description3;
            description4 = inv?.Description4;
            size = inv?.Size;
            attribute = inv?.Attribute;
            try
            {
                attribute2 = inv?.Attribute2;
            }
            catch
            {
                attribute2 = "";
            }
            // Department and category lookups that throw give an empty string, so one bad item
            // does not stop the row from being built.
            try
            {
                department = cDepartment.Description(inv);
            }
            catch
            {
                department = "";
            }
            try
            {
                category = cCategory.Description(inv);
            }
            catch
            {
                category = "";
            }
            storename = rec?.StoreName;
            wkstname = rec?.WkstName;
            receiptnumfull = rec?.ReceiptNumFull;

            receiptnum = pDetail.ReceiptNum;
            employeeid = null;
            itemnum = pDetail.ItemNum;
            invcount = 1;

            quantity = cConvert.ToDecimal(pDetail.Quantity);
            // Receipt rows use the adjusted price and extended price, not the list values;
            // OrigPrice keeps the price before adjustment.
            price = cConvert.ToDecimal(pDetail.PriceAdj);
            cost = cConvert.ToDecimal(pDetail.Cost);
            extprice = cConvert.ToDecimal(pDetail.ExtPriceAdj);
            origprice = cConvert.ToDecimal(pDetail.OrigPrice);
            saledate = cReceiptDetail.getSaleDate(pDetail);
        }
        /// <summary>
        /// Same as the receipt-line constructor except that the username and employee id come from
        /// the given staff entry; pStaff and its Employee must be non-null, since neither is
        /// null-checked.
        /// </summary>
        public cItemSalesData(ReceiptDetail pDetail, ReceiptStaff pStaff)
        {
            Inventory inv = cInventory.getSingle(pDetail.ItemNum);
            ReceiptHeader rec = cReceiptHeader.getSingle(pDetail.LocationId, pDetail.ReceiptNum);

            username = pStaff.Employee.UserName;
            sku = pDetail.Barcode;
            description = pDetail.Description;

            description2 = inv?.Description2;
            description3 = inv?.Description3;
            description4 = inv?.Description4;
            size = inv?.Size;
            attribute = inv?.Attribute;
            try
            {
                attribute2 = inv?.Attribute2;
            }
            catch
            {
                attribute2 = "";
            }
            try
            {
                department = cDepartment.Description(inv);
            }
            catch
            {
                department = "";
            }
            try
            {
                category = cCategory.Description(inv);
            }
            catch
            {
                category = "";
            }
            storename = rec?.StoreName;
            wkstname = rec?.WkstName;
            receiptnumfull = rec?.ReceiptNumFull;

            receiptnum = pDetail.ReceiptNum;
            employeeid = pStaff.EmployeeId;
            itemnum = pDetail.ItemNum;
            invcount = 1;

            quantity = cConvert.ToDecimal(pDetail.Quantity);
            price = cConvert.ToDecimal(pDetail.PriceAdj);
            cost = cConvert.ToDecimal(pDetail.Cost);
            extprice = cConvert.ToDecimal(pDetail.ExtPriceAdj);
            origprice = cConvert.ToDecimal(pDetail.OrigPrice);
            saledate = cReceiptDetail.getSaleDate(pDetail);
        }
        /// <summary>
        /// Builds a row from a sales-order line; sku is the line's ItemNumber and the description
        /// comes from inventory, so an unknown item leaves description null.
        /// </summary>
        public cItemSalesData(SODetail pDetail)
        {
            Inventory inv = cInventory.getSingle(pDetail.ItemNum);
            // A line with no SOId looks up order -1; if that lookup returns null, the store,
            // workstation, number and sale date fields below come from null values.
            SOHeader so = cSOHeader.getSingle((pDetail.SOId != null ? (long)pDetail.SOId : -1));

            if (pDetail.EmployeeId != null)
                username = pDetail.Employee.UserName;
            else
                username = "";
            sku = pDetail.ItemNumber;
            description = inv?.Description;

            description2 = inv?.Description2;
            description3 = inv?.Description3;
            description4 = inv?.Description4;
            size = inv?.Size;
            attribute = inv?.Attribute;
            try
            {
                attribute2 = inv?.Attribute2;
            }
            catch
            {
                attribute2 = "";
            }
            try
            {
                department = cDepartment.Description(inv);
            }
            catch
            {
                department = "";
            }
            try
            {
                category = cCategory.Description(inv);
            }
            catch
            {
                category = "";
            }
            // For orders the store column holds the inventory group name and the workstation
            // column holds the order's Workstation value.
            storename = so?.InvGroupName;
            wkstname = so?.Workstation;
            receiptnumfull = so?.SoNumFull;

            receiptnum = so?.SONum;
            employeeid = null;
            itemnum = pDetail.ItemNum;
            invcount = 1;

            quantity = cConvert.ToDecimal(pDetail.Quantity);
            price = cConvert.ToDecimal(pDetail.Price);
            cost = cConvert.ToDecimal(pDetail.Cost);
            extprice = cConvert.ToDecimal(pDetail.ExtPrice);
            origprice = cConvert.ToDecimal(pDetail.OrigPrice);
            // The sale date is the order's completion date, converted by cConvert, rather than a
            // date taken from the line.
            saledate = cConvert.ToDateTime(so?.OrderCompleteDate);
        }
        /// <summary>
        /// Used when the order line has no employee of its own: credits the given employee, whose
        /// UserName and EmployeeId are read without a null check, and takes the sku from the
        /// inventory item instead of the line.
        /// </summary>
        public cItemSalesData(SODetail pDetail, Employee employee)
        {
            Inventory inv = cInventory.getSingle(pDetail.ItemNum);
            SOHeader so = cSOHeader.getSingle((pDetail.SOId != null ? (long)pDetail.SOId : -1));

            username = employee.UserName;
            sku = inv?.Sku;
            description = inv?.Description;

            description2 = inv?.Description2;
            description3 = inv?.Description3;
            description4 = inv?.Description4;
            size = inv?.Size;
            attribute = inv?.Attribute;
            try
            {
                attribute2 = inv?.Attribute2;
            }
            catch
            {
                attribute2 = "";
            }
            try
            {
                department = cDepartment.Description(inv);
            }
            catch
            {
                department = "";
            }
            try
            {
                category = cCategory.Description(inv);
            }
            catch
            {
                category = "";
            }
            storename = so?.InvGroupName;
            wkstname = so?.Workstation;
            receiptnumfull = so?.SoNumFull;

            receiptnum = so?.SONum;
            employeeid = employee.EmployeeId;
            itemnum = pDetail.ItemNum;
            invcount = 1;

            quantity = cConvert.ToDecimal(pDetail.Quantity);
            price = cConvert.ToDecimal(pDetail.Price);
            cost = cConvert.ToDecimal(pDetail.Cost);
            extprice = cConvert.ToDecimal(pDetail.ExtPrice);
            origprice = cConvert.ToDecimal(pDetail.OrigPrice);
            saledate = cConvert.ToDateTime(so?.OrderCompleteDate);
        }

        /// <summary>
        /// Plain accessors over the fields above, exposed so the row can be bound to report
        /// columns.
        /// </summary>
        public string Username
        {
            get { return username; }
            set { username = value; }
        }
        public string Sku
        {
            get { return sku; }
            set { sku = value; }
        }
        public string Description
        {
            get { return description; }
            set { description = value; }
        }
        public string Description2
        {
            get { return description2; }
            set { description2 = value; }
        }
        public string Description3
        {
            get { return description3; }
            set { description3 = value; }
        }
        public string Description4
        {
            get { return description4; }
            set { description4 = value; }
        }
        public string Size
        {
            get { return size; }
            set { size = value; }
        }
        public string Attribute
        {
            get { return attribute; }
            set { attribute = value; }
        }
        public string Attribute2
        {
            get { return attribute2; }
            set { attribute2 = value; }
        }
        public string Department
        {
            get { return department; }
            set { department = value; }
        }
        public string Category
        {
            get { return category; }
            set { category = value; }
        }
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
        public string ReceiptNumFull
        {
            get { return receiptnumfull; }
            set { receiptnumfull = value; }
        }
        public Int64? EmployeeId
        {
            get { return employeeid; }
            set { employeeid = value; }
        }
        public Int64? ItemNum
        {
            get { return itemnum; }
            set { itemnum = value; }
        }
        public Int64? ReceiptNum
        {
            get { return receiptnum; }
            set { receiptnum = value; }
        }
        /// <summary>
        /// Always 1 for rows built from a line; a caller may overwrite it after grouping.
        /// </summary>
        public Int64 InvCount
        {
            get { return invcount; }
            set { invcount = value; }
        }
        public decimal Quantity
        {
            get { return quantity; }
            set { quantity = value; }
        }
        public decimal Price
        {
            get { return price; }
            set { price = value; }
        }
        public decimal Cost
        {
            get { return cost; }
            set { cost = value; }
        }
        public decimal ExtPrice
        {
            get { return extprice; }
            set { extprice = value; }
        }
        public decimal OrigPrice
        {
            get { return origprice; }
            set { origprice = value; }
        }
        public DateTime SaleDate
        {
            get { return saledate; }
            set { saledate = value; }
        }
        /// <summary>
        /// Display text joining the trimmed sku and description with two spaces, for example sku
        /// "123 " and description "Mug" give "123  Mug".
        /// </summary>
        public string Item
        {
            get
            {
                string result = "";
                // A null sku or description makes Trim throw; the catch then returns the empty
                // string rather than a partial value.
                try
                {
                    result = sku.Trim() + "  " + description.Trim();
                }
                catch { }
                return result;
            }
        }
    }
    
}
