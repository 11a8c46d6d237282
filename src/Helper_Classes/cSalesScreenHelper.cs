using System;
using System.Linq;
using System.Windows.Forms;
using FrontEnd.Prompts;
using FrontEnd.Settings;
using FrontEnd.UserControls;
using IdeaBlade.Persistence;
using Model;

namespace FrontEnd.Helper_Classes
{
    /// <summary>
    /// Receipt steps the three sales screens share: the receipt in progress, sale lines, hold,
    /// cancel and the workstation's receipt numbering.
    /// </summary>
    public static class cSalesScreenHelper
    {
        /// <summary>
        /// The receipt in progress as TerminalSettings names it (set when a receipt is started,
        /// recalled or carried to the other screen); the null entity when there is none.
        /// </summary>
        public static ReceiptHeader CurrentReceipt(PersistenceManager pPersMgr)
        {
            ReceiptHeader aHeader = cPersistenceHelper.GetReceiptHeader_byIndex(pPersMgr, TerminalSettings.Default.CurrentReceiptLocationId,
                TerminalSettings.Default.CurrentReceiptNum, QueryStrategy.Normal).FirstOrDefault();
            return aHeader ?? pPersMgr.GetNullEntity<ReceiptHeader>();
        }

        /// <summary>
        /// Whether pHeader is a receipt still held by its manager (not dropped or deleted).
        /// </summary>
        public static bool IsOpen(ReceiptHeader pHeader)
        {
            return pHeader != null && pHeader.RowState != System.Data.DataRowState.Detached
                && pHeader.RowState != System.Data.DataRowState.Deleted && !cReceiptHeader.isNullEntity(pHeader);
        }

        /// <summary>
        /// Makes pHeader the receipt in progress for the screens and settings that follow it.
        /// </summary>
        public static void SetCurrentReceipt(ReceiptHeader pHeader)
        {
            TerminalSettings.Default.CurrentReceiptLocationId = pHeader.LocationId;
            TerminalSettings.Default.CurrentReceiptNum = pHeader.ReceiptNum;
            SalesSettings.Default.CurrentLocationId = pHeader.LocationId;
        }

        /// <summary>
        /// The number for a new receipt of this workstation: one past the highest in cache or
        /// database, never at or below the remembered next number.
        /// </summary>
        public static long NewReceiptNum(PersistenceManager pPersMgr)
        {
            TerminalSettings.Default.isReturn = false;
            long aNum = cReceiptHeader.GetNewReceiptNum2(pPersMgr);
            if (aNum < TerminalSettings.Default.existingReceiptNum) aNum = TerminalSettings.Default.existingReceiptNum;
            TerminalSettings.Default.existingReceiptNum = aNum;
            return aNum;
        }

        /// <summary>
        /// After a receipt is finished the workstation remembers the number that follows it, so
        /// numbering goes on from there even when the cache holds no receipts.
        /// </summary>
        public static void UpdateWkstNextReceiptNum(ReceiptHeader pHeader)
        {
            if (cReceiptHeader.isNullEntity(pHeader)) return;
            if (TerminalSettings.Default.existingReceiptNum <= pHeader.ReceiptNum)
                TerminalSettings.Default.existingReceiptNum = pHeader.ReceiptNum + 1;
            TerminalSettings.Default.Save();
        }

