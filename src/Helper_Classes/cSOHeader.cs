/*
 * Static helpers for sales-order headers (SOHeader): detecting and removing duplicate orders,
 * computing tax rates and delivered totals from header and detail values, looking up single
 * headers, and reserving or releasing store stock for an order's detail lines. CheckDuplicate
 * builds an equality query over every column not in its exclusion list. HandleDuplicate uses the
 * first match it returns to decide which header to drop, and RemoveDuplicate removes that header
 * together with its newly added child rows in one call. DeliveredTotal depends on
 * TaxEffectivePerc, and TaxRate_Full falls back to TaxRate_Effective when no tax group is set.
 * getSingle and getMaxSONum return null rather than a null entity, using isNullEntity.
 */
using FrontEnd.ViewModels;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;
using Model;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;

namespace FrontEnd.Helper_Classes
{
	public class cSOHeader
	{
		#region Public Functions
		/// <summary>
		/// Finds stored headers whose non-excluded columns all equal header01's current values.
		/// Because Id is excluded, a stored row of header01 itself can be among the results. Any
		/// exception while building or running the query is swallowed and an empty list is
		/// returned, so a failure looks the same as finding no duplicates.
		/// </summary>
		public static EntityList<SOHeader> CheckDuplicate(PersistenceManager pPersMgr, SOHeader header01)
		{
			EntityList<SOHeader> returnList = new EntityList<SOHeader>();
			
			try
			{
				RdbQuery vQuery = new RdbQuery(typeof(SOHeader));
				
				// Fields listed here are left out of the match, so two orders count as duplicates
				// when every other column is equal.
				List<string> vExcludeList = new List<string>()
				{
					"Id",
					"SONum",
					"LocationId",
					"InvGroupId",
					"CustomerCode",
					"VendorId",
					"OrderDate",
					"OrderDueDate",
					"SubTotal",
					"Tax",
					"Total",
					"OrderComplete",
					"ModifyDate",
					"FillThroughPO",
					"RequestFill",
					"CreateDate",
					"CompanyCode",
					"EmployeeId",
					"EstimateHeaderId",
					"OrderCompleteDate",
					"ShipToCustomer",
					"ShipToAddressId",
					"CashierId",
					"IsVoided",
					"Notes1",
					"Notes2",
					"Notes3",
					"Notes4",
					"NotesLong",
					"SoDiscAmt",
					"IsTaxInclusive",
					"BillToAddressId",
					"IsInvoice",
					"CustTerms",
					"CustNotes",
					"TaxGroupId",
					"SaleCouponId",
					"ReceiptDiscAmt",
					"UseReserved",
					"DropShip",
					"ModifyDateSvr"
				};

				foreach (DataColumn column in header01.Table.Columns)
				{
					string vFieldName = column.ColumnName;

					// The Current row version is read, so unsaved edits to header01 are what the
					// query matches against.
					object value = header01[vFieldName, DataRowVersion.Current];
                    
					if (vExcludeList.Contains(vFieldName) == false)
						vQuery.AddClause(vFieldName, EntityQueryOp.EQ, value);
				}

				QueryStrategy vQueryStrategy = QueryStrategy.Normal;
				// The query runs on a separate PersistenceManager constructed from pPersMgr, not
				// on pPersMgr itself.
				PersistenceManager vPersMgr = new PersistenceManager(pPersMgr);
				returnList.ReplaceRange(vPersMgr.GetEntities<SOHeader>(vQuery, vQueryStrategy));
			} 
			catch {}

			return returnList;
		}

        /// <summary>
        /// Sums (price + price × effective tax fraction) × delivered quantity over the order's
        /// details, with null price or quantity counted as 0. Example: SubTotal 100 and Tax 7 give
        /// 0.07; a line priced 10 with 3 delivered adds (10 + 0.7) × 3 = 32.1.
        /// </summary>
        public static decimal DeliveredTotal(PersistenceManager pPersMgr,SOHeader pHeader)
        {
            decimal vTotal = 0;
            EntityList<SODetail> vList = cSODetail.getList(pPersMgr,pHeader);
            decimal vPerc = TaxEffectivePerc(pHeader);

            foreach (SODetail pDetail in vList)
            {
                decimal vPrice = pDetail.Price ?? 0;
                decimal vQtyDelivered = pDetail.QtyDelivered ?? 0;
                decimal vTaxAmt = vPrice * vPerc;
                decimal LineTotal = (vPrice + vTaxAmt) * vQtyDelivered;

                vTotal += LineTotal;
            }

            return vTotal;
        }

