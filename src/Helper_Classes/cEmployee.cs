/// <summary>
/// Information about User Logged In,
/// User Security info is also in here
/// </summary>
namespace FrontEnd.Helper_Classes {
    using IdeaBlade.Persistence;
    using IdeaBlade.Persistence.Rdb;
    using IdeaBlade.Util;
    using Model;
    using FrontEnd.Settings;
    using FrontEnd.ViewModels;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Security.Principal;

    /// <summary>
    /// Every member is static, so the three fields below are shared by all callers and are
    /// rewritten by each call to RetrieveUserPermissions; the other methods read session state from
    /// SessionViewModel.Active and query through XtraMainForm2.mPersMgr or a passed-in
    /// PersistenceManager.
    /// </summary>
    public class cEmployee {
        /// <summary>
        /// Only RetrieveUserPermissions uses this field. It is set from that method's parameter on
        /// each call and used for every query the method makes.
        /// </summary>
        static PersistenceManager mPersMgr;
        /// <summary>
        /// Holds the company-wide role list loaded by RetrieveUserPermissions; it is refilled with
        /// ReplaceRange on every call.
        /// </summary>
        static EntityList<Role> mRoles;

        /// <summary>
        /// Accumulates right descriptions for RetrieveUserPermissions. A new list is created on
        /// each call, so a list returned by an earlier call is not changed by a later one.
        /// </summary>
        static List<string> aRights;
        /// <summary>
        /// Builds the employee's effective rights as a flat list of RightsDescription strings. It
        /// loads every role in the current company, keeps the roles the employee holds, and adds
        /// each authorized right from those roles once. Rights from different roles are merged, so
        /// one role granting a right is enough.
        /// </summary>
        public static List<string> RetrieveUserPermissions(PersistenceManager pPersMgr, Employee pEmployee) {
            mPersMgr = pPersMgr;
            aRights = new List<string>();
            // The Clear has no effect on a list that was just created; the accumulator starts
            // empty on every call.
            aRights.Clear();

            mRoles = new EntityList<Role>();
            // Roles are queried company-wide, with subqueries over the employee-role and
            // role-rights relations. They are filtered in memory below to the roles the employee
            // holds.
            var q = new RdbQuery(typeof(Role));
            q.AddClause(cPersistenceHelper.CompanyCodeClause);
            RdbSubquery EmployeeRouteSubquery = q.AddSubquery(EntityRelations.Role_EmployeeRole);
            RdbSubquery RoleRightsSubquery = q.AddSubquery(EntityRelations.Role_RoleRights);

            mRoles.ReplaceRange(mPersMgr.GetEntities<Role>(q, QueryStrategy.Normal));

            decimal MaxDiscPerc_Highest = 0;

            foreach (Role aRole in mRoles) {
                decimal MaxDiscPerc = 0;

                // A role counts only if it is in the employee's Roles collection; every other
                // company role is skipped.
                if (pEmployee.Roles.Contains(aRole)) {
                    var Q2 = new RdbQuery(typeof(Role));
                    Q2.AddClause(cPersistenceHelper.CompanyCodeClause);
                    // The role is fetched again by Name within the company. MaxDiscPerc and
                    // RoleRightses below are read from this fetched row, not from aRole.
                    Q2.AddClause(RoleDataRow.NameEntityColumn, EntityQueryOp.EQ, aRole.Name);
                    Role aRoleCheck = mPersMgr.GetEntity<Role>(Q2);

                    // A null MaxDiscPerc counts as 0. The highest value across the held roles is
                    // kept; for example, roles with 10 and 25 leave MaxDiscPerc_Highest at 25.
                    MaxDiscPerc = ((RoleDataRow)aRoleCheck).MaxDiscPerc.GetValueOrDefault();
                    if (MaxDiscPerc > MaxDiscPerc_Highest)
                        MaxDiscPerc_Highest = MaxDiscPerc;

                    EntityList<SecurityRights> aSecurityRights =
                        cPersistenceHelper.GetSecurityRights(mPersMgr, QueryStrategy.Normal);

                    foreach (RoleRights aRoleRight in ((RoleDataRow)aRoleCheck).RoleRightses) {
                        // The duplicate check looks only at rights already added. If role A lists
                        // a right as not authorized and role B lists it as authorized, the right
                        // is skipped for A and then added for B.
                        if (!aRights.Contains(((SecurityRightsDataRow)aRoleRight.SecurityRights).RightsDescription)) {
                            if (aRoleRight.Authorized)
                                aRights.Add(((SecurityRightsDataRow)aRoleRight.SecurityRights).RightsDescription);
                        }
                    }
                }
            }
            // The order follows mRoles and then each role's RoleRightses. If the employee holds no
            // matching roles, the list is empty rather than null.
            return aRights;
        } // RetrieveUserPermissions


        /// <summary>
        /// Returns the lowest PriorityLevel among the employee's roles, where a lower number means
        /// a higher rank. For example, roles with levels 5 and 3 give 3. With no roles the result
        /// stays int.MaxValue.
        /// </summary>
        public static int RetrieveSecurityPriorityLevel(PersistenceManager pPersMgr, Employee pEmployee) {
            // Starting at int.MaxValue lets the first role's level always replace it in the
            // minimum search.
            int aSecurityLevel = int.MaxValue;

            try {
                foreach (EmployeeRole userRole in pEmployee.EmployeeRoles) {
                    // Each role's PriorityLevel goes through cConvert.ToInt_Max before it is
                    // compared, and again when it is stored.
                    if (aSecurityLevel > 
                                    cConvert.ToInt_Max(userRole.Role.PriorityLevel))
                        aSecurityLevel = cConvert.ToInt_Max(userRole.Role.PriorityLevel);
                }

                // This runs after the loop, so a sysadmin always ends at 0 whatever levels the
                // roles carry.
                if (pEmployee.IsSysadmin==true)       // if is sysadmin, cannot be touched
                    aSecurityLevel = 0;
            } catch {
                // ignore error
            }
            // If an exception stops the loop, the lowest level found so far is returned, or
            // int.MaxValue if none was found, and the sysadmin override is skipped.
            return aSecurityLevel;
        } // RetrieveSecurityPriorityLevel


