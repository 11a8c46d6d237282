/*
 * Wraps a remote transaction service for gift and loyalty cards behind public methods that come in
 * pairs and differ only in the ProgramType they pass. Each public method forwards to one private
 * method. That method creates a new Transaction_Integration_Service and sends TerminalId, ServerId
 * and Identifier with the card data. On an authorized reply it wraps the reply in a
 * cValutecResponse, sets the card number where a card is involved, and appends a line to GCLog.txt
 * through cGiftCardLog.AppendLog. Refusals and exceptions are shown to the clerk through
 * xMessageBox and yield null, so callers must treat null as failure. cGiftCardGetAmount and
 * cGiftLoyaltyTempHolder are plain value holders with fixed defaults.
 */
using System;
using System.Linq;
using System.Text;
using FrontEnd.net.valutec.www;

namespace FrontEnd.Helper_Classes
{
    public class cValutec
    {
        /// <summary>
        /// Read from the application settings when the object is constructed, so a later settings
        /// change affects only instances created after it.
        /// </summary>
        private string TerminalId = FrontEnd.Settings.ValutecSettings.Default.TerminalId;
        /// <summary>
        /// ServerId and Identifier are fixed strings passed unchanged as the last two arguments of
        /// every service call made by this class.
        /// </summary>
        private string ServerId = "123456";
        private string Identifier = "1234567890";

        /// <summary>
        /// The public methods return the private method's result unchanged, so null means the
        /// request was refused or threw and the clerk has already seen a message.
        /// </summary>
        public cValutecResponse Activate_GiftCard(string pCardNumber, string pAmount)
        {
            return ActivateCard_Valutec(pCardNumber, pAmount, ProgramType.Gift);
        }

        public cValutecResponse AddValue_GiftCard(string pCardNumber, string pAmount)
        {
            return AddValue_Valutec(pCardNumber, pAmount, ProgramType.Gift);
        }

        public cValutecResponse CardBalance_GiftCard(string pCardNumber)
        {
            return CardBalance_Valutec(pCardNumber, ProgramType.Gift);
        }

        public cValutecResponse Deactivate_GiftCard(string pCardNumber)
        {
            return Deactivate_Valutec(pCardNumber, ProgramType.Gift);
        }

        /// <summary>
        /// The HostTotals pair asks for the terminal's summary figures for the current or the
        /// previous day; no card is involved.
        /// </summary>
        public cValutecResponse HostTotalsCurrentDay_GiftCard()
        {
            return HostTotals_Valutec(ProgramType.Gift, Total.CurrentDay);
        }

        public cValutecResponse HostTotalsPreviousDay_GiftCard()
        {
            return HostTotals_Valutec(ProgramType.Gift, Total.PreviousDay);
        }

        /// <summary>
        /// The response of a successful replacement carries pNewCard as its card number, not
        /// pOldCard.
        /// </summary>
        public cValutecResponse Replace_GiftCard(string pOldCard, string pNewCard)
        {
            return Replace_Valutec(pOldCard, pNewCard, ProgramType.Gift);
        }

        public cValutecResponse Sale_GiftCard(string pCardNumber, string pAmount)
        {
            return Sale_Valutec(pCardNumber, pAmount, ProgramType.Gift);
        }

        /// <summary>
        /// With an authorization code the code is sent as given; the one-argument overload below
        /// sends String.Empty in that position instead.
        /// </summary>
        public cValutecResponse Void_GiftCard(string pCardNumber, string pAuthCode)
        {
            return Void_Valutec(pCardNumber, pAuthCode, ProgramType.Gift);
        }

        public cValutecResponse Void_GiftCard(string pCardNumber)
        {
            return Void_Valutec(pCardNumber, ProgramType.Gift);
        }

        /// <summary>
        /// The loyalty methods mirror the gift methods above one for one, passing
        /// ProgramType.Loyalty instead of ProgramType.Gift.
        /// </summary>
        public cValutecResponse Activate_LoyaltyCard(string pCardNumber, string pAmount)
        {
            return ActivateCard_Valutec(pCardNumber, pAmount, ProgramType.Loyalty);
        }

