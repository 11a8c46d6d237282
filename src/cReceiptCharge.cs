/*
 * Wraps a ReceiptCharge entity for display and receipt output, exposing its fields through getters
 * that catch any exception and fall back to an empty string, zero, false or null, so a missing
 * related entity or an empty nullable never throws to the caller. Constructors can also take
 * signature data, which cEpsSignature.GetSignatureImage turns into a Bitmap kept in Signature.
 * Static helpers relink a charge to a ReceiptTender found in the persistence manager's cache by
 * location and by a timestamp within one second, and classify card-type strings by exact match.
 */
using System;
using Model;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using FrontEnd.Helper_Classes;

namespace FrontEnd
{
    public class cReceiptCharge
    {
        /// <summary>
        /// Every getter reads this field on each call, so assigning a new entity through the
        /// ReceiptCharge property changes all later results.
        /// </summary>
        private ReceiptCharge receiptCharge;

        public cReceiptCharge(ReceiptCharge pCharge)
        {
            receiptCharge = pCharge;
            // With no signature supplied, Signature stays null.
            Signature = null;
        }
        public cReceiptCharge(ReceiptCharge pCharge, EpsSignature pSignature)
        {
            receiptCharge = pCharge ;
            Signature = cEpsSignature.GetSignatureImage(pSignature);
        }
        public cReceiptCharge(ReceiptCharge pCharge, EntityList<EpsSignature> pSignature)
        {
            receiptCharge = pCharge;
            Signature = cEpsSignature.GetSignatureImage(pSignature);
        }
        /// <summary>
        /// The read-only list is copied into a new EntityList because GetSignatureImage is called
        /// here with either a single signature or an EntityList.
        /// </summary>
        public cReceiptCharge(ReceiptCharge pCharge, ReadOnlyEntityList<EpsSignature> pSignature)
        {
            receiptCharge = pCharge;
            EntityList<EpsSignature> list = new EntityList<EpsSignature>();
            list.ReplaceRange(pSignature);
            Signature = cEpsSignature.GetSignatureImage(list);
        }


        public ReceiptCharge ReceiptCharge
        {
            get { return receiptCharge; }
            set { receiptCharge = value; }
        }

        public string WkstName
        {
            get
            {
                string tmp = "";
                // If CompanyLocation or StoreNum is null, the exception is caught and an empty
                // string is returned.
                try { tmp = receiptCharge.CompanyLocation.StoreNum.Trim(); }
                catch { }
                return tmp;
            }
        }
        public string StoreName
        {
            get
            {
                string tmp = "";
                try { tmp = receiptCharge.CompanyLocation.StoreName; }
                catch { }
                return tmp;
            }
        }

        public decimal Amount
        {
            get
            {
                decimal tmp = 0;
                try
                {
                    // Ids are checked in a fixed order and the first non-null one wins; for
                    // example, with TenderID null and SOPaymentId set, the SOPayment amount (say
                    // 25.00) is returned. If the chosen related entity or its Amount is null, the
                    // exception is caught and the result is 0.
                    if (receiptCharge.TenderID != null)
                        tmp = receiptCharge.ReceiptTender.Amount.Value;
                    else if (receiptCharge.SOPaymentId  != null)
                        tmp = receiptCharge.SOPayment.Amount.Value;
                    else if (receiptCharge.GCTenderId != null)
                        tmp = receiptCharge.GiftCardTender.Amount.Value;
                    else if (receiptCharge.ServiceTenderId != null)
                        tmp = receiptCharge.ServiceTender.Amount.Value;
                }
                catch { }
                return tmp;
            }
        }
        public string CardLast4
        {
            get
            {
                string tmp = "";
                try
                {
                    // Leading characters are dropped one at a time until at most four remain, e.g.
                    // "XXXXXXXXXXXX1234" gives "1234"; a value of four or fewer characters is kept
                    // as is. If MaskedCardNumber is null, Trim throws and the catch returns
                    // MaskedCardNumber itself.
                    string str = this.receiptCharge.MaskedCardNumber.Trim();
                    while (str.Length > 4) { str = str.Substring(1); }
                    tmp = str;
                }
                catch { tmp = this.receiptCharge.MaskedCardNumber; }
                return tmp;
            }
        }
        public string CardNum
        {
            get
            {
                string tmp = "";
                try
                {
                    // Twelve X characters plus the last four digits give a 16-character display
                    // number, e.g. "1234" becomes "XXXXXXXXXXXX1234".
                    tmp = "XXXXXXXXXXXX" + CardLast4;
                }
                catch { }
                return tmp;
            }
        }
        public bool Voided
        {
            get
            {
                bool tmp = false;
                try
                {
                    // A null Voided makes .Value throw, which is caught, so the charge reads as
                    // not voided.
                    tmp = this.receiptCharge.Voided.Value;
                }
                catch { }
                return tmp;
            }
        }
        public string CardType
        {
            get
            {
                string tmp = "";
                try { tmp = receiptCharge.CardType; }
                catch { }
                return tmp;
            }
        }
        public string TransNum
        {
            get
            {
                string tmp = "";
                try { tmp = this.receiptCharge.TransNum; }
                catch { }
                return tmp;
            }
        }
        public string CardHolderName
        {
            get
            {
                string tmp = "";
                try { tmp = this.receiptCharge.CardHolderName; }
                catch { }
                return tmp;
            }
        }
        public string ApprovalCode
        {
            get
            {
                string tmp = "";
                try { tmp = this.receiptCharge.ApprovalCode; }
                catch { }
                return tmp;
            }
        }
        public DateTime? TimeStamp
        {
            get
            {
                DateTime? tmp = null;
                try { tmp = this.receiptCharge.TimeStamp; }
                catch { }
                return tmp;
            }
        }
        public System.Drawing.Bitmap Signature { get; set; }

