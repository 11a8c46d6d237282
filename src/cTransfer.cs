using System;
using System.Collections.Generic;
using System.Linq;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using FrontEnd.Helper_Classes;
using FrontEnd.ViewModels;

namespace FrontEnd
{
    /// <summary>
    /// Stock transfers between stores. Sending takes the quantities off the source store's
    /// on-hand and puts them in transit to the destination (its ComTransferQty); receiving adds
    /// what arrived to the destination's on-hand (a defective transfer to its defective stock) and
    /// ends the transit. Every on-hand change is a quantity audit.
    /// </summary>
    public class cTransfer
    {
        public const string DefectComment = "Defective Transfer";

        public static bool IsDefect(TransferHeader pHeader)
        {
            return (pHeader.Comment ?? "").StartsWith(DefectComment);
        }

        static string DocNum(TransferHeader pHeader)
        {
            return "Transfer: " + pHeader.TransferNum;
        }

        /// <summary>
        /// A new transfer between two stores, numbered after this workstation's transfers.
        /// </summary>
        public static TransferHeader NewHeader(PersistenceManager pPersMgr, long pSourceId, long pDestId)
        {
            string aStation = cCompanyInfo.GetWkstName();
            var aQuery = new RdbQuery(typeof(TransferHeader));
            aQuery.AddClause(cPersistenceHelper.CompanyCodeClause);
            long aLast = pPersMgr.GetEntities<TransferHeader>(aQuery, cCompany.StrategyVar(pPersMgr))
                .Where(t => (t.TransferNum ?? "").StartsWith(aStation + "-"))
                .Select(t => cConvert.ToInt64(t.TransferNum.Substring(aStation.Length + 1))).DefaultIfEmpty(0).Max();

            TransferHeader aHeader = pPersMgr.CreateEntity<TransferHeader>();
            pPersMgr.GenerateId(aHeader, TransferHeaderDataRow.TransferIdEntityColumn);
            aHeader.TransferNum = aStation + "-" + (aLast + 1);
            aHeader.CompanyCode = cCompanyInfo.CompanyCode;
            aHeader.InvGroupIdSource = pSourceId;
            aHeader.InvGroupIdDest = pDestId;
            aHeader.StoreNameSource = cInvGroup.getSingle(pSourceId)?.DisplayName;
            aHeader.StoreNameDestination = cInvGroup.getSingle(pDestId)?.DisplayName;
            aHeader.CreatedBy = SessionViewModel.Active.EmployeeId;
            aHeader.EmployeeId = SessionViewModel.Active.EmployeeId;
            aHeader.CreateDate = aHeader.ModifyDate = DateTime.Now;
            aHeader.TransferDateTime = DateTime.Now;
            aHeader.IsReceived = aHeader.IsCanceled = false;
            aHeader.AddToManager();
            return aHeader;
        }

        /// <summary>
        /// Adds pQty of the item to the transfer: to its line when it has one, else on a new line
        /// at the item's cost.
        /// </summary>
        public static TransferDetail AddLine(PersistenceManager pPersMgr, TransferHeader pHeader, Inventory pItem, decimal pQty)
        {
            TransferDetail aLine = pHeader.TransferDetails.FirstOrDefault(l => l.ItemNum == pItem.ItemNum);
            if (aLine == null)
            {
                aLine = pPersMgr.CreateEntity<TransferDetail>();
                pPersMgr.GenerateId(aLine, TransferDetailDataRow.IdEntityColumn);
                aLine.TransferId = pHeader.TransferId;
                aLine.CompanyCode = pHeader.CompanyCode;
                aLine.ItemNum = pItem.ItemNum;
                aLine.Sku = pItem.Sku;
                aLine.Description = pItem.Description;
                aLine.Size = pItem.Size;
                aLine.Attribute = pItem.Attribute;
                aLine.Cost = cInventory.GetCost(pItem);
                aLine.AddToManager();
            }
            aLine.Quantity += pQty;
            aLine.ExtCost = aLine.Cost * aLine.Quantity;
            return aLine;
        }

        /// <summary>
        /// The item's record at the store, marked as changed now.
        /// </summary>
        static InvStoreQuantity Record(PersistenceManager pPersMgr, long? pItemNum, long pInvGroupId)
        {
            InvStoreQuantity aQty = cStoreRecord.Get(pPersMgr, pItemNum, pInvGroupId);
            aQty.ModifyDate = DateTime.Now;
            return aQty;
        }