        public cValutecResponse AddValue_LoyaltyCard(string pCardNumber, string pAmount)
        {
            return AddValue_Valutec(pCardNumber, pAmount, ProgramType.Loyalty);
        }

        public cValutecResponse CardBalance_LoyaltyCard(string pCardNumber)
        {
            return CardBalance_Valutec(pCardNumber, ProgramType.Loyalty);
        }

        public cValutecResponse Deactivate_LoyaltyCard(string pCardNumber)
        {
            return Deactivate_Valutec(pCardNumber, ProgramType.Loyalty);
        }

        public cValutecResponse HostTotalsCurrentDay_LoyaltyCard()
        {
            return HostTotals_Valutec(ProgramType.Loyalty, Total.CurrentDay);
        }

        public cValutecResponse HostTotalsPreviousDay_LoyaltyCard()
        {
            return HostTotals_Valutec(ProgramType.Loyalty, Total.PreviousDay);
        }

        public cValutecResponse Replace_LoyaltyCard(string pOldCard, string pNewCard)
        {
            return Replace_Valutec(pOldCard, pNewCard, ProgramType.Loyalty);
        }

        public cValutecResponse Sale_LoyaltyCard(string pCardNumber, string pAmount)
        {
            return Sale_Valutec(pCardNumber, pAmount, ProgramType.Loyalty);
        }

        public cValutecResponse Void_LoyaltyCard(string pCardNumber, string pAuthCode)
        {
            return Void_Valutec(pCardNumber, pAuthCode, ProgramType.Loyalty);
        }

        public cValutecResponse Void_LoyaltyCard(string pCardNumber)
        {
            return Void_Valutec(pCardNumber, ProgramType.Loyalty);
        }

        /// <summary>
        /// Tells the clerk that a gift card request failed for a reason other than being offline.
        /// </summary>
        static void ShowRequestFailed(Exception ex)
        {
            String msg = "The gift card request could not be completed: " + ex.Message;
            msg += Environment.NewLine + "Please check the card balance before trying again.";
            Helper_Classes.xMessageBox.Show(msg);
            // The message is shown a second time when XtraMainForm2.cardswipeManual is false; most
            // handlers below repeat this same pair of calls.
            if (!XtraMainForm2.cardswipeManual) Helper_Classes.xMessageBox.Show(msg);
        }

        private cValutecResponse ActivateCard_Valutec(string pCardNumber, string pAmount, ProgramType pProgramType)
        {
            // Stays null unless the service reports Authorized, so every refusal and every
            // exception path returns null.
            cValutecResponse vResult = null;

            try
            {
                Transaction_Integration_Service service = new Transaction_Integration_Service();
                // A new service proxy is created for each call, so no connection object is shared
                // between requests.
                TransactionResponse response = service.ActivateCard(TerminalId, pProgramType, pCardNumber, pAmount, ServerId, Identifier);
                // Only authorized replies are logged; a refusal shows the service's ErrorMsg and
                // leaves GCLog.txt untouched.
                if (response.Authorized)
                {
                    vResult = new cValutecResponse(response);
                    // Assigned through the CardNumber setter, which reduces swiped data beginning
                    // with ';' to the digits before '='.
                    vResult.CardNumber = pCardNumber;
                    cGiftCardLog.AppendLog(vResult, DateTime.Now, "Activate");
                }
                else
                {
                    String msg = response.ErrorMsg;
                    Helper_Classes.xMessageBox.Show(msg);
                    if (!XtraMainForm2.cardswipeManual) Helper_Classes.xMessageBox.Show(msg);
                }
            }
            catch (Exception ex)
            {
                // Offline mode is recognised only by this text in the exception message; any other
                // exception goes to ShowRequestFailed with its own message.
                if (ex.Message.Contains("The remote name could not be resolved"))
                {
                    String msg = "Cannot process Gift Cards while in offline mode.";
                    msg += Environment.NewLine + "Please check your Internet connection.";
                    Helper_Classes.xMessageBox.Show(msg);
                    if (!XtraMainForm2.cardswipeManual) Helper_Classes.xMessageBox.Show(msg);
                }
                else
                    ShowRequestFailed(ex);
            }

            return vResult;
        }

