/*
 * Recovers from primary-key violations on receipt and service records held by a
 * PersistenceManager. Each handler builds an RdbQuery with one equality clause per listed column
 * of the failing entity and runs it against the manager's cache only. If more than one cached
 * entity matches, the failing entity goes to RemoveEntityFromManager. Otherwise it is given a new
 * key by the matching GenPrimaryKey_ helper. The two receipt handlers then call FixTempIds on the
 * whole manager. The service handlers do not, and the ServiceDetail handler regenerates only when
 * the row error names its key constraint.
 */
#region Using Directives

using System;
using System.Linq;

using Model;
using System.Windows.Forms;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports;

using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System.Xml.Serialization;
#endregion

namespace FrontEnd.Helper_Classes
{
    public partial class cPersistenceHelper
    {

        /// <summary>
        /// Handles a key violation for one ReceiptDetail. It takes either the removal path or the
        /// key-regeneration path, depending on how many cached rows share this row's values. The
        /// caller supplies both the manager that holds the cache and the entity that failed.
        /// </summary>
        static void PrimaryKeyViolation_ReceiptDetail(PersistenceManager mPersMgr, ReceiptDetail receiptDetail)
        {
            // The query targets ReceiptDetail, so only cached entities of that type can be counted
            // as duplicates.
            RdbQuery q = new RdbQuery(typeof(ReceiptDetail));

            // Id comes first among the clauses. Id is the value being regenerated, so the query
            // compares rows on their current key as well as on their content.
            q.AddClause(ReceiptDetail.IdEntityColumn,
                        EntityQueryOp.EQ,
                        receiptDetail.Id);
            q.AddClause(ReceiptDetail.BarcodeEntityColumn,
                        EntityQueryOp.EQ,
                        receiptDetail.Barcode);
            q.AddClause(ReceiptDetail.CategoryCodeEntityColumn,
                        EntityQueryOp.EQ,
                        receiptDetail.CategoryCode);
            q.AddClause(ReceiptDetail.CompanyCodeEntityColumn,
                        EntityQueryOp.EQ,
                        receiptDetail.CompanyCode);
            // Money and quantity columns such as Cost are compared with exact equality. Rows that
            // differ by any amount, however small, are counted as different.
            q.AddClause(ReceiptDetail.CostEntityColumn,
                        EntityQueryOp.EQ,
                        receiptDetail.Cost);
            q.AddClause(ReceiptDetail.DescriptionEntityColumn,
                        EntityQueryOp.EQ,
                        receiptDetail.Description);
            q.AddClause(ReceiptDetail.DiscPercEntityColumn,
                        EntityQueryOp.EQ,
                        receiptDetail.DiscPerc);
            q.AddClause(ReceiptDetail.DiscReasonEntityColumn,
                        EntityQueryOp.EQ,
                        receiptDetail.DiscReason);
            q.AddClause(ReceiptDetail.EmployeeIdEntityColumn,
                        EntityQueryOp.EQ,
                        receiptDetail.EmployeeId);
            q.AddClause(ReceiptDetail.ExtPriceEntityColumn,
                        EntityQueryOp.EQ,
                        receiptDetail.ExtPrice);
            q.AddClause(ReceiptDetail.InvGroupIdEntityColumn,
                        EntityQueryOp.EQ,
                        receiptDetail.InvGroupId);
            q.AddClause(ReceiptDetail.InvSNIdEntityColumn,
                        EntityQueryOp.EQ,
                        receiptDetail.InvSNId);
            q.AddClause(ReceiptDetail.InvTaxIdEntityColumn,
                        EntityQueryOp.EQ,
                        receiptDetail.InvTaxId);
            q.AddClause(ReceiptDetail.IsARPaymentEntityColumn,
                        EntityQueryOp.EQ,
                        receiptDetail.IsARPayment);
            q.AddClause(ReceiptDetail.IsGCActivationEntityColumn,
                        EntityQueryOp.EQ,
                        receiptDetail.IsGCActivation);
            q.AddClause(ReceiptDetail.IsGiftItemEntityColumn,
                        EntityQueryOp.EQ,
                        receiptDetail.IsGiftItem);
            q.AddClause(ReceiptDetail.IsPriceLevelUsedEntityColumn,
                        EntityQueryOp.EQ,
                        receiptDetail.IsPriceLevelUsed);
            q.AddClause(ReceiptDetail.IsSplitEntityColumn,
                        EntityQueryOp.EQ,
                        receiptDetail.IsSplit);
            q.AddClause(ReceiptDetail.ItemNumEntityColumn,
                        EntityQueryOp.EQ,
                        receiptDetail.ItemNum);
            q.AddClause(ReceiptDetail.LocationIdEntityColumn,
                        EntityQueryOp.EQ,
                        receiptDetail.LocationId);
            // Free-text columns like Notes and Description take part in the match too. A
            // one-character difference in a note keeps two rows from being counted together.
            q.AddClause(ReceiptDetail.NotesEntityColumn,
                        EntityQueryOp.EQ,
                        receiptDetail.Notes);
            q.AddClause(ReceiptDetail.OrigPriceEntityColumn,
                        EntityQueryOp.EQ,
                        receiptDetail.OrigPrice);
            q.AddClause(ReceiptDetail.PriceEntityColumn,
                        EntityQueryOp.EQ,
                        receiptDetail.Price);
            q.AddClause(ReceiptDetail.QuantityEntityColumn,
                        EntityQueryOp.EQ,
                        receiptDetail.Quantity);
            q.AddClause(ReceiptDetail.ReceiptNumEntityColumn,
                        EntityQueryOp.EQ,
                        receiptDetail.ReceiptNum);
            q.AddClause(ReceiptDetail.ReceiptTypeEntityColumn,
                        EntityQueryOp.EQ,
                        receiptDetail.ReceiptType);
            q.AddClause(ReceiptDetail.ReturnDetailIdEntityColumn,
                        EntityQueryOp.EQ,
                        receiptDetail.ReturnDetailId);
            q.AddClause(ReceiptDetail.ReturnQtyEntityColumn,
                        EntityQueryOp.EQ,
                        receiptDetail.ReturnQty);
            q.AddClause(ReceiptDetail.ReturnSoDetailIdEntityColumn,
                        EntityQueryOp.EQ,
                        receiptDetail.ReturnSoDetailId);
            q.AddClause(ReceiptDetail.ReturnTypeEntityColumn,
                        EntityQueryOp.EQ,
                        receiptDetail.ReturnType);
            q.AddClause(ReceiptDetail.SaleCouponHeaderIdEntityColumn,
                        EntityQueryOp.EQ,
                        receiptDetail.SaleCouponHeaderId);
            // SaleDate is compared as a whole value, so two rows count as the same only if their
            // stored date-times are identical.
            q.AddClause(ReceiptDetail.SaleDateEntityColumn,
                        EntityQueryOp.EQ,
                        receiptDetail.SaleDate);
            q.AddClause(ReceiptDetail.TaxEntityColumn,
                        EntityQueryOp.EQ,
                        receiptDetail.Tax);


            // The list is filled from the query result. Its Count is the only thing read
            // afterwards.
            EntityList<ReceiptDetail> hits = new EntityList<ReceiptDetail>();
            // QueryStrategy.CacheOnly searches only the entities already loaded into mPersMgr and
            // makes no trip to the database. Pending, unsaved rows are therefore what get
            // compared.
            hits.ReplaceRange(mPersMgr.GetEntities<ReceiptDetail>(q, QueryStrategy.CacheOnly));
            // The threshold is strictly greater than one. A count of 0 or 1 falls through to
            // regeneration. For example, 2 identical cached rows means removal, while a single
            // match means a new key.
            if (hits.Count > 1)
            {
                //we got junk in the db. ruh oh.
                //attempting remove all the offending detail from the persistence manager
                RemoveEntityFromManager(receiptDetail);
            }
            else
            {
                // The condition is the constant true, so this trace line is written every time the
                // regeneration path runs. Only this handler traces.
                TraceFns.WriteLineIf(true, "Attempting generate new PK for ReceiptDetail");
                // The new key is assigned before FixTempIds, so FixTempIds runs against the
                // regenerated Id.
                GenPrimaryKey_ReceiptDetail(mPersMgr, receiptDetail);
                // FixTempIds takes the manager, not the detail. It runs over the manager as a
                // whole after each regeneration in this handler.
                FixTempIds(mPersMgr);
            }
        }

