/*
 * Builds the '&'-joined name=value request strings for card payment calls: charges or queries,
 * voids of three charge kinds, and returns. Every string opens with the login and transaction key
 * from EPSSettings.Default and closes with response format 1, the test flag and the cpversion
 * setting. BuildQuery and BuildReturn first store their card in the shared mCardInfo field and
 * then call BuildCardInfo. BuildCardInfo appends track or keyed card data and, through
 * ExtractCardNum and FindCardType, rewrites mCardInfo's CardNum and CardType. The BuildVoid
 * overloads point back to the original transaction through TransNum instead of sending card data.
 */
using Model;
using System;


namespace FrontEnd
{
   public class cEPSBuildTransaction
    {
        /// <summary>
        /// Holds the card from the last BuildQuery or BuildReturn call. The gift card and service
        /// charge voids read Amount from here, as those charges carry no amount, so their void
        /// amount depends on which card was built last.
        /// </summary>
        cCardInfo mCardInfo = new cCardInfo();
        /// <summary>
        /// Takes the transaction type from the card's TransType, so this one method serves whatever
        /// type the caller sets. The amount is appended with Amount's default string conversion,
        /// not a fixed two-decimal format. Replacing mCardInfo here also sets the amount that later
        /// gift card and service charge voids will send.
        /// </summary>
        public string BuildQuery(cCardInfo passedin)
        {
            mCardInfo = passedin;
            string mTransString = "";
            //market_type = 0 – for retail, 1 – for mail or tel order, 2 – for eCommerce
            mTransString = mTransString + "x_login=" + Settings.EPSSettings.Default.x_login;
            mTransString = mTransString + "&x_tran_key=" + Settings.EPSSettings.Default.x_tran_key;
            mTransString = mTransString + "&x_method=CC";
            mTransString = mTransString + "&x_type=" + mCardInfo.TransType;
            mTransString = mTransString + "&x_amount=" + mCardInfo.Amount;
            mTransString = mTransString + "&x_delim_data=" + Settings.EPSSettings.Default.x_delim_data;
            mTransString = mTransString + "&x_delim_char=" + Settings.EPSSettings.Default.x_delim_char;
            mTransString = mTransString + "&x_market_type=" + Settings.EPSSettings.Default.x_market_type;
            mTransString = mTransString + "&x_relay_response=" + Settings.EPSSettings.Default.x_relay_response;
            
            
            // The card fields go between x_relay_response and x_response_format, and building them
            // also updates mCardInfo.CardNum and mCardInfo.CardType.
            mTransString = mTransString + BuildCardInfo();

            mTransString = mTransString + "&x_response_format=1";
            mTransString = mTransString + "&x_test_request=" + Settings.EPSSettings.Default.x_test_request;
            mTransString = mTransString + "&x_cpversion=" + Settings.EPSSettings.Default.x_cpversion;
                         
            return mTransString;
        }
      
