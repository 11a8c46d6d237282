/*
 * Builds the in-memory data behind the main form's sales, department, category and commission
 * reports, and hooks the report buttons to the report generators. Receipt headers already held in
 * mReceiptHeader supply ReceiptNums. ReceiptNums bounds the receipt-detail load and, together with
 * mWkstIds, the staff commission query. Receipt details roll up into category totals, and category
 * totals roll up into department totals. Because of that, the Retrieve*Descriptions methods must
 * build the row lists before any Load*Sales method adds into them. Commission code matches staff
 * to employees through mEmployeeBS and mEmployee, picks a percentage from commission levels or a
 * flat rate, and appends per-receipt rows to mCommData.
 */
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;
using Model;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using FrontEnd.Helper_Classes;
using FrontEnd.Helper_Classes.Reporting;
using FrontEnd.Settings;
using FrontEnd.ViewModels;

namespace FrontEnd
{

  public partial class XtraMainForm2 : XtraForm
  {

    #region Helper Functions
    /// <summary>
    /// Works in three passes. First it adds each staff member's share of a receipt's adjusted
    /// subtotal into aCommData, at the index mEmployeeBS.Find returns for that employee, so
    /// aCommData must be ordered like the employee binding source. Next it sets each entry's rate
    /// from its accumulated sales. Last it emits one commission row per receipt staff entry.
    /// Example: a receipt with Total 200 shared by two staff at rate 5 gives each 200*5/100/2 = 5.
    /// </summary>
    private void LoadReceiptStaffDetail(EntityList<ReceiptHeader> tHeaders, List<cEmpCommission> aCommData, DateTime tStart)
    {
      // mReceiptStaff is only cleared here, not created, so it must already exist.
      mReceiptStaff.Clear();

      foreach (ReceiptHeader aHead in tHeaders)
      {
        mReceiptStaff.AddRange(aHead.ReceiptStaffs);
      }

      foreach (ReceiptStaff aRecStf in mReceiptStaff)
      {
        // Collate information into employee commission data for display
        int tIndex = mEmployeeBS.Find("EmployeeId", aRecStf.EmployeeId);
        if (tIndex >= 0)
        {
          // A shared receipt is split evenly; a subtotal of 90 with three staff adds 30 to each.
          if (aRecStf.ReceiptHeader.ReceiptStaffs.Count == 1)
            aCommData[tIndex].TotalSales += aRecStf.ReceiptHeader.SubTotalAdj;
          else
            aCommData[tIndex].TotalSales += aRecStf.ReceiptHeader.SubTotalAdj / aRecStf.ReceiptHeader.ReceiptStaffs.Count;
        }
      }

      // compute the commission rate to employees
      foreach (cEmpCommission aEmp in aCommData)
      {
        // Collate information into employee commission data for display
        int tIndex = mEmployeeBS.Find("EmployeeId", aEmp.EmployeeId);
        // The rate tier is chosen by the employee's accumulated TotalSales across all receipts,
        // not by any single receipt.
        if (tIndex >= 0) { aEmp.CommissionRate = decimal.Round(ComputeEmployeeCommissionsRate(aEmp, mEmployee[tIndex]), 2); };
      }

      foreach (ReceiptHeader aHead in tHeaders)
      {
        foreach (ReceiptStaff aRecStf in aHead.ReceiptStaffs)
        {
          // Collate information into employee commission data for display
          Employee tRS = aRecStf.Employee;
          // find the index of the accumulated values for the employee
          int tIndex = mEmployeeBS.Find("EmployeeId", aRecStf.EmployeeId);
          if (tRS != null && tIndex >= 0)
          {
            // The commission amount below uses a percentage chosen from this receipt's Total. The
            // displayed CommissionRate comes from the accumulated-sales rate, so the two can come
            // from different tiers.
            cEmpCommission nCommData = new cEmpCommission(tRS, tStart, aHead);
            if (aRecStf.ReceiptHeader.ReceiptStaffs.Count == 1)
            {
              nCommData.TotalCommissions = (aHead.Total * ComputeEmployeeCommissionsRate(tRS, aHead)) / 100;
              nCommData.CommissionRate = aCommData[tIndex].CommissionRate;
            }
            else
            {
              // The displayed rate is divided by the staff count in the same way as the amount,
              // e.g. a rate of 6 with two staff shows 3.
              decimal tSplitRate = aCommData[tIndex].CommissionRate / aHead.ReceiptStaffs.Count;
              nCommData.TotalCommissions = (aHead.Total * ComputeEmployeeCommissionsRate(tRS, aHead)) / 100 / aHead.ReceiptStaffs.Count;
              nCommData.CommissionRate = tSplitRate;
            }
            // Zero or negative commissions, such as those on returns, are kept out of mCommData.
            if (nCommData.TotalCommissions > decimal.Zero) mCommData.Add(nCommData);
          }
        }
      }
    } 

