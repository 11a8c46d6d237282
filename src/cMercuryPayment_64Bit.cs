using System;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using System.Windows.Forms;

namespace FrontEnd
{
    /// <summary>
    /// Holds only static members, so every caller shares one set of card state. Two operations
    /// running at the same time would overwrite each other's card data between setup and build.
    /// </summary>
    public class cMercuryPayment_64Bit
    {        
        /// <summary>
        /// Filled by the swipe dialog in SetupTransaction and read by BuildTransaction, which
        /// blanks its card number, expiry and encrypted fields once they are copied into the
        /// request. Each public operation sets it to null afterwards, so BuildTransaction cannot be
        /// reached without a fresh SetupTransaction.
        /// </summary>
        private static cCardInfo aCardInfo;
        /// <summary>
        /// Reset to false at the start of every SetupTransaction and set true only when the dialog
        /// left some track, keyed or encrypted data. Every public operation skips building and
        /// sending a request while it is false.
        /// </summary>
        private static bool validSwipe = false;
        /// <summary>
        /// True unless the card number was typed in by hand. BuildTransaction uses it to choose
        /// between the swiped form (encrypted block plus key) and the keyed form (card number plus
        /// expiry date).
        /// </summary>
        private static bool isSwipe = false;

        /// <summary>
        /// Captured once when the class is first initialized, so a later change to WebPassword is
        /// not seen here. The transaction methods read cMercurySettings.WebPassword directly at
        /// each call instead.
        /// </summary>
        private static string password = FrontEnd.cMercurySettings.WebPassword;

        // Methods
        public static cCardResponse ProcessSale(decimal pAmount)
        {
            // Variable
            cCardResponse aCardResponse = new cCardResponse();

            // Perform Setup
            SetupTransaction();

            // Verify Run
            if (validSwipe)
            {
                // Create The Transaction Dictionary
                Dictionary<string, object> transactionDictionary = BuildTransaction(cMercurySettings.MerchantId, "Credit", "Sale", cMercurySettings.InvoiceNumber, pAmount);

                // Process The Transaction
                try
                {
                    // Process Transaction
                    Dictionary<string, string> transactionResponse = ProcessCreditTransaction(transactionDictionary, cMercurySettings.WebPassword, cMercurySettings.ServerPriFormated, cMercurySettings.ServerSecFormated);

                    // Process The Response
                    aCardResponse = ProcessResponse(transactionResponse);

                }
                catch (Exception exc)
                {
                    // Get Detailed Exception Text
                    string exceptionDetails = GetExceptionDisplayText(exc);

                    // Add Transaction Log
                    cEpsLogging.WriteLogEntry(exceptionDetails);

                    // Display Message To User
                    XtraMessageBox.Show(exceptionDetails);
                }
            }

            // Cleanup
            aCardInfo = null;

            // Set isSwipe
            aCardResponse.IsSwipe = isSwipe;

            // Return The Response
            return aCardResponse;
        }
        
        /// <summary>
        /// Voids an earlier credit charge by sending a VoidSale that carries the original approval
        /// code. The RefNo sent is the current invoice number, because this BuildTransaction
        /// overload copies InvoiceNo into RefNo.
        /// </summary>
        public static cCardResponse ProcessVoid(Model.ReceiptCharge pCharge, decimal amount)
        {
            // Variable
            cCardResponse aCardResponse = new cCardResponse();

            // Perform Setup
            SetupTransaction();

            // Verify Run
            if (validSwipe)
            {
                // Create The Transaction Dictionary
                Dictionary<string, object> transactionDictionary = BuildTransaction(cMercurySettings.MerchantId, "Credit", "VoidSale", cMercurySettings.InvoiceNumber, FrontEnd.Helper_Classes.cConvert.ToDecimalABV(amount));
                // Added after BuildTransaction returns, so the key is not already present and Add
                // cannot throw for a duplicate here.
                transactionDictionary.Add("AuthCode", pCharge.ApprovalCode);

                // Add AcqRefData And ProcessData If Available
                if (pCharge.AcqRefData != "" & pCharge.ProcessData != "")
                {
                    // Both values are sent only when both are non-empty; the single & evaluates
                    // both comparisons. If only one of them is present, neither is added.
                    transactionDictionary.Add("AcqRefData", pCharge.AcqRefData);
                    // ProcessResponse reads these same keys back from replies, so they come from
                    // the stored charge of the original sale.
                    transactionDictionary.Add("ProcessData", pCharge.ProcessData);
                }
                
                // Process The Transaction
                try
                {
                    // Process Transaction
                    Dictionary<string, string> transactionResponse = ProcessCreditTransaction(transactionDictionary, cMercurySettings.WebPassword, cMercurySettings.ServerPriFormated, cMercurySettings.ServerSecFormated);

                    // Process The Response
                    aCardResponse = ProcessResponse(transactionResponse);

                }

                catch (Exception exc)
                {
                    // Get Detailed Exception Text
                    string exceptionDetails = GetExceptionDisplayText(exc);

                    // Add Transaction Log
                    cEpsLogging.WriteLogEntry(exceptionDetails);

                    // Display Message To User
                    XtraMessageBox.Show(exceptionDetails);
                }
            }

            // Cleanup
            aCardInfo = null;

            // Set isSwipe
            aCardResponse.IsSwipe = isSwipe;

            // Return The Response
            return aCardResponse;
        }

        /// <summary>
        /// Refunds to a credit card. The amount passed to BuildTransaction goes through
        /// cConvert.ToDecimalABV, while the sign correction further down still tests the raw
        /// pAmount. Example: pAmount -25.00 with an approved reply whose Authorize is 25.00 leaves
        /// Amount as the negation of 25.00, so the stored amount matches the caller's negative
        /// sign.
        /// </summary>
        public static cCardResponse ProcessReturn(decimal pAmount)
        {
            // Variable
            cCardResponse aCardResponse = new cCardResponse();

            // Perform Setup
            SetupTransaction();

            // Verify Run
            if (validSwipe)
            {
                // Create The Transaction Dictionary
                Dictionary<string, object> transactionDictionary = BuildTransaction(cMercurySettings.MerchantId, "Credit", "Return", cMercurySettings.InvoiceNumber, FrontEnd.Helper_Classes.cConvert.ToDecimalABV(pAmount));

                // Process The Transaction
                try
                {
                    // Process Transaction
                    Dictionary<string, string> transactionResponse = ProcessCreditTransaction(transactionDictionary, cMercurySettings.WebPassword, cMercurySettings.ServerPriFormated, cMercurySettings.ServerSecFormated);

                    // Process The Response
                    aCardResponse = ProcessResponse(transactionResponse);

                    // Temp Fix for Amount If Mercury Returns Wrong
                    if (aCardResponse.Code == "1" & pAmount < 0)
                        aCardResponse.Amount = FrontEnd.Helper_Classes.cConvert.ToString(0 - FrontEnd.Helper_Classes.cConvert.ToDecimal(aCardResponse.Amount));

                }
                catch (Exception exc)
                {
                    // Get Detailed Exception Text
                    string exceptionDetails = GetExceptionDisplayText(exc);

                    // Add Transaction Log
                    cEpsLogging.WriteLogEntry(exceptionDetails);

                    // Display Message To User
                    XtraMessageBox.Show(exceptionDetails);
                }
            }

            // Cleanup
            aCardInfo = null;

            // Set isSwipe
            aCardResponse.IsSwipe = isSwipe;

            // Return The Response
            return aCardResponse;
        }

