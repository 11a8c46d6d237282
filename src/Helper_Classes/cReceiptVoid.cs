using System;
using System.Collections.Generic;
using System.Linq;
using FrontEnd.Settings;
using FrontEnd.ViewModels;
using IdeaBlade.Persistence;
using Model;

namespace FrontEnd.Helper_Classes
{
    /// <summary>
    /// Voiding a finished receipt: its card charges are voided with the processor, its stock goes
    /// back, and the receipt is marked void with who, when and why.
    /// </summary>
    public static class cReceiptVoid
    {
        public const string VoidRight = "FrontEnd - Sales - Can Void Receipts";

        /// <summary>
        /// Why the receipt cannot be voided, or null when it can: only sales and returns, and only
        /// until their workstation's Z-out has closed them.
        /// </summary>
        public static string VoidRule(PersistenceManager pPersMgr, ReceiptHeader pHeader)
        {
            if (cReceiptHeader.isType_Void(pHeader)) return "This receipt has already been voided.";
            if (!cReceiptHeader.isType_SaleOrReturn(pHeader)) return "Only sales and returns can be voided.";
            Zout aLast = cXoutZout.LastZout(pPersMgr, pHeader.LocationId, DateTime.Now);
            if (aLast != null && pHeader.ReceiptDateTime <= aLast.ModifyDate)
                return "This receipt has been closed by a Z-Out and cannot be voided.";
            return null;
        }

        /// <summary>
        /// Voids the receipt; null when done, else why not. A card charge the processor will not
        /// void stops the void before anything else changes.
        /// </summary>
        public static string VoidReceipt(PersistenceManager pPersMgr, ReceiptHeader pHeader, string pReason)
        {
            string aRule = VoidRule(pPersMgr, pHeader);
            if (aRule != null) return aRule;

            List<Entity> aChanged = new List<Entity> { pHeader };
            foreach (ReceiptCharge aCharge in pHeader.ReceiptTenders.SelectMany(t => t.ReceiptCharges).Where(c => c.Voided != true))
            {
                if (!Approved(VoidCharge(aCharge, "Void " + pHeader.ReceiptNumFull)))
                    return "Cannot void the Credit Card charge " + aCharge.CardLast4 + ". The receipt was not voided.";
                aCharge.Voided = true;
                aChanged.Add(aCharge);
            }

            // What the receipt took out of (or, for a return, put into) stock goes back.
            long? aInvGroupId = pHeader.CompanyLocation?.InvGroupId;
            foreach (ReceiptDetail aDetail in pHeader.ReceiptDetails.Where(d => d.ItemNum != null && d.IsARPayment != true && cConvert.ToDecimal(d.Quantity) != 0M))
                cQtyUpdate.UpdateQty(pPersMgr, aDetail.ItemNum, aInvGroupId, (long)cConvert.ToDecimal(aDetail.Quantity), "Void: " + pHeader.ReceiptNumFull, "POS Void");

            cReceiptHeader.MarkType_Void(pHeader);
            pHeader.VoidBy = SessionViewModel.Active.Employee?.UserName;
            pHeader.VoidTime = DateTime.Now;
            pHeader.VoidReason = pReason ?? "";
            pHeader.ModifyDate = DateTime.Now;
            SaveResult aResult = cPersistenceHelper.SaveChanges(pPersMgr, aChanged);
            return aResult.Ok ? null : "The void could not be saved: " + aResult.Exception?.Message;
        }

        public static bool Approved(cCardResponse pReply)
        {
            return pReply != null && (pReply.CmdStatus == "Approved" || pReply.Code == "1");
        }

        /// <summary>
        /// Sends the void of a card charge to the terminal's processor.
        /// </summary>
        public static cCardResponse VoidCharge(ReceiptCharge pCharge, string pDocName)
        {
            if (!cEpsSettings.UseOnline()) return new cCardResponse { CmdStatus = "Approved" };
            switch (EPSSettings.Default.processor)
            {
                case "Mercury TranSentry":
                    return cMercuryPaymentSwitch.ProcessVoid(pCharge, pCharge.Amount);
                case "DataCap":
                    cPersistenceHelper.WriteEpsStartToJournal();
                    cCardResponse aReply = cDataCapSecureDevice.isEMV()
                        ? cDataCap.Process_EMVVoidSale(pCharge.Amount, pCharge.InvoiceNumber, pCharge.TransNum, pCharge.ApprovalCode, pCharge.AcqRefData, pCharge.ProcessData)
                        : cDataCap.Process_CreditVoidSale(pCharge.Amount, pCharge.TransNum, pCharge.ApprovalCode);
                    cPersistenceHelper.WriteEpsResponseToJournal(aReply, pDocName);
                    return aReply;
                default:
                    return new cEPSTransaction().VoidTransaction(pCharge);
            }
        }
    }
}
