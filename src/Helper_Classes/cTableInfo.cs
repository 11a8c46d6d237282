using IdeaBlade.Persistence;

namespace FrontEnd.Helper_Classes
{
    /// <summary>
    /// The table mapping of an entity type, built once per type, and the name of the database
    /// table it maps to; statements queued for that table are keyed by SourceTableName.
    /// </summary>
    public class cTableInfo
    {
        public cTableInfo(TableMappingInfo pMapping)
        {
            Mapping = pMapping;
            SourceTableName = pMapping.SourceTableName;
        }

        public TableMappingInfo Mapping { get; private set; }
        public string SourceTableName { get; private set; }
    }
}
