/*
 * Holds one pairing of a tax department with a tax rate: whether the department is taxed at that
 * rate, the exemption threshold, the rate value and their names. Entries are built as every
 * department crossed with every rate and then kept as text. build_String writes eight
 * comma-separated fields per entry with ';' between entries, and build_List(string) with the
 * string constructor reads them back in the same order.
 */
using IdeaBlade.Persistence;
using Model;
using System;
using System.Collections.Generic;
using System.Globalization;
using FrontEnd.Helper_Classes;

namespace FrontEnd
{
    public class cTaxDeptInfo
    {
        /* *************************** */

        #region constructors

        public cTaxDeptInfo()
        {
            // These are the defaults the string constructor gives missing fields; DeptName is left
            // null.
            RateId = 0;
            DepartmentCode = 0;
            IsTaxed = true;
            ExemptBelow = 0;
            RateName = "";
            RateValue = 0;
            UseExemption = false;
        }
        /// <summary>
        /// Fields are read by position, and missing trailing ones take defaults: "4,12" gives
        /// RateId 4, DepartmentCode 12, IsTaxed true and RateValue 0. Decimals parse with the
        /// invariant culture, as build_String writes them.
        /// </summary>
        public cTaxDeptInfo(string[] inputString)
        {
            RateId = inputString.Length >= 1 ? cConvert.ToInt64(inputString[0]) : 0;
            DepartmentCode = inputString.Length >= 2 ? cConvert.ToInt64(inputString[1]) : 0;
            DeptName = inputString.Length >= 3 ? inputString[2] : "";
            IsTaxed = inputString.Length >= 4 ? cConvert.ToBool(inputString[3]) : true;
            ExemptBelow = inputString.Length >= 5 ? cConvert.ToDecimalInvariant(inputString[4]) : 0;
            RateName = inputString.Length >= 6 ? inputString[5] : "";
            RateValue = inputString.Length >= 7 ? cConvert.ToDecimalInvariant(inputString[6]) : 0;
            UseExemption = inputString.Length >= 8 ? cConvert.ToBool(inputString[7]) : false;
        }
        public cTaxDeptInfo(Model.TaxDepartment taxDept, Model.TaxGroupItems taxRate)
        {
            RateId = taxRate.Id;
            DepartmentCode = taxDept.DepartmentCode;
            // The name is looked up from the department code unless the department is a null
            // entity, which gives an empty name.
            DeptName = (cModelHelper.isNullEntity(taxDept) ? "" : cDepartment.Description(taxDept.DepartmentCode));
            // A luxury rate taxes the department only if it is flagged luxury, with null counting
            // as false. Any other rate follows IsTaxable, with null counting as true.
            IsTaxed = (taxRate.IsLuxury == true ?
                (taxDept.IsLuxury.HasValue ? taxDept.IsLuxury.Value : false) :
                (taxDept.IsTaxable.HasValue ? taxDept.IsTaxable.Value : true));
            ExemptBelow = taxRate.ExemptBelow.HasValue ? taxRate.ExemptBelow.Value : 0;
            RateName = taxRate.Label;
            RateValue = taxRate.Rate.HasValue ? taxRate.Rate.Value : 0;
            UseExemption = taxDept.UseExemption.HasValue ? taxDept.UseExemption.Value : false;
        }
        public cTaxDeptInfo(long rateId, long departmentCode, string deptName, bool isTaxed, decimal exemptBelow, string rateName, decimal rateValue, bool useExempt)
        {
            RateId = rateId;
            DepartmentCode = departmentCode;
            DeptName = deptName;
            IsTaxed = isTaxed;
            ExemptBelow = exemptBelow;
            RateName = rateName;
            RateValue = rateValue;
            UseExemption = useExempt;
        }
        #endregion constructors

        /* *************************** */

        #region properties

        public long? DepartmentCode { get; set; }
        public string DeptName { get; set; }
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

        public static List<cTaxDeptInfo> build_List(string inputString)
        {
            // Makes one entry per ';' part, each split on ','. An input of "" still gives one
            // entry from a lone empty field.
            List<cTaxDeptInfo> outputList = new List<cTaxDeptInfo>();
            string[] rows = inputString.Split(';');
            if (rows != null)
            {
                foreach (string row in rows)
                {
                    string[] taxInfo = row.Split(',');
                    outputList.Add(new cTaxDeptInfo(taxInfo));
                }
            }
            return outputList;
        }
        /// <summary>
        /// Departments outer, rates inner: 2 departments and 4 rates give 8 entries, grouped by
        /// department.
        /// </summary>
        public static List<cTaxDeptInfo> build_List(EntityList<Model.TaxDepartment> taxDepts, EntityList<Model.TaxGroupItems> taxRates)
        {
            List<cTaxDeptInfo> taxStrings = new List<cTaxDeptInfo>();
            foreach (Model.TaxDepartment taxDept in taxDepts)
            {
                foreach (Model.TaxGroupItems taxRate in taxRates)
                {
                    taxStrings.Add(new cTaxDeptInfo(taxDept, taxRate));
                }
            }
            return taxStrings;
        }
        public static string build_String(List<cTaxDeptInfo> inputList)
        {
            string retVal = "";
            foreach (cTaxDeptInfo row in inputList)
            {
                // Writes eight fields, decimals in the invariant culture, names without their
                // commas and semicolons, and a null DepartmentCode is written as an empty field.
                string taxString = string.Format(CultureInfo.InvariantCulture, "{0},{1},{2},{3},{4},{5},{6},{7}",
                    row.RateId,
                    row.DepartmentCode,
                    cConvert.WithoutSeparators(row.DeptName),
                    row.IsTaxed,
                    row.ExemptBelow,
                    cConvert.WithoutSeparators(row.RateName),
                    row.RateValue,
                    row.UseExemption
                    );
                // The ';' goes only between entries, so a single entry has no separator and an
                // empty list gives "".
                if (retVal != "") retVal += ";";
                retVal += taxString;
            }
            return retVal;
        }

        public static bool check_IsTaxable(ReceiptDetail pDetail, TaxGroupItems pRate)
        {
            bool Result = true;
            return Result;
        }

        #endregion functions

    }
}