        /// <summary>
        /// Sends a VoiceAuth using an approval code typed in by the operator after the swipe. If
        /// the prompt returns an empty string or the configured cancel string, no request is built,
        /// the invoice counter is not advanced, and a default response is returned with only
        /// IsSwipe set.
        /// </summary>
        public static cCardResponse ProcessVoiceAuth(decimal pAmount)
        {
            // Variable
            cCardResponse aCardResponse = new cCardResponse();

            // Perform Setup
            SetupTransaction();

            // Verify Run
            if (validSwipe)
            {
                // Obtain Authorization Code
                string authCode = FrontEnd.Prompts.xVoiceAuthCodePrompt.ShowForm();

                // Verify User Pressed OK
                if (authCode != "" & authCode != FrontEnd.cMercurySettings.VoiceAuthCancelString)
                {
                    // Create The Transaction Dictionary
                    Dictionary<string, object> transactionDictionary = BuildTransaction(cMercurySettings.MerchantId, "Credit", "VoiceAuth", cMercurySettings.InvoiceNumber, pAmount);
                    // The code comes from xVoiceAuthCodePrompt and has already been checked
                    // against an empty value and the cancel string.
                    transactionDictionary.Add("AuthCode", authCode);

                    // Process The Transaction
                    try
                    {
                        // Process Transaction
                        Dictionary<string, string> transactionResponse = ProcessCreditTransaction(transactionDictionary, cMercurySettings.WebPassword, cMercurySettings.ServerPriFormated, cMercurySettings.ServerSecFormated);

                        // Process The Response
                        aCardResponse = ProcessResponse(transactionResponse);

                    }
                    catch (Exception exc)
                    {
                        // Get Detailed Exception Text
                        string exceptionDetails = GetExceptionDisplayText(exc);

                        // Add Transaction Log
                        cEpsLogging.WriteLogEntry(exceptionDetails);

                        // Display Message To User
                        XtraMessageBox.Show(exceptionDetails);
                    }

                }
            }

            // Cleanup
            aCardInfo = null;

            // Set isSwipe
            aCardResponse.IsSwipe = isSwipe;

            // Return The Response
            return aCardResponse;
        }
        
        /// <summary>
        /// Issues a new prepaid card for pAmount through the gift endpoints, using the gift
        /// merchant id and gift invoice counter. After the cleanup it shows CmdStatus in a message
        /// box on every call, including when the swipe was not valid and no request was sent.
        /// </summary>
        public static cCardResponse ProcessGiftIssue(decimal pAmount)
        {
            // Variable
            cCardResponse aCardResponse = new cCardResponse();

            // Perform Setup
            SetupTransaction();

            // Verify Run
            if (validSwipe)
            {
                // Create The Transaction Dictionary
                Dictionary<string, object> transactionDictionary = BuildTransaction(FrontEnd.cMercurySettings.Gift_MerchantId, "PrePaid", "Issue", FrontEnd.cMercurySettings.Gift_InvoiceNumber, pAmount);

                // Process The Transaction
                try
                {
                    // Process Transaction
                    Dictionary<string, string> transactionResponse = ProcessGiftTransaction(transactionDictionary, FrontEnd.cMercurySettings.WebPassword);

                    // Process The Response
                    aCardResponse = ProcessResponse(transactionResponse);

                }
                catch (Exception exc)
                {
                    // Get Detailed Exception Text
                    string exceptionDetails = GetExceptionDisplayText(exc);

                    // Add Transaction Log
                    cEpsLogging.WriteLogEntry(exceptionDetails);

                    // Display Message To User
                    XtraMessageBox.Show(exceptionDetails);
                }
            }

            // Cleanup
            aCardInfo = null;

            // Set isSwipe
            aCardResponse.IsSwipe = isSwipe;

            // Debuging Block
            XtraMessageBox.Show(aCardResponse.CmdStatus);

            // Return
            return aCardResponse;
        }
        
        /// <summary>
        /// Reverses a gift card issue. The original transaction id goes into RefNo through the
        /// six-argument BuildTransaction, and the original authorization code is added as AuthCode.
        /// </summary>
        public static cCardResponse ProcessGiftVoidIssue(decimal pAmount, Model.GiftCardHeader pOriginal)
        {
            // Variable
            cCardResponse aCardResponse = new cCardResponse();

            // Perform Setup
            SetupTransaction();

            // Verify Run
            if (validSwipe)
            {
                // Create The Transaction Dictionary
                Dictionary<string, object> transactionDictionary = BuildTransaction(cMercurySettings.Gift_MerchantId, "PrePaid", "VoidIssue", cMercurySettings.Gift_InvoiceNumber, pAmount, pOriginal.TransId);
                // The RefNo and AuthCode pair taken from pOriginal identifies the issue being
                // reversed. The InvoiceNo sent is still the current gift counter value.
                transactionDictionary.Add("AuthCode", pOriginal.AuthorizationCode);

                // Process The Transaction
                try
                {
                    // Process Transaction
                    Dictionary<string, string> transactionResponse = ProcessGiftTransaction(transactionDictionary, FrontEnd.cMercurySettings.WebPassword);

                    // Process The Response
                    aCardResponse = ProcessResponse(transactionResponse);

                }
                catch (Exception exc)
                {
                    // Get Detailed Exception Text
                    string exceptionDetails = GetExceptionDisplayText(exc);

                    // Add Transaction Log
                    cEpsLogging.WriteLogEntry(exceptionDetails);

                    // Display Message To User
                    XtraMessageBox.Show(exceptionDetails);
                }

            }

            // Cleanup
            aCardInfo = null;

            // Set isSwipe
            aCardResponse.IsSwipe = isSwipe;

            // Return The Response
            return aCardResponse;
        }
        
        /// <summary>
        /// Does the same as the GiftCardHeader overload, for callers that hold only the raw
        /// authorization code and transaction id strings.
        /// </summary>
        public static cCardResponse ProcessGiftVoidIssue(decimal pAmount, string authCode, string transId)
        {
            // Variable
            cCardResponse aCardResponse = new cCardResponse();

            // Perform Setup
            SetupTransaction();

            // Verify Run
            if (validSwipe)
            {
                // Create The Transaction Dictionary
                Dictionary<string, object> transactionDictionary = BuildTransaction(cMercurySettings.Gift_MerchantId, "PrePaid", "VoidIssue", cMercurySettings.Gift_InvoiceNumber, pAmount, transId);
                // authCode is passed through as given; no emptiness check is made before the
                // request is sent.
                transactionDictionary.Add("AuthCode", authCode);

                // Process The Transaction
                try
                {
                    // Process Transaction
                    Dictionary<string, string> transactionResponse = ProcessGiftTransaction(transactionDictionary, FrontEnd.cMercurySettings.WebPassword);

                    // Process The Response
                    aCardResponse = ProcessResponse(transactionResponse);

                }
                catch (Exception exc)
                {
                    // Get Detailed Exception Text
                    string exceptionDetails = GetExceptionDisplayText(exc);

                    // Add Transaction Log
                    cEpsLogging.WriteLogEntry(exceptionDetails);

                    // Display Message To User
                    XtraMessageBox.Show(exceptionDetails);
                }

            }

            // Cleanup
            aCardInfo = null;

            // Set isSwipe
            aCardResponse.IsSwipe = isSwipe;

            // Return The Response
            return aCardResponse;
        }

