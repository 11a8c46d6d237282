/*
 * Creates a ServiceIntake linking a service header to an object id and retries when creation fails
 * on a duplicate Id.
 */
using FrontEnd.ViewModels;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using System;
using System.Collections.Generic;
using System.Linq;

namespace FrontEnd.Helper_Classes
{
    public class cServiceIntake
    {
        #region Public Methods

        /// <summary>
        /// createAttemptCount is decremented before the try, so it caps total attempts: 2 allows
        /// one retry, 1 allows none. Returns null when every attempt fails or any other exception
        /// occurs.
        /// </summary>
        public static ServiceIntake CreateIntakeItem(PersistenceManager mPersMgr, ServiceHeader bHeader, long objectId, int createAttemptCount)
        {
            ServiceIntake mServiceIntake = null;
            createAttemptCount--;

            try
            {
                mServiceIntake = ServiceIntake.Create(mPersMgr, bHeader.Id, objectId, bHeader.CustomerCode.GetValueOrDefault(), SessionViewModel.Active.CompanyCode);
            }
            catch (Exception e)
            {
                if (e.Message.Contains("Column 'Id' is constrained to be unique") & createAttemptCount > 0)
                {
                    // Before retrying, a WkstDailyTotal is created; once the retry returns, it is
                    // removed from the manager again.
                    var ids = WkstDailyTotal.Create(mPersMgr, SessionViewModel.Active.Employee.CurrentLocationId, SessionViewModel.Active.InvGroupId, SessionViewModel.Active.CompanyCode);
                    mServiceIntake = CreateIntakeItem(mPersMgr, bHeader, objectId, createAttemptCount);
                    cPersistenceHelper.RemoveEntityFromManager_Basic(ids);
                }
            }

            return mServiceIntake;
        }

        #endregion
    }
}
