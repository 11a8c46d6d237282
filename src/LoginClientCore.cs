using System;
using System.Linq;
using System.Security.Principal;
using System.Threading.Tasks;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;
using Model;
using FrontEnd.Helper_Classes;

namespace FrontEnd
{
    /// <summary>
    /// Logs a user in on a persistence manager: the user name and password are checked against the
    /// Employee rows (passwords are stored as EncryptPassword gives them) and the manager is given the
    /// employee's principal. The domain is the company code when it is a number.
    /// </summary>
    public class LoginClientCore
    {
        public static readonly LoginClientCore Instance = new LoginClientCore();

        public static string EncryptPassword(string pPassword)
        {
            return CryptoFns.MD5HashUTF16ToString(pPassword ?? "");
        }

        /// <summary>
        /// The employee the credentials belong to; throws a LoginException for an unknown user name
        /// or a wrong password.
        /// </summary>
        public Employee Login(PersistenceManager pPersMgr, string pUsername, string pPassword, string pDomain)
        {
            if (!pPersMgr.IsConnected) throw new PersistenceServerException("Call Connect() before doing a Login.");
            string aName = (pUsername ?? "").Trim();
            if (aName == "") throw new LoginException(LoginExceptionType.NoCredentials, "No user name was given.");

            var aQuery = new RdbQuery(typeof(Employee));
            long aCompanyCode;
            if (long.TryParse(pDomain, out aCompanyCode))
                aQuery.AddClause(EmployeeDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, aCompanyCode);
            Employee aEmployee = pPersMgr.GetEntities<Employee>(aQuery, QueryStrategy.Normal)
                .FirstOrDefault(e => string.Equals((e.UserName ?? "").Trim(), aName, StringComparison.OrdinalIgnoreCase));
            if (aEmployee == null) throw new LoginException(LoginExceptionType.BadUserName, "Invalid User Name");
            if (EncryptPassword(pPassword) != (aEmployee.Password ?? "").Trim())
                throw new LoginException(LoginExceptionType.BadPassword, "Invalid Password");

            IPrincipal aPrincipal = new GenericPrincipal(new GenericIdentity(aEmployee.UserName.Trim()), cEmployee.GetRoles(aEmployee));
            pPersMgr.Login(aPrincipal);
            aEmployee.Principal = aPrincipal;
            return aEmployee;
        }

        /// <summary>
        /// Login on a worker thread; a failure is logged and gives null.
        /// </summary>
        public Task<Employee> LoginAsync(PersistenceManager pPersMgr, string pUsername, string pPassword, string pDomain)
        {
            return Task.Run(() =>
            {
                try { return Login(pPersMgr, pUsername, pPassword, pDomain); }
                catch (Exception ex)
                {
                    cDebug.log_ExMessage(ex, "LoginClientCore.LoginAsync");
                    return null;
                }
            });
        }
    }
}
