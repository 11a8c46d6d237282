using IdeaBlade.Persistence;
using FrontEnd.Settings;

namespace FrontEnd.Helper_Classes
{
    /// <summary>
    /// The stored-procedure scripts the front end installs on the database, read from and written to
    /// the StoredProc settings. A script is cleared once the server has accepted it, so it is sent only
    /// once; Save keeps the cleared values.
    /// </summary>
    public static class cStoredProc
    {
        static StoredProc S { get { return StoredProc.Default; } }

        public static string procNextIdGet { get { return S.procNextIdGet; } set { S.procNextIdGet = value; } }
        public static string procNextIdGetAlter { get { return S.procNextIdGetAlter; } set { S.procNextIdGetAlter = value; } }
        public static string procInvGroupLocationId { get { return S.procInvGroupLocationId; } set { S.procInvGroupLocationId = value; } }
        public static string procUniqueKey { get { return S.procUniqueKey; } set { S.procUniqueKey = value; } }
        public static string procInvQtyAuditCreate { get { return S.procInvQtyAuditCreate; } set { S.procInvQtyAuditCreate = value; } }
        public static string procInvQtyAuditAlter { get { return S.procInvQtyAuditAlter; } set { S.procInvQtyAuditAlter = value; } }
        public static string procInvStoreQtyCreate { get { return S.procInvStoreQtyCreate; } set { S.procInvStoreQtyCreate = value; } }
        public static string procInvStoreQtyOnHandUpdate { get { return S.procInvStoreQtyOnHandUpdate; } set { S.procInvStoreQtyOnHandUpdate = value; } }
        public static string procInvStoreQtyOnHandUpdateAlter3 { get { return S.procInvStoreQtyOnHandUpdateAlter3; } set { S.procInvStoreQtyOnHandUpdateAlter3 = value; } }
        public static string procInvStoreQtyDefectiveUpdate { get { return S.procInvStoreQtyDefectiveUpdate; } set { S.procInvStoreQtyDefectiveUpdate = value; } }
        public static string procInvStoreQtyDefectiveUpdate_alter { get { return S.procInvStoreQtyDefectiveUpdate_alter; } set { S.procInvStoreQtyDefectiveUpdate_alter = value; } }
        public static string procInvStoreQtyDefectiveUpdate_alter2 { get { return S.procInvStoreQtyDefectiveUpdate_alter2; } set { S.procInvStoreQtyDefectiveUpdate_alter2 = value; } }
        public static string procInvStoreQtyTransDefectUpdate { get { return S.procInvStoreQtyTransDefectUpdate; } set { S.procInvStoreQtyTransDefectUpdate = value; } }
        public static string procInvStoreQtyTransDefectUpdate_Alter { get { return S.procInvStoreQtyTransDefectUpdate_Alter; } set { S.procInvStoreQtyTransDefectUpdate_Alter = value; } }
        public static string procInvStoreQtyDemoUpdate { get { return S.procInvStoreQtyDemoUpdate; } set { S.procInvStoreQtyDemoUpdate = value; } }

        /// <summary>
        /// Whether an existing procedure may be replaced by its alter script: the alterExisting
        /// switch is on and the setting "name + Alter" holds a script.
        /// </summary>
        public static bool alterExisting(string procName)
        {
            if (!S.alterExisting) return false;
            try { return !string.IsNullOrEmpty(S[procName + "Alter"] as string); }
            catch { return false; }
        }

        /// <summary>Sends one script to the server; the server's reply text ("Success" when applied).</summary>
        public static string AddStoredProc(PersistenceManager pPersMgr, string script)
        {
            return cChangeScript.AddStoredProc(pPersMgr, script);
        }

        public static void Save() { S.Save(); }
    }
}
