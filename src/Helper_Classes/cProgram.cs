using IdeaBlade.Persistence;

namespace FrontEnd.Helper_Classes
{
    public static class cProgram
    {
        /// <summary>True when there is no manager or it is not connected to the data source.</summary>
        public static bool IsOffline(PersistenceManager pPersMgr)
        {
            return pPersMgr == null || !pPersMgr.IsConnected;
        }
    }
}
