/*
 * Builds the sales-order header and its lines for the order-entry form. A header is either started
 * empty or converted from a saved estimate, and lines come from barcode searches, a multi-item
 * picker or grid edits. Every item path first sets the shared mFoundItem field and then calls
 * AddSoItem, which reads that field, runs the inactive, package, flash and unit-of-measure checks,
 * and then either merges into a matching line or creates a new line tied to bHeader. A header must
 * therefore be in bHeader before any line is added. New headers and lines go into the bound lists
 * and into changedEntities.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using FrontEnd.Helper_Classes;
using FrontEnd.Settings;
using FrontEnd.ViewModels;
using Model;
using IdeaBlade.Persistence;
using System.Linq;
using DevExpress.XtraEditors;
using System.IO;

#endregion


namespace FrontEnd
{
    public partial class xSOCreateForm : XtraForm
    {

        /// <summary>
        /// Called with entities whose save failed. A save is retried only when the helper reports a
        /// successful correction. If no save attempts are left, the persistence order is logged and
        /// the user is told to get help instead. When the correction fails, nothing further happens
        /// here.
        /// </summary>
        private void SaveErrorCorrect(IList<Entity> entitiesWithErrors)
        {
            // Stays false for an empty list, because the loop body never runs, so an empty list
            // leads to no retry and no message.
            bool correcionSuccess = false;
            foreach (Entity aRowobject in entitiesWithErrors)
            {
                // Each pass hands the whole list to the helper, and only the result of the last
                // pass decides what follows.
                correcionSuccess = cPersistenceHelper.SaveErrorCorrect(entitiesWithErrors);
            }
            if (correcionSuccess)
            {
                // SaveAttemptsLeft is the only stop for the retry cycle between this method and
                // SaveAllChanges.
                if (SaveAttemptsLeft == 0)
                {
                    cPersistenceHelper.LogPersistenceOrder();
                    string aMessage = "Problems saving reciept to database.";
                    aMessage += Environment.NewLine + "Contact your system administrator for assistance.";
                    xMessageBox.Show(aMessage);
                }
                else
                {
                    SaveAllChanges();
                }
            }
        }

        /// <summary>
        /// Method to Add New SOHeader Row
        /// </summary>
        private void StartNewSOHeader()
        {
            DateTime startTime = System.DateTime.Now;
            // With no location loaded, no header is created and only the timing is logged.
            if (mLocation.Count > 0)
            {
                string locId = mLocation[0].LocationId;
                // Value throws if the first location has no inventory group.
                long invId = mLocation[0].InvGroupId.Value;

                long SoNum =GenerateNewSONum(locId);

                // The first header configures the binding sources. Later headers call EndEdit
                // first to commit any pending edit on the current header row before another is
                // added.
                if (mSOHeader == null) ConfigureBindingSources();
                else mSOHeaderBS.EndEdit();

                SOHeader aHeader = SOHeader.Create(XtraMainForm2.mPersMgr, SoNum, locId, invId, SessionViewModel.Active.CompanyCode, SessionViewModel.Active.Employee.EmployeeId);

                // The new header's Id is read into aSOId only after this call.
                cPersMgr.ForceIdFixup();

                // bHeader is the header that later lines attach to, through aDetail.SOId in
                // AddSoItem and CreateSODetailFromEstimate.
                bHeader = aHeader;
                aHeader.CustomerCode = null;

                        mSOHeader.Add(aHeader);
                        changedEntities.Add(aHeader);

                aSOId = aHeader.Id;

                // Payments from any earlier order are cleared so they do not carry over to the new
                // header.
                mSoPayment.Clear();

                cDebug.log_SOCreateForm("New SO Heder Created");
            }
            cDebug.log_SOCreateForm("StartNewSOHeader", startTime);
        
        
        }

        /// <summary>
        /// Loads the estimate whose id is held in TerminalSettings.Default.EstimateToReceiptId and
        /// copies it into a new header and lines. If no estimate is found, an empty header is
        /// started instead.
        /// </summary>
        private void ConvertFromEstimate()
        {
            DateTime startTime = DateTime.Now;
            //
            // Get estimate record to convert to receipt (Model)
            //
            EntityList<EstimateHeader> eHeaderList = new EntityList<EstimateHeader>();
            eHeaderList.ReplaceRange(cEstimateHeader.getById(TerminalSettings.Default.EstimateToReceiptId, QueryStrategy.Normal));


            if (eHeaderList.Count > 0)
            {
                EstimateHeader eHeader = eHeaderList[0];
                // The estimate is flagged as converted in memory, and the flag is saved with the
                // rest of the pending changes.
                eHeader.IsConverted = true;

                //
                // SoHeader
                //
                string mLocationId = mLocation[0].LocationId;
                // Unlike StartNewSOHeader, this path does not check mLocation.Count, so at least
                // one location must be loaded here.
                long mInvGroupId = mLocation[0].InvGroupId.Value;

                long SoNum = GenerateNewSONum(mLocationId);

                // Must run before the detail loop, because it sets bHeader and
                // CreateSODetailFromEstimate reads bHeader.Id.
                CreateSOHeaderFromEstimate(eHeader, SoNum, mLocationId, mInvGroupId);


                //
                // Create SoDetails from EstimateDetails
                //
                
                foreach (EstimateDetail vDetail in eHeader.EstimateDetails)
                {
                    CreateSODetailFromEstimate(vDetail);
                }

                // Totals are computed once after all copied lines are in place, then the
                // estimate-related state is checked.
                ComputeTotal();
                CheckEstimateHeader();

                mSoPayment.Clear();
            }
            else
            {
                StartNewSOHeader();
            }


            cDebug.log_SOCreateForm("ConvertFromEstimate", startTime);
        }

        /// <summary>
        /// Returns the next order number for a location. The query is cache-only, so it only sees
        /// headers already loaded in the local cache. Example: if the highest cached SONum is 1045,
        /// the result is 1046. If no header is found, the terminal's startingSoNum is used as is. A
        /// found header with a null SONum gives 1.
        /// </summary>
        private long GenerateNewSONum(string pLocationId)
        {
            long newSONum = TerminalSettings.Default.startingSoNum;

            SOHeader lastSOHeader = cSOHeader.getMaxSONum(pLocationId, QueryStrategy.CacheOnly);

            if (lastSOHeader != null)
            {
                newSONum = (lastSOHeader.SONum ?? 0) + 1;
            }
            cDebug.log_SOCreateForm(string.Format("New SO Number: {0}", newSONum));

            return newSONum;
        }

        /// <summary>
        /// Creates the header for an estimate conversion. The customer, the estimate link and the
        /// estimate's employee overwrite what Create set, and the header becomes bHeader.
        /// </summary>
        private void CreateSOHeaderFromEstimate(EstimateHeader eHeader, long pSoNum, string pLocId, long pInvId)
        {
            DateTime startTime = DateTime.Now;
            #region Original Code using EntityList<SOHeader>

            if (mSOHeader == null) ConfigureBindingSources();
            else mSOHeaderBS.EndEdit();

            SOHeader aHeader = SOHeader.Create(XtraMainForm2.mPersMgr, pSoNum, pLocId, pInvId, SessionViewModel.Active.CompanyCode, SessionViewModel.Active.EmployeeId);


            cPersMgr.ForceIdFixup();

            aHeader.CustomerCode = eHeader.CustomerCode;
            aHeader.EstimateHeaderId = eHeader.Id;
            // The session employee passed to Create is replaced here by the employee on the
            // estimate.
            aHeader.EmployeeId = eHeader.EmployeeId;

            bHeader = aHeader;


            mSOHeader.Add(aHeader);
            changedEntities.Add(aHeader);

            cDebug.log_SOCreateForm("New SO Header Created from Estimate");
            #endregion

            cDebug.log_SOCreateForm("CreateSOHeaderFromEstimate", startTime);
        }

        /// <summary>
        /// Copies one estimate line onto a new detail under bHeader. The estimate's price, extended
        /// price, description and barcode are kept, and cost comes from current inventory.
        /// </summary>
        private void CreateSODetailFromEstimate(EstimateDetail vDetail)
        {
            DateTime startTime = DateTime.Now;
            #region Original code using BindingSource
            if (mSODetail == null) ConfigureBindingSources();
            else mSODetailBS.EndEdit();

            // ItemNum.Value and Quantity.Value throw if the estimate line lacks either one.
            SODetail aDetail = SODetail.Create(XtraMainForm2.mPersMgr, vDetail.ItemNum.Value, vDetail.Quantity.Value, SessionViewModel.Active.CompanyCode);
            cPersMgr.ForceIdFixup();

            aDetail.Cost = cInventory.GetCost(aDetail.Inventory);
            aDetail.SOId = bHeader.Id;
            // OrigPrice and Price are both set to the estimate price, so a copied line starts with
            // no price change.
            aDetail.OrigPrice = vDetail.Price;
            aDetail.Price = vDetail.Price;
            aDetail.ExtPrice = vDetail.ExtPrice;
            aDetail.FlashDescription = vDetail.Description;
            aDetail.FlashItemNum = vDetail.Barcode;
            

            mSODetail.Add(aDetail);
            changedEntities.Add(aDetail);

            cDebug.log_SOCreateForm("New SO Detail Created from Estimate");
            #endregion

            cDebug.log_SOCreateForm("CreateSODetailFromEstimate", startTime);
        }

        /// <summary>
        /// Method to add a new 
        /// </summary>
        /// <param name="aItemNum">ItemNum to search for</param>
        /// <param name="aQuantity">Quantity to add</param>
        private void AddSoItem(long aItemNum, long aQuantity)
        {
            // Guard for callers that set mFoundItem without checking it. A null item adds nothing.
            if (cInventory.isNullEntity(mFoundItem)) return;

            AddSoItem(aItemNum, aQuantity, false);
            
        }

        /// <summary>
        /// Overload. Method to add a new 
        /// </summary>
        /// <param name="aItemNum">ItemNum to search for</param>
        /// <param name="aQuantity">Quantity to add</param>
        private void AddSoItem(long aItemNum, long aQuantity,bool isPackageSubItem)
        {
            // Adds mFoundItem as a line with aQuantity. The item number is used for matching and
            // creation, while the item's flags come from mFoundItem, so the two must describe the
            // same item. Any cancelled prompt returns before anything changes.
            if (cInventory.isNullEntity(mFoundItem)) return;

            DateTime startAddSO = System.DateTime.Now;
            // Stays null unless the item is a flash item and its prompt was confirmed. A non-null
            // value later overrides the line's description, item number and price.
            cFlashItemPromptResult flashResults = null;  // declared here to make obvious we don't use the new form until we have this data

            if (mFoundItem.Inactive == true)
            {
                string result = "This item is marked as Inactive and cannot be added to a Sales Order.";
                result += Environment.NewLine + "If you want to add this item, reactivate the item or use a Flash Item.";
                xMessageBox.Show(result);
                return;
            }
            EntityList<Inventory> pkgItemList = new EntityList<Inventory>();

            // An empty selection from the package prompt counts as a cancel, so neither the
            // package line nor any sub-item is added.
            if (mFoundItem.IsPackage == true)
            {
                pkgItemList = Prompts.xSoPackagePrompt.ShowForm(XtraMainForm2.mPersMgr,mFoundItem);
                if(pkgItemList.Count > 0)
                {
                    // continue - adding package items
                }
                else
                {
                    return;  // canceled from package prompt- just return
                }
                
            }

            if(mFoundItem.IsFlashItem == true)
            {
                flashResults = xFlashItemPrompt.ShowForm(mFoundItem.Sku,mFoundItem.Description ,cConvert.ToDecimal(mFoundItem.Price)) ;
             
                if (flashResults.isContinue)
                {
                    // continue - adding flash item
                }
                else
                {
                    return;  // canceled from flash price prompt- just return
                }
            }

            // When the unit-of-measure prompt is used, the chosen sub-item replaces both aItemNum
            // and mFoundItem. Everything below, including merging and notes, then works on the
            // chosen unit rather than the scanned item.
            if(mFoundItem.UseUnitOfMeasure == true)
            {
                if (mFoundItem.UseUOMPrompt == true)
                {
                    Inventory outputSelectedUOM = Prompts.xUOMSubItemSelectPrompt.ShowForm(XtraMainForm2.mPersMgr, mFoundItem);
                    if (outputSelectedUOM == null)
                        return;  // canceled form or closed- just return
                    else
                    {
                        aItemNum = outputSelectedUOM.ItemNum;
                        mFoundItem = outputSelectedUOM;
                    }
                }
            }

            // EndEdit commits any pending grid edit on the current line before lines are searched
            // or added.
            if (mSODetail == null) ConfigureBindingSources();
            else mSODetailBS.EndEdit();
            
            bool createNewRow = true;
            // Only non-flash items are merged, so each flash item always gets its own line with
            // its own prompted price.
            if (ConsolidateReceiptItems && mFoundItem.IsFlashItem != true)
            {
                Predicate<SODetail> existingItem = delegate(SODetail pDetail)
                {
                    // Lines tied to a sale coupon are never merge targets, so a coupon line keeps
                    // its own quantity.
                    if (pDetail.SaleCouponId != null) return false;
                    else
                        return (pDetail.ItemNum == aItemNum);
                };

                SODetail existingDetail = mSODetail.Find(existingItem);
                if (!cSODetail.isNullEntity(existingDetail))
                {
                    // A merged line has its Quantity raised here, and ExtPrice is recalculated
                    // from the line's Price and new Quantity.
                    existingDetail.Quantity = cConvert.ToInt64(existingDetail.Quantity) + aQuantity;
                    // Example: an existing line at Price 3.50 and Quantity 2 with 1 more added
                    // becomes Quantity 3 and ExtPrice 10.50. The merged line keeps its current
                    // price, even if the new item would have priced differently.
                    existingDetail.ExtPrice = (decimal?)existingDetail.Price * (decimal?)existingDetail.Quantity;
                    createNewRow = false;
                }
            }

            if (createNewRow)
            {
                SODetail aDetail = SODetail.Create(XtraMainForm2.mPersMgr, aItemNum, aQuantity, SessionViewModel.Active.CompanyCode);
                aDetail.Cost = cInventory.GetCost(aDetail.Inventory);

                cPersMgr.ForceIdFixup();


                
                // The header and line pairing is only recorded for logging, so a failure here is
                // logged and the line is still added.
                try
                {
                    if(mSoHeaderDetailPair == null)
                        mSoHeaderDetailPair = new List<cSoHeaderDetailPair>();

                    cSoHeaderDetailPair aPair = new cSoHeaderDetailPair(this.bHeader, aDetail);
                    mSoHeaderDetailPair.Add(aPair);
                }
                catch (Exception ex)
                {
                    cDebug.log_SOCreateForm(ex, "Error logging Header Detail Pair.");
                }

                // Ties the new line to bHeader, so a header must have been started or converted
                // first.
                aDetail.SOId = bHeader.Id; //Set SOHeader tied to the SODetail rec

                aDetail.OrigPrice = aDetail.Inventory.Price;

                // The line's price comes from CheckItemPriceAlt. The inventory price set into
                // OrigPrice just before is then replaced by that same value on the next line.
                aDetail.Price = CheckItemPriceAlt();
                 

                aDetail.OrigPrice = aDetail.Price;  // If no changes- show orig Price and orig price the same

                cSODetail.PriceChanged(aDetail, false);

                // Defaults the flash fields to the item's Sku and Description. A failure here is
                // logged and does not stop the add.
                try
                {
                    aDetail.FlashItemNum = aDetail.Inventory.Sku;
                    aDetail.FlashDescription = aDetail.Inventory.Description;

                }
                catch (Exception ex)
                {
                    cDebug.log_SOCreateForm(ex, "Error setting Flash Fields.");
                }


                if (flashResults != null)  // Check for flash item return and put corresponding values in
                {
                    aDetail.FlashDescription = flashResults.Description;
                    aDetail.FlashItemNum = flashResults.Description2;
                    // The prompted flash price is set as both Price and OrigPrice, so it is
                    // treated as the line's starting price and not as a price change.
                    aDetail.Price = flashResults.Price;
                    aDetail.OrigPrice = flashResults.Price;
                }
                // Lines added as part of a package are priced at zero.
                if (isPackageSubItem == true)
                    aDetail.Price = 0.00M;

                // Cost is read again from aDetail.Inventory after all prompts and overrides.
                aDetail.Cost = cInventory.GetCost(aDetail.Inventory);
                // ExtPrice uses the final price. Example: Price 4.25 and aQuantity 3 give 12.75,
                // and a zero-priced package sub-item gives 0. A null Price gives a null ExtPrice.
                aDetail.ExtPrice = (aDetail.Price * (decimal)aQuantity);
                aDetail.Notes = mFoundItem.Notes;
                mSODetail.Add(aDetail);
                changedEntities.Add(aDetail);



            }

            // After the package line is handled, each picked sub-item is added through this same
            // method with quantity 1, whatever the package quantity was. mFoundItem is left
            // pointing at the last sub-item.
            if (mFoundItem.IsPackage == true)
            {
                foreach (Inventory vItem in pkgItemList)
                {
                    mFoundItem = vItem;
                    AddSoItem(vItem.ItemNum, 1, true);
                }
            }

            cDebug.log_SOCreateForm("New SO Detail Created. AddSoItem", startAddSO);
        }


        /// <summary>
        /// Method to start searching for a single barcode/parts numbers - uses .find
        /// </summary>
        private void SelectSingleItem()
        {
            // When TestSettings.Default.SalesOrder is set, the cache-query search is used and
            // totals are recomputed. Otherwise each candidate is looked up through
            // mBarcodeBS.Find.
            if (TestSettings.Default.SalesOrder)
            {
                SelectSingleItemAlt();
                ComputeTotal();
            }
            else
            {
                cDebug.log_SOCreateForm("Adding Single Item");
                // Input that is empty or only whitespace does nothing.
                if (searchBarcode.Trim() == "") return;

                // Only surrounding whitespace is removed here; the text is not otherwise changed.
                string barcodeHyphensTrimmed = searchBarcode.Trim();

                // Stored barcodes are matched in their padded 20-character form. Example: "abc123"
                // becomes "ABC123" followed by 14 spaces. Input already 20 characters or longer is
                // not padded.
                string findString = barcodeHyphensTrimmed.PadRight(20, ' ').ToUpperInvariant();
                // Find returns -1 when there is no match, which moves the search on to the next
                // CheckBarcode form.
                int aRow = mBarcodeBS.Find("Barcode", findString);

                if (aRow >= 0)
                {
                    // The row index from mBarcodeBS is used to index mBarcode, so mBarcode must be
                    // the list behind that binding source. The cast throws if the matched barcode
                    // has no ItemNum.
                    long aItemNum = (long)mBarcode[aRow].ItemNum;
                    mFoundItem = mBarcode[aRow].Inventory;
                    AddSoItem(aItemNum, 1);
                }
                else
                {
                    // Each later attempt pads the converted text to 20 characters but does not
                    // upper-case it, unlike the first attempt. The first form that matches is
                    // added, and the rest are not tried.
                    findString = cBarcode.CheckBarcode2(barcodeHyphensTrimmed);
                    findString = findString.PadRight(20, ' ');
                    aRow = mBarcodeBS.Find("Barcode", findString);
                    if (aRow >= 0)
                    {
                        long aItemNum = (long)mBarcode[aRow].ItemNum;
                        mFoundItem = mBarcode[aRow].Inventory;
                        AddSoItem(aItemNum, 1);
                    }
                    else
                    {
                        findString = cBarcode.CheckBarcode3(barcodeHyphensTrimmed);
                        findString = findString.PadRight(20, ' ');
                        aRow = mBarcodeBS.Find("Barcode", findString);
                        if (aRow >= 0)
                        {
                            long aItemNum = (long)mBarcode[aRow].ItemNum;
                            mFoundItem = mBarcode[aRow].Inventory;
                            AddSoItem(aItemNum, 1);
                        }
                        else
                        {
                            findString = cBarcode.CheckBarcode4(barcodeHyphensTrimmed);
                            findString = findString.PadRight(20, ' ');
                            aRow = mBarcodeBS.Find("Barcode", findString);
                            if (aRow >= 0)
                            {
                                long aItemNum = (long)mBarcode[aRow].ItemNum;
                                mFoundItem = mBarcode[aRow].Inventory;
                                AddSoItem(aItemNum, 1);
                            }
                            else
                            {
                                findString = cBarcode.CheckBarcode5(barcodeHyphensTrimmed);
                                findString = findString.PadRight(20, ' ');
                                aRow = mBarcodeBS.Find("Barcode", findString);

                                if (aRow >= 0)
                                {
                                    long aItemNum = (long)mBarcode[aRow].ItemNum;
                                    mFoundItem = mBarcode[aRow].Inventory;
                                    AddSoItem(aItemNum, 1);
                                }
                                else
                                {
                                    findString = cBarcode.CheckBarcode5a(barcodeHyphensTrimmed);
                                    findString = findString.PadRight(20, ' ');
                                    aRow = mBarcodeBS.Find("Barcode", findString);

                                    if (aRow >= 0)
                                    {
                                        long aItemNum = (long)mBarcode[aRow].ItemNum;
                                        mFoundItem = mBarcode[aRow].Inventory;
                                        AddSoItem(aItemNum, 1);
                                    }
                                    else
                                    {
                                        findString = cBarcode.CheckBarcode6(barcodeHyphensTrimmed);
                                        findString = findString.PadRight(20, ' ');
                                        aRow = mBarcodeBS.Find("Barcode", findString);

                                        if (aRow >= 0)
                                        {
                                            long aItemNum = (long)mBarcode[aRow].ItemNum;
                                            mFoundItem = mBarcode[aRow].Inventory;
                                            AddSoItem(aItemNum, 1);
                                        }
                                        else
                                        {
                                                    // All six forms failed, so the miss is logged and
                                                    // the user is told.
                                                    cDebug.log_SOCreateForm("Barcode not found");
                                                    xMessageBox.Show("Item Not Found.");
                                        }
                                    }
                                }
                            }
                        }
                    }

                }
            }
        }

        /// <summary>
        /// Method to start searching for a single barcode/parts numbers - uses XPO
        /// </summary>
        private void SelectSingleItem2()
        {
            // Resolves the search text to an item number through the inventory helper, then loads
            // that inventory item and adds one unit. The test-setting path is the same as in
            // SelectSingleItem.
            if (TestSettings.Default.SalesOrder)
            {
                SelectSingleItemAlt();
                ComputeTotal();
            }
            else
            {
                cDebug.log_SOCreateForm("Adding Single ITem 2");

                if (searchBarcode.Trim() == "") return;

                long? itemNum = FrontEnd.Helper_Classes.cInventory.FindItemNum_Switch2(XtraMainForm2.getPersMgr, searchBarcode);

                if (itemNum.HasValue)
                {
                    // A found number whose inventory record cannot be loaded gives a separate
                    // message and adds nothing.
                    mFoundItem = cInventory.getSingle(itemNum);
                    if (!cInventory.isNullEntity(mFoundItem))
                    {
                        // itemNum is known to have a value here, so the fallback of 0 is not
                        // reached.
                        AddSoItem(itemNum ?? 0, 1);
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Item Not Found");
                    }
                }
                else
                {
                    cDebug.log_SOCreateForm("Barcode not found");
                    xMessageBox.Show("Item Not Found.");
                }
            }
        }


        /// <summary>
        /// Method to start searching for a single barcode/parts numbers - uses XPQ
        /// </summary>
        private void SelectSingleItemAlt()
        {
            // Tries the same padded and converted barcode forms as SelectSingleItem, but queries
            // only the local cache. On each attempt the first matching record is added. Totals are
            // not computed here; the callers do that after this returns.
            cDebug.log_SOCreateForm("Adding Single Item");

            if (searchBarcode.Trim() == "") return;

            string barcodeHyphensTrimmed = searchBarcode.Trim();

            string findString = barcodeHyphensTrimmed.PadRight(20, ' ').ToUpperInvariant();

            EntityList<Barcodes> foundResults = new EntityList<Barcodes>();
            // foundResults is reused by every attempt below, and ReplaceRange swaps its contents
            // each time.
            foundResults.ReplaceRange(cBarcode.getByBarcode(findString, QueryStrategy.CacheOnly));

            if (foundResults.Count > 0)
            {
                long aItemNum = cConvert.ToInt64(foundResults[0].ItemNum);
                mFoundItem = foundResults[0].Inventory;
                AddSoItem(aItemNum, 1);
            }
            else
            {
                findString = cBarcode.CheckBarcode2(barcodeHyphensTrimmed);
                findString = findString.PadRight(20, ' ');
                foundResults.ReplaceRange(cBarcode.getByBarcode(findString, QueryStrategy.CacheOnly));

                if (foundResults.Count > 0)
                {
                    long aItemNum = cConvert.ToInt64(foundResults[0].ItemNum);

                    mFoundItem = foundResults[0].Inventory;
                    AddSoItem(aItemNum, 1);
                }
                else
                {
                    findString = cBarcode.CheckBarcode3(barcodeHyphensTrimmed);
                    findString = findString.PadRight(20, ' ');
                    foundResults.ReplaceRange(cBarcode.getByBarcode(findString, QueryStrategy.CacheOnly));

                    if (foundResults.Count > 0)
                    {
                        long aItemNum = cConvert.ToInt64(foundResults[0].ItemNum);
                            mFoundItem = foundResults[0].Inventory;
                            AddSoItem(aItemNum, 1);
                    }
                    else
                    {
                        findString = cBarcode.CheckBarcode4(barcodeHyphensTrimmed);
                        findString = findString.PadRight(20, ' ');

                        foundResults.ReplaceRange(cBarcode.getByBarcode(findString, QueryStrategy.CacheOnly));

                        if (foundResults.Count > 0)
                        {
                            long aItemNum = cConvert.ToInt64(foundResults[0].ItemNum);
                                mFoundItem = foundResults[0].Inventory;
                                AddSoItem(aItemNum, 1);
                        }
                        else
                        {
                            findString = cBarcode.CheckBarcode5(barcodeHyphensTrimmed);
                            findString = findString.PadRight(20, ' ');
                            foundResults.ReplaceRange(cBarcode.getByBarcode(findString, QueryStrategy.CacheOnly));

                            if (foundResults.Count > 0)
                            {
                                long aItemNum = cConvert.ToInt64(foundResults[0].ItemNum);
                                mFoundItem = foundResults[0].Inventory;
                                AddSoItem(aItemNum, 1);
                            }
                            else
                            {
                                findString = cBarcode.CheckBarcode5a(barcodeHyphensTrimmed);
                                findString = findString.PadRight(20, ' ');
                                foundResults.ReplaceRange(cBarcode.getByBarcode(findString, QueryStrategy.CacheOnly));

                                if (foundResults.Count > 0)
                                {
                                    long aItemNum = cConvert.ToInt64(foundResults[0].ItemNum);
                                        mFoundItem = foundResults[0].Inventory;
                                        AddSoItem(aItemNum, 1);
                                }
                                else
                                {
                                    findString = cBarcode.CheckBarcode6(barcodeHyphensTrimmed);
                                    findString = findString.PadRight(20, ' ');
                                    foundResults.ReplaceRange(cBarcode.getByBarcode(findString, QueryStrategy.CacheOnly));

                                    if (foundResults.Count > 0)
                                    {
                                        long aItemNum = cConvert.ToInt64(foundResults[0].ItemNum);
                                        mFoundItem = foundResults[0].Inventory;
                                        AddSoItem(aItemNum, 1);
                                    }
                                    else
                                    {
                                        // Unlike SelectSingleItem, a miss on this path is only
                                        // logged and no message is shown.
                                        cDebug.log_SOCreateForm("Barcode not found");
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Method to kickoff multi-part number add window.
        /// Calls method to Process the added results
        /// </summary>
        private void SelectMultiItem()
        {
            cDebug.log_SOCreateForm("Adding Multiple Items Start");

            // The picker's result is kept in the mOrderItems field, which AddMultiItems reads. A
            // null result means the picker was closed without adding items.
            mOrderItems = xInvListSimple.ShowForm();

            if (mOrderItems != null) // prompt was closed with Add Items so go forward
            {
                AddMultiItems();
            }
        }

        /// <summary>
        /// Method to process multi-part number add results
        /// </summary>
        private void AddMultiItems()
        {
            DateTime startTime = DateTime.Now;
            // Each picked item becomes mFoundItem in turn and is added with its ordered quantity.
            // Any prompt inside AddSoItem can still skip an item, and mFoundItem is left set to
            // the last one.
            for (int i = 0; i < mOrderItems.Count; i++)
            {
                Inventory vInventory = mOrderItems[i];
                mFoundItem = vInventory;
                long aQuantity = System.Convert.ToInt64(vInventory.OrdQty);
                // The ordered quantity is cleared on the inventory entity after it is read.
                vInventory.OrdQty = 0;
                long aItemNum =vInventory.ItemNum;

                AddSoItem(aItemNum, aQuantity);
            }
            cDebug.log_SOCreateForm("Adding Multiple Items Finished");
            cDebug.log_SOCreateForm("AddMultiItems Time: " + cConvert.ToTimeDuration(startTime));
        }

        /// <summary>
        /// After a grid row edit, the current line's ExtPrice is recalculated from its Price and
        /// Quantity. Example: 2.00 times 5 gives 10.00. The line comes from the binding source's
        /// current row, not from the event's row object.
        /// </summary>
        private void gridView1_RowUpdated(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e)
        {
            try
            {
                SODetail wDetail = (SODetail)mSODetailBS.Current;
                wDetail.ExtPrice = (decimal?)((SODetail)mSODetailBS.Current).Price * (decimal?)((SODetail)mSODetailBS.Current).Quantity;
            }
            catch (Exception ex)
            {
                // A missing or non-detail current row is only logged, and totals are still
                // recomputed below.
                cDebug.log_SOCreateForm(ex, "Error updating ExtPrice.");
            }
            // Runs on every row update, even when the recalculation failed, so the totals and the
            // save state follow the grid.
            ComputeTotal();
            CheckAllowSave();
        }


    }
}
