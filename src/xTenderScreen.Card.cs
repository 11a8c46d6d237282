using System;
using System.Collections;
using IdeaBlade.Persistence;
using FrontEnd.Helper_Classes;
using FrontEnd.Settings;
using FrontEnd.ViewModels;
using Model;

namespace FrontEnd
{
    public partial class xTenderScreen
    {
        private const string aMerc = "Mercury TranSentry";
        private const string aDataCap = "DataCap";

        /// <summary>
        /// Card payments go to the processor the terminal is set up with; "Offline Credit" or
        /// "None" only records the amount (the card is run on a separate terminal).
        /// </summary>
        private void mCreditCardButton_Click(object sender, EventArgs e)
        {
            string aProcessor = EPSSettings.Default.processor ?? "";
            if (aProcessor == "Offline Credit" | aProcessor == "None")
            {
                mTenderLookup = cCompanyConstants.Tender_CreditCard;
                GetPaymentAmount();
            }
            else if (aProcessor == "-Disable" | aProcessor == "")
            {
                xMessageBox.Show("EPS has not been setup for online or offline processing." + Environment.NewLine + "Please go to EPS Setup and ensure that this is done.");
            }
            else
            {
                EPS_Online();
            }
        }

        /// <summary>
        /// The store lines printed on card slips of the receipt (as XtraEPSReceipt reads them):
        /// company, address, city/state/zip, phone, store, receipt number, date, title, cashier.
        /// </summary>
        public static ArrayList EPSHeaderInfo(PersistenceManager pPersMgr, ReceiptHeader pHeader)
        {
            return new ArrayList
            {
                cCompanyInfo.CompanyName, cCompanyInfo.CurrentStoreAddress1(pPersMgr), cCompanyInfo.CurrentStoreCityStateZip(pPersMgr),
                cCompanyInfo.CurrentStorePhone(pPersMgr), cCompanyInfo.CurrentStoreName(pPersMgr), "Receipt#: " + pHeader.ReceiptNumFull,
                DateTime.Now.ToString(), "Credit Card Receipt", SessionViewModel.Active.Employee?.UserName
            };
        }

        private static bool Approved(cCardResponse pReply)
        {
            return cReceiptVoid.Approved(pReply);
        }

        /// <summary>
        /// Runs the card for the balance (a refund when the balance is owed to the customer). Only
        /// an approved card adds a tender with its charge; a decline shows the processor's reason
        /// and leaves the balance as it was.
        /// </summary>
        private void EPS_Online()
        {
            mTenderLookup = cCompanyConstants.Tender_CreditCard;
            string aProcessor = EPSSettings.Default.processor;
            decimal aAmount = mBalanceDue;
            // The two processors with their own device take the whole balance; others ask first.
            if (aProcessor != aMerc & aProcessor != aDataCap)
                aAmount = Math.Round((decimal)xOpenAmountWindow.OpenWindow(mPersMgr, (double)mBalanceDue, false), 2);
            if (aAmount == 0M) return;

            cPersistenceHelper.WriteEpsStartToJournal();
            if (aAmount > 0M)
                aReply = new cCardTransaction().RunSale(aAmount, docName);
            else if (aProcessor == aMerc)
                aReply = cMercuryPaymentSwitch.ProcessReturn(-aAmount);
            else if (aProcessor == aDataCap)
                aReply = cDataCapSecureDevice.isEMV() ? cDataCap.Process_EMVReturn(-aAmount, mHeader.ReceiptNum) : cDataCap.Process_CreditReturn(-aAmount, mHeader.ReceiptNum);
            else
            {
                xMessageBox.Show("Card refunds are not available with " + aProcessor + ".");
                return;
            }
            if (aReply == null) return;
            cPersistenceHelper.WriteEpsResponseToJournal(aReply, docName);

            if (!Approved(aReply))
            {
                xMessageBox.Show(string.IsNullOrEmpty(aReply.ReasonText) ? "Card Declined" : aReply.ReasonText);
                aReply = new cCardResponse();
                return;
            }
            decimal aApproved = cConvert.ToDecimal(aReply.Amount);
            mPaymentAmount = aApproved != 0M ? Math.Sign(aAmount) * Math.Abs(aApproved) : aAmount;
            ReceiptTender aTender = AddPayment();
            PrintCardSlip(CreateNewReceiptCharge(aTender));
            SetBalance();
            mPaymentAmount = 0M;
            aReply = new cCardResponse();
        }

        /// <summary>
        /// A chip card gets its chip receipt; on a letter-size receipt printer the card slip is
        /// printed on its own. (The 40-column receipt carries the card section itself.)
        /// </summary>
        private void PrintCardSlip(ReceiptCharge pCharge)
        {
            if (EPSSettings.Default.processor == aDataCap && cDataCapSecureDevice.isEMV())
                Reports.xrEmvPrintData.PrintReceipt(pCharge, cCompanyInfo.CurrentStore(mPersMgr));
            else if (cPrinter.ReceiptLayoutName == PrintingSettings.Default.LayoutLetter)
                Reports.xrEpsReceiptLetter.PrintReceipt(pCharge, "Merchant Copy");
        }

        private ReceiptCharge CreateNewReceiptCharge(ReceiptTender pTender)
        {
            ReceiptCharge aRec = ReceiptCharge.Create(mPersMgr, aReply.CardNum, aReply.AuthCode, aReply.TransId, pTender.Id,
                SessionViewModel.Active.CompanyCode, aReply.CardType, mHeader.LocationId);
            aRec.Amount = cConvert.ToDecimal(pTender.Amount);
            aRec.CardHolderName = aReply.CardHolderName;
            aRec.Token = aReply.Token;
            aRec.TextResponse = aReply.ReasonText;
            aRec.AcqRefData = aReply.AcqRefData;
            aRec.ProcessData = aReply.ProcessData;
            aRec.InvoiceNumber = aReply.InvoiceNumber;
            mReceiptCharge.Add(aRec);
            return aRec;
        }

        /// <summary>
        /// Voids the online card charges of a tender; false at the first void that fails. Other
        /// tenders have nothing to void.
        /// </summary>
        private bool VoidCharges(ReceiptTender pTender)
        {
            if (pTender.TenderType != cCompanyConstants.Tender_CreditCard || !cEpsSettings.UseOnline()) return true;
            foreach (ReceiptCharge aCharge in pTender.ReceiptCharges)
            {
                if (aCharge.Voided == true) continue;
                if (!Approved(cReceiptVoid.VoidCharge(aCharge, docName))) return false;
                aCharge.Voided = true;
                aCharge.TenderID = null;
            }
            return true;
        }
    }
}