        public static bool DropShip(SOHeader pHeader)
        {
            return cConvert.ToBool(pHeader.DropShip);
        }

		/// <summary>
		/// Returns an empty string when the order has no customer code or when loading or
		/// formatting the customer throws.
		/// </summary>
		public static string GetCustomerInfo(SOHeader bHeader)
		{
			string result = "";
			{
				if (bHeader.CustomerCode != null)
				{
					try
					{
						Customer cust = bHeader.Customer;
						result = cCustomer.GetCustomerInfo(cust);
					}
					catch { }
				}
			}

			return result;
		}

		/// <summary>
		/// Looks up by Id through the shared XtraMainForm2.mPersMgr and cCompany.StrategyTemp
		/// rather than a caller-supplied manager; the one-row page limits the fetch to a single
		/// record.
		/// </summary>
		public static SOHeader getSingle(long id)
		{
			var query = new RdbQuery(typeof(SOHeader));
			query.AddClause(SOHeader.IdEntityColumn, EntityQueryOp.EQ, id);
			var pagedQuery = new PagedRdbQuery(query) { PageSize = 1, PagesShouldOverlap = false };

			var entity = XtraMainForm2.mPersMgr.GetEntity<SOHeader>(pagedQuery, cCompany.StrategyTemp);

			if (isNullEntity(entity))
				return null;
			else
				return entity;
		}

		/// <summary>
		/// Returns the header holding the highest SONum for the active employee's company and the
		/// given location, found by sorting SONum descending and fetching a one-row page. Returns
		/// null when the location has no orders.
		/// </summary>
		public static SOHeader getMaxSONum(string pLocationId, QueryStrategy queryStrategy)
		{
			var query = new RdbQuery(typeof(SOHeader));
			query.AddClause(SOHeader.CompanyCodeEntityColumn, EntityQueryOp.EQ, SessionViewModel.Active.Employee.CompanyCode);
			query.AddClause(SOHeader.LocationIdEntityColumn, EntityQueryOp.EQ, pLocationId);
			query.AddOrderBy(SOHeader.SONumEntityColumn, ListSortDirection.Descending);			
			var pagedQuery = new PagedRdbQuery(query) { PageSize = 1, PagesShouldOverlap = false };

			var entity = XtraMainForm2.mPersMgr.GetEntity<SOHeader>(pagedQuery, queryStrategy);

			if (isNullEntity(entity))
				return null;
			else
				return entity;
		}

		/// <summary>
		/// Only the first match from CheckDuplicate is examined. Whichever header of the pair is
		/// newly Added while the other is Unchanged gets removed, and true is returned. Any other
		/// combination, including both rows in the same state as when the match is header01 itself,
		/// removes nothing and returns false.
		/// </summary>
		public static bool HandleDuplicate(PersistenceManager pPersMgr, SOHeader header01)
		{
			bool vReturn = false;
			EntityList<SOHeader> x = new EntityList<SOHeader>();
			x.ReplaceRange(CheckDuplicate(pPersMgr, header01));

			if (x.Count > 0)
			{
				SOHeader header02 = x[0];

                if (header02.RowState == DataRowState.Unchanged & header01.RowState == DataRowState.Added)
				{
					RemoveDuplicate(pPersMgr, header01);
					vReturn = true;
				}
                else if (header02.RowState == DataRowState.Added & header01.RowState == DataRowState.Unchanged)
				{
					RemoveDuplicate(pPersMgr, header02);
					vReturn = true;
				}
			}

			return vReturn;
		}

		/// <summary>
		/// Compares the two headers column by column as strings via cConvert.ToString, ignoring
		/// CreateDate, Id and ModifyDate, and stops at the first difference. Columns come from
		/// header01's table; if reading either header throws, the result is false.
		/// </summary>
		public static bool isDuplicate(SOHeader header01, SOHeader header02)
		{
			bool vReturn = true;

			try
			{
				RdbQuery vQuery = new RdbQuery(typeof(SOHeader));
				
				List<string> vExcludeList = new List<string>()
				{
					"CreateDate",
					"Id",
					"ModifyDate"
				};

				foreach (DataColumn column in header01.Table.Columns)
				{
					string vFieldName = column.ColumnName;

					object value01 = header01[vFieldName, DataRowVersion.Current];
					object value02 = header02[vFieldName, DataRowVersion.Current];

					string vValue1 = cConvert.ToString(value01);
					string vValue2 = cConvert.ToString(value02);
					
					if (vValue1 != vValue2 & vExcludeList.Contains(vFieldName) == false)
					{
						vReturn = false;
						break;
					}
				}
			}
			catch 
			{
				vReturn = false;
			}

			return vReturn;
		}

