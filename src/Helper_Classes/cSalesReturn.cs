using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using FrontEnd.Prompts;
using FrontEnd.ViewModels;
using IdeaBlade.Persistence;
using Model;

namespace FrontEnd.Helper_Classes {
    /// <summary>
    /// Returns started on the sales screens from a blank sale: a simple return (no original
    /// receipt; the lines are rung up with negative quantities) or the return of a stored sale,
    /// which takes every line of that sale still returnable as a negative line pointing at it.
    /// </summary>
    public static class cSalesReturn {

        /// <summary>
        /// What the sale line still allows to be returned: its quantity less what earlier returns
        /// took (recorded on it as a negative ReturnQty).
        /// </summary>
        public static decimal Returnable(ReceiptDetail pSaleLine) {
            return cConvert.ToDecimal(pSaleLine.Quantity) - Math.Abs(cConvert.ToDecimal(pSaleLine.ReturnQty));
        }

        /// <summary>
        /// The stored sale a receipt number names: "location-number", or the number alone at
        /// pLocationId. Null when there is none, or it is not a sale.
        /// </summary>
        public static ReceiptHeader FindSale(PersistenceManager pPersMgr, string pText, string pLocationId) {
            string aText = (pText ?? "").Trim(), aLocation = pLocationId;
            int aDash = aText.LastIndexOf('-');
            if (aDash > 0) {
                aLocation = aText.Substring(0, aDash).Trim();
                aText = aText.Substring(aDash + 1).Trim();
            }
            long aNum;
            if (!long.TryParse(aText, out aNum)) return null;
            ReceiptHeader aSale = cPersistenceHelper.GetReceiptHeader_byIndex(pPersMgr, aLocation, aNum, QueryStrategy.Normal).FirstOrDefault();
            return cReceiptHeader.isNullEntity(aSale) || !cReceiptHeader.isType_Sale(aSale) ? null : aSale;
        }

        static void MarkReturn(ReceiptHeader pReturn) {
            pReturn.ReceiptType = (long)cReceiptHeader.eReceiptType.Return;
            TerminalSettings.Default.isReturn = true;
        }

        /// <summary>
        /// Makes pReturn the return of pSale: it takes the sale's customer, loyalty and tax group,
        /// and a negative line (restocking fee applying) for what each sale line still allows;
        /// gift card activations and account payments are not returned this way. The lines are
        /// added to the manager and returned.
        /// </summary>
        public static List<ReceiptDetail> ReturnSale(PersistenceManager pPersMgr, ReceiptHeader pReturn, ReceiptHeader pSale) {
            MarkReturn(pReturn);
            pReturn.OrigRecId = pSale.Id;
            pReturn.CustomerCode = pSale.CustomerCode;
            pReturn.LoyaltyId = pSale.LoyaltyId;
            pReturn.TaxGroupId = pSale.TaxGroupId;
            // The original receipt that UpdateOrigReceiptDetails credits when the return is finished.
            TerminalSettings.Default.mReturnLocationId = pSale.LocationId;
            TerminalSettings.Default.mReturnReceiptNum = new ArrayList { pSale.ReceiptNum };

            var aLines = new List<ReceiptDetail>();
            foreach (ReceiptDetail aSold in cReceiptDetail.getByHeader(pPersMgr, pSale, QueryStrategy.Normal)) {
                decimal aLeft = Returnable(aSold);
                if (aLeft <= 0 || aSold.IsGCActivation == true || aSold.IsARPayment == true) continue;
                ReceiptDetail aLine = pPersMgr.CreateEntity<ReceiptDetail>();
                pPersMgr.GenerateId(aLine, ReceiptDetailDataRow.IdEntityColumn);
                aLine.CompanyCode = pReturn.CompanyCode;
                cReceiptDetail.Set_LocationId(aLine, pReturn.LocationId);
                cReceiptDetail.Set_ReceiptNum(aLine, pReturn.ReceiptNum);
                cReceiptDetail.Set_Barcode(aLine, aSold.Barcode);
                cReceiptDetail.Set_ItemNum(aLine, aSold.ItemNum);
                cReceiptDetail.Set_Description(aLine, aSold.Description);
                cReceiptDetail.Set_CategoryCode(aLine, aSold.CategoryCode);
                aLine.DepartmentCode = aSold.DepartmentCode;
                aLine.Size = aSold.Size;
                aLine.Attribute = aSold.Attribute;
                cReceiptDetail.Set_Cost(aLine, aSold.Cost);
                cReceiptDetail.Set_Price(aLine, aSold.Price);
                cReceiptDetail.Set_OrigPrice(aLine, aSold.OrigPrice ?? aSold.Price);
                cReceiptDetail.Set_DiscPerc(aLine, aSold.DiscPerc);
                cReceiptDetail.Set_Quantity(aLine, -aLeft);
                cReceiptDetail.Set_ReturnQty(aLine, aLeft);
                cReceiptDetail.Set_ReturnDetailId(aLine, aSold.Id);
                aLine.ReturnType = "";
                aLine.ApplyRestockingFee = true;
                cReceiptDetail.Set_Tax(aLine, 0);
                cReceiptDetail.ComputeExtPrice(aLine);
                aLine.IsTaxable = aSold.IsTaxable;
                aLine.IsFoodItem = aSold.IsFoodItem;
                aLine.IsNonInventory = aSold.IsNonInventory;
                aLine.Nondiscount = aSold.Nondiscount;
                aLine.MinPrice = aSold.MinPrice;
                aLine.InvGroupId = aSold.InvGroupId;
                aLine.InvTaxId = aSold.InvTaxId;
                aLine.IsGCActivation = false;
                cReceiptDetail.Set_IsGiftItem(aLine, false);
                cReceiptDetail.Set_ReceiptType(aLine, pReturn.ReceiptType);
                cReceiptDetail.Set_SaleDate(aLine, pReturn.ReceiptDateTime);
                cReceiptDetail.Set_EmployeeId(aLine, pReturn);
                aLine.AddToManager();
                aLines.Add(aLine);
            }
            return aLines;
        }

