using System;
using DevExpress.XtraEditors;
using Model;
using FrontEnd.Helper_Classes;
using FrontEnd.Prompts;
using FrontEnd.Settings;

namespace FrontEnd
{
    /// <summary>The gift card jobs of the speed menu screen (its Gift Card option).</summary>
    public partial class xSpeedSalesScreenV2 : XtraForm
    {
        /// <summary>
        /// Activation, add value or balance through the gift card processor. DataCap add value and
        /// balance go through this screen's own DataCap jobs; the rest through cGiftCardSale, whose
        /// approved card is put on the receipt with its record.
        /// </summary>
        private void ShowGiftCardSalePrompt()
        {
            GiftCardTrans gTrans = xGiftCardSalePrompt.ShowForm();
            if (gTrans == GiftCardTrans.Cancel) return;
            ShowWaitPanel();
            if (EPSSettings.Default.GiftCard_Processor == "DataCap" && gTrans == GiftCardTrans.GiftAddValue)
                DataCap_AddValueGiftCard();
            else if (EPSSettings.Default.GiftCard_Processor == "DataCap" && gTrans == GiftCardTrans.GiftBalance)
                DataCap_BalanceGiftCard();
            else
            {
                cReceiptGiftCard aCard = cGiftCardSale.Process(XtraMainForm2.mPersMgr, gTrans, bHeader);
                if (aCard != null) mcReceiptGiftCard = cGiftCardSale.PutOnReceipt(aCard, mcReceiptGiftCard, mReceiptDetail, FixTempIds);
            }
            closeSalesScreenWait = true;
        }

        /// <summary>Valutec void of a gift card line being removed.</summary>
        private bool Valutec_VoidGiftCard()
        {
            ShowWaitPanel();
            bool voided = cGiftCardSale.Valutec_Void(XtraMainForm2.mPersMgr, null);
            closeSalesScreenWait = true;
            return voided;
        }

        /// <summary>Mercury void of a gift card line added on this receipt.</summary>
        private bool Mercury_VoidGiftCard(ReceiptDetail pDetail)
        {
            ShowWaitPanel();
            cReceiptGiftCard aCard = mcReceiptGiftCard == null ? null
                : mcReceiptGiftCard.Find(pGiftCard => (object)pGiftCard.ReceiptDetail == (object)pDetail);
            bool voided = cGiftCardSale.Mercury_Void(XtraMainForm2.mPersMgr, pDetail, aCard);
            closeSalesScreenWait = true;
            return voided;
        }
    }
}