        static void MoveOnHand(PersistenceManager pPersMgr, InvStoreQuantity pQty, long pChange, string pSource, string pDocNum)
        {
            if (pChange != 0) cInvStoreQuantity.Set_LocationOHQty_Add(pPersMgr, pQty, pChange, pSource, pDocNum, "Transfer");
        }

        static void InTransit(InvStoreQuantity pQty, decimal pChange)
        {
            pQty.ComTransferQty = Math.Max(0, cConvert.ToDecimal(pQty.ComTransferQty) + pChange);
        }

        /// <summary>
        /// Ships the transfer: each line leaves the source store (its defective stock for a
        /// defective transfer, else its on-hand) and goes in transit to the destination. Lines
        /// without quantity are dropped. Saved at once; false when nothing is sent.
        /// </summary>
        public static bool Send(PersistenceManager pPersMgr, TransferHeader pHeader)
        {
            foreach (TransferDetail aLine in pHeader.TransferDetails.Where(l => l.Quantity <= 0).ToList()) aLine.Delete();
            var aLines = pHeader.TransferDetails.ToList();
            if (aLines.Count == 0) return false;
            foreach (TransferDetail aLine in aLines)
            {
                long aQty = cConvert.ToInt64(aLine.Quantity);
                InvStoreQuantity aSource = Record(pPersMgr, aLine.ItemNum, pHeader.InvGroupIdSource);
                if (IsDefect(pHeader)) cInvStoreQuantity.DefectiveQty_setAdd(aSource, -aQty);
                else MoveOnHand(pPersMgr, aSource, -aQty, cQtyUpdateSource.TransferShip, DocNum(pHeader));
                InTransit(Record(pPersMgr, aLine.ItemNum, pHeader.InvGroupIdDest), aQty);
            }
            pHeader.ShipTimeStamp = pHeader.ModifyDate = DateTime.Now;
            return cPersistenceHelper.SaveAllChanges(pPersMgr, cCompanyConstants.MaxSaveAttempts);
        }

        /// <summary>
        /// Receives the transfer at its destination with the quantities that arrived (a line not
        /// in pReceived arrived in full). What arrived is added to the destination's on-hand (to
        /// its defective stock for a defective transfer) and the shipped quantities leave transit.
        /// Each difference is written in the transfer's comment. A shortfall with pShipLater goes
        /// back in transit on a new transfer from the same source, which is returned; otherwise it
        /// is written off.
        /// </summary>
        public static TransferHeader Receive(PersistenceManager pPersMgr, TransferHeader pHeader, IDictionary<TransferDetail, decimal> pReceived, bool pShipLater)
        {
            var aShort = new List<Tuple<TransferDetail, decimal>>();
            var aNotes = new List<string>();
            foreach (TransferDetail aLine in pHeader.TransferDetails.ToList())
            {
                decimal aGot;
                if (!pReceived.TryGetValue(aLine, out aGot)) aGot = aLine.Quantity;
                InvStoreQuantity aDest = Record(pPersMgr, aLine.ItemNum, pHeader.InvGroupIdDest);
                InTransit(aDest, -aLine.Quantity);
                if (IsDefect(pHeader)) cInvStoreQuantity.DefectiveQty_setAdd(aDest, cConvert.ToInt64(aGot));
                else MoveOnHand(pPersMgr, aDest, cConvert.ToInt64(aGot), cQtyUpdateSource.TransferReceive, DocNum(pHeader));
                if (aGot != aLine.Quantity)
                {
                    aNotes.Add(string.Format("{0} shipped {1:0.##} received {2:0.##}", aLine.Sku, aLine.Quantity, aGot));
                    if (aGot < aLine.Quantity) aShort.Add(Tuple.Create(aLine, aLine.Quantity - aGot));
                }
            }
            if (aNotes.Count > 0)
                pHeader.Comment = ((pHeader.Comment ?? "") + " Received differences: " + string.Join("; ", aNotes)).Trim();
            pHeader.IsReceived = true;
            pHeader.ReceiveTimeStamp = pHeader.ModifyDate = DateTime.Now;

            TransferHeader aLater = null;
            if (pShipLater && aShort.Count > 0)
            {
                aLater = NewHeader(pPersMgr, pHeader.InvGroupIdSource, pHeader.InvGroupIdDest);
                aLater.Comment = (IsDefect(pHeader) ? DefectComment + " " : "") + "Ship later of " + pHeader.TransferNum;
                aLater.ShipTimeStamp = DateTime.Now;
                foreach (var aMissing in aShort)
                {
                    Inventory aItem = aMissing.Item1.Inventory;
                    if (cInventory.isNullEntity(aItem)) continue;
                    AddLine(pPersMgr, aLater, aItem, aMissing.Item2);
                    InTransit(Record(pPersMgr, aItem.ItemNum, aLater.InvGroupIdDest), aMissing.Item2);
                }
            }
            cPersistenceHelper.SaveAllChanges(pPersMgr, cCompanyConstants.MaxSaveAttempts);
            return aLater;
        }