        /// <summary>
        /// Charges pAmount to a prepaid card through the gift endpoints with TranCode Sale.
        /// </summary>
        public static cCardResponse ProcessGiftSale(decimal pAmount)
        {
            // Variable
            cCardResponse aCardResponse = new cCardResponse();

            // Perform Setup
            SetupTransaction();

            // Verify Run
            if (validSwipe)
            {
                // Create The Transaction Dictionary
                Dictionary<string, object> transactionDictionary = BuildTransaction(cMercurySettings.Gift_MerchantId, "PrePaid", "Sale", cMercurySettings.Gift_InvoiceNumber, pAmount);

                // Process The Transaction
                try
                {
                    // Process Transaction
                    Dictionary<string, string> transactionResponse = ProcessGiftTransaction(transactionDictionary, FrontEnd.cMercurySettings.WebPassword);

                    // Process The Response
                    aCardResponse = ProcessResponse(transactionResponse);

                }
                catch (Exception exc)
                {
                    // Get Detailed Exception Text
                    string exceptionDetails = GetExceptionDisplayText(exc);

                    // Add Transaction Log
                    cEpsLogging.WriteLogEntry(exceptionDetails);

                    // Display Message To User
                    XtraMessageBox.Show(exceptionDetails);
                }

            }

            // Cleanup
            aCardInfo = null;

            // Set isSwipe
            aCardResponse.IsSwipe = isSwipe;

            // Return The Response
            return aCardResponse;
        }
        
        /// <summary>
        /// Voids a gift sale using the amount, transaction id and authorization code stored on a
        /// Model.ReceiptGiftCard. AuthAmount is converted with cConvert.ToDecimal because the
        /// request expects a decimal.
        /// </summary>
        public static cCardResponse ProcessGiftVoidSale(Model.ReceiptGiftCard pOriginal)
        {
            // Variable
            cCardResponse aCardResponse = new cCardResponse();

            // Perform Setup
            SetupTransaction();

            // Verify Run
            if (validSwipe)
            {
                // Create The Transaction Dictionary
                Dictionary<string, object> transactionDictionary = BuildTransaction(cMercurySettings.Gift_MerchantId, "PrePaid", "VoidSale", cMercurySettings.Gift_InvoiceNumber, FrontEnd.Helper_Classes.cConvert.ToDecimal(pOriginal.AuthAmount), pOriginal.TransId);
                // Pairs with the RefNo set from pOriginal.TransId so the request names the
                // original sale.
                transactionDictionary.Add("AuthCode", pOriginal.AuthorizationCode);

                // Process The Transaction
                try
                {
                    // Process Transaction
                    Dictionary<string, string> transactionResponse = ProcessGiftTransaction(transactionDictionary, FrontEnd.cMercurySettings.WebPassword);

                    // Process The Response
                    aCardResponse = ProcessResponse(transactionResponse);

                }
                catch (Exception exc)
                {
                    // Get Detailed Exception Text
                    string exceptionDetails = GetExceptionDisplayText(exc);

                    // Add Transaction Log
                    cEpsLogging.WriteLogEntry(exceptionDetails);

                    // Display Message To User
                    XtraMessageBox.Show(exceptionDetails);
                }

            }

            // Cleanup
            aCardInfo = null;

            // Set isSwipe
            aCardResponse.IsSwipe = isSwipe;

            // Return The Response
            return aCardResponse;
        }
        
        /// <summary>
        /// Same body as the Model.ReceiptGiftCard overload, taking the
        /// Helper_Classes.cReceiptGiftCard type instead. A change to one should normally be
        /// mirrored in the other.
        /// </summary>
        public static cCardResponse ProcessGiftVoidSale(FrontEnd.Helper_Classes.cReceiptGiftCard pOriginal)
        {
            // Variable
            cCardResponse aCardResponse = new cCardResponse();

            // Perform Setup
            SetupTransaction();

            // Verify Run
            if (validSwipe)
            {
                // Create The Transaction Dictionary
                Dictionary<string, object> transactionDictionary = BuildTransaction(cMercurySettings.Gift_MerchantId, "PrePaid", "VoidSale", cMercurySettings.Gift_InvoiceNumber, FrontEnd.Helper_Classes.cConvert.ToDecimal(pOriginal.AuthAmount), pOriginal.TransId);
                // As in the other overload, AuthCode comes from the original receipt record.
                transactionDictionary.Add("AuthCode", pOriginal.AuthorizationCode);

                // Process The Transaction
                try
                {
                    // Process Transaction
                    Dictionary<string, string> transactionResponse = ProcessGiftTransaction(transactionDictionary, FrontEnd.cMercurySettings.WebPassword);

                    // Process The Response
                    aCardResponse = ProcessResponse(transactionResponse);

                }
                catch (Exception exc)
                {
                    // Get Detailed Exception Text
                    string exceptionDetails = GetExceptionDisplayText(exc);

                    // Add Transaction Log
                    cEpsLogging.WriteLogEntry(exceptionDetails);

                    // Display Message To User
                    XtraMessageBox.Show(exceptionDetails);
                }

            }

            // Cleanup
            aCardInfo = null;

            // Set isSwipe
            aCardResponse.IsSwipe = isSwipe;

            // Return The Response
            return aCardResponse;
        }

        /// <summary>
        /// Sends a gift sale with TranCode NoNSFSale; otherwise it matches ProcessGiftSale step for
        /// step.
        /// </summary>
        public static cCardResponse ProcessGiftNoNSFSale(decimal pAmount)
        {
            // Variable
            cCardResponse aCardResponse = new cCardResponse();

            // Perform Setup
            SetupTransaction();

            // Verify Run
            if (validSwipe)
            {
                // Create The Transaction Dictionary
                Dictionary<string, object> transactionDictionary = BuildTransaction(cMercurySettings.Gift_MerchantId, "PrePaid", "NoNSFSale", cMercurySettings.Gift_InvoiceNumber, pAmount);

                // Process The Transaction
                try
                {
                    // Process Transaction
                    Dictionary<string, string> transactionResponse = ProcessGiftTransaction(transactionDictionary, FrontEnd.cMercurySettings.WebPassword);

                    // Process The Response
                    aCardResponse = ProcessResponse(transactionResponse);

                }
                catch (Exception exc)
                {
                    // Get Detailed Exception Text
                    string exceptionDetails = GetExceptionDisplayText(exc);

                    // Add Transaction Log
                    cEpsLogging.WriteLogEntry(exceptionDetails);

                    // Display Message To User
                    XtraMessageBox.Show(exceptionDetails);
                }

            }

            // Cleanup
            aCardInfo = null;

            // Set isSwipe
            aCardResponse.IsSwipe = isSwipe;

            // Return The Response
            return aCardResponse;
        }

