/*
 * Runs the main form's report and service buttons and drives its background entity loading through
 * the persistence managers. SetAndLaunchTimedAsyncQuery does the one-time setup: it builds a query
 * strategy with a longer timeout, logs in and connects the managers, wires
 * GetEntitiesCompletedHandler and then calls AsyncQueriesRunAll. AsyncQueriesRunAllAlt starts
 * every entity query and paged load, and AsyncQueriesStopAll cancels them by token. Each token is
 * cancelled either on mPersMgr or on the dedicated asyncPersMgr that owns it, depending on
 * _asyncAlt. Completions come back through one shared handler, which sorts them by the type and
 * prefix of their UserState.
 */
using System;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using IdeaBlade.Persistence;
using Model;
using IdeaBlade.UI;
using IdeaBlade.Util;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using FrontEnd.ViewModels;

namespace FrontEnd
{
    public partial class XtraMainForm2
    {
        #region ReportButtons

        /// <summary>
        /// Builds a fresh report helper on each click and hands it the form's persistence manager.
        /// </summary>
        private void reportGCHistButton_Click(object sender, EventArgs e)
        {
            FrontEnd.Helper_Classes.cGCReports gcRep = new FrontEnd.Helper_Classes.cGCReports();
            gcRep.CreateHistoryReport(mPersMgr);
        }
        private void reportTillAdjustButton_Click(object sender, EventArgs e)
        {
            // The wait cursor is set before and reset after a synchronous call, so it only shows
            // while the report is being built on the UI thread.
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            Helper_Classes.cTillAdjust.TillAdjustReport(mPersMgr);
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        private void reportItemSalesEmpButton_Click(object sender, EventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            xItemSalesByEmployee.ShowForm(mPersMgr);
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        private void reportAvgPerTransButton_Click(object sender, EventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            xAvgPerTrans.ShowForm(mPersMgr);
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }
        /// <summary>
        /// The report runs only when the filter dialog returns true. The saved layout setting
        /// decides which helper builds it: "40 Column" uses the per-item report and any other value
        /// uses the general item report.
        /// </summary>
        private void reportSalesByItemButton_Click(object sender, EventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            if (xFilterForm03.ShowFilters(mPersMgr))
            {
                // The wait cursor is set again after the filter dialog closes, just before the
                // report is built.
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                if (PrintingSettings.Default.ReportChoosenLayout == "40 Column")
                    Helper_Classes.cSalesByItemReport.RunReport(mPersMgr);
                else
                    Helper_Classes.cSalesByReport.CreateItemReport(mPersMgr);
            }
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }
        /// <summary>
        /// Same flow as the sales-by-item button, but with its own filter form and without the
        /// layout choice.
        /// </summary>
        private void reportTopSellersButton_Click(object sender, EventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            if (xFilterForm03a.ShowFilters(mPersMgr))
            {
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                Helper_Classes.cSalesByReport.CreateItemReport(mPersMgr);
            }

            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        #endregion

        #region ServiceButtons
        private void buttonServiceJobCost_Click(object sender, EventArgs e)
        {
            ServiceOrder.xServiceOrderJobCost.ShowForm(mPersMgr);
        }
        #endregion

        #region Queries

        #region Async Entities

        /// <summary>
        /// Sets the flag that marks the first run as done. It then builds the timed query strategy
        /// and logs the manager in if needed. Next it makes sure the async managers exist and are
        /// connected, wires their completion events, and starts all queries. Last, it arms the ping
        /// countdown.
        /// </summary>
        private void SetAndLaunchTimedAsyncQuery()
        {
            SessionViewModel sVm = SessionViewModel.Active;
            DateTime startTime = DateTime.Now;
            this.mAsyncFirstRun = false;
            // Create new Transaction Settings, with 2 minute timeout
            TransactionSettings currentSettings = mPersMgr.DefaultQueryStrategy.TransactionSettings;
            // Keeps the DTC option and isolation level of the manager's default strategy and
            // changes only the timeout, to two minutes.
            TransactionSettings tSettings = new TransactionSettings(currentSettings.UseDTCOption, currentSettings.IsolationLevel, new TimeSpan(0, 2, 0));
            // The new strategy wraps the form's existing mQueryStrategy, not the manager's default
            // one, so any other settings on mQueryStrategy are kept.
            mQueryStrategy = new QueryStrategy(this.mQueryStrategy, tSettings);

            // Add a completed handler
            mPersMgr.GetEntitiesCompleted += new EventHandler<GetEntitiesCompletedEventArgs>(GetEntitiesCompletedHandler);

            // Check if async PM is connected and not logged in.
            if ((mPersMgr.IsConnected & !mPersMgr.IsLoggedIn))
            {
                // Credentials come from the active session view model and are passed through
                // unchanged to whichever login call runs.
                string sU = sVm.Username;
                string sP = sVm.Password;
                string sD = sVm.Domain;

                // On an offline startup the login is asynchronous, and a LoginException is logged
                // rather than thrown. Every other exception is swallowed. An online startup uses
                // the synchronous Login with no catch, so its failures reach the caller.
                if (offlineStartup)
                {
                    try
                    {
                        LoginClientCore.Instance.LoginAsync(mPersMgr, sU, sP, sD);
                    }
                    catch (LoginException ex)
                    {
                        string s = ex.Message;
                        Helper_Classes.cDebug.log_ExMessage(ex, "Setup Async");
                    }
                    catch { }
                }
                else
                    LoginClientCore.Instance.Login(mPersMgr, sU, sP, sD);
            }

            // The managers must exist and be connected before the handlers are attached below,
            // because the subscriptions dereference all nineteen fields.
            CheckAsyncPMsExist();
            AsyncPersistenceManagerConnect();
            // In the non-alternate mode each dedicated manager raises its own completion events,
            // so all nineteen are routed to the same handler that mPersMgr already uses.
            if (!this._asyncAlt)
            {
                asyncPersMgr01.GetEntitiesCompleted += GetEntitiesCompletedHandler;
                asyncPersMgr02.GetEntitiesCompleted += GetEntitiesCompletedHandler;
                asyncPersMgr03.GetEntitiesCompleted += GetEntitiesCompletedHandler;
                asyncPersMgr04.GetEntitiesCompleted += GetEntitiesCompletedHandler;
                asyncPersMgr05.GetEntitiesCompleted += GetEntitiesCompletedHandler;
                asyncPersMgr06.GetEntitiesCompleted += GetEntitiesCompletedHandler;
                asyncPersMgr07.GetEntitiesCompleted += GetEntitiesCompletedHandler;
                asyncPersMgr08.GetEntitiesCompleted += GetEntitiesCompletedHandler;
                asyncPersMgr09.GetEntitiesCompleted += GetEntitiesCompletedHandler;
                asyncPersMgr10.GetEntitiesCompleted += GetEntitiesCompletedHandler;
                asyncPersMgr11.GetEntitiesCompleted += GetEntitiesCompletedHandler;
                asyncPersMgr12.GetEntitiesCompleted += GetEntitiesCompletedHandler;
                asyncPersMgr13.GetEntitiesCompleted += GetEntitiesCompletedHandler;
                asyncPersMgr14.GetEntitiesCompleted += GetEntitiesCompletedHandler;
                asyncPersMgr15.GetEntitiesCompleted += GetEntitiesCompletedHandler;
                asyncPersMgr16.GetEntitiesCompleted += GetEntitiesCompletedHandler;
                asyncPersMgr17.GetEntitiesCompleted += GetEntitiesCompletedHandler;
                asyncPersMgr18.GetEntitiesCompleted += GetEntitiesCompletedHandler;
                asyncPersMgr19.GetEntitiesCompleted += GetEntitiesCompletedHandler;
            }

            AsyncQueriesRunAll();
            
            // Turns the ping delay into a number of timer ticks. For example, a start value of
            // 30000 with an interval of 1000 gives 30 ticks.
            this.aPingCountDown = this.aPingCountDownStart / timer1.Interval;
            this.aPingStart = true;

            // Both timings are written only when the MainLoadData debug setting is on.
            // loginStartTime is set outside this method.
            TraceFns.WriteLineIf(Settings.DebugSettings.Default.MainLoadData, "Startup Async Queries Time: " + Helper_Classes.cConvert.ToTimeDuration(startTime, DateTime.Now));
            TraceFns.WriteLineIf(Settings.DebugSettings.Default.MainLoadData, "Login to Now Time: " + Helper_Classes.cConvert.ToTimeDuration(loginStartTime, DateTime.Now));
        }

        /// <summary>
        /// Starts all queries using the terminal's configured history cutoff in months.
        /// </summary>
        private void AsyncQueriesRunAll()
        {
            AsyncPersMgrLogin2();
            AsyncQueriesRunAllAlt(TerminalSettings.Default.HistoryCutoff);
        }

        /// <summary>
        /// Returns early when async loading is disabled. In demo mode it returns only when the test
        /// setting enables async queries. Otherwise it either launches every query or just updates
        /// the status label. In every case that gets past those returns, it then checks whether the
        /// InvQtyStore query needs to be restarted.
        /// </summary>
        private void AsyncQueriesRunAllAlt(int pHistoryCutoff)
        {
            bool debug = Settings.DebugSettings.Default.AsyncQueries;
            if (!debug) debug = Settings.DebugSettings.Default.Connection;

            if (Helper_Classes.cCheckFile.AsyncDisable) return;

            if (Settings.TestSettings.Default.RunAsyncQueries)
            {
                if (TerminalSettings.Default.isDemoVersion) return;
                AsyncPersMgrLogin2();

                // The fixed default cutoff applies whenever HistoryCutoffEnable is off.
                DateTime aHistCutoff = new DateTime(2009, 1, 1);
                if (TerminalSettings.Default.HistoryCutoffEnable)
                {
                    // The cutoff is counted back from the first of the months range. For example,
                    // pHistoryCutoff = 3 gives iMonth = -2, so the cutoff is today minus two
                    // months.
                    int iMonth = 1 - pHistoryCutoff;
                    aHistCutoff = DateTime.Today.AddMonths(iMonth);
                }
                // Receipt and transfer history loads both use the same cutoff date as their end
                // boundary.
                this.mOldReceiptEnd = aHistCutoff;
                this.mOldTransferEnd = aHistCutoff;

                // Starting a new round resets the restart countdown to its default.
                asyncRestartCountdown = asyncRestartCountdownDefault;

                RunAsyncCustDiscLvlQuery();

                RunAsyncInvQuery();

                RunAsyncVendorQuery();

                RunAsyncInvStoreQtyQuery();

                RunAsyncTimeClockQuery();

                RunAsyncPurchaseQuery();

                RunAsyncSpeedMenuQuery();

                RunAsyncReceiptQuery();

                RunAsyncInvGroupQuery();

                RunAsyncRoleQuery();

                RunAsyncTransferQuery();
                // The paged loads and the old-order and web-order queries start after the main
                // entity queries in the same pass.
                LoadReceiptHeaderPaged();
                LoadReceiptChargePaged();
                LoadSoHeaderPaged();
                RunOldServiceOrderQuery();
                LoadTransferPaged();
                LoadCustomerPagedAsync();
                RunWebOrderQuery();
            }
            else
            {
                mQueryLabel.Text = "Async Queries are not running";
            }

            // This check also runs when RunAsyncQueries is off, so the inventory store quantity
            // query can still be started on its own.
            if (!mAsyncInvQtyStoreRunning)
            {
                TraceFns.WriteLineIf(Settings.DebugSettings.Default.AsyncQueries, "Async Query InvQtyStore not running. Attempting to start.");
                RunAsyncInvQtyStoreQuery();
            }
        }

        /// <summary>
        /// Cancels every outstanding query token and then resets the InvQtyStore flags so that a
        /// later run will start that query again. Demo mode returns before any cancellation or flag
        /// reset.
        /// </summary>
        private void AsyncQueriesStopAll()
        {
            bool debug = Settings.DebugSettings.Default.AsyncQueries;
            if (!debug)
                debug = Settings.DebugSettings.Default.Connection;

            TraceFns.WriteLineIf(debug, "Async Queries. Stopping all queries.");

            if (TerminalSettings.Default.isDemoVersion) return;

            // In alternate mode all queries were issued on mPersMgr, so every token is cancelled
            // there.
            if (_asyncAlt)
            {
                mPersMgr.CancelAsync(mAsyncCustomerToken);
                mPersMgr.CancelAsync(mAsyncCustDiscLvlToken);
                mPersMgr.CancelAsync(mAsyncCommLvlToken);
                mPersMgr.CancelAsync(mAsyncInvToken);
                mPersMgr.CancelAsync(mAsyncBarcodeToken);
                mPersMgr.CancelAsync(mAsyncVendorToken);
                mPersMgr.CancelAsync(mAsyncTaxGroupToken);
                mPersMgr.CancelAsync(mAsyncDiscountLvlToken);
                mPersMgr.CancelAsync(mAsyncAddressToken);
                mPersMgr.CancelAsync(mAsyncInvStoreQtyToken);
                mPersMgr.CancelAsync(mAsyncInvSNToken);
                mPersMgr.CancelAsync(mAsyncInvSNOtherToken);
                mPersMgr.CancelAsync(mAsyncInvAvgCostToken);
                mPersMgr.CancelAsync(mAsyncEmployeeToken);
                mPersMgr.CancelAsync(mAsyncTimeClockToken);
                mPersMgr.CancelAsync(mAsyncPurchaseToken);
                mPersMgr.CancelAsync(mAsyncReceiveToken);
                mPersMgr.CancelAsync(mAsyncNonInvStorePriceToken);
                mPersMgr.CancelAsync(mAsyncSpeedMenuToken);
                mPersMgr.CancelAsync(mAsyncSpeedPageToken);
                mPersMgr.CancelAsync(mAsyncGiftCardHeaderToken);
                mPersMgr.CancelAsync(mAsyncSaleCouponToken);
                mPersMgr.CancelAsync(mAsyncReceiptToken);
                mPersMgr.CancelAsync(mAsyncReceiptTenderToken);
                mPersMgr.CancelAsync(mAsyncSaleOrderToken);
                mPersMgr.CancelAsync(mAsyncInvGroupToken);
                mPersMgr.CancelAsync(mAsyncWkstToken);
                mPersMgr.CancelAsync(mAsyncLocationToken);
                mPersMgr.CancelAsync(mAsyncRoleToken);
                mPersMgr.CancelAsync(mAsyncZoutToken);
                mPersMgr.CancelAsync(mAsyncServiceOrderToken);
                mPersMgr.CancelAsync(mAsyncServiceItemToken);
                mPersMgr.CancelAsync(mAsyncServiceObjectToken);
                mPersMgr.CancelAsync(mAsyncTransferToken);
                mPersMgr.CancelAsync(mAsyncTransDefectToken);
                mPersMgr.CancelAsync(mOldReceiptToken);
                mPersMgr.CancelAsync(mOldSalesOrderToken);
                mPersMgr.CancelAsync(mOldReceiptChargeToken);
                mPersMgr.CancelAsync(mOldTransferToken);
                mPersMgr.CancelAsync(mOldServiceOrderToken);
                mPersMgr.CancelAsync(mOldCustomerToken);
                mPersMgr.CancelAsync(mAsyncWebOrderToken);
            }
            else
            {
                // Otherwise each token is cancelled on the dedicated manager that owns it. A
                // manager that is still null is skipped.
                if (asyncPersMgr02 != null)
                {
                    asyncPersMgr02.CancelAsync(mAsyncCustomerToken);
                    asyncPersMgr02.CancelAsync(mAsyncCustDiscLvlToken);
                    asyncPersMgr02.CancelAsync(mAsyncCommLvlToken);
                }

                if (asyncPersMgr03 != null)
                {
                    asyncPersMgr03.CancelAsync(mAsyncInvToken);
                    asyncPersMgr03.CancelAsync(mAsyncBarcodeToken);
                }
                if (asyncPersMgr04 != null)
                {
                    asyncPersMgr04.CancelAsync(mAsyncVendorToken);
                    asyncPersMgr04.CancelAsync(mAsyncTaxGroupToken);
                    asyncPersMgr04.CancelAsync(mAsyncDiscountLvlToken);
                    asyncPersMgr04.CancelAsync(mAsyncAddressToken);
                }
                if (asyncPersMgr05 != null)
                {
                    asyncPersMgr05.CancelAsync(mAsyncInvStoreQtyToken);
                    asyncPersMgr05.CancelAsync(mAsyncInvSNToken);
                    asyncPersMgr05.CancelAsync(mAsyncInvSNOtherToken);
                    asyncPersMgr05.CancelAsync(mAsyncInvAvgCostToken);
                }
                if (asyncPersMgr06 != null)
                {
                    asyncPersMgr06.CancelAsync(mAsyncEmployeeToken);
                    asyncPersMgr06.CancelAsync(mAsyncTimeClockToken);
                }
                if (asyncPersMgr07 != null)
                {
                    asyncPersMgr07.CancelAsync(mAsyncPurchaseToken);
                    asyncPersMgr07.CancelAsync(mAsyncReceiveToken);
                    asyncPersMgr07.CancelAsync(mAsyncNonInvStorePriceToken);
                }
                if (asyncPersMgr08 != null)
                {
                    asyncPersMgr08.CancelAsync(mAsyncSpeedMenuToken);
                    asyncPersMgr08.CancelAsync(mAsyncSpeedPageToken);
                    asyncPersMgr08.CancelAsync(mAsyncGiftCardHeaderToken);
                    asyncPersMgr08.CancelAsync(mAsyncSaleCouponToken);
                }
                if (asyncPersMgr09 != null)
                {
                    asyncPersMgr09.CancelAsync(mAsyncReceiptToken);
                    asyncPersMgr09.CancelAsync(mAsyncReceiptTenderToken);
                    asyncPersMgr09.CancelAsync(mAsyncSaleOrderToken);
                }
                if (asyncPersMgr10 != null)
                {
                    asyncPersMgr10.CancelAsync(mAsyncInvGroupToken);
                    asyncPersMgr10.CancelAsync(mAsyncWkstToken);
                    asyncPersMgr10.CancelAsync(mAsyncLocationToken);
                }
                if (asyncPersMgr11 != null)
                {
                    asyncPersMgr11.CancelAsync(mAsyncRoleToken);
                    asyncPersMgr11.CancelAsync(mAsyncZoutToken);
                    asyncPersMgr11.CancelAsync(mAsyncServiceOrderToken);
                    asyncPersMgr11.CancelAsync(mAsyncServiceItemToken);
                    asyncPersMgr11.CancelAsync(mAsyncServiceObjectToken);
                }
                if (asyncPersMgr12 != null)
                {
                    asyncPersMgr12.CancelAsync(mAsyncTransferToken);
                    asyncPersMgr12.CancelAsync(mAsyncTransDefectToken);
                }
                if (asyncPersMgr13 != null)
                {
                    asyncPersMgr13.CancelAsync(mOldReceiptToken);
                }
                if (asyncPersMgr14 != null)
                {
                    asyncPersMgr14.CancelAsync(mOldSalesOrderToken);
                }
                if (asyncPersMgr15 != null)
                {
                    asyncPersMgr15.CancelAsync(mOldReceiptChargeToken);
                }
                if (asyncPersMgr16 != null)
                {
                    asyncPersMgr16.CancelAsync(mOldTransferToken);
                }
                if (asyncPersMgr17 != null)
                {
                    asyncPersMgr17.CancelAsync(mOldServiceOrderToken);
                }
                if (asyncPersMgr18 != null)
                {
                    asyncPersMgr18.CancelAsync(mOldCustomerToken);
                }
                if (asyncPersMgr19 != null)
                {
                    asyncPersMgr19.CancelAsync(mAsyncWebOrderToken);
                }
            }
            // Records when the queries were stopped.
            asyncLastTime = DateTime.Now;

            //Set the bool for async invqtystore query so that it is possible to restart it if necessary.
            TraceFns.WriteLineIf(Settings.DebugSettings.Default.AsyncQueries, "Marking Async Query InvQtyStore as not running and completed.");
            // Marking the query as not running and completed lets
            // CheckInvStoreQuantityAsyncRunning and the restart check in AsyncQueriesRunAllAlt
            // start it again.
            this.mAsyncInvQtyStoreRunning = false;
            this.mAsyncInvQtyStoreCompleted = true;
            this.CheckInvStoreQuantityAsyncRunning();

            this.mAsyncUseLastTime = 41;
        }

        /// <summary>
        /// Handles completion events from mPersMgr and every dedicated manager. A long UserState is
        /// ignored. A Guid that matches the pending customer sync clears it back to Guid.Empty.
        /// Strings are sorted by prefix. Any exception thrown while handling is passed to
        /// HandleAsyncException along with the UserState as text.
        /// </summary>
        private void GetEntitiesCompletedHandler(Object sender, GetEntitiesCompletedEventArgs e)
        {
            try
            {
                if (e.UserState is long)
                {
                    //This has turned out to be some form of direct query that runs live, rather than waiting until the current changeset has been processed.
                    //because this won't be in the _allAsyncStates dictionary, we will ignore it.
                }
                else if (e.UserState is Guid)
                {
                    if (_cutomerSyncStateGuid == (Guid)e.UserState)
                    {
                        _cutomerSyncStateGuid = Guid.Empty;
                    }
                }
                else if (e.UserState is string)
                {
                    string s = e.UserState?.ToString();

                    // The cDynamicEntity_ check runs before the error check, so errors from these
                    // queries are only logged and never reach HandleAsyncException.
                    if (s.StartsWith("cDynamicEntity_"))
                    {
                        string msg = String.Format("GetEntitiesCompleted. Result: {0}", e.UserState ?? "(null)") +
                                      String.Format("{0}Cancelled: {1}", Environment.NewLine, e.Cancelled) +
                                      String.Format("{0}Error: {1}", Environment.NewLine, e.Error);
                        Helper_Classes.cDebug.log_General(msg);
                    }
                    else if (e.Error != null)
                        HandleAsyncException(e.Error, Helper_Classes.cConvert.ToString(e.UserState));
                    else if (s.StartsWith("async"))
                    {
                        // The form is updated from the results first, and only then is the stagger
                        // for that query reset.
                        UpdateForm(e);
                        ResetAsyncQueryStagger(e);
                    }
                }
            }
            catch (Exception ex)
            {
                string s = "";
                // Converting the state may itself fail. In that case the exception is reported
                // with an empty label.
                try
                {
                    s = Helper_Classes.cConvert.ToString(e.UserState);
                }
                catch { }

                HandleAsyncException(ex, s);
            }

        }

        #endregion

        #endregion
    }
}