        private cValutecResponse AddValue_Valutec(string pCardNumber, string pAmount, ProgramType pProgramType)
        {
            cValutecResponse vResult = null;

            try
            {
                Transaction_Integration_Service service = new Transaction_Integration_Service();
                TransactionResponse response = service.AddValue(TerminalId, pProgramType, pCardNumber, pAmount, ServerId, Identifier);
                if (response.Authorized)
                {
                    vResult = new cValutecResponse(response);
                    vResult.CardNumber = pCardNumber;
                    // The label passed here becomes the TransType column of the log line.
                    cGiftCardLog.AppendLog(vResult, DateTime.Now, "AddValue");
                }
                else
                {
                    String msg = response.ErrorMsg;
                    Helper_Classes.xMessageBox.Show(msg);
                    if (!XtraMainForm2.cardswipeManual) Helper_Classes.xMessageBox.Show(msg);
                }
            }
            catch (Exception ex)
            {
                if (ex.Message.Contains("The remote name could not be resolved"))
                {
                    String msg = "Cannot process Gift Cards while in offline mode.";
                    msg += Environment.NewLine + "Please check your Internet connection.";
                    Helper_Classes.xMessageBox.Show(msg);
                    if (!XtraMainForm2.cardswipeManual) Helper_Classes.xMessageBox.Show(msg);
                }
                else
                    ShowRequestFailed(ex);
            }

            return vResult;
        }

        private cValutecResponse CardBalance_Valutec(string pCardNumber, ProgramType pProgramType)
        {
            cValutecResponse vResult = null;

            try
            {
                Transaction_Integration_Service service = new Transaction_Integration_Service();
                // A balance inquiry sends no amount, only the card number and program.
                TransactionResponse response = service.CardBalance(TerminalId, pProgramType, pCardNumber, ServerId, Identifier);
                if (response.Authorized)
                {
                    vResult = new cValutecResponse(response);
                    vResult.CardNumber = pCardNumber;
                    cGiftCardLog.AppendLog(vResult, DateTime.Now, "CardBalance");
                }
                else
                {
                    String msg = response.ErrorMsg;
                    Helper_Classes.xMessageBox.Show(msg);
                    if (!XtraMainForm2.cardswipeManual) Helper_Classes.xMessageBox.Show(msg);
                }
            }
            catch (Exception ex)
            {
                if (ex.Message.Contains("The remote name could not be resolved"))
                {
                    String msg = "Cannot process Gift Cards while in offline mode.";
                    msg += Environment.NewLine + "Please check your Internet connection.";
                    Helper_Classes.xMessageBox.Show(msg);
                    if (!XtraMainForm2.cardswipeManual) Helper_Classes.xMessageBox.Show(msg);
                }
                else
                    ShowRequestFailed(ex);
            }

            return vResult;
        }

        private cValutecResponse Deactivate_Valutec(string pCardNumber, ProgramType pProgramType)
        {
            cValutecResponse vResult = null;

            try
            {
                Transaction_Integration_Service service = new Transaction_Integration_Service();
                // Deactivation sends only the card number; the reply still goes through the same
                // Authorized check and logging as other operations.
                TransactionResponse response = service.DeactivateCard(TerminalId, pProgramType, pCardNumber, ServerId, Identifier);
                if (response.Authorized)
                {
                    vResult = new cValutecResponse(response);
                    vResult.CardNumber = pCardNumber;
                    cGiftCardLog.AppendLog(vResult, DateTime.Now, "Deactivate");
                }
                else
                {
                    String msg = response.ErrorMsg;
                    Helper_Classes.xMessageBox.Show(msg);
                    if (!XtraMainForm2.cardswipeManual) Helper_Classes.xMessageBox.Show(msg);
                }
            }
            catch (Exception ex)
            {
                if (ex.Message.Contains("The remote name could not be resolved"))
                {
                    String msg = "Cannot process Gift Cards while in offline mode.";
                    msg += Environment.NewLine + "Please check your Internet connection.";
                    Helper_Classes.xMessageBox.Show(msg);
                    if (!XtraMainForm2.cardswipeManual) Helper_Classes.xMessageBox.Show(msg);
                }
                else
                    ShowRequestFailed(ex);
            }

            return vResult;
        }