        /// <summary>
        /// A sale line for pItem on pHeader at the given price and quantity, with the item's
        /// codes, flags and cost, the receipt's type and date, and the receipt employee; added to
        /// the manager with a temporary id.
        /// </summary>
        public static ReceiptDetail CreateSaleDetail(PersistenceManager pPersMgr, ReceiptHeader pHeader, Inventory pItem, string pBarcode, decimal pPrice, decimal pQty)
        {
            ReceiptDetail aDetail = pPersMgr.CreateEntity<ReceiptDetail>();
            pPersMgr.GenerateId(aDetail, ReceiptDetailDataRow.IdEntityColumn);
            aDetail.CompanyCode = pHeader.CompanyCode;
            cReceiptDetail.Set_LocationId(aDetail, pHeader.LocationId);
            cReceiptDetail.Set_ReceiptNum(aDetail, pHeader.ReceiptNum);
            cReceiptDetail.Set_Barcode(aDetail, String.IsNullOrEmpty(pBarcode) ? cInventory.getSku(pItem) : pBarcode);
            cReceiptDetail.Set_ItemNum(aDetail, pItem.ItemNum);
            cReceiptDetail.Set_Description(aDetail, pItem.Description);
            cReceiptDetail.Set_CategoryCode(aDetail, pItem.CategoryCode);
            aDetail.DepartmentCode = pItem.DepartmentCode;
            aDetail.Size = pItem.Size;
            aDetail.Attribute = pItem.Attribute;
            cReceiptDetail.Set_Cost(aDetail, cInventory.GetCost(pItem));
            cReceiptDetail.Set_Price(aDetail, pPrice);
            cReceiptDetail.Set_OrigPrice(aDetail, pPrice);
            cReceiptDetail.Set_Quantity(aDetail, pQty);
            cReceiptDetail.Set_DiscPerc(aDetail, 0);
            cReceiptDetail.Set_Tax(aDetail, 0);
            cReceiptDetail.ComputeExtPrice(aDetail);
            aDetail.IsTaxable = pItem.IsTaxable;
            aDetail.IsNonInventory = pItem.IsNonInventory;
            aDetail.IsARPayment = pItem.IsARPayment == true;
            aDetail.IsFlashItem = pItem.IsFlashItem;
            aDetail.IsUOMSubItem = pItem.IsUOMSubItem;
            aDetail.Nondiscount = pItem.Nondiscount;
            aDetail.MinPrice = cConvert.ToDecimal(pItem.MinPrice);
            aDetail.InvGroupId = cConvert.ToInt64(pHeader.CompanyLocation.InvGroupId);
            aDetail.IsGCActivation = false;
            cReceiptDetail.Set_IsGiftItem(aDetail, false);
            cReceiptDetail.Set_ReceiptType(aDetail, pHeader.ReceiptType);
            cReceiptDetail.Set_SaleDate(aDetail, pHeader.ReceiptDateTime);
            cReceiptDetail.Set_EmployeeId(aDetail, pHeader);
            aDetail.AddToManager();
            return aDetail;
        }

        /// <summary>
        /// Why pHeader may not be held, or null when it may. Returns, defective, demo, voided and
        /// cancelled receipts stay where they are.
        /// </summary>
        public static string HoldRefusal(ReceiptHeader pHeader)
        {
            if (cReceiptHeader.isType_Return(pHeader)) return "Cannot place a Return Receipt on Hold.";
            if (pHeader.ReceiptType == 4) return "Cannot place a Defective Receipt on Hold.";
            if (cReceiptHeader.isType_Demo(pHeader)) return "Cannot place a Demo Receipt on Hold.";
            if (pHeader.ReceiptType == 3) return "Cannot place a Voided Receipt on Hold.";
            if (pHeader.ReceiptType == 2) return "Cannot place a Cancelled Receipt on Hold.";
            return null;
        }

        /// <summary>
        /// Marks the receipt held and journals it; the caller saves and starts a new receipt.
        /// </summary>
        public static void MarkHeld(PersistenceManager pPersMgr, ReceiptHeader pHeader)
        {
            cReceiptHeader.MarkType_Held(pHeader);
            pHeader.HasBeenHeld = true;
            pHeader.ModifyDate = DateTime.Now;
            cPersistenceHelper.WriteToJournal(pPersMgr, pHeader);
        }

