using System;
using IdeaBlade.Persistence;
using Model;
using FrontEnd.Helper_Classes;

namespace FrontEnd {
    /// <summary>
    /// Direct stock updates. While the data server is reachable (QtyUpdateStoredProc) a stock
    /// change is applied at once, the way the server's quantity procedures do it: the item's store
    /// record is found (or created at zero), an InvQtyAudit row records the on-hand before and the
    /// change, the on-hand moves by the change, and both rows are saved together. Offline the
    /// screens change their cached records instead and save them with the document.
    /// </summary>
    public class cQtyUpdate {
        public static bool QtyUpdateStoredProc {
            get { return cCompany.IsOnline(); }
        }

        static InvQtyAudit Apply(PersistenceManager pPersMgr, long? pItemNum, long? pInvGroupId, long pChange, string pDocumentNum,
                                 string pSource, Action<InvStoreQuantity> pAlso) {
            InvStoreQuantity aQty = cInvStoreQuantity.GetInvStoreQuantity_ItemStoreSingle(pItemNum, pInvGroupId, cCompany.StrategyVar(pPersMgr));
            if (aQty == null) {
                aQty = cInvStoreQuantity.CreateNew(pPersMgr, null, pInvGroupId, pItemNum, 0, cCompanyInfo.CompanyCode, 0, 0, false);
                cInvStoreQuantity.CheckLocationIdIsSet(pPersMgr, aQty);
                cInvStoreQuantity.Default_MinMax(aQty);
            }
            long aOld = cInvStoreQuantity.Get_LocationOHQty(aQty);
            InvQtyAudit aAudit = cInvQtyAudit.CreateNewInvQtyAudit(pPersMgr, aQty.Id, aOld, pChange, pSource, "Qty Update", pDocumentNum);
            cInvStoreQuantity.Set_LocationOHQty(aQty, aOld + pChange);
            pAlso?.Invoke(aQty);
            aQty.ModifyDate = DateTime.Now;
            cPersistenceHelper.SaveChanges_Catch(pPersMgr, new Entity[] { aQty, aAudit });
            return aAudit;
        }

        /// <summary>
        /// On-hand of the item at the store moves by pChange (negative for a sale).
        /// </summary>
        public static InvQtyAudit UpdateQty(PersistenceManager pPersMgr, long? pItemNum, long? pInvGroupId, long pChange, string pDocumentNum, string pSource) {
            return Apply(pPersMgr, pItemNum, pInvGroupId, pChange, pDocumentNum, pSource, null);
        }

        /// <summary>
        /// A receipt line moves the stock of its record by pChange (negative for a sale, positive
        /// for a return).
        /// </summary>
        public static InvQtyAudit UpdateQty(PersistenceManager pPersMgr, ReceiptDetail pDetail, InvStoreQuantity pQty, long pChange) {
            string aDoc = "Receipt: " + pDetail.ReceiptHeader?.ReceiptNumFull;
            Action<InvStoreQuantity> aSold = null;
            if (pChange < 0) aSold = q => cInvStoreQuantity.set_LastSold(q, DateTime.Now);
            return Apply(pPersMgr, pQty.ItemNum, pQty.InvGroupId, pChange, aDoc, pChange < 0 ? "POS Sales" : "POS Return", aSold);
        }

        /// <summary>
        /// A received line adds pReceived to the item's stock and becomes its last receipt.
        /// </summary>
        public static InvQtyAudit UpdateQty(PersistenceManager pPersMgr, ReceivingDetail pDetail, long? pItemNum, long? pInvGroupId, long pReceived) {
            string aDoc = "Receiving: " + pDetail.ReceivingHeader?.StationName + "-" + pDetail.ReceivingNum;
            return Apply(pPersMgr, pItemNum, pInvGroupId, pReceived, aDoc, "Receive",
                q => { q.LastRcvd = DateTime.Now; q.LastRcvdQty = pReceived; });
        }

        /// <summary>
        /// A service order line takes pSold out of its record's stock.
        /// </summary>
        public static InvQtyAudit UpdateQty(PersistenceManager pPersMgr, ServiceDetail pDetail, InvStoreQuantity pQty, long pSold) {
            string aDoc = "ServiceOrder: " + pDetail.ServiceHeader?.ServiceNum_Wkst;
            return Apply(pPersMgr, pQty.ItemNum, pQty.InvGroupId, -pSold, aDoc, "POS Service Order", null);
        }

        /// <summary>
        /// Defective stock: on-hand moves by pChange and the defective count the opposite way.
        /// </summary>
        public static InvQtyAudit UpdateDefectiveQty(PersistenceManager pPersMgr, long? pItemNum, long? pInvGroupId, long pChange, string pDocumentNum, string pSource) {
            return Apply(pPersMgr, pItemNum, pInvGroupId, pChange, pDocumentNum, pSource,
                q => q.DefectiveQty = cConvert.ToInt64(q.DefectiveQty) - pChange);
        }

        /// <summary>
        /// Demo stock: on-hand moves by pChange and the demo count the opposite way.
        /// </summary>
        public static InvQtyAudit UpdateDemoQty(PersistenceManager pPersMgr, long? pItemNum, long? pInvGroupId, long pChange, string pDocumentNum, string pSource) {
            return Apply(pPersMgr, pItemNum, pInvGroupId, pChange, pDocumentNum, pSource,
                q => q.DemoQty = cConvert.ToInt64(q.DemoQty) - pChange);
        }
    }
}