        private cValutecResponse HostTotals_Valutec(ProgramType pProgramType, Total pTotalType)
        {
            cValutecResponse vResult = null;

            try
            {
                Transaction_Integration_Service service = new Transaction_Integration_Service();
                TransactionResponse response = service.HostTotals(TerminalId, pProgramType, pTotalType, ServerId, Identifier);
                if (response.Authorized)
                {
                    // No CardNumber is assigned, so the response keeps the empty string set by its
                    // constructor and the log shows an empty quoted card column.
                    vResult = new cValutecResponse(response);
                    cGiftCardLog.AppendLog(vResult, DateTime.Now, "HostTotals");
                }
                else
                {
                    // Unlike Activate, AddValue, CardBalance, Deactivate and Sale, a refusal here
                    // is shown once, whatever cardswipeManual is.
                    String msg = response.ErrorMsg;
                    Helper_Classes.xMessageBox.Show(msg);
                }
            }
            catch (Exception ex)
            {
                if (ex.Message.Contains("The remote name could not be resolved"))
                {
                    String msg = "Cannot process Gift Cards while in offline mode.";
                    msg += Environment.NewLine + "Please check your Internet connection.";
                    Helper_Classes.xMessageBox.Show(msg);
                    if (!XtraMainForm2.cardswipeManual) Helper_Classes.xMessageBox.Show(msg);
                }
                else
                    ShowRequestFailed(ex);
            }

            return vResult;
        }

        private cValutecResponse Replace_Valutec(string pOldCard, string pNewCard, ProgramType pProgramType)
        {
            cValutecResponse vResult = null;

            try
            {
                Transaction_Integration_Service service = new Transaction_Integration_Service();
                TransactionResponse response = service.ReplaceCard(TerminalId, pProgramType, pOldCard, pNewCard, ServerId, Identifier);
                if (response.Authorized)
                {
                    vResult = new cValutecResponse(response);
                    // The new card number is stored so the log line names the card that stays in
                    // use.
                    vResult.CardNumber = pNewCard;
                    cGiftCardLog.AppendLog(vResult, DateTime.Now, "Replace");
                }
                else
                {
                    // A refused replacement shows ErrorMsg once, without the second display used
                    // by most other operations.
                    String msg = response.ErrorMsg;
                    Helper_Classes.xMessageBox.Show(msg);
                }
            }
            catch (Exception ex)
            {
                if (ex.Message.Contains("The remote name could not be resolved"))
                {
                    String msg = "Cannot process Gift Cards while in offline mode.";
                    msg += Environment.NewLine + "Please check your Internet connection.";
                    Helper_Classes.xMessageBox.Show(msg);
                    if (!XtraMainForm2.cardswipeManual) Helper_Classes.xMessageBox.Show(msg);
                }
                else
                    ShowRequestFailed(ex);
            }

            return vResult;
        }