        /// <summary>
        /// A recalled or carried-over receipt becomes a sale again, dated now; its lines take the
        /// same date, and lines of an employee of another company pass to the session employee.
        /// </summary>
        public static void ResumeAsSale(ReceiptHeader pHeader)
        {
            cReceiptHeader.MarkType_Sale(pHeader);
            pHeader.ReceiptDateTime = DateTime.Now;
            foreach (ReceiptDetail aDetail in pHeader.ReceiptDetails.ToList())
            {
                if (!cEmployee.isNullEntity(aDetail.Employee) && aDetail.Employee.CompanyCode != cCompanyInfo.CompanyCode)
                    cReceiptDetail.Set_EmployeeId(aDetail, ViewModels.SessionViewModel.Active.Employee.EmployeeId);
                cReceiptDetail.Set_SaleDate(aDetail, pHeader.ReceiptDateTime);
            }
        }

        /// <summary>
        /// Held receipts of the given workstation, newest first.
        /// </summary>
        public static EntityList<ReceiptHeader> HeldReceipts(PersistenceManager pPersMgr, string pLocationId)
        {
            var aList = new EntityList<ReceiptHeader>();
            aList.ReplaceRange(cPersistenceHelper.GetReceiptHeader_Wkst(pPersMgr, pLocationId, QueryStrategy.Normal)
                .Where(h => cReceiptHeader.isType_Held(h)).OrderByDescending(h => h.ReceiptDateTime));
            return aList;
        }

        /// <summary>
        /// Cancels the receipt in progress. A receipt that was never saved and has no lines is
        /// dropped from the manager; any other is marked cancelled, its lines kept, journaled and
        /// saved. A receipt with tenders cannot be cancelled (false).
        /// </summary>
        public static bool CancelReceipt(PersistenceManager pPersMgr, ReceiptHeader pHeader)
        {
            if (!IsOpen(pHeader)) return true;
            if (pHeader.ReceiptTenders.Count > 0)
            {
                xMessageBox.Show("Cannot cancel a receipt that contains Tenders.");
                return false;
            }
            if (pHeader.RowState == System.Data.DataRowState.Added && pHeader.ReceiptDetails.Count == 0)
            {
                foreach (ReceiptStaff aStaff in pHeader.ReceiptStaffs.ToList()) cPersistenceHelper.RemoveEntityFromManager(aStaff);
                cPersistenceHelper.RemoveEntityFromManager(pHeader);
                return true;
            }
            cReceiptHeader.MarkType_Cancelled(pHeader);
            pHeader.ModifyDate = DateTime.Now;
            cPersistenceHelper.WriteToJournal(pPersMgr, pHeader);
            var aSave = new EntityList<Entity>();
            aSave.Add(pHeader);
            foreach (ReceiptDetail aDetail in pHeader.ReceiptDetails) aSave.Add(aDetail);
            foreach (ReceiptStaff aStaff in pHeader.ReceiptStaffs) aSave.Add(aStaff);
            return cPersistenceHelper.SaveChanges_Catch(pPersMgr, aSave).Ok;
        }

        /// <summary>
        /// Re-prices the receipt's plain item lines for the receipt's customer (price level) or,
        /// with no customer, the store price; lines whose price was changed by hand keep it.
        /// </summary>
        public static void RepriceForCustomer(ReceiptHeader pHeader, bool pUserPriceLevelUse, ePriceLevel pUserPriceLevel)
        {
            foreach (ReceiptDetail aDetail in pHeader.ReceiptDetails.ToList())
            {
                if (aDetail.IsARPayment == true || cReceiptDetail.isGiftCard(aDetail) || aDetail.Quantity < 0) continue;
                if (aDetail.Price != aDetail.OrigPrice) continue;
                Inventory aItem = cInventory.getSingle(aDetail.ItemNum);
                if (cInventory.isNullEntity(aItem) || aItem.IsLottoPayout) continue;
                decimal aPrice = cInventory.CheckItemPrice(pHeader, aItem, pUserPriceLevelUse, pUserPriceLevel);
                cReceiptDetail.Set_Price(aDetail, aPrice);
                cReceiptDetail.Set_OrigPrice(aDetail, aPrice);
                cReceiptDetail.ComputeExtPrice(aDetail);
            }
        }