    /// <summary>
    /// Uses the CommissionEarned already stored on each ReceiptStaff instead of recomputing it. A
    /// row is produced only when the employee is in mEmployee and CommissionEarned is set. Every
    /// such row goes into aCommData; only rows with positive commission also go into mCommData.
    /// </summary>
    private void LoadReceiptStaffSimpleDetail(EntityList<ReceiptHeader> tHeaders, List<cEmpCommission> aCommData)
    {
      if (mReceiptStaff == null) mReceiptStaff = new EntityList<ReceiptStaff>();
      mReceiptStaff.Clear();

      foreach (ReceiptHeader aHead in tHeaders)
      {
        mReceiptStaff.AddRange(aHead.ReceiptStaffs);

        foreach (var vStaff in aHead.ReceiptStaffs) {
          Predicate<Employee> tPred = pEmp => pEmp.EmployeeId.Equals(vStaff.EmployeeId);
          List<Employee> tEmps = mEmployee.FindAll(tPred);

          if (tEmps.Count > 0)
          {
            if (vStaff.CommissionEarned != null)
            {
              cEmpCommission aEmpCom = new cEmpCommission(vStaff);

              try
              {
                // With "Advanced" the subtotal is split evenly among the receipt's staff (120 over
                // 3 staff gives 40 each). Any other type credits each staff member the full
                // subtotal.
                if (cCompanyInfo.CommissionType == "Advanced")
                {
                  decimal tTotal = vStaff.ReceiptHeader.SubTotalAdj;
                  decimal tTotalSales = tTotal / vStaff.ReceiptHeader.ReceiptStaffs.Count;
                  aEmpCom.TotalSales = tTotalSales;
                }
                else
                {
                  aEmpCom.TotalSales = vStaff.ReceiptHeader.SubTotalAdj;
                }

                // Check to see if Commission Multiplyer is available.
                if (vStaff.CommMultiplyer != null)
                  aEmpCom.CommissionRate = cConvert.ToDecimal(vStaff.CommMultiplyer);
                else
                {
                  // Without a multiplier, the rate is derived from the row's totals. For example,
                  // commission 6 on sales 120 rounds to 0.05 and becomes 5. Rounding before the
                  // *100 yields whole-percent rates. Zero TotalSales throws here, and the catch
                  // below handles it.
                  decimal tSlRate = decimal.Round(aEmpCom.TotalCommissions / aEmpCom.TotalSales, 2);
                  aEmpCom.CommissionRate = tSlRate * 100;
                }
              }
              catch (Exception vEx)
              {
                // The exception is swallowed, and the row is still added below with whatever
                // values were set before the failure.
                string tmp = vEx.Message;
              }

              aCommData.Add(aEmpCom);
              if (aEmpCom.TotalCommissions > decimal.Zero) mCommData.Add(aEmpCom);
            }
          }
        }
      }
    }
    
    /// <summary>
    /// Returns a commission amount, not a rate. The first level whose bounds strictly contain the
    /// sales, or their absolute value, applies. Sales exactly equal to StartAmount or EndAmount
    /// match no level, and no match returns 0. The absolute-value test lets a negative total take
    /// the tier of its size but keep its sign: -1500 at 4% gives -60.
    /// </summary>
    private decimal ComputeEmployeeCommissions(cEmpCommission vEmpComm, Employee vEmployee)
    {
      decimal vReturn = 0;

      if (vEmployee.UsesCommissionLevels == true)
      {
        if (vEmployee.CommissionLevelses.Count > 0)
        {
          foreach (CommissionLevels vCommLevel in vEmployee.CommissionLevelses)
          {
            if (vEmpComm.TotalSales > vCommLevel.StartAmount && vEmpComm.TotalSales < vCommLevel.EndAmount)
            {
              vReturn = vEmpComm.TotalSales * vCommLevel.Percentage.Value;
              return vReturn / 100;
            }
            if (Math.Abs(vEmpComm.TotalSales) > vCommLevel.StartAmount && Math.Abs(vEmpComm.TotalSales) < vCommLevel.EndAmount)
            {
              vReturn = vEmpComm.TotalSales * vCommLevel.Percentage.Value;
              return vReturn / 100;
            }
          }
        }
      }
      else if (vEmployee.IsFlatCommission == true)
      {
        vReturn = vEmpComm.TotalSales * vEmployee.FlatCommission.Value;
        return vReturn / 100;
      }
      return vReturn;
    }

