using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using FrontEnd.Prompts;
using FrontEnd.ViewModels;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;

namespace FrontEnd.Helper_Classes {
    /// <summary>
    /// What the options window needs of a sales screen: its receipt and lines, and the steps that
    /// touch the screen's own state.
    /// </summary>
    public interface ISalesOptionsScreen {
        PersistenceManager PersMgr { get; }
        ReceiptHeader Receipt { get; }
        EntityList<ReceiptDetail> Lines { get; }
        IEnumerable<ReceiptStaff> Staff { get; }
        ReceiptDetail FocusedLine { get; }
        bool HasLines { get; }
        void CloseWith(cSalesScreenResult pResult);
        void AddStaff(ReceiptStaff pStaff);
        void TimeClock();
        void SalesOrder();
        void SalesOrderList();
        void GiftCardMaintenance();
        void ImportCounts();
        void ShowReceiptType();
        void ShowGiftItems(bool pShow);
        void TaxExempt();
        void TaxGroup(TaxGroups pGroup);
        void PriceLevel(ePriceLevel pLevel);
        void Recompute();
    }

    /// <summary>
    /// The actions of the sales options window (xSalesOptionForm2), the same on every sales
    /// screen: Act carries out the tile picked.
    /// </summary>
    public static class cSalesOptions {

        /// <summary>
        /// Shows the options window over a sales screen (the speed menu's set of tiles or the
        /// standard one) and returns the tile picked. The window ends by hiding itself; under
        /// Mono a modal window ended that way leaves the screen below it disabled, so the screen
        /// is enabled again here.
        /// </summary>
        public static SalesOptions Show(Form pScreen, bool pSpeedMenu) {
            SalesOptions aOption = pSpeedMenu ? xSalesOptionForm2.ShowOptionsSpeedMenu() : xSalesOptionForm2.ShowOptions();
            pScreen.Enabled = true;
            return aOption;
        }

