/*
 * Reads ServiceObject rows for the current company through the main form's persistence manager,
 * refreshing its cache before each lookup. The parameterless getModifyDateGreaterThan finds the
 * newest cached ModifyDate, backs off twelve hours and pulls every newer row from the server.
 * getById and getDuplicate call it first, then run their own query. isNullEntity decides whether
 * the cached row can serve as that sync point.
 */
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;
using System;
using System.ComponentModel;
using System.Data;

namespace FrontEnd {
	public class cServiceObject {
		#region getById
		public static EntityList<Model.ServiceObject> getById(Int64? id) {
			// The refresh runs before the query so the result reflects recent server edits; the
			// list it returns is discarded.
			getModifyDateGreaterThan();

			EntityList<Model.ServiceObject> items = new EntityList<Model.ServiceObject>();
			IdeaBlade.Persistence.Rdb.RdbQuery q = new IdeaBlade.Persistence.Rdb.RdbQuery(typeof(Model.ServiceObject));
			q.AddClause(Helper_Classes.cPersistenceHelper.CompanyCodeClause);
			q.AddClause("Id", EntityQueryOp.EQ, id);
			items.ReplaceRange(XtraMainForm2.mPersMgr.GetEntities<Model.ServiceObject>(q, QueryStrategy.Normal));
			return items;
		}
		#endregion
		#region getDuplicate
		/// <summary>
		/// Matches only when the customer code and all five descriptors are each equal; an empty
		/// list means no such object exists.
		/// </summary>
		public static EntityList<Model.ServiceObject> getDuplicate(Int64? customerCode, string descrip1, string descrip2, string descrip3, string descrip4, string descrip5) {
			getModifyDateGreaterThan();

			EntityList<Model.ServiceObject> items = new EntityList<Model.ServiceObject>();
			IdeaBlade.Persistence.Rdb.RdbQuery q = new IdeaBlade.Persistence.Rdb.RdbQuery(typeof(Model.ServiceObject));
			q.AddClause(Helper_Classes.cPersistenceHelper.CompanyCodeClause);
			q.AddClause("CustomerCode", EntityQueryOp.EQ, customerCode);
			q.AddClause("ItemDescriptor1", EntityQueryOp.EQ, descrip1);
			q.AddClause("ItemDescriptor2", EntityQueryOp.EQ, descrip2);
			q.AddClause("ItemDescriptor3", EntityQueryOp.EQ, descrip3);
			q.AddClause("ItemDescriptor4", EntityQueryOp.EQ, descrip4);
			q.AddClause("ItemDescriptor5", EntityQueryOp.EQ, descrip5);
			items.ReplaceRange(XtraMainForm2.mPersMgr.GetEntities<Model.ServiceObject>(q, QueryStrategy.Normal));
			return items;
		}
		#endregion
		#region getModifyDateGreaterThan
		public static EntityList<Model.ServiceObject> getModifyDateGreaterThan() {
			// When offline, no server fetch is attempted.
			if (Helper_Classes.cCompany.IsOffline()) return new EntityList<Model.ServiceObject>();
			RdbQuery q = new RdbQuery(typeof(Model.ServiceObject));
			q.AddOrderBy(Model.ServiceObjectDataRow.ModifyDateEntityColumn, ListSortDirection.Descending);
			// Sorting by ModifyDate descending with a one-row page returns the newest row, and
			// CacheOnly limits it to rows already cached.
			PagedRdbQuery pq = new PagedRdbQuery(q){
				PageSize = 1,
				PagesShouldOverlap = false
			};
			Model.ServiceObject e = XtraMainForm2.mPersMgr.GetEntity<Model.ServiceObject>(pq, QueryStrategy.CacheOnly);
			// This fallback is used when no usable cached row or no ModifyDate exists.
			DateTime dt = new DateTime(2019, 1, 1);
			if (!isNullEntity(e)) if (e.ModifyDate.HasValue) dt = e.ModifyDate.Value;
			return getModifyDateGreaterThan(dt);
		}
		public static EntityList<Model.ServiceObject> getModifyDateGreaterThan(DateTime? modifyDate) {
			DateTime dtNow = DateTime.Now;
			EntityList<Model.ServiceObject> items = new EntityList<Model.ServiceObject>();
			// A newest stamp of 14:00 gives a cutoff of 02:00 the same day, so rows changed since
			// then are fetched again.
			DateTime dt = Helper_Classes.cConvert.ToDateTime(modifyDate).AddHours(-12);
			IdeaBlade.Persistence.Rdb.RdbQuery q = new IdeaBlade.Persistence.Rdb.RdbQuery(typeof(Model.ServiceObject));
			q.AddClause(Model.ServiceObjectDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, Helper_Classes.cCompany.CompanyCode);
			q.AddClause(Model.ServiceObjectDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, dt);
			// OverwriteChanges makes the server's values replace cached ones.
			items.ReplaceRange(XtraMainForm2.mPersMgr.GetEntities<Model.ServiceObject>(q, new QueryStrategy(FetchStrategy.FromServer, MergeStrategy.OverwriteChanges)));
			return items;
		}
		#endregion
		#region isNullEntity
		/// <summary>
		/// A row counts as absent if it is null, deleted, detached, the framework's null entity, or
		/// lacks a company code.
		/// </summary>
		public static bool isNullEntity(Model.ServiceObject item) {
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
