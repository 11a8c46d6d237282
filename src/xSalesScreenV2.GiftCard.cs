using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using FrontEnd.Helper_Classes;
using FrontEnd.Prompts;

namespace FrontEnd
{
    /// <summary>The gift card jobs of the standard sales screen (Manage Gift Cards).</summary>
    public partial class xSalesScreenV2 : XtraForm
    {
        /// <summary>
        /// Activation, add value or balance through the gift card processor; an approved card is
        /// put on the receipt as a line with its gift card record, kept for a later void.
        /// </summary>
        private void ShowGiftCardSalePrompt()
        {
            GiftCardTrans gTrans = xGiftCardSalePrompt.ShowForm();
            if (gTrans == GiftCardTrans.Cancel) return;
            ShowWaitPanel();
            cReceiptGiftCard aCard = cGiftCardSale.Process(mPersMgr, gTrans, bHeader);
            if (aCard != null)
            {
                mcReceiptGiftCard = cGiftCardSale.PutOnReceipt(aCard, mcReceiptGiftCard, mReceiptDetail, FixTempIds);
                ComputeTotal();
            }
            closeSalesScreenWait = true;
        }

        private void show_GiftCardMaint(PersistenceManager pPersMgr)
        {
            xGiftCardMaint.ShowForm(pPersMgr);
        }
    }
}
