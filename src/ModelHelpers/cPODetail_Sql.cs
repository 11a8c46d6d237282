/*
 * Turns modified PODetail entities into SQL statements and queues them under the PODetail source
 * table. All public methods do nothing unless both UseSqlEntityUpdate and the PODetail setting are
 * on. SqlSave() gathers every Modified PODetail, and SqlSave(list) converts them through
 * SqlConvert and hands the statements to cSqlQueue. SqlConvert builds changes-only SQL for each
 * entity and then rejects that entity's pending changes.
 */
using System;
using System.Collections.Generic;
using System.Data;

using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;
using Model;
using FrontEnd.Common;
using FrontEnd.Common.ModelInfo;
using FrontEnd.Helper_Classes;
using FrontEnd.Settings;

namespace FrontEnd.ModelHelpers {
    public partial class cPODetail {
        /// <summary>
        /// Built once, when the type is first used, from the PODetail table mapping, and shared by
        /// conversion and queuing.
        /// </summary>
        private static cTableInfo _tableInfo = new cTableInfo(PODetailDT.GetMapping());

        public static String SqlConvert(PODetail customer) {
            // When either setting is off, the empty string returned here is dropped by the list
            // overload.
            if (!TestSettings.Default.UseSqlEntityUpdate) return "";
            if (!SqlEntityUpdateSettings.Default.PODetail) return "";

            String mReturn = cSqlBuilder.ConvertEntity(customer, _tableInfo, eSqlBuilderType.changesOnly);

            // Rejecting changes returns the row to its unchanged state, so the edit now exists
            // only in the returned SQL statement.
            if (customer.RowState == DataRowState.Modified)
                customer.RejectChanges();

            return mReturn;
        }
        public static List<String> SqlConvert(List<PODetail> customerList) {
            if (!TestSettings.Default.UseSqlEntityUpdate) return new List<String>();
            if (!SqlEntityUpdateSettings.Default.PODetail) return new List<String>();

            List<String> mReturn = new List<String>();

            foreach (PODetail customer in customerList) {
                String mSql = ModelHelpers.cPODetail.SqlConvert(customer);

                // Skips entities that produced no statement, such as unchanged rows or rows
                // disabled by the settings.
                if (mSql != "" && mSql != null) {
                    mReturn.Add(mSql);
                }
            }

            return mReturn;
        }

        public static void SqlSave() {
            if (!TestSettings.Default.UseSqlEntityUpdate) return;
            if (!SqlEntityUpdateSettings.Default.PODetail) return;

            List<PODetail> customerList = new List<PODetail>();
            // Only Modified rows are collected; added and deleted PODetail rows are not picked up
            // here.
            customerList.AddRange(XtraMainForm2.getPersMgr.GetEntities<PODetail>(DataRowState.Modified));

            SqlSave(customerList);
        }
        public static void SqlSave(List<PODetail> customerList) {
            if (!TestSettings.Default.UseSqlEntityUpdate) return;
            if (!SqlEntityUpdateSettings.Default.PODetail) return;

            List<String> mStatements = ModelHelpers.cPODetail.SqlConvert(customerList);

            if (mStatements != null) {
                if (mStatements.Count > 0) {
                    // Nothing is queued when no statements were produced.
                    cSqlQueue.AddToQueue(_tableInfo.SourceTableName, mStatements);
                }
            }
        }
    }

    /// <summary>
    /// GetMapping builds a temporary table instance only to get its TableMappingInfo.
    /// </summary>
    public class PODetailDT : PODetailDataTable {
        public static TableMappingInfo GetMapping() {
            PODetailDT mDataTable = new PODetailDT();
            return mDataTable.CreateTableMappingInfo();
        }
    }
}
