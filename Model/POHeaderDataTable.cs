using IdeaBlade.Persistence;

namespace Model
{
    // The typed table of POHeader rows.
    public class POHeaderDataTable : EntityTable
    {
        public POHeaderDataTable() : base(typeof(POHeader)) { }
    }
}