        /// <summary>
        /// Everything for this void comes from the charge and the settings, so it neither reads nor
        /// changes mCardInfo. The amount is formatted to two decimals; for example, 12.5 becomes
        /// "12.50".
        /// </summary>
        public string BuildVoid(Model.ReceiptCharge passedin)
        {

            string mTransString = "";
            mTransString = mTransString + "x_login=" + Settings.EPSSettings.Default.x_login;
            mTransString = mTransString + "&x_tran_key=" + Settings.EPSSettings.Default.x_tran_key;
            mTransString = mTransString + "&x_method=CC";
            mTransString = mTransString + "&x_type=VOID";
            mTransString = mTransString + "&x_amount=" + passedin.Amount.ToString("0.00");
            mTransString = mTransString + "&x_delim_data=" + Settings.EPSSettings.Default.x_delim_data;
            mTransString = mTransString + "&x_delim_char=" + Settings.EPSSettings.Default.x_delim_char;
            mTransString = mTransString + "&x_market_type=" + Settings.EPSSettings.Default.x_market_type;
            mTransString = mTransString + "&x_relay_response=" + Settings.EPSSettings.Default.x_relay_response;

            // x_ref_trans_id carries the charge's TransNum, which identifies the transaction being
            // voided.
            mTransString = mTransString + "&x_ref_trans_id=" + passedin.TransNum;
            mTransString = mTransString + "&x_response_format=1";
            mTransString = mTransString + "&x_test_request=" + Settings.EPSSettings.Default.x_test_request;
            mTransString = mTransString + "&x_cpversion=" + Settings.EPSSettings.Default.x_cpversion;
            
            return mTransString;
        }
        /// <summary>
        /// Same layout as the receipt void, but the charge supplies only TransNum for
        /// x_ref_trans_id.
        /// </summary>
        public string BuildVoid(Model.GiftCardCharge passedin)
        {

            string mTransString = "";
            mTransString = mTransString + "x_login=" + Settings.EPSSettings.Default.x_login;
            mTransString = mTransString + "&x_tran_key=" + Settings.EPSSettings.Default.x_tran_key;
            mTransString = mTransString + "&x_method=CC";
            mTransString = mTransString + "&x_type=VOID";
            mTransString = mTransString + "&x_amount=" + mCardInfo.Amount;
            mTransString = mTransString + "&x_delim_data=" + Settings.EPSSettings.Default.x_delim_data;
            mTransString = mTransString + "&x_delim_char=" + Settings.EPSSettings.Default.x_delim_char;
            mTransString = mTransString + "&x_market_type=" + Settings.EPSSettings.Default.x_market_type;
            mTransString = mTransString + "&x_relay_response=" + Settings.EPSSettings.Default.x_relay_response;

            mTransString = mTransString + "&x_ref_trans_id=" + passedin.TransNum;
            mTransString = mTransString + "&x_response_format=1";
            mTransString = mTransString + "&x_test_request=" + Settings.EPSSettings.Default.x_test_request;
            mTransString = mTransString + "&x_cpversion=" + Settings.EPSSettings.Default.x_cpversion;
            
            return mTransString;
        }
        /// <summary>
        /// Same layout as the gift card void: TransNum comes from the service charge and the amount
        /// comes from mCardInfo.
        /// </summary>
        public string BuildVoid(Model.ServiceCharge passedin)
        {

            string mTransString = "";
            mTransString = mTransString + "x_login=" + Settings.EPSSettings.Default.x_login;
            mTransString = mTransString + "&x_tran_key=" + Settings.EPSSettings.Default.x_tran_key;
            mTransString = mTransString + "&x_method=CC";
            mTransString = mTransString + "&x_type=VOID";
            mTransString = mTransString + "&x_amount=" + mCardInfo.Amount;
            mTransString = mTransString + "&x_delim_data=" + Settings.EPSSettings.Default.x_delim_data;
            mTransString = mTransString + "&x_delim_char=" + Settings.EPSSettings.Default.x_delim_char;
            mTransString = mTransString + "&x_market_type=" + Settings.EPSSettings.Default.x_market_type;
            mTransString = mTransString + "&x_relay_response=" + Settings.EPSSettings.Default.x_relay_response;

            mTransString = mTransString + "&x_ref_trans_id=" + passedin.TransNum;
            mTransString = mTransString + "&x_response_format=1";
            mTransString = mTransString + "&x_test_request=" + Settings.EPSSettings.Default.x_test_request;
            mTransString = mTransString + "&x_cpversion=" + Settings.EPSSettings.Default.x_cpversion;
            
            return mTransString;
        }
        /// <summary>
        /// Follows BuildQuery's layout, with x_ref_trans_id, taken from the card's RefTransType,
        /// placed right after x_type. It also stores the card in mCardInfo, so later voids see this
        /// card's amount.
        /// </summary>
        public string BuildReturn(cCardInfo passedin)
        {
            mCardInfo = passedin;
            
            string mTransString = "";
            mTransString = mTransString + "x_login=" + Settings.EPSSettings.Default.x_login;
            mTransString = mTransString + "&x_tran_key=" + Settings.EPSSettings.Default.x_tran_key;
            mTransString = mTransString + "&x_method=CC";
            mTransString = mTransString + "&x_type=" + mCardInfo.TransType;
            mTransString = mTransString + "&x_ref_trans_id=" + mCardInfo.RefTransType;
            mTransString = mTransString + "&x_amount=" + mCardInfo.Amount;
            mTransString = mTransString + "&x_delim_data=" + Settings.EPSSettings.Default.x_delim_data;
            mTransString = mTransString + "&x_delim_char=" + Settings.EPSSettings.Default.x_delim_char;
            mTransString = mTransString + "&x_market_type=" + Settings.EPSSettings.Default.x_market_type;
            mTransString = mTransString + "&x_relay_response=" + Settings.EPSSettings.Default.x_relay_response;
            mTransString = mTransString + BuildCardInfo();

            mTransString = mTransString + "&x_response_format=1";
            mTransString = mTransString + "&x_test_request=" + Settings.EPSSettings.Default.x_test_request;
            mTransString = mTransString + "&x_cpversion=" + Settings.EPSSettings.Default.x_cpversion;
            
            return mTransString;
        }
        /// <summary>
        /// Sends exactly one source of card data, checked in order: Track1 if it is not empty, then
        /// Track2, and otherwise the keyed card number and expiry date. The checks compare against
        /// "" only, so a null Track1 still takes the first branch.
        /// </summary>
        private string BuildCardInfo()
        {
            string mTransString = "";
            if (mCardInfo.Track1 != "")
            {
                mTransString = mTransString + "&x_track1=" + mCardInfo.Track1;
                ExtractCardNum(mCardInfo.Track1,1);
            }
            else if (mCardInfo.Track2 != "")
            {
                mTransString = mTransString + "&x_track2=" + mCardInfo.Track2;
                ExtractCardNum(mCardInfo.Track1, 0);
            }
            else
            {
                mTransString = mTransString + "&x_card_num=" + mCardInfo.CardNum;
                mTransString = mTransString + "&x_exp_date=" + mCardInfo.ExpDate;
            }

            // Card type detection runs after every branch, so it classifies whatever CardNum holds
            // once extraction has finished.
            FindCardType(mCardInfo.CardNum);
            return mTransString;
        }
        /// <summary>
        /// Sets CardNum to the text before the first '^', skipping the first aIndex characters.
        /// Example: "B4111111111111111^NAME^..." with aIndex 1 has '^' at index 17, so Substring(1,
        /// 16) gives "4111111111111111". If there is no '^', or it is the first character, CardNum
        /// becomes "".
        /// </summary>
        private void ExtractCardNum(string passedin, int aIndex)
        {
            string mReturnString = "";
            mReturnString = passedin;
            string mReturnnum = "";

            int mIndex = mReturnString.IndexOf("^");
            if (mIndex > 0)
            {
                mReturnnum = mReturnString.Substring(aIndex, mIndex - aIndex);
            }

            mCardInfo.CardNum = mReturnnum;
        }
        /// <summary>
        /// Sets CardType from the leading digits, then checks that the length fits that prefix. For
        /// example, a 15-digit number starting "37" gives "AMEX". A 15-digit number starting "4"
        /// gives "", because the Visa branch is chosen and only accepts lengths 13 or 16.
        /// </summary>
        private void FindCardType(string passedin)
        {
            string mCardType = "";
            int mLen = 0;

            string mtwo = "";
            string mthree = "";
            string mfour = "";

            mtwo = Helper_Classes.cConvert.getSubstring(passedin, 0, 1);
            mthree = Helper_Classes.cConvert.getSubstring(passedin, 0, 2);
            mfour = Helper_Classes.cConvert.getSubstring(passedin, 0, 4);


            mLen = passedin.Length;
            // The else-if chain means only the first prefix that matches is tested. A number that
            // fails its length check is never tried against the later prefixes.
            if (passedin.StartsWith("4"))
            {
                if (mLen == 13 | mLen == 16)
                {
                    mCardType = "VISA";
                }
            }

            else if (passedin.StartsWith("34") | passedin.StartsWith("37"))
            {
                if (mLen == 15)
                {
                    mCardType = "AMEX";
                }
            }

            else if (passedin.StartsWith("65") | passedin.StartsWith("6011"))
            {
                if (mLen == 16)
                {
                    mCardType = "DISC";
                }
            }
            else if (passedin.StartsWith("51") | passedin.StartsWith("52") | passedin.StartsWith("53") | passedin.StartsWith("54"))
            {
                if (mLen == 16)
                {
                    mCardType = "MC";
                }
            }

            // Always overwrites CardType, and writes "" when no prefix-and-length rule matched.
            mCardInfo.CardType = mCardType;

        }

    }
}