    /// <summary>
    /// Uses the same tier selection as ComputeEmployeeCommissions but returns the percentage
    /// itself. For example, sales of 1500 in a 1000–2000 level at 4% return 4. When no level
    /// matches, or the employee has neither commission scheme, the result is 0.
    /// </summary>
    private decimal ComputeEmployeeCommissionsRate(cEmpCommission vEmpComm, Employee vEmployee)
    {
      decimal vReturn = 0;

      if (vEmployee.UsesCommissionLevels == true)
      {
        if (vEmployee.CommissionLevelses.Count > 0)
        {
          foreach (CommissionLevels vCommLevel in vEmployee.CommissionLevelses)
          {
            if (vEmpComm.TotalSales > vCommLevel.StartAmount && vEmpComm.TotalSales < vCommLevel.EndAmount)
            {
              vReturn = vEmpComm.TotalSales * vCommLevel.Percentage.Value;
              return vCommLevel.Percentage.Value;
            }
            if (Math.Abs(vEmpComm.TotalSales) > vCommLevel.StartAmount && Math.Abs(vEmpComm.TotalSales) < vCommLevel.EndAmount)
            {
              vReturn = vEmpComm.TotalSales * vCommLevel.Percentage.Value;
              return vCommLevel.Percentage.Value;
            }
          }
        }
      }
      else if (vEmployee.IsFlatCommission == true)
      {
        vReturn = vEmpComm.TotalSales * vEmployee.FlatCommission.Value;
        return vEmployee.FlatCommission.Value;
      }
      return vReturn;
    }

    /// <summary>
    /// Chooses the tier by this single receipt's Total instead of accumulated sales, so a receipt
    /// of 1500 picks the level that 1500 of total sales would.
    /// </summary>
    private decimal ComputeEmployeeCommissionsRate(Employee vEmployee, ReceiptHeader pHeader)
    {
      decimal vReturn = 0;

      if (vEmployee.UsesCommissionLevels == true)
      {
        if (vEmployee.CommissionLevelses.Count > 0)
        {
          foreach (CommissionLevels vCommLevel in vEmployee.CommissionLevelses)
          {
            if (pHeader.Total > vCommLevel.StartAmount && pHeader.Total < vCommLevel.EndAmount)
            {
              vReturn = pHeader.Total * vCommLevel.Percentage.Value;
              return vCommLevel.Percentage.Value;
            }
            if (Math.Abs(pHeader.Total) > vCommLevel.StartAmount && Math.Abs(pHeader.Total) < vCommLevel.EndAmount)
            {
              vReturn = pHeader.Total * vCommLevel.Percentage.Value;
              return vCommLevel.Percentage.Value;
            }
          }
        }
      }
      else if (vEmployee.IsFlatCommission == true)
      {
        vReturn = pHeader.Total * vEmployee.FlatCommission.Value;
        return vEmployee.FlatCommission.Value;
      }
      return vReturn;
    }


    /// <summary>
    /// Returns the current store's location ids in the order the location lookup gives them.
    /// </summary>
    private List<string> RetrieveLocationIds()
    {
      EntityList<CompanyLocation> tLocs = new EntityList<CompanyLocation>();
      EntityList<CompanyLocation> tLocations = cCompanyLocation.GetCompanyLocation_CurrentStore();
      tLocs.ReplaceRange(tLocations);
      List<string> tList = new List<string>();

      for (int xx = 0; xx < tLocs.Count; xx++)
      {
        tList.Add(tLocs[xx].LocationId);
      }

      return tList;
    }

