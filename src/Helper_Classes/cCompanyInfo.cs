/*
 * Finds the session's company, workstation and store rows and reads the company record's labels
 * and switches. Row lookups go through CacheFirst, which reads the cache, goes to the data source
 * only on a cache miss while online, and turns null entities into null. The Company property
 * prefers the session employee's company and falls back to a lookup by the session company code.
 * The label and flag properties read through Company on every access, so a missing company gives
 * "" or false rather than an exception. The store is the workstation's InvGroup, else the group
 * named by the terminal setting. Members without a manager parameter use the main form's static
 * manager.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using FrontEnd.ViewModels;

namespace FrontEnd.Helper_Classes {
    /// <summary>
    /// The company, store (InvGroup) and workstation (CompanyLocation) of the session, and the
    /// company-wide labels and switches read from the company record.
    /// </summary>
    public class cCompanyInfo {

        #region company

        /// <summary>
        /// Reads the active session's company code through cCompany.
        /// </summary>
        public static long CompanyCode {
            get { return cCompany.CompanyCode; }
        }

        public static string ProgramName {
            get { return TerminalSettings.Default.ProgramName; }
        }

        /// <summary>
        /// The session employee's company, else the company row of the session company code.
        /// </summary>
        static CompanyInfo Company {
            get {
                CompanyInfo aCompany = null;
                // Any exception while reading the session employee's company is swallowed and
                // handled as though there were no company, so the lookup by company code still
                // runs.
                try { aCompany = SessionViewModel.Active.Employee?.CompanyInfo; } catch { }
                // A null entity counts as missing here, just as null does.
                if (aCompany == null || aCompany.IsNullEntity) aCompany = getSingle(CompanyCode);
                return aCompany;
            }
        }

        public static CompanyInfo getSingle(long? companyCode) {
            // With no main-form manager this returns null instead of querying.
            return XtraMainForm2.mPersMgr == null ? null : getSingle(XtraMainForm2.mPersMgr, companyCode);
        }

        /// <summary>
        /// The session's company, store and workstation rows rarely change: the cache is read
        /// first and the data source only when the row is not cached and the manager is online.
        /// </summary>
        static T CacheFirst<T>(PersistenceManager pPersMgr, RdbQuery pQuery) where T : Entity {
            // The CacheOnly read never touches the data source, so it also works offline.
            T aItem = pPersMgr.GetEntity<T>(pQuery, QueryStrategy.CacheOnly);
            // The second query runs only when the cache had nothing and the manager is connected;
            // an offline cache miss ends as null.
            if ((aItem == null || aItem.IsNullEntity) && cCompany.IsOnline(pPersMgr)) aItem = pPersMgr.GetEntity<T>(pQuery, QueryStrategy.Normal);
            // Callers only need to check for null, because a null entity is turned into null here.
            return (aItem == null || aItem.IsNullEntity) ? null : aItem;
        }

        public static string CompanyName {
            get { return Company?.CompanyName ?? ""; }
        }

        public static bool EmpRestrictStore(PersistenceManager pPersMgr) {
            CompanyInfo aCompany = getSingle(pPersMgr, CompanyCode);
            // Looks up by the session company code through the given manager and does not use the
            // employee's company, as Company does.
            return aCompany != null && aCompany.EmpRestrictStore == true;
        }

        public static bool EnableServiceOrders {
            // Company?. yields a nullable value, so comparing with true turns a missing company
            // into false.
            get { return Company?.EnableServiceOrders == true; }
        }

        public static string InactiveMessage {
            get {
                // With no company, CompanyName is "" and the text reads "Company  is not active."
                // with two spaces.
                return "Company " + CompanyName.Trim() + " is not active." + Environment.NewLine + "Exiting program";
            }
        }

        static CompanyInfo getSingle(PersistenceManager pPersMgr, long? companyCode) {
            var q = new RdbQuery(typeof(CompanyInfo));
            q.AddClause(CompanyInfoDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, companyCode);
            return CacheFirst<CompanyInfo>(pPersMgr, q);
        }

        public static bool IsOnline() { return cCompany.IsOnline(); }
        public static bool IsOnline(PersistenceManager pPersMgr) { return cCompany.IsOnline(pPersMgr); }
        public static bool IsOffline(PersistenceManager pPersMgr) { return cCompany.IsOffline(pPersMgr); }

        /// <summary>
        /// A random key for audit rows, a positive 31-bit number as text.
        /// </summary>
        public static string GetUniqueKey() {
            // The first four bytes of a new Guid are read as an unsigned number, and the mask
            // clears the top bit, so the value lies from 0 to 2147483647; invariant culture keeps
            // the digits free of separators.
            return (BitConverter.ToUInt32(Guid.NewGuid().ToByteArray(), 0) & 0x7FFFFFFF).ToString(CultureInfo.InvariantCulture);
        }

        #endregion

        #region company record settings

        static string Label(Func<CompanyInfo, string> pColumn) {
            CompanyInfo aCompany = Company;
            // Null columns become "", and values are trimmed: "  Color " gives "Color".
            return aCompany == null ? "" : (pColumn(aCompany) ?? "").Trim();
        }

        static bool Flag(Func<CompanyInfo, bool> pColumn) {
            CompanyInfo aCompany = Company;
            // With no company the column is never read, and the result is false.
            return aCompany != null && pColumn(aCompany);
        }

        public static string AttributeLabel { get { return Label(c => c.AttributeLabel); } }
        public static string Attribute2Label { get { return Label(c => c.Attribute2Label); } }
        public static string Description2Label { get { return Label(c => c.Description2Label); } }
        public static string Description3Label { get { return Label(c => c.Description3Label); } }
        public static string Description4Label { get { return Label(c => c.Description4Label); } }
        public static string ItemLoc1Label { get { return Label(c => c.ItemLoc1Label); } }
        public static string ItemLoc2Label { get { return Label(c => c.ItemLoc2Label); } }
        public static string ItemLoc3Label { get { return Label(c => c.ItemLoc3Label); } }
        public static string ItemLoc4Label { get { return Label(c => c.ItemLoc4Label); } }
        public static string ItemLoc5Label { get { return Label(c => c.ItemLoc5Label); } }
        public static string ItemLoc6Label { get { return Label(c => c.ItemLoc6Label); } }
        public static string ReceiptNotes1Label { get { return Label(c => c.ReceiptNotes1Label); } }
        public static string ReceiptNotes2Label { get { return Label(c => c.ReceiptNotes2Label); } }
        public static string ReceiptNotes3Label { get { return Label(c => c.ReceiptNotes3Label); } }
        public static string ReceiptNotes4Label { get { return Label(c => c.ReceiptNotes4Label); } }
        public static string ReceiptNotesLongLabel { get { return Label(c => c.ReceiptNotesLongLabel); } }
        public static string ServiceObjectLabel1 { get { return Label(c => c.ServiceObjectLabel1); } }
        public static string ServiceObjectLabel2 { get { return Label(c => c.ServiceObjectLabel2); } }
        public static string ServiceObjectLabel3 { get { return Label(c => c.ServiceObjectLabel3); } }
        public static string ServiceObjectLabel4 { get { return Label(c => c.ServiceObjectLabel4); } }
        /// <summary>
        /// Trimming lets " Advanced " still match the "Advanced" check in the commission report.
        /// </summary>
        public static string CommissionType { get { return Label(c => c.CommissionType); } }

        public static string CurrencySymbol {
            get { return Label(c => c.CurrencySymbol); }
        }

        /// <summary>
        /// A composite format for one amount, e.g. "$12.50".
        /// </summary>
        public static string CurrencyFormatString {
            // The 0.00 format gives exactly two decimals and no grouping, so with "$" the amount
            // 1234.5 becomes "$1234.50"; with no company the symbol is empty.
            get { return CurrencySymbol + "{0:0.00}"; }
        }

        /// <summary>
        /// The statuses a service order can take, one per line or comma separated.
        /// </summary>
        public static List<string> ServiceStatuses {
            get {
                string aValue = Label(c => c.ServiceStatuses);
                // "Open, In Progress\r\nDone" gives Open, In Progress and Done; blank and
                // whitespace-only pieces are dropped, and a missing company gives an empty list.
                return aValue.Split(new[] { ',', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries)
                             .Select(s => s.Trim()).Where(s => s != "").ToList();
            }
        }

        public static bool AllowRtLoyalty { get { return Flag(c => c.AllowRtLoyalty); } }
        public static bool EmableGiftCardMaintenance { get { return Flag(c => c.EnableGiftCardMaintenance); } }
        public static bool EnableSalesOrders { get { return Flag(c => c.EnableSalesOrders); } }
        public static bool PrintBarcodeOnReceipt { get { return Flag(c => c.PrintBarcodeOnReceipt); } }
        public static bool PrintCompanyNameOnReceipt { get { return Flag(c => c.PrintCompanyNameOnReceipt); } }
        public static bool ShowAttr2 { get { return Flag(c => c.ShowAttr2); } }
        public static bool UseReserved { get { return Flag(c => c.UseReserved); } }

        /// <summary>
        /// Whether tax is charged on the price after the receipt discount.
        /// </summary>
        public static bool TaxAfterDiscount(PersistenceManager pPersMgr) {
            CompanyInfo aCompany = getSingle(pPersMgr, CompanyCode);
            return aCompany != null && aCompany.TaxAfterDiscount;
        }

        #endregion

        #region workstation and store

        /// <summary>
        /// The workstation: the CompanyLocation whose LocationId is the session's store number.
        /// </summary>
        public static CompanyLocation CurrentWkst() {
            return CurrentWkst(XtraMainForm2.mPersMgr);
        }

        static CompanyLocation CurrentWkst(PersistenceManager pPersMgr) {
            // Without a manager this returns null instead of throwing.
            if (pPersMgr == null) return null;
            var q = new RdbQuery(typeof(CompanyLocation));
            // The workstation is matched by the session's store number together with the company
            // code.
            q.AddClause(CompanyLocationDataRow.LocationIdEntityColumn, EntityQueryOp.EQ, SessionViewModel.Active.CurrentStoreNumber);
            q.AddClause(CompanyLocationDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, CompanyCode);
            return CacheFirst<CompanyLocation>(pPersMgr, q);
        }

        public static long? CurrentWkstInvGroupId() {
            return CurrentWkstInvGroupId(XtraMainForm2.mPersMgr);
        }

        public static long? CurrentWkstInvGroupId(PersistenceManager pPersMgr) {
            // Null when no workstation row is found, and also when the row has no group.
            return CurrentWkst(pPersMgr)?.InvGroupId;
        }

        /// <summary>
        /// The store of the session: the workstation's group, else the terminal setting.
        /// </summary>
        public static long InvGroupId {
            get {
                long? aId = null;
                // Any failure in the workstation lookup is swallowed, so the terminal setting is
                // used instead.
                try { aId = CurrentWkstInvGroupId(); } catch { }
                // For example, when the workstation is not in the cache while offline, the result
                // is TerminalSettings.Default.InvGroupId.
                return aId ?? TerminalSettings.Default.InvGroupId;
            }
        }

        public static InvGroup CurrentStore() {
            return CurrentStore(XtraMainForm2.mPersMgr);
        }

        public static InvGroup CurrentStore(PersistenceManager pPersMgr) {
            if (pPersMgr == null) return null;
            CompanyLocation aWkst = CurrentWkst(pPersMgr);
            // The workstation's related group is used only when it is loaded and is not a null
            // entity.
            if (aWkst != null && aWkst.InvGroup != null && !aWkst.InvGroup.IsNullEntity) return aWkst.InvGroup;
            var q = new RdbQuery(typeof(InvGroup));
            // The fallback looks up only by group id from the terminal setting and adds no company
            // clause.
            q.AddClause(InvGroupDataRow.InvGroupIdEntityColumn, EntityQueryOp.EQ, TerminalSettings.Default.InvGroupId);
            return CacheFirst<InvGroup>(pPersMgr, q);
        }

        public static string CurrentStoreName(PersistenceManager pPersMgr) {
            return CurrentStore(pPersMgr)?.DisplayName?.Trim() ?? "";
        }

        public static string CurrentStoreAddress1(PersistenceManager pPersMgr) {
            InvGroup aStore = CurrentStore(pPersMgr);
            if (aStore == null) return "";
            // The linked address row is preferred; when it is absent, or its Address1 is null, the
            // store's own Address1 is used.
            return (aStore.Addresses?.Address1 ?? aStore.Address1 ?? "").Trim();
        }

        public static string CurrentStoreCityStateZip(PersistenceManager pPersMgr) {
            InvGroup aStore = CurrentStore(pPersMgr);
            return aStore == null ? "" : cAddress.CityStateZip(aStore.Addresses);
        }

        public static string CurrentStorePhone(PersistenceManager pPersMgr) {
            return CurrentStore(pPersMgr)?.Phone?.Trim() ?? "";
        }

        public static string CurrentWkstName(PersistenceManager pPersMgr) {
            // This is the workstation's StoreName, not the store's DisplayName used by
            // CurrentStoreName.
            return CurrentWkst(pPersMgr)?.StoreName?.Trim() ?? "";
        }

        public static string GetWkstName() {
            return CurrentWkstName(XtraMainForm2.mPersMgr);
        }

        public static string CurrentWkstPhone(PersistenceManager pPersMgr) {
            return CurrentWkst(pPersMgr)?.Phone?.Trim() ?? "";
        }

        /// <summary>
        /// The location new receipts are numbered under: the terminal setting, else the session's
        /// workstation.
        /// </summary>
        public static string CurrentReceiptLocationId {
            get {
                string aLocation = TerminalSettings.Default.CurrentReceiptLocationId;
                // A setting that is empty or only whitespace counts as unset.
                return String.IsNullOrWhiteSpace(aLocation) ? SessionViewModel.Active.CurrentStoreNumber : aLocation;
            }
        }

        /// <summary>
        /// The speed menu of the workstation's store, or null when it has none.
        /// </summary>
        public static long? SpeedMenuId(CompanyLocation pWkst) {
            // Null when there is no workstation, or its group is not loaded or is a null entity,
            // so callers get no menu rather than an exception.
            if (pWkst == null || pWkst.InvGroup == null || pWkst.InvGroup.IsNullEntity) return null;
            return pWkst.InvGroup.SpeedMenuId;
        }

        #endregion
    }
}
