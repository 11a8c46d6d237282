/*
 * Runs credit-card and gift-card transactions through the MercuryShield library and turns each
 * gateway reply into a cCardResponse for the caller. Every public method follows the same path. It
 * returns an empty response when cMercurySettings.CheckDataCap is false. Otherwise it fills a
 * Request from cMercurySettings and the active employee, runs it through MercuryShieldUI (either
 * as a modal dialog or with ProcessTransactionNoUI), and optionally dumps the reply XML. It then
 * copies fields from an approved reply, or a status and reason from a failed one. The shared state
 * is the persisted credit InvoiceNumber and Gift_InvoiceNumber counters. These numbers new
 * transactions, are advanced and saved after most approvals, and are lowered again by
 * ProcessTimeOut on a server timeout.
 */
using System;
using System.Windows.Forms;
using FrontEnd.Helper_Classes;
using FrontEnd.Settings;
using FrontEnd.ViewModels;
using Model;
using MercuryShield;
using Transaction;

namespace FrontEnd
{
    /// <summary>
    /// Has no fields of its own. Every method is static, and the only state carried between calls
    /// is the invoice counters and the other values kept in cMercurySettings, so calls that touch
    /// the counters must not be interleaved from several threads without outside coordination.
    /// </summary>
    public class cMercuryPayment
    {
        /// <summary>
        /// Charges pAmount to a credit card through the modal MercuryShield dialog. The returned
        /// object takes one of three shapes: CmdStatus "Approved" with the gateway's fields copied
        /// in; CmdStatus "" with an empty TransId when the integration is off or the reply came
        /// back blank; or the gateway's other status with its TextResponse in ReasonText. Callers
        /// can branch on CmdStatus alone to tell these apart.
        /// </summary>
        public static cCardResponse ProcessSale(decimal pAmount)
        {
            // When the integration is switched off, no request is built and no dialog opens. The
            // returned response looks the same as the one for a blank gateway reply further down,
            // so callers treat both as "nothing was charged".
            if (cMercurySettings.CheckDataCap == false)
            {
                var resp = new cCardResponse() { CmdStatus = "", TransId = "" };
                return resp;
            }
            var request = new Request();

            // The Card tender type, together with CreditServers and MerchantID below, routes this
            // request to the credit servers rather than the gift servers that the Gift methods
            // use.
            request.TenderType = Transaction.MSEnum.TenderTypes.Card;
            request.TransactionType = Transaction.MSEnum.TransactionTypes.Sale;
            // Requests a one-time token. The token comes back in response.Token and is what
            // ProcessVoid and the token overload of ProcessReturn later send to act on this
            // charge.
            request.TokenFrequency = Transaction.MSEnum.TokenFrequencies.OneTime;
            request.CreditServers = cMercurySettings.CreditServer;
            request.MerchantID = cMercurySettings.MerchantId;
            request.Memo = cMercurySettings.Memo;
            // Reads the user name through SessionViewModel.Active.Employee with no null checks, so
            // the method needs a signed-in session. A null Active or Employee throws here, before
            // any dialog is shown.
            request.UserID = SessionViewModel.Active.Employee.UserName;
            // Invoice and reference number both take the current counter value. For example, with
            // a counter of 1042 both are sent as "1042". The counter only moves after the reply is
            // read, so a charge that never completes leaves the same number for the next attempt.
            request.InvoiceNumber = cMercurySettings.InvoiceNumber.ToString();
            request.ReferenceNumber = cMercurySettings.InvoiceNumber.ToString();
            request.AmountData.PurchaseAmount = cConvert.ToDouble(pAmount);

            // ShowDialog blocks until the MercuryShield window closes. Only then is
            // MercuryShieldResponse read, so the reply always belongs to this request.
            var mercuryUI = new MercuryShield.MercuryShieldUI(request);
            mercuryUI.ShowDialog();

            var response = mercuryUI.MercuryShieldResponse;
            // The XML dump needs both the debug flag and a non-empty XmlResponse. The other
            // methods in this class dump whenever the flag is on.
            if (DebugSettings.Default.DebugMercuryXmlLog && response.XmlResponse != "")
                cXmlOutput.MercuryOutputXml(response, true);

            // An approval is detected by an exact, case-sensitive match on "Approved". Any other
            // spelling falls through to the blank or failure branches below.
            if (response.CmdStatus == "Approved")
            {
                // The counter is advanced and saved at once, before the response is built, so the
                // next transaction gets a new invoice number even if the caller later fails to
                // record this one.
                cMercurySettings.InvoiceNumber++;
                cMercurySettings.Save();

                // Amount and FullAmount both come from the amount the gateway authorized, not from
                // pAmount, so they can differ from what was requested. Code "1" and GatewayRspCode
                // 1 are fixed values on every approved response built in this class.
                var cardCharge = new cCardResponse
                {
                    CmdStatus = response.CmdStatus,
                    Amount = response.AmountData.AuthorizeAmount.ToString(),
                    AuthCode = response.AuthCode,
                    CardType = response.CardType,
                    Code = "1",
                    FullAmount = response.AmountData.AuthorizeAmount.ToString(),
                    GatewayRspCode = 1,
                    RefNum = response.ReferenceNumber,
                    TransId = response.ReferenceNumber,
                    Token = response.Token,
                    ReasonText = response.TextResponse,
                    InvoiceNumber = response.InvoiceNumber,
                    CardHolderName = response.CardholderName
                };

                // The Account field from the reply goes through SetMaskedCardNum rather than a
                // plain assignment to a card number property.
                cardCharge.SetMaskedCardNum(response.Account);

                // AcqRefData and ProcessData are kept only when the reply text contains "PARTIAL
                // AP". ProcessVoid sends both back to the gateway when a stored charge has them
                // both non-empty, so dropping them here changes how that later void is built.
                if (response.TextResponse.Contains("PARTIAL AP"))
                {
                    cardCharge.AcqRefData = response.AcqRefData;
                    cardCharge.ProcessData = response.ProcessData;
                }

                return cardCharge;
            }

            //--6/3/16 - fix to not incriment account if response is empty.  This is cause by multiple post calls timing out at the same time.
            if (response.CmdStatus == "")
            {
                // A blank status gets no counter change and no ProcessTimeOut call. The caller
                // receives the same empty shape used when the integration is off.
                var cardChargeEmpty = new cCardResponse() { CmdStatus = "", TransId = "" };
                return cardChargeEmpty;

            }


            else
            {
                // Any other non-approved reply advances the counter unless its text contains
                // "Timeout". For example, a reply with text "DECLINED" moves the counter from 1042
                // to 1043, while one mentioning "Timeout" leaves it at 1042 at this step.
                if (!response.TextResponse.Contains("Timeout"))
                {
                    cMercurySettings.InvoiceNumber++;
                    cMercurySettings.Save();
                }

                // Unlike the approved branch, this response carries only the status and the reason
                // text. TransId is set empty, so callers have no reference number to void.
                var cardCharge = new cCardResponse
                {
                    CmdStatus = response.CmdStatus,
                    ReasonText = response.TextResponse,
                    TransId = ""
                };

                // Runs after the counter step above, so any timeout adjustment ProcessTimeOut
                // makes is applied on top of the value this branch has just saved.
                ProcessTimeOut(response); ;

                return cardCharge;
            }
        }

