using System;
using System.Collections.Generic;
using System.Linq;
using IdeaBlade.Persistence;
using FrontEnd.ViewModels;
using FrontEnd.Helper_Classes;

namespace FrontEnd
{
    /// <summary>
    /// The card batch of this workstation: the card charges since its last Z-out.
    /// </summary>
    public class cBatchReport
    {
        /// <summary>
        /// The batch lines; printed on XtraBatchReport as well when pPrint is set (the Batch Report
        /// item), while the X-out only takes the lines for its own subreport.
        /// </summary>
        public static List<cCharges> PrintBatchReport(PersistenceManager pPersMgr, bool pPrint)
        {
            string aLoc = SessionViewModel.Active.CurrentStoreNumber;
            Model.Zout aLast = cXoutZout.LastZout(pPersMgr, aLoc, DateTime.Now);
            List<cCharges> aList = cXoutZout.LoadCharges(pPersMgr, aLoc, aLast == null ? (DateTime?)null : aLast.ModifyDate, DateTime.Now)
                                            .Select(c => new cCharges(c)).OrderBy(c => c.TimeStamp).ToList();
            if (pPrint)
            {
                if (aList.Count == 0)
                    xMessageBox.Show("There are no card charges since the last Z-out.");
                else
                {
                    XtraBatchReport aReport = new XtraBatchReport();
                    aReport.SetDataSourceAndBindings(aList);
                    cXoutZout.Output(aReport, true);
                }
            }
            return aList;
        }
    }
}
