using System;
using System.Collections.Generic;
using System.Linq;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;

namespace FrontEnd.Helper_Classes {
    /// <summary>
    /// Item barcodes (Barcodes rows; Barcode is kept upper case, space padded to 20) and the
    /// alternate forms a scanned UPC/EAN code may be stored under.
    /// </summary>
    public class cBarcode {

        static string Key(string pBarcode) {
            return (pBarcode ?? "").Trim().ToUpperInvariant().PadRight(20, ' ');
        }

        static bool Usable(Barcodes pItem) {
            return pItem != null && !pItem.IsNullEntity && pItem.RowState != System.Data.DataRowState.Deleted
                   && pItem.RowState != System.Data.DataRowState.Detached && pItem.CompanyCode == cCompany.CompanyCode;
        }

        /// <summary>
        /// The company's barcode rows for a code, matched padded or trimmed.
        /// </summary>
        public static EntityList<Barcodes> getByBarcode(string pBarcode, QueryStrategy pStrategy) {
            var q = new RdbQuery(typeof(Barcodes));
            q.AddClause("Barcode", EntityQueryOp.EQ, Key(pBarcode));
            q.AddClause("Barcode", EntityQueryOp.EQ, Key(pBarcode).Trim());
            q.AddOperator(EntityBooleanOp.Or);
            return new EntityList<Barcodes>(XtraMainForm2.mPersMgr.GetEntities<Barcodes>(q, pStrategy).Where(Usable));
        }

        public static EntityList<Barcodes> getAll() {
            var q = new RdbQuery(typeof(Barcodes));
            q.AddClause(cPersistenceHelper.CompanyCodeClause);
            return XtraMainForm2.mPersMgr.GetEntities<Barcodes>(q, QueryStrategy.CacheOnly);
        }

        /// <summary>
        /// Cached barcodes whose item's Inactive flag is pInactive.
        /// </summary>
        public static EntityList<Barcodes> getActive(bool pInactive, QueryStrategy pStrategy) {
            var q = new RdbQuery(typeof(Barcodes));
            q.AddClause(cPersistenceHelper.CompanyCodeClause);
            return new EntityList<Barcodes>(XtraMainForm2.mPersMgr.GetEntities<Barcodes>(q, pStrategy)
                .Where(b => b.Inventory != null && !b.Inventory.IsNullEntity && (b.Inventory.Inactive == true) == pInactive));
        }

        public static EntityList<Barcodes> getInactive(QueryStrategy pStrategy) {
            return getActive(true, pStrategy);
        }

        /// <summary>
        /// Index of the code among the cached barcodes (0 when on file), -1 when unknown.
        /// </summary>
        public static int checkExists(string pBarcode) {
            return getByBarcode(pBarcode, QueryStrategy.CacheOnly).Count > 0 ? 0 : -1;
        }

        /// <summary>
        /// Item number of a code on file, 0 when unknown.
        /// </summary>
        public static long getItemNum(string pBarcode) {
            Barcodes aItem = getByBarcode(pBarcode, QueryStrategy.CacheOnly).FirstOrDefault();
            return aItem == null ? 0 : cConvert.ToInt64(aItem.ItemNum);
        }

        /// <summary>
        /// Loads the company's barcodes page by page; returns how many were read.
        /// </summary>
        public static int LoadBarcodes2(PersistenceManager pPersMgr, QueryStrategy pStrategy, int pPageSize) {
            var q = new RdbQuery(typeof(Barcodes));
            q.AddClause(cPersistenceHelper.CompanyCodeClause);
            q.AddOrderBy(BarcodesDataRow.IdEntityColumn);
            var aPaged = new PagedRdbQuery(q) { PageSize = Math.Max(1, pPageSize), PagesShouldOverlap = false };
            int aCount = pPersMgr.GetEntities<Barcodes>(aPaged, pStrategy).Count;
            while (!aPaged.IsLastPage) {
                aPaged.NextPage();
                aCount += pPersMgr.GetEntities<Barcodes>(aPaged, pStrategy).Count;
            }
            return aCount;
        }

