/*
 * Builds a throwaway POHeader data table to return its mapping info, which cPOHeader uses for SQL
 * building.
 */
using IdeaBlade.Persistence;
using Model;

namespace FrontEnd.Helper_Classes
{
    public class POHeaderDT : POHeaderDataTable
    {
        public static IdeaBlade.Persistence.TableMappingInfo GetMapping()
        {
            POHeaderDT o = new POHeaderDT();
            return o.CreateTableMappingInfo();
        }


    }//eof class

}//eof namespace
