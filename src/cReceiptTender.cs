/*
 * Static helpers for ReceiptTender entities: two integrity checks over unsaved tenders and a set
 * of RdbQuery builders. Most query methods add the company-code clause, filter on tender columns
 * or on the related header, and run through the shared XtraMainForm2.mPersMgr with the caller's
 * QueryStrategy. The two checks instead take a PersistenceManager and inspect entities in its
 * cache. CheckChargeLinks passes badly timed credit-card charges to
 * cReceiptCharge.FixLink_ReceiptTender, while CheckFkLinks only reports.
 */
using System;
using System.Collections.Generic;
using System.Data;

using DevExpress.XtraEditors;

using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;

using FrontEnd.Helper_Classes;
using Model;

namespace FrontEnd
{
    public class cReceiptTender
    {
        // ReceiptTender <==> ReceiptCharge fk links
        public static void CheckChargeLinks(PersistenceManager pPersMgr)
        {
            #region Get ReceiptTenders
            // Only Added rows are read, so tenders that are already saved are never checked.
            EntityList<ReceiptTender> theTenders = new EntityList<ReceiptTender>();
            theTenders.ReplaceRange(pPersMgr.GetEntities<ReceiptTender>(DataRowState.Added));
            List<ReceiptTender> theCCTenders = theTenders.FindAll(pData => pData.TenderType == cCompanyConstants.Tender_CreditCard);
            #endregion


            #region Get Charges
            EntityList<ReceiptCharge> theCharges = new EntityList<ReceiptCharge>();
            // Charges are loaded only if there is at least one credit-card tender. CacheOnly means
            // only charges already held by pPersMgr are compared, not rows in the database.
            if (theCCTenders.Count > 0)
            {
                RdbQuery qh = new RdbQuery(typeof(ReceiptCharge));
                qh.AddClause(cPersistenceHelper.CompanyCodeClause);
                theCharges.ReplaceRange(pPersMgr.GetEntities<ReceiptCharge>(qh, QueryStrategy.CacheOnly));
            }
            #endregion


            // The lambda captures tenderId itself, not its value, so each assignment in the loop
            // changes what isMyCharge matches. For that reason it must be set before FindAll runs.
            long? tenderId = null;
            Predicate<ReceiptCharge> isMyCharge = pData => pData.TenderID == tenderId;

            EntityList<ReceiptCharge> problemCharges = new EntityList<ReceiptCharge>();
            foreach (ReceiptTender theTender in theCCTenders)
            {
                if (theTender.TenderType == cCompanyConstants.Tender_CreditCard)
                {
                    tenderId = (long)theTender.Id;

                    // The window is inclusive and one second each side; a tender at 10:00:05
                    // accepts charges stamped from 10:00:04 to 10:00:06.
                    DateTime first = cConvert.ToDateTime(theTender.DateTime).AddSeconds(-1);
                    DateTime last = cConvert.ToDateTime(theTender.DateTime).AddSeconds(+1);

                    // find my charges
                    List<ReceiptCharge> theCharges2 = theCharges.FindAll(isMyCharge);

                    // A tender with a single linked charge is never flagged. With several, only
                    // those outside the window are collected; charges at 10:00:05, 10:00:06 and
                    // 10:03:00 for the tender above leave just the 10:03:00 one.
                    if (theCharges2.Count > 1)
                    {
                        cDebug.log_Receipt("Mismatched ReceiptCharge found");

                        // throw out exact matches
                        foreach (ReceiptCharge item in theCharges2)
                        {
                            DateTime chargeTime = cConvert.ToDateTime(item.TimeStamp);
                            if (first <= chargeTime && chargeTime <= last) continue;

                            problemCharges.Add(item);
                        }
                    }
                }
            }

            // The repair runs once, with the charges gathered from every tender.
            if (problemCharges.Count > 0)
            {
                cDebug.log_Receipt("Attempting Fix of Mismatched ReceiptCharges(s)");
                cReceiptCharge.FixLink_ReceiptTender(pPersMgr, problemCharges);
            }
        }