        /// <summary>
        /// Reloads the session's current employee by EmployeeId through getList. getList first
        /// pulls recently modified employees into the cache and then reads the cache only. The
        /// result is the first match, or null when there is none or the lookup throws, for example
        /// when SessionViewModel.Active.Employee is null.
        /// </summary>
        public static Employee GetLoggedInUser() {
            Employee aEmployee = null;
            try {

                EntityList<Employee> aEmployeeList = new EntityList<Employee>();
                aEmployeeList.ReplaceRange(
                                getList(FrontEnd.ViewModels.SessionViewModel.Active.Employee.EmployeeId)
                                );

                if (aEmployeeList.Count > 0)
                    aEmployee = aEmployeeList[0];

            } catch (Exception ex) {
                TraceFns.WriteLineIf(true, "Exception Retrieving Logged In User. Exception Message: " + ex.Message);
            }
            return aEmployee;
        }


        /// <summary>
        /// Does the same lookup as the parameterless overload, through getList and
        /// XtraMainForm2.mPersMgr, and returns null on no match or on an exception.
        /// </summary>
        public static Employee GetLoggedInUser(PersistenceManager pPersMgr) {
            Employee aEmployee = null;
            try {

                EntityList<Employee> aEmployeeList = new EntityList<Employee>();
                aEmployeeList.ReplaceRange(
                                getList(FrontEnd.ViewModels.SessionViewModel.Active.Employee.EmployeeId)
                                );

                if (aEmployeeList.Count > 0)
                    aEmployee = aEmployeeList[0];

            } catch (Exception ex) {
                TraceFns.WriteLineIf(true, "Exception Retrieving Logged In User. Exception Message: " + ex.Message);
            }
            return aEmployee;
        }


        /// <summary>
        /// Retrieve a string of user roles from inputted user
        /// </summary>
        /// <param name="pUser"></param>
        public static string[] GetRoles(Employee pUser) {
            // The role names are collected in the order of pUser.Roles. An employee with no roles
            // gives an empty array, which ResetCurrentUser passes as the principal's role list.
            List<string> aRoles = new List<string>();
            foreach (Role aRole in pUser.Roles) {
                aRoles.Add(aRole.Name);
            }
            return aRoles.ToArray();
        }


        /// <summary>
        /// Decides whether the employee may work at the session's current store. The answer is true
        /// unless the company restricts employees to stores and the employee is not a sysadmin. In
        /// that case it needs a company location for the current store number, plus an active
        /// EmployeeAssignStore row for that location's InvGroupId with a UserName that is not
        /// blank.
        /// </summary>
        public static bool CheckAssignedStores(PersistenceManager mPersMgr, Employee pUser) {
            bool _CheckAssignedStores = true;

            // if employee restrict store is turn off anyone can t/c at a store
            if (pUser.CompanyInfo.EmpRestrictStore == true && pUser.IsSysadmin != true) {
                // The location is looked up by the session's CurrentStoreNumber, and only the
                // first row returned is used.
                EntityList<Model.CompanyLocation> aCompLocationList =
                    new EntityList<CompanyLocation>(
                        cPersistenceHelper.GetCompanyLocation(mPersMgr,
                            FrontEnd.ViewModels.SessionViewModel.Active.CurrentStoreNumber,
                            QueryStrategy.Normal ) );

                if (aCompLocationList.Count > 0) {
                    RdbQuery q = new RdbQuery(typeof(Model.EmployeeAssignStore));
                    q.AddClause(cPersistenceHelper.CompanyCodeClause);
                    q.AddClause("EmployeeId", EntityQueryOp.EQ, pUser.EmployeeId);
                    // The assignment is matched on the location's InvGroupId, not on the store
                    // number, so one assignment covers every store sharing that inventory group.
                    q.AddClause("InvGroupId", EntityQueryOp.EQ, aCompLocationList[0].InvGroupId);
                    q.AddClause("Inactive", EntityQueryOp.EQ, false);
                    EmployeeAssignStore aEmployeeAssignStore = mPersMgr.GetEntity<EmployeeAssignStore>(q, QueryStrategy.Normal);

                    if (aEmployeeAssignStore == null)
                        _CheckAssignedStores = false; // no employee assigned so cannot be clocked in
                    else {
                        // An existing assignment still refuses the employee when its UserName is
                        // blank.
                        if (aEmployeeAssignStore.UserName == "")
                            _CheckAssignedStores = false;  // employee is assigned but not allow to be clocked in no username
                    }
                }
                else
                    _CheckAssignedStores = false; // NO inv group so they are not allowed to be clocked in
            }
            return _CheckAssignedStores;
        }


        #region  permissions



        /// <summary>
        /// Reads the session employee's IsSysadmin. A missing session employee or a null flag both
        /// give false.
        /// </summary>
        public static bool CurrentIsSysAdmin {
            get {
                bool? isAdmin = FrontEnd.ViewModels.SessionViewModel.Active.Employee?.IsSysadmin;
                return isAdmin ?? false;
            }
        }



        /// <summary>
        /// Sys Admins always get True, Returns false if control is null
        /// Does not exist in control will return true for each
        /// </summary>
        /// <param name="aRight"></param>
        /// <param name="session"></param>
        /// <returns></returns>
        public static bool HasSecRight(string aRight, SessionViewModel session) {
            // Decides a right in three steps. Any name not in cSecurityRight.secRightNames is
            // allowed. A listed name is allowed only if it is in the session's
            // EmployeePermissions, or if the session user is a sysadmin. Any exception gives
            // false.
            bool Returner = false;
            try {
                // A misspelled or unregistered right name falls into this branch and is granted to
                // everyone.
                if (!cSecurityRight.secRightNames.Contains(aRight))
                    Returner = true;  // not in list so return true

                else if (
                            session.EmployeePermissions.FirstOrDefault(i => i == aRight) != null
                            || CurrentIsSysAdmin)
                            Returner = true;

                else
                    Returner = false;
            } catch {
                // ignore any error
            }
            // Returner starts false, so a throw in any branch, such as a null session or null
            // EmployeePermissions for a listed right, ends in denial.
            return Returner;
        }
        #endregion