        /// <summary>
        /// The item for a scanned code: its barcode as entered, then the alternate forms, then
        /// the code as a sku; null when nothing matches.
        /// </summary>
        public static Inventory FindInventoryItem(PersistenceManager pPersMgr, string pBarcode) {
            if (String.IsNullOrWhiteSpace(pBarcode)) return null;
            string aCode = pBarcode.Trim();
            foreach (string aForm in new[] { aCode, CheckBarcode2(aCode), CheckBarcode3(aCode), CheckBarcode4(aCode),
                                             CheckBarcode5(aCode), CheckBarcode5a(aCode), CheckBarcode6(aCode) }) {
                Barcodes aMatch = getByBarcode(aForm, cCompany.StrategyVar(pPersMgr)).FirstOrDefault(b => b.Inventory != null && !b.Inventory.IsNullEntity);
                if (aMatch != null) return aMatch.Inventory;
            }
            var q = new RdbQuery(typeof(Inventory));
            q.AddClause(cPersistenceHelper.CompanyCodeClause);
            q.AddClause("Sku", EntityQueryOp.EQ, aCode);
            Inventory aItem = pPersMgr.GetEntity<Inventory>(q, cCompany.StrategyVar(pPersMgr));
            return cInventory.isNullEntity(aItem) ? null : aItem;
        }

        #region alternate forms

        static bool Digits(string pCode) { return pCode.Length > 0 && pCode.All(char.IsDigit); }

        /// <summary>UPC/EAN check digit of the digits given (without check digit).</summary>
        static int CheckDigit(string pDigits) {
            int aSum = 0;
            for (int i = 0; i < pDigits.Length; i++) {
                int aDigit = pDigits[pDigits.Length - 1 - i] - '0';
                aSum += (i % 2 == 0) ? aDigit * 3 : aDigit;
            }
            return (10 - aSum % 10) % 10;
        }

        /// <summary>A UPC-A code as EAN-13: one leading zero added.</summary>
        public static string CheckBarcode2(string pCode) {
            string aCode = (pCode ?? "").Trim();
            return Digits(aCode) && aCode.Length == 12 ? "0" + aCode : aCode;
        }

        /// <summary>An EAN-13 code with a leading zero as UPC-A: the zero removed.</summary>
        public static string CheckBarcode3(string pCode) {
            string aCode = (pCode ?? "").Trim();
            return Digits(aCode) && aCode.Length == 13 && aCode[0] == '0' ? aCode.Substring(1) : aCode;
        }

        /// <summary>The code without its check digit (last digit dropped).</summary>
        public static string CheckBarcode4(string pCode) {
            string aCode = (pCode ?? "").Trim();
            return Digits(aCode) && (aCode.Length == 8 || aCode.Length == 12 || aCode.Length == 13) ? aCode.Substring(0, aCode.Length - 1) : aCode;
        }

        /// <summary>The code with its check digit added (a code scanned without it).</summary>
        public static string CheckBarcode5(string pCode) {
            string aCode = (pCode ?? "").Trim();
            return Digits(aCode) && (aCode.Length == 7 || aCode.Length == 11 || aCode.Length == 12) ? aCode + CheckDigit(aCode) : aCode;
        }

        /// <summary>An EAN-13 with leading zero stored as UPC-A without check digit.</summary>
        public static string CheckBarcode5a(string pCode) {
            return CheckBarcode4(CheckBarcode3(pCode));
        }

        /// <summary>A UPC-E code (8 digits, or 6 without number system and check) as UPC-A.</summary>
        public static string CheckBarcode6(string pCode) {
            string aCode = (pCode ?? "").Trim();
            if (!Digits(aCode) || (aCode.Length != 6 && aCode.Length != 8)) return aCode;
            string aSystem = aCode.Length == 8 ? aCode.Substring(0, 1) : "0";
            string d = aCode.Length == 8 ? aCode.Substring(1, 6) : aCode;
            string aBody;
            switch (d[5]) {
                case '0': case '1': case '2': aBody = d.Substring(0, 2) + d[5] + "0000" + d.Substring(2, 3); break;
                case '3': aBody = d.Substring(0, 3) + "00000" + d.Substring(3, 2); break;
                case '4': aBody = d.Substring(0, 4) + "00000" + d[4]; break;
                default: aBody = d.Substring(0, 5) + "0000" + d[5]; break;
            }
            string aUpc = aSystem + aBody;
            return aUpc + CheckDigit(aUpc);
        }

        #endregion
    }
}
