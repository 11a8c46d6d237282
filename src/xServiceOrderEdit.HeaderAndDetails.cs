/*
 * Part of the service order edit form that builds and edits a service order: a header, item detail
 * rows and labor (work) rows. Scanned or typed text is resolved to an inventory item or service
 * item, and new rows are paired with the current header in the pair lists, with totals
 * recalculated after each change. Headers are numbered per location from the highest existing
 * number. An estimate can be copied into the order. SaveFields and UpdateServiceHeader copy the
 * form's editor values back into bHeader before a save.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using Model;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Persistence;
using FrontEnd.Helper_Classes;
using FrontEnd.ViewModels;
using FrontEnd.ServiceOrder;
using FrontEnd.Settings;

namespace FrontEnd
{
    public partial class xServiceOrderEdit : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Copies the editor values into bHeader. The customer is only taken when one is selected,
        /// and the single customer pair is updated in place or created, so the pair list holds at
        /// most the one entry this method manages.
        /// </summary>
        private void SaveFields()
        {
            if (mCustomer_LE.Text != "[No Customer Selected]")
            {
                bHeader.CustomerCode = cConvert.ToInt64Var(mCustomer_LE.EditValue);
                if (serviceHeaderCustomerPairList.Count > 0)
                    serviceHeaderCustomerPairList[0].Customer = bHeader.Customer;
                else
                    serviceHeaderCustomerPairList.Add(new cServiceHeaderCustomerPair(bHeader, bHeader.Customer));
            }
            // The totals are parsed from the text boxes, not recomputed here, so they must already
            // hold current figures when this runs.
            bHeader.SubTotalActual = cConvert.ToDecimalVar(mSubTotal_TE.Text);
            bHeader.TaxActual = cConvert.ToDecimalVar(mTax_TE.Text);
            bHeader.TotalActual = cConvert.ToDecimalVar(mTotal_TE.Text);
            bHeader.StartDate = mEstimateDate_DE.DateTime;
            bHeader.TaxGroupId = mTaxGroupId;
            if (showEstCompleteDate)
            {
                // An empty date editor leaves any earlier EstCompleteDate untouched rather than
                // clearing it.
                if (mExpireDate_DE.Text != "")
                    bHeader.EstCompleteDate = mExpireDate_DE.DateTime;
            }
            // The duplicate service object check only runs when a customer is set, either from the
            // lookup above or earlier.
            if (bHeader.CustomerCode.HasValue)
                LocateDuplicateServiceObject();
        }

        /// <summary>
        /// Applies the technician, comments and status to bHeader, then recalculates and flags the
        /// form result as Saved.
        /// </summary>
        private void UpdateServiceHeader()
        {
            if (bHeader != null)
            {
                bHeader.TechnicianCode = cConvert.ToInt64Var(lookupTechnician.EditValue);
                bHeader.Comments = memoComments.Text;
                bHeader.Status = comboStatuses.Text;
            }
            CalculateTotal();
            cReturn = cEstimateEditReturn.Saved;
            // SaveFields runs last so it reads the totals from the text boxes after
            // CalculateTotal.
            SaveFields();
        }
        /// <summary>
        /// Returns the next free service number for this company and location: the larger of the
        /// terminal's starting number and the highest existing ServiceNum plus one. With starting
        /// 1000 and existing numbers 998 and 1005 the loop gives 1006; with only 998 it returns
        /// 1000; with no headers it returns 1000.
        /// </summary>
        private long CreateNewServiceNum(string pLocationId)
        {
            EntityList<ServiceHeader> mServiceHeader = new EntityList<ServiceHeader>();
            RdbQuery query = new RdbQuery(typeof(ServiceHeader));
            query.AddClause("CompanyCode", EntityQueryOp.EQ, SessionViewModel.Active.Employee.CompanyCode);
            query.AddClause("LocationId", EntityQueryOp.EQ, pLocationId);
            mServiceHeader.ReplaceRange(mPersMgr.GetEntities<ServiceHeader>(query, QueryStrategy.Normal));
            long newEstimateNum = TerminalSettings.Default.startingEstimateNum;
            foreach (ServiceHeader tEst in mServiceHeader)
            {
                // Using <= also bumps past an existing number equal to the current candidate, so
                // the result never repeats a loaded number.
                if (newEstimateNum <= tEst.ServiceNum)
                    newEstimateNum = (long)(tEst.ServiceNum + 1);
            }
            return newEstimateNum;
        }

        /// <summary>
        /// Creates a header bound to the form's selected location and inventory group, and takes
        /// the reserved flag from company info.
        /// </summary>
        private ServiceHeader CreateNewHeader(long pEstimateNum)
        {
            // Binding sources are set up on first use so the lists the new header will be added to
            // exist.
            if (mServiceHeader == null)
                ConfigureBindingSources();
            ServiceHeader tEst = ServiceHeader.Create(XtraMainForm2.mPersMgr
                , pEstimateNum
                , bLocation.LocationId
                , bInvGroup.InvGroupId
                , SessionViewModel.Active.CompanyCode
                , SessionViewModel.Active.Employee.EmployeeId);
            tEst.UseReserved = cCompanyInfo.UseReserved;
            // New headers start with the minimum deposit rule turned on.
            useMinDeposit = true;
            return tEst;
        }
        /// <summary>
        /// Same as CreateNewHeader but takes the location and inventory group from the session's
        /// store number and the terminal settings, and leaves UseReserved at whatever
        /// ServiceHeader.Create sets.
        /// </summary>
        private ServiceHeader CreateNewHeaderAlt(long pEstimateNum) //uses new terminal setting
        {
            if (mServiceHeader == null)
                ConfigureBindingSources();
            ServiceHeader tEst = ServiceHeader.Create(XtraMainForm2.mPersMgr
                , pEstimateNum
                , SessionViewModel.Active.CurrentStoreNumber
                , TerminalSettings.Default.InvGroupId
                , SessionViewModel.Active.CompanyCode
                , SessionViewModel.Active.Employee.EmployeeId);
            useMinDeposit = true;
            return tEst;
        }
        /// <summary>
        /// Chooses the intake a new row is linked to: the only intake when there is exactly one,
        /// the user's pick when there are several, and null when there are none or the prompt is
        /// cancelled.
        /// </summary>
        private long? GetDefaultServiceObjectId()
        {
            if (bHeader.ServiceIntakes != null)
                if (bHeader.ServiceIntakes.Count > 0)
                {
                    if (bHeader.ServiceIntakes.Count == 1)
                        return bHeader.ServiceIntakes[0].Id;
                    else
                    {
                        cServiceIntakeSelectResult result = xServiceIntakeSelectPrompt.ShowForm(mPersMgr, bHeader);
                        if (result.Continue)
                            return result.ServiceIntakeId;
                    }
                }
            return null;
        }
        /// <summary>
        /// Adds an item row with no intake link.
        /// </summary>
        private void CreateServiceDetail(long pQty)
        {
            CreateServiceDetail(pQty, null);
        }
        /// <summary>
        /// Adds mFoundItem to the order, or adds pQty to an existing row when mED_existingIndex
        /// points to one.
        /// </summary>
        private void CreateServiceDetail(long pQty, long? pIntakeId)
        {
            if (mServiceDetail == null)
                ConfigureBindingSources();
            else
                mServiceDetailBS.EndEdit();
            // The flash item check comes first, so a flash item always gets a new row and is never
            // merged into an existing one.
            if (mFoundItem.IsFlashItem == true)
            {
                cFlashItemPromptResult result = xFlashItemPrompt.ShowForm(mFoundItem.Sku, mFoundItem.Description, mFoundItem.Description2, cConvert.ToDecimal(mFoundItem.Price));
                // A cancelled flash prompt adds nothing, but the subtotal is still recalculated
                // below.
                if (result.isContinue)
                {
                    ServiceDetail entity = ServiceDetail.Create(XtraMainForm2.mPersMgr
                        , bHeader
                        , mFoundItem
                        , mBarcodeSku
                        , SessionViewModel.Active.CompanyCode);
                    // Both the barcode and the flash item number take the second description
                    // entered in the prompt.
                    entity.Barcode = result.Description2;
                    entity.FlashItemNum = result.Description2;
                    entity.Description = result.Description;
                    entity.ServiceIntakeId = pIntakeId;
                    entity.Cost = cInventory.GetCost(mFoundItem);
                    entity.Price = result.Price;
                    entity.PriceOriginal = result.Price;
                    entity.Quantity = pQty;
                    entity.Comments = mFoundItem.Notes;
                    CalculateExtPrice(entity);
                    mServiceDetail.Add(entity);
                    cServiceHeaderDetailPair tPair = new cServiceHeaderDetailPair(bHeader, entity);
                    serviceHeaderDetailPairList.Add(tPair);
                }
            }
            else if (mED_existingIndex >= 0)
            {
                ServiceDetail tSD = mServiceDetail[mED_existingIndex];
                tSD.Quantity = (tSD.Quantity + pQty);
                CalculateExtPrice(mServiceDetail[mED_existingIndex]);
                mED_existingIndex = -1;
            }
            else
            {
                ServiceDetail tSD = ServiceDetail.Create(XtraMainForm2.mPersMgr
                    , bHeader
                    , mFoundItem
                    , mBarcodeSku
                    , SessionViewModel.Active.CompanyCode);
                tSD.ServiceIntakeId = pIntakeId;
                // Price and PriceOriginal both come from CheckItemPrice, so a new row starts
                // undiscounted.
                tSD.Price = CheckItemPrice();
                tSD.PriceOriginal = CheckItemPrice();
                tSD.Cost = cInventory.GetCost(mFoundItem);
                tSD.Quantity = pQty;
                tSD.Comments = mFoundItem.Notes;
                CalculateExtPrice(tSD);
                mServiceDetail.Add(tSD);
                // Each new row is paired with the header in serviceHeaderDetailPairList as well as
                // being added to mServiceDetail.
                cServiceHeaderDetailPair tPair = new cServiceHeaderDetailPair(bHeader, tSD);
                serviceHeaderDetailPairList.Add(tPair);

            }
            CalculateSubTotal();
            this.Refresh();
        }
        /// <summary>
        /// Adds a labor row with no intake link.
        /// </summary>
        private void CreateServiceWork(decimal pHours)
        {
            CreateServiceWork(pHours, null);
        }
        /// <summary>
        /// Mirrors CreateServiceDetail for labor: pHours is added to the row at mEW_existingIndex
        /// if one is set, otherwise a new work row is created for mFoundService.
        /// </summary>
        private void CreateServiceWork(decimal pHours, long? pIntakeId)
        {
            if (mServiceWork == null)
                ConfigureBindingSources();
            else
                mServiceWorkBS.EndEdit();

            if (mEW_existingIndex >= 0)
            {
                ServiceWork tSW = mServiceWork[mEW_existingIndex];
                // Only HoursActual grows; the price per hour stays as it was and the extended
                // price is recomputed from it.
                tSW.HoursActual = (tSW.HoursActual + pHours);
                CalculateExtPrice(mServiceWork[mEW_existingIndex]);
                mEW_existingIndex = -1;
            }
            else
            {
                ServiceWork tSW = ServiceWork.Create(XtraMainForm2.mPersMgr
                    , mFoundService
                    , bHeader
                    , mBarcodeSku_Work
                    , SessionViewModel.Active.CompanyCode);
                tSW.ServiceIntakeId = pIntakeId;
                tSW.HoursActual = pHours;
                // New labor starts neither requested nor completed, with today's date as the
                // request date.
                tSW.IsRequested = false;
                tSW.DateRequested = DateTime.Now;
                tSW.IsCompleted = false;
                CalculateExtPrice(tSW);
                mServiceWork.Add(tSW);
                cServiceHeaderWorkPair tPair = new cServiceHeaderWorkPair(bHeader, tSW);
                serviceHeaderWorkPairList.Add(tPair);
            }
            CalculateSubTotal();
            this.Refresh();
        }
        /// <summary>
        /// Loads the estimate named by the terminal's EstimateToReceiptId within the employee's
        /// company and copies it into this order; if no estimate is found nothing changes.
        /// </summary>
        private void ConvertFromEstimate()
        {
            EntityList<EstimateHeader> tList = new EntityList<EstimateHeader>();
            RdbQuery query = new RdbQuery(typeof(EstimateHeader));
            query.AddClause("CompanyCode", EntityQueryOp.EQ, SessionViewModel.Active.Employee.CompanyCode);
            query.AddClause("Id", EntityQueryOp.EQ, TerminalSettings.Default.EstimateToReceiptId);
            tList.ReplaceRange(mPersMgr.GetEntities<EstimateHeader>(query, QueryStrategy.Normal));

            if (tList.Count > 0)
            {
                EstimateHeader tEst = tList[0];
                // The estimate is marked converted, and the header records which estimate it came
                // from, its service object and its customer.
                tEst.IsConverted = true;
                bHeader.EstimateHeaderId = tEst.Id;
                bHeader.ServiceObjectId = tEst.ServiceObjectId;
                bHeader.CustomerCode = tEst.CustomerCode;
                if (serviceHeaderCustomerPairList.Count > 0)
                    serviceHeaderCustomerPairList[0].Customer = tEst.Customer;
                else
                    serviceHeaderCustomerPairList.Add(new cServiceHeaderCustomerPair(bHeader, tEst.Customer));

                foreach (EstimateDetail tDetail in tEst.EstimateDetails)
                {
                    CreateServiceDetailFromEstimate(tDetail);
                }

                foreach (EstimateWork tWork in tEst.EstimateWorks)
                {
                    CreateServiceWorkFromEstimate(tWork);
                }
                // Totals are recalculated once after all rows are copied rather than per row.
                CalculateTotal();
            }
        }
        /// <summary>
        /// Copies one estimate item into a new detail row on the current header, keeping the
        /// estimate's quantity, price, cost, description and extended price.
        /// </summary>
        private void CreateServiceDetailFromEstimate(EstimateDetail vDetail)
        {
            if (mServiceDetail == null)
                ConfigureBindingSources();
            else
                mServiceDetailBS.EndEdit();
            // A missing estimate item number becomes 0.
            ServiceDetail tSO = ServiceDetail.Create(XtraMainForm2.mPersMgr, bHeader.Id, vDetail.ItemNum ?? 0, vDetail.Barcode, SessionViewModel.Active.CompanyCode);
            tSO.Quantity = vDetail.Quantity;
            tSO.Price = vDetail.Price;
            // ExtPrice is copied rather than recomputed, so the estimate's extended price carries
            // over as is.
            tSO.ExtPrice = vDetail.ExtPrice;
            tSO.Cost = vDetail.Cost;
            tSO.Description = vDetail.Description;
            mServiceDetail.Add(tSO);
            cServiceHeaderDetailPair tPair = new cServiceHeaderDetailPair(bHeader, tSO);
            serviceHeaderDetailPairList.Add(tPair);
        }
        /// <summary>
        /// Copies one estimate labor line into a new work row, keeping both the actual and
        /// estimated prices.
        /// </summary>
        private void CreateServiceWorkFromEstimate(EstimateWork vWork)
        {
            if (mServiceWork == null)
                ConfigureBindingSources();
            else
                mServiceWorkBS.EndEdit();
            // ServiceItemId.Value throws if the estimate line has no service item, so every copied
            // line must have one.
            ServiceWork tSO = ServiceWork.Create(XtraMainForm2.mPersMgr, vWork.ServiceItemId.Value, bHeader.Id, vWork.ServiceNum, vWork.ServiceItem.Comments, SessionViewModel.Active.CompanyCode);
            tSO.Description = vWork.Description;
            tSO.HoursActual = vWork.HoursActual;
            tSO.PriceActual = vWork.PriceActual;
            tSO.PriceEstimate = vWork.PriceEstimate;            
            tSO.ExtPrice = vWork.ExtPrice;
            tSO.ExtPriceEstimate = vWork.ExtPriceEstimate;
            // An empty comment on the estimate line leaves the comment that Create took from the
            // service item.
            if (vWork.Comments != "")
                tSO.Comments = vWork.Comments;

            mServiceWork.Add(tSO);
            cServiceHeaderWorkPair tPair = new cServiceHeaderWorkPair(bHeader, tSO);
            serviceHeaderWorkPairList.Add(tPair);
        }

        /// <summary>
        /// Resolves mSearchText to an inventory item through the barcode list and adds one unit of
        /// it.
        /// </summary>
        private void StartAddServiceDetail()
        {
            if (mSearchText != "")
            {
                int position = -1;
                mBarcodeSku = mSearchText;
                // The first lookup pads to 20 characters and upper-cases, so "abc" is searched as
                // "ABC" followed by 17 spaces; the later variants are padded but not upper-cased.
                string preSearchText = mBarcodeSku.PadRight(20, ' ');
                preSearchText = preSearchText.ToUpperInvariant();
                position = SearchBarcode(preSearchText);
                if (position < 0)
                {
                    // Each cBarcode variant of the scanned text is tried in turn and the first hit
                    // stops the chain; if all six miss, the user is told and nothing is added.
                    sBarcode = cBarcode.CheckBarcode2(mBarcodeSku);
                    position = SearchBarcode(sBarcode.PadRight(20));
                    if (position < 0)
                    {
                        sBarcode = cBarcode.CheckBarcode3(mBarcodeSku);
                        position = SearchBarcode(sBarcode.PadRight(20));
                        if (position < 0)
                        {
                            sBarcode = cBarcode.CheckBarcode4(mBarcodeSku);
                            position = SearchBarcode(sBarcode.PadRight(20));
                            if (position < 0)
                            {
                                sBarcode = cBarcode.CheckBarcode5(mBarcodeSku);
                                position = SearchBarcode(sBarcode.PadRight(20));
                                if (position < 0)
                                {
                                    sBarcode = cBarcode.CheckBarcode5a(mBarcodeSku);
                                    position = SearchBarcode(sBarcode.PadRight(20));
                                    if (position < 0)
                                    {
                                        sBarcode = cBarcode.CheckBarcode6(mBarcodeSku);
                                        position = SearchBarcode(sBarcode.PadRight(20));
                                        if (position < 0)
                                        {
                                            xMessageBox.Show("Item Not Found");
                                            return;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                // The barcode row's ItemNum is used to locate the matching inventory row, which
                // becomes mFoundItem.
                int findInvPosition = mInventoryBS.Find("ItemNum", mBarcode[position].ItemNum);
                mFoundItem = mInventory[findInvPosition];
                CreateServiceDetail(1, GetDefaultServiceObjectId());
                CheckAllowSave();
                // Moving to the last row selects the row just added, or the last row when an
                // existing row was merged.
                mServiceDetailBS.MoveLast();
            }
        }
        /// <summary>
        /// Alternative to StartAddServiceDetail that resolves the text through
        /// cInventory.FindItemNum_Switch2 instead of the barcode chain, and logs a miss before
        /// telling the user.
        /// </summary>
        private void StartAddServiceDetail2()
        {
            if (mSearchText != "")
            {
                mBarcodeSku = mSearchText;
                long? foundItemNum = cInventory.FindItemNum_Switch2(XtraMainForm2.getPersMgr, mSearchText);
                if (foundItemNum != null)
                {
                    mFoundItem = cInventory.getSingle(foundItemNum);
                    CreateServiceDetail(1, GetDefaultServiceObjectId());
                    CheckAllowSave();
                    mServiceDetailBS.MoveLast();
                }
                else
                {
                    cDebug.log("Barcode not found", DebugSettings.Default.SOCreateForm);
                    FrontEnd.Helper_Classes.xMessageBox.Show("Item Not Found.");
                }
            }
        }

        /// <summary>
        /// Resolves mSearchText_Work to a service item and adds one hour of it to the labor rows,
        /// linked to the default intake.
        /// </summary>
        private void StartAddServiceWork()
        {
            if (mSearchText_Work != "")
            {
                int position = -1;
                mBarcodeSku_Work = mSearchText_Work;
                position = SearchServiceNumberAlt(mBarcodeSku_Work);
                if (position < 0)
                {
                    xMessageBox.Show("Service Item Not Found");
                    return;
                }
                else
                {
                    mFoundService = mServiceItem[position];
                    decimal quantity = 1;
                    CreateServiceWork(quantity, GetDefaultServiceObjectId());
                    CheckAllowSave();
                    mServiceWorkBS.MoveLast();
                }
            }
        }

        //Seach for and existing barcode row and check if the found item is already in the sales order. if not, assign the mBarcodeSKU
        private int SearchBarcode(String pSearchText)
        {
            // Find returns -1 when no barcode row matches, and that value is passed back to the
            // caller unchanged.
            int position = -1;
            position = mBarcodeBS.Find("Barcode", pSearchText);
            if (position >= 0)
            {
                long itemNumber = cConvert.ToInt64(mBarcode[position].ItemNum);
                // Every detail row is checked, so if several rows hold the item, mBarcodeSku ends
                // up as the last one's ItemNumber.
                for (int i = 0; i < mServiceDetail.Count; i++)
                {
                    if (mServiceDetail[i].ItemNum == itemNumber)
                    {
                        mBarcodeSku = mServiceDetail[i].ItemNumber;
                    }
                }
            }
            return position;
        }
        /// <summary>
        /// Looks up a service number in the loaded service items only.
        /// </summary>
        private int SearchServiceNumber(string pSearchText)
        {
            int position = -1;
            position = mServiceItemBS.Find("ServiceNum", pSearchText);
            return position;
        }
        /// <summary>
        /// Like SearchServiceNumber, but on a miss it queries the service item by number and
        /// appends it to mServiceItem, returning its new index.
        /// </summary>
        private int SearchServiceNumberAlt(string pSearchText)
        {
            int position = -1;
            position = mServiceItemBS.Find("ServiceNum", pSearchText);
            if (position == -1)
            {//if not found, try a service query
                ServiceItem service = cServiceItem.getSingle_ServiceNum(pSearchText);
                // A null entity from the query leaves the position at -1, which the caller reports
                // as not found.
                if (!cModelHelper.isNullEntity(service))
                {
                    mServiceItem.Add(service);
                    position = mServiceItem.Count - 1;
                }
            }
            return position;
        }
        /// <summary>
        /// Opens the simple inventory list for the description search text when at least one loaded
        /// item's description contains it, ignoring case, then adds whatever items the user picks.
        /// </summary>
        private void FindItemsByDescription()
        {
            Predicate<Inventory> match = delegate(Inventory pItem)
            {
                // Items with no description never match.
                if (pItem.Description == null)
                    return false;
                // IndexOf with an empty search string returns 0, so an empty search matches every
                // item that has a description.
                if (pItem.Description.IndexOf(mSearchDescription, StringComparison.OrdinalIgnoreCase) >= 0)
                    return true;
                return false;
            };

            // The matched list is only used to decide whether to open the dialog; the dialog is
            // passed the search text, not these items.
            List<Inventory> resultList = mInventory.FindAll(match);
            if (resultList.Count > 0)
            {
                mOrderItems = xInvListSimple.ShowForm(mSearchDescription, "");
                // A null result means nothing was picked and no items are added.
                if (mOrderItems != null)
                    AddMultiItems();
            }
        }
        /// <summary>
        /// Same as FindItemsByDescription but matches and searches on Description2, passing the
        /// text as the dialog's second argument.
        /// </summary>
        private void FindItemsByDescription2()
        {
            Predicate<Inventory> match = delegate(Inventory pItem)
            {
                if (pItem.Description2 == null)
                    return false;
                if (pItem.Description2.IndexOf(mSearchDescription2, StringComparison.OrdinalIgnoreCase) >= 0)
                    return true;
                return false;
            };

            List<Inventory> resultList = mInventory.FindAll(match);
            if (resultList.Count > 0)
            {
                mOrderItems = xInvListSimple.ShowForm("", mSearchDescription2);
                if (mOrderItems != null)
                    AddMultiItems();
            }
        }
    }
}