        /// <summary>
        /// Retrieves Last Employee's LocationId that was logged into Terminal
        /// </summary>
        public static String CurrentLocationId {
            // Returns the active session's LocationId, or an empty string if reading it throws.
            get {
                String aLocationId = "";
                try {
                    aLocationId = FrontEnd.ViewModels.SessionViewModel.Active.LocationId;
                } catch { }
                return aLocationId;
            }
        }



        /// <summary>
        /// List of Active Employees in terminal setting is EmployeeAssign - if clocked in at this store and assigned.
        /// if flag is off do same list getActive_sorted() except rip out is not clocked in
        /// </summary>
        /// <returns></returns>
        public static EntityList<Employee> LoadActiveStore() {
            // Uses the main form's shared PersistenceManager.
            return LoadActiveStore(XtraMainForm2.mPersMgr);
        }
        /// <summary>
        /// Builds the list of employees to show for this terminal. With UseEmpAssignedStores on,
        /// the whole result comes from LoadAssignedStores. Otherwise it filters the cached active,
        /// username-sorted list, keeping the session employee, and keeping others only when they
        /// are clocked in. When the company restricts stores, a clocked-in employee must also have
        /// a CurrentLocationId among this terminal's WkstNums.
        /// </summary>
        public static EntityList<Employee> LoadActiveStore(PersistenceManager pPersMgr) {

            EntityList<Employee> employeeActive = new EntityList<Employee>();
            var startTime = DateTime.Now;
            employeeActive.Clear();

            // This early return skips the clocked-in filter and the timing log completely.
            if (TerminalSettings.Default.UseEmpAssignedStores) {
                employeeActive.ReplaceRange(
                    LoadAssignedStores(pPersMgr));
                return employeeActive;
            }

            // WkstNums comes from the terminal settings and is matched against each employee's
            // CurrentLocationId by Contains.
            var WkstNums = TerminalSettings.Default.WkstNums;
            EntityList<Employee> listAll = new EntityList<Employee>();
            listAll.ReplaceRange( cEmployee.getActive_sorted() );

            foreach (Employee aEmployee in listAll) {
                // The session employee is added whether or not they are clocked in, so the
                // signed-in user always appears.
                if (aEmployee.EmployeeId != FrontEnd.ViewModels.SessionViewModel.Active.Employee.EmployeeId) {

                    if (aEmployee.IsClockedIn == true) {
                        // cCompanyInfo.EmpRestrictStore is evaluated once for each clocked-in
                        // employee, not once per call.
                        if (cCompanyInfo.EmpRestrictStore(pPersMgr)) {
                            if (WkstNums.Contains(aEmployee.CurrentLocationId)) {
                                employeeActive.Add(aEmployee);
                            }
                        } else {
                            employeeActive.Add(aEmployee);
                        }
                    }
                } else
                    employeeActive.Add(aEmployee);
            }

            // Logs the elapsed time only when the SalesScreen debug setting is on. The list keeps
            // the ascending UserName order of getActive_sorted.
            TraceFns.WriteLineIf(DebugSettings.Default.SalesScreen, "LoadEmployeesAlt Time: " + cConvert.ToTimeDuration(System.DateTime.Now.Subtract(startTime)) );
            return employeeActive;
        } // LoadActiveStores


        /// <summary>
        /// Load Assigned Stores if Active Settings is on
        /// </summary>
        /// <param name="pPersMgr"></param>
        /// <returns></returns>
        public static EntityList<Employee> LoadAssignedStores(PersistenceManager pPersMgr) {
            // Returns active employees who have an active EmployeeAssignStore row for the current
            // store's inventory group, plus the logged-in user, sorted by UserName. The query runs
            // with QueryStrategy.Normal.
            EntityList<Employee> employeeList = new EntityList<Employee>();

            var q = new RdbQuery(typeof(Employee));
            q.AddClause(cPersistenceHelper.CompanyCodeClause);
            // The current employee is left out of the query and added separately below, so they
            // appear at most once even when assigned to this store.
            q.AddClause("EmployeeId", EntityQueryOp.NE, FrontEnd.ViewModels.SessionViewModel.Active.Employee.EmployeeId);
            q.AddClause("Inactive", EntityQueryOp.EQ, false);

            RdbSubquery EmployeeAssignStoreSubquery = q.AddSubquery(EntityRelations.Employee_EmployeeAssignStore);
            // The store comes from cCompanyInfo.CurrentStore with the same PersistenceManager, and
            // only its InvGroupId is compared.
            EmployeeAssignStoreSubquery.AddClause("InvGroupId", EntityQueryOp.EQ, cCompanyInfo.CurrentStore(pPersMgr).InvGroupId);
            EmployeeAssignStoreSubquery.AddClause("Inactive", EntityQueryOp.EQ, false);
            employeeList.ReplaceRange(pPersMgr.GetEntities<Employee>(q, QueryStrategy.Normal));
 
            // add current employee
            Employee aEmployee = GetLoggedInUser(pPersMgr);
            // The logged-in user is added even without an assignment here, but only if found and
            // with a UserName that is not blank.
            if (aEmployee != null) {
                if (aEmployee.UserName != "")
                    employeeList.Add(aEmployee);
            }

            // The sort runs after the append, so the current user lands in username order and not
            // at the end.
            employeeList.ApplySort("UserName", System.ComponentModel.ListSortDirection.Ascending, false);
            return employeeList;
        }




        #region getEmployees


        /// <summary>
        /// List of Active Employees Sorted
        /// </summary>
        /// <returns></returns>
        public static EntityList<Employee> getActive_sorted() {
            // Each cache-only getter first calls getModifyDateGreaterThan, which merges recently
            // changed employees into the cache so the cache read below sees them.
            getModifyDateGreaterThan();
            var sqlQuery = new RdbQuery(typeof(Employee));
            sqlQuery.AddClause(cPersistenceHelper.CompanyCodeClause);
            sqlQuery.AddClause(cPersistenceHelper.InactiveFalseClause);
            sqlQuery.AddOrderBy(EmployeeDataRow.UserNameEntityColumn, System.ComponentModel.ListSortDirection.Ascending);
            // CacheOnly returns only what earlier fetches have loaded, so employees never fetched
            // in this session are missing from the result.
            return XtraMainForm2.mPersMgr.GetEntities<Employee>(sqlQuery, QueryStrategy.CacheOnly);
        }


