using System;
using System.Collections.Generic;
using System.Linq;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using FrontEnd.Helper_Classes;

namespace FrontEnd {
    /// <summary>
    /// Tax groups (TaxGroups with their rates, TaxGroupItems) and receipt tax totals.
    /// </summary>
    public class cTaxGroup {

        public static bool isNullEntity(TaxGroups pItem) {
            if (pItem == null) return true;
            if (pItem.RowState == System.Data.DataRowState.Deleted || pItem.RowState == System.Data.DataRowState.Detached) return true;
            return pItem.IsNullEntity;
        }

        static TaxGroups getSingle(PersistenceManager pPersMgr, long? pTaxGroupId) {
            return cPersistenceHelper.GetTaxGroup_Id(pPersMgr, pTaxGroupId, cCompany.StrategyVar(pPersMgr));
        }

        /// <summary>
        /// The combined percent of the group's general rates (luxury/food rates left out).
        /// </summary>
        public static decimal TaxRate_Full(PersistenceManager pPersMgr, long pTaxGroupId) {
            TaxGroups aGroup = getSingle(pPersMgr, pTaxGroupId);
            if (aGroup == null) return 0;
            return aGroup.TaxGroupItemses.Where(r => r.IsLuxury != true).Sum(r => cConvert.ToDecimal(r.Rate));
        }

        public static decimal TaxRate_Full(long pTaxGroupId) {
            return TaxRate_Full(XtraMainForm2.mPersMgr, pTaxGroupId);
        }

        /// <summary>
        /// The tax setting of a category or department within the rate's tax group (cached).
        /// </summary>
        static T CodeRow<T>(PersistenceManager pPersMgr, TaxGroupItems pRate, string pColumn, object pCode) where T : Entity {
            if (pCode == null || pCode as string == "") return null;
            var q = new RdbQuery(typeof(T));
            q.AddClause("TaxGroupId", EntityQueryOp.EQ, pRate.TaxGroupId);
            q.AddClause(pColumn, EntityQueryOp.EQ, pCode);
            T aRow = pPersMgr.GetEntity<T>(q, QueryStrategy.CacheOnly);
            return (aRow == null || aRow.IsNullEntity) ? null : aRow;
        }

        /// <summary>
        /// Whether the rate applies to the line's category and department. For a luxury rate the
        /// category/department must be marked luxury; for the other rates a category/department
        /// marked not taxable keeps the rate off. Codes without a tax row follow the rate's kind.
        /// </summary>
        public static bool CheckTaxCatgDept(PersistenceManager pPersMgr, ReceiptDetail pItem, TaxGroupItems pRate) {
            bool aLuxury = pRate.IsLuxury == true;
            TaxCategory aCatg = CodeRow<TaxCategory>(pPersMgr, pRate, "CategoryCode", pItem.CategoryCode);
            TaxDepartment aDept = CodeRow<TaxDepartment>(pPersMgr, pRate, "DepartmentCode", pItem.DepartmentCode);
            bool aCatgTaxed = aCatg == null ? !aLuxury : (aLuxury ? aCatg.IsLuxury == true : aCatg.IsTaxable != false);
            bool aDeptTaxed = aDept == null ? !aLuxury : (aLuxury ? aDept.IsLuxury == true : aDept.IsTaxable != false);
            return aCatgTaxed && aDeptTaxed;
        }

        /// <summary>
        /// Whether the line falls under the rate's exemption (category or department using
        /// exemption, and the rate has an ExemptBelow amount).
        /// </summary>
        public static bool CheckTaxCategoryExempt(PersistenceManager pPersMgr, ReceiptDetail pItem, TaxGroupItems pRate) {
            if (cConvert.ToDecimal(pRate.ExemptBelow) <= 0) return false;
            TaxCategory aCatg = CodeRow<TaxCategory>(pPersMgr, pRate, "CategoryCode", pItem.CategoryCode);
            TaxDepartment aDept = CodeRow<TaxDepartment>(pPersMgr, pRate, "DepartmentCode", pItem.DepartmentCode);
            return (aCatg != null && aCatg.UseExemption == true) || (aDept != null && aDept.UseExemption == true);
        }

