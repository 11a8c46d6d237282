using System;
using System.IO;
using IdeaBlade.Persistence;
using IdeaBlade.UI.WinForms;
using IdeaBlade.Util;
using FrontEnd.Helper_Classes;
using FrontEnd.Settings;

namespace FrontEnd
{
    /// <summary>
    /// The plumbing under the background queries: their persistence managers, the cutoff every
    /// query starts from, the response-time check and the error handling.
    /// </summary>
    public partial class XtraMainForm2 : DevExpress.XtraEditors.XtraForm
    {
        PersistenceManager[] AsyncPersMgrs()
        {
            return new[] { asyncPersMgr01, asyncPersMgr02, asyncPersMgr03, asyncPersMgr04, asyncPersMgr05, asyncPersMgr06,
                asyncPersMgr07, asyncPersMgr08, asyncPersMgr09, asyncPersMgr10, asyncPersMgr11, asyncPersMgr12, asyncPersMgr13,
                asyncPersMgr14, asyncPersMgr15, asyncPersMgr16, asyncPersMgr17, asyncPersMgr18, asyncPersMgr19 };
        }

        /// <summary>Each query family gets its own manager on the main manager's data source.</summary>
        private void CheckAsyncPMsExist()
        {
            if (asyncPersMgr01 == null) asyncPersMgr01 = new PersistenceManager(mPersMgr);
            if (asyncPersMgr02 == null) asyncPersMgr02 = new PersistenceManager(mPersMgr);
            if (asyncPersMgr03 == null) asyncPersMgr03 = new PersistenceManager(mPersMgr);
            if (asyncPersMgr04 == null) asyncPersMgr04 = new PersistenceManager(mPersMgr);
            if (asyncPersMgr05 == null) asyncPersMgr05 = new PersistenceManager(mPersMgr);
            if (asyncPersMgr06 == null) asyncPersMgr06 = new PersistenceManager(mPersMgr);
            if (asyncPersMgr07 == null) asyncPersMgr07 = new PersistenceManager(mPersMgr);
            if (asyncPersMgr08 == null) asyncPersMgr08 = new PersistenceManager(mPersMgr);
            if (asyncPersMgr09 == null) asyncPersMgr09 = new PersistenceManager(mPersMgr);
            if (asyncPersMgr10 == null) asyncPersMgr10 = new PersistenceManager(mPersMgr);
            if (asyncPersMgr11 == null) asyncPersMgr11 = new PersistenceManager(mPersMgr);
            if (asyncPersMgr12 == null) asyncPersMgr12 = new PersistenceManager(mPersMgr);
            if (asyncPersMgr13 == null) asyncPersMgr13 = new PersistenceManager(mPersMgr);
            if (asyncPersMgr14 == null) asyncPersMgr14 = new PersistenceManager(mPersMgr);
            if (asyncPersMgr15 == null) asyncPersMgr15 = new PersistenceManager(mPersMgr);
            if (asyncPersMgr16 == null) asyncPersMgr16 = new PersistenceManager(mPersMgr);
            if (asyncPersMgr17 == null) asyncPersMgr17 = new PersistenceManager(mPersMgr);
            if (asyncPersMgr18 == null) asyncPersMgr18 = new PersistenceManager(mPersMgr);
            if (asyncPersMgr19 == null) asyncPersMgr19 = new PersistenceManager(mPersMgr);
        }

        /// <summary>An async manager connects once the main manager reaches the data server.</summary>
        private void AsyncPersistenceManagerConnect()
        {
            if (!mPersMgr.IsConnected) return;
            foreach (PersistenceManager pm in AsyncPersMgrs())
                if (pm != null && !pm.IsConnected) pm.Connect();
        }

        private void AsyncPersMgrLogin2()
        {
            if (_asyncAlt) return;
            foreach (PersistenceManager pm in AsyncPersMgrs())
                if (pm != null) LoginAsyncPM(pm);
        }