        /// <summary>
        /// Get all Employees
        /// </summary>
        /// <returns></returns>
        public static EntityList<Employee> getAll() {
            // Unlike getActive_sorted, this applies no Inactive filter and no ordering.
            getModifyDateGreaterThan();
            var sqlQuery = new RdbQuery(typeof(Employee));
            sqlQuery.AddClause(cPersistenceHelper.CompanyCodeClause);
            return XtraMainForm2.mPersMgr.GetEntities<Employee>(sqlQuery, QueryStrategy.CacheOnly);
        }


        /// <summary>
        /// Get all employees by Company Code
        /// </summary>
        /// <param name="companyCode"></param>
        /// <returns></returns>
        public static EntityList<Employee> getByCompanyCode_Active(Nullable<Int64> companyCode) {
            getModifyDateGreaterThan();
            EntityList<Employee> employeeList = new EntityList<Employee>();

            var sqlQuery = new RdbQuery(typeof(Employee));
            // The company code is taken from the argument rather than
            // cPersistenceHelper.CompanyCodeClause, so this can list another company's active
            // employees from the cache.
            sqlQuery.AddClause(EmployeeDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, companyCode);
            sqlQuery.AddClause(EmployeeDataRow.InactiveEntityColumn, EntityQueryOp.EQ, false);
           
            employeeList.ReplaceRange(
                XtraMainForm2.mPersMgr.GetEntities<Employee>(sqlQuery, QueryStrategy.CacheOnly));
            return employeeList;
        }


        /// <summary>
        /// Get Employee by FirstLogin is a single username but add active store for good measure
        /// </summary>
        /// <param name="queryStrategy"></param>
        /// <returns></returns>
        public static EntityList<Employee> getFirstLogin(QueryStrategy queryStrategy) {
            // Returns active employees in the current company, ordered by UserName descending,
            // using the caller's query strategy. It does not call getModifyDateGreaterThan first.
            // The elapsed time is logged when QueryTiming is on.
            var startTime = System.DateTime.Now;
            EntityList<Employee> listUser = new EntityList<Employee>();

            var sqlQuery = new RdbQuery(typeof(Employee));
            sqlQuery.AddClause(cPersistenceHelper.CompanyCodeClause);
            sqlQuery.AddClause(cPersistenceHelper.InactiveFalseClause);

            sqlQuery.AddOrderBy(EmployeeDataRow.UserNameEntityColumn, System.ComponentModel.ListSortDirection.Descending);

            // If employee not able to login at this store cause it is not assigned to this store for login.
            // Must also have assign store flag enabled
            if (TerminalSettings.Default.UseEmpAssignedStores) {
                RdbSubquery EmployeeAssignStoreSubquery = sqlQuery.AddSubquery(EntityRelations.Employee_EmployeeAssignStore);
                // This subquery uses the parameterless cCompanyInfo.CurrentStore overload, unlike
                // LoadAssignedStores, which passes its PersistenceManager.
                EmployeeAssignStoreSubquery.AddClause("InvGroupId", EntityQueryOp.EQ, cCompanyInfo.CurrentStore().InvGroupId);
                EmployeeAssignStoreSubquery.AddClause("Inactive", EntityQueryOp.EQ, false);
            }

            listUser.ReplaceRange(
                XtraMainForm2.mPersMgr.GetEntities<Employee>(sqlQuery, queryStrategy));

            // cDebug.log takes the start time and the QueryTiming setting, which controls whether
            // the timing is written.
            cDebug.log("QueryTiming GetEmployee_FirstLogin", startTime, DebugSettings.Default.QueryTiming);
            return listUser;
        }


        /// <summary>
        /// Refreshes recent changes and then reads from the cache only; use the two-argument
        /// overload to choose another strategy.
        /// </summary>
        public static EntityList<Employee> getList(Nullable<long> pEmployeeId) {
            getModifyDateGreaterThan();
            return getList(pEmployeeId, QueryStrategy.CacheOnly);
        }


        /// <summary>
        /// Get List of Employees. QueryStrategy.
        /// </summary>
        /// <param name="pEmployeeId"></param>
        /// <param name="queryStrategy"></param>
        /// <returns></returns>
        public static EntityList<Employee> getList(Nullable<long> pEmployeeId, QueryStrategy queryStrategy) {
            var sqlQuery = new RdbQuery(typeof(Employee));
            sqlQuery.AddClause(cPersistenceHelper.CompanyCodeClause);
            // The match is on EmployeeId within the current company; the result is a list and may
            // be empty.
            sqlQuery.AddClause("EmployeeId", EntityQueryOp.EQ, pEmployeeId);
            return XtraMainForm2.mPersMgr.GetEntities<Employee>(sqlQuery, queryStrategy);
        }


        /// <summary>
        /// Refreshes recent changes first and then looks up by UserName in the cache only.
        /// </summary>
        public static EntityList<Employee> getList(string pUsername) {
            getModifyDateGreaterThan();
            return getList(pUsername, QueryStrategy.CacheOnly);
        }


        /// <summary>
        /// Get List of Entities for specified Username. QueryStrategy.
        /// </summary>
        /// <param name="pUsername"></param>
        /// <param name="queryStrategy"></param>
        /// <returns></returns>
        public static EntityList<Employee> getList(string pUsername, QueryStrategy queryStrategy) {
            var sqlQuery = new RdbQuery(typeof(Employee));
            sqlQuery.AddClause(cPersistenceHelper.CompanyCodeClause);
            // UserName is compared with EQ inside the current company, so the list normally holds
            // zero or one employee, but the query does not enforce that.
            sqlQuery.AddClause("UserName", EntityQueryOp.EQ, pUsername);
            return XtraMainForm2.mPersMgr.GetEntities<Employee>(sqlQuery, queryStrategy);
        }