        /// <summary>
        /// Handles a key violation for one ReceiptHeader. It uses the same match-count test as the
        /// detail handler, but the clause set is built from header columns.
        /// </summary>
        static void PrimaryKeyViolation_ReceiptHeader(PersistenceManager mPersMgr, ReceiptHeader receiptHeader)
        {
            // The clause columns below come from ReceiptHeaderDataRow, while the query type and
            // the compared values come from the ReceiptHeader entity.
            RdbQuery q = new RdbQuery(typeof(ReceiptHeader));

            // Id and CompanyCode lead the clauses. The remaining columns, including totals, notes,
            // void fields and loyalty data, must all match too before rows are counted together.
            q.AddClause(ReceiptHeaderDataRow.IdEntityColumn,
                        EntityQueryOp.EQ,
                        receiptHeader.Id);
            q.AddClause(ReceiptHeaderDataRow.CompanyCodeEntityColumn,
                        EntityQueryOp.EQ,
                        receiptHeader.CompanyCode);
            q.AddClause(ReceiptHeaderDataRow.ArchivedEntityColumn,
                        EntityQueryOp.EQ,
                        receiptHeader.Archived);
            q.AddClause(ReceiptHeaderDataRow.ChangeDueEntityColumn,
                        EntityQueryOp.EQ,
                        receiptHeader.ChangeDue);
            q.AddClause(ReceiptHeaderDataRow.CreatedByEntityColumn,
                        EntityQueryOp.EQ,
                        receiptHeader.CreatedBy);
            q.AddClause(ReceiptHeaderDataRow.CustomerCodeEntityColumn,
                        EntityQueryOp.EQ,
                        receiptHeader.CustomerCode);
            q.AddClause(ReceiptHeaderDataRow.DiscPercEntityColumn,
                        EntityQueryOp.EQ,
                        receiptHeader.DiscPerc);
            q.AddClause(ReceiptHeaderDataRow.DiscReasonEntityColumn,
                        EntityQueryOp.EQ,
                        receiptHeader.DiscReason);
            q.AddClause(ReceiptHeaderDataRow.EstimateHeaderIdEntityColumn,
                        EntityQueryOp.EQ,
                        receiptHeader.EstimateHeaderId);
            q.AddClause(ReceiptHeaderDataRow.HasBeenHeldEntityColumn,
                        EntityQueryOp.EQ,
                        receiptHeader.HasBeenHeld);
            q.AddClause(ReceiptHeaderDataRow.IsTaxInclusiveEntityColumn,
                        EntityQueryOp.EQ,
                        receiptHeader.IsTaxInclusive);
            q.AddClause(ReceiptHeaderDataRow.LocationIdEntityColumn,
                        EntityQueryOp.EQ,
                        receiptHeader.LocationId);
            q.AddClause(ReceiptHeaderDataRow.LoyaltyIdEntityColumn,
                        EntityQueryOp.EQ,
                        receiptHeader.LoyaltyId);
            q.AddClause(ReceiptHeaderDataRow.LoyaltyPointsEarnedEntityColumn,
                        EntityQueryOp.EQ,
                        receiptHeader.LoyaltyPointsEarned);
            q.AddClause(ReceiptHeaderDataRow.Notes1EntityColumn,
                        EntityQueryOp.EQ,
                        receiptHeader.Notes1);
            q.AddClause(ReceiptHeaderDataRow.Notes2EntityColumn,
                        EntityQueryOp.EQ,
                        receiptHeader.Notes2);
            q.AddClause(ReceiptHeaderDataRow.Notes3EntityColumn,
                        EntityQueryOp.EQ,
                        receiptHeader.Notes3);
            q.AddClause(ReceiptHeaderDataRow.Notes4EntityColumn,
                        EntityQueryOp.EQ,
                        receiptHeader.Notes4);
            q.AddClause(ReceiptHeaderDataRow.NotesLongEntityColumn,
                        EntityQueryOp.EQ,
                        receiptHeader.NotesLong);
            q.AddClause(ReceiptHeaderDataRow.OrigRecIdEntityColumn,
                        EntityQueryOp.EQ,
                        receiptHeader.OrigRecId);
            q.AddClause(ReceiptHeaderDataRow.OrigSoIdEntityColumn,
                        EntityQueryOp.EQ,
                        receiptHeader.OrigSoId);
            // ReceiptDateTime is part of the match, so headers created at different moments never
            // count as duplicates of each other, even when all their other values agree.
            q.AddClause(ReceiptHeaderDataRow.ReceiptDateTimeEntityColumn,
                        EntityQueryOp.EQ,
                        receiptHeader.ReceiptDateTime);
            q.AddClause(ReceiptHeaderDataRow.ReceiptDiscAmtEntityColumn,
                        EntityQueryOp.EQ,
                        receiptHeader.ReceiptDiscAmt);
            q.AddClause(ReceiptHeaderDataRow.ReceiptNumEntityColumn,
                        EntityQueryOp.EQ,
                        receiptHeader.ReceiptNum);
            q.AddClause(ReceiptHeaderDataRow.ReceiptTypeEntityColumn,
                        EntityQueryOp.EQ,
                        receiptHeader.ReceiptType);
            q.AddClause(ReceiptHeaderDataRow.ReferalNameEntityColumn,
                        EntityQueryOp.EQ,
                        receiptHeader.ReferalName);
            q.AddClause(ReceiptHeaderDataRow.ReferalTypeIdEntityColumn,
                        EntityQueryOp.EQ,
                        receiptHeader.ReferalTypeId);
            q.AddClause(ReceiptHeaderDataRow.RestockingFeeEntityColumn,
                        EntityQueryOp.EQ,
                        receiptHeader.RestockingFee);
            q.AddClause(ReceiptHeaderDataRow.SaleCouponIdEntityColumn,
                        EntityQueryOp.EQ,
                        receiptHeader.SaleCouponId);
            q.AddClause(ReceiptHeaderDataRow.SubTotalEntityColumn,
                        EntityQueryOp.EQ,
                        receiptHeader.SubTotal);
            q.AddClause(ReceiptHeaderDataRow.TaxEntityColumn,
                        EntityQueryOp.EQ,
                        receiptHeader.Tax);
            q.AddClause(ReceiptHeaderDataRow.TaxGroupIdEntityColumn,
                        EntityQueryOp.EQ,
                        receiptHeader.TaxGroupId);
            q.AddClause(ReceiptHeaderDataRow.TenderAmountEntityColumn,
                        EntityQueryOp.EQ,
                        receiptHeader.TenderAmount);
            q.AddClause(ReceiptHeaderDataRow.TotalARPaymentsEntityColumn,
                        EntityQueryOp.EQ,
                        receiptHeader.TotalARPayments);
            q.AddClause(ReceiptHeaderDataRow.TotalEntityColumn,
                        EntityQueryOp.EQ,
                        receiptHeader.Total);
            q.AddClause(ReceiptHeaderDataRow.TotalSalesEntityColumn,
                        EntityQueryOp.EQ,
                        receiptHeader.TotalSales);
            q.AddClause(ReceiptHeaderDataRow.VoidByEntityColumn,
                        EntityQueryOp.EQ,
                        receiptHeader.VoidBy);
            q.AddClause(ReceiptHeaderDataRow.VoidReasonEntityColumn,
                        EntityQueryOp.EQ,
                        receiptHeader.VoidReason);
            q.AddClause(ReceiptHeaderDataRow.VoidTimeEntityColumn,
                        EntityQueryOp.EQ,
                        receiptHeader.VoidTime);


            EntityList<ReceiptHeader> hits = new EntityList<ReceiptHeader>();
            // As with details, only cached headers are searched. A duplicate that exists only in
            // the database does not raise the count.
            hits.ReplaceRange(mPersMgr.GetEntities<ReceiptHeader>(q, QueryStrategy.CacheOnly));
            // Two or more identical cached headers lead to removal. Zero or one leads to a new
            // key.
            if (hits.Count > 1)
            {
                //we got junk in the db. ruh oh.
                //attempting remove all the offending header from the persistence manager
                RemoveEntityFromManager(receiptHeader);
            }
            else
            {
                // Unlike the detail path, no trace line is written before the header key is
                // regenerated.
                GenPrimaryKey_ReceiptHeader(mPersMgr, receiptHeader);
                // FixTempIds again follows the key regeneration, matching the order used for
                // ReceiptDetail.
                FixTempIds(mPersMgr);
            }
        }

