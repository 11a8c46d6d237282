/*
 * Assigns keys to receipt, receiving, role, security, service, sales order, transfer,
 * WkstDailyTotal-style and zip code entities through the shared GenPrimaryKey helper, then points
 * dependent rows at the parent's new key. Most parent methods follow one order: copy the children
 * into a detached EntityList while they still match the parent's current key, call GenPrimaryKey,
 * then write aItem.Id (or the entity's other key column) into each child's foreign key. Some also
 * run FixTempIds right after the parent is keyed and relink only children whose RowState is Added.
 * The two receipt tender methods instead split charges by a one-second window around the tender's
 * time.
 */
using System;
using System.Windows.Forms;
using Model;
using IdeaBlade.Persistence;
using IdeaBlade.Util;

namespace FrontEnd.Helper_Classes
{
    public partial class cPersistenceHelper
    {

        /// <summary>
        /// Keys a receipt tender and relinks its charges and gift cards. It returns true only when
        /// a charge outside the time window still had an Id below zero after its link was repaired,
        /// and so was keyed here as well. With no such charge, including an empty ReceiptCharges
        /// list, it returns false.
        /// </summary>
        public static Boolean GenPrimaryKey_ReceiptTender_Cascade(PersistenceManager mPersMgr, Model.ReceiptTender aItem)
        {
            // Set to true only in the charge loop, when a charge is keyed there.
            Boolean aOffline = false;

            // Both child sets are copied before the tender is keyed. The gift card lookup takes
            // aItem.Id as its argument, so running it after keying would search by the new value
            // instead of the one the cards hold now.
            EntityList<ReceiptCharge> calls = new EntityList<ReceiptCharge>();
            calls.ReplaceRange(aItem.ReceiptCharges);
            EntityList<ReceiptGiftCard> giftcards = new EntityList<ReceiptGiftCard>();
            giftcards.ReplaceRange(cReceiptGiftCard.getByReceiptTenderId(aItem.Id));

            // From here on, aItem.Id holds whatever GenPrimaryKey left in the Id column. Every
            // link written below copies that value.
            GenPrimaryKey(mPersMgr, aItem, ReceiptTenderDataRow.IdEntityColumn);

            DateTime referenceTimestamp = cConvert.ToDateTime(aItem.DateTime);
            // The window is inclusive at both ends. For a tender at 10:00:00 it spans 09:59:59 to
            // 10:00:01, so a charge stamped 10:00:01 is inside it and one stamped 10:00:02 is not.
            DateTime minTimestamp = referenceTimestamp.AddSeconds(-1);
            DateTime maxTimestamp = referenceTimestamp.AddSeconds(1);

            // Charges are handled in list order. A charge inside the window only has its TenderID
            // set; every other charge is relinked and may get a key.
            foreach (ReceiptCharge tItem in calls)
            {
                DateTime itemTimestamp = cConvert.ToDateTime(tItem.TimeStamp);
                if (minTimestamp <= itemTimestamp && itemTimestamp <= maxTimestamp)
                {
                    // tem sido necessario fazer a correcao do campo [TenderID] quando eh incluso o recebimento de POS sem pedirir nada antes 
                    // Sometimes the tender is updated twice giving TenderID NULL in one of the lines dispite of having a valid ID
                    // correcting this problem

                    tItem.TenderID = aItem.Id;
                    continue;
                }
                // Outside the window, FixLink_ReceiptTender runs on the charge before its Id is
                // tested, so the test below sees the charge as that call leaves it.
                cReceiptCharge.FixLink_ReceiptTender(mPersMgr, tItem);
                // A charge whose Id is still below zero is keyed here. This branch is the only
                // place that sets the return value to true.
                if (tItem.Id < 0)
                {
                    GenPrimaryKey_ReceiptCharge(mPersMgr, tItem);
                    aOffline = true;
                }
            }

            foreach (ReceiptGiftCard tItem in giftcards)
            {
                // Every gift card captured before keying is relinked, with no time check, unlike
                // the charges.
                tItem.ReceiptTenderId = aItem.Id; 
            }

            return aOffline;
        }