        /// <summary>
        /// Get employees modified within 12 hours before the highest modified date in the cache.
        /// Does nothing when offline.
        /// </summary>
        /// <returns></returns>
        public static EntityList<Employee> getModifyDateGreaterThan() {
            // Offline, no fetch is made and an empty list is returned, so later cache-only reads
            // use whatever is already cached.
            if (cCompany.IsOffline())
                return new EntityList<Employee>();

            var q = new RdbQuery(typeof(Employee));
            // With ModifyDate descending and a page size of 1, this cache-only read gives the most
            // recently modified cached employee, across all companies.
            q.AddOrderBy(EmployeeDataRow.ModifyDateEntityColumn, System.ComponentModel.ListSortDirection.Descending);
            PagedRdbQuery pagedQuery = new PagedRdbQuery(q) {
                PageSize = 1,
                PagesShouldOverlap = false
            };
            Employee aModifyDateMax = XtraMainForm2.mPersMgr.GetEntity<Employee>(pagedQuery, QueryStrategy.CacheOnly);

            // This fallback cutoff is used when the cache holds no usable employee or that
            // employee's ModifyDate is null.
            DateTime modifyDate = new DateTime(2019, 1, 1);
            if (!isNullEntity(aModifyDateMax))
                if (aModifyDateMax.ModifyDate != null)
                    modifyDate = aModifyDateMax.ModifyDate ?? modifyDate;

            return getModifyDateGreaterThan(modifyDate);
        }
        /// <summary>
        /// Fetches employees in the current company modified after a point 12 hours before
        /// modifyDate. For example, a newest cached ModifyDate of 18:00 gives a cutoff of 06:00 the
        /// same day. Because of that overlap, rows saved just before the newest cached one are
        /// fetched again rather than missed.
        /// </summary>
        public static EntityList<Employee> getModifyDateGreaterThan(DateTime? modifyDate) {
            var watch = System.DateTime.Now;
            EntityList<Employee> employeeList = new EntityList<Employee>();
            // The date passes through cConvert.ToDateTime before the 12 hours are taken off.
            DateTime modifyDate_12HoursAgo = cConvert.ToDateTime(modifyDate).AddHours(-12);

            var q = new RdbQuery(typeof(Employee));
            q.AddClause(cPersistenceHelper.CompanyCodeClause);
            q.AddClause(EmployeeDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, modifyDate_12HoursAgo);
            // The span loads each fetched employee's EmployeeAssignStore rows in the same fetch,
            // so the related assignments are available with the employees.
            q.AddSpan(EntityRelations.Employee_EmployeeAssignStore);
            employeeList.ReplaceRange(
                XtraMainForm2.mPersMgr.GetEntities<Employee>(q, new QueryStrategy((FetchStrategy)3, (MergeStrategy)1)));

            // Logs the count and cutoff each time it runs, with the elapsed time measured from
            // watch.
            cDebug.log_InvList($"Employee getModifyDateGreaterThan, Count: {employeeList.Count}, Cutoff: {modifyDate_12HoursAgo},", watch);
            return employeeList;
        }


        /// <summary>
        /// Get Single Record. QueryStrategy is CacheOnly
        /// </summary>
        /// <param name="employeeId"></param>
        /// <returns></returns>
        public static Employee getSingle(Nullable<Int64> employeeId) {
            // Looks up by EmployeeId in the cache only and returns null when there is no match.
            return getSingle(employeeId, QueryStrategy.CacheOnly);
        }

       
        /// <summary>
        /// Get Single Record of Entity for specified User. QueryStrategy is CacheOnly
        /// </summary>
        /// <param name="pUsername"></param>
        /// <returns></returns>
        public static Employee getSingle(string pUsername) {
            // Looks up by UserName within the current company and returns null when there is no
            // match.
            return getSingle(pUsername, QueryStrategy.CacheOnly);
        }


        /// <summary>
        /// Get Single Record of Entity for specified User and Company Code. QueryStrategy is CacheOnly
        /// </summary>
        /// <param name="pUsername"></param>
        /// <param name="companyCode"></param>
        /// <returns></returns>
        public static Employee getSingle(string pUsername, Int64 companyCode) {
            // Looks up by UserName within the given company code from the cache and returns null
            // when there is no match.
            return getSingle(pUsername, companyCode, QueryStrategy.CacheOnly);
        }


        /// <summary>
        /// Get Single Record of Entity for specified User
        /// </summary>
        /// <param name="pUsername"></param>
        /// <param name="queryStrategy"></param>
        /// <returns></returns>
        public static Employee getSingle(string pUsername, QueryStrategy queryStrategy) {
            // Get current user data
            var sqlQuery = new RdbQuery(typeof(Employee));
            sqlQuery.AddClause(cPersistenceHelper.CompanyCodeClause);
            // The employee is matched by UserName within the current company.
            sqlQuery.AddClause("UserName", EntityQueryOp.EQ, pUsername);
            Employee aEmployee = XtraMainForm2.mPersMgr.GetEntity<Employee>(sqlQuery, QueryStrategy.CacheOnly);
            // A null entity from GetEntity is turned into a plain null, so callers check only for
            // null.
            if (isNullEntity(aEmployee))
                return null;

            return aEmployee;
        }


        /// <summary>
        /// Get Single Record of Entity for specified User
        /// </summary>
        /// <param name="pUsername"></param>
        /// <param name="queryStrategy"></param>
        /// <returns></returns>
        public static Employee getSingle(string pUsername, Int64 companyCode, QueryStrategy queryStrategy) {
            // Get current user data
            var sqlQuery = new RdbQuery(typeof(Employee));
            // An explicit company code replaces the session's company clause, so this can find a
            // user in any company.
            sqlQuery.AddClause(EmployeeDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, companyCode);
            sqlQuery.AddClause("UserName", EntityQueryOp.EQ, pUsername);
            Employee aEmployee = XtraMainForm2.mPersMgr.GetEntity<Employee>(sqlQuery, queryStrategy);
            if (isNullEntity(aEmployee))
                return null;

            return aEmployee;
        }