        /// <summary>
        /// Handles a key violation for one ServiceDetail. It uses the same cache-count test, then
        /// regenerates the key only when the row's error text names the PK_ServiceDetail
        /// constraint.
        /// </summary>
        static void PrimaryKeyViolation_ServiceDetail(PersistenceManager mPersMgr, ServiceDetail serviceDetail)
        {
            RdbQuery q = new RdbQuery(typeof(ServiceDetail));

            // Only eleven columns form the match for a service detail, far fewer than for receipt
            // rows, so rows agreeing on just these columns count as duplicates.
            q.AddClause(ServiceDetailDataRow.IdEntityColumn,
                        EntityQueryOp.EQ,
                        serviceDetail.Id);
            q.AddClause(ServiceDetailDataRow.BarcodeEntityColumn,
                        EntityQueryOp.EQ,
                        serviceDetail.Barcode);
            q.AddClause(ServiceDetailDataRow.DescriptionEntityColumn,
                        EntityQueryOp.EQ,
                        serviceDetail.Description);
            q.AddClause(ServiceDetailDataRow.QuantityEntityColumn,
                        EntityQueryOp.EQ,
                        serviceDetail.Quantity);
            q.AddClause(ServiceDetailDataRow.PriceEntityColumn,
                        EntityQueryOp.EQ,
                        serviceDetail.Price);
            q.AddClause(ServiceDetailDataRow.ExtPriceEntityColumn,
                        EntityQueryOp.EQ,
                        serviceDetail.ExtPrice);
            q.AddClause(ServiceDetailDataRow.PriceOriginalEntityColumn,
                        EntityQueryOp.EQ,
                        serviceDetail.PriceOriginal);
            // ServiceHeaderId and ServiceIntakeId are both in the match. Details tied to different
            // headers or intakes are never grouped together.
            q.AddClause(ServiceDetailDataRow.ServiceHeaderIdEntityColumn,
                        EntityQueryOp.EQ,
                        serviceDetail.ServiceHeaderId);
            q.AddClause(ServiceDetailDataRow.ServiceIntakeIdEntityColumn,
                        EntityQueryOp.EQ,
                        serviceDetail.ServiceIntakeId);
            q.AddClause(ServiceDetailDataRow.CommentsEntityColumn,
                        EntityQueryOp.EQ,
                        serviceDetail.Comments);
            q.AddClause(ServiceDetailDataRow.CompanyCodeEntityColumn,
                        EntityQueryOp.EQ,
                        serviceDetail.CompanyCode);

            EntityList<ServiceDetail> hits = new EntityList<ServiceDetail>();
            // The query reads the cache only, so the count reflects what is loaded in mPersMgr at
            // this moment.
            hits.ReplaceRange(mPersMgr.GetEntities<ServiceDetail>(q, QueryStrategy.CacheOnly));
            // More than one match sends the detail to RemoveEntityFromManager, without checking
            // the row error first.
            if (hits.Count > 1)
            {
                //we got junk in the db. ruh oh.
                //attempting remove all the offending serviceDetail from the persistence manager
                RemoveEntityFromManager(serviceDetail);
            }
            else
            {
                // RowError is read from the entity's row. If the error text mentions some other
                // constraint, this handler makes no change at all. Also, no FixTempIds call
                // follows here, even after a new key is generated.
                if (serviceDetail.RowError.Contains("PK_ServiceDetail"))
                    GenPrimaryKey_ServiceDetail(mPersMgr, serviceDetail);
            }
        }

