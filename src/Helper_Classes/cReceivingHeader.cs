/*
 * Static helpers for ReceivingHeader entities: city, state and zip read from the header's company
 * location, a null-entity check, a per-location count of receivings run as raw SQL, and two ways
 * of picking the next receiving number. GetNewReceiveNum builds on receiveCount, while
 * GetNewReceiveNum2 reads the highest existing number. GetNewReceiveNumTest times the two against
 * each other and shows the result. receiveCount keeps the dynamic result type it builds in a
 * static property, so later calls reuse it.
 */
using System;
using System.Linq;
using Model;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using System.ComponentModel;
using DevExpress.XtraEditors;
using FrontEnd.ViewModels;
using FrontEnd.Prompts;

namespace FrontEnd.Helper_Classes
{
    public class cReceivingHeader
    {
        #region Public Methods

        /// <summary>
        /// Returns an empty string when the header has no company location; otherwise the city
        /// comes from cCompanyLocation.
        /// </summary>
        public static string City(ReceivingHeader pHeader)
        {
            var mCLoc = pHeader.CompanyLocation;
            if (mCLoc == null) { return ""; }
            return cCompanyLocation.City(mCLoc);
        }

        /// <summary>
        /// Next number = 1 + configured starting number + receivings counted at the location; e.g.
        /// start 1000 with 5 existing receivings gives 1006. Because receiveCount returns 0 on
        /// failure, a failed count yields start + 1.
        /// </summary>
        private static long GetNewReceiveNum(PersistenceManager mPersMgr, string locationId)
        {
            //Old way: counts the existing receivings

            long mNewReceiveNum = 1 + TerminalSettings.Default.mStartingReceiveNum;

            var receiveCount = cReceivingHeader.receiveCount(mPersMgr, locationId);
            mNewReceiveNum = 1 + TerminalSettings.Default.mStartingReceiveNum + receiveCount;

            return mNewReceiveNum;
        }

        /// <summary>
        /// Loads the one ReceivingHeader with the highest ReceivingNum for the location and returns
        /// that number plus one, never less than start + 1: with start 1000, a top number of 1500
        /// gives 1501, while 900 or no header at all gives 1001.
        /// </summary>
        private static long GetNewReceiveNum2(PersistenceManager mPersMgr, string locationId)
        {
            //New way: takes the highest receiving number

            long mNewReceiveNum = 1 + TerminalSettings.Default.mStartingReceiveNum;

            var query = new RdbQuery(typeof(ReceivingHeader));
            query.AddClause("LocationId", EntityQueryOp.EQ, locationId);
            query.AddOrderBy(ReceivingHeader.ReceivingNumEntityColumn, ListSortDirection.Descending);
            var rh = mPersMgr.GetEntity<ReceivingHeader>(query, QueryStrategy.Normal);

            if (!cReceivingHeader.isNullEntity(rh))
            {
                if (rh.ReceivingNum >= mNewReceiveNum)
                {
                    mNewReceiveNum = cConvert.ToInt64(rh.ReceivingNum) + 1;
                }
            }

            return mNewReceiveNum;
        }

        /// <summary>
        /// Provides an indication of the difference in speed between the two methods
        /// </summary>
        public static void GetNewReceiveNumTest(PersistenceManager mPersMgr)
        {
            FrontEnd.Prompts.cProgressBox.Show("Testing Get New ReceiveNum");

            string msg = "Average Time Getting New ReceiveNum";
            try
            {
                TimeSpan UseOldMethod = new TimeSpan();
                TimeSpan UseNewMethod = new TimeSpan();
                DateTime d1 = DateTime.Now;
                DateTime d1B = DateTime.Now;

                // Runs 250 rounds on the same location: even rounds time GetNewReceiveNum and odd
                // rounds time GetNewReceiveNum2, each measured with DateTime.Now around a single
                // call.
                int testCount = 250;
                int oldCount = 0;
                int newCount = 0;
                var locationId = SessionViewModel.Active.LocationId;

                for (int i = 0; i < testCount; i++)
                {
                    cProgressBox.UpdateProgress(i, testCount, "Testing Get New ReceiveNum");

                    if (i % 2 == 0)
                    {
                        //Old Method
                        oldCount++;

                        d1 = DateTime.Now;
                        cReceivingHeader.GetNewReceiveNum(mPersMgr, locationId);
                        UseOldMethod = UseOldMethod.Add(DateTime.Now.Subtract(d1));
                    }
                    else
                    {
                        //New Method
                        newCount = newCount + 2;

                        d1B = DateTime.Now;
                        cReceivingHeader.GetNewReceiveNum2(mPersMgr, locationId);
                        UseNewMethod = UseNewMethod.Add(DateTime.Now.Subtract(d1B));
                    }
                }

                // Each method's total ticks are divided by its counter and turned back into a
                // TimeSpan for display.
                var x = UseOldMethod.Ticks;
                decimal avgOld = cConvert.ToDecimal(x) / oldCount;
                var y = UseNewMethod.Ticks;
                decimal avgNew = cConvert.ToDecimal(y) / newCount;

                string avgOldTime = cConvert.ToTimeDuration(new TimeSpan(cConvert.ToInt64(avgOld)));
                string avgNewTime = cConvert.ToTimeDuration(new TimeSpan(cConvert.ToInt64(avgNew)));

                // The first method is labelled PassthruRdbQuery and the second IdeaBlade in the
                // message.
                msg += Environment.NewLine + "PassthruRdbQuery Avg Time: " + avgOldTime;
                msg += Environment.NewLine + "IdeaBlade Avg Time: " + avgNewTime;
            }
            catch
            {
            }
            // Any exception in the loop is swallowed, so the progress box is still closed and the
            // message may show only its heading.
            cProgressBox.Close();

            XtraMessageBox.Show(msg);
        }