        /// <summary>
        /// Create Return: on a blank sale the cashier picks a simple return or the return of a
        /// stored receipt (each needs its right); the lines of a stored receipt's return are added
        /// to pDetails. isContinue tells whether the receipt is now a return, isQuick whether it is
        /// a simple one, isSale whether it stays a sale.
        /// </summary>
        public static cCreateReturnResult Start(PersistenceManager pPersMgr, ReceiptHeader pHeader, IList<ReceiptDetail> pDetails) {
            var aResult = new cCreateReturnResult { isSale = true };
            if (!cReceiptHeader.isType_Sale(pHeader) || pDetails.Any(d => cConvert.ToDecimal(d.Quantity) != 0)) {
                xMessageBox.Show("Receipt must be blank to create a return.");
                return aResult;
            }
            SalesOptions aType = xReturnTypePrompt.ShowForm();
            if (aType == SalesOptions.SimpleReturn) {
                if (!cEmployee.Sec_CreateSimpleReturn) {
                    xMessageBox.Show("You do not have permission to create a simple return.");
                    return aResult;
                }
                MarkReturn(pHeader);
                pHeader.OrigRecId = null;
                aResult.isQuick = true;
            }
            else if (aType == SalesOptions.CreateReturn) {
                if (!cEmployee.Sec_AcceptReturns) {
                    xMessageBox.Show("You do not have permission to accept returns.");
                    return aResult;
                }
                ReceiptHeader aSale = xReturnReceiptPrompt.ShowForm(pPersMgr);
                if (aSale == null) return aResult;
                List<ReceiptDetail> aLines = ReturnSale(pPersMgr, pHeader, aSale);
                if (aLines.Count == 0) xMessageBox.Show("Every item of this receipt has already been returned.");
                foreach (ReceiptDetail aLine in aLines) pDetails.Add(aLine);
            }
            else return aResult;
            aResult.isContinue = true;
            aResult.isSale = false;
            return aResult;
        }

        /// <summary>
        /// Why a return may not be tendered yet, or null: the company may require a customer, and
        /// on the return of a stored receipt each returned line needs a return type and may not
        /// return more than its sale line allows.
        /// </summary>
        public static string ReturnError(ReceiptHeader pHeader, IEnumerable<ReceiptDetail> pDetails) {
            if (!cReceiptHeader.isType_Return(pHeader)) return null;
            if (SessionViewModel.Active.Employee.CompanyInfo.ReturnRequiresCustomer == true && pHeader.CustomerCode == null)
                return "Returns require a customer to continue." + Environment.NewLine + "Please correct this.";
            if (pHeader.OrigRecId == null) return null;
            foreach (ReceiptDetail aLine in pDetails.Where(d => d.IsARPayment != true && cConvert.ToDecimal(d.Quantity) < 0)) {
                if (aLine.ReturnQty > 0 && -cConvert.ToDecimal(aLine.Quantity) > aLine.ReturnQty)
                    return "Return quantities can not be more than original received quantities." + Environment.NewLine + "Please correct this.";
                if (String.IsNullOrEmpty(aLine.ReturnType))
                    return "One or more items do not have a 'Return Item Type' value set." + Environment.NewLine + "Please set these values.";
            }
            return null;
        }

        /// <summary>
        /// The restocking fee of a return may be dropped by staff with the override right (or a
        /// system admin) once they confirm; true when it is to be dropped.
        /// </summary>
        public static bool ConfirmOverrideRestockFee(ReceiptHeader pHeader) {
            if (!cReceiptHeader.isType_Return(pHeader) || cConvert.ToDecimal(pHeader.RestockingFee) == 0) return false;
            if (!(SessionViewModel.Active.EmployeePermissions.Contains("FrontEnd - Sales - Override Restock Fee") | cEmployee.CurrentIsSysAdmin)) {
                xMessageBox.Show("You do not have permission to override the restocking fee.");
                return false;
            }
            return xMessageBox.Show("Override Restocking Fee?", "Confirm", MessageBoxButtons.YesNo) == DialogResult.Yes;
        }
    }
}
