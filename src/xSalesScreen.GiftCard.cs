/*
 * Thin wrappers the sales screen calls for gift cards: one opens gift card maintenance with the
 * given persistence manager, and two overloads print a gift card chit for the current store,
 * differing only in the response type they take.
 */
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using FrontEnd.Helper_Classes;

namespace FrontEnd
{
    /// <summary>The gift card pieces the legacy sales screen's gift card jobs call.</summary>
    public partial class xSalesScreen : XtraForm
    {
        private void show_GiftCardMaint(PersistenceManager pPersMgr)
        {
            xGiftCardMaint.ShowForm(pPersMgr);
        }

        private void GenerateGC_Chit(cValutecResponse aResponse, string titleText, bool isGift)
        {
            cGiftCard.PrintGiftCardChit(aResponse, titleText, cCompanyInfo.CurrentStore(), isGift);
        }

        private void GenerateGC_Chit(cCardResponse aResponse, string titleText, bool isGift)
        {
            cGiftCard.PrintGiftCardChit(aResponse, titleText, cCompanyInfo.CurrentStore(), isGift);
        }
    }
}