        public static cCardResponse ProcessVoid(ReceiptCharge pCharge, decimal amount)
        {
            if (cMercurySettings.CheckDataCap == false)
            {
                var resp = new cCardResponse() { CmdStatus = "", TransId = "" };
                return resp;
            }
            var request = new Request();

            request.TenderType = Transaction.MSEnum.TenderTypes.Card;
            request.TransactionType = Transaction.MSEnum.TransactionTypes.VoidSale;
            request.TokenFrequency = Transaction.MSEnum.TokenFrequencies.OneTime;
            // The token saved from the original charge selects the transaction being voided. No
            // card swipe is involved, which fits the no-dialog run below.
            request.Token = pCharge.Token;
            request.CreditServers = cMercurySettings.CreditServer;
            request.MerchantID = cMercurySettings.MerchantId;
            request.Memo = cMercurySettings.Memo;
            request.UserID = SessionViewModel.Active.Employee.UserName;

            // Reuses the charge's own invoice number when one was recorded, and otherwise falls
            // back to the current counter. Only that fallback case advances the counter on
            // approval, at the check after the approval test.
            if (pCharge.InvoiceNumber != "")
                request.InvoiceNumber = pCharge.InvoiceNumber;
            else
                request.InvoiceNumber = cMercurySettings.InvoiceNumber.ToString();

            // TransNum and ApprovalCode are trimmed before sending, so the stored values may carry
            // padding. Either one being null throws here.
            request.ReferenceNumber = pCharge.TransNum.Trim();
            request.AuthCode = pCharge.ApprovalCode.Trim();

            //--added partial auth adjustments
            if (pCharge.AcqRefData != "" && pCharge.ProcessData != "")
            {
            
                request.AcqRefData = pCharge.AcqRefData;
                request.ProcessData = pCharge.ProcessData;
            }

            request.AmountData.PurchaseAmount = cConvert.ToDoubleABV(amount);

            var mercuryUI = new MercuryShield.MercuryShieldUI(request);
            // ProcessTransactionNoUI sends the request with no window, so nothing prompts the
            // cashier. The reply is read straight afterwards, just as after ShowDialog.
            mercuryUI.ProcessTransactionNoUI();

            var response = mercuryUI.MercuryShieldResponse;

            if (DebugSettings.Default.DebugMercuryXmlLog) { cXmlOutput.MercuryOutputXml(response, true); }

            if (response.CmdStatus == "Approved")
            {
                // The counter moves only when the fallback number was used. Save still runs on
                // every approval, even when nothing has changed.
                if (pCharge.InvoiceNumber == "")
                    cMercurySettings.InvoiceNumber++;
                cMercurySettings.Save();

                // The void amount is reported as a negative number, while FullAmount keeps the
                // positive value. For example, an authorized amount of 25.5 gives Amount "-25.5"
                // and FullAmount "25.5".
                double voidAmount = 0.0 - response.AmountData.AuthorizeAmount;

                var tMerResp = new cCardResponse
                {
                    CmdStatus = response.CmdStatus,
                    Amount = voidAmount.ToString(),
                    AuthCode = response.AuthCode,
                    CardType = response.CardType,
                    Code = "1",
                    FullAmount = response.AmountData.AuthorizeAmount.ToString(),
                    GatewayRspCode = 1,
                    RefNum = response.ReferenceNumber,
                    TransId = response.ReferenceNumber,
                    Token = response.Token,
                    InvoiceNumber = response.InvoiceNumber,
                    CardHolderName = response.CardholderName
                };

                tMerResp.SetMaskedCardNum(response.Account);


                return tMerResp;
            }
            else
            {

                // On a decline of a charge that carries partial-approval data, the caller's
                // pCharge object is changed: its Token is replaced with the token from the decline
                // reply. A later retry with the same pCharge therefore sends the new token.
                if (response.CmdStatus == "Declined")
                {
                    if (pCharge.AcqRefData != "" && pCharge.ProcessData != "")
                    {
                        pCharge.Token = response.Token;
                    }
                }

                // Every non-approved outcome, whether declined, failed or blank, collapses to this
                // empty status with no ReasonText. Callers cannot read a decline reason from a
                // void.
                var tMerResp = new cCardResponse
                {
                    CmdStatus = "",
                    TransId = ""
                };

                ProcessTimeOut(response);

                return tMerResp;
            }
        }

        public static cCardResponse ProcessReturn(decimal pAmount, string pToken)
        {
            if (cMercurySettings.CheckDataCap == false)
            {
                var resp = new cCardResponse() { CmdStatus = "", TransId = "" };
                return resp;
            }
            var request = new Request();

            request.TenderType = Transaction.MSEnum.TenderTypes.Card;
            request.TransactionType = Transaction.MSEnum.TransactionTypes.Return;
            request.TokenFrequency = Transaction.MSEnum.TokenFrequencies.OneTime;
            // The token from the original sale tells the gateway which card to credit.
            request.Token = pToken;
            request.CreditServers = cMercurySettings.CreditServer;
            request.MerchantID = cMercurySettings.MerchantId;
            request.Memo = cMercurySettings.Memo;
            request.UserID = SessionViewModel.Active.Employee.UserName;
            request.InvoiceNumber = cMercurySettings.InvoiceNumber.ToString();
            request.ReferenceNumber = cMercurySettings.InvoiceNumber.ToString();
            request.AmountData.PurchaseAmount = cConvert.ToDoubleABV(pAmount);

            var mercuryUI = new MercuryShield.MercuryShieldUI(request);
            mercuryUI.ShowDialog();

            var response = mercuryUI.MercuryShieldResponse;

            if (DebugSettings.Default.DebugMercuryXmlLog) { cXmlOutput.MercuryOutputXml(response, true); }

            if (response.CmdStatus == "Approved")
            {
                cMercurySettings.InvoiceNumber++;
                cMercurySettings.Save();
                // Refunds are reported with a negative Amount and a positive FullAmount. For
                // example, an authorized amount of 10 gives Amount "-10" and FullAmount "10".
                double refundAmount = 0.0 - response.AmountData.AuthorizeAmount;

                var cardCharge = new cCardResponse
                {
                    CmdStatus = response.CmdStatus,
                    Amount = refundAmount.ToString(),
                    AuthCode = response.AuthCode,
                    CardType = response.CardType,
                    Code = "1",
                    FullAmount = response.AmountData.AuthorizeAmount.ToString(),
                    GatewayRspCode = 1,
                    RefNum = response.ReferenceNumber,
                    TransId = response.ReferenceNumber,
                    Token = response.Token,
                    InvoiceNumber = response.InvoiceNumber,
                    CardHolderName = response.CardholderName
                };

                cardCharge.SetMaskedCardNum(response.Account);

                return cardCharge;
            }
            else
            {
                // Failed, declined and blank replies all give the same empty shape, and the
                // counter is not advanced on any of them.
                var cardCharge = new cCardResponse
                {
                    CmdStatus = "",
                    TransId = ""
                };

                ProcessTimeOut(response);

                return cardCharge;
            }
        }