        /// <summary>
        /// Whole packages of pItem the store can sell: for each active group, its default item's
        /// on-hand divided by the group's quantity, the least of them. A non-inventory default
        /// item sets no limit; a group without a default item or store record allows none.
        /// </summary>
        public static long PackagesOnHand(PersistenceManager pPersMgr, Inventory pItem)
        {
            if (cInventory.isNullEntity(pItem)) return 0;
            long aCanSell = long.MaxValue;
            foreach (PackagesGroup aGroup in cInventory.getPackagesGroups(pItem.ItemNum).Where(g => g.Inactive != true))
            {
                var aQuery = new IdeaBlade.Persistence.Rdb.RdbQuery(typeof(PackagesItem));
                aQuery.AddClause("IsDefaultItem", EntityQueryOp.EQ, true);
                aQuery.AddClause("PackagesGroupId", EntityQueryOp.EQ, aGroup.Id);
                aQuery.AddClause(PackagesItem.InactiveEntityColumn, EntityQueryOp.EQ, false);
                PackagesItem aDefault = pPersMgr.GetEntities<PackagesItem>(aQuery, QueryStrategy.CacheOnly).FirstOrDefault();
                if (aDefault == null) return 0;
                if (aDefault.Inventory.IsNonInventory) continue;
                InvStoreQuantity aQty = cInvStoreQuantity.getList_CurrentStore(aDefault.ItemNum).FirstOrDefault();
                long aPer = Math.Max(1, cConvert.ToInt64(aGroup.Quantity));
                aCanSell = Math.Min(aCanSell, aQty == null ? 0 : cConvert.ToInt64(aQty.LocationOHQty) / aPer);
            }
            return aCanSell;
        }

        /// <summary>
        /// Staff rows of the receipt repeating an employee already on it; they are dropped from
        /// the manager and returned so the screen can take them off its list.
        /// </summary>
        public static System.Collections.Generic.List<ReceiptStaff> RemoveDuplicateStaff(ReceiptHeader pHeader)
        {
            var aSeen = new System.Collections.Generic.HashSet<long?>();
            var aDuplicates = pHeader.ReceiptStaffs.Where(s => !aSeen.Add(s.EmployeeId)).ToList();
            foreach (ReceiptStaff aStaff in aDuplicates) cPersistenceHelper.RemoveEntityFromManager(aStaff);
            return aDuplicates;
        }

        /// <summary>
        /// The sale takes its lines' quantities off the store's stock (a return puts them back);
        /// gift cards, account payments and non-inventory items hold no stock.
        /// </summary>
        public static void UpdateStock(PersistenceManager pPersMgr, ReceiptHeader pHeader)
        {
            foreach (ReceiptDetail aLine in pHeader.ReceiptDetails.ToList())
            {
                if (cReceiptDetail.isGiftCard(aLine) || cReceiptDetail.isArPayment(aLine) || aLine.IsNonInventory) continue;
                long? aItemNum = aLine.ItemNum;
                Inventory aItem = cInventory.getSingle(aItemNum);
                InvStoreQuantity aQty = cInventory.GetStoreQtyRecord(pPersMgr, aItem, QueryStrategy.Normal);
                if (aQty == null || aQty.IsNullEntity)
                    aQty = cInvStoreQuantity.CreateNew(pPersMgr, pHeader.LocationId, cCompanyInfo.InvGroupId, aItemNum, 0, cCompanyInfo.CompanyCode, 0, 0, false);
                decimal aUnits = cConvert.ToDecimal(aLine.Quantity) * (aItem.IsUOMSubItem && aItem.UOMQtyMultiplyer > 0 ? aItem.UOMQtyMultiplyer : 1);
                cQtyUpdate.UpdateQty(pPersMgr, aLine, aQty, -cConvert.ToInt64(aUnits));
            }
        }

        /// <summary>
        /// Asks before a receipt with lines is cancelled, then cancels it and clears the pole
        /// display; false when the clerk declines or it cannot be cancelled.
        /// </summary>
        public static bool ConfirmCancel(PersistenceManager pPersMgr, ReceiptHeader pHeader, int pLines)
        {
            if (!IsOpen(pHeader)) return true;
            if (pLines > 0 && xMessageBox.Show("Cancel the current receipt?", "Confirm", MessageBoxButtons.YesNo) != DialogResult.Yes) return false;
            if (!CancelReceipt(pPersMgr, pHeader)) return false;
            cPoleDisplaySwitch.Clear_Full();
            return true;
        }

