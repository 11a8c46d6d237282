/*
 * Builds a throwaway instance of the inherited InvStoreQuantity data table only to return that
 * table's mapping info.
 */
using IdeaBlade.Persistence;
using Model;

namespace FrontEnd.Helper_Classes
{
    public class InvStoreQuantityDT : InvStoreQuantityDataTable
    {
        public static IdeaBlade.Persistence.TableMappingInfo GetMapping()
        {
            InvStoreQuantityDT o = new InvStoreQuantityDT();
            return o.CreateTableMappingInfo();
        }
        
    }//eof class

}//eof namespace