        /// <summary>
        /// Sends a PrePaid Return to the gift endpoints but takes its merchant id and invoice
        /// number from the credit settings. BuildTransaction advances Gift_InvoiceNumber, since
        /// TranType is PrePaid, while the InvoiceNo in the request is the credit counter's value.
        /// The pToken argument does not reach the request.
        /// </summary>
        public static cCardResponse ProcessGiftReturn(decimal pAmount, string pToken)
        {
            // Variable
            cCardResponse aCardResponse = new cCardResponse();

            // Perform Setup
            SetupTransaction();

            // Verify Run
            if (validSwipe)
            {
                // Create The Transaction Dictionary
                Dictionary<string, object> transactionDictionary = BuildTransaction(cMercurySettings.MerchantId, "PrePaid", "Return", cMercurySettings.InvoiceNumber, FrontEnd.Helper_Classes.cConvert.ToDecimalABV(pAmount));

                // Process The Transaction
                try
                {
                    // Process Transaction
                    Dictionary<string, string> transactionResponse = ProcessGiftTransaction(transactionDictionary, FrontEnd.cMercurySettings.WebPassword);

                    // Process The Response
                    aCardResponse = ProcessResponse(transactionResponse);

                }

                catch (Exception exc)
                {
                    // Get Detailed Exception Text
                    string exceptionDetails = GetExceptionDisplayText(exc);

                    // Add Transaction Log
                    cEpsLogging.WriteLogEntry(exceptionDetails);

                    // Display Message To User
                    XtraMessageBox.Show(exceptionDetails);
                }
            }

            // Cleanup
            aCardInfo = null;

            // Set isSwipe
            aCardResponse.IsSwipe = isSwipe;

            // Return The Response
            return aCardResponse;
        }
        
        /// <summary>
        /// Adds pAmount to an existing prepaid card with TranCode Reload, using the gift merchant
        /// id and gift invoice counter.
        /// </summary>
        public static cCardResponse ProcessGiftReload(decimal pAmount)
        {
            // Variable
            cCardResponse aCardResponse = new cCardResponse();

            // Perform Setup
            SetupTransaction();

            // Verify Run
            if (validSwipe)
            {
                // Create The Transaction Dictionary
                Dictionary<string, object> transactionDictionary = BuildTransaction(FrontEnd.cMercurySettings.Gift_MerchantId, "PrePaid", "Reload", FrontEnd.cMercurySettings.Gift_InvoiceNumber, pAmount);

                // Process The Transaction
                try
                {
                    // Process Transaction
                    Dictionary<string, string> transactionResponse = ProcessGiftTransaction(transactionDictionary, FrontEnd.cMercurySettings.WebPassword);

                    // Process The Response
                    aCardResponse = ProcessResponse(transactionResponse);

                }
                catch (Exception exc)
                {
                    // Get Detailed Exception Text
                    string exceptionDetails = GetExceptionDisplayText(exc);

                    // Add Transaction Log
                    cEpsLogging.WriteLogEntry(exceptionDetails);

                    // Display Message To User
                    XtraMessageBox.Show(exceptionDetails);
                }

            }

            // Cleanup
            aCardInfo = null;

            // Set isSwipe
            aCardResponse.IsSwipe = isSwipe;

            // Return The Response
            return aCardResponse;
        }
        
        /// <summary>
        /// Reverses a reload identified by the header's transaction id (sent as RefNo) and
        /// authorization code.
        /// </summary>
        public static cCardResponse ProcessGiftVoidReload(decimal pAmount, Model.GiftCardHeader pHeader)
        {
            // Variable
            cCardResponse aCardResponse = new cCardResponse();

            // Perform Setup
            SetupTransaction();

            // Verify Run
            if (validSwipe)
            {
                // Create The Transaction Dictionary
                Dictionary<string, object> transactionDictionary = BuildTransaction(cMercurySettings.Gift_MerchantId, "PrePaid", "VoidReload", cMercurySettings.Gift_InvoiceNumber, pAmount, pHeader.TransId);
                // The header supplies the AuthCode that goes with the RefNo passed to
                // BuildTransaction.
                transactionDictionary.Add("AuthCode", pHeader.AuthorizationCode);

                // Process The Transaction
                try
                {
                    // Process Transaction
                    Dictionary<string, string> transactionResponse = ProcessGiftTransaction(transactionDictionary, FrontEnd.cMercurySettings.WebPassword);

                    // Process The Response
                    aCardResponse = ProcessResponse(transactionResponse);

                }
                catch (Exception exc)
                {
                    // Get Detailed Exception Text
                    string exceptionDetails = GetExceptionDisplayText(exc);

                    // Add Transaction Log
                    cEpsLogging.WriteLogEntry(exceptionDetails);

                    // Display Message To User
                    XtraMessageBox.Show(exceptionDetails);
                }

            }

            // Cleanup
            aCardInfo = null;

            // Set isSwipe
            aCardResponse.IsSwipe = isSwipe;

            // Return The Response
            return aCardResponse;
        }

        /// <summary>
        /// String-argument variant of the void reload, for callers without a header or receipt
        /// object.
        /// </summary>
        public static cCardResponse ProcessGiftVoidReload(decimal pAmount, string authCode, string transId)
        {
            // Variable
            cCardResponse aCardResponse = new cCardResponse();

            // Perform Setup
            SetupTransaction();

            // Verify Run
            if (validSwipe)
            {
                // Create The Transaction Dictionary
                Dictionary<string, object> transactionDictionary = BuildTransaction(cMercurySettings.Gift_MerchantId, "PrePaid", "VoidReload", cMercurySettings.Gift_InvoiceNumber, pAmount, transId);
                // Sent as given. An empty string still produces an AuthCode element.
                transactionDictionary.Add("AuthCode", authCode);

                // Process The Transaction
                try
                {
                    // Process Transaction
                    Dictionary<string, string> transactionResponse = ProcessGiftTransaction(transactionDictionary, FrontEnd.cMercurySettings.WebPassword);

                    // Process The Response
                    aCardResponse = ProcessResponse(transactionResponse);

                }

                catch (Exception exc)
                {
                    // Get Detailed Exception Text
                    string exceptionDetails = GetExceptionDisplayText(exc);

                    // Add Transaction Log
                    cEpsLogging.WriteLogEntry(exceptionDetails);

                    // Display Message To User
                    XtraMessageBox.Show(exceptionDetails);
                }
            }

            // Cleanup
            aCardInfo = null;

            // Set isSwipe
            aCardResponse.IsSwipe = isSwipe;

            // Return The Response
            return aCardResponse;
        }

