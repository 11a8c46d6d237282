using System;
using System.Collections.Generic;
using IdeaBlade.Persistence;
using Model;
using FrontEnd.Prompts;
using FrontEnd.Settings;

namespace FrontEnd.Helper_Classes
{
    /// <summary>
    /// The gift card jobs of the sales screens (activate, add value, balance, void) through the
    /// processor the EPS settings name: "Valutec" (its web service), "Mercury TranSentry" or
    /// "DataCap". An approved activation or add value becomes a receipt line with its gift card
    /// record, which the screen puts on the receipt; every approved job prints its chit.
    /// </summary>
    public class cGiftCardSale
    {
        private static string Processor { get { return EPSSettings.Default.GiftCard_Processor; } }

        /// <summary>
        /// Runs the job chosen in the gift card prompt. Returns the gift card record (with its
        /// receipt line) to add to the receipt, or null when nothing is to be added.
        /// </summary>
        public static cReceiptGiftCard Process(PersistenceManager pPersMgr, GiftCardTrans pTrans, ReceiptHeader pHeader)
        {
            switch (pTrans)
            {
                case GiftCardTrans.GiftActivate:
                    return Load(pPersMgr, pHeader, cCompanyConstants.GcActivateString);
                case GiftCardTrans.GiftAddValue:
                    return Load(pPersMgr, pHeader, cCompanyConstants.GcAddValue);
                case GiftCardTrans.GiftBalance:
                    Balance(pPersMgr);
                    return null;
                default:
                    // Replace, deactivate, void and host totals do nothing from the sales screen.
                    return null;
            }
        }