        public static string CityStateZip(ReceiptCharge receiptCharge)
        {
            string tmpStr = "";
            try
            {
                // Any exception from the tender lookup, including a missing ReceiptTender, yields
                // an empty string.
                tmpStr = cReceiptTender.CityStateZip(receiptCharge.ReceiptTender);
            }
            catch { }
            return tmpStr;
        }
        public static void FixLink_ReceiptTender(PersistenceManager pPersMgr, ReceiptCharge receiptCharge)
        {
            // The search window runs one second either side of the charge time; for a charge at
            // 10:15:30 it covers 10:15:29 to 10:15:31.
            DateTime startTime = cConvert.ToDateTime(receiptCharge.TimeStamp).AddSeconds(-1);
            DateTime endTime = cConvert.ToDateTime(receiptCharge.TimeStamp).AddSeconds(1);
            string wkstId = receiptCharge.LocationId;

            RdbQuery q = new RdbQuery(typeof(ReceiptTender));
            q.AddClause(cPersistenceHelper.CompanyCodeClause);
            // Tenders must match the company code, the charge's LocationId and the time window.
            q.AddClause(ReceiptTender.LocationIdEntityColumn, EntityQueryOp.EQ, wkstId);
            q.AddClause(ReceiptTender.DateTimeEntityColumn, EntityQueryOp.Between, startTime, endTime);
            // A page size of one means only the first matching tender is used.
            PagedRdbQuery query = new PagedRdbQuery(q)
            {
                PageSize = 1,
                PagesShouldOverlap = false
            };
            // The CacheOnly strategy searches only tenders already loaded into pPersMgr, so they
            // must be fetched before this call for a link to be found.
            ReceiptTender tender = pPersMgr.GetEntity<ReceiptTender>(query, QueryStrategy.CacheOnly);
            // When no tender matches, the existing TenderID is left unchanged.
            if (!cReceiptTender.isNullEntity(tender))
            {
                receiptCharge.TenderID = tender.Id;
            }
        }
        /// <summary>
        /// Applies the single-charge relink to each charge in the list in turn, each against the
        /// same cache.
        /// </summary>
        public static void FixLink_ReceiptTender(PersistenceManager pPersMgr, EntityList<ReceiptCharge> list03)
        {
            foreach (ReceiptCharge receiptCharge in list03)
            {
                FixLink_ReceiptTender(pPersMgr,receiptCharge);
            }
        }
        /// <summary>
        /// Comparisons are exact and case-sensitive, so "amex" or null return false.
        /// </summary>
        public static bool isAmex(string cardType)
        {
            if (cardType == "AMEX") return true;
            if (cardType == "Amex") return true;
            return false;
        }
        public static bool isAmex(ReceiptCharge receiptCharge)
        {
            return isAmex(receiptCharge.CardType);
        }
        public static bool isDiscover(string cardType)
        {
            // Three spellings are accepted: "DISC", "DCVR" and "Discover".
            if (cardType == "DISC") return true;
            if (cardType == "DCVR") return true;
            if (cardType == "Discover") return true;
            return false;
        }
        public static bool isDiscover(ReceiptCharge receiptCharge)
        {
            return isDiscover(receiptCharge.CardType);
        }
        public static bool isMastercard(string cardType)
        {
            // "MC", "M/C" and "MasterCard" are accepted; other casings are not.
            if (cardType == "MC") return true;
            if (cardType == "M/C") return true;
            if (cardType == "MasterCard") return true;
            return false;
        }
        public static bool isMastercard(ReceiptCharge receiptCharge)
        {
            return isMastercard(receiptCharge.CardType);
        }
        public static bool isVisa(string cardType)
        {
            // Only "VISA" and "Visa" match.
            if (cardType == "VISA") return true;
            if (cardType == "Visa") return true;
            return false;
        }
        public static bool isVisa(ReceiptCharge receiptCharge)
        {
            return isVisa(receiptCharge.CardType);
        }
    }
}
