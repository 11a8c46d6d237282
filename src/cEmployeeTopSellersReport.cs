/*
 * Computes how much each employee sold within the date window held in TerminalSettings.
 * CreateEmployeeTopSellersReport loads every employee and seeds a zero-total row for each, and
 * loads the receipt headers of the current store's locations in that window. It then credits each
 * receipt to the first staff member recorded on it, reorders the rows and drops zero totals.
 * CreateEmployeeTopSellersReport2 gets per-employee totals from one grouped SQL query instead. The
 * fields are scratch state refilled by each call, so the Retrieve steps must run before
 * PopulateReportData reads what they filled.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IdeaBlade.Persistence;
using System.Windows.Forms;
using IdeaBlade.Persistence.Rdb;
using System.Transactions;
using FrontEnd.Helper_Classes;
using Model;

namespace FrontEnd
{
    class cEmployeeTopSellersReport
    {
        /// <summary>
        /// Set by CreateEmployeeTopSellersReport and used for the header and staff lookups; the SQL
        /// path uses XtraMainForm2.mPersMgr instead.
        /// </summary>
        private PersistenceManager mPersMgr;
        private EntityList<ReceiptHeader> mReceiptHeader;
        private EntityList<Employee> mEmployee;
        private EntityList<ReceiptStaff> mReceiptStaff;
        /// <summary>
        /// Staff of a return receipt itself, while mReceiptStaff holds the staff of the receipt
        /// being credited, which for a linked return is the original sale.
        /// </summary>
        private EntityList<ReceiptStaff> mReceiptStaff2;

        private List<EmployeeTopSellerData> ReportData;
        private List<long> EmployeeNums;
        /// <summary>
        /// Employee ids of mReceiptStaff in load order, refreshed by RetrieveReceiptStaff; element
        /// 0 is the employee a receipt is credited to.
        /// </summary>
        private List<Nullable<long>> ReceiptStaffEmployeeNums;
        private EmployeeTopSellerData mData;

        private DateTime mStartTime;
        private DateTime mEndTime;

        /// <summary>
        /// RetrieveEmployeeData must come first, as PopulateReportData seeds its rows from
        /// EmployeeNums and mEmployee; RetrieveReceiptHeaderData supplies the headers it walks.
        /// </summary>
        public List<EmployeeTopSellerData> CreateEmployeeTopSellersReport(PersistenceManager aPersMgr)
        {
            mPersMgr = aPersMgr;
            ReportData = new List<EmployeeTopSellerData>();
            RetrieveEmployeeData();
            RetrieveReceiptHeaderData();
            PopulateReportData();

            // Sort uses EmployeeTopSellerData's own comparison and Reverse turns that order
            // around, so which rows lead depends on that comparer.
            ReportData.Sort();
            ReportData.Reverse();

            // Keeps every row whose total is not zero, negatives included: totals 120, 0 and -15
            // leave 120 and -15. Employees with no sales in the window drop out here.
            List<EmployeeTopSellerData> temp = new List<EmployeeTopSellerData>();
            for (int i = 0; i < ReportData.Count; i++)
            {
                if (ReportData[i].TotalSales != 0)
                {
                    temp.Add(ReportData[i]);
                }
            }
            ReportData = temp;
            return ReportData;
        }

        /// <summary>
        /// Sums per employee in the database. The rows are detail lines of the current company,
        /// joined to their header and location, with headers dated within the window (BETWEEN
        /// includes both ends), receipt types 0 and 1, and locations in the terminal's inventory
        /// group. They come back ordered by EmployeeId ascending, with no reordering or zero
        /// filtering as in the other path.
        /// </summary>
        public List<EmployeeTopSellerData> CreateEmployeeTopSellersReport2()
        {
            ReportData = new List<EmployeeTopSellerData>();
            try
            {
                mStartTime = TerminalSettings.Default.mDateFilter1start;
                mEndTime = TerminalSettings.Default.mDateFilter1end;

                string query = ("SELECT rd.EmployeeId, MAX(em.UserName), SUM(rh.Total), SUM(rd.ExtPrice) " +
                "FROM ReceiptDetail rd INNER JOIN Employee em ON em.EmployeeId = rd.EmployeeId " +
                "INNER JOIN CompanyAddress ca ON rd.LocationId = ca.LocationId " +
                "INNER JOIN ReceiptHeader rh ON rh.LocationId = rd.LocationId AND rh.ReceiptNum = rd.ReceiptNum " +
                String.Format("WHERE rd.CompanyCode = {0} ", FrontEnd.Helper_Classes.cCompany.CompanyCode) +
                "AND rh.ReceiptDateTime BETWEEN '" + mStartTime.ToString("yyyy-MM-dd HH:mm:ss.fff") +
                "' AND '" + mEndTime.ToString("yyyy-MM-dd HH:mm:ss.fff") + "' " +
                "AND rh.ReceiptType IN (0, 1) " +
                String.Format("AND ca.InvGroupId = {0} ", TerminalSettings.Default.InvGroupId) +
                "GROUP BY rd.EmployeeId ORDER BY rd.EmployeeId ASC ");
                // A null or empty result leaves the list empty.
                EntityList<DynamicEntity> result = cDynamicEntity.GetEntities(XtraMainForm2.mPersMgr, query, "cEmployeeTopSellersReport_CreateEmployeeTopSellersReport2");
                if (result != null)
                {
                    if (result.Count > 0)
                    {
                        foreach (DynamicEntity resul in result)
                        {
                            // Columns are read by position: 0 is the id, 1 the user name and 3 the
                            // summed detail ExtPrice, which becomes TotalSales.
                            EmployeeTopSellerData data = new EmployeeTopSellerData()
                            {
                                EmployeeId = cConvert.ToInt64(cItemArray.getItem(resul, 0)),
                                UserName = cConvert.ToString(cItemArray.getItem(resul, 1)),
                                TotalSales = cConvert.ToDecimal(cItemArray.getItem(resul, 3))
                            };
                            ReportData.Add(data);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures are logged, and the rows added before the failure are still returned.
                cDebug.log_ExMessage(ex, "cEmployeeTopSellersReport CreateEmployeeTopSellersReport2()");
            };
            return ReportData;
        }

        /// <summary>
        /// Replaces any earlier header list with the current store's headers for the window, read
        /// afresh from TerminalSettings.
        /// </summary>
        private void RetrieveReceiptHeaderData()
        {
            mReceiptHeader = new EntityList<ReceiptHeader>();
            mStartTime = TerminalSettings.Default.mDateFilter1start;
            mEndTime = TerminalSettings.Default.mDateFilter1end;
            mReceiptHeader.ReplaceRange(cPersistenceHelper.GetReceiptHeader(mPersMgr, RetrieveLocationIds(), mStartTime, mEndTime));
        }

        private List<String> RetrieveLocationIds()
        {
            EntityList<CompanyLocation> temp = new EntityList<CompanyLocation>(); ;
            temp.ReplaceRange(cCompanyLocation.GetCompanyLocation_CurrentStore());
            List<String> temp1 = new List<String>();

            for (int i = 0; i < temp.Count; i++)
            {
                temp1.Add(temp[i].LocationId);
            }
            return temp1;
        }

        private void RetrieveEmployeeData()
        {
            mEmployee = new EntityList<Employee>();
            mEmployee.ReplaceRange(cEmployee.getAll());
            RetrieveEmployeeIds();
        }

        private void RetrieveEmployeeIds()
        {
            EmployeeNums = new List<long>();
            for (int i = 0; i < mEmployee.Count; i++)
            {
                EmployeeNums.Add(mEmployee[i].EmployeeId);
            }
        }

        /// <summary>
        /// Linear search returning the first matching user name, or "" when no employee has that
        /// id.
        /// </summary>
        private String RetrieveEmployee(EntityList<Employee> anEmployee, long anEmployeeId)
        {
            for (int i = 0; i < anEmployee.Count; i++)
            {
                if (anEmployee[i].EmployeeId == anEmployeeId) return anEmployee[i].UserName;
            }
            return "";
        }

        /// <summary>
        /// Reloads mReceiptStaff for one receipt and refreshes ReceiptStaffEmployeeNums, which the
        /// callers then read at index 0.
        /// </summary>
        private void RetrieveReceiptStaff(string aLocationId, long aReceiptNum)
        {
            mReceiptStaff = new EntityList<ReceiptStaff>();
            mReceiptStaff.ReplaceRange(cPersistenceHelper.GetReceiptStaff(mPersMgr, aLocationId, aReceiptNum));
            RetrieveReceiptStaffIds();
        }

        /// <summary>
        /// Loads staff into mReceiptStaff2 only, leaving ReceiptStaffEmployeeNums as the last
        /// RetrieveReceiptStaff call set it.
        /// </summary>
        private void RetrieveReceiptStaff2(string aLocationId, long aReceiptNum)
        {
            mReceiptStaff2 = new EntityList<ReceiptStaff>();
            mReceiptStaff2.ReplaceRange(cPersistenceHelper.GetReceiptStaff(mPersMgr, aLocationId, aReceiptNum));
        }

        private void RetrieveReceiptStaffIds()
        {
            ReceiptStaffEmployeeNums = new List<long?>();
            for (int i = 0; i < mReceiptStaff.Count; i++)
            {
                ReceiptStaffEmployeeNums.Add(mReceiptStaff[i].EmployeeId);
            }
        }
        
        /// <summary>
        /// Seeds one zero row per employee, then credits each header. If a receipt's staff list is
        /// empty, or its first staff id is null, reading index 0 or the cast throws. The empty
        /// catch then skips that receipt, or its remaining lines, and moves on. An amount for an
        /// employee with no row is dropped.
        /// </summary>
        private void PopulateReportData()
        {
            long theEmp = 0;
            PopulateEmployeeData(ReportData);
            for (int i = 0; i < mReceiptHeader.Count; i++)
            {
                // Headers with a null or zero SubTotal add nothing.
                if (mReceiptHeader[i].SubTotal != null & mReceiptHeader[i].SubTotal != 0)
                {
                    if (cReceiptHeader.isType_Return(mReceiptHeader[i]))
                    {
                        // A return with a nonzero OrigRecId is linked to an original sale, reached
                        // through the ReceiptHeader navigation, and is credited line by line.
                        if (mReceiptHeader[i].OrigRecId != null & mReceiptHeader[i].OrigRecId != 0)
                        {
                            ReceiptHeader rcp = mReceiptHeader[i].ReceiptHeader;
                            RetrieveReceiptStaff(rcp.LocationId.Trim(), rcp.ReceiptNum);
                            RetrieveReceiptStaff2(mReceiptHeader[i].LocationId.Trim(), mReceiptHeader[i].ReceiptNum);
                            try
                            {
                                // Lines with negative quantity go to the original sale's first
                                // staff member, and other lines go to the return's own first staff
                                // member. For example, a returned line with ExtPriceAdj -20 lowers
                                // the original seller's total from 100 to 80.
                                theEmp = (long)ReceiptStaffEmployeeNums[0];
                                foreach (ReceiptDetail rd in mReceiptHeader[i].ReceiptDetails)
                                {
                                    if (rd.Quantity != null & rd.Quantity < 0)
                                    {
                                        // Stops at the first row with that id. A line with a null
                                        // quantity fails the test and falls to the else branch.
                                        for (int j = 0; j < ReportData.Count; j++)
                                        {
                                            if (ReportData[j].EmployeeId == theEmp)
                                            {
                                                ReportData[j].TotalSales = ReportData[j].TotalSales
                                                    + cConvert.ToDecimal(rd.ExtPriceAdj);
                                                break;
                                            }//if (ReportData[j].EmployeeId == theEmp)
                                        }
                                    }
                                    else
                                    {
                                        for (int j = 0; j < ReportData.Count; j++)
                                        {
                                            if (ReportData[j].EmployeeId == mReceiptStaff2[0].EmployeeId)
                                            {
                                                ReportData[j].TotalSales = ReportData[j].TotalSales
                                                    + cConvert.ToDecimal(rd.ExtPriceAdj);
                                                break;
                                            }
                                        }
                                    }
                                }

                            }
                            catch { };
                        }
                        else
                        {
                            // A return with no linked original credits its whole SubTotal to its
                            // own first staff member.
                            RetrieveReceiptStaff(mReceiptHeader[i].LocationId.Trim(), mReceiptHeader[i].ReceiptNum);
                            try
                            {
                                theEmp = (long)ReceiptStaffEmployeeNums[0];
                                for (int j = 0; j < ReportData.Count; j++)
                                {
                                    if (ReportData[j].EmployeeId == theEmp)
                                    {
                                        ReportData[j].TotalSales = ReportData[j].TotalSales
                                            + mReceiptHeader[i].SubTotal.Value;
                                        break;
                                    }//if (ReportData[j].EmployeeId == TheEmp)
                                }
                            }
                            catch { };
                        }
                    }
                    else
                    {
                        // Any other receipt credits its SubTotal to its first staff member: a
                        // 50.00 sale raises that employee's total by 50.00.
                        RetrieveReceiptStaff(mReceiptHeader[i].LocationId.Trim(), mReceiptHeader[i].ReceiptNum);
                        try
                        {
                            theEmp = (long)ReceiptStaffEmployeeNums[0];
                            for (int j = 0; j < ReportData.Count; j++)
                            {
                                if (ReportData[j].EmployeeId == theEmp)
                                {
                                    ReportData[j].TotalSales = ReportData[j].TotalSales
                                        + mReceiptHeader[i].SubTotal.Value;
                                    break;
                                }//if (ReportData[j].EmployeeId == TheEmp)
                            }
                        }
                        catch { };
                    }//if Is/NotReturn
                }//if SubTot==NULL!=0
            } //for i...#ReceiptHeader
        }

        /// <summary>
        /// Adds one row per id in EmployeeNums, with total 0 and the name looked up in mEmployee.
        /// It appends to the ReportData field, which is the list the only caller passes in.
        /// </summary>
        private void PopulateEmployeeData(List<EmployeeTopSellerData> aReportData)
        {
            for (int i = 0; i < EmployeeNums.Count; i++)
            {
                mData = new EmployeeTopSellerData();
                mData.TotalSales = 0m;
                mData.EmployeeId = EmployeeNums[i];
                mData.UserName = RetrieveEmployee(mEmployee, mData.EmployeeId);
                ReportData.Add(mData);
            }
        }

    }//end public class cEmployeeTopSellersReport
}