        // ReceiptHeader <==> ReceiptTender fk links
        public static void CheckFkLinks(PersistenceManager pPersMgr)
        {
            #region theList
            EntityList<ReceiptTender> theTenders = new EntityList<ReceiptTender>();
            // AddRange appends, so the list holds Added tenders followed by Modified ones.
            theTenders.AddRange(pPersMgr.GetEntities<ReceiptTender>(DataRowState.Added));//unsaved
            theTenders.AddRange(pPersMgr.GetEntities<ReceiptTender>(DataRowState.Modified));//unsaved
            #endregion


            // Because msg starts with this heading, every bad entry below is placed on a new line
            // after it.
            string msg =  @"ReceiptTenders with bad Header links:";
            foreach (ReceiptTender theTender in theTenders)
            {
                bool isGood = true;
                if (cReceiptHeader.isNullEntity(theTender.ReceiptHeader) == true) isGood = false;


                if (isGood == false)
                {
                    if (msg != "") msg += Environment.NewLine;
                    msg += string.Format("Id: {0}, ReceiptNum: {1}, Bad ReceiptHeader link",
                        theTender.Id, theTender.ReceiptNum);
                }
            }

            // The box is shown even when no tender is bad, in which case it holds only the
            // heading.
            XtraMessageBox.Show(msg);
        }

        public static string CityStateZip(ReceiptTender pTender)
        {
            string result = @"";

            // Any exception, such as one from a null pTender, is swallowed and an empty string is
            // returned.
            try
            {
                result = cReceiptHeader.CityStateZip(pTender.ReceiptHeader);
            }
            catch { }

            return result;
        }

        public static EntityList<ReceiptTender> getByNegativeId()
        {
            // No company-code clause is added here, and CacheOnly returns only tenders already in
            // the shared manager's cache.
            RdbQuery qry = new RdbQuery(typeof(ReceiptTender));
            qry.AddClause(ReceiptTender.ColumnNames.Id, EntityQueryOp.LT, 0);

            return XtraMainForm2.mPersMgr.GetEntities<ReceiptTender>(qry, QueryStrategy.CacheOnly);
        }

        /// <summary>
        /// Tender type is matched against pTypes, but the date range is tested on the related
        /// header's ReceiptDateTime, not on the tender's own DateTime. The nested subquery keeps
        /// headers whose CompanyLocation has the given InvGroupId.
        /// </summary>
        public static EntityList<ReceiptTender> getByStoreDateType(long? pInvGroupId, DateTime timeStart, DateTime timeEnd, List<string> pTypes, QueryStrategy queryStrategy)
        {
            RdbQuery theQry = new RdbQuery(typeof(ReceiptTender));
            theQry.AddClause(cPersistenceHelper.CompanyCodeClause);
            theQry.AddClause(ReceiptTender.ColumnNames.TenderType, EntityQueryOp.In, pTypes);

            RdbSubquery qh = theQry.AddSubquery(Model.EntityRelations.ReceiptHeader_ReceiptTender);
            qh.AddClause(ReceiptHeaderDataRow.ReceiptDateTimeEntityColumn, EntityQueryOp.Between, timeStart, timeEnd);

            RdbSubquery ql = qh.AddSubquery(Model.EntityRelations.CompanyLocation_ReceiptHeader);
            ql.AddClause("InvGroupId", EntityQueryOp.EQ, pInvGroupId);

            return XtraMainForm2.mPersMgr.GetEntities<ReceiptTender>(theQry, queryStrategy);
        }

        public static EntityList<ReceiptTender> getByTenderType(string pLocationId, long? pReceiptNum, string pTenderType, QueryStrategy queryStrategy)
        {
            RdbQuery qry = new RdbQuery(typeof(ReceiptTender));
            qry.AddClause(cPersistenceHelper.CompanyCodeClause);
            qry.AddClause(ReceiptTender.ColumnNames.LocationId, EntityQueryOp.EQ, pLocationId);
            qry.AddClause(ReceiptTender.ColumnNames.ReceiptNum, EntityQueryOp.EQ, pReceiptNum);
            qry.AddClause(ReceiptTenderDataRow.TenderTypeEntityColumn, EntityQueryOp.EQ, pTenderType);

            return XtraMainForm2.mPersMgr.GetEntities<ReceiptTender>(qry, queryStrategy);
        }