        /// <summary>
        /// Get Single Record of Entity for specified Employee. Gets query strategy as a parameter
        /// </summary>
        /// <param name="pEmployeeId"></param>
        /// <param name="queryStrategy"></param>
        /// <returns></returns>
        public static Employee getSingle(Nullable<Int64> pEmployeeId, QueryStrategy queryStrategy) {
            var sqlQuery = new RdbQuery(typeof(Employee));
            sqlQuery.AddClause(cPersistenceHelper.CompanyCodeClause);
            sqlQuery.AddClause(EmployeeDataRow.EmployeeIdEntityColumn, EntityQueryOp.EQ, pEmployeeId);

            // A page size of 1 limits the fetch to a single row for the id.
            PagedRdbQuery pagedQuery = new PagedRdbQuery(sqlQuery) {
                PageSize = 1,
                PagesShouldOverlap = false
            };
            Employee anEmployee = XtraMainForm2.mPersMgr.GetEntity<Employee>(pagedQuery, queryStrategy);
            // A null entity, or an employee with no CompanyCode, is returned as null.
            if (isNullEntity(anEmployee)) {
                return null;
            }

            return anEmployee;
        }
        #endregion



        #region  isNullEntity Methods
        /// <summary>
        /// An employee counts as missing if the reference is null, if it is the framework's null
        /// entity, or if its CompanyCode is null. All the getSingle overloads and the session
        /// checks below depend on this test.
        /// </summary>
        public static bool isNullEntity(Employee aItem) {
            if (aItem == null)
                return true;

            if (aItem.IsNullEntity)
                return true;

            // A record without a CompanyCode is treated as missing, the same as a null entity.
            if (aItem.CompanyCode == null)
                return true;

            return false;
        }

        #endregion


        #region HelperMethods


        /// <summary>
        /// Validate that current user in session should still be the person logged in. This happens after suspend.
        /// </summary>
        public static void ConfirmCurrentUser() {
            // Checks the session's current employee, and calls ResetCurrentUser with CacheOnly
            // when that employee is missing, has EmployeeId 0, or reading it throws. A valid
            // employee is left untouched.
            try {
                TraceFns.WriteLineIf(true, "Confirming SessionViewModel.Active.Employee");
                Employee currentUser = FrontEnd.ViewModels.SessionViewModel.Active.Employee;
                if (isNullEntity(currentUser)) {
                    ResetCurrentUser(QueryStrategy.CacheOnly);
                } else {
                    Int64? aCompanyCode = FrontEnd.ViewModels.SessionViewModel.Active.Employee.CompanyCode;
                    // An EmployeeId of 0 is treated as a broken session user even when the entity
                    // itself looks valid.
                    if (FrontEnd.ViewModels.SessionViewModel.Active.Employee.EmployeeId == 0) {
                        TraceFns.WriteLineIf(true, "Problem with CurrentUser. Attempting to Reset CurrentUser");
                        ResetCurrentUser(QueryStrategy.CacheOnly);
                    }
                }
            }
            catch (Exception Ex) {
                // The error is traced with its stack trace, and the reset is still tried, so a
                // throw never leaves the method.
                TraceFns.WriteLineIf(true, "Error when confirming CurrentUser. Error Message: " + Ex.Message + "-------StackTrace: " + Ex.StackTrace);
                ResetCurrentUser(QueryStrategy.CacheOnly);
            }
        } // ConfirmCurrentUser(


        /// <summary>
        /// Applies the same checks and recovery as the parameterless overload.
        /// </summary>
        public static void ConfirmCurrentUser(PersistenceManager pPersMgr) {
            try {
                TraceFns.WriteLineIf(true, "Confirming SessionViewModel.Active.Employee");
                Employee aEmployee = FrontEnd.ViewModels.SessionViewModel.Active.Employee;
                if (isNullEntity(aEmployee)) {
                    ResetCurrentUser(QueryStrategy.CacheOnly);
                } else {
                    Int64? aCompanyCode = FrontEnd.ViewModels.SessionViewModel.Active.Employee.CompanyCode;
                    if (FrontEnd.ViewModels.SessionViewModel.Active.Employee.EmployeeId == 0) {
                        TraceFns.WriteLineIf(true, "Problem with CurrentUser. Attempting to Reset CurrentUser");
                        ResetCurrentUser(QueryStrategy.CacheOnly);
                    }
                }
            }
            catch (Exception Ex) {
                TraceFns.WriteLineIf(true, "Error when confirming CurrentUser. Error Message: " + Ex.Message + "-------StackTrace: " + Ex.StackTrace);
                ResetCurrentUser(QueryStrategy.CacheOnly);
            }
        } // ConfirmCurrentUser


        /// <summary>
        /// Resets SessionViewModel.Active.Employee to the session's last EmployeeId
        /// </summary>
        private static void ResetCurrentUser(QueryStrategy pStrategy) {
            // Reloads the employee whose id is SessionViewModel.Active.EmployeeIdLast. On success
            // it sets that employee as the session user and makes it the thread's principal. A
            // miss or an exception under CacheOnly retries once with Normal. A failure under
            // Normal gives up and leaves the session unchanged.
            try {
                var sqlQuery = new RdbQuery(typeof(Employee));
                sqlQuery.AddClause(cPersistenceHelper.CompanyCodeClause);
                // The reset uses EmployeeIdLast rather than the current Employee, because the
                // current one is the value found to be missing or invalid.
                sqlQuery.AddClause("EmployeeId", EntityQueryOp.EQ, FrontEnd.ViewModels.SessionViewModel.Active.EmployeeIdLast);
                // Get specific employee
                Employee aEmployee = XtraMainForm2.mPersMgr.GetEntity<Employee>(sqlQuery, pStrategy);
                if (isNullEntity(aEmployee)) {
                    // The retry goes to the database; it cannot loop, because only the CacheOnly
                    // pass retries.
                    if (pStrategy == QueryStrategy.CacheOnly)
                        ResetCurrentUser(QueryStrategy.Normal);
                } else {
                    FrontEnd.ViewModels.SessionViewModel.Active.Employee = aEmployee;
                    // The principal's identity is the employee's UserName and its roles are the
                    // role names from GetRoles, so role checks on the thread follow the employee's
                    // Role collection.
                    IIdentity fd = new GenericIdentity(aEmployee.UserName);
                    IPrincipal PriCipal = new GenericPrincipal(fd, cEmployee.GetRoles(aEmployee));
                    System.Threading.Thread.CurrentPrincipal = PriCipal;
                }
            }
            catch (Exception Ex) {
                TraceFns.WriteLineIf(true, "Error when resetting CurrentUser. Error Message: " + Ex.Message + "-------StackTrace: " + Ex.StackTrace);
                // A failure on the Normal retry is only traced; nothing is rethrown to the caller.
                if (pStrategy == QueryStrategy.CacheOnly)
                    ResetCurrentUser(QueryStrategy.Normal);
            }
        } // ResetCurrentUser
        #endregion

