using System;
using System.Collections.Generic;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;

namespace FrontEnd.Helper_Classes {
    public class cCustomer {

        static RdbQuery NewQuery() {
            var q = new RdbQuery(typeof(Customer));
            q.AddClause(cPersistenceHelper.CompanyCodeClause);
            return q;
        }

        public static EntityList<Customer> GetCustomer(long? pCustomerCode, QueryStrategy pStrategy) {
            RdbQuery q = NewQuery();
            q.AddClause(CustomerDataRow.CustomerCodeEntityColumn, EntityQueryOp.EQ, pCustomerCode);
            return XtraMainForm2.mPersMgr.GetEntities<Customer>(q, pStrategy);
        }

        public static Customer getSingle(PersistenceManager pPersMgr, long? pCustomerCode, QueryStrategy pStrategy) {
            RdbQuery q = NewQuery();
            q.AddClause(CustomerDataRow.CustomerCodeEntityColumn, EntityQueryOp.EQ, pCustomerCode);
            Customer aItem = pPersMgr.GetEntity<Customer>(q, pStrategy);
            return isNullEntity(aItem) ? null : aItem;
        }

        public static Customer GetCustomer_Single(long? pCustomerCode, QueryStrategy pStrategy) {
            return getSingle(XtraMainForm2.mPersMgr, pCustomerCode, pStrategy);
        }

        public static EntityList<Customer> GetCustomer_All(QueryStrategy pStrategy) {
            RdbQuery q = NewQuery();
            q.AddOrderBy(CustomerDataRow.Last_FirstNameEntityColumn);
            return XtraMainForm2.mPersMgr.GetEntities<Customer>(q, pStrategy);
        }

        public static EntityList<Customer> GetCustomer_Active(QueryStrategy pStrategy) {
            RdbQuery q = NewQuery();
            q.AddClause(CustomerDataRow.InactiveEntityColumn, EntityQueryOp.NE, true);
            q.AddOrderBy(CustomerDataRow.Last_FirstNameEntityColumn);
            return XtraMainForm2.mPersMgr.GetEntities<Customer>(q, pStrategy);
        }

        public static bool isNullEntity(Customer pItem) {
            if (pItem == null) return true;
            if (pItem.RowState == System.Data.DataRowState.Deleted || pItem.RowState == System.Data.DataRowState.Detached) return true;
            if (pItem.IsNullEntity) return true;
            return pItem.CompanyCode == null;
        }

        /// <summary>
        /// The customer block printed on documents: name, company, street lines, city/state/zip and
        /// phone, one per line, blank parts left out.
        /// </summary>
        public static string GetCustomerInfo(Customer pCustomer) {
            if (isNullEntity(pCustomer)) return "";
            string aName = ((pCustomer.FirstName ?? "").Trim() + " " + (pCustomer.LastName ?? "").Trim()).Trim();
            var aLines = new List<string> { aName, pCustomer.Company, pCustomer.Address1, pCustomer.Address2,
                                            cAddress.CityStateZip(pCustomer.Addresses), pCustomer.Phone };
            return String.Join(Environment.NewLine, aLines.FindAll(s => !String.IsNullOrWhiteSpace(s)).ConvertAll(s => s.Trim()));
        }

        public static void UpdateLastSaleDate(Customer pCustomer) {
            UpdateLastSaleDate(pCustomer, DateTime.Now);
        }

        static void UpdateLastSaleDate(Customer pCustomer, DateTime? pSaleDate) {
            if (isNullEntity(pCustomer) || pSaleDate == null) return;
            // Only a later sale moves the date, so finishing an old held receipt leaves it alone.
            if (pCustomer.LastSaleDate == null || pCustomer.LastSaleDate < pSaleDate) pCustomer.LastSaleDate = pSaleDate;
        }

        /// <summary>
        /// Carries a finished sale or return onto its customer: the last sale date becomes the
        /// receipt's date. The on-account balance is moved by cAccountAudit.UpdateArBalance.
        /// </summary>
        public static void UpdateCustomerTotals(ReceiptHeader pHeader) {
            if (pHeader == null || pHeader.CustomerCode == null) return;
            if (pHeader.ReceiptType != 0 && pHeader.ReceiptType != 1) return;
            DateTime? aDate = pHeader.ReceiptDateTime;
            UpdateLastSaleDate(pHeader.Customer, aDate ?? DateTime.Now);
        }
    }
}