        /// <summary>
        /// Runs the same capture, key and window steps as the cascade method, but returns nothing
        /// and never keys a charge. Charges outside the window only go through
        /// FixLink_ReceiptTender. Gift cards are filtered by the same window instead of all being
        /// relinked.
        /// </summary>
        public static void GenPrimaryKey_ReceiptTender_Duplicate(PersistenceManager mPersMgr, Model.ReceiptTender aItem)
        {
            EntityList<ReceiptCharge> calls = new EntityList<ReceiptCharge>();
            calls.ReplaceRange(aItem.ReceiptCharges);
            EntityList<ReceiptGiftCard> giftcards = new EntityList<ReceiptGiftCard>();
            giftcards.ReplaceRange(cReceiptGiftCard.getByReceiptTenderId(aItem.Id));

            GenPrimaryKey(mPersMgr, aItem, ReceiptTenderDataRow.IdEntityColumn);

            DateTime referenceTimestamp = cConvert.ToDateTime(aItem.DateTime);
            DateTime minTimestamp = referenceTimestamp.AddSeconds(-1);
            DateTime maxTimestamp = referenceTimestamp.AddSeconds(1);

            foreach (ReceiptCharge tItem in calls)
            {
                DateTime itemTimestamp = cConvert.ToDateTime(tItem.TimeStamp);
                if (minTimestamp <= itemTimestamp && itemTimestamp <= maxTimestamp)
                {
                    // tem sido necessario fazer a correcao do campo [TenderID] quando eh incluso o recebimento de POS sem pedirir nada antes 
                    // Sometimes the tender is updated twice giving TenderID NULL in one of the lines dispite of having a valid ID
                    // correcting this problem

                    tItem.TenderID = aItem.Id;
                    continue;
                }
                cReceiptCharge.FixLink_ReceiptTender(mPersMgr, tItem);
            }
            foreach (ReceiptGiftCard tItem in giftcards)
            {
                DateTime itemTimestamp = cConvert.ToDateTime(tItem.TimeStamp);
                if (minTimestamp <= itemTimestamp && itemTimestamp <= maxTimestamp)
                {

                    tItem.ReceiptTenderId = aItem.Id;
                    // Stops at the first match. With two gift cards stamped inside the window,
                    // only the earlier one in list order gets the new tender Id, and the other
                    // keeps its old ReceiptTenderId.
                    break;
                }
            }
        }


        /// <summary>
        /// Receiving details and headers are keyed with a single call each, and no children are
        /// relinked here.
        /// </summary>
        private static void GenPrimaryKey_ReceivingDetail(PersistenceManager mPersMgr, ReceivingDetail aItem)
        {
            GenPrimaryKey(mPersMgr, aItem, ReceivingDetailDataRow.IdEntityColumn);
        }


        private static void GenPrimaryKey_ReceivingHeader(PersistenceManager mPersMgr, ReceivingHeader aItem)
        {
            GenPrimaryKey(mPersMgr, aItem, ReceivingHeaderDataRow.IdEntityColumn);
        }


        public static void GenPrimaryKey_ReferalType(PersistenceManager mPersMgr, ReferalType aItem)
        {
            GenPrimaryKey(mPersMgr, aItem, ReferalTypeDataRow.IdEntityColumn);
        }


        /// <summary>
        /// Details come from GetRequestStockDetail_byHeader with QueryStrategy.CacheOnly, so only
        /// details already in mPersMgr's cache are captured and relinked. Details not loaded yet
        /// keep their old RequestHeaderId.
        /// </summary>
        private static void GenPrimaryKey_RequestStockHeader(PersistenceManager mPersMgr, RequestStockHeader aItem)
        {
            EntityList<RequestStockDetail> items = new EntityList<RequestStockDetail>();
            items.ReplaceRange(GetRequestStockDetail_byHeader(mPersMgr, aItem.Id, QueryStrategy.CacheOnly));

            GenPrimaryKey(mPersMgr, aItem, RequestStockHeaderDataRow.IdEntityColumn);

            foreach (RequestStockDetail tItem in items)
            {
                tItem.RequestHeaderId = aItem.Id;
            }
        }


        /// <summary>
        /// RMA detail and header rows are each keyed with one call on their Id column, and neither
        /// relinks any children here.
        /// </summary>
        public static void GenPrimaryKey_RMADetail(PersistenceManager mPersMgr, RMADetail aItem)
        {
            GenPrimaryKey(mPersMgr, aItem, RMADetailDataRow.IdEntityColumn);
        }