        /// <summary>
        /// Same flow as the token overload of ProcessReturn, except that no token is set on the
        /// request. Everything else is identical: counter-based invoice and reference numbers, a
        /// negated Amount on approval, and an empty response on any other reply.
        /// </summary>
        public static cCardResponse ProcessReturn(decimal pAmount)
        {
            if (cMercurySettings.CheckDataCap == false)
            {
                var resp = new cCardResponse() { CmdStatus = "", TransId = "" };
                return resp;
            }
            var request = new Request();

            request.TenderType = Transaction.MSEnum.TenderTypes.Card;
            request.TransactionType = Transaction.MSEnum.TransactionTypes.Return;
            request.TokenFrequency = Transaction.MSEnum.TokenFrequencies.OneTime;
            request.CreditServers = cMercurySettings.CreditServer;
            request.MerchantID = cMercurySettings.MerchantId;
            request.Memo = cMercurySettings.Memo;
            request.UserID = SessionViewModel.Active.Employee.UserName;
            request.InvoiceNumber = cMercurySettings.InvoiceNumber.ToString();
            request.ReferenceNumber = cMercurySettings.InvoiceNumber.ToString();
            request.AmountData.PurchaseAmount = cConvert.ToDoubleABV(pAmount);

            var mercuryUI = new MercuryShield.MercuryShieldUI(request);
            // With no token, the request sent to the dialog identifies no card on its own.
            mercuryUI.ShowDialog();

            var response = mercuryUI.MercuryShieldResponse;

            if (DebugSettings.Default.DebugMercuryXmlLog) { cXmlOutput.MercuryOutputXml(response, true); }

            if (response.CmdStatus == "Approved")
            {
                cMercurySettings.InvoiceNumber++;
                cMercurySettings.Save();
                // Negated in the same way as the other refund path, so callers can add the signed
                // Amount straight into totals.
                double refundAmount = 0.0 - response.AmountData.AuthorizeAmount;

                var cardCharge = new cCardResponse
                {
                    CmdStatus = response.CmdStatus,
                    Amount = refundAmount.ToString(),
                    AuthCode = response.AuthCode,
                    CardType = response.CardType,
                    Code = "1",
                    FullAmount = response.AmountData.AuthorizeAmount.ToString(),
                    GatewayRspCode = 1,
                    RefNum = response.ReferenceNumber,
                    TransId = response.ReferenceNumber,
                    Token = response.Token,
                    InvoiceNumber = response.InvoiceNumber,
                    CardHolderName = response.CardholderName
                };

                cardCharge.SetMaskedCardNum(response.Account);

                return cardCharge;
            }
            else
            {
                // The decline reason is discarded here as well; only ProcessTimeOut sees the reply
                // text.
                var cardCharge = new cCardResponse
                {
                    CmdStatus = "",
                    TransId = ""
                };

                ProcessTimeOut(response);

                return cardCharge;
            }
        }

        /// <summary>
        /// Sends a ForceAuth request for pAmount through the modal dialog, using the credit counter
        /// for the invoice and reference numbers. It returns three shapes like ProcessSale. Unlike
        /// ProcessSale, however, a non-approved reply never advances the counter, and a blank reply
        /// still goes through ProcessTimeOut.
        /// </summary>
        public static cCardResponse ProcessVoiceAuth(decimal pAmount)
        {
            if (cMercurySettings.CheckDataCap == false)
            {
                var resp = new cCardResponse() { CmdStatus = "", TransId = "" };
                return resp;
            }
            var request = new Request();

            request.TenderType = Transaction.MSEnum.TenderTypes.Card;
            request.TransactionType = Transaction.MSEnum.TransactionTypes.ForceAuth;
            request.TokenFrequency = Transaction.MSEnum.TokenFrequencies.OneTime;
            request.CreditServers = cMercurySettings.CreditServer;
            request.MerchantID = cMercurySettings.MerchantId;
            request.Memo = cMercurySettings.Memo;
            request.UserID = SessionViewModel.Active.Employee.UserName;
            request.InvoiceNumber = cMercurySettings.InvoiceNumber.ToString();
            request.ReferenceNumber = cMercurySettings.InvoiceNumber.ToString();
            request.AmountData.PurchaseAmount = cConvert.ToDouble(pAmount);

            var mercuryUI = new MercuryShield.MercuryShieldUI(request);
            mercuryUI.ShowDialog();

            var response = mercuryUI.MercuryShieldResponse;

            if (DebugSettings.Default.DebugMercuryXmlLog)
                cXmlOutput.MercuryOutputXml(response, true);

            if (response.CmdStatus == "Approved")
            {
                // Only an approval moves the counter, so a retried voice authorization after a
                // decline reuses the same invoice number.
                cMercurySettings.InvoiceNumber++;
                cMercurySettings.Save();

                var cardCharge = new cCardResponse
                {
                    CmdStatus = response.CmdStatus,
                    Amount = response.AmountData.AuthorizeAmount.ToString(),
                    AuthCode = response.AuthCode,
                    CardType = response.CardType,
                    Code = "1",
                    FullAmount = response.AmountData.AuthorizeAmount.ToString(),
                    GatewayRspCode = 1,
                    RefNum = response.ReferenceNumber,
                    TransId = response.ReferenceNumber,
                    Token = response.Token,
                    InvoiceNumber = response.InvoiceNumber,
                    CardHolderName = response.CardholderName
                };

                cardCharge.SetMaskedCardNum(response.Account);

                return cardCharge;
            }
            else if (response.CmdStatus == "")
            {
                // A blank status still reaches ProcessTimeOut, but TextResponse must then be
                // non-null, because ProcessTimeOut calls Contains on it.
                var cardCharge = new cCardResponse()
                {
                    CmdStatus = "",
                    TransId = ""
                };

                ProcessTimeOut(response);

                return cardCharge;

            }
            else
            {
                // Keeps the gateway status and reason so the caller can show why the authorization
                // was refused.
                var cardCharge = new cCardResponse
                {
                    CmdStatus = response.CmdStatus,
                    ReasonText = response.TextResponse,
                    TransId = ""
                };

                ProcessTimeOut(response); ;

                return cardCharge;
            }
        }



        /// <summary>
        /// Issues a new gift card loaded with pAmount, using the gift servers, the gift merchant ID
        /// and Gift_InvoiceNumber. The gift methods start from a default cCardResponse and fill it
        /// in place. When the integration is off, that default object comes back untouched instead
        /// of the explicit empty-string response the credit methods build.
        /// </summary>
        public static cCardResponse ProcessGiftIssue(decimal pAmount)
        {
            var rCardCharge = new cCardResponse();

            if (cMercurySettings.CheckDataCap == false)
                return rCardCharge;

            var request = new Request();

            // The Gift tender type with GiftServers and Gift_MerchantId keeps gift traffic apart
            // from credit traffic. The separate gift counter numbers these requests.
            request.TenderType = Transaction.MSEnum.TenderTypes.Gift;
            request.TransactionType = Transaction.MSEnum.TransactionTypes.GiftPurchase;

            request.GiftServers = cMercurySettings.GiftServer;
            request.MerchantID = cMercurySettings.Gift_MerchantId;
            request.Memo = cMercurySettings.Memo;
            request.UserID = SessionViewModel.Active.Employee.UserName;
            request.InvoiceNumber = cMercurySettings.Gift_InvoiceNumber.ToString();
            request.ReferenceNumber = cMercurySettings.Gift_InvoiceNumber.ToString();
            request.AmountData.PurchaseAmount = cConvert.ToDouble(pAmount);

            var mercuryUI = new MercuryShield.MercuryShieldUI(request);
            mercuryUI.ShowDialog();

            var response = mercuryUI.MercuryShieldResponse;

            if (DebugSettings.Default.DebugMercuryXmlLog)
                cXmlOutput.MercuryOutputXml(response, true);

            if (response.CmdStatus == "Approved")
            {
                // Only the gift counter advances on an approved issue. The credit counter is left
                // alone.
                cMercurySettings.Gift_InvoiceNumber++;
                cMercurySettings.Save();

                rCardCharge.CmdStatus = response.CmdStatus;
                rCardCharge.Amount = response.AmountData.AuthorizeAmount.ToString();
                // Gift responses also carry the remaining card balance reported by the gateway,
                // which the credit methods do not set.
                rCardCharge.Balance = response.AmountData.Balance.ToString();
                rCardCharge.AuthCode = response.AuthCode;
                rCardCharge.CardNum = response.Account;
                rCardCharge.CardType = response.CardType;
                rCardCharge.Code = "1";
                rCardCharge.FullAmount = response.AmountData.AuthorizeAmount.ToString();
                rCardCharge.GatewayRspCode = 1;
                rCardCharge.RefNum = response.ReferenceNumber;
                rCardCharge.TransId = response.ReferenceNumber;
                rCardCharge.Token = response.Token;
                rCardCharge.InvoiceNumber = response.InvoiceNumber;
                rCardCharge.CardHolderName = response.CardholderName;
            }
            else if (response.CmdStatus != "Approved")
            {
                rCardCharge.CmdStatus = response.CmdStatus;
                rCardCharge.ReasonText = response.TextResponse;
                rCardCharge.TransId = "";

                ProcessTimeOut(response);
            }

            return rCardCharge;
        }

