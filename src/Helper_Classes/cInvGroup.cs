using System.Linq;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using FrontEnd.Helper_Classes;

namespace FrontEnd {
    /// <summary>
    /// Stores (InvGroup rows).
    /// </summary>
    public class cInvGroup {
        public static InvGroup getSingle(long? pInvGroupId) {
            InvGroup aItem = cPersistenceHelper.GetInvGroup_Single(XtraMainForm2.mPersMgr, pInvGroupId, cCompany.StrategyTemp);
            return isNullEntity(aItem) ? null : aItem;
        }

        public static bool isNullEntity(InvGroup pItem) {
            if (pItem == null) return true;
            if (pItem.RowState == System.Data.DataRowState.Deleted || pItem.RowState == System.Data.DataRowState.Detached) return true;
            return pItem.IsNullEntity;
        }

        /// <summary>
        /// A 10 digit phone as (555) 123-4567; other values are returned trimmed.
        /// </summary>
        public static string PhoneFormatted(InvGroup pStore) {
            if (isNullEntity(pStore)) return "";
            string aPhone = (pStore.Phone ?? "").Trim();
            string aDigits = new string(aPhone.Where(char.IsDigit).ToArray());
            if (aDigits.Length == 10) return string.Format("({0}) {1}-{2}", aDigits.Substring(0, 3), aDigits.Substring(3, 3), aDigits.Substring(6));
            return aPhone;
        }

        /// <summary>
        /// True when the session's store sells from the company's master item list rather than
        /// only the items it stocks (store record flag, on unless the store turns it off).
        /// </summary>
        public static bool ShowMasterItemList(PersistenceManager pPersMgr) {
            return cCompanyInfo.CurrentStore(pPersMgr)?.ShowMasterItemList != false;
        }

        public static bool ShowMasterItemList() {
            return ShowMasterItemList(XtraMainForm2.mPersMgr);
        }
    }
}