        private cValutecResponse Sale_Valutec(string pCardNumber, string pAmount, ProgramType pProgramType)
        {
            cValutecResponse vResult = null;

            try
            {
                Transaction_Integration_Service service = new Transaction_Integration_Service();
                TransactionResponse response = service.Sale(TerminalId, pProgramType, pCardNumber, pAmount, ServerId, Identifier);
                // bNoError starts as the service's Authorized flag and can be lowered below, so an
                // authorized reply may still count as a failure.
                bool bNoError = response.Authorized;
                string msg = "";
                if (bNoError)
                {
                    // An authorized sale whose Balance and CardAmountUsed are both exactly the
                    // text "0.00" is treated as an empty card: nothing is logged and null is
                    // returned. Other spellings such as "0" or "0.0" do not match this test.
                    if (response.Balance == "0.00" & response.CardAmountUsed == "0.00")
                    {
                        bNoError = false;
                        msg = "Balance is 0.00";
                    }
                }
                if (bNoError)
                {
                    vResult = new cValutecResponse(response);
                    vResult.CardNumber = pCardNumber;
                    cGiftCardLog.AppendLog(vResult, DateTime.Now, "Sale");
                }
                else
                {
                    String msg2 = response.ErrorMsg;
                    // A local message replaces the service's ErrorMsg when set; for example,
                    // Authorized with Balance "0.00" and CardAmountUsed "0.00" displays "Balance
                    // is 0.00".
                    if (msg != "") msg2 = msg;
                    Helper_Classes.xMessageBox.Show(msg2);
                    if (!XtraMainForm2.cardswipeManual) Helper_Classes.xMessageBox.Show(msg2);
                }
            }
            catch (Exception ex)
            {
                if (ex.Message.Contains("The remote name could not be resolved"))
                {
                    String msg = "Cannot process Gift Cards while in offline mode.";
                    msg += Environment.NewLine + "Please check your Internet connection.";
                    Helper_Classes.xMessageBox.Show(msg);
                    if (!XtraMainForm2.cardswipeManual) Helper_Classes.xMessageBox.Show(msg);
                }
                else
                    ShowRequestFailed(ex);
            }

            return vResult;
        }

        private cValutecResponse Void_Valutec(string pCardNumber, string pAuthCode, ProgramType pProgramType)
        {
            cValutecResponse vResult = null;

            try
            {
                Transaction_Integration_Service service = new Transaction_Integration_Service();
                // pAuthCode is forwarded exactly as given, with no check for null or empty.
                TransactionResponse response = service.Void(TerminalId, pProgramType, pCardNumber, pAuthCode, ServerId, Identifier);
                if (response.Authorized)
                {
                    vResult = new cValutecResponse(response);
                    vResult.CardNumber = pCardNumber;
                    cGiftCardLog.AppendLog(vResult, DateTime.Now, "Void");
                }
                else
                {
                    // A refused void shows ErrorMsg once, without the second display.
                    String msg = response.ErrorMsg;
                    Helper_Classes.xMessageBox.Show(msg);
                }
            }
            catch (Exception ex)
            {
                if (ex.Message.Contains("The remote name could not be resolved"))
                {
                    String msg = "Cannot process Gift Cards while in offline mode.";
                    msg += Environment.NewLine + "Please check your Internet connection.";
                    Helper_Classes.xMessageBox.Show(msg);
                    if (!XtraMainForm2.cardswipeManual) Helper_Classes.xMessageBox.Show(msg);
                }
                else
                    ShowRequestFailed(ex);
            }

            return vResult;
        }

        private cValutecResponse Void_Valutec(string pCardNumber, ProgramType pProgramType)
        {
            cValutecResponse vResult = null;

            try
            {
                Transaction_Integration_Service service = new Transaction_Integration_Service();
                // Sends String.Empty as the authorization code, so the request identifies only the
                // card and the program.
                TransactionResponse response = service.Void(TerminalId, pProgramType, pCardNumber, String.Empty, ServerId, Identifier);
                if (response.Authorized)
                {
                    vResult = new cValutecResponse(response);
                    vResult.CardNumber = pCardNumber;
                    cGiftCardLog.AppendLog(vResult, DateTime.Now, "Void");
                }
                else
                {
                    // As in the other Void overload, a refusal is shown once.
                    String msg = response.ErrorMsg;
                    Helper_Classes.xMessageBox.Show(msg);
                }
            }
            catch (Exception ex)
            {
                if (ex.Message.Contains("The remote name could not be resolved"))
                {
                    String msg = "Cannot process Gift Cards while in offline mode.";
                    msg += Environment.NewLine + "Please check your Internet connection.";
                    Helper_Classes.xMessageBox.Show(msg);
                    if (!XtraMainForm2.cardswipeManual) Helper_Classes.xMessageBox.Show(msg);
                }
                else
                    ShowRequestFailed(ex);
            }

            return vResult;
        }

    }

