/*
 * Holds one pairing of a tax category with a tax rate: whether goods in that category are taxed at
 * that rate, the exemption threshold, the rate value and their names. Entries are built from
 * entity lists as every category crossed with every rate, and they travel as text. build_String
 * joins entries into comma-separated fields and semicolon-separated rows, and build_List(string)
 * with the string constructor reads that text back in the same eight-field order.
 */
using IdeaBlade.Persistence;
using Model;
using System;
using System.Collections.Generic;
using System.Globalization;
using FrontEnd.Helper_Classes;

namespace FrontEnd
{
    public class cTaxCatgInfo
    {
        /* *************************** */

        #region constructors

        public cTaxCatgInfo()
        {
            // These are the defaults the string constructor gives missing fields; CatgName is not
            // set and stays null.
            RateId = 0;
            CategoryCode = "";
            IsTaxed = true;
            ExemptBelow = 0;
            RateName = "";
            RateValue = 0;
            UseExemption = false;
        }
        /// <summary>
        /// Reads fields by position in the order build_String writes them, and any missing trailing
        /// field takes its default. "3,FOOD" gives RateId 3, CategoryCode FOOD, IsTaxed true,
        /// ExemptBelow 0 and UseExemption false. Decimals parse with the invariant culture,
        /// matching the writer.
        /// </summary>
        public cTaxCatgInfo(string[] inputString)
        {
            RateId = inputString.Length >= 1 ? cConvert.ToInt64(inputString[0]) : 0;
            CategoryCode = inputString.Length >= 2 ? inputString[1] : "";
            CatgName = inputString.Length >= 3 ? inputString[2] : "";
            IsTaxed = inputString.Length >= 4 ? cConvert.ToBool(inputString[3]) : true;
            ExemptBelow = inputString.Length >= 5 ? cConvert.ToDecimalInvariant(inputString[4]) : 0;
            RateName = inputString.Length >= 6 ? inputString[5] : "";
            RateValue = inputString.Length >= 7 ? cConvert.ToDecimalInvariant(inputString[6]) : 0;
            UseExemption = inputString.Length >= 8 ? cConvert.ToBool(inputString[7]) : false;
        }
        public cTaxCatgInfo(Model.TaxCategory taxDept, Model.TaxGroupItems taxRate)
        {
            RateId = taxRate.Id;
            CategoryCode = taxDept.CategoryCode;
            Categories category = cCategory.getSingle(taxDept.CategoryCode);
            // The name is empty when the category entity or its looked-up Categories row is a null
            // entity.
            CatgName = (!cModelHelper.isNullEntity(taxDept) ?
                (!cCategory.isNullEntity(category) ? category.Description : "") : "");
            // For a luxury rate the category is taxed only if it is marked luxury, and a missing
            // flag counts as not taxed. For other rates a missing IsTaxable counts as taxed. So a
            // luxury rate with IsLuxury null gives false, and a normal rate with IsTaxable null
            // gives true.
            IsTaxed = (taxRate.IsLuxury == true ? 
                (taxDept.IsLuxury.HasValue ? taxDept.IsLuxury.Value : false) : 
                (taxDept.IsTaxable.HasValue ? taxDept.IsTaxable.Value : true)); 
            ExemptBelow = taxRate.ExemptBelow.HasValue ? taxRate.ExemptBelow.Value : 0;
            RateName = taxRate.Label;
            RateValue = taxRate.Rate.HasValue ? taxRate.Rate.Value : 0;
            UseExemption = taxDept.UseExemption.HasValue ? taxDept.UseExemption.Value : false;
        }
        public cTaxCatgInfo(long rateId, string categoryCode, string catgName, bool isTaxed, decimal exemptBelow, string rateName, decimal rateValue, bool useExempt)
        {
            RateId = rateId;
            CategoryCode = categoryCode;
            CatgName = catgName;
            IsTaxed = isTaxed;
            ExemptBelow = exemptBelow;
            RateName = rateName;
            RateValue = rateValue;
            UseExemption = useExempt;
        }
        #endregion constructors

        /* *************************** */

        #region properties

        public string CategoryCode { get; set; }
        public string CatgName { get; set; }
        public decimal ExemptBelow { get; set; }
        public bool IsTaxed { get; set; }
        public long RateId { get; set; }
        public string RateName { get; set; }
        public decimal RateValue { get; set; }
        public bool UseExemption { get; set; }

        #endregion properties

        /* *************************** */

        #region delegates

        #endregion delegates

        /* *************************** */

        #region events

        #endregion events

        /* *************************** */

        #region functions

        public static List<cTaxCatgInfo> build_List(string inputString)
        {
            // Each ';' part becomes one entry. An empty input still yields one entry built from a
            // single empty field, and an empty part between separators does the same.
            List<cTaxCatgInfo> outputList = new List<cTaxCatgInfo>();
            string[] rows = inputString.Split(';');
            if (rows != null)
            {
                foreach (string row in rows)
                {
                    string[] taxInfo = row.Split(',');
                    outputList.Add(new cTaxCatgInfo(taxInfo));
                }
            }
            return outputList;
        }
        /// <summary>
        /// Pairs every category with every rate, categories outer: 3 categories and 2 rates give 6
        /// entries, and either list empty gives none.
        /// </summary>
        public static List<cTaxCatgInfo> build_List(EntityList<Model.TaxCategory> taxDepts, EntityList<Model.TaxGroupItems> taxRates)
        {
            List<cTaxCatgInfo> taxStrings = new List<cTaxCatgInfo>();
            foreach (Model.TaxCategory taxDept in taxDepts)
            {
                foreach (Model.TaxGroupItems taxRate in taxRates)
                {
                    taxStrings.Add(new cTaxCatgInfo(taxDept, taxRate));
                }
            }
            return taxStrings;
        }
        public static string build_String(List<cTaxCatgInfo> inputList)
        {
            string retVal = "";
            foreach (cTaxCatgInfo row in inputList)
            {
                // Writes eight fields, ending with UseExemption.
                // Booleans come out as "True" and "False" and decimals use the invariant culture, so
                // they hold no comma to break the split on ','. The names drop their commas and
                // semicolons for the same reason.
                string taxString = string.Format(CultureInfo.InvariantCulture, "{0},{1},{2},{3},{4},{5},{6},{7}",
                    row.RateId,
                    row.CategoryCode,
                    cConvert.WithoutSeparators(row.CatgName),
                    row.IsTaxed,
                    row.ExemptBelow,
                    cConvert.WithoutSeparators(row.RateName),
                    row.RateValue,
                    row.UseExemption
                    );
                // The separator goes only between rows, so the text has no trailing ';' and an
                // empty list gives "".
                if (retVal != "") retVal += ";";
                retVal += taxString;
            }
            return retVal;
        }
        #endregion functions

    }
}