    /// <summary>
    /// Requires RetrieveReceiptNums to have run. Only the smallest and largest receipt numbers are
    /// sent to the query, for the current store number.
    /// </summary>
    private void RetrieveReceiptDetails()
    {
      if (mReceiptDetail == null) mReceiptDetail = new EntityList<ReceiptDetail>();
      mReceiptDetail.Clear();
      // Using the Receipt Headers
      if (ReceiptNums.Count > 0)
      {
        // Sorting puts the smallest number first and the largest last. It also reorders
        // ReceiptNums in place for any later user.
        ReceiptNums.Sort();
        long? lowestNum = cConvert.ToInt64Var(ReceiptNums[0]);
        long? higestNum = cConvert.ToInt64Var(ReceiptNums[ReceiptNums.Count - 1]);

        // load the receiptdetail - use approximate receipt range
        mReceiptDetail.ReplaceRange(cPersistenceHelper.GetReceiptDetail(mPersMgr, SessionViewModel.Active.CurrentStoreNumber, lowestNum, higestNum));
      }
    }

    /// <summary>
    /// Reads each header's details with a cache-only query strategy, so the details must already be
    /// in the persistence manager's cache to be found.
    /// </summary>
    private void RetrieveReceiptDetailsAlt()
    {
      if (mReceiptDetail == null) mReceiptDetail = new EntityList<ReceiptDetail>();
      mReceiptDetail.Clear();
      // Using the Receipt Headers
      foreach (ReceiptHeader vHeader in mReceiptHeader)
      {
        mReceiptDetail.AddRange(cReceiptHeader.get_ReceiptDetails(mPersMgr, vHeader, QueryStrategy.CacheOnly));
      }
    }

    /// <summary>
    /// Replaces both lists, so totals from an earlier report run do not carry over. It builds a
    /// fresh SalesByCategory row for each category, and LoadCategorySales accumulates into those
    /// rows.
    /// </summary>
    private void RetrieveCategoryDescriptions()
    {
      mCategories = new EntityList<Categories>();
      mCategSales = new List<SalesByCategory>();

      mCategories.ReplaceRange(cPersistenceHelper.GetCategories_All(mPersMgr));
      for (int xx = 0; xx < mCategories.Count; xx++)
      {
        aCategSales = new SalesByCategory();
        aCategSales.CategoryCode = mCategories[xx].CategoryCode;
        aCategSales.Description = mCategories[xx].Description;
        // A category with no department gets the default department code.
        aCategSales.DepartmentCode = mCategories[xx].DepartmentCode.GetValueOrDefault();
        mCategSales.Add(aCategSales);
      }
    }

    /// <summary>
    /// Builds a fresh SalesByDepartment row for each department, which LoadDepartmentSales and
    /// LoadDepartmentSalesAlt accumulate into.
    /// </summary>
    private void RetrieveDepartmentDescriptions()
    {
      mDepartments = new EntityList<Departments>();
      mDeptSales = new List<SalesByDepartment>();

      mDepartments.ReplaceRange(cPersistenceHelper.GetDepartmentsAll(mPersMgr));
      for (int xx = 0; xx < mDepartments.Count; xx++)
      {
        aDeptSales = new SalesByDepartment();
        aDeptSales.DepartmentCode = mDepartments[xx].DepartmentCode;
        aDeptSales.Description = mDepartments[xx].Description;
        mDeptSales.Add(aDeptSales);
      }
    }

    /// <summary>
    /// mWkstIds feeds the location clause in LoadCommissionInfo, so this must run before it.
    /// Elapsed time is traced when the MainLoadData debug setting is on.
    /// </summary>
    private void GetStoreNums()
    {
      DateTime t1 = DateTime.Now;
      QueryStrategy qry = eQueryStrategy.GetQueryStrategy(mPersMgr);

      EntityList<CompanyLocation> locations = new EntityList<CompanyLocation>();

      locations.ReplaceRange(cCompanyLocation.GetCompanyLocation_CurrentStore(qry));
      mWkstNums = new List<CompanyLocation>();
      mWkstIds = new List<string>();

      foreach (CompanyLocation tLoc in locations)
      {
        mWkstNums.Add(tLoc);
        mWkstIds.Add(tLoc.LocationId);
      }
      TraceFns.WriteLineIf(FrontEnd.Settings.DebugSettings.Default.MainLoadData, "GetStoreNums Time: " + cConvert.ToTimeDuration(DateTime.Now.Subtract(t1)));
    }

