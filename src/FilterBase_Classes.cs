using System;
using System.Collections;
using System.Collections.Generic;

using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;

using Model;
using FrontEnd.Helper_Classes;

namespace FrontEnd
{
    //--------------------------------------------------------------------------
    /// <summary>
    /// Data to support hourlly sales report
    /// </summary>
    public class cHourlySalesData
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public cHourlySalesData(DateTime timeDay, int timeHour)
        {
            // The hour is added to timeDay as given. A midnight timeDay with timeHour 14 gives
            // 14:00 that day. timeHour 25 rolls into the next day, and Hour then reads 1.
            timeStamp = timeDay.AddHours(timeHour);
            // ItemsSold and TransCount start at their default of 0 until the caller fills them.
            SubTotal = 0M;
            
        }  // Constructor

        /// <summary>
        /// Time Stamp
        /// </summary>
        public DateTime timeStamp { get; set; }

        /// <summary>
        /// Hour
        /// </summary>
        public int Hour
        {
            get
            {
                // Derived from timeStamp, so any time part carried in timeDay shifts this value.
                return timeStamp.Hour;
            }
        }  // Hour

        /// <summary>
        /// Sub Total
        /// </summary>
        public decimal SubTotal { get; set; }

        /// <summary>
        /// Items Sold
        /// </summary>
        public decimal ItemsSold { get; set; }

        /// <summary>
        /// Trans Count
        /// </summary>
        public int TransCount { get; set; }

        /// <summary>
        /// Units Per Transaction
        /// </summary>
        public decimal UnitsPerTransaction
        {
            get
            {
                decimal dVal = 0M;
                try
                {
                    // With TransCount 0 the division throws, and the catch turns that into 0.
                    // Example: 12 items over 5 transactions gives 2.4.
                    dVal = ItemsSold / TransCount;
                }
                catch
                {
                    
                }
                return dVal;
            }
        }   // UnitsPerTransaction

        /// <summary>
        /// Price Per Transaction
        /// </summary>
        public decimal PricePerTransaction
        {
            get
            {
                decimal dVal = 0M;
                try
                {
                    // Same zero-transaction rule as UnitsPerTransaction. Example: SubTotal 150
                    // over 4 transactions gives 37.5.
                    dVal = SubTotal / TransCount;
                }
                catch
                {
                    
                }
                return dVal;
            }
        }   // PricePerTransaction


    }  // cHourlySalesData
    //--------------------------------------------------------------------------



    //--------------------------------------------------------------------------
    /// <summary>
    /// Sales data for employee report
    /// </summary>
    public class cSalesByEmployee
    {
        //--------------------------------------------------------------------------
        /// <summary>
        /// Constructor
        /// </summary>
        public cSalesByEmployee(Employee pEmployee)
        {
            // pEmployee must not be null, since it is read straight away.
            EmployeeId = pEmployee.EmployeeId;
            UserName = pEmployee.UserName;
            TotalSales = 0M;
            ItemsSold = 0M;
            // An empty string here means no store has been recorded yet, so the first Update fills
            // it in.
            StoreName = "";

        } // Constructor

        //--------------------------------------------------------------------------
        public void Update(ReceiptDetail pDetail)
        {
            TotalSales = TotalSales + cConvert.ToDecimal(pDetail.ExtPriceAdj);
            ItemsSold = ItemsSold + cConvert.ToDecimal(pDetail.Quantity);
            // Only the first detail's store name sticks. Later details leave it unchanged, even if
            // they come from another store.
            if (StoreName == "") StoreName = pDetail.StoreName;


        }  // Update

        /// <summary>
        /// Employee Id
        /// </summary>
        public long EmployeeId { get; set; }

        /// <summary>
        /// User Name
        /// </summary>
        public string UserName { get; set; }

        /// <summary>
        /// Total Sales
        /// </summary>
        public decimal TotalSales { get; set; }

        /// <summary>
        /// Items Sold
        /// </summary>
        public decimal ItemsSold { get; set; }

        /// <summary>
        /// Store Name
        /// </summary>
        public string StoreName { get; set; }
    } // cSalesByEmployee
    //--------------------------------------------------------------------------
    public class cSalesByEmployeeCompQuantity : Comparer<cSalesByEmployee>
    {
        public override int Compare(cSalesByEmployee x, cSalesByEmployee y)
        {
            // Orders ascending by TotalSales, not by quantity, so a sort puts the lowest seller
            // first. Equal totals compare as 0.
            return x.TotalSales.CompareTo(y.TotalSales);
        }

    }  // cSalesByEmployeeCompQuantity




}
