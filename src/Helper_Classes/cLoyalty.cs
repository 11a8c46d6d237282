using IdeaBlade.Persistence;
using Model;
using FrontEnd.Helper_Classes;

namespace FrontEnd {
    /// <summary>
    /// Real-time loyalty: a finished receipt adds the points it earned to its loyalty account and
    /// takes off the points redeemed on it. Each receipt is applied once per session
    /// (cReceiptHeader.LoyaltyEarned / LoyaltyBalance remember it).
    /// </summary>
    public class cLoyalty {

        static Loyalty Account(PersistenceManager pPersMgr, ReceiptHeader pHeader) {
            if (pHeader == null || pHeader.LoyaltyId == null) return null;
            return cPersistenceHelper.GetLoyalty_Single(pPersMgr, pHeader.LoyaltyId, cCompany.StrategyVar(pPersMgr));
        }

        /// <summary>
        /// Points earned: the header's LoyaltyPointsEarned, or one point per whole unit of sales
        /// (discount and AR payments excluded) when it has none; added to the account balance.
        /// </summary>
        public static void update_PointsEarned(PersistenceManager pPersMgr, ReceiptHeader pHeader) {
            Loyalty aAccount = Account(pPersMgr, pHeader);
            if (aAccount == null || cReceiptHeader.LoyaltyEarned_get(pHeader.LocationId, pHeader.ReceiptNum) != null) return;
            int aPoints = cConvert.ToInt(pHeader.LoyaltyPointsEarned);
            if (aPoints == 0) {
                decimal aSales = cConvert.ToDecimal(pHeader.SubTotal) - cConvert.ToDecimal(pHeader.ReceiptDiscAmt) - cConvert.ToDecimal(pHeader.TotalARPayments);
                aPoints = (int)decimal.Truncate(aSales);
                pHeader.LoyaltyPointsEarned = aPoints;
            }
            aAccount.PointsBalance = cConvert.ToInt(aAccount.PointsBalance) + aPoints;
            cReceiptHeader.LoyaltyEarned_add(pHeader, aPoints);
        }

        /// <summary>
        /// Points redeemed on the receipt (its LoyaltyPointsRedeemed) come off the balance; the
        /// balance after the receipt is remembered for the printout.
        /// </summary>
        public static void update_PointsRedeemed(PersistenceManager pPersMgr, ReceiptHeader pHeader) {
            Loyalty aAccount = Account(pPersMgr, pHeader);
            if (aAccount == null || cReceiptHeader.LoyaltyBalance_get(pHeader) != null) return;
            int aRedeemed = cConvert.ToInt(pHeader.LoyaltyPointsRedeemed);
            int aBalance = cConvert.ToInt(aAccount.PointsBalance) - aRedeemed;
            if (aRedeemed != 0) aAccount.PointsBalance = aBalance;
            cReceiptHeader.LoyaltyBalance_add(pHeader, aBalance);
        }
    }
}