    /// <summary>
    /// Copies a TransactionResponse into its own fields: the four money and point figures are
    /// parsed to decimal, while the authorization code, transaction type and host totals stay
    /// strings.
    /// </summary>
    public class cValutecResponse
    {
        private decimal balance;
        private decimal amountused;
        private decimal amountdue;
        private decimal pointbalance;
        private string authcode;
        private string transtype;
        private string cardnumber;

        private string tSales;
        private string tSalesAmount;
        private string tActivations;
        private string tActivationsAmount;
        private string tAddValue;
        private string tAddValueAmount;
        private string tVoids;
        private string tVoidsAmount;
        private string tDeactivations;
        private string tDeactivationsAmount;

        /// <summary>
        /// Each decimal is parsed in its own try block, so one unparsable value becomes 0 without
        /// affecting the others. For example, Balance "12.50" with AmountDue "" gives balance 12.50
        /// and amountdue 0, since Convert.ToDecimal throws on the empty string. Parsing follows the
        /// current culture.
        /// </summary>
        public cValutecResponse(TransactionResponse aResponse)
        {
            try
            {
                this.balance = Convert.ToDecimal(aResponse.Balance);
            }
            catch
            {
                this.balance = 0;
            }
            try
            {
                this.amountused = Convert.ToDecimal(aResponse.CardAmountUsed);
            }
            catch
            {
                this.amountused = 0;
            }
            try
            {
                this.amountdue = Convert.ToDecimal(aResponse.AmountDue);
            }
            catch
            {
                this.amountdue = 0;
            }
            try
            {
                this.pointbalance = Convert.ToDecimal(aResponse.PointBalance);
            }
            catch
            {
                this.pointbalance = 0;
            }
            this.authcode = aResponse.AuthorizationCode;
            this.transtype = aResponse.TransactionType;
            // Starts empty; the cValutec methods assign CardNumber after construction, except
            // HostTotals, which leaves it empty.
            this.cardnumber = "";
            
            this.tSales= aResponse.TotalSales;
            this.tSalesAmount = aResponse.TotalSales_Amount;
            this.tActivations= aResponse.TotalActivations;
            this.tActivationsAmount = aResponse.TotalActivations_Amount;
            this.tAddValue= aResponse.TotalAddValues;
            this.tAddValueAmount = aResponse.TotalAddValues_Amount;
            this.tVoids= aResponse.TotalVoids;
            this.tVoidsAmount = aResponse.TotalVoids_Amount;
            this.tDeactivations = aResponse.TotalDeactivations;
            this.tDeactivationsAmount = aResponse.TotalDeactivations_Amount;
        }

        /// <summary>
        /// Same parsing as the other constructor, but the card number is always run through
        /// ExtractCardNum, even without a leading ';'. Input with no '=' after its first character
        /// therefore gives an empty card number.
        /// </summary>
        public cValutecResponse(TransactionResponse aResponse, string pCardNumber)
        {
            try
            {
                this.balance = Convert.ToDecimal(aResponse.Balance);
            }
            catch
            {
                this.balance = 0;
            }
            try
            {
                this.amountused = Convert.ToDecimal(aResponse.CardAmountUsed);
            }
            catch
            {
                this.amountused = 0;
            }
            try
            {
                this.amountdue = Convert.ToDecimal(aResponse.AmountDue);
            }
            catch
            {
                this.amountdue = 0;
            }
            try
            {
                this.pointbalance = Convert.ToDecimal(aResponse.PointBalance);
            }
            catch
            {
                this.pointbalance = 0;
            }
            this.authcode = aResponse.AuthorizationCode;
            this.transtype = aResponse.TransactionType;

            this.cardnumber = ExtractCardNum(pCardNumber, 1);

            this.tSales = aResponse.TotalSales;
            this.tSalesAmount = aResponse.TotalSales_Amount;
            this.tActivations = aResponse.TotalActivations;
            this.tActivationsAmount = aResponse.TotalActivations_Amount;
            this.tAddValue = aResponse.TotalAddValues;
            this.tAddValueAmount = aResponse.TotalAddValues_Amount;
            this.tVoids = aResponse.TotalVoids;
            this.tVoidsAmount = aResponse.TotalVoids_Amount;
            this.tDeactivations = aResponse.TotalDeactivations;
            this.tDeactivationsAmount = aResponse.TotalDeactivations_Amount;
        }
        
