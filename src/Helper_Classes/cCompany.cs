using IdeaBlade.Persistence;
using FrontEnd.ViewModels;

namespace FrontEnd.Helper_Classes {
    /// <summary>
    /// The session company: its code, whether the data server is reachable, and the query
    /// strategies that follow from that.
    /// </summary>
    public class cCompany {
        public static long CompanyCode {
            get { return SessionViewModel.Active.CompanyCode; }
        }

        public static bool IsOnline() {
            return IsOnline(XtraMainForm2.mPersMgr);
        }

        /// <summary>
        /// Online means the manager is connected to its data source; a missing manager is offline.
        /// </summary>
        public static bool IsOnline(PersistenceManager pPersMgr) {
            return pPersMgr != null && pPersMgr.IsConnected;
        }

        public static bool IsOffline() {
            return !IsOnline();
        }

        public static bool IsOffline(PersistenceManager pPersMgr) {
            return !IsOnline(pPersMgr);
        }

        /// <summary>
        /// Online reads the data source and falls back to the cache; offline reads the cache only.
        /// </summary>
        public static QueryStrategy StrategyVar(PersistenceManager pPersMgr) {
            return IsOnline(pPersMgr) ? QueryStrategy.Normal : QueryStrategy.CacheOnly;
        }

        public static QueryStrategy StrategyVar() {
            return StrategyVar(XtraMainForm2.mPersMgr);
        }

        /// <summary>
        /// Strategy for single lookups of reference rows: the cache first, then the data source
        /// while online.
        /// </summary>
        public static QueryStrategy StrategyTemp {
            get { return StrategyVar(); }
        }

        /// <summary>
        /// Whether orders reserve stock for the company (company record flag).
        /// </summary>
        public static bool UseReserved() {
            return cCompanyInfo.UseReserved;
        }
    }
}
