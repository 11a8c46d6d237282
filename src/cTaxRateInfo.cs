/*
 * Holds a tax rate's id, label and value, and whether it prints on a separate line, and moves it
 * to and from a compact text form. build_string writes four comma-separated fields, callers join
 * entries with ';', and build_List splits that text back into entries through the string-array
 * constructor.
 */
using Model;
using System;
using System.Collections.Generic;
using System.Globalization;
using FrontEnd.Helper_Classes;

namespace FrontEnd
{
    public class cTaxRateInfo
    {
        /* *************************** */

        #region constructors

        public cTaxRateInfo()
        {
            PrintSeparate = false;
            RateId = 0;
            RateName = "";
            RateValue = 0;
        }
        /// <summary>
        /// Fields are read by position and the later ones are optional: "7,City" gives RateId 7,
        /// RateName City, RateValue 0 and PrintSeparate false. An empty array gives RateId 0.
        /// </summary>
        public cTaxRateInfo(string[] input)
        {
            RateId = (input.Length == 0) ? 0 : cConvert.ToInt64(input[0]);
            RateName = (input.Length > 1 ? input[1] : "");
            RateValue = (input.Length > 2 ? cConvert.ToDecimalInvariant(input[2]) : 0);
            PrintSeparate = (input.Length > 3 ? cConvert.ToBool(input[3]) : false);
        }
        /// <summary>
        /// RateValue comes from the caller, not from the item's own Rate, and a missing
        /// PrintSeparate counts as false.
        /// </summary>
        public cTaxRateInfo(TaxGroupItems taxItem, decimal rateValue)
        {
            PrintSeparate = taxItem.PrintSeparate.HasValue ?
                taxItem.PrintSeparate.Value : false;
            RateId = taxItem.Id;
            RateName = taxItem.Label;
            RateValue = rateValue;
        }
        /// <summary>
        /// PrintSeparate is always false through this constructor.
        /// </summary>
        public cTaxRateInfo(long rateId, string rateName, decimal rateValue)
        {
            PrintSeparate = false;
            RateId = rateId;
            RateName = rateName;
            RateValue = rateValue;
        }
        #endregion constructors

        /* *************************** */

        #region properties

        public bool PrintSeparate { get; set; }
        public long RateId { get; set; }
        public string RateName { get; set; }
        public decimal RateValue { get; set; }

        #endregion properties

        /* *************************** */

        #region delegates

        #endregion delegates

        /* *************************** */

        #region events

        #endregion events

        /* *************************** */

        #region functions
        public static List<cTaxRateInfo> build_List(string input)
        {
            List<cTaxRateInfo> taxes = new List<cTaxRateInfo>();
            try
            {
                // An empty string gives an empty list rather than one blank entry. Any exception
                // keeps the entries parsed so far and returns them, so a failure on the third row
                // returns the first two.
                if (input != "")
                {
                    string[] rows = input.Split(';');
                    if (rows != null)
                    {
                        if (rows.Length != 0)
                        {
                            // "5,State,6.25,False;7,City,1.5" gives two entries, the second with
                            // PrintSeparate false.
                            foreach (string row in rows)
                            {
                                string[] taxInfo = row.Split(',');
                                if (taxInfo != null)
                                {
                                    taxes.Add(new cTaxRateInfo(taxInfo));
                                }
                            }
                        }
                    }
                }
            }
            catch
            {
            };
            return taxes;
        }
        /// <summary>
        /// Takes the id, label and print flag from the item and the value from the caller, then
        /// formats them like the overload below.
        /// </summary>
        public static string build_string(TaxGroupItems taxItem, decimal rateValue)
        {
            long rateId = taxItem.Id;
            string rateName = taxItem.Label;
            decimal amount = rateValue;
            bool printSeparate = taxItem.PrintSeparate.HasValue ?
                taxItem.PrintSeparate.Value : false;
            return build_string(rateId, rateName, amount, printSeparate);
        }

        /// <summary>
        /// Gives, for example, "5,State,6.25,False". The decimal uses the invariant culture, and the
        /// name drops its commas and semicolons, which would split its fields or rows on read.
        /// </summary>
        public static string build_string(long rateId, string rateName, decimal rateValue, bool printSeparate = false)
        {
            return string.Format(CultureInfo.InvariantCulture, "{0},{1},{2},{3}",
                rateId,
                cConvert.WithoutSeparators(rateName),
                rateValue,
                printSeparate);
        }

        #endregion functions

    }
}