        /// <summary>
        /// Returns the characters from position aIndex up to just before the first '='. For
        /// ";1234=99" the '=' is at index 5, so Substring(1, 4) gives "1234". With no '=', or '='
        /// as the first character, the result is empty. The length index - 1 spans exactly up to
        /// '=' only when aIndex is 1, the only value passed here.
        /// </summary>
        private string ExtractCardNum(string passedin,int aIndex)
        {
            String sString = "";
            sString = passedin;
            String sString2 = "";
            int index = sString.IndexOf("=");
            if (index>0)
            {
                sString2 = sString.Substring(aIndex, index - 1);
            }
            return sString2;
        }

        public decimal Balance
        {
            get
            {
                return this.balance;

            }
            set
            {
                this.balance = value;
            }
        }

        public decimal CardAmountUsed
        {
            get
            {
                return this.amountused;

            }
            set
            {
                this.amountused = value;
            }
        }

        public decimal AmountDue
        {
            get
            {
                return this.amountdue;

            }
            set
            {
                this.amountdue = value;
            }
        }

        public decimal PointBalance
        {
            get
            {
                return this.pointbalance;

            }
            set
            {
                this.pointbalance = value;
            }
        }

        public string AuthorizationCode
        {
            get
            {
                return this.authcode;

            }
            set
            {
                this.authcode = value;
            }
        }

        public string TransactionType
        {
            get
            {
                return this.transtype;

            }
            set
            {
                this.transtype = value;
            }
        }

        public string CardNumber
        {
            get
            {
                return this.cardnumber;

            }
            // value must not be null, since StartsWith is called on it. A value starting with ';'
            // is reduced by ExtractCardNum, so ";1234=99" is stored as "1234"; any other value is
            // stored as given.
            set
            {
                if (value.StartsWith(";"))
                {
                    this.cardnumber = ExtractCardNum(value, 1);
                }
                else
                {
                    this.cardnumber = value;
                }
            }
        }

        /// <summary>
        /// Builds twelve asterisks followed by the last five characters. For example, "6012345678"
        /// gives "************45678". A card number of four or fewer characters gives an empty
        /// string, and a null card number would throw on Length.
        /// </summary>
        public string MaskedCardNumber
        {
            get
            {
                String sString = "";
                if (cardnumber.Length > 4)
                {
                    String sString2 = cardnumber.Substring(cardnumber.Length - 5);
                    sString = "************" + sString2;
                }
                return sString;
            }
        }

        /// <summary>
        /// The host total figures are copied from the reply as unparsed strings and are returned
        /// exactly as received.
        /// </summary>
        public string TotalSales
        {
            get { return tSales; }
            set { tSales = value; }
        }

        public string TotalSales_Amount
        {
            get { return tSalesAmount; }
            set { tSalesAmount = value; }
        }

        public string TotalActivations
        {
            get { return tActivations; }
            set { tActivations = value; }
        }

        public string TotalActivations_Amount
        {
            get { return tActivationsAmount; }
            set { tActivationsAmount = value; }
        }

        public string TotalAddValues
        {
            get { return tAddValue; }
            set { tAddValue = value; }
        }

        public string TotalAddValues_Amount
        {
            get { return tAddValueAmount; }
            set { tAddValueAmount = value; }
        }

        public string TotalVoids
        {
            get { return tVoids; }
            set { tVoids = value; }
        }

        public string TotalVoids_Amount
        {
            get { return tVoidsAmount; }
            set { tVoidsAmount = value; }
        }
        
        public string TotalDeactivations
        {
            get { return tDeactivations; }
            set { tDeactivations = value; }
        }

        public string TotalDeactivations_Amount
        {
            get { return tDeactivationsAmount; }
            set { tDeactivationsAmount = value; }
        }

        /// <summary>
        /// Neither constructor assigns TransId, so it stays null until a caller sets it.
        /// </summary>
        public string TransId { get; set; }

    }