        /// <summary>
        /// Third void reload variant, reading transaction id and authorization code from a stored
        /// gift card receipt.
        /// </summary>
        public static cCardResponse ProcessGiftVoidReload(decimal pAmount, Model.ReceiptGiftCard pOriginal)
        {
            // Variable
            cCardResponse aCardResponse = new cCardResponse();

            // Perform Setup
            SetupTransaction();

            // Verify Run
            if (validSwipe)
            {
                // Create The Transaction Dictionary
                Dictionary<string, object> transactionDictionary = BuildTransaction(cMercurySettings.Gift_MerchantId, "PrePaid", "VoidReload", cMercurySettings.Gift_InvoiceNumber, pAmount, pOriginal.TransId);
                // Matches the pattern of the other void reload overloads: RefNo from TransId,
                // AuthCode from AuthorizationCode.
                transactionDictionary.Add("AuthCode", pOriginal.AuthorizationCode);

                // Process The Transaction
                try
                {
                    // Process Transaction
                    Dictionary<string, string> transactionResponse = ProcessGiftTransaction(transactionDictionary, FrontEnd.cMercurySettings.WebPassword);

                    // Process The Response
                    aCardResponse = ProcessResponse(transactionResponse);

                }
                catch (Exception exc)
                {
                    // Get Detailed Exception Text
                    string exceptionDetails = GetExceptionDisplayText(exc);

                    // Add Transaction Log
                    cEpsLogging.WriteLogEntry(exceptionDetails);

                    // Display Message To User
                    XtraMessageBox.Show(exceptionDetails);
                }

            }

            // Cleanup
            aCardInfo = null;

            // Set isSwipe
            aCardResponse.IsSwipe = isSwipe;

            // Return The Response
            return aCardResponse;
        }
                
        /// <summary>
        /// Queries a prepaid card balance using the four-argument BuildTransaction, so no Amount
        /// element is sent. The Balance key of the reply lands in aCardResponse.Balance, and
        /// CmdStatus is then shown in a message box.
        /// </summary>
        public static cCardResponse ProcessGiftBalance()
        {
            // Variable
            cCardResponse aCardResponse = new cCardResponse();

            // Perform Setup
            SetupTransaction();

            // Verify Run
            if (validSwipe)
            {
                // Create The Transaction Dictionary
                Dictionary<string, object> transactionDictionary = BuildTransaction(cMercurySettings.Gift_MerchantId, "PrePaid", "Balance", cMercurySettings.Gift_InvoiceNumber);

                // Process The Transaction
                try
                {
                    // Process Transaction
                    Dictionary<string, string> transactionResponse = ProcessGiftTransaction(transactionDictionary, FrontEnd.cMercurySettings.WebPassword);

                    // Process The Response
                    aCardResponse = ProcessResponse(transactionResponse);

                }
                catch (Exception exc)
                {
                    // Get Detailed Exception Text
                    string exceptionDetails = GetExceptionDisplayText(exc);

                    // Add Transaction Log
                    cEpsLogging.WriteLogEntry(exceptionDetails);

                    // Display Message To User
                    XtraMessageBox.Show(exceptionDetails);
                }

            }

            // Cleanup
            aCardInfo = null;

            // Set isSwipe
            aCardResponse.IsSwipe = isSwipe;

            // Debug
            XtraMessageBox.Show(aCardResponse.CmdStatus);

            // Return
            return aCardResponse;
        }

        // Helpers
        private static void SetupTransaction()
        {
            // Setup Transaction
            aCardInfo = new cCardInfo();
            // The dialog writes the read or typed card data into the shared aCardInfo instance
            // passed to it.
            xSwipeCard xSwipe = new xSwipeCard(aCardInfo);
            // Switches the dialog into the web-service mode of reading.
            xSwipe.isMercuryWeb = true;
            // Modal call; the checks below run only after the dialog closes, whether it was
            // confirmed or cancelled.
            xSwipe.ShowDialog();
            // Cleared here so a valid swipe from an earlier operation can never carry over to this
            // one.
            validSwipe = false;
            // Stays true for every outcome except the keyed card number branch below.
            isSwipe = true; // Assume swipe
            // Assigned in the Track2 and keyed branches; no other member of the class reads it.
            string cardData = "";

            // Verify Data
            if (aCardInfo.Track1 != "")
            {
                // Track1 alone marks the read valid, and isSwipe stays true, so the request will
                // carry the encrypted block and key fields, whatever they contain.
                validSwipe = true;
            }

            // Verify Data
            if (aCardInfo.Track2 != "")
            {
                // Track2 takes priority over the keyed and encrypted checks below because they are
                // else-if branches.
                validSwipe = true;
                // Only a local copy; the request itself is built from aCardInfo fields.
                cardData = aCardInfo.Track2;
            }
            else if (aCardInfo.CardNum != "")
            {
                // Reached only when Track2 is empty and a card number was typed.
                validSwipe = true;
                // Makes BuildTransaction send the Keyed account form with CardNum and ExpDate.
                isSwipe = false;
                // Like the Track2 branch, this only sets the local variable.
                cardData = aCardInfo.CardNum;
            }
            else if (aCardInfo.EncryptedBlock != "" & aCardInfo.EncryptedKey != "")
            {
                // Both encrypted values must be non-empty; with only one present, validSwipe keeps
                // whatever the Track1 check set.
                validSwipe = true;
            }
        }

        /// <summary>
        /// Builds a request with no Amount element; only the balance inquiry uses it. Like the
        /// other overloads it advances and saves the counter for TranType before building, but the
        /// InvoiceNo written is the value the caller read beforehand. Example: with
        /// Gift_InvoiceNumber at 41, the caller passes 41, the stored counter becomes 42, and the
        /// request carries 41.
        /// </summary>
        private static Dictionary<string, object> BuildTransaction(string MerchId, string TranType, string TranCode, long InvoiceNo)
        {
            // PrePaid requests advance the gift counter; every other TranType advances the credit
            // counter.
            if (TranType == "PrePaid")
                cMercurySettings.Gift_InvoiceNumber++;
            else
                cMercurySettings.InvoiceNumber++;

            // Persists the new counter before anything is sent, so the number is used up even if
            // the send later fails.
            cMercurySettings.Save();

            // Variable
            Dictionary<string, object> requestDictionary = new Dictionary<string, object>();

            // StaticFilds
            requestDictionary.Add("MerchantID", MerchId);
            // Values go in as objects so nested dictionaries (Account, Amount) can sit beside
            // plain strings. BuildXMLRequest turns the nesting into XML.
            requestDictionary.Add("TranType", TranType);
            // The operation the service performs, such as Sale, Return, VoidSale, Balance.
            requestDictionary.Add("TranCode", TranCode);
            // long.ToString with the current culture. The same number is used for both InvoiceNo
            // and RefNo in this overload.
            requestDictionary.Add("InvoiceNo", InvoiceNo.ToString());
            // This overload has no original transaction to reference, so RefNo repeats the invoice
            // number.
            requestDictionary.Add("RefNo", InvoiceNo.ToString());
            // Taken from settings on every call.
            requestDictionary.Add("Memo", FrontEnd.cMercurySettings.Memo);
            // Sent on every request built by this class.
            requestDictionary.Add("PartialAuth", "Allow");

            // Card Data
            Dictionary<string, object> accountDictionary = new Dictionary<string, object>();

            // isSwipe was set by SetupTransaction, which must have run in the same operation or
            // aCardInfo is null here and a NullReferenceException is thrown.
            if (isSwipe)
            {
                // Track 2 Swipe
                accountDictionary.Add("EncryptedFormat", "MagneSafe");
                // Swiped form: the encrypted block and key from the reader are sent.
                accountDictionary.Add("AccountSource", "Swiped");
                // Read before the blanking at the end of the method; the dictionary keeps the
                // string already stored.
                accountDictionary.Add("EncryptedBlock", aCardInfo.EncryptedBlock);
                // Paired with EncryptedBlock; both are taken from the reader output.
                accountDictionary.Add("EncryptedKey", aCardInfo.EncryptedKey);
            }

            else
            {
                // Keyed Entry
                accountDictionary.Add("EncryptedFormat", "MagneSafe");
                // Keyed form: the typed card number goes under EncryptedBlock and the expiry goes
                // under ExpDate.
                accountDictionary.Add("AccountSource", "Keyed");
                // CardNum from the dialog is placed under the EncryptedBlock key in this branch.
                accountDictionary.Add("EncryptedBlock", aCardInfo.CardNum);
                // ExpDate is sent only in the keyed form; the swiped form omits it.
                accountDictionary.Add("ExpDate", aCardInfo.ExpDate);
            }

            // Nested so the XML builder emits the card fields inside an Account element.
            requestDictionary.Add("Account", accountDictionary);
                       
            // Requires an active session with an employee; if any link is null this throws.
            // BuildTransaction is called before the caller's try block, so such an exception is
            // not caught there.
            requestDictionary.Add("OperatorID", FrontEnd.ViewModels.SessionViewModel.Active.Employee.UserName);

            // Reassigning the fields does not alter the request, since strings are immutable and
            // the dictionary already holds the earlier references.
            aCardInfo.EncryptedBlock = "";
            // Cleared together with the block so the encrypted pair does not remain on the shared
            // instance.
            aCardInfo.EncryptedKey = "";
            // Clears the keyed number as well, whichever branch was taken.
            aCardInfo.CardNum = "";
            // The track fields are not blanked here; they go with aCardInfo when the caller sets
            // it to null.
            aCardInfo.ExpDate = "";

            // Return
            return requestDictionary;
        }
        
