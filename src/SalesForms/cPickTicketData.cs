/*
 * Turns one detail line of a PODetail, ReceiptDetail, ReceivingDetail, ServiceDetail, SODetail or
 * TransferDetail into a flat row for grid binding. Each constructor stores its detail in the
 * matching property, keeps the detail's Id as the text RecordId, and then calls LoadItemLocation
 * with the item number and the inventory group for that kind, which fills up to six location
 * values and their labels from cached store-quantity data. The static BuildList overloads call
 * cEmployee.ConfirmCurrentUser once and then build one row per detail. The read-only item
 * properties are worked out on every read by checking the detail properties in a fixed order and
 * using the first non-null one. Every constructor, BuildList and LoadItemLocation has a twin that
 * takes a PersistenceManager and passes it on to the lookups.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FrontEnd.Helper_Classes;
using Model;
using IdeaBlade.Persistence;

namespace FrontEnd.SalesForms {
    /// <summary>
    /// this class is used as a GridControl datasource
    /// </summary>
    public class cPickTicketData {
        /// <summary>
        /// creates PickTicketData for PODetail
        /// </summary>
        /// <param name="pDetail"></param>
        public cPickTicketData(PODetail pDetail) {
            // Only the property for this kind is set. The getters take the first non-null detail
            // in their fixed order, so the other properties must stay null for this row to read
            // from PODetail.
            PODetail = pDetail;
            ReceiptDetail = null;
            ServiceDetail = null;
            SODetail = null;
            TransferDetail = null;

            // RecordId is the text form of the detail's Id, as returned by cConvert.ToString. It
            // is set before the location lookup, so it is filled even if that lookup fails.
            RecordId = cConvert.ToString(pDetail.Id);
            // Locations are worked out once, here, and not on each read. Later changes to the
            // detail's ItemNum or InvGroupId do not refresh ItemLoc1 to ItemLoc6 unless
            // LoadItemLocation is called again.
            LoadItemLocation(pDetail.ItemNum, pDetail.InvGroupId);
        }
        /// <summary>
        /// creates PickTicketData for PODetail
        /// </summary>
        /// <param name="pDetail"></param>
        public cPickTicketData(PersistenceManager pPersMgr, PODetail pDetail) {
            // Same as the constructor above, but the given PersistenceManager is passed on so the
            // location lookup reads that manager's cache instead of the default one.
            PODetail = pDetail;
            ReceiptDetail = null;
            ServiceDetail = null;
            SODetail = null;
            TransferDetail = null;

            RecordId = cConvert.ToString(pDetail.Id);
            LoadItemLocation(pPersMgr, pDetail.ItemNum, pDetail.InvGroupId);
        }
        /// <summary>
        /// creates PickTicketData for ReceiptDetail
        /// </summary>
        /// <param name="pDetail"></param>
        public cPickTicketData(ReceiptDetail pDetail) {
            // PODetail is not assigned here and is still null on a new object. Since ReceiptDetail
            // is checked first by every getter, it decides all values either way.
            ReceiptDetail = pDetail;
            ServiceDetail = null;
            SODetail = null;
            TransferDetail = null;

            RecordId = cConvert.ToString(pDetail.Id);
            // Receipt lines carry their own InvGroupId. Service and SODetail lines take it from
            // their header instead.
            LoadItemLocation(pDetail.ItemNum, pDetail.InvGroupId);
        }
        /// <summary>
        /// creates PickTicketData for ReceiptDetail
        /// </summary>
        /// <param name="pDetail"></param>
        public cPickTicketData(PersistenceManager pPersMgr, ReceiptDetail pDetail) {
            // Manager-aware twin of the ReceiptDetail constructor. Only the cache used by the
            // location lookup differs.
            ReceiptDetail = pDetail;
            ServiceDetail = null;
            SODetail = null;
            TransferDetail = null;

            RecordId = cConvert.ToString(pDetail.Id);
            LoadItemLocation(pPersMgr, pDetail.ItemNum, pDetail.InvGroupId);
        }
        /// <summary>
        /// creates PickTicketData for ReceivingDetail
        /// </summary>
        /// <param name="pDetail"></param>
        public cPickTicketData(ReceivingDetail pDetail) {
            // ReceiptDetail is cleared on purpose because the getters test it before
            // ReceivingDetail. A non-null ReceiptDetail would hide this receiving line.
            ReceiptDetail = null;
            ReceivingDetail = pDetail;
            ServiceDetail = null;
            SODetail = null;
            TransferDetail = null;

            RecordId = cConvert.ToString(pDetail.Id);
            // The lookup uses the receiving line's own ItemNum and InvGroupId, just as PODetail
            // and ReceiptDetail do.
            LoadItemLocation(pDetail.ItemNum, pDetail.InvGroupId);
        }
        /// <summary>
        /// creates PickTicketData for ReceivingDetail
        /// </summary>
        /// <param name="pDetail"></param>
        public cPickTicketData(PersistenceManager pPersMgr, ReceivingDetail pDetail) {
            // Same as the ReceivingDetail constructor above, with the lookup bound to pPersMgr.
            ReceiptDetail = null;
            ReceivingDetail = pDetail;
            ServiceDetail = null;
            SODetail = null;
            TransferDetail = null;

            RecordId = cConvert.ToString(pDetail.Id);
            LoadItemLocation(pPersMgr, pDetail.ItemNum, pDetail.InvGroupId);
        }
        /// <summary>
        /// creates PickTicketData for ServiceDetail
        /// </summary>
        /// <param name="pDetail"></param>
        public cPickTicketData(ServiceDetail pDetail) {
            // ServiceDetail comes third in the getters' order. ReceiptDetail and ReceivingDetail
            // keep their default null here, so this detail decides the values.
            ServiceDetail = pDetail;
            SODetail = null;
            TransferDetail = null;

            RecordId = cConvert.ToString(pDetail.Id);
            // The inventory group is read from the parent ServiceHeader while the arguments are
            // evaluated, which is outside LoadItemLocation's try block. An exception there leaves
            // this constructor, and in BuildList it ends the loop.
            LoadItemLocation(pDetail.ItemNum, pDetail.ServiceHeader.InvGroupId);
        }
        /// <summary>
        /// creates PickTicketData for ServiceDetail
        /// </summary>
        /// <param name="pDetail"></param>
        public cPickTicketData(PersistenceManager pPersMgr, ServiceDetail pDetail) {
            // Manager-aware twin of the ServiceDetail constructor.
            ServiceDetail = pDetail;
            SODetail = null;
            TransferDetail = null;

            RecordId = cConvert.ToString(pDetail.Id);
            // Like the overload above, this reads ServiceHeader before the call, so the header
            // must be reachable from pDetail.
            LoadItemLocation(pPersMgr, pDetail.ItemNum, pDetail.ServiceHeader.InvGroupId);
        }
        /// <summary>
        /// creates PickTicketData for SODetail
        /// </summary>
        /// <param name="pDetail"></param>
        public cPickTicketData(SODetail pDetail) {
            // SODetail is fourth in the getters' order. The details checked earlier are null on a
            // new object, so this line's values are what the row shows.
            ServiceDetail = null;
            SODetail = pDetail;
            TransferDetail = null;

            RecordId = cConvert.ToString(pDetail.Id);
            // The inventory group comes from SOHeader and not from the line itself. A failure
            // reading it is not caught inside this constructor.
            LoadItemLocation(pDetail.ItemNum, pDetail.SOHeader.InvGroupId);
        }
        /// <summary>
        /// creates PickTicketData for SODetail
        /// </summary>
        /// <param name="pDetail"></param>
        public cPickTicketData(PersistenceManager pPersMgr, SODetail pDetail) {
            // Same as the SODetail constructor above, with pPersMgr passed to the lookup.
            ServiceDetail = null;
            SODetail = pDetail;
            TransferDetail = null;

            RecordId = cConvert.ToString(pDetail.Id);
            LoadItemLocation(pPersMgr, pDetail.ItemNum, pDetail.SOHeader.InvGroupId);
        }
        /// <summary>
        /// creates PickTicketData for TransferDetail
        /// </summary>
        /// <param name="pDetail">transfer detail to load</param>
        /// <param name="showDestination">get item location from destination or source (source=FALSE)</param>
        public cPickTicketData(TransferDetail pDetail, bool showDestination) {
            // TransferDetail is checked after every kind except PODetail. Only ServiceDetail and
            // SODetail are cleared here; the others are null on a new object.
            ServiceDetail = null;
            SODetail = null;
            TransferDetail = pDetail;

            RecordId = cConvert.ToString(pDetail.Id);
            // The source group is the default. For example, showDestination false keeps
            // InvGroupIdSource, and true swaps in InvGroupIdDest, so the same transfer line can
            // show locations for either side.
            long? invGroupId = pDetail.TransferHeader.InvGroupIdSource;
            if (showDestination)
                invGroupId = pDetail.TransferHeader.InvGroupIdDest;

            // The choice only affects ItemLoc1 to ItemLoc6 and their labels. Every other property
            // reads the TransferDetail the same way for both sides.
            LoadItemLocation(pDetail.ItemNum, invGroupId);
        }
        /// <summary>
        /// creates PickTicketData for TransferDetail
        /// </summary>
        /// <param name="pDetail">transfer detail to load</param>
        /// <param name="showDestination">get item location from destination or source (source=FALSE)</param>
        public cPickTicketData(PersistenceManager pPersMgr, TransferDetail pDetail, bool showDestination) {
            // Manager-aware twin of the TransferDetail constructor, with the same
            // source-or-destination rule.
            ServiceDetail = null;
            SODetail = null;
            TransferDetail = pDetail;

            RecordId = cConvert.ToString(pDetail.Id);
            // For example, with showDestination true the InvGroupIdDest value is used for the
            // pPersMgr lookup, and the source group is ignored.
            long? invGroupId = pDetail.TransferHeader.InvGroupIdSource;
            if (showDestination)
                invGroupId = pDetail.TransferHeader.InvGroupIdDest;

            LoadItemLocation(pPersMgr, pDetail.ItemNum, invGroupId);
        }


        /// <summary>
        /// creates a PickTicketData list from a PODetailList
        /// </summary>
        /// <param name="detailList"></param>
        /// <returns></returns>
        public static List<cPickTicketData> BuildList(EntityList<PODetail> detailList) {
            // The list is created before the try block, so the caller always gets a list back,
            // possibly empty.
            List<cPickTicketData> temp = new List<cPickTicketData>();
            try {
                // This check runs before any row is built. If it throws, the catch below returns
                // the empty list.
                cEmployee.ConfirmCurrentUser();
                // Rows follow the order of detailList, one per detail. An empty detailList gives
                // an empty list.
                foreach (PODetail detail in detailList) {
                    temp.Add(new cPickTicketData(detail));
                }
            } catch { }

            // If an exception occurs partway through, only the rows built before it are returned.
            // No error reaches the caller.
            return temp;
        }
        /// <summary>
        /// creates a PickTicketData list from a PODetailList
        /// </summary>
        /// <param name="detailList"></param>
        /// <returns></returns>
        public static List<cPickTicketData> BuildList(PersistenceManager pPersMgr, EntityList<PODetail> detailList) {
            // Manager-aware twin. The same pPersMgr is used both for the user check and for every
            // row's location lookup.
            List<cPickTicketData> temp = new List<cPickTicketData>();
            try {
                // The user check is tied to the given manager and runs once, before the loop.
                cEmployee.ConfirmCurrentUser(pPersMgr);
                foreach (PODetail detail in detailList) {
                    temp.Add(new cPickTicketData(pPersMgr, detail));
                }
            } catch { }

            return temp;
        }
        /// <summary>
        /// creates a PickTicketData list from a ReceiptDetailList
        /// </summary>
        /// <param name="detailList"></param>
        /// <returns></returns>
        public static List<cPickTicketData> BuildList(EntityList<ReceiptDetail> detailList) {
            // Same flow as the PODetail list: check the user, then build one row per receipt line
            // in list order.
            List<cPickTicketData> temp = new List<cPickTicketData>();
            try {
                cEmployee.ConfirmCurrentUser();
                foreach (ReceiptDetail detail in detailList) {
                    temp.Add(new cPickTicketData(detail));
                }
            } catch { }

            return temp;
        }
        /// <summary>
        /// creates a PickTicketData list from a ReceiptDetailList
        /// </summary>
        /// <param name="detailList"></param>
        /// <returns></returns>
        public static List<cPickTicketData> BuildList(PersistenceManager pPersMgr, EntityList<ReceiptDetail> detailList) {
            // Receipt list using pPersMgr for both the user check and each row's cache lookup.
            List<cPickTicketData> temp = new List<cPickTicketData>();
            try {
                cEmployee.ConfirmCurrentUser(pPersMgr);
                foreach (ReceiptDetail detail in detailList) {
                    temp.Add(new cPickTicketData(pPersMgr, detail));
                }
            } catch { }

            return temp;
        }
        /// <summary>
        /// creates a PickTicketData list from a ReceivingDetailList
        /// </summary>
        /// <param name="detailList"></param>
        /// <returns></returns>
        public static List<cPickTicketData> BuildList(EntityList<ReceivingDetail> detailList) {
            // Builds rows for receiving lines. A failure on one line stops the loop, and the rows
            // built so far are returned.
            List<cPickTicketData> temp = new List<cPickTicketData>();
            try {
                cEmployee.ConfirmCurrentUser();
                foreach (ReceivingDetail detail in detailList) {
                    temp.Add(new cPickTicketData(detail));
                }
            } catch { }

            return temp;
        }
        /// <summary>
        /// creates a PickTicketData list from a ReceivingDetailList
        /// </summary>
        /// <param name="detailList"></param>
        /// <returns></returns>
        public static List<cPickTicketData> BuildList(PersistenceManager pPersMgr, EntityList<ReceivingDetail> detailList) {
            // Receiving list bound to pPersMgr. The manager is passed into each constructor.
            List<cPickTicketData> temp = new List<cPickTicketData>();
            try {
                cEmployee.ConfirmCurrentUser(pPersMgr);
                foreach (ReceivingDetail detail in detailList) {
                    temp.Add(new cPickTicketData(pPersMgr, detail));
                }
            } catch { }

            return temp;
        }
        /// <summary>
        /// creates a PickTicketData list from a ServiceDetailList
        /// </summary>
        /// <param name="detailList"></param>
        /// <returns></returns>
        public static List<cPickTicketData> BuildList(EntityList<ServiceDetail> detailList) {
            // Service rows read their inventory group from ServiceHeader. A line whose header
            // cannot be read ends the loop here.
            List<cPickTicketData> temp = new List<cPickTicketData>();
            try {
                cEmployee.ConfirmCurrentUser();
                foreach (ServiceDetail detail in detailList) {
                    temp.Add(new cPickTicketData(detail));
                }
            } catch { }

            return temp;
        }
        /// <summary>
        /// creates a PickTicketData list from a ServiceDetailList
        /// </summary>
        /// <param name="detailList"></param>
        /// <returns></returns>
        public static List<cPickTicketData> BuildList(PersistenceManager pPersMgr, EntityList<ServiceDetail> detailList) {
            // Manager-aware service list. An empty result can mean a failed user check as well as
            // an empty detailList.
            List<cPickTicketData> temp = new List<cPickTicketData>();
            try {
                cEmployee.ConfirmCurrentUser(pPersMgr);
                foreach (ServiceDetail detail in detailList) {
                    temp.Add(new cPickTicketData(pPersMgr, detail));
                }
            } catch { }

            return temp;
        }
        /// <summary>
        /// creates a PickTicketData list from a SODetailList
        /// </summary>
        /// <param name="detailList"></param>
        /// <returns></returns>
        public static List<cPickTicketData> BuildList(EntityList<SODetail> detailList) {
            // SODetail rows read their group from SOHeader. A failure there is caught here and
            // ends the loop.
            List<cPickTicketData> temp = new List<cPickTicketData>();
            try {
                cEmployee.ConfirmCurrentUser();
                foreach (SODetail detail in detailList) {
                    temp.Add(new cPickTicketData(detail));
                }
            } catch { }

            return temp;
        }
        /// <summary>
        /// creates a PickTicketData list from a SODetailList
        /// </summary>
        /// <param name="detailList"></param>
        /// <returns></returns>
        public static List<cPickTicketData> BuildList(PersistenceManager pPersMgr, EntityList<SODetail> detailList) {
            // SODetail list bound to pPersMgr for the user check and every lookup.
            List<cPickTicketData> temp = new List<cPickTicketData>();
            try {
                cEmployee.ConfirmCurrentUser(pPersMgr);
                foreach (SODetail detail in detailList) {
                    temp.Add(new cPickTicketData(pPersMgr, detail));
                }
            } catch { }

            return temp;
        }
        /// <summary>
        /// creates a PickTicketData list from a TransferDetailList
        /// </summary>
        /// <param name="detailList"></param>
        /// <param name="showDestination">show destinationInvGroup instead of sourceInvGroup</param>
        /// <returns></returns>
        public static List<cPickTicketData> BuildList(EntityList<TransferDetail> detailList, bool showDestination) {
            // showDestination is applied the same way to every line, so one list shows either all
            // source or all destination locations.
            List<cPickTicketData> temp = new List<cPickTicketData>();
            try {
                cEmployee.ConfirmCurrentUser();
                foreach (TransferDetail detail in detailList) {
                    temp.Add(new cPickTicketData(detail, showDestination));
                }
            } catch { }

            return temp;
        }
        /// <summary>
        /// creates a PickTicketData list from a TransferDetailList
        /// </summary>
        /// <param name="detailList"></param>
        /// <param name="showDestination">show destinationInvGroup instead of sourceInvGroup</param>
        /// <returns></returns>
        public static List<cPickTicketData> BuildList(PersistenceManager pPersMgr, EntityList<TransferDetail> detailList, bool showDestination) {
            // Manager-aware transfer list. The flag and pPersMgr are passed unchanged to each row.
            List<cPickTicketData> temp = new List<cPickTicketData>();
            try {
                cEmployee.ConfirmCurrentUser(pPersMgr);
                foreach (TransferDetail detail in detailList) {
                    temp.Add(new cPickTicketData(pPersMgr, detail, showDestination));
                }
            } catch { }

            return temp;
        }


        /// <summary>
        /// load the ItemLoc# items from the cache
        /// </summary>
        /// <param name="pItemNum"></param>
        /// <param name="pInvGroupId"></param>
        public void LoadItemLocation(long? pItemNum, long? pInvGroupId) {
            // Only the labels are reset. ItemLoc1 to ItemLoc6 keep their previous values (null on
            // a new object) when no quantity record is found.
            try {
                ItemLoc1Label = "";
                ItemLoc2Label = "";
                ItemLoc3Label = "";
                ItemLoc4Label = "";
                ItemLoc5Label = "";
                ItemLoc6Label = "";
                // QueryStrategy.CacheOnly keeps this lookup away from the data source. Rows built
                // before the quantity records are cached show no locations.
                InvStoreQuantity data = cInvStoreQuantity.GetInvStoreQuantity_ItemStoreSingle(pItemNum, pInvGroupId, QueryStrategy.CacheOnly);
                if (data != null) {
                    // A label is set only when its value is non-empty. For example, ItemLoc1
                    // "A-12" gets cCompanyInfo.ItemLoc1Label plus a colon, while an empty slot
                    // keeps a blank label, so the grid shows nothing for it.
                    ItemLoc1 = cConvert.ToString(data.ItemLoc1);
                    if (ItemLoc1 != "")
                        ItemLoc1Label = cCompanyInfo.ItemLoc1Label + ":";
                    // Each of the six slots follows the same rule on its own. A record with only
                    // ItemLoc2 filled shows only the second label.
                    ItemLoc2 = cConvert.ToString(data.ItemLoc2);
                    if (ItemLoc2 != "")
                        ItemLoc2Label = cCompanyInfo.ItemLoc2Label + ":";
                    ItemLoc3 = cConvert.ToString(data.ItemLoc3);
                    if (ItemLoc3 != "")
                        ItemLoc3Label = cCompanyInfo.ItemLoc3Label + ":";
                    ItemLoc4 = cConvert.ToString(data.ItemLoc4);
                    if (ItemLoc4 != "")
                        ItemLoc4Label = cCompanyInfo.ItemLoc4Label + ":";
                    ItemLoc5 = cConvert.ToString(data.ItemLoc5);
                    if (ItemLoc5 != "")
                        ItemLoc5Label = cCompanyInfo.ItemLoc5Label + ":";
                    // If an exception is thrown partway through, the slots filled before it keep
                    // their values, and the later labels stay blank.
                    ItemLoc6 = cConvert.ToString(data.ItemLoc6);
                    if (ItemLoc6 != "")
                        ItemLoc6Label = cCompanyInfo.ItemLoc6Label + ":";
                }

            } catch { }
        }
        /// <summary>
        /// load the ItemLoc# items from the cache
        /// </summary>
        /// <param name="pItemNum"></param>
        /// <param name="pInvGroupId"></param>
        public void LoadItemLocation(PersistenceManager pPersMgr, long? pItemNum, long? pInvGroupId) {
            // Same steps as the overload above, except the quantity record is looked up through
            // pPersMgr.
            try {
                ItemLoc1Label = "";
                ItemLoc2Label = "";
                ItemLoc3Label = "";
                ItemLoc4Label = "";
                ItemLoc5Label = "";
                ItemLoc6Label = "";
                // The lookup reads pPersMgr's cache only, so the quantity record must already be
                // loaded for the item and store. Otherwise data is null and every label stays
                // blank.
                InvStoreQuantity data = cInvStoreQuantity.GetInvStoreQuantity_ItemStoreSingle(pPersMgr, pItemNum, pInvGroupId, QueryStrategy.CacheOnly);
                if (data != null) {
                    // Values and labels are paired by slot number. ItemLocN always takes its label
                    // from cCompanyInfo.ItemLocNLabel.
                    ItemLoc1 = cConvert.ToString(data.ItemLoc1);
                    if (ItemLoc1 != "")
                        ItemLoc1Label = cCompanyInfo.ItemLoc1Label + ":";
                    ItemLoc2 = cConvert.ToString(data.ItemLoc2);
                    if (ItemLoc2 != "")
                        ItemLoc2Label = cCompanyInfo.ItemLoc2Label + ":";
                    ItemLoc3 = cConvert.ToString(data.ItemLoc3);
                    if (ItemLoc3 != "")
                        ItemLoc3Label = cCompanyInfo.ItemLoc3Label + ":";
                    ItemLoc4 = cConvert.ToString(data.ItemLoc4);
                    if (ItemLoc4 != "")
                        ItemLoc4Label = cCompanyInfo.ItemLoc4Label + ":";
                    ItemLoc5 = cConvert.ToString(data.ItemLoc5);
                    if (ItemLoc5 != "")
                        ItemLoc5Label = cCompanyInfo.ItemLoc5Label + ":";
                    // The last slot follows the same non-empty rule. Any exception is swallowed by
                    // the catch, leaving later slots unset.
                    ItemLoc6 = cConvert.ToString(data.ItemLoc6);
                    if (ItemLoc6 != "")
                        ItemLoc6Label = cCompanyInfo.ItemLoc6Label + ":";
                }

            } catch { }
        }


        /// <summary>
        /// Each constructor sets one of these six. The setters are public, so setting a second one
        /// changes which detail the getters read, in the order ReceiptDetail, ReceivingDetail,
        /// ServiceDetail, SODetail, TransferDetail, PODetail.
        /// </summary>
        public PODetail PODetail { get; set; }
        public ReceiptDetail ReceiptDetail { get; set; }
        public ReceivingDetail ReceivingDetail { get; set; }
        public ServiceDetail ServiceDetail { get; set; }
        public SODetail SODetail { get; set; }
        public TransferDetail TransferDetail { get; set; }

        /// <summary>
        /// used to identify the detail record currently being edited
        /// (base header = pkid, New header = -1)
        /// </summary>
        public int tempId { get; set; }

        /// <summary>
        /// the pkid of the detail record this object is representing
        /// </summary>
        public string RecordId { get; set; }

        /// <summary>
        /// item num of the item
        /// </summary>
        public string ItemNumber {
            get {
                // The starting empty string is what the grid gets when no detail is set or a read
                // throws.
                string result = "";
                try {
                    // The source field differs by kind: ReceiptDetail gives Barcode,
                    // ReceivingDetail the Sku of its Inventory, TransferDetail its own Sku, and
                    // the rest their ItemNumber.
                    if (ReceiptDetail != null)
                        result = ReceiptDetail.Barcode;
                    else if (ReceivingDetail != null)
                        result = ReceivingDetail.Inventory.Sku;
                    else if (ServiceDetail != null)
                        result = ServiceDetail.ItemNumber;
                    else if (SODetail != null)
                        result = SODetail.ItemNumber;
                    else if (TransferDetail != null)
                        result = TransferDetail.Sku;
                    else if (PODetail != null)
                        result = PODetail.ItemNumber;

                } catch { }
                // Any exception thrown while reading a related entity gives the empty string, so
                // the grid cell is blank instead of failing.
                return result;
            }
        }
        /// <summary>
        /// item description
        /// </summary>
        public string Description {
            // Every kind supplies Description from the detail itself, so no related Inventory
            // entity has to be read here.
            get {
                string result = "";
                try {
                    if (ReceiptDetail != null)
                        result = ReceiptDetail.Description;
                    else if (ReceivingDetail != null)
                        result = ReceivingDetail.Description;
                    else if (ServiceDetail != null)
                        result = ServiceDetail.Description;
                    else if (SODetail != null)
                        result = SODetail.Description;
                    else if (TransferDetail != null)
                        result = TransferDetail.Description;
                    else if (PODetail != null)
                        result = PODetail.Description;
                } catch { }
                return result;
            }
        }
        /// <summary>
        /// item description2
        /// </summary>
        public string Description2 {
            // PODetail reads its own Description2. Every other kind goes through its Inventory
            // entity, so their value depends on that relation being readable.
            get {
                string result = "";
                try {
                    if (ReceiptDetail != null)
                        result = ReceiptDetail.Inventory.Description2;
                    else if (ReceivingDetail != null)
                        result = ReceivingDetail.Inventory.Description2;
                    else if (ServiceDetail != null)
                        result = ServiceDetail.Inventory.Description2;
                    else if (SODetail != null)
                        result = SODetail.Inventory.Description2;
                    else if (TransferDetail != null)
                        result = TransferDetail.Inventory.Description2;
                    else if (PODetail != null)
                        result = PODetail.Description2;
                } catch { }
                return result;
            }
        }
        /// <summary>
        /// item description3
        /// </summary>
        public string Description3 {
            // For Description3 every kind, PODetail included, goes through Inventory. A failure
            // there leaves the empty string.
            get {
                string result = "";
                try {
                    if (ReceiptDetail != null)
                        result = ReceiptDetail.Inventory.Description3;
                    else if (ReceivingDetail != null)
                        result = ReceivingDetail.Inventory.Description3;
                    else if (ServiceDetail != null)
                        result = ServiceDetail.Inventory.Description3;
                    else if (SODetail != null)
                        result = SODetail.Inventory.Description3;
                    else if (TransferDetail != null)
                        result = TransferDetail.Inventory.Description3;
                    else if (PODetail != null)
                        result = PODetail.Inventory.Description3;
                } catch { }
                return result;
            }
        }
        /// <summary>
        /// item description4
        /// </summary>
        public string Description4 {
            // Same lookup as Description3, with Description4 read from each kind's Inventory
            // entity.
            get {
                string result = "";
                try {
                    if (ReceiptDetail != null)
                        result = ReceiptDetail.Inventory.Description4;
                    else if (ReceivingDetail != null)
                        result = ReceivingDetail.Inventory.Description4;
                    else if (ServiceDetail != null)
                        result = ServiceDetail.Inventory.Description4;
                    else if (SODetail != null)
                        result = SODetail.Inventory.Description4;
                    else if (TransferDetail != null)
                        result = TransferDetail.Inventory.Description4;
                    else if (PODetail != null)
                        result = PODetail.Inventory.Description4;
                } catch { }
                return result;
            }
        }
        /// <summary>
        /// item Size
        /// </summary>
        public string Size {
            // TransferDetail reads Size from the line itself, while the other kinds read it from
            // their Inventory entity.
            get {
                string result = "";
                try {
                    if (ReceiptDetail != null)
                        result = ReceiptDetail.Inventory.Size;
                    else if (ReceivingDetail != null)
                        result = ReceivingDetail.Inventory.Size;
                    else if (ServiceDetail != null)
                        result = ServiceDetail.Inventory.Size;
                    else if (SODetail != null)
                        result = SODetail.Inventory.Size;
                    else if (TransferDetail != null)
                        result = TransferDetail.Size;
                    else if (PODetail != null)
                        result = PODetail.Inventory.Size;
                } catch { }
                return result;
            }
        }
        /// <summary>
        /// item Attribute
        /// </summary>
        public string Attribute {
            // As with Size, only TransferDetail supplies Attribute directly. The others go through
            // Inventory.
            get {
                string result = "";
                try {
                    if (ReceiptDetail != null)
                        result = ReceiptDetail.Inventory.Attribute;
                    else if (ReceivingDetail != null)
                        result = ReceivingDetail.Inventory.Attribute;
                    else if (ServiceDetail != null)
                        result = ServiceDetail.Inventory.Attribute;
                    else if (SODetail != null)
                        result = SODetail.Inventory.Attribute;
                    else if (TransferDetail != null)
                        result = TransferDetail.Attribute;
                    else if (PODetail != null)
                        result = PODetail.Inventory.Attribute;
                } catch { }
                return result;
            }
        }
        /// <summary>
        /// item attribute2
        /// </summary>
        public string Attribute2 {
            // Attribute2 comes from Inventory for every kind, including TransferDetail.
            get {
                string result = "";
                try {
                    if (ReceiptDetail != null)
                        result = ReceiptDetail.Inventory.Attribute2;
                    else if (ReceivingDetail != null)
                        result = ReceivingDetail.Inventory.Attribute2;
                    else if (ServiceDetail != null)
                        result = ServiceDetail.Inventory.Attribute2;
                    else if (SODetail != null)
                        result = SODetail.Inventory.Attribute2;
                    else if (TransferDetail != null)
                        result = TransferDetail.Inventory.Attribute2;
                    else if (PODetail != null)
                        result = PODetail.Inventory.Attribute2;
                } catch { }
                return result;
            }
        }
        /// <summary>
        /// item quantity of the detail record
        /// </summary>
        public string Quantity {
            // The quantity is returned as text for display, converted through cConvert.ToString.
            // It is an empty string when no detail is set or a read throws.
            get {
                string result = "";
                try {
                    if (ReceiptDetail != null)
                        result = cConvert.ToString(ReceiptDetail.Quantity);
                    else if (ReceivingDetail != null)
                        result = cConvert.ToString(ReceivingDetail.Quantity);
                    else if (ServiceDetail != null)
                        result = cConvert.ToString(ServiceDetail.Quantity);
                    else if (SODetail != null)
                        result = cConvert.ToString(SODetail.Quantity);
                    else if (TransferDetail != null)
                        result = cConvert.ToString(TransferDetail.Quantity);
                    else if (PODetail != null)
                        result = cConvert.ToString(PODetail.QtyReceiveTemp);
                } catch { }
                return result;
            }
        }
        /// <summary>
        /// ItemLoc1 from InvStoreQuantityData
        /// </summary>
        public string ItemLoc1 { get; set; }
        /// <summary>
        /// ItemLoc1Label from InvStoreQuantityData
        /// </summary>
        public string ItemLoc1Label { get; set; }
        /// <summary>
        /// ItemLoc2 from InvStoreQuantityData
        /// </summary>
        public string ItemLoc2 { get; set; }
        /// <summary>
        /// ItemLoc2Label from InvStoreQuantityData
        /// </summary>
        public string ItemLoc2Label { get; set; }
        /// <summary>
        /// ItemLoc3 from InvStoreQuantityData
        /// </summary>
        public string ItemLoc3 { get; set; }
        /// <summary>
        /// ItemLoc3Label from InvStoreQuantityData
        /// </summary>
        public string ItemLoc3Label { get; set; }
        /// <summary>
        /// ItemLoc4 from InvStoreQuantityData
        /// </summary>
        public string ItemLoc4 { get; set; }
        /// <summary>
        /// ItemLoc4Label from InvStoreQuantityData
        /// </summary>
        public string ItemLoc4Label { get; set; }
        /// <summary>
        /// ItemLoc5 from InvStoreQuantityData
        /// </summary>
        public string ItemLoc5 { get; set; }
        /// <summary>
        /// ItemLoc5Label from InvStoreQuantityData
        /// </summary>
        public string ItemLoc5Label { get; set; }
        /// <summary>
        /// ItemLoc6 from InvStoreQuantityData
        /// </summary>
        public string ItemLoc6 { get; set; }
        /// <summary>
        /// ItemLoc6Label from InvStoreQuantityData
        /// </summary>
        public string ItemLoc6Label { get; set; }

    }
}