        #region Permissions

        /// <summary>
        /// Each Sec_ property asks HasSecRight about one named right for the active session, so the
        /// same rules apply: unregistered names are allowed, sysadmins are allowed, and errors
        /// deny.
        /// </summary>
        public static bool Sec_AcceptPayment { get { return HasSecRight("FrontEnd - Sales - Accept Payment", FrontEnd.ViewModels.SessionViewModel.Active); } }

        public static bool Sec_AcceptReturns { get { return HasSecRight("FrontEnd - Sales - Accept Returns", FrontEnd.ViewModels.SessionViewModel.Active); } }

        public static bool Sec_AddNewCustomer {
            get { return HasSecRight("FrontEnd - Customer - Add New Customer", FrontEnd.ViewModels.SessionViewModel.Active); }
        }

        public static bool Sec_AllowNegativeFlashPrice {
            get { return HasSecRight("FrontEnd - Sales - Allow Negative Price on Flash Item", FrontEnd.ViewModels.SessionViewModel.Active); }
        }

        public static bool Sec_CancelHeldReceipt {
            get { return HasSecRight("FrontEnd - Sales - Cancel Held Receipt", FrontEnd.ViewModels.SessionViewModel.Active); }
        }

        public static bool Sec_CancelTransfers {
            get { return HasSecRight("FrontEnd - General - Cancel Transfers", FrontEnd.ViewModels.SessionViewModel.Active); }
        }

        /// <summary>
        /// Some properties pass a cSecurityRight constant instead of a literal. Either way, the
        /// string must appear in secRightNames, or the check allows everyone.
        /// </summary>
        public static bool Sec_CanTakePhysCounts { get { return HasSecRight(cSecurityRight.PhysicalInv_CanTakePhysCounts, FrontEnd.ViewModels.SessionViewModel.Active); } }

        public static bool Sec_CanViewPosDashboard {
            get { return HasSecRight("FrontEnd - Security - Can view POS Dashboard", FrontEnd.ViewModels.SessionViewModel.Active); }
        }

        public static bool Sec_CanVoidReceipts {
            get { return HasSecRight("FrontEnd - Sales - Can Void Receipts", FrontEnd.ViewModels.SessionViewModel.Active); }
        }

        public static bool Sec_CashDrop { get { return HasSecRight("FrontEnd - Sales - Perform Cash Drop", FrontEnd.ViewModels.SessionViewModel.Active); } }

        public static bool Sec_ChangeActiveStaffOnReceipt {
            get { return HasSecRight("FrontEnd - Sales - Change Active Staff on Receipt", FrontEnd.ViewModels.SessionViewModel.Active); }
        }

        public static bool Sec_ChangeStaffOnReceipt {
            get {
                // Either right is enough: holding "Change Staff on Receipt" returns true at once,
                // and otherwise "Add Staff to Receipt" decides.
                if (HasSecRight("FrontEnd - Sales - Change Staff on Receipt", FrontEnd.ViewModels.SessionViewModel.Active)) return true;

                return HasSecRight("FrontEnd - Sales - Add Staff to Receipt", FrontEnd.ViewModels.SessionViewModel.Active);
            }
        }

        public static bool Sec_ChangeStorePrice {
            get { return HasSecRight("FrontEnd - Sales - Change Store Price", FrontEnd.ViewModels.SessionViewModel.Active); }
        }

        public static bool Sec_ChangeTerminalSettings {
            get { return HasSecRight("FrontEnd - Setup - Change Terminal Settings", FrontEnd.ViewModels.SessionViewModel.Active); }
        }

        public static bool Sec_CreateLossesReceipt {
            get { return HasSecRight("FrontEnd - Sales - Create Losses Receipt", FrontEnd.ViewModels.SessionViewModel.Active); }
        }

        public static bool Sec_CreateDemoReceipt {
            get { return HasSecRight("FrontEnd - Sales - Create Demo Receipt", FrontEnd.ViewModels.SessionViewModel.Active); }
        }

        public static bool Sec_CreateSimpleReturn {
            get { return HasSecRight("FrontEnd - Sales - Create Simple Returns", FrontEnd.ViewModels.SessionViewModel.Active); }
        }

        public static bool Sec_CreateTransfers {
            get { return HasSecRight("FrontEnd - General - Create Transfers", FrontEnd.ViewModels.SessionViewModel.Active); }
        }

        public static bool Sec_CreateTransferOtherStore { get { return HasSecRight(cSecurityRight.General_CreateTransferOtherStore, FrontEnd.ViewModels.SessionViewModel.Active); } }

        public static bool Sec_CustomerOverrideTaxReceipt {
            get { return HasSecRight(cSecurityRight.Customer_OverrideTaxOnReceipt, FrontEnd.ViewModels.SessionViewModel.Active); }
        }

        public static bool Sec_EditCustomerId {
            get { return HasSecRight("FrontEnd - Customer - Edit Customer Id", FrontEnd.ViewModels.SessionViewModel.Active); }
        }

        public static bool Sec_EditCustomerPriceLevel { get { return HasSecRight(cSecurityRight.Customer_EditPriceLevel, FrontEnd.ViewModels.SessionViewModel.Active); } }

        public static bool Sec_EditEpsParamenters {
            get { return HasSecRight("FrontEnd - EPS - Setup EPS Parameters", FrontEnd.ViewModels.SessionViewModel.Active); }
        }

        public static bool Sec_EditSecuritySettings {
            get { return HasSecRight("FrontEnd - Security - Edit Security Settings", FrontEnd.ViewModels.SessionViewModel.Active); }
        }