        public static void GenPrimaryKey_RMAHeader(PersistenceManager mPersMgr, RMAHeader aItem)
        {
            GenPrimaryKey(mPersMgr, aItem, RMAHeaderDataRow.IdEntityColumn);
        }


        /// <summary>
        /// A role's new key cascades to two link sets, role rights and employee roles. Both are
        /// read from the cache only, and both are captured before the role key changes.
        /// </summary>
        public static void GenPrimaryKey_Role(PersistenceManager mPersMgr, Role aItem)
        {
            EntityList<RoleRights> roleRights = new EntityList<RoleRights>();
            roleRights.ReplaceRange(cRoleRights.getList(mPersMgr, aItem, QueryStrategy.CacheOnly));
            EntityList<EmployeeRole> employeeRoles = new EntityList<EmployeeRole>();
            employeeRoles.ReplaceRange(cEmployeeRole.getList(mPersMgr, aItem, QueryStrategy.CacheOnly));

            GenPrimaryKey(mPersMgr, aItem, RoleDataRow.IdEntityColumn);

            foreach (RoleRights tItem in roleRights)
            {
                tItem.RoleId = aItem.Id;
            }
            foreach (EmployeeRole tItem in employeeRoles)
            {
                tItem.RoleId = aItem.Id;
            }
        }


        public static void GenPrimaryKey_RoleRights(PersistenceManager mPersMgr, RoleRights aItem)
        {
            // Role rights are keyed on the AssignId column rather than an Id column.
            GenPrimaryKey(mPersMgr, aItem, RoleRightsDataRow.AssignIdEntityColumn);
        }


        /// <summary>
        /// SecurityRights is keyed on its RightsId column, so the dependent role rights copy
        /// aItem.RightsId, not an Id property. Only role rights already in the cache are updated.
        /// </summary>
        public static void GenPrimaryKey_SecurityRights(PersistenceManager mPersMgr, SecurityRights aItem)
        {
            EntityList<RoleRights> roleRights = new EntityList<RoleRights>();
            roleRights.ReplaceRange(cRoleRights.getList(mPersMgr, aItem, QueryStrategy.CacheOnly));

            GenPrimaryKey(mPersMgr, aItem, SecurityRightsDataRow.RightsIdEntityColumn);

            foreach (RoleRights tItem in roleRights)
            {
                tItem.RightsId = aItem.RightsId;
            }
        }


        private static void GenPrimaryKey_ServiceDetail(PersistenceManager mPersMgr, ServiceDetail aItem)
        {
            GenPrimaryKey(mPersMgr, aItem, ServiceDetailDataRow.IdEntityColumn);
        }


        /// <summary>
        /// A service header cascades to five child lists, including DocComment rows. FixTempIds
        /// runs after the header is keyed and before any child is touched.
        /// </summary>
        private static void GenPrimaryKey_ServiceHeader(PersistenceManager mPersMgr, ServiceHeader aItem)
        {
            EntityList<ServiceDetail> details = new EntityList<ServiceDetail>();
            details.ReplaceRange(aItem.ServiceDetails);
            EntityList<ServiceIntake> intakes = new EntityList<ServiceIntake>();
            intakes.ReplaceRange(aItem.ServiceIntakes);
            EntityList<ServiceTender> tenders = new EntityList<ServiceTender>();
            tenders.ReplaceRange(aItem.ServiceTenders);
            EntityList<ServiceWork> works = new EntityList<ServiceWork>();
            works.ReplaceRange(aItem.ServiceWorks);
            EntityList<DocComment> comments = new EntityList<DocComment>();
            comments.ReplaceRange(aItem.DocComments);

            GenPrimaryKey(mPersMgr, aItem, ServiceHeaderDataRow.IdEntityColumn);
            FixTempIds(mPersMgr);

            foreach (ServiceDetail tItem in details)
            {
                // A child is relinked when its RowState is Added or when its ServiceHeader
                // reference is the null entity. An unchanged child that still resolves to a real
                // header keeps its ServiceHeaderId. The same test repeats for intakes, tenders,
                // works and comments.
                if (tItem.RowState == System.Data.DataRowState.Added | ((Entity)tItem.ServiceHeader).IsNullEntity) 
                     tItem.ServiceHeaderId = aItem.Id;
            }
            foreach (ServiceIntake tItem in intakes)
            {
                if (tItem.RowState == System.Data.DataRowState.Added | ((Entity)tItem.ServiceHeader).IsNullEntity) 
                     tItem.ServiceHeaderId = aItem.Id;
            }
            foreach (ServiceTender tItem in tenders)
            {
                if (tItem.RowState == System.Data.DataRowState.Added | ((Entity)tItem.ServiceHeader).IsNullEntity) 
                    tItem.ServiceHeaderId = aItem.Id;
            }
            foreach (ServiceWork tItem in works)
            {
                if (tItem.RowState == System.Data.DataRowState.Added | ((Entity)tItem.ServiceHeader).IsNullEntity) 
                    tItem.ServiceHeaderId = aItem.Id;
            }
            foreach (DocComment tItem in comments)
            {
                if(tItem.RowState == System.Data.DataRowState.Added | ((Entity)tItem.ServiceHeader).IsNullEntity) 
                     tItem.ServiceHeaderId = aItem.Id;
            }
        }