    /// <summary>
    /// Pairs an amount with a Proceed flag; a new instance starts with Proceed false and Amount
    /// zero.
    /// </summary>
    public class cGiftCardGetAmount
    {
        private bool proceed;
        private decimal amount;

        public cGiftCardGetAmount()
        {
            proceed = false;
            amount = 0;
        }

        public bool Proceed
        {
            get {
                return proceed;
            }
            set {
                proceed = value;
            }
        }

        public decimal Amount
        {
            get {
                return amount;
            }
            set {
                amount = value;
            }
        }
    }

    /// <summary>
    /// Holds a card number, authorization code and receipt tender id, starting as two empty strings
    /// and zero; TransId starts null.
    /// </summary>
    public class cGiftLoyaltyTempHolder
    {
        private string cardnumber;
        private string authcode;
        private long receipttenderid;

        public cGiftLoyaltyTempHolder()
        {
            this.cardnumber = "";
            this.authcode = "";
            this.receipttenderid = 0;
        }

        public string CardNumber
        {
            get
            {
                return this.cardnumber;

            }
            set
            {
                this.cardnumber = value;
            }
        }

        public string AuthCode
        {
            get
            {
                return this.authcode;

            }
            set
            {
                this.authcode = value;
            }
        }

        public long ReceiptTenderId
        {
            get
            {
                return this.receipttenderid;

            }
            set
            {
                this.receipttenderid = value;
            }
        }

        public string TransId { get; set; }

    }

    /// <summary>
    /// Writes one comma-separated line per successful card operation to GCLog.txt inside
    /// cFolder.DataFolder.
    /// </summary>
    public class cGiftCardLog
    {
        private String path;
        private String pathFile;

        /// <summary>
        /// The constructor only ensures that the data folder exists; AppendLog is static and builds
        /// the same path itself, so logging needs no instance.
        /// </summary>
        public cGiftCardLog()
        {
            this.path = cFolder.DataFolder;
            this.pathFile = path + @"\GCLog.txt";
            if (!System.IO.Directory.Exists(path))
            {
                System.IO.Directory.CreateDirectory(path);
            }
        }
        /// <summary>
        /// Creates the folder if needed, writes a header when the file is new, then adds one record
        /// built from the response and the operation label.
        /// </summary>
        public static void AppendLog(cValutecResponse pResponse, DateTime pTransTime, String TransType)
        {
            String path = cFolder.DataFolder;
            String pathFile = path + @"\GCLog.txt";
            if (!System.IO.Directory.Exists(path))
            {
                System.IO.Directory.CreateDirectory(path);
            }

            // The text is built as one string and written with a single AppendAllText call. Each
            // record begins with a newline, so the header and every record sit on separate lines
            // and the file does not end with a newline.
            string sAppend = "";
            //If file does not exist, create the header
            if (!System.IO.File.Exists(pathFile))
            {
                sAppend += "DateTime, ProgramType, TransType, CardNumber, CardBalance, AuthorizationCode";
            }

            //Write the info
            sAppend += Environment.NewLine; //start a new line
            // The time is formatted with the current culture's default date and time pattern.
            sAppend += pTransTime.ToString(); //DateTime

            sAppend += ", " + pResponse.TransactionType;
            sAppend += ", " + TransType;
            // The card number is wrapped in double quotes; records from HostTotals show an empty
            // pair of quotes.
            sAppend += ", \"" + pResponse.CardNumber + "\"";
            // The balance column depends on the reply's TransactionType text: "Gift" writes
            // Balance, "Loyalty" writes PointBalance, and any other value leaves the column empty.
            if (pResponse.TransactionType == "Gift")
            {
                sAppend += ", " + pResponse.Balance;
            }
            else if (pResponse.TransactionType == "Loyalty")
            {
                sAppend += ", " + pResponse.PointBalance;
            }
            else
            {
                sAppend += ", ";
            }
            sAppend += ", " + pResponse.AuthorizationCode;

            // The file is created by this call if it does not exist, after the header check above
            // has already decided whether to include the header.
            System.IO.File.AppendAllText(pathFile, sAppend, Encoding.Default);
        }
    }

    class cWebServices
    {
    }
}
