/*
 * Loads startup reference data into the persistence manager mPersMgr: the workstation's speed
 * menu, addresses or zip codes, open purchase orders, commission levels, and service items,
 * objects and orders. Each loader calls SetLoadProgress and writes its elapsed time to the trace
 * when DebugSettings.Default.MainLoadData is on. When a cache file was loaded, most loaders query
 * only the cache and raise the shared mAsync…Cutoff fields to the newest ModifyDate found.
 * Otherwise they fetch with the strategy from eQueryStrategy and clear their local lists, so the
 * loaded entities are kept only by mPersMgr.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Transactions;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using System.ComponentModel;
using System.Deployment.Application;
using AppHelper;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;
using Model;
using FrontEnd.Helper_Classes;
using FrontEnd.ModelHelpers;
using FrontEnd.Settings;
using FrontEnd.ViewModels;
using Entity = IdeaBlade.Persistence.Entity;

namespace FrontEnd
{
	public partial class XtraMainForm2 : DevExpress.XtraEditors.XtraForm
	{
		#region Get Methods

		/// <summary>
		/// Loads the speed menu assigned to the workstation's inventory group, with its pages and
		/// items, and records in SalesSettings whether a menu is assigned. Unlike the other loaders
		/// it does not check cacheFileLoaded.
		/// </summary>
		private void LoadSpeedMenuAlt()
		{
			DateTime startDt = DateTime.Now;

			SetLoadProgress();

			if (bWkst.InvGroup.SpeedMenuId.HasValue)
			{
				long? speedMenuId = bWkst.InvGroup.SpeedMenuId;

				TraceFns.WriteLineIf(DebugSettings.Default.SpeedMenu, "InvGroup SpeedMenuId: " + bWkst.InvGroup.SpeedMenuId);

				// These settings are written before any query runs, so they are already set even
				// if a later query throws.
				SalesSettings.Default.SpeedMenuAssigned = true;
				SalesSettings.Default.SpeedMenuId = cConvert.ToInt64(speedMenuId);
				UpdateStorePriceTemp();

				var query = new RdbQuery(typeof(SpeedMenu));
				query.AddClause(cPersistenceHelper.CompanyCodeClause);
				try
				{
					query.AddClause(SpeedMenu.SpeedMenuIdEntityColumn, EntityQueryOp.EQ, speedMenuId);
				}
				catch (Exception ex)
				{
				}
				// The subquery brings in the menu's pages and the span brings in each page's
				// items, so one fetch covers all three levels.
				var subquery = query.AddSubquery(EntityRelations.SpeedMenu_SpeedPage);
				subquery.AddSpan(EntityRelations.SpeedPage_SpeedPageItem);

				var strategy = eQueryStrategy.GetQueryStrategy(mPersMgr);
				// GetEntity returns a single menu, and its SpeedPages collection supplies the page
				// list used below.
				var _SpeedPage_SpeedMenu = mPersMgr.GetEntity<SpeedMenu>(query, strategy);
				var pageList = new EntityList<SpeedPage>();
				pageList.ReplaceRange(_SpeedPage_SpeedMenu.SpeedPages);

				var itemList = new EntityList<SpeedPageItem>();

				// Items are fetched in one query joined through their pages on SpeedMenuId. If
				// that throws, the catch falls back to one query per loaded page by PageId, so the
				// item list then depends on pageList.
				try
				{
					var itemQuery = new RdbQuery(typeof(SpeedPageItem));
					var itemSubquery = itemQuery.AddSubquery(EntityRelations.SpeedPage_SpeedPageItem);
					itemSubquery.AddClause(SpeedPage.SpeedMenuIdEntityColumn, EntityQueryOp.EQ, speedMenuId);
					itemList.AddRange(mPersMgr.GetEntities<SpeedPageItem>(itemQuery, strategy));
				}
				catch (Exception ex)
				{
					foreach (SpeedPage tempSpeedPage in pageList)
					{
						var itemQuery = new RdbQuery(typeof(SpeedPageItem));
						itemQuery.AddClause(SpeedPageItem.PageIdEntityColumn, EntityQueryOp.EQ, tempSpeedPage.PageId);
						itemList.AddRange(mPersMgr.GetEntities<SpeedPageItem>(itemQuery, strategy));
					}
				}

				// When online, pages and items are fetched again with OverwriteChanges, so any
				// pending local edits to them are replaced by the fetched values.
				if (cCompanyInfo.IsOnline(mPersMgr))
				{
					var entList = new EntityList<Entity>();
					entList.AddRange(pageList);
					entList.AddRange(itemList);
					mPersMgr.RefetchEntities(entList, MergeStrategy.OverwriteChanges);
				}
			}
			else
			{
				TraceFns.WriteLineIf(DebugSettings.Default.SpeedMenu, "InvGroup SpeedMenuId: null");
				SalesSettings.Default.SpeedMenuAssigned = false;
			}
			TraceFns.WriteLineIf(DebugSettings.Default.MainLoadData, "LoadSpeedMenuAlt Time: " + cConvert.ToTimeDuration(DateTime.Now.Subtract(startDt)));
		}

		/// <summary>
		/// With a cache file, reads addresses from the cache only and uses them to advance
		/// mAsyncAddressCutoff. Without one, it fetches zip codes instead of addresses, both the
		/// null-company set and the current company's set.
		/// </summary>
		private void LoadAddresses()
		{
			DateTime startDt = DateTime.Now;

			SetLoadProgress();

			if (cacheFileLoaded)
			{
				var addressList = new EntityList<Model.Addresses>();
				// all corporate address
				addressList.ReplaceRange(cPersistenceHelper.GetAddress_All(mPersMgr, null, QueryStrategy.CacheOnly));
				// Adds the current company's addresses to the corporate ones. AddRange keeps the
				// first list, where ReplaceRange would discard it.
				addressList.AddRange(cPersistenceHelper.GetAddress_All(mPersMgr, cCompanyInfo.CompanyCode, QueryStrategy.CacheOnly));
				// Sorting descending puts the newest row first, so with ModifyDate values T1 < T2
				// the row at index 0 carries T2.
				addressList.ApplySort("ModifyDate", ListSortDirection.Descending, false);

				if (addressList.Count > 0)
				{
					var modifyDate = cConvert.ToDateTime(addressList[0].ModifyDate);
					// The cutoff is only ever raised, never lowered, so an older cache cannot move
					// it back.
					if (modifyDate > mAsyncAddressCutoff)
						mAsyncAddressCutoff = modifyDate;
				}
			}
			else
			{
				var zipList = new EntityList<ZipCodes>();
				var strategy = eQueryStrategy.GetQueryStrategy(mPersMgr);
				zipList.ReplaceRange(cPersistenceHelper.GetZipCodes_All(mPersMgr, null, strategy));
				zipList.AddRange(cPersistenceHelper.GetZipCodes_All(mPersMgr, cCompanyInfo.CompanyCode, strategy));
				// The list is emptied right after filling. The fetch is only there to load the zip
				// codes into mPersMgr.
				zipList.Clear();
				zipList = null;
			}

			TraceFns.WriteLineIf(DebugSettings.Default.MainLoadData, "LoadAddresses Time: " + cConvert.ToTimeDuration(DateTime.Now.Subtract(startDt)));
		}

		/// <summary>
		/// Does nothing at all, not even progress or timing, when quantity tracking is disabled.
		/// With a cache file, it skips the fetch unless TerminalSettings forces a PO load, but
		/// still traces the time.
		/// </summary>
		private void LoadPOs()
		{
			if (TestSettings.Default.DisableQtyTracking)
			{
			}
			else
			{
				DateTime startDt = DateTime.Now;

				SetLoadProgress();

				if (cacheFileLoaded && TerminalSettings.Default.ForcePoLoadOnStart == false)
				{
				}
				else
				{
					var invIdList = GetLocationIds(true);

					var poHeaderList = new EntityList<POHeader>();
					var poHeaderQuery = new RdbQuery(typeof(POHeader));
					poHeaderQuery.AddClause(cPersistenceHelper.CompanyCodeClause);
					// The span pulls each header's details into the same fetch.
					poHeaderQuery.AddSpan(EntityRelations.POHeader_PODetail); // Need to expand into details from Headers.
					var poHeaderSubquery = poHeaderQuery.AddSubquery(EntityRelations.CompanyLocation_POHeader);
					// Limits headers to those whose company location belongs to the current
					// inventory group.
					poHeaderSubquery.AddClause(CompanyLocation.InvGroupIdEntityColumn, EntityQueryOp.EQ, cCompanyInfo.InvGroupId);
					poHeaderQuery.AddOrderBy(POHeader.ModifyDateEntityColumn, ListSortDirection.Descending);
					poHeaderQuery.AddClause(POHeaderDataRow.StatusEntityColumn, EntityQueryOp.EQ, cPoHelper.Status_Open);
					poHeaderQuery.AddClause(POHeaderDataRow.StatusEntityColumn, EntityQueryOp.EQ, cPoHelper.Status_Planned);
					// Each Or joins the two preceding clauses. The status must therefore be open,
					// planned or the literal "Shipped   ", and the literal is compared as written,
					// trailing spaces included.
					poHeaderQuery.AddOperator(EntityBooleanOp.Or);
					poHeaderQuery.AddClause(POHeaderDataRow.StatusEntityColumn, EntityQueryOp.EQ, "Shipped   ");
					poHeaderQuery.AddOperator(EntityBooleanOp.Or);

					QueryStrategy strategy = eQueryStrategy.GetQueryStrategy(mPersMgr);
					poHeaderList.ReplaceRange(mPersMgr.GetEntities<POHeader>(poHeaderQuery, strategy));

					// Query and list are released after the fetch. The headers and details stay
					// only in mPersMgr.
					poHeaderQuery.Clear();
					poHeaderQuery = null;
					poHeaderList.Clear();
					poHeaderList = null;
				}

				TraceFns.WriteLineIf(DebugSettings.Default.MainLoadData, "LoadPOs Time: " + cConvert.ToTimeDuration(DateTime.Now.Subtract(startDt)));
			}
		}

		/// <summary>
		/// With a cache file, finds the most recent cached commission level and advances
		/// mAsyncCommLvlCutoff. Otherwise it fetches all commission levels through
		/// cCommissionLevels.getList with the current strategy.
		/// </summary>
		private void LoadCommissions()
		{
			DateTime startDt = DateTime.Now;

			SetLoadProgress();

			if (cacheFileLoaded)
			{
				var commissionLevel = cCommissionLevels.getSingle_MostRecent(QueryStrategy.CacheOnly);
				// A date is taken only when there is a real row: not null, not a null entity, and
				// with a company code.
				if (commissionLevel != null && commissionLevel.IsNullEntity == false && commissionLevel.CompanyCode != null)
				{
					var modifyDate = cConvert.ToDateTime(commissionLevel.ModifyDate);
					if (modifyDate > mAsyncCommLvlCutoff)
						mAsyncCommLvlCutoff = modifyDate;
				}
			}
			else
			{
				var commissionLevels = new EntityList<CommissionLevels>();
				var strategy = eQueryStrategy.GetQueryStrategy(mPersMgr);
				commissionLevels.ReplaceRange(cCommissionLevels.getList(strategy));
				commissionLevels.Clear();
				commissionLevels = null;
			}

			TraceFns.WriteLineIf(DebugSettings.Default.MainLoadData, "LoadCommissions Time: " + cConvert.ToTimeDuration(DateTime.Now.Subtract(startDt)));
		}

		/// <summary>
		/// Sets mOldServiceOrderCutoff, then either reads cached service items, objects and orders
		/// to advance their cutoffs, or fetches them from the data source.
		/// </summary>
		private void LoadServiceItems()
		{
			DateTime startDt = DateTime.Now;
			int monthsOld = 1;

			// monthsOld is capped at 6 and then negated, so 1 gives Today.AddMonths(-1) and 9
			// would give Today.AddMonths(-6).
			if (monthsOld > 6) monthsOld = 6;
			monthsOld = 0 - monthsOld;
			DateTime cutoffDate = DateTime.Today.AddMonths(monthsOld);
			mOldServiceOrderCutoff = cutoffDate;

			SetLoadProgress();

			if (cacheFileLoaded)
			{
				var serviceItemQuery = new RdbQuery(typeof(ServiceItem));
				serviceItemQuery.AddClause(cPersistenceHelper.CompanyCodeClause);
				serviceItemQuery.AddClause(ServiceItemDataRow.InactiveEntityColumn, EntityQueryOp.EQ, false);
				serviceItemQuery.AddClause(ServiceItemDataRow.InactiveEntityColumn, EntityQueryOp.EQ, null);
				// The Or joins the two Inactive clauses, so an item counts as active when Inactive
				// is false or null.
				serviceItemQuery.AddOperator(EntityBooleanOp.Or);
				serviceItemQuery.AddOrderBy(ServiceItemDataRow.ModifyDateEntityColumn, ListSortDirection.Descending);
				// Ordering by ModifyDate descending makes GetEntity return the newest cached
				// active item.
				var serviceItemRow = mPersMgr.GetEntity<ServiceItem>(serviceItemQuery, QueryStrategy.CacheOnly);
				if (serviceItemRow != null && serviceItemRow.IsNullEntity == false && serviceItemRow.CompanyCode != null)
				{
					DateTime modifyDate = cConvert.ToDateTime(serviceItemRow.ModifyDate);
					if (modifyDate > mAsyncServiceItemCutoff)
						mAsyncServiceItemCutoff = modifyDate;
				}

				cServiceObject.getModifyDateGreaterThan();
				var serviceObjectQuery = new RdbQuery(typeof(ServiceObject));
				serviceObjectQuery.AddClause(cPersistenceHelper.CompanyCodeClause);
				serviceObjectQuery.AddOrderBy(ServiceObjectDataRow.ModifyDateEntityColumn, ListSortDirection.Descending);
				var serviceObjectRow = mPersMgr.GetEntity<ServiceObject>(serviceObjectQuery, QueryStrategy.CacheOnly);
				if (serviceObjectRow != null && serviceObjectRow.IsNullEntity == false && serviceObjectRow.CompanyCode != null)
				{
					DateTime modifyDate = cConvert.ToDateTime(serviceObjectRow.ModifyDate);
					if (modifyDate > mAsyncServiceObjectCutoff)
						mAsyncServiceObjectCutoff = modifyDate;
				}

				// Service orders are considered only when the session employee's company enables
				// them.
				if (SessionViewModel.Active.Employee.CompanyInfo.EnableServiceOrders == true)
				{
					var serviceHeaderList = new EntityList<ServiceHeader>();
					var serviceHeaderQuery = new RdbQuery(typeof(ServiceHeader));
					serviceHeaderQuery.AddClause(cPersistenceHelper.CompanyCodeClause);
					serviceHeaderQuery.AddSpan(EntityRelations.ServiceHeader_ServiceDetail);
					serviceHeaderQuery.AddSpan(EntityRelations.ServiceHeader_ServiceIntake);
					serviceHeaderQuery.AddSpan(EntityRelations.ServiceHeader_ServiceTender);
					serviceHeaderQuery.AddSpan(EntityRelations.ServiceHeader_ServiceWork);
					serviceHeaderQuery.AddClause(ServiceHeaderDataRow.CompleteDateEntityColumn, EntityQueryOp.GE, cutoffDate);
					serviceHeaderQuery.AddClause(ServiceHeaderDataRow.CompleteDateEntityColumn, EntityQueryOp.EQ, null);
					// Keeps orders completed on or after cutoffDate, or not completed at all, so
					// open orders are included whatever their age.
					serviceHeaderQuery.AddOperator(EntityBooleanOp.Or);
					serviceHeaderQuery.AddOrderBy(ServiceHeaderDataRow.ModifyDateEntityColumn, ListSortDirection.Descending);
					// The newest matching cached order, if any, raises mAsyncServiceOrderCutoff.
					var serviceHeaderRow = mPersMgr.GetEntity<ServiceHeader>(serviceHeaderQuery, QueryStrategy.CacheOnly);
					if (serviceHeaderRow != null && serviceHeaderRow.IsNullEntity == false && serviceHeaderRow.CompanyCode != null)
					{
						DateTime modifyDate = cConvert.ToDateTime(serviceHeaderRow.ModifyDate);
						if (modifyDate > mAsyncServiceOrderCutoff)
							mAsyncServiceOrderCutoff = modifyDate;
					}

					serviceHeaderQuery.Clear();
					serviceHeaderQuery = null;
					serviceHeaderList.Clear();
					serviceHeaderList = null;
				}
			}
			else
			{
				// Without a cache file, fetches the same active-item filter as the cached branch.
				// Service objects are fetched for the company without a date filter.
				var serviceItemList = new EntityList<ServiceItem>();
				var serviceItemQuery = new RdbQuery(typeof(ServiceItem));
				serviceItemQuery.AddClause(cPersistenceHelper.CompanyCodeClause);
				serviceItemQuery.AddClause(ServiceItemDataRow.InactiveEntityColumn, EntityQueryOp.EQ, false);
				serviceItemQuery.AddClause(ServiceItemDataRow.InactiveEntityColumn, EntityQueryOp.EQ, null);
				serviceItemQuery.AddOperator(EntityBooleanOp.Or);
				var strategy = eQueryStrategy.GetQueryStrategy(mPersMgr);

				serviceItemList.ReplaceRange(mPersMgr.GetEntities<ServiceItem>(serviceItemQuery, strategy));

				var serviceObjectList = new EntityList<ServiceObject>();
				var serviceObjectQuery = new RdbQuery(typeof(ServiceObject));
				serviceObjectQuery.AddClause(cPersistenceHelper.CompanyCodeClause);

				serviceObjectList.ReplaceRange(mPersMgr.GetEntities<ServiceObject>(serviceObjectQuery, strategy));

				if (SessionViewModel.Active.Employee.CompanyInfo.EnableServiceOrders == true)
				{
					var serviceHeaderList = new EntityList<ServiceHeader>();
					var serviceHeaderQuery = new RdbQuery(typeof(ServiceHeader));
					serviceHeaderQuery.AddClause(cPersistenceHelper.CompanyCodeClause);
					serviceHeaderQuery.AddSpan(EntityRelations.ServiceHeader_ServiceDetail);
					serviceHeaderQuery.AddSpan(EntityRelations.ServiceHeader_ServiceIntake);
					serviceHeaderQuery.AddSpan(EntityRelations.ServiceHeader_ServiceTender);
					serviceHeaderQuery.AddSpan(EntityRelations.ServiceHeader_ServiceWork);
					serviceHeaderQuery.AddClause(ServiceHeaderDataRow.CompleteDateEntityColumn,
						EntityQueryOp.GE, cutoffDate);
					serviceHeaderQuery.AddClause(ServiceHeaderDataRow.CompleteDateEntityColumn, EntityQueryOp.EQ, null);
					serviceHeaderQuery.AddOperator(EntityBooleanOp.Or);
					serviceHeaderQuery.AddOrderBy(ServiceHeaderDataRow.ModifyDateEntityColumn,
						ListSortDirection.Descending);

					// Uses the same CompleteDate filter as the cached branch, so both paths bound
					// service orders by the same cutoffDate.
					serviceHeaderList.ReplaceRange(mPersMgr.GetEntities<ServiceHeader>(serviceHeaderQuery, strategy));

					serviceHeaderQuery.Clear();
					serviceHeaderQuery = null;
					serviceHeaderList.Clear();
					serviceHeaderList = null;
				}

				// Queries and lists are cleared and dropped, so the fetched service data remains
				// only in mPersMgr.
				serviceItemQuery.Clear();
				serviceItemQuery = null;
				serviceObjectQuery.Clear();
				serviceObjectQuery = null;
				serviceItemList.Clear();
				serviceItemList = null;
				serviceObjectList.Clear();
				serviceObjectList = null;
			}

			TraceFns.WriteLineIf(DebugSettings.Default.MainLoadData, "LoadServiceItems Time: " + cConvert.ToTimeDuration(DateTime.Now.Subtract(startDt)));
		}
		#endregion
	}
}