        /// <summary>
        /// Both service works and estimate works point at the item through ServiceItemId. Every
        /// captured row is relinked, whatever its row state.
        /// </summary>
        private static void GenPrimaryKey_ServiceItem(PersistenceManager mPersMgr, ServiceItem aItem)
        {
            EntityList<ServiceWork> works = new EntityList<ServiceWork>();
            works.ReplaceRange(aItem.ServiceWorks);
            EntityList<EstimateWork> works_e = new EntityList<EstimateWork>();
            works_e.ReplaceRange(aItem.EstimateWorks);

            GenPrimaryKey(mPersMgr, aItem, ServiceItemDataRow.IdEntityColumn);

            foreach (ServiceWork tItem in works)
            {
                tItem.ServiceItemId = aItem.Id;
            }
            foreach (EstimateWork tItem in works_e)
            {
                tItem.ServiceItemId = aItem.Id;
            }
        }


        /// <summary>
        /// Unlike the service header, an intake relinks only Added details and works. Modified or
        /// unchanged children keep their ServiceIntakeId.
        /// </summary>
        private static void GenPrimaryKey_ServiceIntake(PersistenceManager mPersMgr, ServiceIntake aItem)
        {
            EntityList<ServiceDetail> details = new EntityList<ServiceDetail>();
            details.ReplaceRange(aItem.ServiceDetails);
            EntityList<ServiceWork> works = new EntityList<ServiceWork>();
            works.ReplaceRange(aItem.ServiceWorks);

            GenPrimaryKey(mPersMgr, aItem, ServiceIntakeDataRow.IdEntityColumn);

            
            foreach (ServiceDetail tItem in details)
            {
                if (tItem.RowState == System.Data.DataRowState.Added) 
                    tItem.ServiceIntakeId = aItem.Id;
            }
            foreach (ServiceWork tItem in works)
            {
                if (tItem.RowState == System.Data.DataRowState.Added) 
                    tItem.ServiceIntakeId = aItem.Id;
            }
        }


        /// <summary>
        /// Only Added service headers and intakes receive the service object's new Id.
        /// </summary>
        private static void GenPrimaryKey_ServiceObject(PersistenceManager mPersMgr, ServiceObject serviceObject)
        {
            EntityList<ServiceHeader> headers = new EntityList<ServiceHeader>();
            headers.ReplaceRange(serviceObject.ServiceHeaders);
            EntityList<ServiceIntake> intakes = new EntityList<ServiceIntake>();
            intakes.ReplaceRange(serviceObject.ServiceIntakes);

            GenPrimaryKey(mPersMgr, serviceObject, ServiceObjectDataRow.IdEntityColumn);

            foreach (ServiceHeader tItem in headers)
            {
                if (tItem.RowState == System.Data.DataRowState.Added) 
                    tItem.ServiceObjectId = serviceObject.Id;
            }
            foreach (ServiceIntake tItem in intakes)
            {
                if (tItem.RowState == System.Data.DataRowState.Added) 
                   tItem.ServiceObjectId = serviceObject.Id;
            }
        }