        /// <summary>
        /// Voids an earlier gift-card issue described by pOriginal. The original TransId is trimmed
        /// and sent as the reference number, along with the original authorization code. The
        /// invoice number is the current gift counter, which advances on approval. The amount is
        /// passed in rather than read from pOriginal.
        /// </summary>
        public static cCardResponse ProcessGiftVoidIssue(decimal pAmount, GiftCardHeader pOriginal)
        {
            var rCardCharge = new cCardResponse();

            if (cMercurySettings.CheckDataCap == false)
                return rCardCharge;

            var request = new Request();

            request.TenderType = Transaction.MSEnum.TenderTypes.Gift;
            request.TransactionType = Transaction.MSEnum.TransactionTypes.VoidGiftPurchase;

            request.GiftServers = cMercurySettings.GiftServer;
            request.MerchantID = cMercurySettings.Gift_MerchantId;
            request.Memo = cMercurySettings.Memo;
            request.UserID = SessionViewModel.Active.Employee.UserName;
            request.InvoiceNumber = cMercurySettings.Gift_InvoiceNumber.ToString();
            // Trim guards against padded stored IDs. A null TransId on the header throws before
            // any request is sent.
            request.ReferenceNumber = pOriginal.TransId.Trim();
            request.AuthCode = pOriginal.AuthorizationCode;
            request.AmountData.PurchaseAmount = cConvert.ToDouble(pAmount);

            var mercuryUI = new MercuryShield.MercuryShieldUI(request);
            mercuryUI.ShowDialog();

            var response = mercuryUI.MercuryShieldResponse;

            if (DebugSettings.Default.DebugMercuryXmlLog)
                cXmlOutput.MercuryOutputXml(response, true);

            if (response.CmdStatus == "Approved")
            {
                // Even though this cancels a transaction, an approved void consumes a gift invoice
                // number like any new transaction.
                cMercurySettings.Gift_InvoiceNumber++;
                cMercurySettings.Save();

                rCardCharge.CmdStatus = response.CmdStatus;
                rCardCharge.Amount = response.AmountData.AuthorizeAmount.ToString();
                rCardCharge.Balance = response.AmountData.Balance.ToString();
                rCardCharge.AuthCode = response.AuthCode;
                rCardCharge.SetMaskedCardNum(response.Account);
                rCardCharge.CardType = response.CardType;
                rCardCharge.Code = "1";
                rCardCharge.FullAmount = response.AmountData.AuthorizeAmount.ToString();
                rCardCharge.GatewayRspCode = 1;
                rCardCharge.RefNum = response.ReferenceNumber;
                rCardCharge.TransId = response.ReferenceNumber;
                rCardCharge.Token = response.Token;
                rCardCharge.InvoiceNumber = response.InvoiceNumber;
                rCardCharge.CardHolderName = response.CardholderName;
            }
            else if (response.CmdStatus != "Approved")
            {
                rCardCharge.CmdStatus = response.CmdStatus;
                rCardCharge.ReasonText = response.TextResponse;
                rCardCharge.TransId = "";

                ProcessTimeOut(response);
            }

            return rCardCharge;
        }

        /// <summary>
        /// Same gift purchase void as the header overload, for callers that hold only the raw
        /// authorization code and transaction ID. The flow and the counter handling are identical.
        /// </summary>
        public static cCardResponse ProcessGiftVoidIssue(decimal pAmount, string authCode, string transId)
        {
            var rCardCharge = new cCardResponse();

            if (cMercurySettings.CheckDataCap == false)
                return rCardCharge;

            var request = new Request();

            request.TenderType = Transaction.MSEnum.TenderTypes.Gift;
            request.TransactionType = Transaction.MSEnum.TransactionTypes.VoidGiftPurchase;

            request.GiftServers = cMercurySettings.GiftServer;
            request.MerchantID = cMercurySettings.Gift_MerchantId;
            request.Memo = cMercurySettings.Memo;
            request.UserID = SessionViewModel.Active.Employee.UserName;
            request.InvoiceNumber = cMercurySettings.Gift_InvoiceNumber.ToString();
            // transId must be non-null because it is trimmed. authCode is sent as given, without
            // trimming.
            request.ReferenceNumber = transId.Trim();
            request.AuthCode = authCode;
            request.AmountData.PurchaseAmount = cConvert.ToDouble(pAmount);

            var mercuryUI = new MercuryShield.MercuryShieldUI(request);
            mercuryUI.ShowDialog();

            var response = mercuryUI.MercuryShieldResponse;

            if (DebugSettings.Default.DebugMercuryXmlLog)
                cXmlOutput.MercuryOutputXml(response, true);

            if (response.CmdStatus == "Approved")
            {
                // Advances the gift counter just as the header overload does, since the current
                // counter value was used as the invoice number.
                cMercurySettings.Gift_InvoiceNumber++;
                cMercurySettings.Save();

                rCardCharge.CmdStatus = response.CmdStatus;
                rCardCharge.Amount = response.AmountData.AuthorizeAmount.ToString();
                rCardCharge.Balance = response.AmountData.Balance.ToString();
                rCardCharge.AuthCode = response.AuthCode;
                rCardCharge.SetMaskedCardNum(response.Account);
                rCardCharge.CardType = response.CardType;
                rCardCharge.Code = "1";
                rCardCharge.FullAmount = response.AmountData.AuthorizeAmount.ToString();
                rCardCharge.GatewayRspCode = 1;
                rCardCharge.RefNum = response.ReferenceNumber;
                rCardCharge.TransId = response.ReferenceNumber;
                rCardCharge.Token = response.Token;
                rCardCharge.InvoiceNumber = response.InvoiceNumber;
                rCardCharge.CardHolderName = response.CardholderName;
            }
            else if (response.CmdStatus != "Approved")
            {
                rCardCharge.CmdStatus = response.CmdStatus;
                rCardCharge.ReasonText = response.TextResponse;
                rCardCharge.TransId = "";

                ProcessTimeOut(response);
            }

            return rCardCharge;
        }

