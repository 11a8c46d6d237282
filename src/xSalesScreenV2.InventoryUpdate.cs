/*
 * Applies a saved receipt's line items to store inventory quantity records, unless quantity
 * tracking is disabled in test settings. It first points each serial-number pair at its receipt
 * detail. When stored-procedure quantity updates are on, it then creates and saves any store
 * quantity rows missing for the terminal's inventory group. Each detail that is not a gift-card
 * activation is routed by package, unit-of-measure and receipt type, either to a queued cQtyUpdate
 * call or to a local edit with an audit record. Locally edited rows are gathered in the form's
 * changedEntities list, and this method never saves that list itself.
 */
namespace FrontEnd
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Linq;
	using System.Windows.Forms;
	using DevExpress.Utils;
	using DevExpress.XtraBars;
	using DevExpress.XtraEditors;
	using DevExpress.XtraEditors.Controls;
	using DevExpress.XtraGrid.Columns;
	using DevExpress.XtraGrid.Views.Base;
	using FrontEnd.Helper_Classes;
	using FrontEnd.Settings;
	using FrontEnd.ViewModels;
	using IdeaBlade.Persistence;
	using IdeaBlade.Util;
	using Model;
	using EQ = FrontEnd.Helper_Classes.eQueryStrategy;
	using cConvert = FrontEnd.Helper_Classes.cConvert;

	public partial class xSalesScreenV2 : XtraForm
	{
		#region Update Inventory - gets run after the receiptdetail and receiptheader have been written

		/// <summary>
		/// Reads the form's receipt state (bHeader, mReceiptDetail, mReceiptDetailSnPair,
		/// mReceiptPackPair) and reloads the shared mInvStoreQty list for each item, so it must run
		/// only after those fields are filled and the details have ids.
		/// </summary>
		void UpdateInventory()
		{
			// Skip all of this if they're disabling qty tracking...
			if (TestSettings.Default.DisableQtyTracking) return;
			
			// mStart4 and the matching end time bracket the whole update for the performance trace
			// written at the end.
			mStart4 = DateTime.Now;
			// This strategy is used only for the server reads of single-item store quantity
			// records below.
			QueryStrategy queryStratForGettingServerData = EQ.GetQueryStrategy(mPersMgr);

			if (mReceiptDetailSnPair != null)
			{
				// Returns write the detail id into ReceiptDetailIdReturn and sales into
				// ReceiptDetailId, so one serial number can point at both its sale and its later
				// return.
				foreach (cReceiptDetailSnPair snPair in mReceiptDetailSnPair)
				{
					if (snPair.isReturn)
					{
						var detailId = snPair.InvSn.ReceiptDetailIdReturn;
						// The id is assigned only when it differs, so a serial number that already
						// points at this detail is not modified again.
						if (detailId != snPair.ReceiptDetail.Id) snPair.InvSn.ReceiptDetailIdReturn = (long?) snPair.ReceiptDetail.Id;
					}
					else
					{
						var detailId = snPair.InvSn.ReceiptDetailId;
						if (detailId != snPair.ReceiptDetail.Id) snPair.InvSn.ReceiptDetailId = (long?) snPair.ReceiptDetail.Id;
					}
				}
			}

			#region Batch Update Inventory Levels

			// This text goes to every stored-procedure quantity update and every serial-number
			// audit for the receipt.
			string description = "Receipt: " + bHeader.ReceiptNumFull;
			if (cQtyUpdate.QtyUpdateStoredProc)
			{
				// So... we need to check to see if there are any new inventory group and store inventory qty associations that
				// may need to be created.... 

				// get the query strategy:
				QueryStrategy qtyCreateQS = QueryStrategy.CacheOnly;
				// Offline terminals look only in the local cache; connected ones ask the data
				// source first and then fall back to the cache.
				if (mPersMgr.IsConnected) qtyCreateQS = EQ.DataSourceThenCache;

				long currStoreInvGroupId = TerminalSettings.Default.InvGroupId;
				long custCode = cConvert.ToInt64(cCompanyInfo.CompanyCode);

				String locationId = bHeader.LocationId;
				// A location on the active session overrides the receipt header's location for any
				// rows created here.
				if (!String.IsNullOrWhiteSpace(SessionViewModel.Active.LocationId))
				{
					locationId = SessionViewModel.Active.LocationId;
				}

				EntityList<InvStoreQuantity> newInvQtyEntities = new EntityList<InvStoreQuantity>();
				EntityList<InvStoreQuantity> newInvQtyBatchAdd = new EntityList<InvStoreQuantity>();

				// Gift card and AR payment lines carry no stock, so they get no quantity row.
				foreach (ReceiptDetail vDetail in mReceiptDetail)
				{
					//Check if this is a giftcard entry - if so, go to the next entry.
					if (cReceiptDetail.isGiftCard(vDetail) || cReceiptDetail.isArPayment(vDetail)) continue;

					Inventory vInventory = vDetail.Inventory;
					// When the item has no row for this store group, one is created and queued in
					// both lists: one list is handed to the save, the other holds what is recorded
					// as created.
					InvStoreQuantity vQty = cInvStoreQuantity.GetInvStoreQuantity_ItemStoreSingle(vInventory.ItemNum, currStoreInvGroupId, qtyCreateQS);
					if (cInvStoreQuantity.isNullEntity(vQty))
					{
						vQty = cInvStoreQuantity.CreateNew(mPersMgr, locationId, currStoreInvGroupId, vInventory.ItemNum, 0, custCode, 0, 0, false);
						newInvQtyEntities.Add(vQty);
						newInvQtyBatchAdd.Add(vQty);
					}
				}
				// The new rows are saved immediately, so the stored-procedure updates queued later
				// find a row for every item.
				if (newInvQtyEntities.Count > 0)
				{
					SaveResult saveRes = cPersistenceHelper.SaveChanges_Catch(mPersMgr, newInvQtyEntities);
					// A null or failed save result leaves the batch list filled and adds it to
					// XtraMainForm2.createdInvStoreQty; only a successful save clears the list
					// instead.
					if (saveRes == null) XtraMainForm2.createdInvStoreQty.AddRange(newInvQtyBatchAdd);
					else if (!saveRes.Ok) XtraMainForm2.createdInvStoreQty.AddRange(newInvQtyBatchAdd);
					else
					{
						// Clear the batch add-list
						newInvQtyBatchAdd.Clear();
					}
				}
			}
			#endregion

			foreach (ReceiptDetail vDetail in mReceiptDetail)
			{
				// IsGCActivation is nullable, so both null and false lines are processed; only
				// lines explicitly true are skipped.
				if(vDetail.IsGCActivation != true)
				{
					// By default set the flag to false
					bool InventoryUpdateByStoredProc = false;

					// The package items
					// 11/3/2015 - ticket 12222 - package items were not cascade-saving... we'll handle them seperately
					long? updateItemNum = vDetail.ItemNum;
					// The company inventory group and the "POS Sales" label feed the common
					// stored-procedure update near the end; returns change the label to "POS
					// Return".
					long? invGroupId = cCompanyInfo.InvGroupId;
					String description2 = "POS Sales";

					// When no inventory record is found, the detail drops to the fallback branch
					// at the bottom, which updates the company group's row directly.
					Inventory vParentInventory = cInventory.getSingle(vDetail.ItemNum, QueryStrategy.Normal);
					if (!cInventory.isNullEntity(vParentInventory))
					{
						if (vParentInventory.IsPackage == true)
						{
							// Go though the receipt pack items
							if (mReceiptPackPair != null)
							{
								// Pairs are matched to this detail by object reference, not by id.
								Predicate<cReceiptDetailPackagePair> packPredicate = delegate(cReceiptDetailPackagePair fPair)
								{
									if (fPair.ReceiptDetail == vDetail) return true;
									return false;
								};
								// Pack items were queued and did not save with their detail, so
								// each is given the detail's id now that the detail has been
								// written.
								List<cReceiptDetailPackagePair> packListForDetail = mReceiptPackPair.FindAll(packPredicate);
								foreach (cReceiptDetailPackagePair packPair in packListForDetail)
								{
									// Update the ReceiptPackItem... (since it was queued up and didn't cascade save)
									packPair.ReceiptPackItem.ReceiptDetailId = vDetail.Id;
								}
							}

							// Handle the inventory update for SIMPLE packages.  There will be a stored procedure to update the whole batch
							if (vDetail.ReceiptPackItems.Count > 0)
							{
								// Setting this flag keeps the common single-item update from also
								// changing the package parent's own quantity, and it is passed to
								// CreateNewInvQtyDefective and CreateNewInvQtySale.
								InventoryUpdateByStoredProc = true;

								// Now, handle the inventory update for SIMPLE packages.
								foreach (ReceiptPackItem vPackItem in vDetail.ReceiptPackItems)
								{
									try
									{
										var iCount = -1;
										// mInvStoreQty is shared and replaced for each pack item;
										// iCount becomes 0 when at least one row was found and
										// stays -1 otherwise.
										mInvStoreQty.ReplaceRange(cInvStoreQuantity.GetInvStoreQuantity_ItemStore(vPackItem.ItemNum, cCompanyInfo.InvGroupId));
										Inventory vPackInv = cInventory.getSingle(vPackItem.ItemNum);
										if (mInvStoreQty.Count > 0) iCount = 0;
										if (iCount >= 0)
										{
											// Non-inventory shouldn't have an associated inventory stock...
											if (vPackInv == null || vPackInv.IsNonInventory != true)
											{
												if (cReceiptHeader.isType_Return(vDetail.ReceiptHeader))
												{
													// The row is read through mInvStoreQtyBS at index
													// iCount, which is always 0 inside this branch.
													InvStoreQuantity batchInvStoreQty = mInvStoreQtyBS[iCount] as InvStoreQuantity;
													String vReturnType = vDetail.ReturnType;
													// For pack-item returns, demo and defective codes
													// only reduce those counts; any other code goes
													// through the stored-procedure or normal on-hand
													// update.
													if (vReturnType == "1")
													{
														//DEMO
														batchInvStoreQty.DemoQty = cConvert.ToInt64(batchInvStoreQty.DemoQty) - vPackItem.Quantity;
													}
													else if (vReturnType == "2")
													{
														//DEFECTIVE
														batchInvStoreQty.DefectiveQty = cConvert.ToInt64(batchInvStoreQty.DefectiveQty) - vPackItem.Quantity;
													}
													else
													{
														if (cQtyUpdate.QtyUpdateStoredProc)
														{
															// Queue up the batch update...
															long updateAmount = 0 - cConvert.ToInt64(vPackItem.Quantity);
															cQtyUpdate.UpdateQty(mPersMgr, batchInvStoreQty.ItemNum, batchInvStoreQty.InvGroupId, updateAmount, description, "POS Return");
														}
														else
														{
															// OR NORMAL UPDATE PROCESS...
															CreateNewInvQtyAuditRecord(cConvert.ToInt64_Zero(vPackItem.Quantity), batchInvStoreQty, "POS Return", "Sales 1");
															cInvStoreQuantity.Set_LocationOHQty_Sub(batchInvStoreQty, vPackItem.Quantity);
															cInvStoreQuantity.set_LastSold(batchInvStoreQty, DateTime.Now);
														}
													}

													// On returns the row is added to changedEntities in
													// every branch, including the stored-procedure one;
													// on sales it is added only in the local path.
													changedEntities.Add((InvStoreQuantity) mInvStoreQtyBS[iCount]);
												}
												else
												{
													// This was a sale--- so we need to subtract from the qty

													InvStoreQuantity batchInvStoreQty = mInvStoreQtyBS[iCount] as InvStoreQuantity;
													if (cQtyUpdate.QtyUpdateStoredProc)
													{
														// Queue up the batch update...
														long updateAmount = 0 - cConvert.ToInt64(vPackItem.Quantity);
														cQtyUpdate.UpdateQty(mPersMgr, batchInvStoreQty.ItemNum, batchInvStoreQty.InvGroupId, updateAmount, description, "POS Sales");
													}
													else
													{
														// OR NORMAL UPDATE PROCESS...
														CreateNewInvQtyAuditRecord(cConvert.ToInt64_Zero(vPackItem.Quantity), batchInvStoreQty, "POS Sales", "Sales 11");
														cInvStoreQuantity.Set_LocationOHQty_Sub(batchInvStoreQty, vPackItem.Quantity);
														cInvStoreQuantity.set_LastSold(batchInvStoreQty, DateTime.Now);
														changedEntities.Add(batchInvStoreQty);
													}
												}
											}
										}
										else
										{
											// Non-inventory shouldn't have an associated inventory stock...
											if (vPackInv == null || vPackInv.IsNonInventory != true)
											{
												if (cReceiptHeader.isType_Return(vDetail.ReceiptHeader))
												{
													// With no store row for the pack item, a new sale
													// quantity record is created, passing false for the
													// stored-procedure flag.
													CreateNewInvQtySale(cConvert.ToInt64(vPackItem.ItemNum), cConvert.ToInt64(vPackItem.Quantity), false);
												}
												else
												{
													CreateNewInvQtySale(cConvert.ToInt64(vPackItem.ItemNum), cConvert.ToInt64(vPackItem.Quantity), false);
												}
											}
										}
									}
									catch (Exception ex)
									{
										// An exception is traced and swallowed for that pack item
										// only, so the remaining pack items and receipt lines are
										// still processed.
										TraceFns.WriteLineIf(true, "Update Inventory package item " + vPackItem.ItemNum + ": " + ex);
									}
								}
							}
						}

						#region Update Inventory Qty (single items)

						// iSwitch stays -1 unless a store quantity record is found; every local
						// edit below checks it before using vStoreQtyRecord.
						long itemNum = cConvert.ToInt64(vDetail.ItemNum);
						Int32 iSwitch = -1;
						InvStoreQuantity vStoreQtyRecord = null;

						if (vParentInventory.IsUOMSubItem == true)
						{
							// A unit-of-measure sub-item gets its record from GetStoreQtyRecord,
							// and mInvStoreQty is reduced to that single record.
							InvStoreQuantity vStoreQty = cInventory.GetStoreQtyRecord(mPersMgr, vParentInventory, queryStratForGettingServerData);
							if (!cInvStoreQuantity.isNullEntity(vStoreQty))
							{
								vStoreQtyRecord = vStoreQty;
								mInvStoreQty.Clear();
								mInvStoreQty.Add(vStoreQtyRecord);
								iSwitch = 0;
							}
						}
						else
						{
							// Other items load every row for the current store, and the first row
							// becomes the record to update.
							mInvStoreQty.ReplaceRange(cInvStoreQuantity.getList_CurrentStore(itemNum, queryStratForGettingServerData));
							if (mInvStoreQty.Count > 0)
							{
								iSwitch = 0;
								vStoreQtyRecord = mInvStoreQty[0];
							}
						}

						// For example, selling 2 of a sub-item whose UOMQtyMultiplyer is 12 turns
						// qtyOrd into 24 and updateItemNum into the parent's number; this happens
						// only when the parent item is found.
						long qtyOrd = cConvert.ToInt64(vDetail.Quantity);

						if (vParentInventory.IsUOMSubItem == true)
						{
							//&& now get the item num from the parent item

							Inventory vParentItem = cInventory.getSingle(vParentInventory.UOMParentItemNum);
							if (!cInventory.isNullEntity(vParentItem))
							{
								updateItemNum = vParentItem.ItemNum;
								qtyOrd = cConvert.ToInt64((cConvert.ToDecimal(qtyOrd) * cConvert.ToDecimal(vParentInventory.UOMQtyMultiplyer)));
							}
						}

						// Each branch that applies the quantity itself clears this flag, so the
						// common block after the type branches does not apply it a second time.
						bool InventoryUpdateCommonEntitySave = true;
						// Header type 1 is treated as a return here; defective, demo and sale
						// headers are tested through cReceiptHeader helpers.
						if (bHeader.ReceiptType == 1)
						{
							description2 = "POS Return";
							string vReturnType = vDetail.ReturnType;

							var returnSoDetailId = vDetail.ReturnSoDetailId;
							if (returnSoDetailId.HasValue)
							{
								//UPDATE THE HEADER ON THE SODETAIL TABLE REFERENCING THE ITEMNUM FOUND ABOVE
								if (vDetail.SODetail.QtyReturned == null) vDetail.SODetail.QtyReturned = 0;
								vDetail.SODetail.QtyReturned = vDetail.SODetail.QtyReturned - cConvert.ToInt64(vDetail.Quantity);
							}

							// Return type "0" marks each serial number unsold and audits it before
							// the quantity change.
							if (vReturnType == "0")
							{
								// NORMAL RETURN
								foreach (InvSN vSN in vDetail.InvSNs_1)
								{
									vSN.IsSold = false;
									cInvSnAudit.CreateAudit(mPersMgr, "Return 02", description, "Return", cEmployee.GetLoggedInUser(mPersMgr), vSN);
								}

								if (iSwitch >= 0)
								{
									if (cQtyUpdate.QtyUpdateStoredProc)
									{
										// The stored-procedure path receives the negated quantity
										// (3 becomes -3); the local path instead records an audit
										// and passes qtyOrd to Set_LocationOHQty_Sub.
										long updateAmount = 0 - qtyOrd;
										cQtyUpdate.UpdateQty(mPersMgr, vDetail, vStoreQtyRecord, updateAmount);
									}
									else
									{
										CreateNewInvQtyAuditRecord(qtyOrd, vStoreQtyRecord, "POS Return", "Sales 12");
										cInvStoreQuantity.Set_LocationOHQty_Sub(vStoreQtyRecord, qtyOrd);
									}
									InventoryUpdateCommonEntitySave = false;
									changedEntities.Add(vStoreQtyRecord);
								}
							}
							else if (vReturnType == "1")
							{
								// DEMO RETURN
								if (iSwitch >= 0)
								{
									//REMOVE INVENTORY FROM DEMO COUNT IN STORE
									if (vStoreQtyRecord.DemoQty == null) vStoreQtyRecord.DemoQty = 0;
									vStoreQtyRecord.DemoQty = cConvert.ToInt64(vStoreQtyRecord.DemoQty) - qtyOrd;
									changedEntities.Add(vStoreQtyRecord);
									InventoryUpdateCommonEntitySave = false;
								}
							}
							else if (vReturnType == "2")
							{
								// DEFECTIVE RETURN
								if (iSwitch >= 0)
								{
									//REMOVE INVENTORY FROM DEFECTIVE COUNT IN STORE
									if (vStoreQtyRecord.DefectiveQty == null) vStoreQtyRecord.DefectiveQty = 0;
									vStoreQtyRecord.DefectiveQty = cConvert.ToInt64(vStoreQtyRecord.DefectiveQty) - qtyOrd;
									changedEntities.Add(vStoreQtyRecord);
									InventoryUpdateCommonEntitySave = false;
								}
							}
							else if (vReturnType == "" || vReturnType == null)
							{
								if (iSwitch >= 0)
								{
									if (cQtyUpdate.QtyUpdateStoredProc)
									{
										long updateAmount = 0 - qtyOrd;
										cQtyUpdate.UpdateQty(mPersMgr, vDetail, vStoreQtyRecord, updateAmount);
									}
									else
									{
										CreateNewInvQtyAuditRecord(qtyOrd, vStoreQtyRecord, "POS Sales", "Sales 13");
										cInvStoreQuantity.Set_LocationOHQty_Sub(vStoreQtyRecord, qtyOrd);
									}
									InventoryUpdateCommonEntitySave = false;
									changedEntities.Add(vStoreQtyRecord);
								}
							}
							else
							{
								// An unrecognised return type zeroes qtyOrd and leaves the common
								// flag set, so the common block still runs but with a quantity of
								// 0.
								qtyOrd = 0;
							}
						}
						else if (cReceiptHeader.isType_Defective(bHeader))
						{
							// In stored-procedure mode the defective update is queued even when no
							// local record exists; otherwise a found record is edited, or a new
							// defective record is created.
							if (cQtyUpdate.QtyUpdateStoredProc)
							{
								long updateAmount = 0 - qtyOrd;
								cQtyUpdate.UpdateDefectiveQty(mPersMgr, updateItemNum, invGroupId, updateAmount, description, "POS Defective");
								InventoryUpdateCommonEntitySave = false;
							}
							else if (iSwitch >= 0)
							{
								//ADD INVENTORY TO DEFECTIVE COUNT IN STORE
								CreateNewInvQtyAuditRecord(qtyOrd, vStoreQtyRecord, "POS Defective", "Sales 18");
								if (vStoreQtyRecord.DefectiveQty == null) vStoreQtyRecord.DefectiveQty = 0;
								// The local record gains qtyOrd in its defective count, then the
								// same quantity is passed to Set_LocationOHQty_Sub on its on-hand
								// amount.
								cInvStoreQuantity.DefectiveQty_setAdd(vStoreQtyRecord, qtyOrd);
								cInvStoreQuantity.Default_LocationOHQty(vStoreQtyRecord);
								cInvStoreQuantity.Set_LocationOHQty_Sub(vStoreQtyRecord, qtyOrd);
								changedEntities.Add(vStoreQtyRecord);
								InventoryUpdateCommonEntitySave = false;
							}
							else
							{
								//USE POS-DEFAULT LOCATION AND INVGROUP TO UPDATE BACK OFFICE
								CreateNewInvQtyDefective(itemNum, qtyOrd, InventoryUpdateByStoredProc);
							}
						}
						else if (cReceiptHeader.isType_Demo(bHeader))
						{
							if (cQtyUpdate.QtyUpdateStoredProc)
							{
								long updateAmount = 0 - qtyOrd;
								cQtyUpdate.UpdateDemoQty(mPersMgr, updateItemNum, invGroupId, updateAmount, description, "POS Demo");
								InventoryUpdateCommonEntitySave = false;
							}
							else if (iSwitch >= 0)
							{
								//ADD INVENTORY TO DEMO COUNT IN STORE
								CreateNewInvQtyAuditRecord(qtyOrd, vStoreQtyRecord, "POS Demo", "Sales 19");
								if (vStoreQtyRecord.DemoQty == null) vStoreQtyRecord.DemoQty = 0;
								// For example, demo quantity 2 on a record with no DemoQty sets
								// DemoQty to 2 before the same 2 is passed to
								// Set_LocationOHQty_Sub.
								vStoreQtyRecord.DemoQty = cConvert.ToInt64(vStoreQtyRecord.DemoQty) + qtyOrd;
								cInvStoreQuantity.Default_LocationOHQty(vStoreQtyRecord);
								cInvStoreQuantity.Set_LocationOHQty_Sub(vStoreQtyRecord, qtyOrd);
								changedEntities.Add(vStoreQtyRecord);
								InventoryUpdateCommonEntitySave = false;
							}
							else
							{
								//USE POS-DEFAULT LOCATION AND INVGROUP TO UPDATE BACK OFFICE
								// The new record counts the item as demo, not defective.
								InvStoreQuantity vDemoQtyRecord = CreateNewInvQtyDefective(itemNum, qtyOrd, InventoryUpdateByStoredProc);
								// The defective helper's count is moved into DemoQty and
								// DefectiveQty is reset to 0.
								vDemoQtyRecord.DemoQty = vDemoQtyRecord.DefectiveQty;
								vDemoQtyRecord.DefectiveQty = 0;
							}
						}
						else if (cReceiptHeader.isType_Sale(bHeader))
						{
							// Sales only stamp the customer code on each serial number and audit
							// it; the quantity change is left to the common block below.
							if (vDetail.InvSNs != null)
							{
								foreach (InvSN vSN in vDetail.InvSNs)
								{
									vSN.CustomerCode = bHeader.CustomerCode;
									cInvSnAudit.CreateAudit(mPersMgr, "Sales 02", description, "Sale", cEmployee.GetLoggedInUser(mPersMgr), vSN);
								}
							}
						}

						// The common block runs only when no branch applied the quantity, the line
						// is stock-tracked and it is not a package parent.
						if (cQtyUpdate.QtyUpdateStoredProc)
						{
							if (InventoryUpdateCommonEntitySave)
							{
								if (!vDetail.IsNonInventory)
								{
									if (!InventoryUpdateByStoredProc)
									{
										long updateAmount = 0 - qtyOrd;
										cInventory.LastSold_set(vDetail);
										// updateItemNum is the UOM parent's number when a parent
										// was found, so the queued change lands on the parent
										// item.
										cQtyUpdate.UpdateQty(mPersMgr, updateItemNum, invGroupId, updateAmount, description, description2);
									}
								}
							}
						}
						else
						{
							// In local mode the found record gets an audit entry, the on-hand
							// change and last-sold dates for both the row and the inventory item.
							if (iSwitch >= 0 && !cInvStoreQuantity.isNullEntity(vStoreQtyRecord))
							{
								if (InventoryUpdateCommonEntitySave)
								{
									if (!vDetail.IsNonInventory)
									{
										if (!InventoryUpdateByStoredProc)
										{
											CreateNewInvQtyAuditRecord(qtyOrd, vStoreQtyRecord, "POS Sales", "Sales 14");
											cInvStoreQuantity.Set_LocationOHQty_Sub(vStoreQtyRecord, qtyOrd);
											cInvStoreQuantity.set_LastSold(vStoreQtyRecord, DateTime.Now);
											cInventory.LastSold_set(vDetail);
											changedEntities.Add(vStoreQtyRecord);
										}
									}
								}
							}
							else
							{
								// * need to query for it here yo...
								if (cInvGroup.ShowMasterItemList(mPersMgr))
								{
									EntityList<InvStoreQuantity> updateCountBS = new EntityList<InvStoreQuantity>();
									updateCountBS.ReplaceRange(cInvStoreQuantity.GetInvStoreQuantity_ItemStore(itemNum, cCompanyInfo.CurrentWkstInvGroupId(mPersMgr), QueryStrategy.Normal));
									if (updateCountBS.Count > 0)
									{
										if (!InventoryUpdateByStoredProc)
										{
											CreateNewInvQtyAuditRecord(qtyOrd, updateCountBS[0], "POS Sales", "Sales 16");
											cInvStoreQuantity.Set_LocationOHQty_Sub(updateCountBS[0], qtyOrd);
											cInvStoreQuantity.set_LastSold(updateCountBS[0], DateTime.Now);
											cInventory.LastSold_set(vDetail);
											changedEntities.Add(updateCountBS[0]);
										}
									}
									else
									{
										CreateNewInvQtySale(itemNum, qtyOrd, InventoryUpdateByStoredProc);
									}
								}
							}
						}
						#endregion
					}
					else
					{
						// This fallback ignores stored-procedure mode and always edits the company
						// group's row locally, and only when such a row exists.
						InvStoreQuantity vStoreQty = cInvStoreQuantity.GetInvStoreQuantity_ItemStoreSingle(vDetail.ItemNum, cCompanyInfo.InvGroupId, QueryStrategy.Normal);
						if (!cInvStoreQuantity.isNullEntity(vStoreQty))
						{
							long detailQty = cConvert.ToInt64(vDetail.Quantity);
							CreateNewInvQtyAuditRecord(detailQty, vStoreQty, "POS Sales", "Sales 14");
							cInvStoreQuantity.Set_LocationOHQty_Sub(vStoreQty, detailQty);
							cInvStoreQuantity.set_LastSold(vStoreQty, DateTime.Now);
							changedEntities.Add(vStoreQty);
						}
					}
				}
			}

			mEnd4 = DateTime.Now;
			mDuration4 = mEnd4.Subtract(mStart4);
			// The elapsed time is written only when the terminal's DebugPerform setting is on.
			TraceFns.WriteLineIf(TerminalSettings.Default.DebugPerform, "Update Inventory Time: " + mDuration4.TotalMilliseconds);
		}
		#endregion
	}
}