		/// <summary>
		/// A header counts as absent when it is null, the persistence library's null entity, or has
		/// no CompanyCode.
		/// </summary>
		public static bool isNullEntity(SOHeader item)
		{
            if (item == null)
                return true;
            else if (item.IsNullEntity)
                return true;
            else if (item.CompanyCode == null)
                return true;
            else
                return false;
		}

		/// <summary>
		/// Removes only child rows still in the Added state, so children that were already saved
		/// stay. The working lists are filled from the relation collections and drained from the
		/// front, so removing from them leaves the header's own collections untouched while
		/// iterating.
		/// </summary>
		public static void RemoveDuplicate(PersistenceManager pPersMgr, SOHeader header01)
		{
			EntityList<Entity> vEntitiesToRemove = new EntityList<Entity>();

			EntityList<SODetail> fDetailsUnchanged = new EntityList<SODetail>();
			fDetailsUnchanged.ReplaceRange(header01.SODetails);

			EntityList<SOPayment> fPaymentsUnchanged = new EntityList<SOPayment>();
			fPaymentsUnchanged.ReplaceRange(header01.SOPayments);

			EntityList<DocComment> fDocCommentsUnChanged = new EntityList<DocComment>();
			fDocCommentsUnChanged.ReplaceRange(header01.DocComments);

			EntityList<POHeader> fPOHeadersUnchanged = new EntityList<POHeader>();
			fPOHeadersUnchanged.ReplaceRange(header01.POHeaders);

			while (fDetailsUnchanged.Count > 0)
			{
				SODetail detail01 = fDetailsUnchanged[0];
				fDetailsUnchanged.Remove(detail01);

				if (detail01.RowState == DataRowState.Added)
				{
					vEntitiesToRemove.Add(detail01);
				}
			}

			while (fPaymentsUnchanged.Count > 0)
			{
				SOPayment detail01 = fPaymentsUnchanged[0];
				fPaymentsUnchanged.Remove(detail01);

				if (detail01.RowState == DataRowState.Added)
				{
					vEntitiesToRemove.Add(detail01);
				}
			}

			while (fDocCommentsUnChanged.Count > 0)
			{
				DocComment fComment = fDocCommentsUnChanged[0];
				fDocCommentsUnChanged.Remove(fComment);

				if (fComment.RowState == DataRowState.Added)
				{
					vEntitiesToRemove.Add(fComment);
				}
			}

			// The header is added after its children, so the removal list holds the children first
			// and the header last.
			vEntitiesToRemove.Add(header01);

			cPersistenceHelper.PM_RemoveEntities(pPersMgr, vEntitiesToRemove, "Removing Duplicate SO Entities");
		}

		/// <summary>
		/// Runs only when both the order's UseReserved flag and the company-wide setting are true.
		/// For each detail it finds the store quantity record for the detail's inventory item,
		/// creates one when none exists, and reserves the detail quantity tagged with the full
		/// order number. Failures of the initial per-order load are ignored.
		/// </summary>
		public static void ReserveQty(SOHeader pHeader, EntityList<SODetail> pDetails)
		{
			if (pHeader.UseReserved == true && cCompany.UseReserved() == true)
			{
				string pSONum = pHeader.SoNumFull;

				try
				{
					cInvStoreQuantity.GetInvStoreQuantity_SOHeader(pHeader.Id, pHeader.InvGroupId, eQueryStrategy.GetQueryStrategy());
				}
				catch { }

				foreach (SODetail vDetail in pDetails)
				{
					InvStoreQuantity vQuantity = cInventory.GetStoreQtyRecord(vDetail.Inventory, eQueryStrategy.GetQueryStrategy());

					if (cInvStoreQuantity.isNullEntity(vQuantity))
					{
						vQuantity = cInvStoreQuantity.CreateNew(pHeader.LocationId, cConvert.ToInt64(vDetail.ItemNum), cConvert.ToInt64(pHeader.InvGroupId), cConvert.ToInt64(vDetail.Quantity), cConvert.ToInt64(vDetail.CompanyCode));
					}

					cInvStoreQuantity.ReserveQty(vQuantity, vDetail.Quantity, pSONum);
				}
			}
		}

