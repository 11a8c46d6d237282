/*
 * Turns one account audit entry into a printable charge receipt by copying the store header from
 * cCompanyInfo and the audit's fields into plain properties, then attaching any signature image
 * stored against that audit.
 */
using System.Drawing;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using FrontEnd.Helper_Classes;

namespace FrontEnd
{
    /// <summary>
    /// The printed form of one account (AR) charge: the store header, who and what was charged,
    /// the balance before and after, and the customer's signature when one was captured for it.
    /// </summary>
    public class cReceiptARCharge
    {
        public cReceiptARCharge(AccountAudit pAudit)
        {
            // An audit not attached to a manager falls back to the main window's manager, which
            // serves the store lookups and the signature query below.
            PersistenceManager pm = pAudit.PersistenceManager ?? XtraMainForm2.mPersMgr;
            CompanyName = cCompanyInfo.CompanyName;
            Address1 = cCompanyInfo.CurrentStoreAddress1(pm);
            CityStateZip = cCompanyInfo.CurrentStoreCityStateZip(pm);
            Phone = cCompanyInfo.CurrentStorePhone(pm);
            StoreName = pAudit.StoreName;
            Cashier = pAudit.UserName;
            Customer = pAudit.CustomerName;
            OrderDate = pAudit.TimeStamp.ToString();
            ReceiptNumFull = pAudit.DocNameFull;
            // The three balances are copied as stored, not recomputed from each other.
            OldBalance = pAudit.ValueOld;
            ChargeAmount = pAudit.ValueChange;
            NewBalance = pAudit.ValueNew;

            // Signatures are found by this audit's Id and turned into one image by
            // cEpsSignature.GetSignatureImage.
            RdbQuery q = new RdbQuery(typeof(EpsSignature));
            q.AddClause("AccountAuditId", EntityQueryOp.EQ, pAudit.Id);
            SignatureImage = cEpsSignature.GetSignatureImage(pm.GetEntities<EpsSignature>(q));
        }

        public string CompanyName { get; set; }
        public string Address1 { get; set; }
        public string CityStateZip { get; set; }
        public string Phone { get; set; }
        public string StoreName { get; set; }
        public string Cashier { get; set; }
        public string Customer { get; set; }
        public string OrderDate { get; set; }
        public string ReceiptNumFull { get; set; }
        public decimal OldBalance { get; set; }
        public decimal ChargeAmount { get; set; }
        public decimal NewBalance { get; set; }
        public Image SignatureImage { get; set; }
        /// <summary>
        /// Read-only and derived, so it is true exactly when the lookup above produced an image.
        /// </summary>
        public bool showSignature { get { return SignatureImage != null; } }
    }
}
