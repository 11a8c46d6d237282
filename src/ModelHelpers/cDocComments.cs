/*
 * Creates a sales-order DocComment with the given text, stamped with the current company, the
 * active session's employee and the current time, or returns null when no header is given.
 */
using System;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using FrontEnd.Helper_Classes;

namespace FrontEnd.ModelHelpers {
    public class cDocComments {
        public static DocComment createSoDelivery(PersistenceManager pPersMgr, Model.SOHeader docHeader, String comment) {
            if (docHeader != null) {
                if (docHeader != null) {
                    // The entity is created in the passed pPersMgr rather than the shared manager.
                    DocComment mDocComment = DocComment.Create_So(pPersMgr, cCompanyInfo.CompanyCode, docHeader.Id, ViewModels.SessionViewModel.Active.Employee.EmployeeId, DateTime.Now);
                    mDocComment.Comment = comment;
                    return mDocComment;
                }
            }

            return null;
        }
    }
}