        public static bool Sec_EnterpriseReturns {
            get { return HasSecRight("FrontEnd - Sales - Enterprise Level Returns", FrontEnd.ViewModels.SessionViewModel.Active); }
        }

        public static bool Sec_ExitProgram {
            get { return HasSecRight("FrontEnd - General - Exit Program", FrontEnd.ViewModels.SessionViewModel.Active); }
        }

        public static bool Sec_GeneralDiscount {
            get { return HasSecRight("FrontEnd - Sales - Allow General Discount", FrontEnd.ViewModels.SessionViewModel.Active); }
        }

        public static bool Sec_JournalTimeClock {
            get { return HasSecRight("FrontEnd - General - Review TimeClock Journal", FrontEnd.ViewModels.SessionViewModel.Active); }
        }

        public static bool Sec_NonTimeClock { get { return HasSecRight(cSecurityRight.General_NonTimeClock, FrontEnd.ViewModels.SessionViewModel.Active); } }

        public static bool Sec_OpenCashDrawer { get { return HasSecRight(cSecurityRight.Sales_OpenCashDrawer, FrontEnd.ViewModels.SessionViewModel.Active); } }

        public static bool Sec_OverrideDisabledReturnTenders { get { return HasSecRight(cSecurityRight.General_OverrideDisabledReturnTenders, FrontEnd.ViewModels.SessionViewModel.Active); } }

        /// <summary>
        /// This only reports the right. The discount limit itself is the MaxDiscPerc that
        /// RetrieveUserPermissions reads per role.
        /// </summary>
        public static bool Sec_OverrideMaxDiscount {
            get { return HasSecRight("FrontEnd - Sales - Override Max Discount", FrontEnd.ViewModels.SessionViewModel.Active); }
        }

        public static bool Sec_OverrideTax { get { return HasSecRight(cSecurityRight.Sales_OverrideTax, FrontEnd.ViewModels.SessionViewModel.Active); } }

        /// <summary>
        /// Permissions
        /// </summary>
        public static bool Sec_PaidInOut { get { return HasSecRight("FrontEnd - Sales - Perform Paid In/Out", FrontEnd.ViewModels.SessionViewModel.Active); } }

        public static bool Sec_ReceiveMisc { get { return HasSecRight(cSecurityRight.General_ReceiveMisc, FrontEnd.ViewModels.SessionViewModel.Active); } }

        public static bool Sec_ReviewDailySales {
            get { return HasSecRight("FrontEnd - General - Review Daily Sales", FrontEnd.ViewModels.SessionViewModel.Active); }
        }

        public static bool Sec_RunReports {
            get { return HasSecRight("FrontEnd - General - Run Reports", FrontEnd.ViewModels.SessionViewModel.Active); }
        }

        public static bool Sec_RunTillAdjust {
            get { return HasSecRight("FrontEnd - General - Run Till Adjust", FrontEnd.ViewModels.SessionViewModel.Active); }
        }

        public static bool Sec_RunXZOut {
            get { return HasSecRight("FrontEnd - General - Run X/Z-out", FrontEnd.ViewModels.SessionViewModel.Active); }
        }

        public static bool Sec_SeeItemCost { get { return HasSecRight(cSecurityRight.General_SeeItemCost, FrontEnd.ViewModels.SessionViewModel.Active); } }

        public static bool Sec_SetItemLocation { get { return HasSecRight(cSecurityRight.General_SetItemLocation, FrontEnd.ViewModels.SessionViewModel.Active); } }

        public static bool Sec_SetPriceLevel { get { return HasSecRight(cSecurityRight.Sales_SetPriceLevel, FrontEnd.ViewModels.SessionViewModel.Active); } }

        public static bool Sec_SetTaxRate { get { return HasSecRight(cSecurityRight.Sales_SetTaxRate, FrontEnd.ViewModels.SessionViewModel.Active); } }

        /// <summary>
        /// This property and the other TimeClock ones pass cSecurityRight constants, so their names
        /// are fixed where secRightNames is built.
        /// </summary>
        public static bool Sec_TimeClock_ClockInOtherUsers { get { return HasSecRight(cSecurityRight.TimeClock_ClockInOtherUsers, FrontEnd.ViewModels.SessionViewModel.Active); } }

        public static bool Sec_TimeClock_EditEntry { get { return HasSecRight(cSecurityRight.TimeClock_EditEntry, FrontEnd.ViewModels.SessionViewModel.Active); } }

        public static bool Sec_TimeClock_ViewOtherEmployees { get { return HasSecRight(cSecurityRight.TimeClock_ViewOtherEmployees, FrontEnd.ViewModels.SessionViewModel.Active); } }

        public static bool Sec_ViewArBalance { get { return HasSecRight(cSecurityRight.Sales_ViewArBalance, FrontEnd.ViewModels.SessionViewModel.Active); } }

        public static bool Sec_ViewArLimit { get { return HasSecRight(cSecurityRight.Sales_ViewArLimit, FrontEnd.ViewModels.SessionViewModel.Active); } }

        public static bool Sec_ViewEpsTransactions { get { return HasSecRight("FrontEnd - EPS - View EPS Transactions", FrontEnd.ViewModels.SessionViewModel.Active); } }

        public static bool Sec_ViewManagerMenu {
            get { return HasSecRight("FrontEnd - General - View Manager Menu", FrontEnd.ViewModels.SessionViewModel.Active); }
        }

        public static bool Sec_ViewPayRate {
            get { return HasSecRight("FrontEnd - TimeClock - View Pay Rate", FrontEnd.ViewModels.SessionViewModel.Active); }
        }

        public static bool Sec_ViewPastZouts { get { return HasSecRight(cSecurityRight.Sales_ViewPastZouts, FrontEnd.ViewModels.SessionViewModel.Active); } }

        /// <summary>
        /// This is the last of the permission properties, which all follow the single-right pattern
        /// except Sec_ChangeStaffOnReceipt.
        /// </summary>
        public static bool Sec_ViewZoutTotals { get { return HasSecRight(cSecurityRight.Sales_ViewZoutTotals, FrontEnd.ViewModels.SessionViewModel.Active); } }
        #endregion

    } //Class cEmployee
} //Namespace FrontEnd.Helper_Classes
