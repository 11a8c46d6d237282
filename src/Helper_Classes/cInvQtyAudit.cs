using System;
using IdeaBlade.Persistence;
using Model;
using FrontEnd.Helper_Classes;
using FrontEnd.ViewModels;

namespace FrontEnd {
    /// <summary>
    /// Stock movement rows: for one store quantity record, the on-hand before (QtyOld) and the
    /// change (QtyDelta), with who, where and through which document.
    /// </summary>
    public class cInvQtyAudit {
        public static InvQtyAudit CreateNewInvQtyAudit(PersistenceManager pPersMgr, long pInvQtyId, long pQtyOld, long pQtyDelta,
                                                       string pSource, string pCreationPointId, string pDocumentNum) {
            long aEmployeeId = SessionViewModel.Active.EmployeeId;
            InvQtyAudit aAudit = InvQtyAudit.Create(pPersMgr, pInvQtyId, pQtyOld, pQtyDelta, cCompanyInfo.CompanyCode, aEmployeeId);
            aAudit.ModifiedBy = aEmployeeId;
            aAudit.Source = pSource;
            aAudit.CreationPointId = pCreationPointId;
            aAudit.DocumentNumFull = pDocumentNum;
            aAudit.LocationId = cCompanyInfo.CurrentWkst()?.LocationId ?? SessionViewModel.Active.LocationId;
            aAudit.UniqueKey = cCompanyInfo.GetUniqueKey();
            cPersistenceHelper.WriteInvQtyAuditToJournal(pPersMgr, aAudit);
            return aAudit;
        }
    }
}
