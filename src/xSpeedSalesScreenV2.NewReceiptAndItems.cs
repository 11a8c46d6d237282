/*
 * Sets up a new sales receipt on the speed sales form and adds speed-page items to it as receipt
 * lines. CreateNewReceipt drives the setup: it calls GenerateNewReceiptNum, resets tender and
 * change, clears the detail lines, then StartNewReceipt builds the header entity from
 * mNewReceiptNum and AddReceiptStaff attaches the signed-in employee. AddReceiptItem checks the
 * chosen item, resolves style variations, serial numbers and weight, then either raises the
 * quantity on a line with the same SKU or creates a new line priced by CheckItemPriceAlt, and
 * recomputes totals. These methods share form state, chiefly bHeader, bStaff, mFoundItem and the
 * receipt header, staff and detail lists with their binding sources, so bHeader must be set before
 * staff or items are added.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using FrontEnd.Helper_Classes;

namespace FrontEnd
{
    public partial class xSpeedSalesScreenV2 : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Returns one more than the highest receipt number known for pHeader's location, and at
        /// least pHeader.ReceiptNum + 1. With pHeader.ReceiptNum 41 and stored numbers 40, 57 and
        /// 45, the candidate starts at 42, becomes 58 at 57 and stays 58, so 58 is returned; with
        /// no stored headers the result is 42. It also clears the terminal's isReturn flag as a
        /// side effect.
        /// </summary>
        private long GenerateNewReceiptNumSupport(Model.ReceiptHeader pHeader)
        {
            IdeaBlade.Util.TraceFns.WriteLineIf(FrontEnd.Settings.DebugSettings.Default.ReceiptNum, "Generating New Receipt Number     " + DateTime.Now.ToLongTimeString());
            TerminalSettings.Default.isReturn = false;

            // retrieve from the persistence manager an up-to-date list of receiptheaders
            IdeaBlade.Util.TraceFns.WriteLineIf(FrontEnd.Settings.DebugSettings.Default.ReceiptNum, "mReceiptHeaderBS Count is: " + this.mReceiptHeaderBS.Count);
            IdeaBlade.Util.TraceFns.WriteLineIf(FrontEnd.Settings.DebugSettings.Default.ReceiptNum, "Receipt Count is: " + this.mWkst.ReceiptHeaders.Count);

            IdeaBlade.Persistence.EntityList<Model.ReceiptHeader> workingList = new IdeaBlade.Persistence.EntityList<Model.ReceiptHeader>();
            // The headers for the location are copied into a fresh list, so the scan below runs
            // over a snapshot instead of the form's own bound lists.
            workingList.ReplaceRange(FrontEnd.Helper_Classes.cPersistenceHelper.GetReceiptHeader_Wkst(pHeader.LocationId, IdeaBlade.Persistence.QueryStrategy.Normal));
            long tempReceiptNum = pHeader.ReceiptNum + 1;
            foreach (Model.ReceiptHeader aHeader in workingList)
            {
                // Using <= means a stored number equal to the candidate also pushes it up, so the
                // result never repeats a stored number.
                if (tempReceiptNum <= aHeader.ReceiptNum) tempReceiptNum = aHeader.ReceiptNum + 1;
            }

            IdeaBlade.Util.TraceFns.WriteLineIf(FrontEnd.Settings.DebugSettings.Default.ReceiptNum, "New Receipt Location is: " + this.mWkst.StoreNum);
            IdeaBlade.Util.TraceFns.WriteLineIf(FrontEnd.Settings.DebugSettings.Default.ReceiptNum, "New Receipt Number is: " + this.mNewReceiptNum);

            return tempReceiptNum;
        }

        /// <summary>
        /// Builds a complete empty receipt; the timing fields only feed the DebugPerform trace line
        /// at the end.
        /// </summary>
        private void CreateNewReceipt()
        {
            this.mStart3 = DateTime.Now;

            // The number chosen here is read by StartNewReceipt through mNewReceiptNum, so this
            // call has to come before StartNewReceipt.
            GenerateNewReceiptNum();

            FrontEnd.Helper_Classes.cTerminalSettings.CurrentTenderAmount = mZeroDecimal;
            TerminalSettings.Default.CurrentChangeDue = mZeroDecimal;

            // Lines from the previous receipt are dropped before the new header is created, so
            // they are not shown under it.
            ClearDetailsList();
            StartNewReceipt();

            // The parameterless overload reads bHeader, which StartNewReceipt has just pointed at
            // the new header.
            AddReceiptStaff();
            LoadDataAlt();
            CheckHoldRecallStatus();

            this.mEnd3 = DateTime.Now;
            this.mDuration3 = this.mEnd3.Subtract(this.mStart3);
            IdeaBlade.Util.TraceFns.WriteLineIf(TerminalSettings.Default.DebugPerform, "Create Receipt Time: " + this.mDuration3.TotalMilliseconds);

            this.receiptPrintAttemptAllowed = true;
        }

        private void ClearDetailsList()
        {
            this.mReceiptDetail.Clear();
        }

        /// <summary>
        /// Creates the header entity for the new receipt and makes it the current record of the
        /// header binding source. On first use the binding sources are configured; otherwise any
        /// pending edit on the previous header is committed with EndEdit before a new one is added.
        /// </summary>
        private void StartNewReceipt()
        {
            if (this.mReceiptHeader == null)
                ConfigureBindingSources();
            else
                this.mReceiptHeaderBS.EndEdit();
            // The checkpoint is opened before the header and staff entities are created.
            FrontEnd.Helper_Classes.cPersistenceHelper.BeginCheckpoint();
            this.userTaxOverride = false;
            this.ApplyTax = true;
            Model.ReceiptHeader aReceiptHeader = Model.ReceiptHeader.Create(XtraMainForm2.mPersMgr, FrontEnd.ViewModels.SessionViewModel.Active.CurrentStoreNumber, this.mNewReceiptNum, FrontEnd.Helper_Classes.cCompanyInfo.CompanyCode, FrontEnd.ViewModels.SessionViewModel.Active.Employee.EmployeeId);
            // Called straight after Create so the new header's ids are fixed up before its
            // LocationId and ReceiptNum are copied into settings and form fields below.
            FrontEnd.Helper_Classes.cPersMgr.ForceIdFixup();
            // The location and receipt number are mirrored into terminal settings, sales settings
            // and several form fields, which other code reads instead of the header.
            TerminalSettings.Default.CurrentReceiptLocationId = FrontEnd.ViewModels.SessionViewModel.Active.CurrentStoreNumber;
            SalesSettings.Default.CurrentLocationId = aReceiptHeader.LocationId;
            TerminalSettings.Default.CurrentReceiptNum = this.mNewReceiptNum;
            this.CurrentReceiptNum = this.mNewReceiptNum;
            this.bHeader = aReceiptHeader;
            this.bHeaderLocationId = aReceiptHeader.LocationId;
            this.bHeaderReceiptNum = aReceiptHeader.ReceiptNum;
            this.mReceiptHeader.Add(aReceiptHeader);
            // MoveLast makes the just-added header the current record, since Add appends it to the
            // end of the list.
            this.mReceiptHeaderBS.MoveLast();

            // A staff row is added only when the header has none; the overload sets bStaff, which
            // the following lines depend on.
            if (aReceiptHeader.ReceiptStaffs.Count <= 0)
            {
                AddReceiptStaff(aReceiptHeader);
                long? storeEmployee = bStaff.EmployeeId;
                this.lookUpEdit1.EditValue = storeEmployee;
                // The id is read before the lookup's EditValue is set and written back if bStaff
                // no longer holds it after that assignment.
                if (bStaff.EmployeeId != storeEmployee) bStaff.EmployeeId = storeEmployee;
            }

            LoadTaxes(aReceiptHeader);
            LoadReceiptStaff(aReceiptHeader);
            CheckTenderButton();
            SetCustomerInfo();
            FocusNewItemRow();
            this.receiptPrintAttemptAllowed = true;
        }

        /// <summary>
        /// Adds a staff row for bHeader, using the session employee and company code, but only when
        /// the staff list is empty. Any other failure than the unique Id message is logged and
        /// swallowed, leaving the list without a row.
        /// </summary>
        private void AddReceiptStaff()
        {
            if (this.mReceiptStaff == null)
                this.mReceiptStaff = new IdeaBlade.Persistence.EntityList<Model.ReceiptStaff>();
            else
                this.mReceiptStaffBS.EndEdit();
            string currentLocationId = this.bHeader.LocationId;
            long currentReceiptNum = this.bHeader.ReceiptNum;

            if (this.mReceiptStaff.Count == 0)
            {
                bool retry;
                do
                {
                    retry = false;
                    try
                    {
                        Model.ReceiptStaff aReceiptStaff = Model.ReceiptStaff.Create(XtraMainForm2.mPersMgr, currentLocationId, currentReceiptNum, FrontEnd.ViewModels.SessionViewModel.Active.Employee.EmployeeId, FrontEnd.ViewModels.SessionViewModel.Active.CompanyCode);
                        this.mReceiptStaff.Add(aReceiptStaff);
                        retry = false;
                    }
                    catch (Exception ex)
                    {
                        IdeaBlade.Util.TraceFns.WriteLineIf(TerminalSettings.Default.DebugPerform, "AddReceiptStaff error: " + ex.Message);
                        // Only the unique Id constraint message triggers another Create attempt;
                        // the loop repeats until Create succeeds or a different error is raised.
                        if (ex.Message.StartsWith("Column 'Id' is constrained to be unique.")) retry = true;
                    }
                }
                while (retry);

                // Moving last then first leaves the staff binding source positioned on the first
                // row.
                this.mReceiptStaffBS.MoveLast();
                this.mReceiptStaffBS.MoveFirst();
            }
        }

        /// <summary>
        /// Keeps the staff list to rows belonging to aReceiptHeader and, when none are left,
        /// creates one for the session employee and stores it in bStaff. Example: with rows for
        /// receipt 57 and 58 and a header for 58, the row for 57 is removed and no new row is made.
        /// </summary>
        private void AddReceiptStaff(Model.ReceiptHeader aReceiptHeader)
        {
            if (this.mReceiptStaff == null)
                ConfigureBindingSources();
            else
                this.mReceiptStaffBS.EndEdit();
            string currentLocationId = aReceiptHeader.LocationId;
            long currentReceiptNum = aReceiptHeader.ReceiptNum;

            IdeaBlade.Persistence.EntityList<Model.ReceiptStaff> workingstaff = new IdeaBlade.Persistence.EntityList<Model.ReceiptStaff>();
            // Removal iterates over a copy because removing from mReceiptStaff while enumerating
            // it directly would break the foreach.
            workingstaff.ReplaceRange(this.mReceiptStaff);
            foreach (Model.ReceiptStaff workRecord in workingstaff)
            {
                if (workRecord.LocationId != currentLocationId || workRecord.ReceiptNum != currentReceiptNum)
                    this.mReceiptStaff.Remove(workRecord);
            }
            if (this.mReceiptStaff.Count == 0)
            {
                string employeeName = "";
                bool retry;
                do
                {
                    retry = false;
                    try
                    {
                        Model.ReceiptStaff aReceiptStaff = Model.ReceiptStaff.Create(XtraMainForm2.mPersMgr, currentLocationId, currentReceiptNum, FrontEnd.ViewModels.SessionViewModel.Active.Employee.EmployeeId, FrontEnd.ViewModels.SessionViewModel.Active.CompanyCode);
                        // The employee name lookup may fail on the new entity; any such failure is
                        // ignored and only leaves employeeName empty.
                        try { employeeName = aReceiptStaff.Employee.UserName; } catch { }
                        // bStaff is set only when a row is created here; if the filtered list
                        // already had a row, bStaff is left as it was.
                        this.bStaff = aReceiptStaff;
                        this.mReceiptStaff.Add(aReceiptStaff);
                        retry = false;
                    }
                    catch (Exception ex)
                    {
                        IdeaBlade.Util.TraceFns.WriteLineIf(TerminalSettings.Default.DebugPerform, "AddReceiptStaff error: " + ex.Message);
                        if (ex.Message.StartsWith("Column 'Id' is constrained to be unique.")) retry = true;
                    }
                }
                while (retry);

                this.mReceiptStaffBS.MoveLast();
                this.mReceiptStaffBS.MoveFirst();
            }
        }

        /// <summary>
        /// Adds one speed-page item to the current receipt, stopping early when the item is
        /// inactive, blocked at this store, or a variation, serial number, weight, flash or lotto
        /// prompt is cancelled. A matching SKU line is merged into when consolidation applies;
        /// otherwise a new detail line is built. Totals, coupons and customer discounts are
        /// recomputed only when the add reaches the end.
        /// </summary>
        private void AddReceiptItem(Model.SpeedPageItem aPageItem)
        {
            DateTime start2 = DateTime.Now;
            TerminalSettings.Default.autoLogoffOtherFormReset = true;
            this.Cursor = Cursors.WaitCursor;
            ShowWaitPanel();
            if (this.mReceiptDetail == null)
                ConfigureBindingSourcesAlt();
            else
                this.mReceiptDetailBS.EndEdit();

            #region Find Item

            Model.Inventory aItem = FrontEnd.Helper_Classes.cInventory.getSingle(aPageItem.ItemNum);
            // mFoundItem is set to the scanned item here and stays on it through the variation and
            // weight steps until it is reassigned before pricing.
            this.mFoundItem = aItem;

            if (aItem.Inactive == true)
            {
                xMessageBox.Show("Item not found");
                return;
            }
            else
            {
                try
                {
                    // The store's quantity row is looked up by the header location's InvGroupId;
                    // an inactive row blocks the sale even when the item itself is active.
                    Model.InvStoreQuantity aInvStoreQuantity = FrontEnd.Helper_Classes.cInvStoreQuantity.GetInvStoreQuantity_ItemStoreSingle(aItem.ItemNum, this.bHeader.CompanyLocation.InvGroupId, IdeaBlade.Persistence.QueryStrategy.Normal);
                    if (!FrontEnd.Helper_Classes.cInvStoreQuantity.isNullEntity(aInvStoreQuantity))
                    {
                        if (aInvStoreQuantity.Inactive == true)
                        {
                            xMessageBox.Show("Item not sold at this store.");
                            return;
                        }
                    }
                }
                catch { } // InvStoreQuantity - Gift Card that hasn't been sold won't exist
            }

            int foundIndex = -1;
            // Quantity defaults to one and may be replaced by the variation order quantity, the
            // scale weight or -1 for a lotto payout.
            decimal foundQty = new decimal(1);

            if (aItem.IsStyleMainItem == true) //List Variations in Grid
            {
                // The AffectsInv flag is passed inverted to the variation picker.
                bool asIsFlag = FrontEnd.Helper_Classes.cConvert.ToBool(aPageItem.AffectsInv);
                Model.Inventory aResultItem = FrontEnd.xSalesStyleItem.ShowForm(XtraMainForm2.mPersMgr, aItem, !asIsFlag);
                if (!FrontEnd.Helper_Classes.cInventory.isNullEntity(aResultItem))
                {
                    this.Cursor = Cursors.WaitCursor;
                    aItem = aResultItem;
                    this.mBarcodeSku = aItem.Sku;
                    // The picked variation's OrdQty becomes the line quantity and is then reset to
                    // zero on the entity, so it does not carry over to the next pick.
                    foundQty = FrontEnd.Helper_Classes.cConvert.ToDecimal(aItem.OrdQty);
                    aItem.OrdQty = decimal.Zero;
                }
                else
                {
                    // Cancelling the variation picker clears the search text and returns without
                    // adding a line.
                    mSearchText = "";
                    this.Cursor = Cursors.Default;
                    return;
                }
            }

            if (aItem.EnforceSN == true && FrontEnd.ViewModels.SessionViewModel.Active.Employee.CompanyInfo.IsTesting.Value) // SN Prompts - Testing restriction
            {
                IdeaBlade.Persistence.EntityList<Model.InvStoreQuantity> test1 = new IdeaBlade.Persistence.EntityList<Model.InvStoreQuantity>();
                // Only the first store quantity row is handed to the serial number form, and an
                // empty selection from it ends the add.
                test1.ReplaceRange(FrontEnd.Helper_Classes.cInvStoreQuantity.getList_CurrentStore(aItem.ItemNum));
                if (test1.Count > 0)
                {
                    this.mItemSnListTemp.ReplaceRange(FrontEnd.xSalesSNForm.ShowForm2(XtraMainForm2.mPersMgr, test1[0], foundQty));
                    if (!(mItemSnListTemp.Count > 0))
                    {
                        this.Cursor = Cursors.Default;
                        return;
                    }
                }
            }

            if (weightScaleIsAttached)
            {
                IdeaBlade.Util.TraceFns.WriteLineIf(FrontEnd.Settings.DebugSettings.Default.SalesScreen, "Weight Scale Attached");
                // mFoundItem still refers to the scanned item here, not a chosen variation, so
                // SellByWeight and the weight unit come from it.
                if (mFoundItem.SellByWeight == true)
                {
                    IdeaBlade.Util.TraceFns.WriteLineIf(FrontEnd.Settings.DebugSettings.Default.SalesScreen, "Item is Sell By Weight");
                    this.lockSalesScreenWait = true;
                    FrontEnd.Helper_Classes.cWeightScaleResult wsresult = FrontEnd.Helper_Classes.cWeightScalePrompt.ShowForm(mFoundItem.SellByWeightUnit);
                    if (wsresult.isContinue == true)
                    {
                        // The scale weight replaces the quantity, so a weighed item is added as a
                        // fractional quantity.
                        foundQty = wsresult.Weight;
                        this.lockSalesScreenWait = false;
                    }
                    else
                    {
                        this.lockSalesScreenWait = false;
                        return;
                    }
                }
                else
                {
                    IdeaBlade.Util.TraceFns.WriteLineIf(FrontEnd.Settings.DebugSettings.Default.SalesScreen, "Item not Sell By Weight");
                }
            }

            // Only the first line whose Barcode equals the item's SKU is taken.
            for (int i = 0; i < this.mReceiptDetailBS.Count; i++)
            {
                if (((Model.ReceiptDetail)this.mReceiptDetailBS[i]).Barcode == aItem.Sku) // matching SKU instead of ItemNum to match items of same corporate Id at the same store
                {
                    foundIndex = i;
                    break;
                }
            }

            // Merging happens only for a found line, a non-flash item and with
            // ConsolidateReceiptItems on; flash items always get their own line.
            if (foundIndex >= 0 && aItem.IsFlashItem != true && ConsolidateReceiptItems) // don't try to add more if this is a new item
            {
                FrontEnd.Helper_Classes.cReceiptDetail.Set_Quantity((Model.ReceiptDetail)this.mReceiptDetailBS[foundIndex], ((Model.ReceiptDetail)this.mReceiptDetailBS[foundIndex]).Quantity + foundQty);
                // ExtPrice is recomputed from the updated quantity; with a line of 2 at 3.50 and a
                // quantity of 1 added, quantity becomes 3 and ExtPrice 10.50. The price is read
                // from mReceiptDetail at the same index, so the list and its binding source are
                // expected to share order.
                FrontEnd.Helper_Classes.cReceiptDetail.Set_ExtPrice((Model.ReceiptDetail)this.mReceiptDetailBS[foundIndex], ((Model.ReceiptDetail)this.mReceiptDetailBS[foundIndex]).Quantity * this.mReceiptDetail[foundIndex].Price);
            }
            else
            {
                string locationId = this.bHeader.LocationId;
                long receiptNum = this.bHeader.ReceiptNum;
                FrontEnd.cFlashItemPromptResult resultFlash = null;
                if (mFoundItem.IsFlashItem == true)
                {
                    // The flash prompt can cancel the add, and its result is applied to the new
                    // line after creation.
                    resultFlash = FrontEnd.Helper_Classes.cReceiptDetail.FlashItemPrompt2(mFoundItem);
                    if (!resultFlash.isContinue == true)
                        return;
                }
                decimal attemptedPrice = 0;
                if (mFoundItem.IsLottoPayout == true)
                {
                    // A lotto payout takes its amount from an open amount window starting at 0 and
                    // is added with quantity -1.
                    FrontEnd.cOpenAmountResult resultLotto = FrontEnd.xOpenAmountWindow.ChangePrice(XtraMainForm2.mPersMgr, 0);
                    if (resultLotto.Accepted)
                        attemptedPrice = resultLotto.Amount;
                    else
                        return;
                    foundQty = -1;
                }
                else
                {
                    // Any price level other than the user level is taken from mFoundItem, which is
                    // set to the chosen item first.
                    mFoundItem = aItem;
                    // CheckItemPriceAlt reads only mFoundItem and bHeader, so mFoundItem must
                    // point at the chosen item before the call.
                    attemptedPrice = CheckItemPriceAlt();
                }
                // Reassigned after both branches, so the lotto branch also leaves mFoundItem on
                // the chosen item.
                mFoundItem = aItem;
                Model.ReceiptDetail aReceiptDetail = this.CreateReceiptDetail(locationId, receiptNum, aItem.Sku, attemptedPrice, foundQty, 5);
                // The line price is the attemptedPrice passed at creation. OrigPrice is copied
                // afterwards, so it records the same value.
                FrontEnd.Helper_Classes.cReceiptDetail.Set_Price(aReceiptDetail, attemptedPrice);
                FrontEnd.Helper_Classes.cReceiptDetail.Set_OrigPrice(aReceiptDetail, aReceiptDetail.Price);

                // Sale date and receipt type are taken from the header, so every line matches the
                // receipt it belongs to.
                FrontEnd.Helper_Classes.cReceiptDetail.Set_SaleDate(aReceiptDetail, bHeader.ReceiptDateTime);
                FrontEnd.Helper_Classes.cReceiptDetail.Set_ReceiptType(aReceiptDetail, bHeader.ReceiptType);
                FrontEnd.Helper_Classes.cReceiptDetail.Set_IsGiftItem(aReceiptDetail, false);
                FrontEnd.Helper_Classes.cReceiptDetail.Set_EmployeeId(aReceiptDetail, bHeader);
                if (aReceiptDetail.IsFlashItem == true)
                {
                    FrontEnd.Helper_Classes.cReceiptDetail.FlashItemSet(aReceiptDetail, resultFlash);
                }
                // Serial numbers collected earlier are linked to the line before it is added to
                // the receipt list.
                LinkSnToReceipt(aReceiptDetail);

                this.mReceiptDetail.Add(aReceiptDetail);
            }

            #endregion Find Item

            // Totals are recomputed after every add, merged or new, with the coupon and customer
            // discount checks between the basic and full total passes.
            ComputeTotalBasic();
            CheckSaleCoupon();
            CheckCustomerDiscountAllAlt(this.bHeader);
            ComputeTotal2();
            ComputeTotal_Check();
            CheckHoldRecallStatus();
            FocusNewItemRow();
            TerminalSettings.Default.autoLogoffOtherFormReset = true;
            IdeaBlade.Util.TraceFns.WriteLineIf(FrontEnd.Settings.DebugSettings.Default.SpeedMenu, "AddReceiptItem SpeedItem Total Time: " + FrontEnd.Helper_Classes.cConvert.ToTimeDuration(start2, DateTime.Now));

            return;
        }

        /// <summary>
        /// Returns 0 for a null entity; otherwise the price comes from the inventory helper with
        /// the form's user price level settings.
        /// </summary>
        private decimal CheckItemPrice(Model.Inventory pItem)
        {
            decimal resultPrice = new decimal(0);

            if (FrontEnd.Helper_Classes.cInventory.isNullEntity(pItem)) return 0;

            return FrontEnd.Helper_Classes.cInventory.CheckItemPrice(bHeader, pItem, this.userPriceLevelUse, this.userPriceLevel);
        }

        /// <summary>
        /// Same as the overload above, but also passes storePrice on to the helper's
        /// CheckItemPrice2.
        /// </summary>
        private decimal CheckItemPrice(Model.Inventory pItem, decimal? storePrice)
        {
            decimal resultPrice = new decimal(0);

            if (FrontEnd.Helper_Classes.cInventory.isNullEntity(pItem)) return 0;

            return FrontEnd.Helper_Classes.cInventory.CheckItemPrice2(bHeader, pItem, this.userPriceLevelUse, this.userPriceLevel, storePrice);
        }

        /// <summary>
        /// An AR payment item keeps the line's existing price. The lotto test reads mFoundItem, the
        /// form's current item, rather than pItem, and prompts for an amount when it matches.
        /// </summary>
        private decimal CheckItemPrice(Model.ReceiptDetail pDetail, Model.Inventory pItem)
        {
            decimal resultPrice = new decimal(0);

            if (FrontEnd.Helper_Classes.cInventory.isArPayment(pItem)) return FrontEnd.Helper_Classes.cConvert.ToDecimal(pDetail.Price);
            if (FrontEnd.Helper_Classes.cInventory.isLottoPayout(mFoundItem)) return FrontEnd.xOpenAmountWindow.DiscWindow(mPersMgr);

            return FrontEnd.Helper_Classes.cInventory.CheckItemPrice(bHeader, pItem, this.userPriceLevelUse, this.userPriceLevel);
        }

        /// <summary>
        /// Resolves a new line's price for mFoundItem by precedence: AR payment prompt, user price
        /// level, customer price level, then store pricing. Each branch returns at once, so a later
        /// source applies only when every earlier one did not return.
        /// </summary>
        private decimal CheckItemPriceAlt()
        {
            // up to 5 price levels: User Price Level (affects rightclickprice), Customer Price LEvel, 

            DateTime start = DateTime.Now;
            decimal resultPrice = new decimal(0);
            if (mFoundItem.IsARPayment != null)
                if (FrontEnd.Helper_Classes.cConvert.ToBool(mFoundItem.IsARPayment)) return FrontEnd.xOpenAmountWindow.DiscWindow(XtraMainForm2.mPersMgr);

            #region user price level - right click pricing
            // When a user price level is in use it always decides the price: the chosen level if
            // set, else the item's base Price, and the customer and store rules are skipped.
            if (userPriceLevelUse)
            {
                decimal tempPrice = FrontEnd.Helper_Classes.cConvert.ToDecimal(mFoundItem.Price);
                decimal? pricingAlt = null;
                switch (userPriceLevel)
                {
                    case FrontEnd.Prompts.ePriceLevel.PriceLevel1:
                        pricingAlt = mFoundItem.PriceLevel1;
                        break;
                    case FrontEnd.Prompts.ePriceLevel.PriceLevel2:
                        pricingAlt = mFoundItem.PriceLevel2;
                        break;
                    case FrontEnd.Prompts.ePriceLevel.PriceLevel3:
                        pricingAlt = mFoundItem.PriceLevel3;
                        break;
                    case FrontEnd.Prompts.ePriceLevel.PriceLevel4:
                        pricingAlt = mFoundItem.PriceLevel4;
                        break;
                    case FrontEnd.Prompts.ePriceLevel.PriceLevel5:
                        pricingAlt = mFoundItem.PriceLevel5;
                        break;
                }
                // A level outside PriceLevel1 to PriceLevel5, or a null level value, leaves the
                // base Price in place.
                if (pricingAlt != null) tempPrice = FrontEnd.Helper_Classes.cConvert.ToDecimal(pricingAlt);
                return tempPrice;
            }
            #endregion user price level - right click pricing

            #region customer price level

            // Customer levels 1 to 5 apply only when the matching PriceLevel is set; for example,
            // level 3 with a null PriceLevel3 falls through to store pricing.
            if (this.bHeader.CustomerCode != null && this.bHeader.Customer.UsePriceLevel == true)
            {
                long currentCustomerPriceLevel = FrontEnd.Helper_Classes.cConvert.ToInt64(this.bHeader.Customer.CustPriceLevel);
                if (currentCustomerPriceLevel == 1)
                    if (mFoundItem.PriceLevel1 != null)
                        return FrontEnd.Helper_Classes.cConvert.ToDecimal(mFoundItem.PriceLevel1);
                if (currentCustomerPriceLevel == 2)
                    if (mFoundItem.PriceLevel2 != null)
                        return FrontEnd.Helper_Classes.cConvert.ToDecimal(mFoundItem.PriceLevel2);
                if (currentCustomerPriceLevel == 3)
                    if (mFoundItem.PriceLevel3 != null)
                        return FrontEnd.Helper_Classes.cConvert.ToDecimal(mFoundItem.PriceLevel3);
                if (currentCustomerPriceLevel == 4)
                    if (mFoundItem.PriceLevel4 != null)
                        return FrontEnd.Helper_Classes.cConvert.ToDecimal(mFoundItem.PriceLevel4);
                if (currentCustomerPriceLevel == 5)
                    if (mFoundItem.PriceLevel5 != null)
                        return FrontEnd.Helper_Classes.cConvert.ToDecimal(mFoundItem.PriceLevel5);
            }

            #endregion customer price level

            #region store price level

            // Non-inventory items use the store price for the terminal's InvGroupId when it is
            // above zero, otherwise the base Price.
            if (mFoundItem.IsNonInventory == true)
            {
                decimal tempPrice = FrontEnd.Helper_Classes.cConvert.ToDecimal(mFoundItem.Price);
                Model.NonInvStorePrice aPrice = FrontEnd.ModelHelpers.cNonInvStorePrice.getSingle(mFoundItem.ItemNum, TerminalSettings.Default.InvGroupId);
                if (aPrice != null)
                {
                    decimal? tempStoreForce = aPrice.StorePrice;
                    // A null or non-positive store price keeps the base Price, since the lifted
                    // comparison is false for null.
                    if (tempStoreForce > 0 && tempStoreForce != null)
                        tempPrice = tempStoreForce ?? decimal.Zero;
                }
                IdeaBlade.Util.TraceFns.WriteLineIf(FrontEnd.Settings.DebugSettings.Default.SalesScreen, "CheckItemPrice (NonInvStorePrice) Time: " + FrontEnd.Helper_Classes.cConvert.ToTimeDuration(start, DateTime.Now));
                return tempPrice;
            }

            if (mFoundItem.StorePriceTemp != null)
            {
                // A positive StorePriceTemp wins; zero or a negative value falls back to the base
                // Price.
                if (FrontEnd.Helper_Classes.cConvert.ToDecimal(mFoundItem.StorePriceTemp) > 0)
                {
                    IdeaBlade.Util.TraceFns.WriteLineIf(FrontEnd.Settings.DebugSettings.Default.SalesScreen, "CheckItemPrice (StorePrice greater that zero) Time: " + FrontEnd.Helper_Classes.cConvert.ToTimeDuration(start, DateTime.Now));
                    return FrontEnd.Helper_Classes.cConvert.ToDecimal(mFoundItem.StorePriceTemp);
                }
                else
                {
                    IdeaBlade.Util.TraceFns.WriteLineIf(FrontEnd.Settings.DebugSettings.Default.SalesScreen, "CheckItemPrice (StorePrice equals zero) Time: " + FrontEnd.Helper_Classes.cConvert.ToTimeDuration(start, DateTime.Now));
                    return FrontEnd.Helper_Classes.cConvert.ToDecimal(mFoundItem.Price);
                }
            }
            else
            {
                IdeaBlade.Persistence.EntityList<Model.InvStoreQuantity> tmpListStock = new IdeaBlade.Persistence.EntityList<Model.InvStoreQuantity>();
                tmpListStock.ReplaceRange(FrontEnd.Helper_Classes.cInvStoreQuantity.getList_CurrentStore(mFoundItem.ItemNum));
                if (tmpListStock.Count > 0)
                {
                    // Here a non-null store price is returned even when it is zero, unlike the
                    // StorePriceTemp branch above.
                    if (tmpListStock[0].StorePrice != null)
                    {
                        IdeaBlade.Util.TraceFns.WriteLineIf(FrontEnd.Settings.DebugSettings.Default.SalesScreen, "CheckItemPrice (StorePrice) Time: " + FrontEnd.Helper_Classes.cConvert.ToTimeDuration(start, DateTime.Now));
                        return FrontEnd.Helper_Classes.cConvert.ToDecimal(tmpListStock[0].StorePrice);
                    }
                    else
                    {
                        IdeaBlade.Util.TraceFns.WriteLineIf(FrontEnd.Settings.DebugSettings.Default.SalesScreen, "CheckItemPrice (Price from InvQty) Time: " + FrontEnd.Helper_Classes.cConvert.ToTimeDuration(start, DateTime.Now));
                        return FrontEnd.Helper_Classes.cConvert.ToDecimal(mFoundItem.Price);
                    }
                }
                else
                {
                    // With no store quantity row for the current store, the item's base Price is
                    // used.
                    IdeaBlade.Util.TraceFns.WriteLineIf(FrontEnd.Settings.DebugSettings.Default.SalesScreen, "CheckItemPrice (Price) Time: " + FrontEnd.Helper_Classes.cConvert.ToTimeDuration(start, DateTime.Now));
                    return FrontEnd.Helper_Classes.cConvert.ToDecimal(mFoundItem.Price);
                }
            }

            #endregion store price level
        }
    }
}
