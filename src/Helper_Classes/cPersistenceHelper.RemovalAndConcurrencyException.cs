/*
 * Removes entities from an IdeaBlade PersistenceManager and logs each removal. It also recovers
 * from a DBConcurrencyException by refetching the conflicting row with a merge strategy. The
 * removal overloads build a trace message (type, primary key, sometimes create date and stack
 * trace, or counts per type) and then call a base method that does the removal. For concurrency
 * errors, the row is taken from the exception, matched by its exact runtime type and refetched
 * with RefetchEntity. If the refetch throws an error that mentions MergeStrategy, the call retries
 * with a fallback strategy and may rewrite the shared static default that the two-argument entry
 * overload reads.
 */
using Model;
using FrontEnd.Helper_Classes;
using SplashScreen;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using IdeaBlade.Persistence;

namespace FrontEnd.Helper_Classes
{
	#region cPersistenceHelper (file partial)

public partial class cPersistenceHelper
{
        /// <summary>
        /// Strategy used by the two-argument HandleConcurrencyError overload. The catch block of
        /// the three-argument overload overwrites it when the framework reports "Invalid
        /// MergeStrategy for this operation", so later calls start from the fallback strategy
        /// instead of retrying the rejected one.
        /// </summary>
        public static MergeStrategy defaultConcurrencyMergeStrategy;
        #region auto ID subs 
        /// <summary>
        /// Gives a Zout row its primary key by passing the Zout IdEntity column to the shared
        /// GenPrimaryKey routine.
        /// </summary>
        private static void GenPrimaryKey_Zout(PersistenceManager mPersMgr, Model.Zout aItem)
        {
            GenPrimaryKey(mPersMgr, aItem, ZoutDataRow.IdEntityColumn);
        }

#endregion

#region RemoveEntityFromManager
        /// <summary>
        /// Writes one trace line with the runtime type, the primary key and the current stack
        /// trace, then removes the entity through the basic path. WriteLineIf is given true, so the
        /// line is written on every call.
        /// </summary>
        public static void RemoveEntityFromManager(IdeaBlade.Persistence.Entity aItem)
        {
            string msg = "Removing " + FrontEnd.Helper_Classes.cConvert.ToString(aItem.GetType()) + " from Manager";
            // Reading or formatting the key may throw. The empty catch keeps the message without
            // the key, so the log line and the removal still happen.
            try { msg += ". Entity Primary Key: " + aItem.PrimaryKey.ToString(); }
	        catch (Exception) { }
		    msg += ". Stack Trace: " + System.Environment.StackTrace;
            IdeaBlade.Util.TraceFns.WriteLineIf(true, msg);
            cPersistenceHelper.RemoveEntityFromManager_Basic(aItem);
        }

        /// <summary>
        /// Chosen by the compiler only when the argument's static type is ReceiptDetail. A
        /// ReceiptDetail held in an Entity variable goes to the general overload above and gets no
        /// CreateDate in its log.
        /// </summary>
        public static void RemoveEntityFromManager(ReceiptDetail aItem)
        {
            string msg = "Removing " + FrontEnd.Helper_Classes.cConvert.ToString(aItem.GetType()) + " from Manager";
            try { msg += ". Entity Primary Key: " + aItem.PrimaryKey.ToString(); }
            catch (Exception) { }
            // Guarded separately from the key, so a failure on one part still leaves the other in
            // the message.
            try { msg += ". CreateDate: " + FrontEnd.Helper_Classes.cConvert.ToString(aItem.CreateDate); }
            catch (Exception) { }
            msg += ". Stack Trace: " + System.Environment.StackTrace;
            IdeaBlade.Util.TraceFns.WriteLineIf(true, msg);
            cPersistenceHelper.RemoveEntityFromManager_Basic(aItem);
        }

        /// <summary>
        /// ServiceObject and ServiceTender arguments bind here at compile time. They skip all
        /// logging and go straight to the basic removal.
        /// </summary>
        public static void RemoveEntityFromManager(ServiceObject aItem) { RemoveEntityFromManager_Basic(aItem); }
        public static void RemoveEntityFromManager(ServiceTender aItem) { RemoveEntityFromManager_Basic(aItem); }

        /// <summary>
        /// Common end point of every RemoveEntityFromManager overload. It calls
        /// cEntity.RemoveFromManager_base without logging anything.
        /// </summary>
        public static void RemoveEntityFromManager_Basic(IdeaBlade.Persistence.Entity pEntity)
        { FrontEnd.Common.cEntity.RemoveFromManager_base(pEntity); }
        #endregion RemoveEntityFromManager 


