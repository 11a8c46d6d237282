using IdeaBlade.Persistence;

namespace Model
{
    // The typed table of PODetail rows.
    public class PODetailDataTable : EntityTable
    {
        public PODetailDataTable() : base(typeof(PODetail)) { }
    }
}