        /// <summary>
        /// Cancels a transfer not yet received: the quantities go back to the source store and
        /// leave transit.
        /// </summary>
        public static bool Cancel(PersistenceManager pPersMgr, TransferHeader pHeader)
        {
            if (pHeader.IsReceived || pHeader.IsCanceled) return false;
            foreach (TransferDetail aLine in pHeader.TransferDetails)
            {
                long aQty = cConvert.ToInt64(aLine.Quantity);
                InvStoreQuantity aSource = Record(pPersMgr, aLine.ItemNum, pHeader.InvGroupIdSource);
                if (IsDefect(pHeader)) cInvStoreQuantity.DefectiveQty_setAdd(aSource, aQty);
                else MoveOnHand(pPersMgr, aSource, aQty, cQtyUpdateSource.TransferCancel, DocNum(pHeader));
                InTransit(Record(pPersMgr, aLine.ItemNum, pHeader.InvGroupIdDest), -aQty);
            }
            pHeader.IsCanceled = true;
            pHeader.ModifyDate = DateTime.Now;
            return cPersistenceHelper.SaveAllChanges(pPersMgr, cCompanyConstants.MaxSaveAttempts);
        }

        /// <summary>
        /// A defective transfer of the chosen defective stock from this store to pDestId, shipped
        /// at once.
        /// </summary>
        public static TransferHeader CreateDefect(PersistenceManager pPersMgr, List<cTransDefectItem> pItems, long pDestId)
        {
            TransferHeader aHeader = NewHeader(pPersMgr, cCompanyInfo.InvGroupId, pDestId);
            aHeader.Comment = DefectComment;
            foreach (cTransDefectItem aItem in pItems.Where(i => i.Quantity > 0))
            {
                Inventory aInv = cInventory.getSingle(aItem.ItemNum);
                if (!cInventory.isNullEntity(aInv)) AddLine(pPersMgr, aHeader, aInv, aItem.Quantity);
            }
            return Send(pPersMgr, aHeader) ? aHeader : null;
        }

        /// <summary>
        /// The company's transfers from or to this store that are not cancelled, newest first.
        /// </summary>
        public static List<TransferHeader> StoreTransfers(PersistenceManager pPersMgr)
        {
            long aStore = cCompanyInfo.InvGroupId;
            var aQuery = new RdbQuery(typeof(TransferHeader));
            aQuery.AddClause(cPersistenceHelper.CompanyCodeClause);
            return pPersMgr.GetEntities<TransferHeader>(aQuery, cCompany.StrategyVar(pPersMgr))
                .Where(t => !t.IsCanceled && (t.InvGroupIdSource == aStore || t.InvGroupIdDest == aStore))
                .OrderByDescending(t => t.CreateDate).ToList();
        }

        /// <summary>
        /// Per item, what is in transit to this store (QtyIn) and from it (QtyOut).
        /// </summary>
        public static List<TransferQty> InTransitQuantities(PersistenceManager pPersMgr)
        {
            long aStore = cCompanyInfo.InvGroupId;
            return StoreTransfers(pPersMgr).Where(t => !t.IsReceived)
                .SelectMany(t => t.TransferDetails.Select(d => new { t, d }))
                .GroupBy(x => x.d.ItemNum)
                .Select(g => new TransferQty
                {
                    ItemDescrip = g.First().d.Sku + " " + g.First().d.Description,
                    QtyIn = g.Where(x => x.t.InvGroupIdDest == aStore).Sum(x => x.d.Quantity),
                    QtyOut = g.Where(x => x.t.InvGroupIdSource == aStore).Sum(x => x.d.Quantity)
                }).ToList();
        }

        /// <summary>
        /// Prints the transfer order letter.
        /// </summary>
        public static void Print(TransferHeader pHeader)
        {
            try { Reports.xrTransferOrderLetter.PrintReport(pHeader, pHeader.TransferDetails); }
            catch (Exception ex) { cDebug.log_ExMessage(ex, "Transfer print " + pHeader.TransferNum); }
        }
    }
}