        #region PM_RemoveEntities
        /// <summary>
        /// Supplies the default header text and delegates to the overload that appends counts per
        /// type.
        /// </summary>
        public static void PM_RemoveEntities(IdeaBlade.Persistence.PersistenceManager pPersMgr, List<Entity> aList)
        {
            string msg = "Removing Entities from Manager.";
            cPersistenceHelper.PM_RemoveEntities(pPersMgr, aList, msg);
        }

        /// <summary>
        /// Adds one line per distinct runtime type to msg, writes the trace, then removes the whole
        /// list in one RemoveEntities call. Example: three ReceiptDetail and one ReceiptHeader give
        /// the header, then "Model.ReceiptDetail Count: 3", then "Model.ReceiptHeader Count: 1",
        /// each on its own line. The groups follow the order in which each type first appears. An
        /// empty list adds no lines, but the header is still logged and RemoveEntities is still
        /// called.
        /// </summary>
        public static void PM_RemoveEntities(IdeaBlade.Persistence.PersistenceManager pPersMgr, List<Entity> aList, string msg)
        {
            // logs the count of removed entities per type
            var entList = aList.GroupBy(x => x.GetType());
            foreach (IGrouping<Type, Entity> eC in entList)
            {
                // The first element's type is the same as the group key, because the grouping is
                // by GetType.
                Type obType = eC.First().GetType();
                int iC = eC.Count();
                msg += string.Format("{0}{1} Count: {2}", Environment.NewLine, obType.ToString(), iC);
            }
            IdeaBlade.Util.TraceFns.WriteLineIf(true, msg);

            cPersistenceHelper.PM_RemoveEntities_base(pPersMgr, aList);
        }

        /// <summary>
        /// Same as the List overload but for an EntityList. It routes through the EntityList-taking
        /// overload below.
        /// </summary>
        public static void PM_RemoveEntities(IdeaBlade.Persistence.PersistenceManager pPersMgr, EntityList<Entity> aList)
        {
            string msg = "Removing Entities from Manager.";
            cPersistenceHelper.PM_RemoveEntities(pPersMgr, aList, msg);
        }

        /// <summary>
        /// Duplicates the List version's logging so that an EntityList can be passed without
        /// copying it. Any change to the log format has to be made in both.
        /// </summary>
        public static void PM_RemoveEntities(IdeaBlade.Persistence.PersistenceManager pPersMgr, EntityList<Entity> aList, string msg)
        {
            // logs the count of removed entities per type
            var entList = aList.GroupBy(x => x.GetType());
            foreach (IGrouping<Type, Entity> eC in entList)
            {
                Type obType = eC.First().GetType();
                int iC = eC.Count();
                msg += string.Format("{0}{1} Count: {2}", Environment.NewLine, obType.ToString(), iC);
            }
            IdeaBlade.Util.TraceFns.WriteLineIf(true, msg);

            cPersistenceHelper.PM_RemoveEntities_base(pPersMgr, aList);
        }

        /// <summary>
        /// Takes the non-generic IEnumerable so that both List&lt;Entity&gt; and
        /// EntityList&lt;Entity&gt; can reach the single RemoveEntities call.
        /// </summary>
        public static void PM_RemoveEntities_base(IdeaBlade.Persistence.PersistenceManager pPersMgr, System.Collections.IEnumerable aList)
        { pPersMgr.RemoveEntities(aList); }
        #endregion PM_RemoveEntities

        #region PM_RemoveEntity

        /// <summary>
        /// Builds the default message with the primary key when it can be read. If reading it
        /// throws, the message has no key and the removal still goes ahead.
        /// </summary>
        public static void PM_RemoveEntity(IdeaBlade.Persistence.PersistenceManager pPersMgr, Entity vEntity)
        {
            string msg = "Removing Entity from Manager.";
            try { msg += " PK: " + vEntity.PrimaryKey.ToString(); }
            catch (Exception) { }
            cPersistenceHelper.PM_RemoveEntity(pPersMgr, vEntity, msg);
        }

        /// <summary>
        /// Writes the caller's message unconditionally, then removes the single entity from the
        /// given manager.
        /// </summary>
        public static void PM_RemoveEntity(IdeaBlade.Persistence.PersistenceManager pPersMgr, Entity vEntity, string msg)
        {
            IdeaBlade.Util.TraceFns.WriteLineIf(true, msg);
            pPersMgr.RemoveEntity(vEntity);
        }
        #endregion PM_RemoveEntity