        /// <summary>
        /// Same as the four-argument overload plus an Amount element holding the purchase value.
        /// RefNo equals InvoiceNo, so this overload suits new transactions rather than voids of an
        /// earlier one.
        /// </summary>
        private static Dictionary<string, object> BuildTransaction(string MerchId, string TranType, string TranCode, long InvoiceNo, decimal pAmount)
        {
            // The counter choice depends only on TranType, not on the merchant id passed.
            if (TranType == "PrePaid")
                cMercurySettings.Gift_InvoiceNumber++;
            else
                cMercurySettings.InvoiceNumber++;

            // Saved before the request is sent, as in the other overloads.
            cMercurySettings.Save();

            // Variable
            Dictionary<string, object> requestDictionary = new Dictionary<string, object>();

            // StaticFilds
            requestDictionary.Add("MerchantID", MerchId);
            // Same static fields as the no-amount overload.
            requestDictionary.Add("TranType", TranType);
            // Set by the public caller; this method adds no check on it.
            requestDictionary.Add("TranCode", TranCode);
            // The caller's pre-increment counter value.
            requestDictionary.Add("InvoiceNo", InvoiceNo.ToString());
            // Duplicates InvoiceNo because no original reference is given.
            requestDictionary.Add("RefNo", InvoiceNo.ToString());
            // Same memo text for every request.
            requestDictionary.Add("Memo", FrontEnd.cMercurySettings.Memo);
            // Allows the service to approve less than the full purchase. ProcessResponse keeps the
            // approved figure (Authorize) separate from the requested one (Purchase).
            requestDictionary.Add("PartialAuth", "Allow");

            // Card Data
            Dictionary<string, object> accountDictionary = new Dictionary<string, object>();

            // Relies on SetupTransaction having run first, as in the other overloads.
            if (isSwipe)
            {
                // Track 2 Swipe
                accountDictionary.Add("EncryptedFormat", "MagneSafe");
                // Swiped account form.
                accountDictionary.Add("AccountSource", "Swiped");
                // Captured before the blanking below.
                accountDictionary.Add("EncryptedBlock", aCardInfo.EncryptedBlock);
                // Sent with the block.
                accountDictionary.Add("EncryptedKey", aCardInfo.EncryptedKey);
            }
            else
            {
                // Keyed Entry
                accountDictionary.Add("EncryptedFormat", "MagneSafe");
                // Keyed account form.
                accountDictionary.Add("AccountSource", "Keyed");
                // Typed number under the EncryptedBlock key.
                accountDictionary.Add("EncryptedBlock", aCardInfo.CardNum);
                // Expiry is included only for keyed entry.
                accountDictionary.Add("ExpDate", aCardInfo.ExpDate);
            }

            // Card data nested under Account.
            requestDictionary.Add("Account", accountDictionary);

            // Purchase Data
            Dictionary<string, object> purchaseDictionary = new Dictionary<string, object>();
            // Stored as a decimal object; the XML builder is left to format it.
            purchaseDictionary.Add("Purchase", pAmount);
            // Nested so the amount is emitted inside an Amount element.
            requestDictionary.Add("Amount", purchaseDictionary);
                       
            // Throws if there is no active session employee; the exception is not caught by the
            // caller's try block.
            requestDictionary.Add("OperatorID", FrontEnd.ViewModels.SessionViewModel.Active.Employee.UserName);

            // Blanking happens after the request holds its own references, so the values sent are
            // unaffected.
            aCardInfo.EncryptedBlock = "";
            // Encrypted key cleared.
            aCardInfo.EncryptedKey = "";
            // Keyed number cleared.
            aCardInfo.CardNum = "";
            // Expiry cleared.
            aCardInfo.ExpDate = "";

            // Return
            return requestDictionary;
        }
        
        /// <summary>
        /// Variant for voids: RefNo is the original transaction id rather than the invoice number,
        /// letting the service match the earlier transaction. Everything else matches the
        /// five-argument overload, including the counter increment and save.
        /// </summary>
        private static Dictionary<string, object> BuildTransaction(string MerchId, string TranType, string TranCode, long InvoiceNo, decimal pAmount, string RefNo)
        {
            // Gift voids pass PrePaid here, so only the gift counter moves.
            if (TranType == "PrePaid")
                cMercurySettings.Gift_InvoiceNumber++;
            else
                cMercurySettings.InvoiceNumber++;

            // Persisted immediately, as elsewhere.
            cMercurySettings.Save();

            // Variable
            Dictionary<string, object> requestDictionary = new Dictionary<string, object>();

            // StaticFilds
            requestDictionary.Add("MerchantID", MerchId);
            // Same fixed fields as the other overloads.
            requestDictionary.Add("TranType", TranType);
            // VoidIssue, VoidSale or VoidReload in the callers of this overload.
            requestDictionary.Add("TranCode", TranCode);
            // Still the current counter value, not the original transaction's invoice number.
            requestDictionary.Add("InvoiceNo", InvoiceNo.ToString());
            // The caller's original TransId goes here unchanged; a null value is added as null.
            requestDictionary.Add("RefNo", RefNo);
            // Same memo.
            requestDictionary.Add("Memo", FrontEnd.cMercurySettings.Memo);
            // Also sent on voids.
            requestDictionary.Add("PartialAuth", "Allow");

            // Card Data
            Dictionary<string, object> accountDictionary = new Dictionary<string, object>();

            // Chosen from the card read in this operation.
            if (isSwipe)
            {
                // Track 2 Swipe
                accountDictionary.Add("EncryptedFormat", "MagneSafe");
                // Swiped form.
                accountDictionary.Add("AccountSource", "Swiped");
                // Taken before blanking.
                accountDictionary.Add("EncryptedBlock", aCardInfo.EncryptedBlock);
                // Taken before blanking.
                accountDictionary.Add("EncryptedKey", aCardInfo.EncryptedKey);
            }
            else
            {
                // Keyed Entry
                accountDictionary.Add("EncryptedFormat", "MagneSafe");
                // Keyed form.
                accountDictionary.Add("AccountSource", "Keyed");
                // Typed number under the EncryptedBlock key.
                accountDictionary.Add("EncryptedBlock", aCardInfo.CardNum);
                // Expiry for keyed entry.
                accountDictionary.Add("ExpDate", aCardInfo.ExpDate);
            }

            // Card data nested under Account.
            requestDictionary.Add("Account", accountDictionary);

            // Purchase Data
            Dictionary<string, object> purchaseDictionary = new Dictionary<string, object>();
            // The amount of the transaction being reversed, as supplied by the caller.
            purchaseDictionary.Add("Purchase", pAmount);
            // Wrapped under Amount as in the five-argument overload.
            requestDictionary.Add("Amount", purchaseDictionary);
                        
            // Same session requirement as the other overloads.
            requestDictionary.Add("OperatorID", FrontEnd.ViewModels.SessionViewModel.Active.Employee.UserName);

            // Clears card data after the request holds its own references.
            aCardInfo.EncryptedBlock = "";
            // Encrypted key cleared.
            aCardInfo.EncryptedKey = "";
            // Keyed number cleared.
            aCardInfo.CardNum = "";
            // Expiry cleared.
            aCardInfo.ExpDate = "";

            // Return
            return requestDictionary;
        }