        /// <summary>
        /// Activation or add value (pBarcode names which): the amount, the card, the processor.
        /// Valutec asks for the card itself; Mercury and DataCap read it in their own call. After a
        /// Mercury error or decline the cashier may send it again.
        /// </summary>
        private static cReceiptGiftCard Load(PersistenceManager pPersMgr, ReceiptHeader pHeader, string pBarcode)
        {
            bool activate = pBarcode == cCompanyConstants.GcActivateString;
            string processor = Processor;
            if (processor == "Valutec")
            {
                cGiftCardGetAmount vAmount = xGiftCardAmount.ShowForm2();
                if (!vAmount.Proceed) return null;
                string cardnum = xSwipeCard.ShowFormGC();
                if (string.IsNullOrEmpty(cardnum)) return null;
                var valutec = new cValutec();
                cValutecResponse vResponse = activate ? valutec.Activate_GiftCard(cardnum, vAmount.Amount.ToString())
                    : valutec.AddValue_GiftCard(cardnum, vAmount.Amount.ToString());
                if (vResponse == null) return null;
                string number = vResponse.CardNumber;
                cReceiptGiftCard vCard = CreateLine(pPersMgr, pHeader, pBarcode, vAmount.Amount, number.Substring(Math.Max(0, number.Length - 4)),
                    vResponse.AuthorizationCode, vResponse.Balance, vResponse.CardAmountUsed, number);
                cGiftCard.PrintGiftCardChit(vResponse, pBarcode, cCompanyInfo.CurrentStore(pPersMgr), true);
                return vCard;
            }
            if (processor != "Mercury TranSentry" && processor != "DataCap") return null;
            cGiftCardGetAmount rAmount = xGiftCardAmount.ShowForm2("Enter Amount");
            if (!rAmount.Proceed) return null;
            cCardResponse aResponse;
            if (processor == "DataCap")
                aResponse = activate ? cDataCap.Process_PrePaidIssue(cConvert.ToDecimalABV(rAmount.Amount), pHeader.ReceiptNum)
                    : cDataCap.Process_PrePaidReload(cConvert.ToDecimalABV(rAmount.Amount), pHeader.ReceiptNum);
            else
                do
                    aResponse = activate ? cMercuryPaymentSwitch.ProcessGiftIssue(rAmount.Amount) : cMercuryPaymentSwitch.ProcessGiftReload(rAmount.Amount);
                while ((aResponse.CmdStatus == "Error" || aResponse.CmdStatus == "Declined")
                    && xMessageBox.Show("Gift Card " + aResponse.CmdStatus + ". Try again?", cCompanyInfo.ProgramName, System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes);
            if (aResponse.CmdStatus != "Approved")
            {
                if (processor == "DataCap" && !string.IsNullOrEmpty(aResponse.CmdStatus)) xEPSResponseBox.ShowForm(aResponse);
                return null;
            }
            cReceiptGiftCard aCard = CreateLine(pPersMgr, pHeader, pBarcode, rAmount.Amount, aResponse.CardNumLast4, aResponse.AuthCode,
                cConvert.ToDecimal(aResponse.Balance), cConvert.ToDecimal(aResponse.Amount), aResponse.CardNum);
            aCard.TransId = aResponse.TransId;
            // DataCap's reference number identifies the transaction for a later void.
            if (processor == "DataCap") aCard.InvoiceNum = aResponse.RefNum;
            cGiftCard.PrintGiftCardChit(aResponse, pBarcode, cCompanyInfo.CurrentStore(pPersMgr), true);
            return aCard;
        }

        /// <summary>
        /// Puts an approved card on the screen's receipt: its line gets its permanent id now,
        /// whatever the terminal's fixup setting, and its record joins the screen's gift cards
        /// (kept for a void and for the tender). Returns the screen's list, made when it had none.
        /// </summary>
        public static List<cReceiptGiftCard> PutOnReceipt(cReceiptGiftCard pCard, List<cReceiptGiftCard> pCards, IList<ReceiptDetail> pDetails, Action pFixTempIds)
        {
            bool setting = TestSettings.Default.DisableFixupTempId;
            TestSettings.Default.DisableFixupTempId = false;
            try { pFixTempIds(); }
            catch { }
            finally { TestSettings.Default.DisableFixupTempId = setting; }
            if (pCards == null) pCards = new List<cReceiptGiftCard>();
            pCards.Add(pCard);
            pDetails.Add(pCard.ReceiptDetail);
            return pCards;
        }

        /// <summary>The gift card line (quantity 1 at the amount loaded) and its record.</summary>
        private static cReceiptGiftCard CreateLine(PersistenceManager pPersMgr, ReceiptHeader pHeader, string pBarcode, decimal pAmount,
            string pLast4, string pAuthCode, decimal pBalance, decimal pAmountUsed, string pCardNum)
        {
            ReceiptDetail aDetail = cReceiptDetail.CreateGiftCard(pPersMgr, pHeader.LocationId, pHeader.ReceiptNum, pBarcode, 0,
                "Gift Card XXXX" + pLast4, "", pAmount, 0, 1, TerminalSettings.Default.InvGroupId);
            return new cReceiptGiftCard(aDetail, pAuthCode, cCompanyInfo.InvGroupId, pBalance, pAmountUsed, pCardNum);
        }

        /// <summary>A balance check adds nothing to the receipt: it shows and prints the balance.</summary>
        private static void Balance(PersistenceManager pPersMgr)
        {
            string processor = Processor;
            if (processor == "Valutec")
            {
                string cardnum = xSwipeCard.ShowFormGC();
                if (string.IsNullOrEmpty(cardnum)) return;
                cValutecResponse vResponse = new cValutec().CardBalance_GiftCard(cardnum);
                if (vResponse != null)
                    cGiftCard.GenerateBalanceChit(cCompanyInfo.CurrentStore(pPersMgr), vResponse.Balance.ToString(), vResponse.MaskedCardNumber,
                        "Gift Card Balance", "Current Balance:");
                return;
            }
            cCardResponse aResponse;
            if (processor == "Mercury TranSentry") aResponse = cMercuryPaymentSwitch.ProcessGiftBalance();
            else if (processor == "DataCap") aResponse = cDataCap.Process_PrePaidBalance();
            else return;
            if (aResponse.CmdStatus == "Approved")
            {
                xMessageBox.Show("Current Card Balance:" + Environment.NewLine + cCompanyInfo.CurrencySymbol + aResponse.Balance);
                cGiftCard.PrintGiftCardChit(aResponse, "Gift Card Balance", cCompanyInfo.CurrentStore(pPersMgr), true);
            }
            else if (processor == "DataCap" && !string.IsNullOrEmpty(aResponse.CmdStatus))
                xEPSResponseBox.ShowForm(aResponse);
        }

        /// <summary>
        /// Valutec void of a card: swiped again, with the authorization code typed; when the line's
        /// own code is known the typed one must match it. True when Valutec voided it.
        /// </summary>
        public static bool Valutec_Void(PersistenceManager pPersMgr, string pAuthCode)
        {
            string cardnum = xSwipeCard.ShowFormGC();
            if (string.IsNullOrEmpty(cardnum)) return false;
            string authnum = xGiftCardAuthPrompt.ShowForm();
            if (authnum == "") return false;
            if (pAuthCode != null && authnum != pAuthCode)
            {
                xMessageBox.Show("Authorization Code does not match original transaction." + Environment.NewLine + "Cannot continue with void of Gift Card.");
                return false;
            }
            cValutecResponse vResponse = new cValutec().Void_GiftCard(cardnum, authnum);
            if (vResponse == null) return false;
            cGiftCard.PrintGiftCardChit(vResponse, "Gift Card Void", cCompanyInfo.CurrentStore(pPersMgr), true);
            return true;
        }

        /// <summary>
        /// Mercury void of a line added on this receipt: the issue or the reload is voided by the
        /// line's barcode, with the amount, code and transaction of its record.
        /// </summary>
        public static bool Mercury_Void(PersistenceManager pPersMgr, ReceiptDetail pDetail, cReceiptGiftCard pCard)
        {
            if (pCard == null || string.IsNullOrEmpty(xSwipeCard.ShowFormGC())) return false;
            cCardResponse aResponse;
            if (pDetail.Barcode == cCompanyConstants.GcActivateString)
                aResponse = cMercuryPaymentSwitch.ProcessGiftVoidIssue(pCard.AuthAmount, pCard.AuthorizationCode, pCard.TransId);
            else if (pDetail.Barcode == cCompanyConstants.GcAddValue)
                aResponse = cMercuryPaymentSwitch.ProcessGiftVoidReload(pCard.AuthAmount, pCard.AuthorizationCode, pCard.TransId);
            else return false;
            if (aResponse.CmdStatus != "Approved") return false;
            cGiftCard.PrintGiftCardChit(aResponse, "Gift Card Void", cCompanyInfo.CurrentStore(pPersMgr), true);
            return true;
        }
    }
}
