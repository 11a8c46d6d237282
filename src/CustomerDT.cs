/*
 * Subclasses the model's customer data table only so a static call can build its table-mapping
 * info from a fresh instance.
 */
using IdeaBlade.Persistence;
using IdeaBlade.Rdb;
using IdeaBlade.Persistence.Rdb;

using Model;

using FrontEnd.Helper_Classes;
using FrontEnd.Properties;
using DevExpress.XtraEditors;

namespace FrontEnd
{
    public class CustomerDT : Model.CustomerDataTable
    {
        public static TableMappingInfo GetMapping()
        {
            return (new CustomerDT()).CreateTableMappingInfo();
        }
    }
}