		/// <summary>
		/// Same steps as the overload above, with every lookup, creation and reservation going
		/// through pPersMgr.
		/// </summary>
		public static void ReserveQty(PersistenceManager pPersMgr, SOHeader pHeader, EntityList<SODetail> pDetails)
		{
			if (pHeader.UseReserved == true && cCompany.UseReserved() == true)
			{
				string pSONum = pHeader.SoNumFull;

				try
				{
					cInvStoreQuantity.GetInvStoreQuantity_SOHeader(pHeader.Id, pHeader.InvGroupId, eQueryStrategy.GetQueryStrategy(pPersMgr));
				}
				catch { }

				foreach (SODetail vDetail in pDetails)
				{
					InvStoreQuantity vQuantity = cInventory.GetStoreQtyRecord(pPersMgr, vDetail.Inventory, eQueryStrategy.GetQueryStrategy(pPersMgr));

					if (cInvStoreQuantity.isNullEntity(vQuantity))
					{
						vQuantity = cInvStoreQuantity.CreateNew(pPersMgr, pHeader.LocationId, cConvert.ToInt64(vDetail.ItemNum), cConvert.ToInt64(pHeader.InvGroupId), cConvert.ToInt64(vDetail.Quantity), cConvert.ToInt64(vDetail.CompanyCode));
					}

					cInvStoreQuantity.ReserveQty(pPersMgr, vQuantity, vDetail.Quantity, pSONum);
				}
			}
		}

		/// <summary>
		/// Checks only the order's UseReserved flag, not the company setting. For each detail,
		/// reservations held on lines of linked POs that are not closed (RsvdQty minus
		/// QtyFullfiled) and linked transfers not yet received (RsvdQty) are subtracted and those
		/// line reservations set to 0; the remainder, if positive, is released from store stock.
		/// Example: quantity 10, a PO line with RsvdQty 6 and 2 fulfilled subtracts 4, a transfer
		/// line with RsvdQty 3 subtracts 3, so 3 is released.
		/// </summary>
		public static void ReserveQty_Cancel(PersistenceManager pPersMgr, SOHeader pHeader, EntityList<SODetail> pDetails)
		{
            if (pHeader.UseReserved == true)
			{
				string pSONum = pHeader.SoNumFull;

				try
				{
					cInvStoreQuantity.GetInvStoreQuantity_SOHeader(pHeader.Id, pHeader.InvGroupId, eQueryStrategy.GetQueryStrategy(pPersMgr));
				}
				catch { }

				EntityList<PODetail> vPODetails = new EntityList<PODetail>();
				try
				{
					// Errors while reading linked POs or transfers are swallowed, leaving that
					// list empty so no quantity is subtracted for it.
					if (pHeader.POHeaders.Count > 0)
					{
						foreach (POHeader vPO in pHeader.POHeaders)
						{
							if (cPOHeader.isType_Closed(vPO) == false)
								vPODetails.AddRange(vPO.PODetails);
						}
					}
				}
				catch { }

				EntityList<TransferDetail> vTransferDetails = new EntityList<TransferDetail>();
				try
				{
					if (pHeader.TransferHeaders.Count > 0)
					{
						foreach(TransferHeader vTransfer in pHeader.TransferHeaders)
						{
							if (vTransfer.IsReceived != true)
								vTransferDetails.AddRange(vTransfer.TransferDetails);
						}
					}
				}
				catch { }

				foreach (SODetail vDetail in pDetails)
				{
					InvStoreQuantity vQuantity = cInventory.GetStoreQtyRecord(pPersMgr, vDetail.Inventory, eQueryStrategy.GetQueryStrategy(pPersMgr));

					if (cInvStoreQuantity.isNullEntity(vQuantity))
					{
						vQuantity = cInvStoreQuantity.CreateNew(pPersMgr, pHeader.LocationId, cConvert.ToInt64(vDetail.ItemNum), cConvert.ToInt64(pHeader.InvGroupId), cConvert.ToInt64(vDetail.Quantity), cConvert.ToInt64(vDetail.CompanyCode));
					}

					// Starts at the detail's full quantity and is reduced by each linked
					// reservation released below; what remains is released from vQuantity.
					long newForQty = cConvert.ToInt64(vDetail.Quantity);

					if (vPODetails.Count > 0)
					{
						// Matches by ItemNum against lines from every collected PO, so several PO
						// lines for one item all count.
						var rsvForPO = vPODetails.FindAll(delegate(PODetail pDetail) { return pDetail.ItemNum == vDetail.ItemNum; });
						if (rsvForPO.Count > 0)
						{
							foreach (var pPO in rsvForPO)
							{
								long rsvValue = cConvert.ToInt64(pPO.RsvdQty);
								rsvValue = rsvValue - cConvert.ToInt64(pPO.QtyFullfiled);
								pPO.RsvdQty = 0;
								newForQty = newForQty - rsvValue;
							}
						}
					}

					if (vTransferDetails.Count > 0)
					{
						var rsvForTransfer = vTransferDetails.FindAll(delegate(TransferDetail pDetail) { return pDetail.ItemNum == vDetail.ItemNum; });
						if (rsvForTransfer.Count > 0)
						{
							foreach (var pTransfer in rsvForTransfer)
							{
								long rsvValue = cConvert.ToInt64(pTransfer.RsvdQty);
								pTransfer.RsvdQty = 0;
								newForQty = newForQty - rsvValue;
							}
						}
					}

					// A remainder of zero or less releases nothing from the store quantity.
					if (newForQty > 0)
						cInvStoreQuantity.ReserveQty_Cancel(pPersMgr, vQuantity, newForQty, pSONum);
				}
			}
		}