        static decimal Cents(decimal pValue) {
            return decimal.Round(pValue, 2, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// Tax of one rate over the receipt. Taxable lines are the taxable, non-AR, non-gift-card
        /// lines the rate applies to; with tax after discount each line's share of the receipt
        /// discount is taken off first. Exempt lines whose total stays at or under ExemptBelow are
        /// not taxed. Each line's Tax gets its share; the receipt tax is either the sum of the
        /// rounded line taxes (per-item groups) or the rounded tax of the taxable total.
        /// </summary>
        static decimal RateTax(PersistenceManager pPersMgr, cTaxCalcData pData, TaxGroupItems pRate, decimal pSubTotal) {
            ReceiptHeader aHeader = pData.bHeader;
            decimal aRate = cConvert.ToDecimal(pRate.Rate) / 100;
            bool aInclusive = pData.bTaxGroup.IsTaxInclusive == true;
            bool aAfterDiscount = cCompanyInfo.TaxAfterDiscount(pPersMgr);
            decimal aDisc = cConvert.ToDecimal(aHeader.ReceiptDiscAmt);
            var aLines = new List<Tuple<ReceiptDetail, decimal, bool>>();
            foreach (ReceiptDetail aDetail in pData.mReceiptDetail) {
                if (aDetail.IsARPayment == true || aDetail.IsTaxable == false || cReceiptDetail.isGiftCard(aDetail)) continue;
                if (!CheckTaxCatgDept(pPersMgr, aDetail, pRate)) continue;
                decimal aValue = cConvert.ToDecimal(aDetail.ExtPrice);
                if (aAfterDiscount && pSubTotal != 0 && aDisc != 0)
                    aValue -= aDisc * aValue / pSubTotal;
                aLines.Add(Tuple.Create(aDetail, aValue, CheckTaxCategoryExempt(pPersMgr, aDetail, pRate)));
            }
            decimal aExempt = aLines.Where(l => l.Item3).Sum(l => l.Item2);
            bool aDropExempt = aExempt != 0 && Math.Abs(aExempt) <= cConvert.ToDecimal(pRate.ExemptBelow);

            decimal aTaxable = 0, aLineTotal = 0;
            foreach (var aLine in aLines) {
                if (aLine.Item3 && aDropExempt) continue;
                decimal aLineTax = aInclusive ? aLine.Item2 - aLine.Item2 / (1 + aRate) : aLine.Item2 * aRate;
                cReceiptDetail.Set_Tax(aLine.Item1, cConvert.ToDecimal(aLine.Item1.Tax) + aLineTax);
                aTaxable += aLine.Item2;
                aLineTotal += Cents(aLineTax);
            }
            if (pData.bTaxGroup.IsPerItem == true) return aLineTotal;
            return Cents(aInclusive ? aTaxable - aTaxable / (1 + aRate) : aTaxable * aRate);
        }

        /// <summary>
        /// Recomputes a receipt: each line's extended price (price x quantity, to the cent) and
        /// tax, the food tax, the rate taxes of the tax group (none for a tax exempt customer or
        /// when tax is not applied), the restocking fee of a return, and the header's SubTotal,
        /// Tax, TotalRecQty and Total (subtotal less receipt discount, plus tax unless prices
        /// include tax). Also fills the AR amount, discounts, gift flag and item count.
        /// </summary>
        public static cTaxCalcData ComputeTotal(PersistenceManager pPersMgr, cTaxCalcData pData) {
            ReceiptHeader aHeader = pData.bHeader;
            if (pData.userTaxOverride) pData.bTaxGroup = getSingle(pPersMgr, pData.userTaxSelected);
            TaxGroups aGroup = isNullEntity(pData.bTaxGroup) ? null : pData.bTaxGroup;
            if (aGroup != null) aHeader.TaxGroupId = aGroup.TaxGroupId;

            decimal aSubTotal = 0, aTotalQty = 0, aRestockBase = 0, aTax = 0;
            pData.mARAmount = 0; pData.TotalDiscounts = 0; pData.itemCount = 0; pData.hasGiftItems = false;
            pData.mARCalc = true;
            foreach (ReceiptDetail aDetail in pData.mReceiptDetail) {
                if (aDetail.Quantity >= 0) aDetail.ReturnType = "";
                cReceiptDetail.Set_Tax(aDetail, 0);
                cReceiptDetail.ComputeExtPrice(aDetail);
                decimal aExt = cConvert.ToDecimal(aDetail.ExtPrice), aQty = cConvert.ToDecimal(aDetail.Quantity);
                aTotalQty += Math.Abs(aQty);
                pData.itemCount += aQty;
                aSubTotal += aExt;
                if (aDetail.IsGiftItem == true) pData.hasGiftItems = true;
                if (aDetail.IsARPayment == true) pData.mARAmount += aExt;
                if (aDetail.ApplyRestockingFee == true && aQty < 0) aRestockBase += aExt;
                pData.TotalDiscounts += Cents(cConvert.ToDecimal(aDetail.OrigPrice) * aQty) - aExt;
            }

            if (aGroup != null) {
                pData.mFoodTaxRate = cConvert.ToDecimal(aGroup.FoodTaxRate);
                pData.mRestockFeeRate = cConvert.ToDecimal(aGroup.RestockingFee);
                if (pData.ApplyTax && !CustomerIsTaxExempt(aHeader)) {
                    foreach (ReceiptDetail aDetail in pData.mReceiptDetail)
                        if (aDetail.IsFoodItem == true) {
                            decimal aFood = Cents(cConvert.ToDecimal(aDetail.ExtPrice) * pData.mFoodTaxRate / 100);
                            cReceiptDetail.Set_Tax(aDetail, cConvert.ToDecimal(aDetail.Tax) + aFood);
                            aTax += aFood;
                        }
                    foreach (TaxGroupItems aRate in aGroup.TaxGroupItemses)
                        if (aRate.IsLuxury != true) aTax += RateTax(pPersMgr, pData, aRate, aSubTotal);
                    pData.mARCalc = false;
                }
                if (aHeader.ReceiptType == 1) {
                    aHeader.RestockingFee = pData.mCalcRestockFee ? -(pData.mRestockFeeRate * aRestockBase) / 100 : 0m;
                    aSubTotal += cConvert.ToDecimal(aHeader.RestockingFee);
                }
                aHeader.IsTaxInclusive = aGroup.IsTaxInclusive == true;
            }
            if (aHeader.ReceiptDiscAmt == null) aHeader.ReceiptDiscAmt = 0;
            aHeader.SubTotal = aSubTotal;
            aHeader.Tax = aTax;
            cReceiptHeader.TotalRecQty_set(aHeader, aTotalQty);
            decimal aNet = aSubTotal - cConvert.ToDecimal(aHeader.ReceiptDiscAmt);
            aHeader.SubTotalAdj = aNet;
            cReceiptHeader.Total_set(aHeader, aNet, aHeader.IsTaxInclusive == true ? 0 : aTax);
            pData.TotalDiscounts += cConvert.ToDecimal(aHeader.ReceiptDiscAmt);
            return pData;
        }

        /// <summary>
        /// A return is judged by the customer of the original receipt when there is one.
        /// </summary>
        static bool CustomerIsTaxExempt(ReceiptHeader pHeader) {
            Customer aCustomer = pHeader.CustomerCode == null ? null : pHeader.Customer;
            if (pHeader.ReceiptType == 1 && pHeader.OrigRecId != null && pHeader.ReceiptHeader != null && !pHeader.ReceiptHeader.IsNullEntity)
                aCustomer = pHeader.ReceiptHeader.CustomerCode == null ? null : pHeader.ReceiptHeader.Customer;
            return !cCustomer.isNullEntity(aCustomer) && aCustomer.IsTaxExempt == true;
        }
    }
}