        /// <summary>
        /// Charges pAmount to a gift card through the modal dialog with the standard Sale type on
        /// the Gift tender. The gift counter is used for the invoice and reference numbers and
        /// advances only on approval.
        /// </summary>
        public static cCardResponse ProcessGiftSale(decimal pAmount)
        {
            var rCardCharge = new cCardResponse();

            if (cMercurySettings.CheckDataCap == false)
                return rCardCharge;

            var request = new Request();

            request.TenderType = Transaction.MSEnum.TenderTypes.Gift;
            // The transaction type is the same Sale value the credit path uses. The Gift tender
            // type set just above is what directs it to the gift servers.
            request.TransactionType = Transaction.MSEnum.TransactionTypes.Sale;

            request.GiftServers = cMercurySettings.GiftServer;
            request.MerchantID = cMercurySettings.Gift_MerchantId;
            request.Memo = cMercurySettings.Memo;
            request.UserID = SessionViewModel.Active.Employee.UserName;
            request.InvoiceNumber = cMercurySettings.Gift_InvoiceNumber.ToString();
            request.ReferenceNumber = cMercurySettings.Gift_InvoiceNumber.ToString();
            request.AmountData.PurchaseAmount = cConvert.ToDouble(pAmount);

            var mercuryUI = new MercuryShield.MercuryShieldUI(request);
            mercuryUI.ShowDialog();

            var response = mercuryUI.MercuryShieldResponse;

            if (DebugSettings.Default.DebugMercuryXmlLog)
                cXmlOutput.MercuryOutputXml(response, true);

            if (response.CmdStatus == "Approved")
            {
                // The counter and Save are updated before the response fields are copied, as in
                // the other approved branches.
                cMercurySettings.Gift_InvoiceNumber++;
                cMercurySettings.Save();

                rCardCharge.CmdStatus = response.CmdStatus;
                rCardCharge.Amount = response.AmountData.AuthorizeAmount.ToString();
                rCardCharge.Balance = response.AmountData.Balance.ToString();
                rCardCharge.AuthCode = response.AuthCode;
                rCardCharge.SetMaskedCardNum(response.Account);
                rCardCharge.CardType = response.CardType;
                rCardCharge.Code = "1";
                rCardCharge.FullAmount = response.AmountData.AuthorizeAmount.ToString();
                rCardCharge.GatewayRspCode = 1;
                rCardCharge.RefNum = response.ReferenceNumber;
                rCardCharge.TransId = response.ReferenceNumber;
                rCardCharge.Token = response.Token;
                rCardCharge.InvoiceNumber = response.InvoiceNumber;
                rCardCharge.CardHolderName = response.CardholderName;
            }
            else if (response.CmdStatus != "Approved")
            {
                rCardCharge.CmdStatus = response.CmdStatus;
                rCardCharge.ReasonText = response.TextResponse;
                rCardCharge.TransId = "";

                ProcessTimeOut(response);
            }

            return rCardCharge;
        }

        /// <summary>
        /// Voids a recorded gift sale. The amount, invoice number, reference and authorization code
        /// are all taken from pOriginal. No counter is advanced, because the original invoice
        /// number is reused.
        /// </summary>
        public static cCardResponse ProcessGiftVoidSale(ReceiptGiftCard pOriginal)
        {
            // The swipe prompt is shown before the integration check. It therefore appears, and
            // must be dismissed, even when CheckDataCap is false and no request follows.
            xMessageBox.Show("Swipe Gift Card to Void Sale.");

            var rCardCharge = new cCardResponse();

            if (cMercurySettings.CheckDataCap == false)
                return rCardCharge;

            var request = new Request();

            request.TenderType = Transaction.MSEnum.TenderTypes.Gift;
            request.TransactionType = Transaction.MSEnum.TransactionTypes.VoidSale;

            request.GiftServers = cMercurySettings.GiftServer;
            request.MerchantID = cMercurySettings.Gift_MerchantId;
            request.Memo = cMercurySettings.Memo;
            request.UserID = SessionViewModel.Active.Employee.UserName;
            request.InvoiceNumber = pOriginal.InvoiceNum;
            request.ReferenceNumber = pOriginal.TransId.Trim();
            request.AuthCode = pOriginal.AuthorizationCode;
            // The void amount is the originally authorized amount from the receipt, so a partial
            // void cannot be requested through this method.
            request.AmountData.PurchaseAmount = cConvert.ToDouble(pOriginal.AuthAmount);

            var mercuryUI = new MercuryShield.MercuryShieldUI(request);
            mercuryUI.ShowDialog();

            var response = mercuryUI.MercuryShieldResponse;

            if (DebugSettings.Default.DebugMercuryXmlLog)
                cXmlOutput.MercuryOutputXml(response, true);

            // Neither counter changes on approval. The void is filed under the original sale's
            // invoice number.
            if (response.CmdStatus == "Approved")
            {
                rCardCharge.CmdStatus = response.CmdStatus;
                rCardCharge.Amount = response.AmountData.AuthorizeAmount.ToString();
                rCardCharge.Balance = response.AmountData.Balance.ToString();
                rCardCharge.AuthCode = response.AuthCode;
                rCardCharge.SetMaskedCardNum(response.Account);
                rCardCharge.CardType = response.CardType;
                rCardCharge.Code = "1";
                rCardCharge.FullAmount = response.AmountData.AuthorizeAmount.ToString();
                rCardCharge.GatewayRspCode = 1;
                rCardCharge.RefNum = response.ReferenceNumber;
                rCardCharge.TransId = response.ReferenceNumber;
                rCardCharge.Token = response.Token;
                rCardCharge.InvoiceNumber = response.InvoiceNumber;
                rCardCharge.CardHolderName = response.CardholderName;
            }
            else if (response.CmdStatus != "Approved")
            {
                rCardCharge.CmdStatus = response.CmdStatus;
                rCardCharge.ReasonText = response.TextResponse;
                rCardCharge.TransId = "";

                ProcessTimeOut(response);
            }

            return rCardCharge;
        }

        /// <summary>
        /// Same gift sale void as the ReceiptGiftCard overload, taking a cReceiptGiftCard instead.
        /// It has the same up-front swipe prompt, the same fields from the original record, and no
        /// counter changes.
        /// </summary>
        public static cCardResponse ProcessGiftVoidSale(cReceiptGiftCard pOriginal)
        {
            xMessageBox.Show("Swipe Gift Card to Void Sale.");

            var rCardCharge = new cCardResponse();

            if (cMercurySettings.CheckDataCap == false)
                return rCardCharge;

            var request = new Request();

            request.TenderType = Transaction.MSEnum.TenderTypes.Gift;
            request.TransactionType = Transaction.MSEnum.TransactionTypes.VoidSale;

            request.GiftServers = cMercurySettings.GiftServer;
            request.MerchantID = cMercurySettings.Gift_MerchantId;
            request.Memo = cMercurySettings.Memo;
            request.UserID = SessionViewModel.Active.Employee.UserName;
            request.InvoiceNumber = pOriginal.InvoiceNum;
            // The original TransId is trimmed and used as the reference number; a null value
            // throws before the dialog opens.
            request.ReferenceNumber = pOriginal.TransId.Trim();
            request.AuthCode = pOriginal.AuthorizationCode;
            request.AmountData.PurchaseAmount = cConvert.ToDouble(pOriginal.AuthAmount);

            var mercuryUI = new MercuryShield.MercuryShieldUI(request);
            mercuryUI.ShowDialog();

            var response = mercuryUI.MercuryShieldResponse;

            if (DebugSettings.Default.DebugMercuryXmlLog)
                cXmlOutput.MercuryOutputXml(response, true);

            // The approved branch matches the other overload field for field, so both record types
            // produce identical responses.
            if (response.CmdStatus == "Approved")
            {
                rCardCharge.CmdStatus = response.CmdStatus;
                rCardCharge.Amount = response.AmountData.AuthorizeAmount.ToString();
                rCardCharge.Balance = response.AmountData.Balance.ToString();
                rCardCharge.AuthCode = response.AuthCode;
                rCardCharge.SetMaskedCardNum(response.Account);
                rCardCharge.CardType = response.CardType;
                rCardCharge.Code = "1";
                rCardCharge.FullAmount = response.AmountData.AuthorizeAmount.ToString();
                rCardCharge.GatewayRspCode = 1;
                rCardCharge.RefNum = response.ReferenceNumber;
                rCardCharge.TransId = response.ReferenceNumber;
                rCardCharge.Token = response.Token;
                rCardCharge.InvoiceNumber = response.InvoiceNumber;
                rCardCharge.CardHolderName = response.CardholderName;
            }
            else if (response.CmdStatus != "Approved")
            {
                rCardCharge.CmdStatus = response.CmdStatus;
                rCardCharge.ReasonText = response.TextResponse;
                rCardCharge.TransId = "";

                ProcessTimeOut(response);
            }

            return rCardCharge;
        }