		/// <summary>
		/// Returns an empty string when no ship-to address id is set; otherwise formats the related
		/// address.
		/// </summary>
		public static string ShiptoCityStateZip(SOHeader pHeader)
		{
			if (pHeader.ShipToAddressId != null)
			{
				return cAddress.CityStateZip(pHeader.Addresses);
			}
			else
				return "";
		}

		/// <summary>
		/// Returns tax as a fraction of the subtotal, with nulls read as 0 and 0 returned when the
		/// subtotal is 0 to avoid dividing by zero. Example: Tax 7, SubTotal 100 gives 0.07.
		/// </summary>
		public static decimal TaxEffectivePerc(SOHeader pHeader)
		{
			decimal vStotal = pHeader.SubTotal ?? 0;
			decimal vTax = pHeader.Tax ?? 0;
			decimal vReturn = 0;

			if (vStotal != 0)
				vReturn = vTax / vStotal;

			return vReturn;
		}

		/// <summary>
		/// Same ratio as a percentage rounded to six places with decimal.Round's default banker's
		/// rounding; conversion errors give 0. Example: Tax 7.5 on 120 gives 0.0625, then 6.25.
		/// </summary>
		public static decimal TaxRate_Effective(SOHeader pHeader)
		{
			decimal vReturn = 0;

			try
			{
				decimal vStotal = cConvert.ToDecimal(pHeader.SubTotal);
				decimal vTax = cConvert.ToDecimal(pHeader.Tax);

				if (vStotal != 0)
				{
					// 0.07
					decimal vPercent = vTax / vStotal;
					// 0.07 * 100 = 7
					decimal vPercent100 = vPercent * 100;
					// 7.000000 (round to desired decimal places)
					var vPercent100Round = decimal.Round(vPercent100, 6);
					vReturn = vPercent100Round;
				}
			}
			catch { }

			return vReturn;
		}

		/// <summary>
		/// Uses the tax group's full rate when TaxGroupId is set. Otherwise it uses the effective
		/// rate only when Tax is non-zero; a null Tax fails both comparisons and yields 0. Any
		/// exception also yields 0.
		/// </summary>
		public static decimal TaxRate_Full(SOHeader pHeader)
		{
			decimal vReturn = 0;

			try
			{
				if (pHeader.TaxGroupId != null)
					vReturn = cTaxGroup.TaxRate_Full(cConvert.ToInt64(pHeader.TaxGroupId));
				else
				{
					if (pHeader.Tax > 0 | pHeader.Tax < 0)
					vReturn = TaxRate_Effective(pHeader);
				}
			}
			catch { }

			return vReturn;
		}

		/// <summary>
		/// Same rule as the overload above, except the tax group rate is read through pPersMgr.
		/// </summary>
		public static decimal TaxRate_Full(PersistenceManager pPersMgr, SOHeader pHeader)
		{
			decimal vReturn = 0;

			try
			{
				if (pHeader.TaxGroupId != null)
					vReturn = cTaxGroup.TaxRate_Full(pPersMgr, cConvert.ToInt64(pHeader.TaxGroupId));
				else
				{
					if (pHeader.Tax > 0 | pHeader.Tax < 0)
						vReturn = TaxRate_Effective(pHeader);
				}
			}
			catch { }

			return vReturn;
		}

		/// <summary>
		/// Returns the nullable flag unchanged, so null stays null, unlike DropShip, which passes
		/// its flag through cConvert.ToBool.
		/// </summary>
		public static bool? UseReserved(SOHeader pHeader)
		{
			return pHeader.UseReserved;
		}
		#endregion
	}
}
