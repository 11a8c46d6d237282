using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using FrontEnd.Helper_Classes;

namespace FrontEnd {
    /// <summary>
    /// Workstations (CompanyLocation rows) and their addresses.
    /// </summary>
    public class cCompanyLocation {

        static Addresses Address(CompanyLocation pLocation) {
            if (pLocation == null || pLocation.AddressId == null) return null;
            var q = new RdbQuery(typeof(Addresses));
            q.AddClause(AddressesDataRow.AddressIdEntityColumn, EntityQueryOp.EQ, pLocation.AddressId);
            Addresses aAddress = XtraMainForm2.mPersMgr.GetEntity<Addresses>(q, cCompany.StrategyTemp);
            return (aAddress == null || aAddress.IsNullEntity) ? null : aAddress;
        }

        public static string City(CompanyLocation pLocation) { return (Address(pLocation)?.City ?? "").Trim(); }
        public static string State(CompanyLocation pLocation) { return (Address(pLocation)?.State ?? "").Trim(); }
        public static string Zip(CompanyLocation pLocation) { return (Address(pLocation)?.Zip ?? "").Trim(); }
        public static string CityStateZip(CompanyLocation pLocation) { return cAddress.CityStateZip(Address(pLocation)); }

        /// <summary>
        /// The name printed on receipts: the store's receipt name, else its display name, else the
        /// workstation name.
        /// </summary>
        public static string ReceiptStoreName(CompanyLocation pLocation) {
            if (pLocation == null) return "";
            InvGroup aStore = pLocation.InvGroup;
            if (aStore != null && !aStore.IsNullEntity) {
                if (!string.IsNullOrWhiteSpace(aStore.ReceiptDisName)) return aStore.ReceiptDisName.Trim();
                if (!string.IsNullOrWhiteSpace(aStore.DisplayName)) return aStore.DisplayName.Trim();
            }
            return (pLocation.StoreName ?? "").Trim();
        }

        public static bool TaxGroup_isSet(CompanyLocation pLocation) {
            return pLocation != null && pLocation.InvGroup != null && !pLocation.InvGroup.IsNullEntity && pLocation.InvGroup.TaxGroupId != null;
        }

        public static EntityList<CompanyLocation> GetCompanyLocation_All(QueryStrategy pStrategy) {
            return cPersistenceHelper.GetCompanyLocation_All(XtraMainForm2.mPersMgr, pStrategy);
        }

        /// <summary>
        /// The workstations of the session's store.
        /// </summary>
        public static EntityList<CompanyLocation> GetCompanyLocation_CurrentStore(QueryStrategy pStrategy) {
            return cPersistenceHelper.GetCompanyLocation_Current(pStrategy);
        }

        public static EntityList<CompanyLocation> GetCompanyLocation_CurrentStore() {
            return GetCompanyLocation_CurrentStore(cCompany.StrategyVar());
        }

        /// <summary>
        /// Cached workstations pointing at an address, found by its id (which may still be a
        /// temporary one).
        /// </summary>
        public static EntityList<CompanyLocation> getByAddressId(long? pAddressId) {
            var q = new RdbQuery(typeof(CompanyLocation));
            q.AddClause(CompanyLocationDataRow.AddressIdEntityColumn, EntityQueryOp.EQ, pAddressId);
            return XtraMainForm2.mPersMgr.GetEntities<CompanyLocation>(q, QueryStrategy.CacheOnly);
        }
    }
}
