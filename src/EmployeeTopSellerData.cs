using System;

namespace FrontEnd
{
    /// <summary>
    /// One employee's sales total for the top sellers report. Sorting orders by TotalSales from
    /// lowest to highest (the report reverses the list), then by UserName.
    /// </summary>
    public class EmployeeTopSellerData : IComparable<EmployeeTopSellerData>
    {
        public long EmployeeId { get; set; }
        public string UserName { get; set; }
        public decimal TotalSales { get; set; }

        public int CompareTo(EmployeeTopSellerData other)
        {
            if (other == null) return 1;
            int rtn = TotalSales.CompareTo(other.TotalSales);
            return rtn != 0 ? rtn : string.Compare(UserName, other.UserName, StringComparison.OrdinalIgnoreCase);
        }
    }
}