        /// <summary>
        /// Each listed type adds its own not-equal clause, so a tender matching any of them is left
        /// out; an empty list applies no type filter.
        /// </summary>
        public static EntityList<ReceiptTender> getByTenderType_Exclude(string pLocationId, long? pReceiptNum, List<string> pTenderType, QueryStrategy queryStrategy)
        {
            RdbQuery qry = new RdbQuery(typeof(ReceiptTender));
            qry.AddClause(cPersistenceHelper.CompanyCodeClause);
            qry.AddClause(ReceiptTender.ColumnNames.LocationId, EntityQueryOp.EQ, pLocationId);
            qry.AddClause(ReceiptTender.ColumnNames.ReceiptNum, EntityQueryOp.EQ, pReceiptNum);

            foreach (string theType in pTenderType)
            {
                qry.AddClause(ReceiptTenderDataRow.TenderTypeEntityColumn, EntityQueryOp.NE, theType);
            }

            return XtraMainForm2.mPersMgr.GetEntities<ReceiptTender>(qry, queryStrategy);
        }

        public static EntityList<ReceiptTender> getByWkstDate(string pLocationId, DateTime pStart, DateTime pEnd, QueryStrategy queryStrategy)
        {
            // These values are matched against the header's ReceiptType below.
            List<long> types = new List<long>();
            types.Add(0L);
            types.Add(1L);

            RdbQuery qry = new RdbQuery(typeof(ReceiptTender));

            RdbSubquery qh = qry.AddSubquery(Model.EntityRelations.ReceiptHeader_ReceiptTender);
            // Company code, location, type and date are all tested on the related header rather
            // than on the tender.
            qh.AddClause(cPersistenceHelper.CompanyCodeClause);
            qh.AddClause(ReceiptHeaderDataRow.LocationIdEntityColumn, EntityQueryOp.EQ, pLocationId);
            qh.AddClause(ReceiptHeaderDataRow.ReceiptTypeEntityColumn, EntityQueryOp.In, types);
            qh.AddClause(ReceiptHeaderDataRow.ReceiptDateTimeEntityColumn, EntityQueryOp.Between, pStart, pEnd);

            // The span brings each tender's ReceiptCharge rows back in the same fetch.
            qry.AddSpan(Model.EntityRelations.ReceiptTender_ReceiptCharge);

            return XtraMainForm2.mPersMgr.GetEntities<ReceiptTender>(qry, queryStrategy);
        }

        public static EntityList<ReceiptTender> getByWkstDateType(string pLocationId, DateTime pStart, DateTime pEnd, List<string> pTypes, QueryStrategy queryStrategy)
        {
            RdbQuery qry = new RdbQuery(typeof(ReceiptTender));
            qry.AddClause(cPersistenceHelper.CompanyCodeClause);
            qry.AddClause(ReceiptTender.ColumnNames.LocationId, EntityQueryOp.EQ, pLocationId);
            // Unlike getByStoreDateType, this range is tested on the tender's own DateTime column.
            qry.AddClause(ReceiptTender.ColumnNames.DateTime, EntityQueryOp.Between, pStart, pEnd);
            qry.AddClause(ReceiptTender.ColumnNames.TenderType, EntityQueryOp.In, pTypes);

            return XtraMainForm2.mPersMgr.GetEntities<ReceiptTender>(qry, queryStrategy);
        }

        public static EntityList<ReceiptTender> getList(ReceiptHeader pHeader, QueryStrategy queryStrategy)
        {
            // This delegates to the overload below, so it also triggers the null-receipt-number
            // refresh.
            return getList(pHeader.LocationId, pHeader.ReceiptNum, queryStrategy);
        }

        public static EntityList<ReceiptTender> getList(string pLocationId, QueryStrategy queryStrategy)
        {
            RdbQuery qry = new RdbQuery(typeof(ReceiptTender));
            qry.AddClause(cPersistenceHelper.CompanyCodeClause);
            qry.AddClause(ReceiptTender.ColumnNames.LocationId, EntityQueryOp.EQ, pLocationId);

            return XtraMainForm2.mPersMgr.GetEntities<ReceiptTender>(qry, queryStrategy);
        }