        /// <summary>
        /// Carries out the tile picked. Switching layout, X-out and Z-out close the screen with
        /// that result for the main window (X/Z-out only on a blank receipt); the tiles that change
        /// the receipt have its totals computed again.
        /// </summary>
        public static void Act(ISalesOptionsScreen pScreen, SalesOptions pOption) {
            PersistenceManager aPM = pScreen.PersMgr;
            ReceiptHeader aHeader = pScreen.Receipt;
            EntityList<ReceiptDetail> aLines = pScreen.Lines;
            switch (pOption) {
                case SalesOptions.SwitchLayout:
                    cSalesScreenHelper.SetCurrentReceipt(aHeader);
                    pScreen.CloseWith(cSalesScreenResult.SwitchLayout);
                    return;
                case SalesOptions.Xout:
                case SalesOptions.Zout:
                    if (pScreen.HasLines) xMessageBox.Show("Finish or cancel the current receipt first.");
                    else pScreen.CloseWith(pOption == SalesOptions.Xout ? cSalesScreenResult.Xout : cSalesScreenResult.Zout);
                    return;
                case SalesOptions.ItemNotes:
                    if (pScreen.FocusedLine == null) xMessageBox.Show("Select an item first.");
                    else xReceiptDetailNotes.ShowForm(aPM, pScreen.FocusedLine);
                    return;
                case SalesOptions.ReceiptNotes:
                    xReceiptNotes.ShowForm(aPM, aHeader);
                    return;
                case SalesOptions.AddSalesPerson:
                    ReceiptStaff aStaff = AddSalesPerson(aPM, aHeader, pScreen.Staff);
                    if (aStaff == null) return;
                    pScreen.AddStaff(aStaff);
                    break;
                case SalesOptions.TimeClock:
                    if (pScreen.HasLines) xMessageBox.Show("Receipt must be blank to use this option.");
                    else pScreen.TimeClock();
                    return;
                case SalesOptions.CancelDiscounts:
                    cSaleCouponRules.Clear(aHeader, aLines, null);
                    cReceiptHeader.CancelAllDiscounts(aPM, aHeader);
                    break;
                case SalesOptions.SalesOrder:
                    pScreen.SalesOrder();
                    break;
                case SalesOptions.SalesOrderList:
                    pScreen.SalesOrderList();
                    return;
                case SalesOptions.TillAdjust:
                    xTillAdjustForm.ShowForm2(aPM);
                    return;
                case SalesOptions.ReviewSales:
                    xSalesReviewForm.ShowForm(aPM);
                    return;
                case SalesOptions.GiftCard:
                    pScreen.GiftCardMaintenance();
                    return;
                case SalesOptions.EmpSalesReport:
                case SalesOptions.EmpSalesReportDetail:
                    EmployeeSales(aPM, pOption == SalesOptions.EmpSalesReportDetail);
                    return;
                case SalesOptions.EmpCheckout:
                    XtraMainForm2.EmployeeCheckOut();
                    return;
                case SalesOptions.GeneralDiscount:
                    cReceiptHeader.ApplyGeneralDiscount(aPM, aHeader);
                    break;
                case SalesOptions.ReferalType:
                    PromptForReferalType(aPM, aHeader);
                    return;
                case SalesOptions.DefectiveReceipt:
                case SalesOptions.LostSaleReceipt:
                case SalesOptions.DemoReceipt:
                    if (pOption == SalesOptions.DefectiveReceipt) MarkType(aHeader, aLines, (long)cReceiptHeader.eReceiptType.Defective, "Defective");
                    else if (pOption == SalesOptions.LostSaleReceipt) MarkType(aHeader, aLines, 6, "Lost Sale");
                    else MarkType(aHeader, aLines, 7, "Demo");
                    pScreen.ShowReceiptType();
                    break;
                case SalesOptions.GiftReceipt:
                    pScreen.ShowGiftItems(ToggleGiftReceipt(aLines));
                    break;
                case SalesOptions.OverrideTax:
                    if (!AllowTaxExempt(aPM)) return;
                    pScreen.TaxExempt();
                    break;
                case SalesOptions.SetTaxRate:
                    TaxGroups aGroup = PickTaxGroup(aPM);
                    if (aGroup == null) return;
                    pScreen.TaxGroup(aGroup);
                    break;
                case SalesOptions.SetPriceLevel:
                    ePriceLevel aLevel = PickPriceLevel();
                    if (aLevel == ePriceLevel.Cancel) return;
                    pScreen.PriceLevel(aLevel);
                    break;
                case SalesOptions.LoyaltyLookup:
                    LoyaltyLookup(aPM, aHeader);
                    return;
                case SalesOptions.PickTicket:
                    Reports.xrPickTicket.PrintReport(aHeader, new EntityList<ReceiptDetail>(aLines));
                    return;
                case SalesOptions.ImportCounts:
                    pScreen.ImportCounts();
                    break;
                case SalesOptions.PackageList:
                    PackagesList(aPM, aLines);
                    return;
                default:
                    return;
            }
            pScreen.Recompute();
        }

        static QueryStrategy Strategy(PersistenceManager pPersMgr) {
            return pPersMgr.IsConnected ? QueryStrategy.Normal : QueryStrategy.CacheOnly;
        }

        static List<T> CompanyList<T>(PersistenceManager pPersMgr, EntityColumn pCompanyColumn) where T : Entity {
            RdbQuery aQuery = new RdbQuery(typeof(T));
            aQuery.AddClause(pCompanyColumn, EntityQueryOp.EQ, SessionViewModel.Active.CompanyCode);
            return pPersMgr.GetEntities<T>(aQuery, Strategy(pPersMgr)).ToList();
        }

        /// <summary>
        /// Another sales person shares the receipt's commissions: an active employee of the
        /// company not yet on the receipt. Null when cancelled.
        /// </summary>
        public static ReceiptStaff AddSalesPerson(PersistenceManager pPersMgr, ReceiptHeader pHeader, IEnumerable<ReceiptStaff> pStaff) {
            List<long?> aTaken = pStaff.Select(s => s.EmployeeId).ToList();
            List<Employee> aFree = CompanyList<Employee>(pPersMgr, EmployeeDataRow.CompanyCodeEntityColumn)
                .Where(e => !e.Inactive && !aTaken.Contains(e.EmployeeId)).OrderBy(e => e.UserName).ToList();
            Employee aEmployee = xSelectPrompt.ShowForm("Add Sales Person", aFree, o => ((Employee)o).UserName) as Employee;
            if (aEmployee == null) return null;
            return ReceiptStaff.Create(pPersMgr, pHeader.LocationId, pHeader.ReceiptNum, aEmployee.EmployeeId, SessionViewModel.Active.CompanyCode);
        }

