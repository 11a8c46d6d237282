using System;
using Model;
using FrontEnd.Helper_Classes;

namespace FrontEnd
{
    /// <summary>
    /// One TimeClock entry as the time clock report and the active staff list show it.
    /// </summary>
    public class cTimeClockData
    {
        public cTimeClockData(TimeClock pClock)
        {
            Id = pClock.Id;
            EmployeeId = cConvert.ToInt64(pClock.EmployeeId);
            UserName = cEmployee.isNullEntity(pClock.Employee) ? "" : pClock.Employee.UserName;
            LocationId = pClock.LocationId;
            StoreNum = pClock.CompanyLocation == null || pClock.CompanyLocation.IsNullEntity ? pClock.LocationId : pClock.CompanyLocation.StoreNum;
            CheckIn = pClock.CheckIn;
            CheckOut = pClock.CheckOut;
            IsOpen = !pClock.CheckOut.HasValue;
            Hours = CalcHours(pClock.CheckIn, pClock.CheckOut);
            PayRate = pClock.PayRate;
            Wages = Math.Round(Hours * PayRate, 2);
        }

        public long Id { get; set; }
        public long EmployeeId { get; set; }
        public string UserName { get; set; }
        public string LocationId { get; set; }
        public string StoreNum { get; set; }
        public DateTime? CheckIn { get; set; }
        public DateTime? CheckOut { get; set; }
        public bool IsOpen { get; set; }
        public decimal Hours { get; set; }
        public decimal PayRate { get; set; }
        public decimal Wages { get; set; }

        /// <summary>
        /// Hours worked, to two decimals. An entry still clocked in counts until now, as the
        /// overlap check of xTimeClockAddEntry treats it; no check-in gives 0.
        /// </summary>
        public static decimal CalcHours(DateTime? pCheckIn, DateTime? pCheckOut)
        {
            if (!pCheckIn.HasValue) return 0;
            TimeSpan aSpan = (pCheckOut ?? DateTime.Now) - pCheckIn.Value;
            return aSpan.Ticks <= 0 ? 0 : Math.Round((decimal)aSpan.TotalHours, 2);
        }
    }
}