        /// <summary>
        /// Runs a gift sale with the GiftNoNSFSale transaction type for pAmount through the modal
        /// dialog. The gift counter is used for the invoice and reference numbers and advances on
        /// approval.
        /// </summary>
        public static cCardResponse ProcessGiftNoNSFSale(decimal pAmount)
        {
            var rCardCharge = new cCardResponse();

            if (cMercurySettings.CheckDataCap == false)
                return rCardCharge;

            var request = new Request();

            request.TenderType = Transaction.MSEnum.TenderTypes.Gift;
            // The only difference from ProcessGiftSale is this transaction type. The server,
            // merchant, counter and response handling are the same.
            request.TransactionType = Transaction.MSEnum.TransactionTypes.GiftNoNSFSale;

            request.GiftServers = cMercurySettings.GiftServer;
            request.MerchantID = cMercurySettings.Gift_MerchantId;
            request.Memo = cMercurySettings.Memo;
            request.UserID = SessionViewModel.Active.Employee.UserName;
            request.InvoiceNumber = cMercurySettings.Gift_InvoiceNumber.ToString();
            request.ReferenceNumber = cMercurySettings.Gift_InvoiceNumber.ToString();
            request.AmountData.PurchaseAmount = cConvert.ToDouble(pAmount);

            var mercuryUI = new MercuryShield.MercuryShieldUI(request);
            mercuryUI.ShowDialog();

            var response = mercuryUI.MercuryShieldResponse;

            if (DebugSettings.Default.DebugMercuryXmlLog)
                cXmlOutput.MercuryOutputXml(response, true);

            if (response.CmdStatus == "Approved")
            {
                cMercurySettings.Gift_InvoiceNumber++;
                cMercurySettings.Save();

                rCardCharge.CmdStatus = response.CmdStatus;
                // Amount is the authorized amount reported by the gateway, so it may be lower than
                // pAmount; callers should read Amount rather than assume the full request went
                // through.
                rCardCharge.Amount = response.AmountData.AuthorizeAmount.ToString();
                rCardCharge.Balance = response.AmountData.Balance.ToString();
                rCardCharge.AuthCode = response.AuthCode;
                rCardCharge.SetMaskedCardNum(response.Account);
                rCardCharge.CardType = response.CardType;
                rCardCharge.Code = "1";
                rCardCharge.FullAmount = response.AmountData.AuthorizeAmount.ToString();
                rCardCharge.GatewayRspCode = 1;
                rCardCharge.RefNum = response.ReferenceNumber;
                rCardCharge.TransId = response.ReferenceNumber;
                rCardCharge.Token = response.Token;
                rCardCharge.InvoiceNumber = response.InvoiceNumber;
                rCardCharge.CardHolderName = response.CardholderName;
            }
            else if (response.CmdStatus != "Approved")
            {
                rCardCharge.CmdStatus = response.CmdStatus;
                rCardCharge.ReasonText = response.TextResponse;
                rCardCharge.TransId = "";

                ProcessTimeOut(response);
            }

            return rCardCharge;
        }

        public static cCardResponse ProcessGiftReturn(decimal pAmount, string pToken)
        {
            var rCardCharge = new cCardResponse();

            if (cMercurySettings.CheckDataCap == false)
                return rCardCharge;

            var request = new Request();

            request.TenderType = Transaction.MSEnum.TenderTypes.Gift;
            request.TransactionType = Transaction.MSEnum.TransactionTypes.Return;
            // This is the only gift method that sets a token, so the card to credit comes from the
            // earlier transaction's token.
            request.TokenFrequency = Transaction.MSEnum.TokenFrequencies.OneTime;
            request.Token = pToken;
            request.GiftServers = cMercurySettings.GiftServer;
            request.MerchantID = cMercurySettings.Gift_MerchantId;
            request.Memo = cMercurySettings.Memo;
            request.UserID = SessionViewModel.Active.Employee.UserName;
            request.InvoiceNumber = cMercurySettings.Gift_InvoiceNumber.ToString();
            request.ReferenceNumber = cMercurySettings.Gift_InvoiceNumber.ToString();
            request.AmountData.PurchaseAmount = cConvert.ToDoubleABV(pAmount);

            var mercuryUI = new MercuryShield.MercuryShieldUI(request);
            mercuryUI.ShowDialog();

            var response = mercuryUI.MercuryShieldResponse;

            if (DebugSettings.Default.DebugMercuryXmlLog)
                cXmlOutput.MercuryOutputXml(response, true);

            if (response.CmdStatus == "Approved")
            {
                cMercurySettings.Gift_InvoiceNumber++;
                cMercurySettings.Save();

                rCardCharge.CmdStatus = response.CmdStatus;
                // Unlike the credit ProcessReturn, Amount is not negated here. Callers that sum
                // signed refund amounts must apply the sign themselves for gift returns.
                rCardCharge.Amount = response.AmountData.AuthorizeAmount.ToString();
                rCardCharge.Balance = response.AmountData.Balance.ToString();
                rCardCharge.AuthCode = response.AuthCode;
                rCardCharge.SetMaskedCardNum(response.Account);
                rCardCharge.CardType = response.CardType;
                rCardCharge.Code = "1";
                rCardCharge.FullAmount = response.AmountData.AuthorizeAmount.ToString();
                rCardCharge.GatewayRspCode = 1;
                rCardCharge.RefNum = response.ReferenceNumber;
                rCardCharge.TransId = response.ReferenceNumber;
                rCardCharge.Token = response.Token;
                rCardCharge.InvoiceNumber = response.InvoiceNumber;
                rCardCharge.CardHolderName = response.CardholderName;
            }
            else if (response.CmdStatus != "Approved")
            {
                rCardCharge.CmdStatus = response.CmdStatus;
                rCardCharge.ReasonText = response.TextResponse;
                rCardCharge.TransId = "";

                ProcessTimeOut(response);
            }

            return rCardCharge;
        }

