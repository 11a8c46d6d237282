using System;
using IdeaBlade.Persistence;
using Model;
using FrontEnd.Helper_Classes;

namespace FrontEnd {
    /// <summary>
    /// History rows for serial numbers: who moved a serial, when, and through which document.
    /// </summary>
    public class cInvSnAudit {
        /// <summary>
        /// A new audit row for the serial, added to the manager (saved with the caller's batch).
        /// </summary>
        public static InvSnAudit CreateAudit(PersistenceManager pPersMgr, string pCreationPointId, string pDocument, string pAction,
                                             Employee pEmployee, InvSN pSerial) {
            InvSnAudit aAudit = pPersMgr.CreateEntity<InvSnAudit>();
            pPersMgr.GenerateId(aAudit, InvSnAuditDataRow.IdEntityColumn);
            aAudit.SnId = pSerial.InvSNId;
            aAudit.CompanyCode = cCompanyInfo.CompanyCode;
            aAudit.EmployeeId = pEmployee?.EmployeeId;
            aAudit.Action = pAction;
            aAudit.Source = pDocument;
            aAudit.CreationPointId = pCreationPointId;
            aAudit.TimeStamp = DateTime.Now;
            aAudit.UniqueKey = cCompanyInfo.GetUniqueKey();
            aAudit.AddToManager();
            return aAudit;
        }
    }
}