        /// <summary>An async manager queries as the user logged in on the main manager.</summary>
        private void LoginAsyncPM(PersistenceManager pPersMgr)
        {
            if (pPersMgr.IsLoggedIn || !mPersMgr.IsLoggedIn) return;
            if (!pPersMgr.IsConnected) pPersMgr.Connect();
            pPersMgr.Login(mPersMgr.Principal);
        }

        /// <summary>Moves fetched entities into the main cache, and out of the async manager's.</summary>
        private void ImportAsyncEntities(PersistenceManager pSource, EntityList<Entity> pEntities, bool pRemove)
        {
            if (pEntities.Count == 0) return;
            mPersMgr.ImportEntities(pEntities, MergeStrategy.OverwriteChanges);
            if (pRemove) pSource.RemoveEntities(pEntities);
        }

        /// <summary>
        /// The time a query with no cutoff of its own starts from: the cache's age when it came
        /// from the offline file, else the login (the start loaded everything up to then).
        /// </summary>
        private DateTime GetCutoffTime()
        {
            string fileName = UiHelper.GetEntitySetFileName("Offline");
            if (cacheFileLoaded && File.Exists(fileName)) return File.GetLastWriteTime(fileName);
            return loginStartTime;
        }

        /// <summary>A response slower than the queries' transaction timeout counts as a poor connection.</summary>
        private void TestAsyncCutoffTime(TimeSpan pResponseTime)
        {
            if (pResponseTime >= mQueryStrategy.TransactionSettings.Timeout) asyncCutoffLimitReached = true;
        }

        /// <summary>
        /// True when the last response came within the limit, so the query group goes on. A slow
        /// response turns the lights to bad and leaves the group for the restart countdown.
        /// </summary>
        private bool CheckAsyncCutoffLimitReached()
        {
            if (!asyncCutoffLimitReached) return true;
            ChangeConnectionGoodBad(eAsyncBandwidth.Bad);
            asyncRestartCountdown = asyncRestartCountdownDefault;
            return false;
        }

        /// <summary>
        /// True while the store quantity query is out. One that has been out longer than the
        /// transaction timeout is taken as lost, so the next run may start it again.
        /// </summary>
        public bool CheckInvStoreQuantityAsyncRunning()
        {
            if (mAsyncInvQtyStoreRunning && DateTime.Now.Subtract(mAsyncInvQtyStoreStart) > mQueryStrategy.TransactionSettings.Timeout)
            {
                TraceFns.WriteLineIf(DebugSettings.Default.AsyncQueries, "Async Query InvQtyStore timed out. Marking as not running.");
                mAsyncInvQtyStoreRunning = false;
                mAsyncInvQtyStoreCompleted = true;
            }
            return mAsyncInvQtyStoreRunning;
        }

        private void SetQueryLabel(string pToken, int pCount)
        {
            mQueryLabel.Text = string.Format("{0}: {1} at {2:T}", pToken, pCount, DateTime.Now);
        }

        /// <summary>A response came back: the data server is reachable.</summary>
        private void UpdateForm(GetEntitiesCompletedEventArgs e)
        {
            if (e.Error != null) return;
            lanDatabaseLost = false;
            SetConnectionLights();
        }

        /// <summary>
        /// A query that failed on the connection marks the data server lost and the lights
        /// disconnected; the ping in mTimer_Tick reconnects. Every failure is logged.
        /// </summary>
        private void HandleAsyncException(Exception e, string pToken)
        {
            cDebug.log_ExMessage(e, "Async Query " + pToken);
            if (pToken == mAsyncInvQtyStoreToken)
            {
                mAsyncInvQtyStoreRunning = false;
                mAsyncInvQtyStoreCompleted = true;
            }
            if (e is PersistenceServerException || !mPersMgr.IsConnected)
            {
                lanDatabaseLost = true;
                SetConnectionLights();
            }
        }
    }
}