        /// <summary>
        /// Saves every pending change, with pAttempts tries; the clerk is told when it fails.
        /// </summary>
        public static void SaveAll(PersistenceManager pPersMgr, int pAttempts)
        {
            if (!cPersistenceHelper.SaveAllChanges(pPersMgr, pAttempts))
                xMessageBox.Show("The receipt could not be saved; it is kept on this workstation.");
        }

        /// <summary>
        /// The customer lines shown under the customer box, null when the receipt has none.
        /// </summary>
        public static string CustomerInfo(ReceiptHeader pHeader)
        {
            bool aHas = IsOpen(pHeader) && pHeader.CustomerCode.HasValue && !cCustomer.isNullEntity(pHeader.Customer);
            return aHas ? cReceiptHeader.GetCustomerInfo(pHeader) ?? "" : null;
        }

        /// <summary>
        /// What the hold/recall key does now: hold a receipt with lines, else recall one.
        /// </summary>
        public static string HoldRecallCaption(int pLines)
        {
            return pLines > 0 ? "Hold Sale (F8)" : "Recall Sale (F8)";
        }

        /// <summary>
        /// The lists a sales screen picks from: the company's active employees, return types and
        /// categories; returns the tax group of the session's store (null when it has none).
        /// </summary>
        public static TaxGroups LoadLists(PersistenceManager pPersMgr, EntityList<Employee> pEmployees, EntityList<ReturnType> pReturnTypes, EntityList<Categories> pCategories)
        {
            pEmployees.ReplaceRange(cEmployee.getByCompanyCode_Active(cCompanyInfo.CompanyCode));
            pReturnTypes.ReplaceRange(pPersMgr.GetEntities<ReturnType>(new IdeaBlade.Persistence.Rdb.RdbQuery(typeof(ReturnType)), QueryStrategy.Normal));
            pCategories.ReplaceRange(pPersMgr.GetEntities<Categories>(new IdeaBlade.Persistence.Rdb.RdbQuery(typeof(Categories)), QueryStrategy.Normal));
            InvGroup aStore = cPersistenceHelper.GetInvGroup_CurrentSingle(pPersMgr);
            return cInvGroup.isNullEntity(aStore) || aStore.TaxGroupId == null ? null : cPersistenceHelper.GetTaxGroup_Id(pPersMgr, aStore.TaxGroupId);
        }

        /// <summary>
        /// The tax group of the receipt's store, else pCurrent.
        /// </summary>
        public static TaxGroups StoreTaxGroup(ReceiptHeader pHeader, TaxGroups pCurrent)
        {
            return !cModelHelper.isNullEntity(pHeader.CompanyLocation) && pHeader.CompanyLocation.InvGroup.TaxGroupId != null
                ? pHeader.CompanyLocation.InvGroup.TaxGroups : pCurrent;
        }

        /// <summary>
        /// A new sale receipt of the session's workstation, numbered after the last one, with the
        /// session employee as its staff; tender and change start at zero.
        /// </summary>
        public static ReceiptHeader NewReceipt(PersistenceManager pPersMgr)
        {
            cTerminalSettings.CurrentTenderAmount = 0;
            TerminalSettings.Default.CurrentChangeDue = 0;
            long aEmployeeId = ViewModels.SessionViewModel.Active.Employee.EmployeeId;
            ReceiptHeader aHeader = ReceiptHeader.Create(pPersMgr, ViewModels.SessionViewModel.Active.CurrentStoreNumber, NewReceiptNum(pPersMgr), cCompanyInfo.CompanyCode, aEmployeeId);
            ReceiptStaff.Create(pPersMgr, aHeader.LocationId, aHeader.ReceiptNum, aEmployeeId, ViewModels.SessionViewModel.Active.CompanyCode);
            return aHeader;
        }

