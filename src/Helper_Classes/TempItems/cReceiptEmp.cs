namespace FrontEnd.Helper_Classes.TempItems
{
    /// <summary>
    /// One employee credited on a receipt, as listed on the printed receipt.
    /// </summary>
    public class cReceiptEmp
    {
        public long EmployeeId { get; set; }
        public string UserName { get; set; }
        public string LastName_FirstName { get; set; }
    }
}