        /// <summary>
        /// Copies known reply keys onto a new cCardResponse and ignores every other key. The checks
        /// are independent ifs rather than else-ifs, so every entry is tested against each key
        /// name. Code becomes "1" only when CmdStatus is exactly "Approved"; for any other status,
        /// or a reply without CmdStatus, Code keeps the default of cCardResponse.
        /// </summary>
        private static cCardResponse ProcessResponse(Dictionary<string, string> responseDictionary)
        {
            // Variable
            cCardResponse aCardResponse = new cCardResponse();

            // Loop Through Values
            foreach (KeyValuePair<string, string> mercuryResponse in responseDictionary)
            {
                // Stats
                if (mercuryResponse.Key == "CmdStatus")
                    aCardResponse.CmdStatus = mercuryResponse.Value;
                // Stored as ReasonText.
                if (mercuryResponse.Key == "TextResponse")
                    aCardResponse.ReasonText = mercuryResponse.Value;
                // Stored as ReasonCode.
                if (mercuryResponse.Key == "DSIXReturnCode")
                    aCardResponse.ReasonCode = mercuryResponse.Value;

                // Card Data
                if (mercuryResponse.Key == "CardType")
                    aCardResponse.CardType = mercuryResponse.Value;
                // The approval code that the void methods later send back as AuthCode.
                if (mercuryResponse.Key == "AuthCode")
                    aCardResponse.AuthCode = mercuryResponse.Value;
                // The reply's RefNo becomes TransId, the value later passed as RefNo when voiding.
                if (mercuryResponse.Key == "RefNo")
                    aCardResponse.TransId = mercuryResponse.Value;
                // InvoiceNo from the reply, kept as a string.
                if (mercuryResponse.Key == "InvoiceNo")
                    aCardResponse.InvoiceNumber = mercuryResponse.Value;
                // Authorize is the approved amount, which may be lower than Purchase when a
                // partial approval is given. Example: Purchase 25.00 and Authorize 20.00 give
                // FullAmount "25.00" and Amount "20.00".
                if (mercuryResponse.Key == "Authorize")
                    aCardResponse.Amount = mercuryResponse.Value;
                // The requested amount as echoed by the service.
                if (mercuryResponse.Key == "Purchase")
                    aCardResponse.FullAmount = mercuryResponse.Value;
                // Kept so a later void can send it back; see ProcessVoid.
                if (mercuryResponse.Key == "AcqRefData")
                    aCardResponse.AcqRefData = mercuryResponse.Value;
                // Passed through SetMaskedCardNum instead of being assigned directly.
                if (mercuryResponse.Key == "AcctNo")
                    aCardResponse.SetMaskedCardNum(mercuryResponse.Value);
                // Paired with AcqRefData for voids.
                if (mercuryResponse.Key == "ProcessData")
                    aCardResponse.ProcessData = mercuryResponse.Value;

                // If Returned
                if (mercuryResponse.Key == "Balance")
                    aCardResponse.Balance = mercuryResponse.Value;

            }

            // Exact, case-sensitive match; a status such as "approved" would leave Code unset.
            if (aCardResponse.CmdStatus == "Approved")
                aCardResponse.Code = "1";

            // Return
            return aCardResponse;
        }
        
        /// <summary>
        /// Builds one multi-line text with the message and stack trace of the exception, followed
        /// by each nested inner exception. Example: an exception with one inner exception yields a
        /// header line, Message and StackTrace lines, a blank line, then Inner Message and Inner
        /// StackTrace lines. The callers both log this text and show it to the user.
        /// </summary>
        private static string GetExceptionDisplayText(Exception ex)
        {
            // Variable
            string exceptionString = "Error Processing Transaction" + Environment.NewLine;

            // Append Message
            exceptionString += "Message: " + ex.Message + Environment.NewLine;
            // No newline after the trace; the loop below adds one before each inner block.
            exceptionString += "StackTrace: " + ex.StackTrace;

            // Loop Inner Exceptions
            Exception innerExc = ex.InnerException;
            // Follows the InnerException chain to its end, adding one block per level.
            while (innerExc != null)
            {
                // Break Line
                exceptionString += Environment.NewLine + Environment.NewLine;

                // Add New Text
                exceptionString += "Inner Message: " + innerExc.Message + Environment.NewLine;
                // StackTrace can be null for an exception that was never thrown; concatenating
                // null adds nothing.
                exceptionString += "Inner StackTrace: " + innerExc.StackTrace;

                // Next Inner Exception
                innerExc = innerExc.InnerException;
            }

            // Return
            return exceptionString;
        }
        