        /// <summary>
        /// Adds pItem at pQty to the receipt: onto its existing line when lines are consolidated
        /// (never a flash item), else as a new line at the price for this receipt and customer.
        /// Returns the line, or null for an item that cannot be sold.
        /// </summary>
        public static ReceiptDetail AddItem(PersistenceManager pPersMgr, ReceiptHeader pHeader, EntityList<ReceiptDetail> pLines, Inventory pItem, decimal pQty,
                                            bool pConsolidate, bool pUserPriceLevelUse, ePriceLevel pUserPriceLevel)
        {
            if (cInventory.isNullEntity(pItem) || pItem.Inactive)
            {
                xMessageBox.Show("Item not found");
                return null;
            }
            ReceiptDetail aLine = pConsolidate && !pItem.IsFlashItem ? pLines.FirstOrDefault(d => d.ItemNum == pItem.ItemNum && d.Quantity > 0) : null;
            if (aLine != null)
            {
                cReceiptDetail.Set_Quantity(aLine, aLine.Quantity + pQty);
                cReceiptDetail.ComputeExtPrice(aLine);
                return aLine;
            }
            aLine = CreateSaleDetail(pPersMgr, pHeader, pItem, null, cInventory.CheckItemPrice(pHeader, pItem, pUserPriceLevelUse, pUserPriceLevel), pQty);
            pLines.Add(aLine);
            cPoleDisplaySwitch.Show_DescAndPrice2(aLine);
            return aLine;
        }

        /// <summary>
        /// Takes a line off the receipt: a line not yet saved leaves the manager, a saved one stays
        /// on record as a void.
        /// </summary>
        public static void RemoveLine(EntityList<ReceiptDetail> pLines, ReceiptDetail pLine)
        {
            pLines.Remove(pLine);
            if (pLine.RowState == System.Data.DataRowState.Added) cPersistenceHelper.RemoveEntityFromManager(pLine);
            else cReceiptDetail.VoidHeldDetail(pLine);
        }

        /// <summary>
        /// A grid edit of quantity, price or discount: a price below the item's minimum goes back
        /// to the original; a discount (0 to 100%, as the receipt discount checks it; one outside
        /// is refused with its message and dropped) sets the price from the original, 0 restoring
        /// it; the line is recomputed.
        /// </summary>
        public static void ApplyLineEdit(ReceiptDetail pLine, string pField)
        {
            if (pField == "Price" && pLine.MinPrice > 0 && cConvert.ToDecimal(pLine.Price) < pLine.MinPrice)
            {
                xMessageBox.Show("Price can not be below the item's minimum price of " + pLine.MinPrice.ToString("0.00") + ".");
                cReceiptDetail.Set_Price(pLine, pLine.OrigPrice);
            }
            if (pField == "DiscPerc" && (cConvert.ToDecimal(pLine.DiscPerc) < 0 || cConvert.ToDecimal(pLine.DiscPerc) > 100))
            {
                xMessageBox.Show(cConvert.ToDecimal(pLine.DiscPerc) < 0 ? "Discount cannot be negative." : "Discount cannot be greater than 100%");
                cReceiptDetail.Set_DiscPerc(pLine, 0);
            }
            if (pField == "DiscPerc") cReceiptDetail.PriceFromDiscPerc(pLine);
            cReceiptDetail.ComputeExtPrice(pLine);
            cPoleDisplaySwitch.Show_DescAndPrice2(pLine);
        }

        /// <summary>
        /// Holds the receipt (refused with a message for the kinds that cannot be held): marked
        /// held, journaled and everything saved. False when refused.
        /// </summary>
        public static bool Hold(PersistenceManager pPersMgr, ReceiptHeader pHeader)
        {
            string aRefusal = HoldRefusal(pHeader);
            if (aRefusal != null)
            {
                xMessageBox.Show(aRefusal);
                return false;
            }
            MarkHeld(pPersMgr, pHeader);
            SaveAll(pPersMgr, 5);
            cPoleDisplaySwitch.Clear_Full();
            return true;
        }