        /// <summary>
        /// Every charge captured from ReceiptCharges gets ServiceTenderId set, with no row state or
        /// time check.
        /// </summary>
        private static void GenPrimaryKey_ServiceTender(PersistenceManager mPersMgr, ServiceTender aItem)
        {
            EntityList<ReceiptCharge> calls = new EntityList<ReceiptCharge>();
            calls.ReplaceRange(aItem.ReceiptCharges);

            GenPrimaryKey(mPersMgr, aItem, ServiceTenderDataRow.IdEntityColumn);

            foreach (ReceiptCharge tItem in calls)
            {
                tItem.ServiceTenderId = aItem.Id;
            }
        }


        private static void GenPrimaryKey_SODetail(PersistenceManager mPersMgr, SODetail aItem)
        {
            GenPrimaryKey(mPersMgr, aItem, SODetailDataRow.IdEntityColumn);
        }


        private static void GenPrimaryKey_SoHeader(PersistenceManager mPersMgr, SOHeader aItem)
        {
            bool needChanges = aItem.Id < 0;
            EntityList<SODetail> details = new EntityList<SODetail>();
            details.ReplaceRange(aItem.SODetails);
            EntityList<SOPayment> payments = new EntityList<SOPayment>();
            payments.ReplaceRange(aItem.SOPayments);
            EntityList<DocComment> comments = new EntityList<DocComment>();
            comments.ReplaceRange(aItem.DocComments);
            EntityList<POHeader> headers_pO = new EntityList<POHeader>();
            headers_pO.ReplaceRange(aItem.POHeaders);

            // referenceId keeps the header Id from before keying. The child tests below compare
            // against this old value, not the new one.
            long referenceId = aItem.Id;

            GenPrimaryKey(mPersMgr, aItem, SOHeaderDataRow.IdEntityColumn);
            // FixTempIds runs between keying the header and testing the children, so the child Ids
            // compared with referenceId are the values left after it has run.
            FixTempIds(mPersMgr);

            foreach (SODetail tItem in details)
            {
                if(tItem.RowState == System.Data.DataRowState.Added)
                {
                    // A detail is relinked only when it is Added, the old header Id was positive,
                    // and the detail's own Id is positive and larger than the old header Id.
                    // Example: with an old header Id of 500, a detail with Id 512 gets the new
                    // SOId, while a detail with Id 480 is left alone. When the old header Id was
                    // -3, no child is changed.
                    if (tItem.Id > 0 && tItem.Id > referenceId && referenceId > 0) tItem.SOId = aItem.Id;
                }
            }
            foreach (SOPayment tItem in payments)
            {
                if (tItem.RowState == System.Data.DataRowState.Added)
                {
                    if (tItem.Id > 0 && tItem.Id > referenceId && referenceId > 0) tItem.SOId = aItem.Id;
                }
            }
            foreach (DocComment tItem in comments)
            {
                if (tItem.RowState == System.Data.DataRowState.Added)
                {
                    // Comments follow the same rule but write SoHeaderId.
                    if (tItem.Id > 0 && tItem.Id > referenceId && referenceId > 0) tItem.SoHeaderId = aItem.Id;
                }
            }
            foreach (POHeader tItem in headers_pO)
            {
                if (tItem.RowState == System.Data.DataRowState.Added)
                {
                    // Purchase order headers tied to the sales order follow the same Added and Id
                    // rules and write SOId.
                    if (tItem.Id > 0 && tItem.Id > referenceId && referenceId > 0) tItem.SOId = aItem.Id;
                }
            }
        }


        /// <summary>
        /// Every charge on a sales order payment is pointed at the payment's new Id, whatever its
        /// row state.
        /// </summary>
        private static void GenPrimaryKey_SOPayment(PersistenceManager mPersMgr, SOPayment aItem)
        {
            EntityList<ReceiptCharge> calls = new EntityList<ReceiptCharge>();
            calls.ReplaceRange(aItem.ReceiptCharges);

            GenPrimaryKey(mPersMgr, aItem, SOPaymentDataRow.IdEntityColumn);

            foreach (ReceiptCharge tItem in calls)
            {
                tItem.SOPaymentId = aItem.Id;
            }
        }