        /// <summary>
        /// Handles a key violation for one ServiceHeader. The match covers eight columns: Id,
        /// service number, object, the three dates, customer and company.
        /// </summary>
        static void PrimaryKeyViolation_ServiceHeader(PersistenceManager mPersMgr, ServiceHeader serviceHeader)
        {
            RdbQuery q = new RdbQuery(typeof(ServiceHeader));

            // The three date columns (StartDate, EstCompleteDate, CompleteDate) are each compared
            // exactly. Headers whose dates differ in any of them are not grouped.
            q.AddClause(ServiceHeaderDataRow.IdEntityColumn,
                        EntityQueryOp.EQ,
                        serviceHeader.Id);
            q.AddClause(ServiceHeaderDataRow.ServiceNumEntityColumn,
                        EntityQueryOp.EQ,
                        serviceHeader.ServiceNum);
            q.AddClause(ServiceHeaderDataRow.ServiceObjectIdEntityColumn,
                        EntityQueryOp.EQ,
                        serviceHeader.ServiceObjectId);
            q.AddClause(ServiceHeaderDataRow.StartDateEntityColumn,
                        EntityQueryOp.EQ,
                        serviceHeader.StartDate);
            q.AddClause(ServiceHeaderDataRow.EstCompleteDateEntityColumn,
                        EntityQueryOp.EQ,
                        serviceHeader.EstCompleteDate);
            q.AddClause(ServiceHeaderDataRow.CompleteDateEntityColumn,
                        EntityQueryOp.EQ,
                        serviceHeader.CompleteDate);
            q.AddClause(ServiceHeaderDataRow.CustomerCodeEntityColumn,
                        EntityQueryOp.EQ,
                        serviceHeader.CustomerCode);
            q.AddClause(ServiceHeaderDataRow.CompanyCodeEntityColumn,
                        EntityQueryOp.EQ,
                        serviceHeader.CompanyCode);

            EntityList<ServiceHeader> hits = new EntityList<ServiceHeader>();
            // As in the other handlers, only entities already cached in mPersMgr are counted.
            hits.ReplaceRange(mPersMgr.GetEntities<ServiceHeader>(q, QueryStrategy.CacheOnly));
            // Two or more identical cached headers cause removal. Otherwise the key is regenerated
            // below.
            if (hits.Count > 1)
            {
                //we got junk in the db. ruh oh.
                //attempting remove all the offending serviceHeader from the persistence manager
                RemoveEntityFromManager(serviceHeader);
            }
            else
            {
                // Here the key is regenerated with no row-error check and no FixTempIds call
                // afterwards. This differs from both receipt handlers and from ServiceDetail.
                GenPrimaryKey_ServiceHeader(mPersMgr, serviceHeader);
            }
        }
    }
}
