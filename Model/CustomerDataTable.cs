using IdeaBlade.Persistence;

namespace Model
{
    // The typed table of Customer rows.
    public class CustomerDataTable : EntityTable
    {
        public CustomerDataTable() : base(typeof(Customer)) { }
    }
}