        /// <summary>
        /// TimeClock and TransferDefectDetail rows are each keyed with a single call.
        /// </summary>
        private static void GenPrimaryKey_TimeClock(PersistenceManager mPersMgr, Model.TimeClock aItem)
        {
            GenPrimaryKey(mPersMgr, aItem, TimeClockDataRow.IdEntityColumn);
        }

        private static void GenPrimaryKey_TransferDefectDetail(PersistenceManager mPersMgr, Model.TransferDefectDetail aItem)
        {
            GenPrimaryKey(mPersMgr, aItem, TransferDefectDetailDataRow.IdEntityColumn);
        }

        private static void GenPrimaryKey_TransferDefectHeader(PersistenceManager mPersMgr, Model.TransferDefectHeader aItem)
        {
            EntityList<TransferDefectDetail> details = new EntityList<TransferDefectDetail>();
            details.ReplaceRange(aItem.TransferDefectDetails);

            GenPrimaryKey(mPersMgr, aItem, TransferDefectHeaderDataRow.IdEntityColumn);

            foreach (TransferDefectDetail tItem in details)
            {
                // Every captured detail gets TDHeaderId, with no row state check.
                tItem.TDHeaderId = aItem.Id;
            }
        }



        /// <summary>
        /// InvSN rows under a transfer detail are pointed at the detail's new Id.
        /// </summary>
        private static void GenPrimaryKey_TransferDetail(PersistenceManager mPersMgr, Model.TransferDetail aItem)
        {
            EntityList<InvSN> inv_sn = new EntityList<InvSN>();
            inv_sn.ReplaceRange(aItem.InvSNs);

            GenPrimaryKey(mPersMgr, aItem, TransferDetailDataRow.IdEntityColumn);

            foreach (InvSN tItem in inv_sn)
            {
                tItem.TransferDetailId = aItem.Id;
            }
        }


        private static void GenPrimaryKey_TransferHeader(PersistenceManager mPersMgr, Model.TransferHeader aItem)
        {
            EntityList<TransferDetail> details = new EntityList<TransferDetail>();
            details.ReplaceRange(aItem.TransferDetails);

            // Transfer headers are keyed on TransferId rather than Id, and FixTempIds runs before
            // any detail is relinked.
            GenPrimaryKey(mPersMgr, aItem, TransferHeaderDataRow.TransferIdEntityColumn);
            FixTempIds(mPersMgr);

            foreach (TransferDetail tItem in details)
            {
                // Only Added details take the new TransferId. Existing details keep theirs.
                if(tItem.RowState == System.Data.DataRowState.Added)
                   tItem.TransferId = aItem.TransferId;
            }
        }


        /// <summary>
        /// WkstDailyTotal, WkstMothlyTotal and WkstWeeklyTotal rows are each keyed with one call
        /// and have no children to relink.
        /// </summary>
        private static void GenPrimaryKey_WkstDailyTotal(PersistenceManager mPersMgr, Model.WkstDailyTotal aItem)
        {
            GenPrimaryKey(mPersMgr, aItem, WkstDailyTotalDataRow.IdEntityColumn);
        }


        private static void GenPrimaryKey_WkstMothlyTotal(PersistenceManager mPersMgr, Model.WkstMothlyTotal aItem)
        {
            GenPrimaryKey(mPersMgr, aItem, WkstMothlyTotalDataRow.IdEntityColumn);
        }


        private static void GenPrimaryKey_WkstWeeklyTotal(PersistenceManager mPersMgr, Model.WkstWeeklyTotal aItem)
        {
            GenPrimaryKey(mPersMgr, aItem, WkstWeeklyTotalDataRow.IdEntityColumn);
        }


        /// <summary>
        /// ZipCodes rows are keyed on their Id column.
        /// </summary>
        public static void GenPrimaryKey_ZipCodes(PersistenceManager mPersMgr, Model.ZipCodes aItem)
        {
            EntityList<Addresses> addresses = new EntityList<Addresses>();
            GenPrimaryKey(mPersMgr, aItem, ZipCodesDataRow.IdEntityColumn);
            foreach (Addresses tItem in addresses)
            {
                tItem.ZipId = aItem.Id;
            }
        }


    }
}