        /// <summary>
        /// Builds one diagnostic line for an entity: type, primary key, RowState and RowError when
        /// it is not null. For a Modified row it also lists the changed columns, then hands the
        /// line to cDebug.log_PersistenceHelper. If the type, key or state part throws, the outer
        /// catch drops the whole line and nothing is logged.
        /// </summary>
        public static void LogEntityTypeAndPrimaryKey(Entity vEntity)
        {
            try
            {
                string sLog = "Entity Type: ";
                sLog += vEntity.GetType().ToString();
                sLog += ". Entity Primary Key: " + vEntity.PrimaryKey.ToString();
                sLog += ". RowState: " + vEntity.RowState.ToString();
                if(vEntity.RowError != null)
                { sLog += ". RowError: " + vEntity.RowError; }

                // Failures while finding changed columns are contained here, so the line is still
                // logged, just without the changed fields.
                try 
                {
                    // Only a Modified row is compared, since the comparison needs both a Current
                    // and an Original version.
                    if (vEntity.RowState == DataRowState.Modified)
                    {
                        string sChg = "";
                        DataColumnCollection cols = vEntity.Table.Columns;
                        foreach (DataColumn c in cols)
                        {
                            string sCol = c.ColumnName;
                            string sCurRow = "";
                            // Reading a version of a column can throw. The per-column catch skips
                            // that column and moves on to the rest.
                            try
                            {
                                object oCur = vEntity[sCol, DataRowVersion.Current];
                                object oOrig = vEntity[sCol, DataRowVersion.Original];
                                string sCur = cConvert.ToString(oCur);
                                string sOrig = cConvert.ToString(oOrig);
                                // The check compares the cConvert.ToString forms of the two
                                // values, not the objects. The column name is recorded only when
                                // those strings differ.
                                if(sCur != sOrig) sCurRow = sCol;
                            }
                            catch { }
                            // A separator is added only when there is already a name and this
                            // column also changed. Example: with columns A (changed), B
                            // (unchanged) and C (changed), sChg becomes "A", stays "A", then
                            // becomes "A, C". The non-short-circuit & gives the same result here
                            // because both sides are plain bools.
                            if(sChg != "" & sCurRow != "") sChg += ", ";
                            sChg += sCurRow;
                        }
                        // When no column differs, nothing is appended, so an unchanged Modified
                        // row logs only its type, key and state.
                        if (sChg != "")
                        {
                            sChg = ". Changed Fields: " + sChg;
                            sLog += sChg;
                        }
                    }
                }
                catch { }

                cDebug.log_PersistenceHelper(sLog);
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// True only when RowError is neither null nor the empty string.
        /// </summary>
        private static bool RowErrorNotBlank(Entity vEntity)
        {
            if (vEntity.RowError == null) return false;
            else if (vEntity.RowError == "") return false;
            else return true;
        }


        /// <summary>
        /// Walks the exception chain starting with the exception that is passed in. It writes the
        /// message, type and stack trace of each link, gated by pCondition, until InnerException is
        /// null. A null argument writes nothing. The argument itself is also labelled
        /// "InnerException" in the output.
        /// </summary>
        public static void RecordInnerException(Exception innerEx, bool pCondition)
        {
            while (innerEx != null)
            {
                IdeaBlade.Util.TraceFns.WriteLineIf(pCondition, "InnerException message: " + innerEx.Message);
                // The type lookup is wrapped on its own, so a failure there still lets the stack
                // trace line and the walk continue.
                try
                {
                    String type = innerEx.GetType().ToString();
                    IdeaBlade.Util.TraceFns.WriteLineIf(pCondition, "InnerException Type: " + type);
                }
                catch { }
                IdeaBlade.Util.TraceFns.WriteLineIf(pCondition, "InnerException Stacktrace:    " + innerEx.StackTrace);

                innerEx = innerEx.InnerException;
            }
        }

        /// <summary>
        /// Convenience entry that uses the main form's shared manager, XtraMainForm2.mPersMgr.
        /// </summary>
        public static bool HandleConcurrencyError(System.Data.DBConcurrencyException ex)
        { return HandleConcurrencyError(XtraMainForm2.mPersMgr, ex); }
        /// <summary>
        /// Casts the failed row to an Entity and hands it, with the shared default strategy, to the
        /// Entity-taking HandleConcurrencyError overload. If the cast or that call throws, the
        /// catch falls back to the exception-taking overload below with the same default strategy.
        /// </summary>
        public static bool HandleConcurrencyError(IdeaBlade.Persistence.PersistenceManager pPersMgr, System.Data.DBConcurrencyException ex)
        {
            try
            {
                System.Data.DataRow vEnt = (System.Data.DataRow)ex.Row;
                Entity vEntity = (Entity)vEnt;
                return cPersistenceHelper.HandleConcurrencyError(pPersMgr, vEntity, defaultConcurrencyMergeStrategy);
            }
            catch
            {
                return cPersistenceHelper.HandleConcurrencyError(pPersMgr, ex, defaultConcurrencyMergeStrategy);
            }
        }
        /// <summary>
        /// Refetches the row carried by the exception, using mergeStrategy. Returns true only when
        /// a branch below matches and finishes without throwing, or when a fallback retry succeeds.
        /// </summary>
        public static bool HandleConcurrencyError(IdeaBlade.Persistence.PersistenceManager pPersMgr, System.Data.DBConcurrencyException ex, MergeStrategy mergeStrategy)
        {
            bool wasUsed = false;
            try
            {
                string msg = ex.Message + " ---------- " + ex.StackTrace;
                // Written only when the SavingDebug setting is on, unlike the removal logs above,
                // which always write.
                IdeaBlade.Util.TraceFns.WriteLineIf(FrontEnd.Settings.DebugSettings.Default.SavingDebug, msg);

                // If the exception carries no row, the GetType call below throws
                // NullReferenceException. The catch then logs it, finds no "MergeStrategy" text
                // and returns false.
                System.Data.DataRow dvr = (System.Data.DataRow)ex.Row;
                
                #region merge strategy
                // The matching uses exact runtime-type equality, so a subclass of a listed model
                // type matches no branch. Every branch casts to its own type so that RefetchEntity
                // is called with that concrete type.
                if (dvr.GetType() == typeof(Model.Addresses))
                {
                    Model.Addresses vEnt = (Model.Addresses)dvr;
                        pPersMgr.RefetchEntity(vEnt, mergeStrategy);
                }
                else if (dvr.GetType() == typeof(Model.Barcodes))
                {
                    Model.Barcodes vEnt = (Model.Barcodes)dvr;
                        pPersMgr.RefetchEntity(vEnt, mergeStrategy);
                }
                else if (dvr.GetType() == typeof(Model.CashDrawerAudit))
                {
                    Model.CashDrawerAudit vEnt = (Model.CashDrawerAudit)dvr;
                        pPersMgr.RefetchEntity(vEnt, mergeStrategy);
                }
                else if (dvr.GetType() == typeof(Model.Categories))
                {
                    Model.Categories vEnt = (Model.Categories)dvr;
                        pPersMgr.RefetchEntity(vEnt, mergeStrategy);
                }
                else if (dvr.GetType() == typeof(Model.CommissionLevels))
                {
                    Model.CommissionLevels vEnt = (Model.CommissionLevels)dvr;
                        pPersMgr.RefetchEntity(vEnt, mergeStrategy);
                }
                else if (dvr.GetType() == typeof(Model.CompanyAddress))
                {
                    Model.CompanyAddress vEnt = (Model.CompanyAddress)dvr;
                        pPersMgr.RefetchEntity(vEnt, mergeStrategy);
                }
                else if (dvr.GetType() == typeof(Model.CompanyInfo))
                {
                    Model.CompanyInfo vEnt = (Model.CompanyInfo)dvr;
                        pPersMgr.RefetchEntity(vEnt, mergeStrategy);
                }
                else if (dvr.GetType() == typeof(Model.CompanyLocation))
                {
                    Model.CompanyLocation vEnt = (Model.CompanyLocation)dvr;
                        pPersMgr.RefetchEntity(vEnt, mergeStrategy);
                }
                else if (dvr.GetType() == typeof(Model.Customer))
                {
                    Model.Customer vEnt = (Model.Customer)dvr;
                        pPersMgr.RefetchEntity(vEnt, mergeStrategy);
                }
                else if (dvr.GetType() == typeof(Model.CustomerAddress))
                {
                    Model.CustomerAddress vEnt = (Model.CustomerAddress)dvr;
                        pPersMgr.RefetchEntity(vEnt, mergeStrategy);
                }
                else if (dvr.GetType() == typeof(Model.Departments))
                {
                    Model.Departments vEnt = (Model.Departments)dvr;
                        pPersMgr.RefetchEntity(vEnt, mergeStrategy);
                }
                else if (dvr.GetType() == typeof(Model.DiscountLevel))
                {
                    Model.DiscountLevel vEnt = (Model.DiscountLevel)dvr;
                        pPersMgr.RefetchEntity(vEnt, mergeStrategy);
                }
                else if (dvr.GetType() == typeof(Model.Employee))
                {
                    Model.Employee vEnt = (Model.Employee)dvr;
                        pPersMgr.RefetchEntity(vEnt, mergeStrategy);
                }
                else if (dvr.GetType() == typeof(Model.EmployeeAddress))
                {
                    Model.EmployeeAddress vEnt = (Model.EmployeeAddress)dvr;
                        pPersMgr.RefetchEntity(vEnt, mergeStrategy);
                }
                else if (dvr.GetType() == typeof(Model.EmployeeCommissionHistory))
                {
                    Model.EmployeeCommissionHistory vEnt = (Model.EmployeeCommissionHistory)dvr;
                        pPersMgr.RefetchEntity(vEnt, mergeStrategy);
                }
                else if (dvr.GetType() == typeof(Model.EmployeeRole))
                {
                    Model.EmployeeRole vEnt = (Model.EmployeeRole)dvr;
                        pPersMgr.RefetchEntity(vEnt, mergeStrategy);
                }
                else if (dvr.GetType() == typeof(Model.EstimateDetail))
                {
                    Model.EstimateDetail vEnt = (Model.EstimateDetail)dvr;
                        pPersMgr.RefetchEntity(vEnt, mergeStrategy);
                }
                else if (dvr.GetType() == typeof(Model.EstimateHeader))
                {
                    Model.EstimateHeader vEnt = (Model.EstimateHeader)dvr;
                        pPersMgr.RefetchEntity(vEnt, mergeStrategy);
                }
                else if (dvr.GetType() == typeof(Model.EstimateWork))
                {
                    Model.EstimateWork vEnt = (Model.EstimateWork)dvr;
                        pPersMgr.RefetchEntity(vEnt, mergeStrategy);
                }
                else if (dvr.GetType() == typeof(Model.GiftCardCharge))
                {
                    Model.GiftCardCharge vEnt = (Model.GiftCardCharge)dvr;
                        pPersMgr.RefetchEntity(vEnt, mergeStrategy);
                }
                else if (dvr.GetType() == typeof(Model.GiftCardHeader))
                {
                    Model.GiftCardHeader vEnt = (Model.GiftCardHeader)dvr;
                        pPersMgr.RefetchEntity(vEnt, mergeStrategy);
                }
                else if (dvr.GetType() == typeof(Model.GiftCardTender))
                {
                    Model.GiftCardTender vEnt = (Model.GiftCardTender)dvr;
                        pPersMgr.RefetchEntity(vEnt, mergeStrategy);
                }
                else if (dvr.GetType() == typeof(Model.InvAvgCost))
                {
                    Model.InvAvgCost vEnt = (Model.InvAvgCost)dvr;
                        pPersMgr.RefetchEntity(vEnt, mergeStrategy);
                }
                else if (dvr.GetType() == typeof(Model.Inventory))
                {
                    Model.Inventory vEnt = (Model.Inventory)dvr;
                        pPersMgr.RefetchEntity(vEnt, mergeStrategy);
                }
                else if (dvr.GetType() == typeof(Model.InvKitItems))
                {
                    Model.InvKitItems vEnt = (Model.InvKitItems)dvr;
                        pPersMgr.RefetchEntity(vEnt, mergeStrategy);
                }
                else if (dvr.GetType() == typeof(Model.InvPiTemplate))
                {
                    Model.InvPiTemplate vEnt = (Model.InvPiTemplate)dvr;
                        pPersMgr.RefetchEntity(vEnt, mergeStrategy);
                }
                else if (dvr.GetType() == typeof(Model.InvQtyAudit))
                {
                    Model.InvQtyAudit vEnt = (Model.InvQtyAudit)dvr;
                        pPersMgr.RefetchEntity(vEnt, mergeStrategy);
                }
                else if (dvr.GetType() == typeof(Model.InvSN))
                {
                    Model.InvSN vEnt = (Model.InvSN)dvr;
                        pPersMgr.RefetchEntity(vEnt, mergeStrategy);
                }
                else if (dvr.GetType() == typeof(Model.InvStoreQuantity))
                {
                    Model.InvStoreQuantity vEnt = (Model.InvStoreQuantity)dvr;
                        pPersMgr.RefetchEntity(vEnt, mergeStrategy);
                }
                else if (dvr.GetType() == typeof(Model.PackagesGroup))
                {
                    Model.PackagesGroup vEnt = (Model.PackagesGroup)dvr;
                        pPersMgr.RefetchEntity(vEnt, mergeStrategy);
                }
                else if (dvr.GetType() == typeof(Model.PODetail))
                {
                    Model.PODetail vEnt = (Model.PODetail)dvr;
                        pPersMgr.RefetchEntity(vEnt, mergeStrategy);
                }
                else if (dvr.GetType() == typeof(Model.POHeader))
                {
                    Model.POHeader vEnt = (Model.POHeader)dvr;
                        pPersMgr.RefetchEntity(vEnt, mergeStrategy);
                }
                else if (dvr.GetType() == typeof(Model.ReceiptCharge))
                {
                    Model.ReceiptCharge vEnt = (Model.ReceiptCharge)dvr;
                        pPersMgr.RefetchEntity(vEnt, mergeStrategy);
                }
                else if (dvr.GetType() == typeof(Model.ReceiptDetail))
                {
                    Model.ReceiptDetail vEnt = (Model.ReceiptDetail)dvr;
                    // ReceiptDetail is the one type that is not refetched here. It goes to
                    // HandleConcurrencyError_ReceiptDetail with the same manager and strategy.
                    HandleConcurrencyError_ReceiptDetail(pPersMgr, vEnt, mergeStrategy);
                }
                else if (dvr.GetType() == typeof(Model.ReceiptHeader))
                {
                    Model.ReceiptHeader vEnt = (Model.ReceiptHeader)dvr;
                        pPersMgr.RefetchEntity(vEnt, mergeStrategy);
                }
                else if (dvr.GetType() == typeof(Model.ReceiptPackItem))
                {
                    Model.ReceiptPackItem vEnt = (Model.ReceiptPackItem)dvr;
                        pPersMgr.RefetchEntity(vEnt, mergeStrategy);
                }
                else if (dvr.GetType() == typeof(Model.ReceiptStaff))
                {
                    Model.ReceiptStaff vEnt = (Model.ReceiptStaff)dvr;
                        pPersMgr.RefetchEntity(vEnt, mergeStrategy);
                }
                else if (dvr.GetType() == typeof(Model.ReceiptTender))
                {
                    Model.ReceiptTender vEnt = (Model.ReceiptTender)dvr;
                        pPersMgr.RefetchEntity(vEnt, mergeStrategy);
                }
                else if (dvr.GetType() == typeof(Model.ReceivingDetail))
                {
                    Model.ReceivingDetail vEnt = (Model.ReceivingDetail)dvr;
                        pPersMgr.RefetchEntity(vEnt, mergeStrategy);
                }
                else if (dvr.GetType() == typeof(Model.ReceivingHeader))
                {
                    Model.ReceivingHeader vEnt = (Model.ReceivingHeader)dvr;
                        pPersMgr.RefetchEntity(vEnt, mergeStrategy);
                }
                else if (dvr.GetType() == typeof(Model.Role))
                {
                    Model.Role vEnt = (Model.Role)dvr;
                        pPersMgr.RefetchEntity(vEnt, mergeStrategy);
                }
                else if (dvr.GetType() == typeof(Model.RoleRights))
                {
                    Model.RoleRights vEnt = (Model.RoleRights)dvr;
                        pPersMgr.RefetchEntity(vEnt, mergeStrategy);
                }
                else if (dvr.GetType() == typeof(Model.SaleCouponFilter))
                {
                    Model.SaleCouponFilter vEnt = (Model.SaleCouponFilter)dvr;
                        pPersMgr.RefetchEntity(vEnt, mergeStrategy);
                }
                else if (dvr.GetType() == typeof(Model.SaleCouponHeader))
                {
                    Model.SaleCouponHeader vEnt = (Model.SaleCouponHeader)dvr;
                        pPersMgr.RefetchEntity(vEnt, mergeStrategy);
                }
                else if (dvr.GetType() == typeof(Model.SaleCouponItems))
                {
                    Model.SaleCouponItems vEnt = (Model.SaleCouponItems)dvr;
                        pPersMgr.RefetchEntity(vEnt, mergeStrategy);
                }
                else if (dvr.GetType() == typeof(Model.SecurityRights))
                {
                    Model.SecurityRights vEnt = (Model.SecurityRights)dvr;
                        pPersMgr.RefetchEntity(vEnt, mergeStrategy);
                }
                else if (dvr.GetType() == typeof(Model.ServiceCharge))
                {
                    Model.ServiceCharge vEnt = (Model.ServiceCharge)dvr;
                        pPersMgr.RefetchEntity(vEnt, mergeStrategy);
                }
                else if (dvr.GetType() == typeof(Model.ServiceDetail))
                {
                    Model.ServiceDetail vEnt = (Model.ServiceDetail)dvr;
                        pPersMgr.RefetchEntity(vEnt, mergeStrategy);
                }
                else if (dvr.GetType() == typeof(Model.ServiceHeader))
                {
                    Model.ServiceHeader vEnt = (Model.ServiceHeader)dvr;
                        pPersMgr.RefetchEntity(vEnt, mergeStrategy);
                }
                else if (dvr.GetType() == typeof(Model.ServiceItem))
                {
                    Model.ServiceItem vEnt = (Model.ServiceItem)dvr;
                        pPersMgr.RefetchEntity(vEnt, mergeStrategy);
                }
                else if (dvr.GetType() == typeof(Model.ServiceObject))
                {
                    Model.ServiceObject vEnt = (Model.ServiceObject)dvr;
                        pPersMgr.RefetchEntity(vEnt, mergeStrategy);
                }
                else if (dvr.GetType() == typeof(Model.ServiceTender))
                {
                    Model.ServiceTender vEnt = (Model.ServiceTender)dvr;
                        pPersMgr.RefetchEntity(vEnt, mergeStrategy);
                }
                else if (dvr.GetType() == typeof(Model.ServiceWork))
                {
                    Model.ServiceWork vEnt = (Model.ServiceWork)dvr;
                        pPersMgr.RefetchEntity(vEnt, mergeStrategy);
                }
                else if (dvr.GetType() == typeof(Model.SODetail))
                {
                    Model.SODetail vEnt = (Model.SODetail)dvr;
                        pPersMgr.RefetchEntity(vEnt, mergeStrategy);
                }
                else if (dvr.GetType() == typeof(Model.SOHeader))
                {
                    Model.SOHeader vEnt = (Model.SOHeader)dvr;
                        pPersMgr.RefetchEntity(vEnt, mergeStrategy);
                }
                else if (dvr.GetType() == typeof(Model.SOPayment))
                {
                    Model.SOPayment vEnt = (Model.SOPayment)dvr;
                        pPersMgr.RefetchEntity(vEnt, mergeStrategy);
                }
                else if (dvr.GetType() == typeof(Model.SpeedMenu))
                {
                    Model.SpeedMenu vEnt = (Model.SpeedMenu)dvr;
                        pPersMgr.RefetchEntity(vEnt, mergeStrategy);
                }
                else if (dvr.GetType() == typeof(Model.SpeedPage))
                {
                    Model.SpeedPage vEnt = (Model.SpeedPage)dvr;
                        pPersMgr.RefetchEntity(vEnt, mergeStrategy);
                }
                else if (dvr.GetType() == typeof(Model.SpeedPageItem))
                {
                    Model.SpeedPageItem vEnt = (Model.SpeedPageItem)dvr;
                        pPersMgr.RefetchEntity(vEnt, mergeStrategy);
                }
                else if (dvr.GetType() == typeof(Model.SubCategory))
                {
                    Model.SubCategory vEnt = (Model.SubCategory)dvr;
                        pPersMgr.RefetchEntity(vEnt, mergeStrategy);
                }
                else if (dvr.GetType() == typeof(Model.TaxCategory))
                {
                    Model.TaxCategory vEnt = (Model.TaxCategory)dvr;
                        pPersMgr.RefetchEntity(vEnt, mergeStrategy);
                }
                else if (dvr.GetType() == typeof(Model.TaxDepartment))
                {
                    Model.TaxDepartment vEnt = (Model.TaxDepartment)dvr;
                        pPersMgr.RefetchEntity(vEnt, mergeStrategy);
                }
                else if (dvr.GetType() == typeof(Model.TaxesDetail))
                {
                    Model.TaxesDetail vEnt = (Model.TaxesDetail)dvr;
                        pPersMgr.RefetchEntity(vEnt, mergeStrategy);
                }
                else if (dvr.GetType() == typeof(Model.TaxGroupItems))
                {
                    Model.TaxGroupItems vEnt = (Model.TaxGroupItems)dvr;
                        pPersMgr.RefetchEntity(vEnt, mergeStrategy);
                }
                else if (dvr.GetType() == typeof(Model.TaxGroups))
                {
                    Model.TaxGroups vEnt = (Model.TaxGroups)dvr;
                        pPersMgr.RefetchEntity(vEnt, mergeStrategy);
                }
                else if (dvr.GetType() == typeof(Model.Tenders))
                {
                    Model.Tenders vEnt = (Model.Tenders)dvr;
                        pPersMgr.RefetchEntity(vEnt, mergeStrategy);
                }
                else if (dvr.GetType() == typeof(Model.TenderType))
                {
                    Model.TenderType vEnt = (Model.TenderType)dvr;
                        pPersMgr.RefetchEntity(vEnt, mergeStrategy);
                }
                else if (dvr.GetType() == typeof(Model.TimeClock))
                {
                    Model.TimeClock vEnt = (Model.TimeClock)dvr;
                        pPersMgr.RefetchEntity(vEnt, mergeStrategy);
                }
                else if (dvr.GetType() == typeof(Model.TransferDetail))
                {
                    Model.TransferDetail vEnt = (Model.TransferDetail)dvr;
                        pPersMgr.RefetchEntity(vEnt, mergeStrategy);
                }
                else if (dvr.GetType() == typeof(Model.TransferHeader))
                {
                    Model.TransferHeader vEnt = (Model.TransferHeader)dvr;
                        pPersMgr.RefetchEntity(vEnt, mergeStrategy);
                }
                else if (dvr.GetType() == typeof(Model.Vendor))
                {
                    Model.Vendor vEnt = (Model.Vendor)dvr;
                        pPersMgr.RefetchEntity(vEnt, mergeStrategy);
                }
                else if (dvr.GetType() == typeof(Model.WkstDailyTotal))
                {
                    Model.WkstDailyTotal vEnt = (Model.WkstDailyTotal)dvr;
                        pPersMgr.RefetchEntity(vEnt, mergeStrategy);
                }
                else if (dvr.GetType() == typeof(Model.WkstMothlyTotal))
                {
                    Model.WkstMothlyTotal vEnt = (Model.WkstMothlyTotal)dvr;
                        pPersMgr.RefetchEntity(vEnt, mergeStrategy);
                }
                else if (dvr.GetType() == typeof(Model.WkstWeeklyTotal))
                {
                    Model.WkstWeeklyTotal vEnt = (Model.WkstWeeklyTotal)dvr;
                        pPersMgr.RefetchEntity(vEnt, mergeStrategy);
                }
                else if (dvr.GetType() == typeof(Model.ZipCodes))
                {
                    Model.ZipCodes vEnt = (Model.ZipCodes)dvr;
                        pPersMgr.RefetchEntity(vEnt, mergeStrategy);
                }
                else if (dvr.GetType() == typeof(Model.Zout))
                {
                    Model.Zout vEnt = (Model.Zout)dvr;
                        pPersMgr.RefetchEntity(vEnt, mergeStrategy);
                }
                else return wasUsed;
                #endregion merge strategy
                // Reached only when the matched branch finished without throwing.
                wasUsed = true;
            }
            catch(Exception ex2)
            {
                // Any failure from the cast or the refetch is logged to the trace, gated by
                // SavingDebug, and always to the exception log, before the fallback logic runs.
                string msg = "Exception Handling Concurrency Error. Message: " + ex2.Message;
                IdeaBlade.Util.TraceFns.WriteLineIf(FrontEnd.Settings.DebugSettings.Default.SavingDebug, msg);
                WriteExceptionLog(ex2.Message, ex2.StackTrace, "HandleConcurrencyError");

                bool bInvMerge = false;
                // Only this exact message text allows the shared default to be rewritten. Any
                // other message that mentions MergeStrategy still triggers a retry but leaves the
                // default unchanged.
                if (ex2.Message.Contains("Invalid MergeStrategy for this operation")) bInvMerge = true;
                // Retries recursively with a fallback strategy. Starting from OverwriteChanges
                // with repeated strategy errors, the chain is OverwriteChanges,
                // PreserveChangesUpdateOriginal, PreserveChanges, NotApplicable, then stop. That
                // is at most three retries. Strategy values not listed in the switch end without a
                // retry.
                if (ex2.Message.Contains("MergeStrategy"))
                {
                    switch (mergeStrategy)
                    {
                        // End of the fallback chain. wasUsed stays false, so the caller learns
                        // that the conflict was not resolved.
                        case MergeStrategy.NotApplicable:
                            break;
                        case MergeStrategy.PreserveChanges:
                            // PreserveChanges falls back to NotApplicable. If the message was the
                            // exact invalid-strategy text, later default calls also start at
                            // NotApplicable.
                            if (bInvMerge) cPersistenceHelper.defaultConcurrencyMergeStrategy = MergeStrategy.NotApplicable;
                            wasUsed = cPersistenceHelper.HandleConcurrencyError(pPersMgr, ex, MergeStrategy.NotApplicable);
                            break;
                        case MergeStrategy.OverwriteChanges:
                            // OverwriteChanges falls back to PreserveChangesUpdateOriginal.
                            if (bInvMerge) cPersistenceHelper.defaultConcurrencyMergeStrategy = MergeStrategy.PreserveChangesUpdateOriginal;
                            wasUsed = cPersistenceHelper.HandleConcurrencyError(pPersMgr, ex, MergeStrategy.PreserveChangesUpdateOriginal);
                            break;
                        case MergeStrategy.PreserveChangesUnlessOriginalObsolete:
                            // PreserveChangesUnlessOriginalObsolete falls back to
                            // PreserveChangesUpdateOriginal, the same as OverwriteChanges.
                            if (bInvMerge) cPersistenceHelper.defaultConcurrencyMergeStrategy = MergeStrategy.PreserveChangesUpdateOriginal;
                            wasUsed = cPersistenceHelper.HandleConcurrencyError(pPersMgr, ex, MergeStrategy.PreserveChangesUpdateOriginal);
                            break;
                        case MergeStrategy.PreserveChangesUpdateOriginal:
                            // PreserveChangesUpdateOriginal falls back to PreserveChanges. From
                            // there a further strategy error leads to NotApplicable, so the
                            // recursion cannot loop.
                            if (bInvMerge) cPersistenceHelper.defaultConcurrencyMergeStrategy = MergeStrategy.PreserveChanges;
                            wasUsed = cPersistenceHelper.HandleConcurrencyError(pPersMgr, ex, MergeStrategy.PreserveChanges);
                            break;
                    }
                }
            }
            // False unless a branch finished or a fallback retry returned true.
            return wasUsed;
        }


	}
#endregion cPersistenceHelper (file partial)
}
