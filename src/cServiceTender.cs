/*
 * Queries ServiceTender rows for the current company by time window, store, invoice group, header
 * or id. Most lookups first call the parameterless getModifyDateGreaterThan, which takes the
 * newest cached ModifyDate less twelve hours and pulls newer rows from the server. That refresh
 * always goes through XtraMainForm2.mPersMgr, while the lookups query the manager and strategy
 * passed by the caller. GetServiceTender_ById and GetServiceTender_FindNegativeId skip the
 * refresh.
 */
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;
using System;
using System.ComponentModel;
using System.Data;

namespace FrontEnd {
	public class cServiceTender {
		#region list
		public static EntityList<Model.ServiceTender> GetServiceTender(PersistenceManager pPersMgr, DateTime pStart, DateTime pEnd, QueryStrategy queryStrategy) {
			// The refresh fills the main form's manager and its result is discarded; pPersMgr may
			// be a different manager.
			getModifyDateGreaterThan();

			IdeaBlade.Persistence.Rdb.RdbQuery q = new IdeaBlade.Persistence.Rdb.RdbQuery(typeof(Model.ServiceTender));
			q.AddClause(Helper_Classes.cPersistenceHelper.CompanyCodeClause);
			// Between takes a two-element array of start and end.
			q.AddClause("TimeStamp", EntityQueryOp.Between, new object[2]{pStart, pEnd});
			// Results are limited to the store held by the active session.
			q.AddClause("LocationId", EntityQueryOp.EQ, ViewModels.SessionViewModel.Active.CurrentStoreNumber);
			return pPersMgr.GetEntities<Model.ServiceTender>(q, queryStrategy);
		}
		public static EntityList<Model.ServiceTender> GetServiceTender_ByDate(PersistenceManager pPersMgr, Int64? pInvGroupId, DateTime? pStart, DateTime? pEnd, QueryStrategy pStrategy) {
			getModifyDateGreaterThan();

			RdbQuery qT = new RdbQuery(typeof(Model.ServiceTender));
			qT.AddClause(Helper_Classes.cPersistenceHelper.CompanyCodeClause);
			qT.AddClause(Model.ServiceTenderDataRow.TimeStampEntityColumn, EntityQueryOp.Between, new object[2]{pStart, pEnd});
			// The subquery follows the header-to-tender relation, so only tenders whose header has
			// the given InvGroupId are kept.
			RdbSubquery qT1 = qT.AddSubquery(Model.EntityRelations.ServiceHeader_ServiceTender);
			qT1.AddClause(Model.ServiceHeaderDataRow.InvGroupIdEntityColumn, EntityQueryOp.EQ, pInvGroupId);
			return pPersMgr.GetEntities<Model.ServiceTender>(qT, pStrategy);
		}
		public static EntityList<Model.ServiceTender> GetServiceTender_ByDateAlt(PersistenceManager pPersMgr, Int64? pTenderId, QueryStrategy pStrategy) {
			getModifyDateGreaterThan();

			RdbQuery qT = new RdbQuery(typeof(Model.ServiceTender));
			qT.AddClause(Helper_Classes.cPersistenceHelper.CompanyCodeClause);
			// The outer clause excludes the tender passed in.
			qT.AddClause(Model.ServiceTenderDataRow.IdEntityColumn, EntityQueryOp.NE, pTenderId);
			RdbSubquery qT1 = qT.AddSubquery(Model.EntityRelations.ServiceHeader_ServiceTender);
			// This second subquery over the same relation carries the clause matching pTenderId,
			// and the NE clause above removes that tender from the result.
			RdbSubquery qT2 = qT1.AddSubquery(Model.EntityRelations.ServiceHeader_ServiceTender);
			qT2.AddClause(Model.ServiceTenderDataRow.IdEntityColumn, EntityQueryOp.EQ, pTenderId);
			return pPersMgr.GetEntities<Model.ServiceTender>(qT, pStrategy);
		}
		/// <summary>
		/// Returns the tenders whose ServiceHeaderId equals pHeaderId.
		/// </summary>
		public static EntityList<Model.ServiceTender> GetServiceTender_ByHeaderId(PersistenceManager pPersMgr, Int64? pHeaderId, QueryStrategy pStrategy) {
			getModifyDateGreaterThan();

			RdbQuery qT = new RdbQuery(typeof(Model.ServiceTender));
			qT.AddClause(Helper_Classes.cPersistenceHelper.CompanyCodeClause);
			qT.AddClause(Model.ServiceTenderDataRow.ServiceHeaderIdEntityColumn, EntityQueryOp.EQ, pHeaderId);
			return pPersMgr.GetEntities<Model.ServiceTender>(qT, pStrategy);
		}
		/// <summary>
		/// No refresh here, so the result depends on pStrategy and what pPersMgr already holds.
		/// </summary>
		public static EntityList<Model.ServiceTender> GetServiceTender_ById(PersistenceManager pPersMgr, long? tenderId, QueryStrategy pStrategy) {
			IdeaBlade.Persistence.Rdb.RdbQuery q = new IdeaBlade.Persistence.Rdb.RdbQuery(typeof(Model.ServiceTender));
			q.AddClause(Helper_Classes.cPersistenceHelper.CompanyCodeClause);
			q.AddClause(Model.ServiceTenderDataRow.IdEntityColumn, EntityQueryOp.EQ, tenderId);
			return pPersMgr.GetEntities<Model.ServiceTender>(q, pStrategy);
		}
		public static EntityList<Model.ServiceTender> GetServiceTender_FindNegativeId(PersistenceManager pPersMgr, QueryStrategy queryStrategy) {
			IdeaBlade.Persistence.Rdb.RdbQuery q = new IdeaBlade.Persistence.Rdb.RdbQuery(typeof(Model.ServiceTender));
			q.AddClause(Helper_Classes.cPersistenceHelper.CompanyCodeClause);
			// Only negative ids match, and ascending order puts the most negative first: ids -3,
			// -1 and 5 yield -3 then -1.
			q.AddClause(Model.ServiceTenderDataRow.IdEntityColumn, EntityQueryOp.LT, 0);
			q.AddOrderBy(Model.ServiceTenderDataRow.IdEntityColumn, ListSortDirection.Ascending);
			return pPersMgr.GetEntities<Model.ServiceTender>(q, queryStrategy);
		}
		#endregion
		#region getModifyDateGreaterThan
		public static EntityList<Model.ServiceTender> getModifyDateGreaterThan() {
			// When offline, no server fetch is attempted and an empty list is returned.
			if (Helper_Classes.cCompany.IsOffline()) return new EntityList<Model.ServiceTender>();
			RdbQuery q = new RdbQuery(typeof(Model.ServiceTender));
			q.AddOrderBy(Model.ServiceTenderDataRow.ModifyDateEntityColumn, ListSortDirection.Descending);
			// A one-row page over the descending order picks the newest cached tender, and
			// CacheOnly keeps this step off the server.
			PagedRdbQuery pq = new PagedRdbQuery(q){
				PageSize = 1,
				PagesShouldOverlap = false
			};
			Model.ServiceTender e = XtraMainForm2.mPersMgr.GetEntity<Model.ServiceTender>(pq, QueryStrategy.CacheOnly);
			// This fallback cutoff applies when the cache has no usable tender or its ModifyDate
			// is empty.
			DateTime dt = new DateTime(2019, 1, 1);
			if (!isNullEntity(e)) if (e.ModifyDate.HasValue) dt = e.ModifyDate.Value;
			return getModifyDateGreaterThan(dt);
		}
		public static EntityList<Model.ServiceTender> getModifyDateGreaterThan(DateTime? modifyDate) {
			DateTime dtNow = DateTime.Now;
			EntityList<Model.ServiceTender> items = new EntityList<Model.ServiceTender>();
			// Backing off twelve hours means a newest stamp of 20:00 fetches everything changed
			// after 08:00 the same day.
			DateTime dt = Helper_Classes.cConvert.ToDateTime(modifyDate).AddHours(-12);
			IdeaBlade.Persistence.Rdb.RdbQuery q = new IdeaBlade.Persistence.Rdb.RdbQuery(typeof(Model.ServiceTender));
			// This filter reads the company code directly from cCompany rather than using the
			// shared CompanyCodeClause.
			q.AddClause(Model.ServiceTenderDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, Helper_Classes.cCompany.CompanyCode);
			q.AddClause(Model.ServiceTenderDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, dt);
			// FromServer with OverwriteChanges makes server values replace cached ones for every
			// row returned.
			items.ReplaceRange(XtraMainForm2.mPersMgr.GetEntities<Model.ServiceTender>(q, new QueryStrategy(FetchStrategy.FromServer, MergeStrategy.OverwriteChanges)));
			return items;
		}
		#endregion
		#region isNullEntity
		/// <summary>
		/// A tender counts as missing when it is null, deleted, detached, the framework's null
		/// entity, or has no company code.
		/// </summary>
		public static bool isNullEntity(Model.ServiceTender item) {
			if (item == null) return true;
			if (item.RowState == DataRowState.Deleted) return true;
			if (item.RowState == DataRowState.Detached) return true;
			if (item.IsNullEntity) return true;
			if (!item.CompanyCode.HasValue) return true;
			return false;
		}
		#endregion
	}
}