        /// <summary>
        /// Serializes the request to XML, calls CreditTransaction on the primary server, and
        /// retries once on the secondary only for the two name-resolution and no-endpoint error
        /// messages. The response is then written to the debug log if enabled and parsed into a
        /// flat string dictionary. An error from the secondary call propagates out of the catch
        /// block to the caller.
        /// </summary>
        private static Dictionary<string, string> ProcessCreditTransaction(Dictionary<string, object> requestDictionary, string password, string serverAddressPri, string serverAddressSec)
        {
            // Variables
            string xmlRequest = FrontEnd.Helper_Classes.cXmlHelper.BuildXMLRequest(requestDictionary).ToString();
            // A failure that is not retried on the backup server is rethrown, so a failure never
            // leaves an empty response to be parsed.
            string xmlResponse = string.Empty;

            // Log
            if (FrontEnd.Settings.DebugSettings.Default.DebugMercuryXmlLog & xmlRequest != "")
                FrontEnd.Helper_Classes.cXmlOutput.MercuryInputXml(xmlRequest, true);

            // One Time Process
            try
            {
                // Create Binding
                System.ServiceModel.BasicHttpBinding binding = new System.ServiceModel.BasicHttpBinding(System.ServiceModel.BasicHttpSecurityMode.Transport);
                // serverAddressPri must be a valid absolute URI or this constructor throws inside
                // the try and goes through the failover checks.
                System.ServiceModel.EndpointAddress endPoint = new System.ServiceModel.EndpointAddress(serverAddressPri);
                
                // Build Timeout Span (1 Minute)
                binding.ReceiveTimeout = new TimeSpan(0, 0, 60);
                // Sixty seconds each for receive and close; the other binding timeouts are left as
                // they are.
                binding.CloseTimeout = new TimeSpan(0, 0, 60);

                // Process The Request
                using (FrontEnd.MercuryPay64Bit.wsSoapClient client = new FrontEnd.MercuryPay64Bit.wsSoapClient(binding, endPoint))
                {
                    // The using block disposes the client even if the call throws.
                    xmlResponse = client.CreditTransaction(xmlRequest, password);
                }
            }
                        
            catch (Exception exc)
            {
                // Get Exc Text
                string excText = exc.Message;
                // Despite the name, this is set only by the two message prefixes below, not by a
                // timeout exception.
                bool isTimedOut = false;

                // Test If Site Check
                if (excText.StartsWith("The remote name could not be resolved: ") | excText.StartsWith("There was no endpoint listening at "))
                    isTimedOut = true;

                // Check For Fail Over Value
                if (serverAddressSec != "" & isTimedOut)
                {
                    // Create Binding
                    System.ServiceModel.BasicHttpBinding binding = new System.ServiceModel.BasicHttpBinding(System.ServiceModel.BasicHttpSecurityMode.Transport);
                    // Reached only for the matched messages and a non-empty secondary address; the
                    // same XML request is sent again unchanged.
                    System.ServiceModel.EndpointAddress endPoint = new System.ServiceModel.EndpointAddress(serverAddressSec);
                    
                    // Build Timeout Span (1 Minute)
                    binding.ReceiveTimeout = new TimeSpan(0, 0, 60);
                    // Same sixty-second values as for the primary server.
                    binding.CloseTimeout = new TimeSpan(0, 0, 60);

                    // Process The Request
                    using (FrontEnd.MercuryPay64Bit.wsSoapClient client = new FrontEnd.MercuryPay64Bit.wsSoapClient(binding, endPoint))
                    {
                        // Not wrapped in its own try, so a failure here leaves the catch block and
                        // reaches the public method's handler.
                        xmlResponse = client.CreditTransaction(xmlRequest, password);
                    }

                }
                else
                    throw;
            }

            // Log
            if (FrontEnd.Settings.DebugSettings.Default.DebugMercuryXmlLog & xmlResponse != "")
                FrontEnd.Helper_Classes.cXmlOutput.MercuryOutputXml(xmlResponse, true);

            // Return Response
            return FrontEnd.Helper_Classes.cXmlHelper.ParseXMLResponse(xmlResponse);
        }
        
        /// <summary>
        /// Convenience overload that fills in the gift primary and secondary addresses from
        /// settings.
        /// </summary>
        private static Dictionary<string, string> ProcessGiftTransaction(Dictionary<string, object> requestDictionary, string password)
        {
            // Used by every gift operation, so each gift request goes to the gift servers
            // regardless of which merchant id it carries.
            return ProcessGiftTransaction(requestDictionary, password, cMercurySettings.Gift_ServerPriFormated, cMercurySettings.Gift_ServerSecFormated);
        }

        /// <summary>
        /// Same structure as ProcessCreditTransaction, calling GiftTransaction instead of
        /// CreditTransaction. Request and response XML are written to the debug log when the flag
        /// is on, failover happens only for the same two message prefixes, and other errors are
        /// rethrown.
        /// </summary>
        private static Dictionary<string, string> ProcessGiftTransaction(Dictionary<string, object> requestDictionary, string password, string serverAddressPri, string serverAddressSec)
        {
            // Variables
            string xmlRequest = FrontEnd.Helper_Classes.cXmlHelper.BuildXMLRequest(requestDictionary).ToString();
            // A failure that is not retried on the backup server is rethrown.
            string xmlResponse = string.Empty;

            // Log
            if (FrontEnd.Settings.DebugSettings.Default.DebugMercuryXmlLog & xmlRequest != "")
                FrontEnd.Helper_Classes.cXmlOutput.MercuryInputXml(xmlRequest, true);

            // One Time Process
            try
            {
                // Create Binding
                System.ServiceModel.BasicHttpBinding binding = new System.ServiceModel.BasicHttpBinding(System.ServiceModel.BasicHttpSecurityMode.Transport);
                // The primary gift address comes from the caller, normally Gift_ServerPriFormated.
                System.ServiceModel.EndpointAddress endPoint = new System.ServiceModel.EndpointAddress(serverAddressPri);

                // Build Timeout Span (1 Minute)
                binding.ReceiveTimeout = new TimeSpan(0, 0, 60);
                // Same one-minute receive and close timeouts as the credit path.
                binding.CloseTimeout = new TimeSpan(0, 0, 60);

                // Process The Request
                using (FrontEnd.MercuryPay64Bit.wsSoapClient client = new FrontEnd.MercuryPay64Bit.wsSoapClient(binding, endPoint))
                {
                    // Gift operations use the GiftTransaction method of the same client type.
                    xmlResponse = client.GiftTransaction(xmlRequest, password);
                }
            }

            catch (Exception exc)
            {
                // Get Exc Text
                string excText = exc.Message;
                // Set only by the two message prefixes checked next.
                bool isTimedOut = false;

                // Test If Site Check
                if (excText.StartsWith("The remote name could not be resolved: ") | excText.StartsWith("There was no endpoint listening at "))
                    isTimedOut = true;

                // Check For Fail Over Value
                if (serverAddressSec != "" & isTimedOut)
                {
                    // Create Binding
                    System.ServiceModel.BasicHttpBinding binding = new System.ServiceModel.BasicHttpBinding(System.ServiceModel.BasicHttpSecurityMode.Transport);
                    // Reached only when the failure matched a prefix and a secondary address is
                    // configured.
                    System.ServiceModel.EndpointAddress endPoint = new System.ServiceModel.EndpointAddress(serverAddressSec);

                    // Build Timeout Span (1 Minute)
                    binding.ReceiveTimeout = new TimeSpan(0, 0, 60);
                    // Same timeouts on the retry.
                    binding.CloseTimeout = new TimeSpan(0, 0, 60);

                    // Process The Request
                    using (FrontEnd.MercuryPay64Bit.wsSoapClient client = new FrontEnd.MercuryPay64Bit.wsSoapClient(binding, endPoint))
                    {
                        // A failure here propagates to the calling gift method, which logs it and
                        // shows it.
                        xmlResponse = client.GiftTransaction(xmlRequest, password);
                    }

                }
                else
                    throw;
            }

            // Log
            if (FrontEnd.Settings.DebugSettings.Default.DebugMercuryXmlLog & xmlResponse != "")
                FrontEnd.Helper_Classes.cXmlOutput.MercuryOutputXml(xmlResponse, true);

            // Return Response
            return FrontEnd.Helper_Classes.cXmlHelper.ParseXMLResponse(xmlResponse);
        }
        
    }
}