        /// <summary>
        /// A sale becomes a receipt of another kind (defective 4, lost sale 6, demo 7); its lines,
        /// and those rung up later, take the type. Other receipts stay as they are.
        /// </summary>
        public static bool MarkType(ReceiptHeader pHeader, IEnumerable<ReceiptDetail> pDetails, long pType, string pName) {
            if (!cReceiptHeader.isType_Sale(pHeader)) {
                xMessageBox.Show("Only a sale can become a " + pName + " receipt.");
                return false;
            }
            pHeader.ReceiptType = pType;
            foreach (ReceiptDetail aDetail in pDetails) cReceiptDetail.Set_ReceiptType(aDetail, pType);
            return true;
        }

        /// <summary>
        /// Gift receipt: every line is marked a gift, so the receipt prints without prices; asked
        /// again on a gift receipt, the marks come off. True when the lines are now gifts.
        /// </summary>
        public static bool ToggleGiftReceipt(IEnumerable<ReceiptDetail> pDetails) {
            List<ReceiptDetail> aLines = pDetails.Where(d => cConvert.ToDecimal(d.Quantity) != 0).ToList();
            bool aMark = aLines.Any(d => d.IsGiftItem != true);
            foreach (ReceiptDetail aDetail in aLines) cReceiptDetail.Set_IsGiftItem(aDetail, aMark);
            return aMark;
        }

        /// <summary>Tax exempt needs the tax override right, else a manager's override.</summary>
        public static bool AllowTaxExempt(PersistenceManager pPersMgr) {
            return cEmployee.Sec_OverrideTax || xDiscountOverride.ShowForm_Tax(pPersMgr);
        }

        /// <summary>The tax group the receipt is taxed by instead of the store's. Null when cancelled.</summary>
        public static TaxGroups PickTaxGroup(PersistenceManager pPersMgr) {
            List<TaxGroups> aGroups = CompanyList<TaxGroups>(pPersMgr, TaxGroupsDataRow.CompanyCodeEntityColumn).OrderBy(g => g.TaxGroup).ToList();
            return xSelectPrompt.ShowForm("Set Tax Rate", aGroups, o => ((TaxGroups)o).TaxGroup) as TaxGroups;
        }

        /// <summary>The price level the receipt's items are priced at; Cancel when cancelled.</summary>
        public static ePriceLevel PickPriceLevel() {
            List<ePriceLevel> aLevels = Enum.GetValues(typeof(ePriceLevel)).Cast<ePriceLevel>().Where(l => l != ePriceLevel.Cancel).ToList();
            object aLevel = xSelectPrompt.ShowForm("Set Price Level", aLevels, o => o.ToString());
            return aLevel == null ? ePriceLevel.Cancel : (ePriceLevel)aLevel;
        }

        /// <summary>
        /// Loyalty lookup: the account picked by its lookup id or description is the receipt's,
        /// and its points balance is shown. False when cancelled.
        /// </summary>
        public static bool LoyaltyLookup(PersistenceManager pPersMgr, ReceiptHeader pHeader) {
            List<Loyalty> aAccounts = CompanyList<Loyalty>(pPersMgr, LoyaltyDataRow.CompanyCodeEntityColumn).OrderBy(l => l.LookupId).ToList();
            Loyalty aLoyalty = xSelectPrompt.ShowForm("Loyalty Lookup", aAccounts, o => ((Loyalty)o).LookupId + "  " + ((Loyalty)o).Description01) as Loyalty;
            if (aLoyalty == null) return false;
            pHeader.LoyaltyId = aLoyalty.Id;
            xMessageBox.Show("Loyalty " + aLoyalty.LookupId + ": " + aLoyalty.PointsBalance.ToString("0") + " points.");
            return true;
        }