        /// <summary>
        /// Returns true for null or a null entity; if reading IsNullEntity throws, the exception is
        /// swallowed and the method returns false.
        /// </summary>
        public static bool isNullEntity(ReceivingHeader pItem)
        {
            try
            {
                if (pItem == null) { return true; }
                if (pItem.IsNullEntity) { return true; }
            }
            catch
            {
                //Don't print the error
            }

            return false;
        }

        public static int receiveCount(PersistenceManager pPersMgr, string locationId)
        {
            DateTime start = DateTime.Now;
            int cnt = 0;

            try
            {
                //Start: PassthruRdbQuery
                try
                {
                    // The dynamic entity type for the count result is created once and cached in
                    // receiveCountType; later calls skip creation.
                    if (receiveCountType == null)
                    {
                        receiveCountType = DynamicEntityTypeBuilder.CreateType("receiveCount", "Default");
                    }
                }
                catch (Exception ex)
                {
                    // If the type is already registered, the existing one is looked up by its key
                    // and cached instead; any other creation error is ignored here.
                    if (ex.Message.Contains("Dynamic Type: receiveCount already exists"))
                    {
                        var typeInfo = EntityTypeInfo.GetByDynamicTypeKey("receiveCount");
                        receiveCountType = typeInfo.EntityType;
                    }
                }

                string sql;
                sql = "SELECT COUNT([Id]) FROM [dbo].[ReceivingHeader] WHERE [CompanyCode] = {0} AND [LocationId] = '{1}'";
                // A null location id becomes empty, and each single quote in it is doubled so it
                // stays inside the quoted SQL literal; the company code is inserted unquoted.
                sql = string.Format(sql, cCompanyInfo.CompanyCode, (locationId ?? string.Empty).Replace("'", "''"));

                var query = new PassthruRdbQuery(receiveCountType, sql);
                var results = pPersMgr.GetEntities<DynamicEntity>(query);

                //Make sure a count value is returned
                if (results != null)
                {
                    // The count is read from the first column of the first row; with no row or no
                    // column, cnt stays 0.
                    if (results.Count > 0)
                    {
                        if (results[0].ItemArray != null)
                        {
                            if (results[0].ItemArray.Count() > 0)
                            {
                                var xValue = results[0].ItemArray[0];

                                cnt = cConvert.ToInt(xValue);
                            }
                        }
                    }
                }
                //End: PassthruRdbQuery

            }
            catch (Exception e)
            {
                // Any failure is logged and the method returns 0; the elapsed time is logged
                // either way.
                cDebug.log_ExMessage(e, "receiptCount");
            }

            cDebug.log_General("PassthruRdbQuery receiptCount", start);

            return cnt;
        }

        /// <summary>
        /// Shared by every call to receiveCount; stays null until a type is first created or looked
        /// up.
        /// </summary>
        private static Type receiveCountType { get; set; }

        /// <summary>
        /// Same pattern as City: empty string without a company location, otherwise delegated to
        /// cCompanyLocation.
        /// </summary>
        public static string State(ReceivingHeader pHeader)
        {
            var mCLoc = pHeader.CompanyLocation;
            if (mCLoc == null) { return ""; }
            return cCompanyLocation.State(mCLoc);
        }

        /// <summary>
        /// Same pattern as City, delegating to cCompanyLocation.Zip.
        /// </summary>
        public static string Zip(ReceivingHeader pHeader)
        {
            var mCLoc = pHeader.CompanyLocation;
            if (mCLoc == null) { return ""; }
            return cCompanyLocation.Zip(mCLoc);
        }

        #endregion
    }
}