        /// <summary>
        /// Adds pAmount to an existing gift card through the modal dialog. The gift counter is used
        /// for the invoice and reference numbers and advances on approval; the new balance is
        /// returned in Balance.
        /// </summary>
        public static cCardResponse ProcessGiftReload(decimal pAmount)
        {
            var rCardCharge = new cCardResponse();

            if (cMercurySettings.CheckDataCap == false)
                return rCardCharge;

            var request = new Request();

            request.TenderType = Transaction.MSEnum.TenderTypes.Gift;
            request.TransactionType = Transaction.MSEnum.TransactionTypes.GiftReload;

            request.GiftServers = cMercurySettings.GiftServer;
            request.MerchantID = cMercurySettings.Gift_MerchantId;
            request.Memo = cMercurySettings.Memo;
            request.UserID = SessionViewModel.Active.Employee.UserName;
            request.InvoiceNumber = cMercurySettings.Gift_InvoiceNumber.ToString();
            request.ReferenceNumber = cMercurySettings.Gift_InvoiceNumber.ToString();
            request.AmountData.PurchaseAmount = cConvert.ToDouble(pAmount);

            var mercuryUI = new MercuryShield.MercuryShieldUI(request);
            mercuryUI.ShowDialog();

            var response = mercuryUI.MercuryShieldResponse;

            if (DebugSettings.Default.DebugMercuryXmlLog)
                cXmlOutput.MercuryOutputXml(response, true);

            if (response.CmdStatus == "Approved")
            {
                // A reload consumes a gift invoice number only when it is approved, so a declined
                // reload can be retried under the same number.
                cMercurySettings.Gift_InvoiceNumber++;
                cMercurySettings.Save();

                rCardCharge.CmdStatus = response.CmdStatus;
                rCardCharge.Amount = response.AmountData.AuthorizeAmount.ToString();
                rCardCharge.Balance = response.AmountData.Balance.ToString();
                rCardCharge.AuthCode = response.AuthCode;
                rCardCharge.CardNum = response.Account;
                rCardCharge.CardType = response.CardType;
                rCardCharge.Code = "1";
                rCardCharge.FullAmount = response.AmountData.AuthorizeAmount.ToString();
                rCardCharge.GatewayRspCode = 1;
                rCardCharge.RefNum = response.ReferenceNumber;
                rCardCharge.TransId = response.ReferenceNumber;
                rCardCharge.Token = response.Token;
                rCardCharge.InvoiceNumber = response.InvoiceNumber;
                rCardCharge.CardHolderName = response.CardholderName;
            }
            else if (response.CmdStatus != "Approved")
            {
                rCardCharge.CmdStatus = response.CmdStatus;
                rCardCharge.ReasonText = response.TextResponse;
                rCardCharge.TransId = "";

                ProcessTimeOut(response);
            }

            return rCardCharge;
        }

        /// <summary>
        /// Voids a gift reload recorded in pHeader, sending the header's invoice number, trimmed
        /// TransId and authorization code with the given amount. Since the original invoice number
        /// is reused, no counter advances on approval.
        /// </summary>
        public static cCardResponse ProcessGiftVoidReload(decimal pAmount, GiftCardHeader pHeader)
        {
            var rCardCharge = new cCardResponse();

            if (cMercurySettings.CheckDataCap == false)
                return rCardCharge;

            var request = new Request();

            request.TenderType = Transaction.MSEnum.TenderTypes.Gift;
            request.TransactionType = Transaction.MSEnum.TransactionTypes.VoidGiftReload;

            request.GiftServers = cMercurySettings.GiftServer;
            request.MerchantID = cMercurySettings.Gift_MerchantId;
            request.Memo = cMercurySettings.Memo;
            request.UserID = SessionViewModel.Active.Employee.UserName;
            // Unlike ProcessGiftVoidIssue with a header, this sends the header's own invoice
            // number, which is why the approved branch below leaves the gift counter alone.
            request.InvoiceNumber = pHeader.InvoiceNum;
            request.ReferenceNumber = pHeader.TransId.Trim();
            request.AuthCode = pHeader.AuthorizationCode;
            request.AmountData.PurchaseAmount = cConvert.ToDouble(pAmount);

            var mercuryUI = new MercuryShield.MercuryShieldUI(request);
            mercuryUI.ShowDialog();

            var response = mercuryUI.MercuryShieldResponse;

            if (DebugSettings.Default.DebugMercuryXmlLog)
                cXmlOutput.MercuryOutputXml(response, true);

            // Neither counter is touched and Save is not called, so nothing persisted in the
            // settings changes on a successful reload void.
            if (response.CmdStatus == "Approved")
            {
                rCardCharge.CmdStatus = response.CmdStatus;
                rCardCharge.Amount = response.AmountData.AuthorizeAmount.ToString();
                rCardCharge.Balance = response.AmountData.Balance.ToString();
                rCardCharge.AuthCode = response.AuthCode;
                rCardCharge.SetMaskedCardNum(response.Account);
                rCardCharge.CardType = response.CardType;
                rCardCharge.Code = "1";
                rCardCharge.FullAmount = response.AmountData.AuthorizeAmount.ToString();
                rCardCharge.GatewayRspCode = 1;
                rCardCharge.RefNum = response.ReferenceNumber;
                rCardCharge.TransId = response.ReferenceNumber;
                rCardCharge.Token = response.Token;
                rCardCharge.InvoiceNumber = response.InvoiceNumber;
                rCardCharge.CardHolderName = response.CardholderName;
            }
            else if (response.CmdStatus != "Approved")
            {
                rCardCharge.CmdStatus = response.CmdStatus;
                rCardCharge.ReasonText = response.TextResponse;
                rCardCharge.TransId = "";

                ProcessTimeOut(response);
            }

            return rCardCharge;
        }

        /// <summary>
        /// Voids a gift reload from a raw authorization code and transaction ID. The invoice number
        /// is the current gift counter, but unlike the raw-string ProcessGiftVoidIssue, the counter
        /// is not advanced on approval.
        /// </summary>
        public static cCardResponse ProcessGiftVoidReload(decimal pAmount, string authCode, string transId)
        {
            var rCardCharge = new cCardResponse();

            if (cMercurySettings.CheckDataCap == false)
                return rCardCharge;

            var request = new Request();

            request.TenderType = Transaction.MSEnum.TenderTypes.Gift;
            request.TransactionType = Transaction.MSEnum.TransactionTypes.VoidGiftReload;

            request.GiftServers = cMercurySettings.GiftServer;
            request.MerchantID = cMercurySettings.Gift_MerchantId;
            request.Memo = cMercurySettings.Memo;
            request.UserID = SessionViewModel.Active.Employee.UserName;
            // This counter value is sent without being consumed, so the next gift transaction goes
            // out with the same invoice number.
            request.InvoiceNumber = cMercurySettings.Gift_InvoiceNumber.ToString();
            request.ReferenceNumber = transId.Trim();
            request.AuthCode = authCode;
            request.AmountData.PurchaseAmount = cConvert.ToDouble(pAmount);

            var mercuryUI = new MercuryShield.MercuryShieldUI(request);
            mercuryUI.ShowDialog();

            var response = mercuryUI.MercuryShieldResponse;

            if (DebugSettings.Default.DebugMercuryXmlLog)
                cXmlOutput.MercuryOutputXml(response, true);

            // There is no counter change or Save in this approved branch.
            if (response.CmdStatus == "Approved")
            {
                rCardCharge.CmdStatus = response.CmdStatus;
                rCardCharge.Amount = response.AmountData.AuthorizeAmount.ToString();
                rCardCharge.Balance = response.AmountData.Balance.ToString();
                rCardCharge.AuthCode = response.AuthCode;
                rCardCharge.SetMaskedCardNum(response.Account);
                rCardCharge.CardType = response.CardType;
                rCardCharge.Code = "1";
                rCardCharge.FullAmount = response.AmountData.AuthorizeAmount.ToString();
                rCardCharge.GatewayRspCode = 1;
                rCardCharge.RefNum = response.ReferenceNumber;
                rCardCharge.TransId = response.ReferenceNumber;
                rCardCharge.Token = response.Token;
                rCardCharge.InvoiceNumber = response.InvoiceNumber;
                rCardCharge.CardHolderName = response.CardholderName;
            }
            else if (response.CmdStatus != "Approved")
            {
                rCardCharge.CmdStatus = response.CmdStatus;
                rCardCharge.ReasonText = response.TextResponse;
                rCardCharge.TransId = "";

                ProcessTimeOut(response);
            }

            return rCardCharge;
        }

