/*
 * Brings the data server into line with this terminal at startup. It first upgrades the schema
 * when the stored database version is behind the required one, then runs change scripts and
 * connects the persistence manager if needed. Next it makes sure the server holds this terminal's
 * company, address, store, workstation, security rights, tenders, tender types and return types,
 * copying missing rows over from the form's local lists. It then installs stored procedures.
 * Constraints are disabled at the start and re-enabled at the end, and each step writes its
 * elapsed time to the trace.
 */
#region

using System;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using System.Web.Services;
using System.Windows.Forms;
using AppHelper;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using FrontEnd.Helper_Classes;
using FrontEnd.Reports;
using FrontEnd.Settings;
using FrontEnd.ViewModels;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;
using MercuryShield;
using Model;
using Transaction;
using System.Transactions;

#endregion

namespace FrontEnd
{
    public partial class XtraMainForm2 : XtraForm
    {
        /// <summary>
        /// Nearly the whole body sits in one try block, so an exception in any step logs the
        /// current checkPoint and skips every later step. The code after that block (constraint
        /// re-enable, security check, button refresh) runs whether or not validation succeeded.
        /// </summary>
        void ValidateDataServerInfo()
        {

            // tsValidateServerStart times the whole method for the final trace. tStart is reset
            // after each section, so each "... Time:" trace covers only the section just finished.
            var tsValidateServerStart = DateTime.Now;
            var tStart = DateTime.Now;
            // Pairs with EnableAllConstraints after the outer try. Because that call sits outside
            // the try, constraints are restored even when a step throws part way through.
            cChangeScript.getDisabledConstraints(mPersMgr);

            // checkPoint changes only in the upgrade and change-script steps, so a failure in any
            // later section is logged as "running change scripts 2".
            string checkPoint = "start";
            try
            {

                var mEntities = new EntityList<Entity>();

                tStart = DateTime.Now;

                checkPoint = "check DBVersion";

                // The upgrade runs only while the saved current version is below the required one.
                // For example, with current 12 and required 14 it enters; with 14 and 14 it skips
                // straight to the scripts that run every time.
                if (AppSettings.Default.currDBVersion < AppSettings.Default.reqDBVersion)
                {
                    var mVersion = new EntityList<DB_Version>();
                    // Only the first DB_Version row is read. The saved settings are refreshed from
                    // it, so the comparison on the next start uses the server's own version.
                    mVersion.ReplaceRange(mPersMgr.GetEntities<DB_Version>(QueryStrategy.Normal));
                    if (mVersion.Count > 0)
                    {
                        AppSettings.Default.currDBVersion = mVersion[0].Version;
                        AppSettings.Default.currDBLastUpdate = cConvert.ToDateTime(mVersion[0].TimeStamp);
                        AppSettings.Default.Save();
                    }
                    // Whether scripts run depends only on vDBUpgrade having entries. The version
                    // just refreshed from the server is not checked again here.
                    if (vDBUpgrade.Count > 0)
                    {
                        checkPoint = "running change scripts";

                        var vConnR = ChangeSettings.ViewKey();
                        try
                        {

                            var conn2 = new OleDbConnection(vConnR);

                            // Scripts go to the server's UpdateSchema method one by one, in list
                            // order. A failing script is swallowed and the loop moves on to the
                            // next, and each returned result string is ignored.
                            foreach (DB_Upgrade vItem in vDBUpgrade)
                            {
                                string script = vItem.UpgradeScript;
                                try
                                {
                                    string result = (string)mPersMgr.InvokeServerMethod(DB_Upgrade.UpdateSchema, script);
                                }
                                catch
                                {

                                }
                            }
                            // The version row is stamped with the required version after the loop.
                            // Failures inside the loop never reach this point, so the stamp is
                            // applied even if some scripts failed. The settings are then saved
                            // again so the next start skips this branch.
                            if (mVersion.Count > 0)
                            {
                                mVersion[0].Version = AppSettings.Default.reqDBVersion;
                                cPersistenceHelper.SaveChanges(mPersMgr, mVersion);
                                AppSettings.Default.currDBVersion = mVersion[0].Version;
                                AppSettings.Default.currDBLastUpdate = cConvert.ToDateTime(mVersion[0].TimeStamp);
                                AppSettings.Default.Save();
                            }
                        }
                        catch
                        {

                        }
                    }
                }
                try
                {

                    // Runs on every start, outside the version check. It sends the script text
                    // held in the dbInvGroupRecDisName setting, and a failure is only logged so
                    // the method carries on.
                    string result = (string)mPersMgr.InvokeServerMethod(DB_Upgrade.UpdateSchema, StoredProc.Default.dbInvGroupRecDisName);
                }
                catch (Exception ex)
                {
                    cDebug.log_ExMessage(ex, "InvGroupRecDisName");
                }

                checkPoint = "running change scripts 2";
                try
                {
                    // RunScripts also runs on every start. Its failure is logged without stopping
                    // the rest of validation.
                    cChangeScript.RunScripts(mPersMgr);
                }
                catch (Exception ex)
                {
                    cDebug.log_ExMessage(ex, "Running Change Scripts");
                }
                TraceFns.WriteLineIf(DebugSettings.Default.DataServerValidate, "Validate Database Schema Time: " + cConvert.ToTimeDuration(tStart, DateTime.Now));
                tStart = DateTime.Now;

                try
                {
                    // A reconnect is tried only when the manager is disconnected and the terminal
                    // setting says it should be connected. A terminal configured as offline skips
                    // it.
                    if (!mPersMgr.IsConnected & TerminalSettings.Default.Connected)
                    {
                        TraceFns.WriteLineIf(true, "PersistenceManager not currently connected. Attempting Connection.");
                        mPersMgr.Connect();
                    }

                }
                catch (Exception ex)
                {
                    TraceFns.WriteLineIf(true, "Error when trying to connect PersistenceManager. Exception: " + ex.Message);
                }

                TraceFns.WriteLineIf(DebugSettings.Default.DataServerValidate, "Connect PersistenceManager Time: " + cConvert.ToTimeDuration(tStart, DateTime.Now));
                tStart = DateTime.Now;

                // If the server already holds a company row, ConfirmCompanyInfoData reconciles it.
                // Otherwise the first local company row is added and saved. Either way
                // TerminalSettings.CompanyCode comes from the row now in mCompanyInfo. If
                // vCompanyInfo is also empty, indexing [0] throws, the outer catch logs it, and
                // every later step is skipped.
                if (mCompanyInfo.Count > 0)
                {
                    CompanyInfo _Company = mCompanyInfo[0];
                    CompanyInfo _vComp = ConfirmCompanyInfoData(_Company);
                    if (_vComp != null)
                        mEntities.Add(_vComp);
                    TerminalSettings.Default.CompanyCode = mCompanyInfo[0].CompanyCode;
                }
                else
                {
                    CompanyInfo _Comp = vCompanyInfo[0];
                    TerminalSettings.Default.CompanyCode = vCompanyInfo[0].CompanyCode;
                    mCompanyInfo.Add(_Comp);
                    mEntities.Add(_Comp);
                    cPersistenceHelper.SaveChanges_Catch(mPersMgr, mCompanyInfo);
                }
                TraceFns.WriteLineIf(DebugSettings.Default.DataServerValidate, "Validate Company Time: " + cConvert.ToTimeDuration(tStart, DateTime.Now));
                tStart = DateTime.Now;

                // The address step runs only when local address rows exist. The vAddressId field
                // is read by the store and workstation steps below, so it must hold the address id
                // before they run.
                if (vAddress.Count > 0)
                {
                    ValidateAddress();
                }
                TraceFns.WriteLineIf(DebugSettings.Default.DataServerValidate, "Validate Address Time: " + cConvert.ToTimeDuration(tStart, DateTime.Now));
                tStart = DateTime.Now;

                // The local store row gets the current address id first. It is then looked up on
                // the server by company code, display name and InvGroupId.
                if (validationInvGroup.Count > 0)
                {
                    validationInvGroup[0].AddressId = vAddressId;
                    var vInvGroup = new EntityList<InvGroup>();
                    var vQ = new RdbQuery(typeof(InvGroup));
                    vQ.AddClause("CompanyCode", EntityQueryOp.EQ, validationInvGroup[0].CompanyCode);
                    vQ.AddClause("DisplayName", EntityQueryOp.EQ, validationInvGroup[0].DisplayName);
                    vQ.AddClause(InvGroupDataRow.InvGroupIdEntityColumn, EntityQueryOp.EQ, validationInvGroup[0].InvGroupId);
                    vQ.AddOperator(EntityBooleanOp.Or);
                    vInvGroup.ReplaceRange(mPersMgr.GetEntities<InvGroup>(vQ, QueryStrategy.Normal));
                    if (vInvGroup?.Count > 0)
                    {
                        TraceFns.WriteLineIf(DebugSettings.Default.DataServerValidate, "Store record identified on Data Server.");
                        // When the server already has the store, ConfirmStoreData reconciles it,
                        // and the local row is not imported.
                        ConfirmStoreData(vInvGroup[0]);
                    }
                    else
                    {
                        // Otherwise the local row is imported into the manager's cache and the
                        // query is run again. The row's state after the merge decides how it is
                        // turned into an insert.
                        mPersMgr.ImportEntities(validationInvGroup, MergeStrategy.OverwriteChanges);
                        try
                        {
                            vInvGroup.ReplaceRange(mPersMgr.GetEntities<InvGroup>(vQ, QueryStrategy.Normal));
                            // The two ifs are deliberately not else-linked. A Modified row is
                            // reverted to Unchanged by RejectChanges, and the second test then
                            // marks it Added. Trace: Modified, then RejectChanges gives Unchanged,
                            // then SetAdded gives Added. If the requery returns nothing, [0]
                            // throws and the catch only traces it.
                            if (vInvGroup[0].RowState == DataRowState.Modified)
                            {
                                TraceFns.WriteLineIf(DebugSettings.Default.DataServerValidate, "New Workstation identified. Rejecting Changes to Match Data Server.");
                                vInvGroup[0].RejectChanges();
                            }
                            if (vInvGroup[0].RowState == DataRowState.Unchanged)
                            {
                                TraceFns.WriteLineIf(DebugSettings.Default.DataServerValidate, "New Workstation identified. Adding to Data Server.");
                                vInvGroup[0].SetAdded();
                            }
                            SaveResult results = cPersistenceHelper.SaveChanges_Basic(mPersMgr, vInvGroup);
                        }
                        catch (Exception ex)
                        {
                            TraceFns.WriteLineIf(DebugSettings.Default.DataServerValidate, "Validating InvGroup on Data Server Failed. Exception: " + ex.Message);

                        }
                    }
                }


                TraceFns.WriteLineIf(DebugSettings.Default.DataServerValidate, "Validate Store Time: " + cConvert.ToTimeDuration(tStart, DateTime.Now));
                tStart = DateTime.Now;

                if (vWkst.Count > 0)
                {
                    // The company code, store number and location id of the first local
                    // workstation row are the lookup keys. The two strings are trimmed so padded
                    // values still match.
                    long? vCompanyCode = vWkst[0].CompanyCode;
                    string vStoreNum = cString.Trim(vWkst[0].StoreNum);
                    string vLoc = cString.Trim(vWkst[0].LocationId);
                    // The session LocationId is set from the local row before any server lookup,
                    // so it is set even if the lookup or save below fails.
                    SessionViewModel.Active.LocationId = vLoc;
                    TraceFns.WriteLineIf(DebugSettings.Default.DataServerValidate, "LocationId Set To " + SessionViewModel.Active.LocationId);

                    var vWkstError = new EntityList<CompanyLocation>();
                    var vQ = new RdbQuery(typeof(CompanyLocation));
                    vQ.AddClause("CompanyCode", EntityQueryOp.EQ, vCompanyCode);
                    vQ.AddClause("StoreNum", EntityQueryOp.EQ, vStoreNum);
                    // The Or joins only the last two clauses, so the workstation is found by its
                    // company code together with its store number or its location id.
                    vQ.AddClause(CompanyLocationDataRow.LocationIdEntityColumn, EntityQueryOp.EQ, vLoc);
                    vQ.AddOperator(EntityBooleanOp.Or);
                    vWkstError.ReplaceRange(mPersMgr.GetEntities<CompanyLocation>(vQ, QueryStrategy.Normal));
                    if (vWkstError.Count > 0)
                    {
                        TraceFns.WriteLineIf(DebugSettings.Default.DataServerValidate, "Workstation record identified on Data Server.");
                        // In the found case the AddressId goes onto the local vWkst row, not onto
                        // the server row. ConfirmWkstData then receives the server row.
                        vWkst[0].AddressId = vAddressId;
                        ConfirmWkstData(vWkstError[0]);
                    }
                    else
                    {
                        // The ValidationKey is captured before the import because RejectChanges
                        // below reverts the row to its original values and would drop the local
                        // key.
                        string validationKey = vWkst[0].ValidationKey;
                        mPersMgr.ImportEntities(vWkst, MergeStrategy.OverwriteChanges);
                        try
                        {
                            vWkstError.ReplaceRange(mPersMgr.GetEntities<CompanyLocation>(vQ, QueryStrategy.Normal));
                            // For a Modified row the merge is reverted, the row is marked Added,
                            // and then the validation key and address id are reapplied, since
                            // RejectChanges discarded them. An Unchanged row only needs SetAdded
                            // and the address id.
                            if (vWkstError[0].RowState == DataRowState.Modified)
                            {
                                TraceFns.WriteLineIf(true, "New Workstation record identified. Setting RowState to Added.");
                                vWkstError[0].RejectChanges();
                                vWkstError[0].SetAdded();
                                vWkstError[0].ValidationKey = validationKey;
                                vWkstError[0].AddressId = vAddressId;
                            }
                            else if (vWkstError[0].RowState == DataRowState.Unchanged)
                            {
                                TraceFns.WriteLineIf(DebugSettings.Default.DataServerValidate, "New Workstation record identified. Setting RowState to Added.");
                                vWkstError[0].SetAdded();
                                vWkstError[0].AddressId = vAddressId;
                            }
                            // Rows in any other state, such as one already Added, are saved as
                            // they are. An empty requery throws at [0] and is only traced.
                            SaveResult results = cPersistenceHelper.SaveChanges_Basic(mPersMgr, vWkstError);
                        }
                        catch (Exception ex)
                        {
                            TraceFns.WriteLineIf(DebugSettings.Default.DataServerValidate, "Validating Workstation on Data Server Failed. Exception: " + ex.Message);
                        }
                    }
                }

                TraceFns.WriteLineIf(DebugSettings.Default.DataServerValidate, "Validate Workstation Time: " + cConvert.ToTimeDuration(tStart, DateTime.Now));
                tStart = DateTime.Now;

                TraceFns.WriteLineIf(DebugSettings.Default.DataServerValidate, "Validating SecurityRights on Data Server.");

                var mRights = new EntityList<SecurityRights>();
                // Rights already on the server are loaded once. Each local right is then matched
                // by RightsId alone.
                mRights.ReplaceRange(cPersistenceHelper.GetSecurityRights(mPersMgr, QueryStrategy.Normal));

                var vNewRights = new EntityList<SecurityRights>();

                TraceFns.WriteLineIf(DebugSettings.Default.DataServerValidate, "SecurityRights to Check: " + vSecRights.Count.ToString());

                // Only rights missing from the server are collected. Existing server rights are
                // never updated from local data. Two local rights sharing a RightsId that the
                // server lacks are both added.
                foreach (SecurityRights vRight in vSecRights)
                {
                    Predicate<SecurityRights> vGetRight = pRight => pRight.RightsId == vRight.RightsId;
                    var vCurr = mRights.FindAll(vGetRight);
                    if (vCurr.Count == 0)
                    {
                        vNewRights.Add(vRight);
                    }
                }

                if (vNewRights.Count > 0)
                {
                    TraceFns.WriteLineIf(DebugSettings.Default.DataServerValidate, "Saving new SecurityRights to Data Server.");
                    cPersistenceHelper.SaveChanges_Catch(mPersMgr, vNewRights);
                }
                TraceFns.WriteLineIf(DebugSettings.Default.DataServerValidate, "Validate Security Rights Time: " + cConvert.ToTimeDuration(tStart, DateTime.Now));
                tStart = DateTime.Now;

                TraceFns.WriteLineIf(DebugSettings.Default.DataServerValidate, "Validating Tenders on Data Server.");

                // The local vTenders shadows the field this.vTenders. Here the local list holds
                // the server's rows, and the field holds the terminal's own tender definitions
                // that are iterated below. mTender gathers the rows to save.
                var mTender = new EntityList<Tenders>();
                var vTenders = new EntityList<Tenders>();
                vTenders.ReplaceRange(mPersMgr.GetEntities<Tenders>(QueryStrategy.Normal));

                TraceFns.WriteLineIf(DebugSettings.Default.DataServerValidate, "Tenders to Check: " + this.vTenders.Count.ToString());

                foreach (Tenders vTender in this.vTenders)
                {
                    Predicate<Tenders> vGetVal = pItem => pItem.Id == vTender.Id;
                    // Find returns the first server row with the same Id, or null. For example,
                    // with a server Tender of "Cash" and a local one of "CASH", the assignment
                    // marks the row Modified, so it is queued for saving. A row whose text already
                    // matches stays Unchanged and is skipped.
                    Tenders vCurr = vTenders.Find(vGetVal);
                    if (vCurr != null)
                    {
                        if (vCurr.Tender != vTender.Tender)
                            vCurr.Tender = vTender.Tender;
                        if (vCurr.RowState != DataRowState.Unchanged)
                            mTender.Add(vCurr);
                    }
                    else
                    {
                        // A tender missing on the server is imported into the cache and queued
                        // only if the import leaves it Unchanged, after marking it Added. Any
                        // other state, or an exception for that item, leaves it out without
                        // stopping the loop.
                        try
                        {
                            var tmpErr = new EntityList<Tenders>();
                            tmpErr.Add(vTender);
                            mPersMgr.ImportEntities(tmpErr, MergeStrategy.OverwriteChanges);
                            if (vTender.RowState == DataRowState.Unchanged)
                            {
                                vTender.SetAdded();
                                mTender.Add(vTender);
                            }
                        }
                        catch { }
                    }
                }

                if (mTender.Count > 0)
                {
                    TraceFns.WriteLineIf(DebugSettings.Default.DataServerValidate, "Saving new Tenders to Data Server.");
                    cPersistenceHelper.SaveChanges_Catch(mPersMgr, mTender);
                }
                TraceFns.WriteLineIf(DebugSettings.Default.DataServerValidate, "Validate Tenders Time: " + cConvert.ToTimeDuration(tStart, DateTime.Now));
                tStart = DateTime.Now;

                TraceFns.WriteLineIf(DebugSettings.Default.DataServerValidate, "Validating Tender Types on Data Server.");

                var mTenderType = new EntityList<TenderType>();
                // The names here are reversed compared with tenders. mTenderType holds the
                // server's default tender types, while the local vTenderType collects rows to save
                // and shadows the field this.vTenderType, which holds the local definitions.
                mTenderType.ReplaceRange(cPersistenceHelper.GetTenderType_Default(mPersMgr, QueryStrategy.Normal));

                var vTenderType = new EntityList<TenderType>();

                TraceFns.WriteLineIf(DebugSettings.Default.DataServerValidate, "Tender Types to Check: " + this.vTenderType.Count.ToString());

                foreach (TenderType vTender in this.vTenderType)
                {
                    Predicate<TenderType> vGetTender = pItem => pItem.Id == vTender.Id;
                    TenderType vCurr = mTenderType.Find(vGetTender);
                    if (vCurr != null)
                    {
                        if (vCurr.TenderType != vTender.TenderType)
                            vCurr.TenderType = vTender.TenderType;
                        if (vCurr.RowState != DataRowState.Unchanged)
                            vTenderType.Add(vCurr);
                    }
                    else
                    {
                        try
                        {
                            var tmpErr = new EntityList<TenderType>();
                            tmpErr.Add(vTender);
                            mPersMgr.ImportEntities(tmpErr, MergeStrategy.OverwriteChanges);
                            if (vTender.RowState == DataRowState.Unchanged)
                            {
                                vTender.SetAdded();
                                vTenderType.Add(vTender);
                            }
                        }
                        catch { }
                    }
                }

                // Tender types are saved with SaveChanges_Basic, so the save result is available
                // here. Entities with errors and any exception are absorbed without stopping
                // validation.
                if (vTenderType.Count > 0)
                {
                    try
                    {
                        TraceFns.WriteLineIf(DebugSettings.Default.DataServerValidate, "Saving new Tender Types to Data Server.");
                        var vResult = cPersistenceHelper.SaveChanges_Basic(mPersMgr, vTenderType);
                        if (vResult.EntitiesWithErrors.Count > 0)
                        {
                            string errMessage = vResult.Exception.Message;
                        }
                    }
                    catch
                    {

                    }
                }
                TraceFns.WriteLineIf(DebugSettings.Default.DataServerValidate, "Validate Tender Types Time: " + cConvert.ToTimeDuration(tStart, DateTime.Now));
                tStart = DateTime.Now;

                TraceFns.WriteLineIf(DebugSettings.Default.DataServerValidate, "Validating Return Types on Data Server.");

                var mReturnType = new EntityList<ReturnType>();
                var vReturns = new EntityList<ReturnType>();
                // vReturns holds the server's return types and mReturnType collects rows to save.
                // The field vReturnType supplies the local definitions, and rows are matched by Id
                // with Description as the only field kept in sync.
                vReturns.ReplaceRange(mPersMgr.GetEntities<ReturnType>(QueryStrategy.Normal));

                TraceFns.WriteLineIf(DebugSettings.Default.DataServerValidate, "Return Types to Check: " + vReturnType.Count.ToString());

                foreach (ReturnType vType in vReturnType)
                {
                    Predicate<ReturnType> vGetReturn = pItem => pItem.Id == vType.Id;
                    ReturnType vCurr = vReturns.Find(vGetReturn);
                    if (vCurr != null)
                    {
                        if (vCurr.Description != vType.Description)
                            vCurr.Description = vType.Description;
                        if (vCurr.RowState != DataRowState.Unchanged)
                            mReturnType.Add(vCurr);
                    }
                    else
                    {
                        try
                        {
                            var tmpErr = new EntityList<ReturnType>();
                            tmpErr.Add(vType);
                            mPersMgr.ImportEntities(tmpErr, MergeStrategy.OverwriteChanges);
                            if (vType.RowState == DataRowState.Unchanged)
                            {
                                vType.SetAdded();
                                mReturnType.Add(vType);
                            }
                        }
                        catch { }
                    }
                }

                if (mReturnType.Count > 0)
                {
                    TraceFns.WriteLineIf(DebugSettings.Default.DataServerValidate, "Saving new Return Types to Data Server.");
                    cPersistenceHelper.SaveChanges_Catch(mPersMgr, mReturnType);
                }
                TraceFns.WriteLineIf(DebugSettings.Default.DataServerValidate, "Validate Return Types Time: " + cConvert.ToTimeDuration(tStart, DateTime.Now));


                try
                {
                    bool storedProcAdded = false;
                    // storedProcResult is rebuilt from scratch on each call. Every procedure
                    // appends a "Check", "Create" or "Alter" line with the server's reply, and the
                    // full text is written to the trace at the end.
                    storedProcResult = "Validate Stored Procedures";

                    string storedProcSuccess = "Is Null";
                    storedProcResult = storedProcResult + Environment.NewLine + string.Format("Check {0}: {1}", "procNextIdGet", storedProcSuccess);
                    if (storedProcSuccess == "Is Null")
                    {
                        storedProcSuccess = (string)mPersMgr.InvokeServerMethod(DB_Upgrade.AddStoredProc, cStoredProc.procNextIdGet);
                        // If creation reports that the object already exists and alterExisting
                        // allows it for this name, the alter version is sent instead. Its reply
                        // replaces the create reply in the log line.
                        if (storedProcSuccess.Contains("There is already an object named") & cStoredProc.alterExisting("procNextIdGet"))
                            storedProcSuccess = (string)mPersMgr.InvokeServerMethod(DB_Upgrade.AddStoredProc, cStoredProc.procNextIdGetAlter);
                        storedProcResult = storedProcResult + Environment.NewLine + string.Format("Create {0}: {1}", "procNextIdGet", storedProcSuccess);
                    }

                    storedProcSuccess = "Is Null";
                    storedProcResult = storedProcResult + Environment.NewLine + string.Format("Check {0}: {1}", "procInvGroupLocationId", storedProcSuccess);
                    if (storedProcSuccess == "Is Null")
                    {
                        storedProcSuccess = (string)mPersMgr.InvokeServerMethod(DB_Upgrade.AddStoredProc, cStoredProc.procInvGroupLocationId);
                        storedProcResult = storedProcResult + Environment.NewLine + string.Format("Create {0}: {1}", "procInvGroupLocationId", storedProcSuccess);
                    }

                    storedProcSuccess = "Is Null";
                    storedProcResult = storedProcResult + Environment.NewLine + string.Format("Check {0}: {1}", "procUniqueKey", storedProcSuccess);
                    if (storedProcSuccess == "Is Null")
                    {
                        storedProcSuccess = (string)mPersMgr.InvokeServerMethod(DB_Upgrade.AddStoredProc, cStoredProc.procUniqueKey);
                        storedProcResult = storedProcResult + Environment.NewLine + string.Format("Create {0}: {1}", "procUniqueKey", storedProcSuccess);
                    }

                    storedProcSuccess = "Is Null";
                    storedProcResult = storedProcResult + Environment.NewLine + string.Format("Check {0}: {1}", "procInvQtyAuditCreate", storedProcSuccess);
                    if (storedProcSuccess == "Is Null")
                    {
                        // For the audit procedure, the alter script is sent right after the create
                        // script whenever this block runs. Each reply gets its own line.
                        storedProcSuccess = (string)mPersMgr.InvokeServerMethod(DB_Upgrade.AddStoredProc, cStoredProc.procInvQtyAuditCreate);
                        storedProcResult = storedProcResult + Environment.NewLine + string.Format("Create {0}: {1}", "procInvQtyAuditCreate", storedProcSuccess);
                        storedProcSuccess = (string)mPersMgr.InvokeServerMethod(DB_Upgrade.AddStoredProc, cStoredProc.procInvQtyAuditAlter);
                        storedProcResult = storedProcResult + Environment.NewLine + string.Format("Alter {0}: {1}", "procInvQtyAuditAlter", storedProcSuccess);
                    }

                    storedProcSuccess = "Is Null";
                    storedProcResult = storedProcResult + Environment.NewLine + string.Format("Check {0}: {1}", "procInvStoreQtyCreate", storedProcSuccess);
                    if (storedProcSuccess == "Is Null")
                    {
                        storedProcSuccess = (string)mPersMgr.InvokeServerMethod(DB_Upgrade.AddStoredProc, cStoredProc.procInvStoreQtyCreate);
                        storedProcResult = storedProcResult + Environment.NewLine + string.Format("Create {0}: {1}", "procInvStoreQtyCreate", storedProcSuccess);
                    }

                    storedProcSuccess = "Is Null";
                    storedProcResult = storedProcResult + Environment.NewLine + string.Format("Check {0}: {1}", "procInvStoreQtyOnHandUpdate", storedProcSuccess);
                    if (storedProcSuccess == "Is Null")
                    {
                        storedProcSuccess = (string)mPersMgr.InvokeServerMethod(DB_Upgrade.AddStoredProc, cStoredProc.procInvStoreQtyOnHandUpdate);
                        storedProcResult = storedProcResult + Environment.NewLine + string.Format("Create {0}: {1}", "procInvStoreQtyOnHandUpdate", storedProcSuccess);
                    }

                    // From here each procedure is sent only while its script string is non-empty.
                    // A "Success" reply clears the string, so on later starts the script is
                    // skipped. For example, after one successful run the check fails and nothing
                    // is sent.
                    if (cStoredProc.procInvStoreQtyDefectiveUpdate != "")
                    {
                        storedProcSuccess = (string)mPersMgr.InvokeServerMethod(DB_Upgrade.AddStoredProc, cStoredProc.procInvStoreQtyDefectiveUpdate);
                        if (storedProcSuccess == "Success")
                            cStoredProc.procInvStoreQtyDefectiveUpdate = "";
                        storedProcResult = storedProcResult + Environment.NewLine + string.Format("Create {0}: {1}", "procInvStoreQtyDefectiveUpdate", storedProcSuccess);
                    }

                    if (cStoredProc.procInvStoreQtyDefectiveUpdate_alter != "")
                    {
                        storedProcSuccess = (string)mPersMgr.InvokeServerMethod(DB_Upgrade.AddStoredProc, cStoredProc.procInvStoreQtyDefectiveUpdate_alter);
                        if (storedProcSuccess == "Success")
                            cStoredProc.procInvStoreQtyDefectiveUpdate_alter = "";
                        storedProcResult = storedProcResult + Environment.NewLine + string.Format("Alter {0}: {1}", "procInvStoreQtyDefectiveUpdate_alter", storedProcSuccess);
                    }

                    if (cStoredProc.procInvStoreQtyTransDefectUpdate != "")
                    {
                        // These entries go through the cStoredProc.AddStoredProc helper rather
                        // than calling InvokeServerMethod directly. The same "Success" test still
                        // decides whether the script is cleared.
                        storedProcSuccess = cStoredProc.AddStoredProc(mPersMgr, cStoredProc.procInvStoreQtyTransDefectUpdate);
                        if (storedProcSuccess == "Success")
                            cStoredProc.procInvStoreQtyTransDefectUpdate = "";
                        storedProcResult = storedProcResult + Environment.NewLine + string.Format("Create {0}: {1}", "procInvStoreQtyTransDefectUpdate", storedProcSuccess);
                    }

                    if (cStoredProc.procInvStoreQtyTransDefectUpdate_Alter != "")
                    {
                        storedProcSuccess = cStoredProc.AddStoredProc(mPersMgr, cStoredProc.procInvStoreQtyTransDefectUpdate_Alter);
                        if (storedProcSuccess == "Success")
                            cStoredProc.procInvStoreQtyTransDefectUpdate_Alter = "";
                        storedProcResult = storedProcResult + Environment.NewLine + string.Format("Alter {0}: {1}", "procInvStoreQtyTransDefectUpdate_Alter", storedProcSuccess);
                    }

                    if (cStoredProc.procInvStoreQtyDefectiveUpdate_alter2 != "")
                    {
                        storedProcSuccess = (string)mPersMgr.InvokeServerMethod(DB_Upgrade.AddStoredProc, cStoredProc.procInvStoreQtyDefectiveUpdate_alter2);
                        if (storedProcSuccess == "Success")
                            cStoredProc.procInvStoreQtyDefectiveUpdate_alter2 = "";
                        storedProcResult = storedProcResult + Environment.NewLine + string.Format("Alter {0}: {1}", "procInvStoreQtyDefectiveUpdate_alter2", storedProcSuccess);
                    }

                    if (cStoredProc.procInvStoreQtyDemoUpdate != "")
                    {
                        storedProcSuccess = cStoredProc.AddStoredProc(mPersMgr, cStoredProc.procInvStoreQtyDemoUpdate);
                        if (storedProcSuccess == "Success")
                            cStoredProc.procInvStoreQtyDemoUpdate = "";
                        storedProcResult = storedProcResult + Environment.NewLine + string.Format("Create {0}: {1}", "procInvStoreQtyDemoUpdate", storedProcSuccess);
                    }

                    // The purchase-order scripts come from StoredProc.Default. They are cleared
                    // when cChangeScript.isValidResponse accepts the reply rather than on an exact
                    // "Success". Each has its own try, so one failure is logged and the next
                    // script is still attempted.
                    if (StoredProc.Default.procPOHeaderClose != "")
                    {
                        try
                        {
                            storedProcSuccess = cStoredProc.AddStoredProc(mPersMgr, StoredProc.Default.procPOHeaderClose);
                            if (cChangeScript.isValidResponse(storedProcSuccess))
                                StoredProc.Default.procPOHeaderClose = "";
                            storedProcResult = storedProcResult + Environment.NewLine + string.Format("Create {0}: {1}", "procPOHeaderClose", storedProcSuccess);
                        }
                        catch (Exception ex)
                        {
                            cDebug.log_ExMessage(ex, "procPOHeaderClose");
                        }
                    }

                    if (StoredProc.Default.procPODetailUpdateRcvd != "")
                    {
                        try
                        {
                            storedProcSuccess = cStoredProc.AddStoredProc(mPersMgr, StoredProc.Default.procPODetailUpdateRcvd);
                            if (cChangeScript.isValidResponse(storedProcSuccess))
                                StoredProc.Default.procPODetailUpdateRcvd = "";
                            storedProcResult = storedProcResult + Environment.NewLine + string.Format("Create {0}: {1}", "procPODetailUpdateRcvd", storedProcSuccess);
                        }
                        catch (Exception ex)
                        {
                            cDebug.log_ExMessage(ex, "procPODetailUpdateRcvd");
                        }
                    }

                    if (StoredProc.Default.procPODetailUpdateRcvd_Alter != "")
                    {
                        try
                        {
                            storedProcSuccess = cStoredProc.AddStoredProc(mPersMgr, StoredProc.Default.procPODetailUpdateRcvd_Alter);
                            if (cChangeScript.isValidResponse(storedProcSuccess))
                                StoredProc.Default.procPODetailUpdateRcvd_Alter = "";
                            storedProcResult = storedProcResult + Environment.NewLine + string.Format("Alter {0}: {1}", "procPODetailUpdateRcvd_Alter", storedProcSuccess);
                        }
                        catch (Exception ex)
                        {
                            cDebug.log_ExMessage(ex, "procPODetailUpdateRcvd_Alter");
                        }
                    }

                    TraceFns.WriteLineIf(true,storedProcResult);
                    // This saves the cleared script strings. If anything in this block throws
                    // before this line, the clears are not saved and those scripts are sent again
                    // on the next start.
                    cStoredProc.Save();
                }
                catch
                {

                }
            }
            catch (Exception ex)
            {
                // Any exception that escapes the sections above ends validation here. It is logged
                // with the last checkPoint value.
                cDebug.log_ExMessage(ex, "Validating Server Entities. checkpoint: " + checkPoint);
            }
            // This runs after the outer try, so the constraints disabled at the start of the
            // method are re-enabled on every path.
            cChangeScript.EnableAllConstraints(mPersMgr);

            CheckSecuritySettings();

            TraceFns.WriteLineIf(DebugSettings.Default.DataServerValidate, "Change Button Settings.");
            // Buttons are refreshed for the current login state and then for permissions. This
            // happens even when validation failed, so the UI still reflects the rights available.
            ChangeButtonSettings(SessionViewModel.Active.LoggedIn);
            TraceFns.WriteLineIf(DebugSettings.Default.DataServerValidate, "Change Button Settings For Permissions.");
            ChangeButtonSettingsForPermissions();

            TraceFns.WriteLineIf(DebugSettings.Default.DataServerValidate, "ValidateDataServerInfo Complete.");

            // The total time since tsValidateServerStart is written only when the MainLoadData
            // flag is on, while the per-step times use the DataServerValidate flag.
            TraceFns.WriteLineIf(DebugSettings.Default.MainLoadData, "ValidateDataServerInfo Time: " + cConvert.ToTimeDuration(DateTime.Now.Subtract(tsValidateServerStart)));

        }
    }
}