    /// <summary>
    /// Trigger 1 also filters tenders. Any other value leaves mStoreTenders untouched.
    /// </summary>
    private void FilterSalesByStore(string Store, int Trigger)
    {
      mStoreSales = new EntityList<ReceiptHeader>();
      for (int xx = 0; xx < mReceiptHeader.Count; xx++)
      {
        if (mReceiptHeader[xx].LocationId == Store) mStoreSales.Add(mReceiptHeader[xx]);
      }
      if (Trigger == 1)
      {
        mStoreTenders = new EntityList<ReceiptTender>();
        for (int yy = 0; yy < mReceiptTender.Count; yy++)
        {
          if (mReceiptTender[yy].LocationId == Store) mStoreTenders.Add(mReceiptTender[yy]);
        }
      }
    }

    /// <summary>
    /// Numbers keep mReceiptHeader order, and duplicates are kept.
    /// </summary>
    private void RetrieveReceiptNums()
    {
      ReceiptNums = new List<long>();

      for (int xx = 0; xx < mReceiptHeader.Count; xx++)
      {
        ReceiptNums.Add(mReceiptHeader[xx].ReceiptNum);
      }
    }

    private void InitializeCommissionInfo()
    {
      mCommissions = new EntityList<ReceiptStaff>();
    }

    /// <summary>
    /// Needs ReceiptNums and mWkstIds set first. Rows are appended to mCommissions, so
    /// InitializeCommissionInfo must reset it to avoid duplicates across runs.
    /// </summary>
    private void LoadCommissionInfo()
    {
      EntityList<ReceiptStaff> tCommissions = new EntityList<ReceiptStaff>();
      RdbQuery qry = new RdbQuery(typeof(ReceiptStaff));
      qry.AddClause("ReceiptNum", EntityQueryOp.In, ReceiptNums);
      // The two In clauses are matched independently. A receipt number present at any listed
      // location therefore matches at every listed location.
      qry.AddClause("LocationId", EntityQueryOp.In, mWkstIds);

      tCommissions.ReplaceRange(mPersMgr.GetEntities<ReceiptStaff>(qry));
      for (int xx = 0; xx < tCommissions.Count; xx++)
      {
        // Both zero and null commissions are excluded.
        if (tCommissions[xx].CommissionEarned != 0 && tCommissions[xx].CommissionEarned != null)
          mCommissions.Add(tCommissions[xx]);
      }
    }

    /// <summary>
    /// Every detail is compared with every category row. A detail whose category code has no row is
    /// not counted, and a null Quantity throws on .Value. The rows are sorted with
    /// SalesByCategoryComparer once totals are complete.
    /// </summary>
    private void LoadCategorySales()
    {
      SalesByCategoryComparer dsc = new SalesByCategoryComparer();

      for (int yy = 0; yy < mReceiptDetail.Count; yy++)
      {
        if (mCategSales.Count > 0)
        {
          for (int vv = 0; vv < mCategSales.Count; vv++)
          {
            if (mCategSales[vv].CategoryCode == mReceiptDetail[yy].CategoryCode)
            {
              mCategSales[vv].Quantity += mReceiptDetail[yy].Quantity.Value;
              mCategSales[vv].ExtPrice += mReceiptDetail[yy].ExtPriceAdj;
            }
          }
        }
      }

      mCategSales.Sort(dsc);
    }

    /// <summary>
    /// Must run after LoadCategorySales, since it sums category totals by DepartmentCode. A
    /// category whose department has no row is not counted.
    /// </summary>
    private void LoadDepartmentSales()
    {
      SalesByDeptDescend dsc = new SalesByDeptDescend();

      for (int yy = 0; yy < mCategSales.Count; yy++)
      {
        if (mDeptSales.Count > 0)
        {
          for (int vv = 0; vv < mDeptSales.Count; vv++)
          {
            if (mDeptSales[vv].DepartmentCode == mCategSales[yy].DepartmentCode)
            {
              mDeptSales[vv].Quantity += mCategSales[yy].Quantity;
              mDeptSales[vv].ExtPrice += mCategSales[yy].ExtPrice;
            }
          }
        }
      }

      mDeptSales.Sort(dsc);
    }