        /// <summary>
        /// The signed-in employee's sales of today at this store: the receipts, items and amount,
        /// or (pDetail) every line.
        /// </summary>
        public static void EmployeeSales(PersistenceManager pPersMgr, bool pDetail) {
            long aEmployee = SessionViewModel.Active.EmployeeId;
            List<ReceiptDetail> aLines = xSalesReviewForm.GetStoreReceipts(pPersMgr, DateTime.Today).Where(h => cReceiptHeader.isType_SaleOrReturn(h))
                .SelectMany(h => cReceiptDetail.getByHeader(pPersMgr, h, QueryStrategy.CacheOnly))
                .Where(d => d.EmployeeId == aEmployee && cConvert.ToDecimal(d.Quantity) != 0).ToList();
            if (aLines.Count == 0) {
                xMessageBox.Show("No Sales for Current Employee");
                return;
            }
            if (pDetail) {
                using (xItemSalesByEmployee aForm = new xItemSalesByEmployee(aLines.Select(d => new cItemSalesData(d)).ToList()))
                    aForm.ShowDialog();
                return;
            }
            xMessageBox.Show(String.Format("Sales today for {0}{1}Receipts: {2}{1}Items: {3:0.##}{1}Amount: {4:0.00}", SessionViewModel.Active.Employee.UserName, Environment.NewLine,
                aLines.Select(d => d.LocationId + "-" + d.ReceiptNum).Distinct().Count(), aLines.Sum(d => cConvert.ToDecimal(d.Quantity)),
                aLines.Sum(d => cConvert.ToDecimal(d.ExtPrice))), "Employee Sales", MessageBoxButtons.OK);
        }

        /// <summary>The items chosen for the receipt's package lines.</summary>
        public static void PackagesList(PersistenceManager pPersMgr, IEnumerable<ReceiptDetail> pDetails) {
            Dictionary<long, ReceiptDetail> aPackages = pDetails.Where(d => d.IsPackage).ToDictionary(d => d.Id);
            List<ReceiptPackItem> aItems = pPersMgr.GetEntities<ReceiptPackItem>(new RdbQuery(typeof(ReceiptPackItem)), QueryStrategy.CacheOnly)
                .Where(p => aPackages.ContainsKey(p.ReceiptDetailId)).ToList();
            if (aItems.Count == 0) {
                xMessageBox.Show("There are no packages on this receipt.");
                return;
            }
            xSelectPrompt.ShowForm("Packages", aItems, o => {
                ReceiptPackItem aItem = (ReceiptPackItem)o;
                Inventory aInv = cInventory.getSingle(aItem.ItemNum, QueryStrategy.CacheOnly);
                return aPackages[aItem.ReceiptDetailId].Description + ": " + (aInv == null ? aItem.ItemNum.ToString() : aInv.Description) + " x " + aItem.Quantity.ToString("0.##");
            });
        }

        /// <summary>The receipt's referral (how the customer heard of the store), from the referral types.</summary>
        public static void PromptForReferalType(PersistenceManager pPersMgr, ReceiptHeader pHeader) {
            if (cReceiptHeader.isNullEntity(pHeader)) return;
            cReferalTypeResult aResult = xReferalTypeList.ShowForm(pPersMgr);
            if (!aResult.IsContinue) return;
            pHeader.ReferalTypeId = aResult.ReferalType.Id;
            pHeader.ReferalName = aResult.ReferalType.ReferalName;
        }

        /// <summary>Enter in a screen's receipt discount box (Global Disc %) discounts every line by the percent typed.</summary>
        public static void GlobalDiscountKey(ISalesOptionsScreen pScreen, Control pBox, KeyPressEventArgs e) {
            if (e.KeyChar != (char)Keys.Return) return;
            e.Handled = true;
            decimal aPerc;
            if (!decimal.TryParse(pBox.Text.Trim().TrimEnd('%'), out aPerc)) {
                xMessageBox.Show("Enter the discount as a percent.");
                return;
            }
            cReceiptHeader.ApplyReceiptDiscount(pScreen.PersMgr, pScreen.Receipt, pScreen.Lines, aPerc);
            pScreen.Recompute();
        }

        /// <summary>Anything but a plain sale shows its kind (return, defective …) over the receipt.</summary>
        public static void ShowReceiptType(ReceiptHeader pHeader, Control pLabel, Control pPanel) {
            pLabel.Text = cReceiptHeader.GetReceiptTitleLabel(pHeader);
            pLabel.Visible = pPanel.Visible = !cReceiptHeader.isType_Sale(pHeader);
        }
    }
}
