namespace FrontEnd
{
    /// <summary>
    /// One serial number line of the serial number report, with the item it belongs to and the
    /// store header printed above the list. Count is the number of serials the line stands for.
    /// </summary>
    public class cInvSn
    {
        public string CompanyName { get; set; }
        public string Address1 { get; set; }
        public string CityStateZip { get; set; }
        public string Phone { get; set; }
        public long ItemNum { get; set; }
        public string Sku { get; set; }
        public string Description { get; set; }
        public string Size { get; set; }
        public string Attribute { get; set; }
        public long DepartmentCode { get; set; }
        public string DepartmentName { get; set; }
        public string SN { get; set; }
        public int Count { get; set; }
    }
}