    /// <summary>
    /// Sums department totals straight from receipt details, without going through category totals.
    /// </summary>
    private void LoadDepartmentSalesAlt()
    {
      SalesByDeptDescend dsc = new SalesByDeptDescend();

      foreach (ReceiptDetail vDetail in mReceiptDetail)
      {
        if (mDeptSales.Count > 0)
        {
          foreach (SalesByDepartment vDepSales in mDeptSales)
          {
            // A failing conversion skips only that detail-department pair; the loop continues.
            try
            {
              if (vDepSales.DepartmentCode == vDetail.DepartmentCode)
              {
                vDepSales.Quantity += cConvert.ToDecimal(vDetail.Quantity);
                vDepSales.ExtPrice += cConvert.ToDecimal(vDetail.ExtPriceAdj);
              }
            }
            catch { }
          }
        }
      }

      mDeptSales.Sort(dsc);
    }

    #endregion

    #region Events

    /// <summary>
    /// Each handler below shows a wait cursor around a report call that runs on the UI thread.
    /// </summary>
    private void reportCashDrawerButton_Click(object sender, EventArgs e)
    {
      Cursor = Cursors.WaitCursor;
      cCashDrawer.CashDrawerReport(mPersMgr);
      Cursor = Cursors.Default;
    }
    private void reportCommissionButton_Click(object sender, EventArgs e)
    {
      Cursor = Cursors.WaitCursor;
      cCommission.CommissionReport(mPersMgr, false);
      Cursor = Cursors.Default;
    }
    private void reportCommissionDetailButton_Click(object sender, EventArgs e)
    {
      Cursor = Cursors.WaitCursor;
      cCommission.CommissionReport(mPersMgr, true);
      Cursor = Cursors.Default;
    }
    private void reportSalesByCatgButton_Click(object sender, EventArgs e)
    {
      Cursor = Cursors.WaitCursor;
      // The category report runs only if the filter dialog returns true, and the wait cursor is
      // set again after the dialog closes.
      if (xFilterForm02.ShowFilters(mPersMgr))
      {
        Cursor = Cursors.WaitCursor;
        cSalesByReport.CreateCategoryReport(mPersMgr);
      }
      Cursor = Cursors.Default;
    }
    private void reportSalesByDeptButton_Click(object sender, EventArgs e)
    {
      Cursor = Cursors.WaitCursor;
      // Uses the date filter and the Alt department report path.
      if (xDateFilterForm.ShowFilters()) CreateDepartmentSalesReportAlt();
      Cursor = Cursors.Default;
    }
    private void reportEmpTopSalesButton_Click(object sender, EventArgs e)
    {
      Cursor = Cursors.WaitCursor;
      CreateTopSellersReport();
      Cursor = Cursors.Default;
    }
    private void reportTimeClockButton_Click(object sender, EventArgs e)
    {
      Cursor = Cursors.WaitCursor;
      CreateTimeClockReport(false);
      Cursor = Cursors.Default;
    }
    private void reportTimeClockDetailButton_Click(object sender, EventArgs e)
    {
      Cursor = Cursors.WaitCursor;
      CreateTimeClockReport(true);
      Cursor = Cursors.Default;
    }
    private void reportInvOnHandButton_Click(object sender, EventArgs e)
    {
      Cursor = Cursors.WaitCursor;
      CreateInventoryOnHandReport();
      Cursor = Cursors.Default;
    }
    private void reportFormerXoutButton_Click(object sender, EventArgs e)
    {
      Cursor = Cursors.WaitCursor;
      cXoutZout vRpt = new cXoutZout();
      // Reruns a previous X-out report for the workstation held in bWkst.
      vRpt.RunXoutPrevious(mPersMgr, bWkst);
      Cursor = Cursors.Default;
    }
    private void reportInvStockButton_Click(object sender, EventArgs e)
    {
      // Sets Cursor.Current instead of the form's Cursor; inventory stock runs only after the
      // category filter with mode 1 is accepted.
      Cursor.Current = Cursors.WaitCursor;
      if (xFilterCateg.ShowFilters(mPersMgr, 1))
      {
        cInvStock aInvStock = new cInvStock();
        aInvStock.CreateReport(mPersMgr);
      }
      Cursor.Current = Cursors.Default;
    }
    /// <summary>
    /// Runs the serial-number report without changing the cursor.
    /// </summary>
    private void reportAvailSnButton_Click(object sender, EventArgs e)
    {
      cInvSnReport aSnRpt = new cInvSnReport();
      aSnRpt.CreateReport(mPersMgr);
    }

    #endregion
  }
}