        /// <summary>
        /// Voids a gift reload recorded on a ReceiptGiftCard, and runs without a dialog. The
        /// invoice number, trimmed TransId and authorization code come from pOriginal; the amount
        /// is the parameter. No counter changes.
        /// </summary>
        public static cCardResponse ProcessGiftVoidReload(decimal pAmount, ReceiptGiftCard pOriginal)
        {
            var rCardCharge = new cCardResponse();

            if (cMercurySettings.CheckDataCap == false)
                return rCardCharge;

            var request = new Request();

            request.TenderType = Transaction.MSEnum.TenderTypes.Gift;
            request.TransactionType = Transaction.MSEnum.TransactionTypes.VoidGiftReload;

            request.GiftServers = cMercurySettings.GiftServer;
            request.MerchantID = cMercurySettings.Gift_MerchantId;
            request.Memo = cMercurySettings.Memo;
            request.UserID = SessionViewModel.Active.Employee.UserName;
            request.InvoiceNumber = pOriginal.InvoiceNum;
            request.ReferenceNumber = pOriginal.TransId.Trim();
            request.AuthCode = pOriginal.AuthorizationCode;
            request.AmountData.PurchaseAmount = cConvert.ToDouble(pAmount);

            var mercuryUI = new MercuryShield.MercuryShieldUI(request);
            // No window opens, so no swipe is collected. The request relies only on the reference
            // and authorization code taken from the receipt.
            mercuryUI.ProcessTransactionNoUI();

            var response = mercuryUI.MercuryShieldResponse;

            if (DebugSettings.Default.DebugMercuryXmlLog)
                cXmlOutput.MercuryOutputXml(response, true);

            // The approved fields match the other void-reload overloads, including the reported
            // balance after the void.
            if (response.CmdStatus == "Approved")
            {
                rCardCharge.CmdStatus = response.CmdStatus;
                rCardCharge.Amount = response.AmountData.AuthorizeAmount.ToString();
                rCardCharge.Balance = response.AmountData.Balance.ToString();
                rCardCharge.AuthCode = response.AuthCode;
                rCardCharge.SetMaskedCardNum(response.Account);
                rCardCharge.CardType = response.CardType;
                rCardCharge.Code = "1";
                rCardCharge.FullAmount = response.AmountData.AuthorizeAmount.ToString();
                rCardCharge.GatewayRspCode = 1;
                rCardCharge.RefNum = response.ReferenceNumber;
                rCardCharge.TransId = response.ReferenceNumber;
                rCardCharge.Token = response.Token;
                rCardCharge.InvoiceNumber = response.InvoiceNumber;
                rCardCharge.CardHolderName = response.CardholderName;
            }
            else if (response.CmdStatus != "Approved")
            {
                rCardCharge.CmdStatus = response.CmdStatus;
                rCardCharge.ReasonText = response.TextResponse;
                rCardCharge.TransId = "";

                ProcessTimeOut(response);
            }

            return rCardCharge;
        }

        /// <summary>
        /// Asks the gateway for a gift card's balance through the modal dialog. No amount is sent,
        /// and the gift counter supplies the invoice and reference numbers. A failed lookup returns
        /// the status and reason, but does not call ProcessTimeOut.
        /// </summary>
        public static cCardResponse ProcessGiftBalance()
        {
            var rCardCharge = new cCardResponse();

            if (cMercurySettings.CheckDataCap == false)
                return rCardCharge;

            var request = new Request();

            request.TenderType = Transaction.MSEnum.TenderTypes.Gift;
            request.TransactionType = Transaction.MSEnum.TransactionTypes.GiftBalance;

            request.GiftServers = cMercurySettings.GiftServer;
            request.MerchantID = cMercurySettings.Gift_MerchantId;
            request.Memo = cMercurySettings.Memo;
            request.UserID = SessionViewModel.Active.Employee.UserName;
            request.InvoiceNumber = cMercurySettings.Gift_InvoiceNumber.ToString();
            // No AmountData is set, which distinguishes this request from every other method in
            // the class.
            request.ReferenceNumber = cMercurySettings.Gift_InvoiceNumber.ToString();

            var mercuryUI = new MercuryShield.MercuryShieldUI(request);
            mercuryUI.ShowDialog();

            var response = mercuryUI.MercuryShieldResponse;

            if (DebugSettings.Default.DebugMercuryXmlLog)
                cXmlOutput.MercuryOutputXml(response, true);

            if (response.CmdStatus == "Approved")
            {
                cMercurySettings.InvoiceNumber++;
                cMercurySettings.Save();

                rCardCharge.CmdStatus = response.CmdStatus;
                // Both Amount and Balance hold the reported balance, so callers reading either
                // field get the card's current value. FullAmount still carries the authorized
                // amount from the reply.
                rCardCharge.Amount = response.AmountData.Balance.ToString();
                rCardCharge.Balance = response.AmountData.Balance.ToString();
                rCardCharge.AuthCode = response.AuthCode;
                rCardCharge.SetMaskedCardNum(response.Account);
                rCardCharge.CardType = response.CardType;
                rCardCharge.Code = "1";
                rCardCharge.FullAmount = response.AmountData.AuthorizeAmount.ToString();
                rCardCharge.GatewayRspCode = 1;
                rCardCharge.RefNum = response.ReferenceNumber;
                rCardCharge.TransId = response.ReferenceNumber;
                rCardCharge.Token = response.Token;
                rCardCharge.InvoiceNumber = response.InvoiceNumber;
                rCardCharge.CardHolderName = response.CardholderName;
            }
            else if (response.CmdStatus != "Approved")
            {
                // Unlike the other failure branches, no ProcessTimeOut call follows, so a
                // timed-out balance lookup leaves both counters as they are.
                rCardCharge.CmdStatus = response.CmdStatus;
                rCardCharge.ReasonText = response.TextResponse;
                rCardCharge.TransId = "";
            }

            return rCardCharge;
        }

        /// <summary>
        /// Lowers the credit InvoiceNumber by one and saves it when the reply text contains the
        /// exact phrase "Timeout waiting for server response". For example, a counter at 1043 drops
        /// to 1042, so that number is handed out again. Any other text leaves the counter
        /// unchanged. It is called from the failure branches of every method except
        /// ProcessGiftBalance, and a null TextResponse throws inside Contains.
        /// </summary>
        public static void ProcessTimeOut(Transaction.Response response)
        {
            if (response.TextResponse.Contains("Timeout waiting for server response"))
            {
                // The decrement is not bounded, so repeated timeouts keep lowering the counter,
                // even below zero if it started small.
                cMercurySettings.InvoiceNumber--;
                cMercurySettings.Save();
            }
        }
    }
}
