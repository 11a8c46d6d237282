/*
 * Keeps the sales screen's money and stock in step with the receipt being edited. It recomputes
 * each line's extended price, the tax, discounts, restocking fee and receipt totals from the
 * detail lines and the chosen tax group. It creates stock-quantity rows, each with a matching
 * audit row, and adds every new entity to its binding list and to changedEntities. It also saves
 * and restores the item grid layout, closes the form and marks the terminal offline.
 * ComputeTotal_Check is the entry point for totals; ComputeTotal either hands the work to
 * cTaxGroup.ComputeTotal through ComputeTotalAlt or does it inline.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid;
using System.Transactions;
using Model;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using System.Drawing.Printing;
using DevExpress.XtraReports.UI;
using IdeaBlade.Util;
using FrontEnd.Helper_Classes;
using FrontEnd.UserControls;
using FrontEnd.ViewModels;
using FrontEnd.Settings;
using System.Data.SqlTypes;
using System.Data.Common;
using System.IO.Ports;
using System.Net.Mail;
using AppHelper;
using System.Linq.Expressions;
using System.Net.NetworkInformation;
using System.Net;
using DevExpress.XtraEditors.Controls;


namespace FrontEnd
{
    public partial class xSalesScreenV2 : DevExpress.XtraEditors.XtraForm
    {
        //Quantities will be entered UNDER the company/location, for POS Sales.
        private InvStoreQuantity CreateNewInvQtySale(long pItemNum, long pQty, bool pNonInventory)
        {
            // The quantity list must exist before the new row is added to it. When it already
            // exists, EndEdit first commits any pending edit in its binding source.
            if (mInvStoreQty == null) ConfigureBindingSourcesAlt();
            else mInvStoreQtyBS.EndEdit();
            // The new row starts at minus the sold amount, so selling 3 of an item gives -3.
            // Non-inventory items start at 0 instead.
            long newQty = (0 - pQty);
            if (pNonInventory)
                newQty = 0;

            // The location comes from the receipt header, the inventory group from the terminal
            // settings.
            InvStoreQuantity newInvQty = cInvStoreQuantity.CreateNew(mPersMgr, bHeader.LocationId, pItemNum, TerminalSettings.Default.InvGroupId, newQty, cCompanyInfo.CompanyCode);
            // Each created entity adds one to ExpectedTempIdCount. The audit method below does the
            // same for its row.
            DebugSettings.Default.ExpectedTempIdCount += 1;

            cInvStoreQuantity.Default_MinMax(newInvQty);

            TraceFns.WriteLineIf(DebugSettings.Default.ModelCreateEntity, "Creating InvStoreQuantity Record. TempId: " + cConvert.ToString(newInvQty.Id));
            mInvStoreQty.Add(newInvQty);
            changedEntities.Add(newInvQty);

            // Old quantity is passed as 0 because the row is new. The tag "Sales 2" marks this
            // creation path in the audit.
            CreateNewInvQtyAuditRecord(pQty, newInvQty, 0, "POS Sales", "Sales 2");
            return newInvQty;
        }
        private InvStoreQuantity CreateNewInvQtyDefective(long pItemNum, long pQty, bool pNonInventory)
        {
            if (mInvStoreQty == null) ConfigureBindingSourcesAlt();
            else mInvStoreQtyBS.EndEdit();
            // Same starting quantity rule as the sale path: -pQty, or 0 for non-inventory items.
            long newQty = (0 - pQty);
            if (pNonInventory)
                newQty = 0;

            InvStoreQuantity newInvQty = cInvStoreQuantity.CreateNew(mPersMgr, bHeader.LocationId, pItemNum, TerminalSettings.Default.InvGroupId, newQty, cCompanyInfo.CompanyCode);
            DebugSettings.Default.ExpectedTempIdCount += 1;

            cInvStoreQuantity.Default_MinMax(newInvQty);

            TraceFns.WriteLineIf(DebugSettings.Default.ModelCreateEntity, "Creating InvStoreQuantity Record. TempId: " + cConvert.ToString(newInvQty.Id));
            // Unlike the sale path, the amount is also stored as defective quantity, except on
            // non-inventory items.
            if (!pNonInventory)
                newInvQty.DefectiveQty = (pQty);
            else
                newInvQty.DefectiveQty = 0;
            mInvStoreQty.Add(newInvQty);
            changedEntities.Add(newInvQty);

            // Tagged "Sales 20" so defective entries can be told apart from plain sales in the
            // audit.
            CreateNewInvQtyAuditRecord(pQty, newInvQty, 0, "POS Defective", "Sales 20");

            return newInvQty;
        }

        /// <summary>
        /// Overload for rows that already exist: the old quantity is taken from the row's current
        /// LocationOHQty.
        /// </summary>
        private void CreateNewInvQtyAuditRecord(long aQty, InvStoreQuantity pInvQty,string pSource, string creationPointId)
        {
            CreateNewInvQtyAuditRecord(aQty, pInvQty, cConvert.ToInt64(pInvQty.LocationOHQty), pSource, creationPointId);
        }
        private void CreateNewInvQtyAuditRecord(long aQty, InvStoreQuantity pInvQty, long oldQty, string pSource, string creationPointId)
        {

            // Called before the session employee id is read for both the creator and ModifiedBy
            // fields.
            cEmployee.ConfirmCurrentUser(mPersMgr);
            // The audit stores the change with the opposite sign: a sale passed as aQty 2 is saved
            // as -2.
            long negAqty = (0 - aQty);
            InvQtyAudit newDetail = InvQtyAudit.Create(XtraMainForm2.mPersMgr, pInvQty.Id, oldQty, negAqty, cCompanyInfo.CompanyCode,SessionViewModel.Active.Employee.EmployeeId);
            newDetail.ModifiedBy = SessionViewModel.Active.Employee.EmployeeId;
            DebugSettings.Default.ExpectedTempIdCount += 1;
            TraceFns.WriteLineIf(DebugSettings.Default.ModelCreateEntity, "Creating InvQtyAudit Record. TempId: " + cConvert.ToString(newDetail.Id));

            newDetail.Source = pSource;

            // The receipt number is attached only when the header is not a null entity; otherwise
            // DocumentNumFull is left as created.
            if (!cReceiptHeader.isNullEntity(bHeader))
            {
                string docNum = "Receipt: " + bHeader.ReceiptNumFull;
                newDetail.DocumentNumFull = docNum;
            }
            newDetail.LocationId = SessionViewModel.Active.LocationId;
            newDetail.CreationPointId = creationPointId;//unique number for tagging the error source
            newDetail.UniqueKey = cCompanyInfo.GetUniqueKey();
            // The row is written to the journal before it is added to the audit list and to
            // changedEntities.
            cPersistenceHelper.WriteInvQtyAuditToJournal(mPersMgr, newDetail);
            mInvQtyAudit.Add(newDetail);
            changedEntities.Add(newDetail);

        }

        /// <summary>
        /// Serializes the item grid's layout into the SalesScreen user setting, which
        /// RestoreSavedLayout reads back.
        /// </summary>
        public void SaveCurrentLayout()
        {
            System.IO.MemoryStream stream = new System.IO.MemoryStream();
            mReceiptItemsGV.SaveLayoutToStream(stream);
            byte[] bytes = stream.ToArray();
            FormLayoutSettings.Default.SalesScreen = bytes;
            FormLayoutSettings.Default.Save();
        }
        private void RestoreSavedLayout()
        {
            // Load the layout settings from file.
            bool visible;
            try
            {
                // On first run the grid's layout, before any saved layout is applied, is kept as
                // SalesScreenDefault. Errors here are swallowed so loading continues.
                if (FormLayoutSettings.Default.SalesScreenDefault == null)
                {
                    System.IO.MemoryStream stream = new System.IO.MemoryStream();
                    mReceiptItemsGV.SaveLayoutToStream(stream);
                    byte[] bytesDefault = stream.ToArray();
                    FormLayoutSettings.Default.SalesScreenDefault = bytesDefault;
                    FormLayoutSettings.Default.Save();
                }
            }
            catch { }
            try
            {
                // If no layout was saved, the MemoryStream constructor throws on the null array,
                // the catch swallows it and the designer layout stays.
                byte[] bytes = FormLayoutSettings.Default.SalesScreen as byte[];
                System.IO.MemoryStream stream = new System.IO.MemoryStream(bytes);
                if (stream.Length > 0)
                {
                    // Every column is hidden first, so visibility comes from the saved layout
                    // rather than from the current state.
                    foreach (DevExpress.XtraGrid.Columns.GridColumn c in mReceiptItemsGV.Columns)
                    {
                        c.Visible = false;
                    }

                    mReceiptItemsGV.RestoreLayoutFromStream(stream);
                }
            }
            catch
            {
            }
            // Barcode, price, quantity and extended price are forced visible and ungrouped
            // whatever the saved layout says.
            if (!colBarcode.Visible) colBarcode.Visible = true;
            colBarcode.GroupIndex = -1;
            if (!colPrice.Visible) colPrice.Visible = true;
            colPrice.GroupIndex = -1;
            if (!colQuantity.Visible) colQuantity.Visible = true;
            colQuantity.GroupIndex = -1;
            if (!colExtPrice.Visible) colExtPrice.Visible = true;
            colExtPrice.GroupIndex = -1;
            // Without the see-item-cost permission, the cost column is hidden and cannot be shown
            // again from the customization form.
            visible = cEmployee.Sec_SeeItemCost;
            colCost.OptionsColumn.ShowInCustomizationForm = visible;
            colCost.OptionsColumn.AllowShowHide = visible;
            if (!visible & colCost.Visible)
                colCost.Visible = false;
        }
        /// <summary>
        /// Totals are skipped while the wait panel shows. UpdateTotalFields and the refresh of
        /// receipt employees run either way.
        /// </summary>
        private void ComputeTotal_Check()
        {
            DateTime start = DateTime.Now;
            if (panelWait.Visible == false) //only compute total if wait isn't visible
            {
                ComputeTotal();
                CheckTenderButton();
                // Cleared only after a total has actually been computed.
                currentlyAddingItem = false;
                TraceFns.WriteLineIf(DebugSettings.Default.SalesScreen, "ComputeTotal Time: " + cConvert.ToTimeDuration(start, DateTime.Now));
            }
            UpdateTotalFields();
            mReceiptEmp.ReplaceRange(cReceiptHeader.FindReceiptEmployees(mPersMgr, bHeader));
        }
        private void ComputeTotal()
        {
            decimal itemCount = new decimal();
            // The alternate path returns early. It skips the tax group selection below and uses
            // whatever bTaxGroup already holds.
            if (useAltTaxTotalCalc)
            {
                itemCount = ComputeTotalAlt();
                mTotalDiscountsTE.Text = this.TotalDiscounts.ToString();
                mSubTotalTextBox.Invalidate();
                mTotalDiscountsTE.Invalidate();
                textTotalQty.Text = itemCount.ToString();
                mReceiptItemsGV.FocusedRowHandle = DevExpress.XtraGrid.GridControl.NewItemRowHandle;
                CheckTenderButton();

                return;
            }
            int lastPos = mReceiptDetailBS.Position;
            decimal tax = Convert.ToDecimal(0.00);
            decimal subTotal = Convert.ToDecimal(0.00);
            Customer bCustomer;
            bool mTax = true;

            DateTime startTime = DateTime.Now;
            //Not Active Version. Only use Available data. The user may not have the TaxGroup active after offline mode is enter.
            if (userTaxOverride)
            {
                // A tax group chosen by the user wins over every other rule.
                this.bTaxGroup = cPersistenceHelper.GetTaxGroup_Id(this.mPersMgr, this.userTaxSelected, QueryStrategy.CacheOnly);
            }
            else
            {
                // For receipt types other than 1, a customer flagged TaxOverrideReceipt with its
                // own tax group wins. Otherwise the location's inventory group supplies it. If
                // neither applies, bTaxGroup keeps its previous value.
                if (bHeader.ReceiptType != 1 ) {
                    bool isTaxGroupSet = false;
                    if (bHeader.CustomerCode != null && bHeader.Customer.TaxOverrideReceipt == true && bHeader.Customer.TaxGroupId != null)
                    {
                        bTaxGroup = cPersistenceHelper.GetTaxGroup_Id(this.mPersMgr, bHeader.Customer.TaxGroupId, QueryStrategy.CacheOnly);
                        isTaxGroupSet = true;
                    }

                    if (bHeader.CompanyLocation.InvGroup.TaxGroupId != null && isTaxGroupSet == false) bTaxGroup = bHeader.CompanyLocation.InvGroup.TaxGroups;
                }
                else if (bHeader.ReceiptType == 1)
                {
                    // For type 1 with an original receipt, the tax group comes from the original
                    // receipt's location rather than the current one.
                    if (bHeader.OrigRecId != null )
                    {
                        if(bHeader.ReceiptHeader.CompanyLocation.InvGroup.TaxGroupId.HasValue)
                            bTaxGroup = bHeader.ReceiptHeader.CompanyLocation.InvGroup.TaxGroups;
                    }
                    else {
                        if (bHeader.CompanyLocation.InvGroup.TaxGroupId != null) bTaxGroup = cPersistenceHelper.GetTaxGroup_Id(this.mPersMgr, bHeader.CompanyLocation.InvGroup.TaxGroupId, QueryStrategy.CacheOnly);
                    }
                }
            }

            try
            {
                // bTaxGroup may still be null; the exception is swallowed and the header's
                // TaxGroupId is left unchanged.
                bHeader.TaxGroupId = bTaxGroup.TaxGroupId;
            }
            catch { }

            // mTax becomes false for a tax-exempt customer. This is checked only when the current
            // header has a customer.
            if (cCustomer.isNullEntity(((Model.ReceiptHeader)mReceiptHeaderBS.Current).Customer) == false)
            {
                bCustomer = ((Model.ReceiptHeader)mReceiptHeaderBS.Current).Customer;
                if (bHeader.ReceiptType == 1)
                {
                    // For type 1 with a non-empty original receipt number, exemption is taken from
                    // the original receipt's customer, not from the current one.
                    if (bHeader.ReceiptHeader.ReceiptNumFull != "")
                    {
                        if (cCustomer.isNullEntity(bHeader.ReceiptHeader.Customer) == false)
                        {
                            if (bHeader.ReceiptHeader.Customer.IsTaxExempt == true)
                            {
                                mTax = false;
                            }
                        }
                    }
                    else
                    {
                        if (bCustomer.IsTaxExempt == true)
                        {
                            mTax = false;
                        }
                    }
                }
                else
                {
                    if (bCustomer.IsTaxExempt == true)
                    {
                        mTax = false;
                    }
                }
            }
            // Added try for users that have not created a sale yet.
            try
            {
                // Accumulators are reset so each run totals the lines from scratch.
                mARAmount = 0;
                mARCalc = true;
                TotalDiscounts = 0;
                //recalculate totals and display values
              
                decimal subTot = new decimal(0);
                decimal resFee = new decimal(0);

                hasGiftItems = false;

                // Without a tax group, the else branch totals the lines with zero tax.
                if (!cTaxGroup.isNullEntity(bTaxGroup))
                {
                    TaxGroups bTax = bTaxGroup;
                    bool bPerItem = cConvert.ToBool(bTax.IsPerItem);
                    mFoodTaxRate = cConvert.ToDecimal(bTax.FoodTaxRate);
                    mRestockFeeRate = cConvert.ToDecimal(bTax.RestockingFee);

                    decimal fResFee = new decimal(0);
                    decimal totalQty = 0;
                    foreach (ReceiptDetail aDetail in mReceiptDetail)
                    {
                        if (aDetail.Quantity >= 0) aDetail.ReturnType = "";//needed. Possible settings from purged database.

                        // totalQty sums cConvert.ToDecimalABV of each quantity, while itemCount in
                        // the next loop sums the signed quantity.
                        totalQty += cConvert.ToDecimalABV(aDetail.Quantity);

                        // Each line's tax is zeroed before the tax levels are calculated.
                        cReceiptDetail.Set_Tax(aDetail, new decimal?(0));

                        decimal price = cConvert.ToDecimal(aDetail.Price) * cConvert.ToDecimal(aDetail.Quantity);

                        // decimal.Round uses banker's rounding, so a price of 2.345 times 1 gives
                        // 2.34.
                        cReceiptDetail.Set_ExtPrice(aDetail, decimal.Round(price, 2));

                        // Food tax is ExtPrice times mFoodTaxRate percent. At 5 percent, a 10.00
                        // line gives 0.50.
                        if (aDetail.IsFoodItem == true && ApplyTax == true)
                        {
                            decimal lineTax = cConvert.ToDecimal(aDetail.ExtPrice) * (mFoodTaxRate / 100);
                            if (bHeader.ReceiptType == 1)
                            {
                                //This is used to compenstate for truncating the price to 2 decimal places when a discount is used.
                                decimal computedPrice = cConvert.ToDecimal(aDetail.OrigPrice) * cConvert.ToDecimal(aDetail.Quantity);
                                lineTax = computedPrice * (mFoodTaxRate / 100);
                            }
                            // The line tax is shifted half a cent away from zero by its sign. It
                            // is then scaled to cents, converted to an int by cConvert.ToInt and
                            // divided by 100, so at most two decimals remain.
                            decimal thousOfPenny = new decimal(.005);
                            int lineTaxInt;
                            if (lineTax > 0)
                                lineTaxInt = cConvert.ToInt((lineTax + thousOfPenny) * 100);
                            else
                                lineTaxInt = cConvert.ToInt((lineTax - thousOfPenny) * 100);
                            
                            lineTax = ((decimal)lineTaxInt) / 100;

                            subTot += lineTax; //compute food tax for line item
                        }

                        if (aDetail.IsGiftItem == true) hasGiftItems = true;

                    }

                    if (ApplyTax == true)
                    {
                        foreach (TaxGroupItems aTaxGrpItem in bTax.TaxGroupItemses)
                        {
                            try
                            {
                                // A failing tax level stops the total rather than leaving that
                                // level out.
                                subTot += CalcTaxRateLevel(aTaxGrpItem, mTax, bPerItem);
                            }
                            catch { throw; }
                            // mARCalc, set true at the start, becomes false once any tax level has
                            // run.
                            mARCalc = false;
                        }//end foreach TaxGroupItems
                    }

                    // A second pass, after tax, builds the item count, subtotal, restocking-fee
                    // base and line discounts.
                    foreach (ReceiptDetail aDetail in mReceiptDetail)
                    {
                        itemCount = itemCount + cConvert.ToDecimal(aDetail.Quantity);

                        subTotal += cConvert.ToDecimal(aDetail.ExtPrice);

                        // Only lines with negative quantity and ApplyRestockingFee count toward
                        // the fee base.
                        if (aDetail.ApplyRestockingFee == true && aDetail.Quantity < 0)
                            resFee = resFee + cConvert.ToDecimal(aDetail.ExtPrice);

                        decimal discAmt = new decimal(0);
                        try
                        {
                            // Discount is OrigPrice times quantity, rounded to cents, minus
                            // ExtPrice. With OrigPrice 10, Price 8 and quantity 2 that is 20 - 16
                            // = 4.
                            discAmt = cConvert.ToDecimal(aDetail.OrigPrice) * cConvert.ToDecimal(aDetail.Quantity);
                            discAmt = decimal.Round(discAmt, 2);
                            discAmt -= cConvert.ToDecimal(aDetail.ExtPrice);
                        }
                        catch { discAmt = new decimal(0); }
                        TotalDiscounts += discAmt;

                        cPoleDisplaySwitch.Show_DescAndPrice2(aDetail);
                    }
                    if (bHeader.ReceiptType == 1)
                    {
                        if (mCalcRestockFee == true) // Calc auto restockFee
                        {
                            // The fee base is negative for these lines. With a rate of 15 and a
                            // base of -40: 0 - 15 * -40 = 600, and 600 / 100 = 6.00 is added to
                            // the subtotal.
                            decimal relCalc = new decimal(0.00) - (mRestockFeeRate * resFee);
                            bHeader.RestockingFee = relCalc / 100;
                            subTotal += cConvert.ToDecimal(bHeader.RestockingFee);
                        }
                        else
                        {
                            // With automatic fee off, any earlier fee on the header is cleared.
                            bHeader.RestockingFee = new decimal(0);
                        }
                    }
                    bHeader.SubTotal = subTotal;
                    bHeader.Tax = subTot;
                    cReceiptHeader.TotalRecQty_set(bHeader, totalQty);
                    // A null receipt discount is set to 0 before the total is built.
                    if(bHeader.ReceiptDiscAmt == null) bHeader.ReceiptDiscAmt = new decimal(0);
                    bHeader.IsTaxInclusive=cConvert.ToBool(bTaxGroup.IsTaxInclusive);
                    Decimal total = cConvert.ToDecimal(bHeader.SubTotal) - cConvert.ToDecimal(bHeader.ReceiptDiscAmt);
                    total= bHeader.SubTotalAdj;
                    // Total_set receives the header's SubTotalAdj together with the tax sum.
                    cReceiptHeader.Total_set(bHeader, total, subTot);
                }
                else
                {
                    // Same counting as the taxed branch, but here the line discount is not rounded
                    // to cents before ExtPrice is subtracted, and no restocking fee is applied.
                    decimal totalQty = 0;
                    foreach (ReceiptDetail aDetail in mReceiptDetail)
                    {
                        if (aDetail.Quantity >= 0) aDetail.ReturnType = "";//needed. Possible settings from purged database.


                        totalQty += cConvert.ToDecimalABV(aDetail.Quantity);


                        itemCount = itemCount + cConvert.ToDecimal(aDetail.Quantity);
                        subTotal += cConvert.ToDecimal(aDetail.ExtPrice);

                        decimal discAmt = new decimal(0);
                        try
                        {
                            discAmt = cConvert.ToDecimal(aDetail.OrigPrice) * cConvert.ToDecimal(aDetail.Quantity);
                            discAmt -= cConvert.ToDecimal(aDetail.ExtPrice);
                        }
                        catch { discAmt = new decimal(0); }
                        TotalDiscounts += discAmt;
                    }

                    bHeader.SubTotal = subTotal;
                    bHeader.Tax = new decimal(0);
                    cReceiptHeader.TotalRecQty_set(bHeader, totalQty);
                    cReceiptHeader.Total_set(bHeader, subTotal);
                }
                // The receipt-level discount is added on top of the line discounts, on either
                // branch.
                TotalDiscounts += cConvert.ToDecimal(bHeader.ReceiptDiscAmt);
                mTotalDiscountsTE.Text = this.TotalDiscounts.ToString();
                textTotalQty.Text = itemCount.ToString();
                mSubTotalTextBox.Invalidate();
                mTotalDiscountsTE.Invalidate();
                // Focus goes back to the grid's new-item row.
                mReceiptItemsGV.FocusedRowHandle = DevExpress.XtraGrid.GridControl.NewItemRowHandle;
                //recalculate totals and display values - end
                CheckTenderButton();

            }
            catch
            { /* Nothing to total when no sale exists yet */ if (mReceiptDetailBS.Count > 0) throw; }
            // Runs only on the inline path, because the alternate path returns before it.
            cPoleDisplaySwitch.Show_ReceiptDiscAmt(bHeader);
        }
        //returns itemCount for use by textTotalQty
        private decimal ComputeTotalAlt()
        {
            // Form state is copied into cTaxCalcData for cTaxGroup.ComputeTotal. Only mARAmount
            // and TotalDiscounts are copied back; the totals land on bHeader and the detail lines
            // passed in.
            cTaxCalcData taxData = new cTaxCalcData(bHeader, mReceiptDetail, bTaxGroup);
            taxData.ApplyTax = this.ApplyTax;
            taxData.hasGiftItems = this.hasGiftItems;
            taxData.mARAmount = this.mARAmount;
            taxData.mARCalc = this.mARCalc;
            taxData.mCalcRestockFee = this.mCalcRestockFee;
            taxData.mFoodTaxRate = this.mFoodTaxRate;
            taxData.mRestockFeeRate = this.mRestockFeeRate;
            taxData.TotalDiscounts = this.TotalDiscounts;
            taxData.userTaxOverride = this.userTaxOverride;
            taxData.userTaxSelected = this.userTaxSelected;
            taxData = cTaxGroup.ComputeTotal(mPersMgr, taxData);
            this.mARAmount = taxData.mARAmount;
            this.TotalDiscounts = taxData.TotalDiscounts;

            return taxData.itemCount;
        }

        private void ComputeExtPrice()
        {
            // Works on the binding source's current row. It assigns ExtPrice directly, where the
            // overload below goes through cReceiptDetail.Set_ExtPrice.
            decimal price = cConvert.ToDecimal(((ReceiptDetail)mReceiptDetailBS.Current).Price) *
                    cConvert.ToDecimal(((ReceiptDetail)mReceiptDetailBS.Current).Quantity);

            ((ReceiptDetail)mReceiptDetailBS.Current).ExtPrice = decimal.Round(price, 2);

            cPoleDisplaySwitch.Show_DescAndPrice2(((ReceiptDetail)mReceiptDetailBS.Current));
        }

        /// <summary>
        /// Same banker's-rounded price times quantity, for a given line rather than the current
        /// one.
        /// </summary>
        private void ComputeExtPrice(ReceiptDetail aDetail)
        {
            decimal price = cConvert.ToDecimal(aDetail.Price) *
                    cConvert.ToDecimal(aDetail.Quantity);
            cReceiptDetail.Set_ExtPrice(aDetail, decimal.Round(price, 2));

            cPoleDisplaySwitch.Show_DescAndPrice2(aDetail);
        }


        private void CloseForm()
        {
            try
            {
                // A receipt with lines and a non-zero total goes through CancelReceipt with
                // journal writing on. If that returns false, the form stays open and auto logoff
                // starts.
                if (mReceiptDetailBS.Count > 0 && ((ReceiptHeader)mReceiptHeaderBS.Current).Total != 0)
                {
                    onExitWriteJournal = true;
                    if (CancelReceipt())
                    {
                        cPoleDisplaySwitch.Clear_Full();
                        cPoleDisplaySwitch.Show_Greeting();
                        this.Close();
                    }
                    else AutoLogoffStart();
                    return;
                }
                else
                {
                    // An empty or zero-total receipt is cancelled and the remaining changes are
                    // saved before closing.
                    CancelReceipt();
                    SaveAllChanges();
                }
            }
            catch
            {
                // Any failure still cancels the receipt, and the form closes below.
                CancelReceipt();
            }
            cPoleDisplaySwitch.Clear_Full();
            cPoleDisplaySwitch.Show_Greeting();
            Close();
        }
        private void NetworkLost2()
        {
            try
            {

                // The message box appears only if setting the flag or logging throws; the catch
                // then repeats both steps.
                TerminalSettings.Default.Connected = false;
                cDebug.log_ConnectionTimeStamp("Network lost settings changed at ");
            }
            catch (WebException)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Network lost");
                TerminalSettings.Default.Connected = false;
                cDebug.log_ConnectionTimeStamp("Network lost settings changed at ");
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Network lost");
                TerminalSettings.Default.Connected = false;
                cDebug.log_ConnectionTimeStamp("Network lost settings changed at ");
            }
        }
        private void ConnectionLost()
        {
            cDebug.log_ConnectionTimeStamp("Persistence manager currently connected at ");
            // The persistence manager is disconnected before the terminal is marked offline, with
            // a log entry before and after.
            mPersMgr.Disconnect();
            TerminalSettings.Default.Connected = false;
            cDebug.log_ConnectionTimeStamp("Persistence manager now disconnected at ");
        }
    }
}