        public static EntityList<ReceiptTender> getList(string pLocationId, long? pReceiptNum, QueryStrategy queryStrategy)
        {
            // Before each lookup, this refreshes from the data source every tender of the last two
            // months that has no ReceiptNum, overwriting cached changes to them. Its result is
            // discarded, so only the cache is affected.
            getNullReceiptNums_LastXMonths(-2);

            RdbQuery qry = new RdbQuery(typeof(ReceiptTender));
            qry.AddClause(cPersistenceHelper.CompanyCodeClause);
            qry.AddClause(ReceiptTender.ColumnNames.LocationId, EntityQueryOp.EQ, pLocationId);
            qry.AddClause(ReceiptTender.ColumnNames.ReceiptNum, EntityQueryOp.EQ, pReceiptNum);

            return XtraMainForm2.mPersMgr.GetEntities<ReceiptTender>(qry, queryStrategy);
        }

        public static EntityList<ReceiptTender> getNullReceiptNums_Last6Months()
        {
            return getNullReceiptNums_LastXMonths(-6);
        }
        /// <summary>
        /// monthOffset is added to today's date, so callers pass a negative count; -6 keeps tenders
        /// dated at or after midnight six months ago.
        /// </summary>
        public static EntityList<ReceiptTender> getNullReceiptNums_LastXMonths(int monthOffset)
        {
            EntityList<ReceiptTender> theTenders = new EntityList<ReceiptTender>();

            RdbQuery qry = new RdbQuery(typeof(ReceiptTender));
            // The company code comes from cCompany.CompanyCode rather than the shared clause used
            // elsewhere.
            qry.AddClause(ReceiptTenderDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            qry.AddClause(ReceiptTenderDataRow.ReceiptNumEntityColumn, EntityQueryOp.EQ, null);
            qry.AddClause(ReceiptTenderDataRow.DateTimeEntityColumn, EntityQueryOp.GE, DateTime.Today.AddMonths(monthOffset));

            // Rows are read in pages of 5000 until IsLastPage. Each page is fetched from the data
            // source with OverwriteChanges, so unsaved edits to these tenders in the cache are
            // replaced.
            PagedRdbQuery pageQry = new PagedRdbQuery(qry);
            pageQry.PageSize = 5000;
            pageQry.PagesShouldOverlap = false;
            theTenders.AddRange(XtraMainForm2.mPersMgr.GetEntities<ReceiptTender>(pageQry, new QueryStrategy(FetchStrategy.DataSourceOnly, MergeStrategy.OverwriteChanges)));

            while (pageQry.IsLastPage == false)
            {
                pageQry.NextPage();
                theTenders.AddRange(XtraMainForm2.mPersMgr.GetEntities<ReceiptTender>(pageQry, new QueryStrategy(FetchStrategy.DataSourceOnly, MergeStrategy.OverwriteChanges)));
            }


            return theTenders;
        }


        public static ReceiptTender getSingle(long? id)
        {
            RdbQuery qry = new RdbQuery(typeof(ReceiptTender));
            qry.AddClause(ReceiptTenderDataRow.IdEntityColumn, EntityQueryOp.EQ, id);

            PagedRdbQuery pageQry = new PagedRdbQuery(qry);
            pageQry.PageSize = 1;
            pageQry.PagesShouldOverlap = false;

            // The fetch uses cCompany.StrategyTemp; a null entity or one without a company code is
            // returned as a plain null.
            ReceiptTender r = XtraMainForm2.mPersMgr.GetEntity<ReceiptTender>(qry, cCompany.StrategyTemp);
            if (isNullEntity(r)) return null;
            else return r;
        }

        /// <summary>
        /// A tender counts as missing if it is null, is the persistence null entity, or has no
        /// CompanyCode value.
        /// </summary>
        public static bool isNullEntity(ReceiptTender pItem)
        {
            if (pItem == null) return true;
            if (pItem.IsNullEntity) return true;
            if (!pItem.CompanyCode.HasValue) return true;

            return false;
        }
    }
}