        /// <summary>
        /// The recall list; when a held receipt is chosen the blank receipt on screen is dropped
        /// and the chosen one becomes a sale again, saved. Null when nothing was recalled.
        /// </summary>
        public static ReceiptHeader Recall(PersistenceManager pPersMgr, ReceiptHeader pCurrent)
        {
            if (!xSalesRecallForm.ShowForm(pPersMgr)) return null;
            string aLocationId = TerminalSettings.Default.CurrentReceiptLocationId;
            long aReceiptNum = TerminalSettings.Default.CurrentReceiptNum;
            CancelReceipt(pPersMgr, pCurrent);
            TerminalSettings.Default.CurrentReceiptLocationId = aLocationId;
            TerminalSettings.Default.CurrentReceiptNum = aReceiptNum;
            ReceiptHeader aHeader = CurrentReceipt(pPersMgr);
            if (!IsOpen(aHeader)) return null;
            ResumeAsSale(aHeader);
            cPersistenceHelper.SaveChanges(pPersMgr, new EntityList<ReceiptHeader> { aHeader });
            cReceiptHeader.UpdateAsyncSkip(aHeader);
            return aHeader;
        }

        /// <summary>
        /// The receipt's taxes and totals as the tax group computes them over pLines.
        /// </summary>
        public static cTaxCalcData ComputeTotals(PersistenceManager pPersMgr, ReceiptHeader pHeader, EntityList<ReceiptDetail> pLines, TaxGroups pTaxGroup,
                                                 bool pApplyTax, bool pCalcRestockFee, bool pUserTaxOverride, long? pUserTaxSelected)
        {
            var aData = new cTaxCalcData(pHeader, pLines, pTaxGroup)
            {
                ApplyTax = pApplyTax, mCalcRestockFee = pCalcRestockFee, userTaxOverride = pUserTaxOverride, userTaxSelected = pUserTaxSelected
            };
            return cTaxGroup.ComputeTotal(pPersMgr, aData);
        }

        /// <summary>
        /// Subtotal, tax and total of the receipt in the screen's boxes (tax and total round half
        /// away from zero).
        /// </summary>
        public static void ShowTotals(ReceiptHeader pHeader, Control pSubTotal, Control pTax, Control pTotal)
        {
            pSubTotal.Text = cConvert.ToString(decimal.Round(cConvert.ToDecimal(pHeader.SubTotalAdj), 2));
            pTax.Text = cConvert.ToString(decimal.Round(cConvert.ToDecimal(pHeader.Tax), 2, MidpointRounding.AwayFromZero));
            pTotal.Text = cConvert.ToString(decimal.Round(pHeader.Total, 2, MidpointRounding.AwayFromZero));
        }

        /// <summary>
        /// A key typed anywhere on a sales screen goes to its item lookup box; Enter there runs
        /// the lookup (pLookup).
        /// </summary>
        public static void ForwardKey(TextBox pLookupBox, object pSender, KeyPressEventArgs e, KeyPressEventHandler pLookup)
        {
            if (pSender == pLookupBox || char.IsControl(e.KeyChar) && e.KeyChar != (char)Keys.Return) return;
            pLookupBox.Focus();
            if (e.KeyChar == (char)Keys.Return) pLookup(pLookupBox, e);
            else { pLookupBox.Text += e.KeyChar; pLookupBox.SelectionStart = pLookupBox.Text.Length; e.Handled = true; }
        }

        /// <summary>
        /// Why an edited quantity or price may not stand (zero quantity, price under the item's
        /// minimum), or null.
        /// </summary>
        public static string LineEditError(ReceiptDetail pLine, string pField, object pValue)
        {
            decimal aValue = cConvert.ToDecimal(pValue);
            if (pField == "Quantity" && aValue == 0) return "Quantity can not be zero.";
            if (pField == "Price" && pLine != null && pLine.MinPrice > 0 && aValue < pLine.MinPrice) return "Price can not be below " + pLine.MinPrice.ToString("0.00") + ".";
            return null;
        }
    }
}
