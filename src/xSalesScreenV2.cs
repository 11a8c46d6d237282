/*
 * Works out commission and spiff amounts for the staff on a receipt, and handles the sales
 * screen's close, remove-item and save buttons. Per-line commission comes from the employee's flat
 * percentage or from the first commission level band whose bounds contain the line price. That
 * amount goes either to one staff member or is divided among the staff in mTemp.
 * FindCommissionRate reads its employee from the current row of mReceiptStaffBS, so callers must
 * set that position before asking for a rate. Several paths also overwrite the shared mSalesTotal
 * field with the price of the last line that matched a level.
 */
using System;
using System.Collections.Generic;
using System.Data.Odbc;
using System.Windows.Forms;
using System.Xml.Schema;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views;
using DevExpress.XtraGrid.Views.Grid;
using FrontEnd.Helper_Classes;
using FrontEnd.Settings;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;
using MercuryShield;
using Model;
using DevExpress.XtraReports.UI;
using System.Transactions;

namespace FrontEnd
{
    public partial class xSalesScreenV2 : DevExpress.XtraEditors.XtraForm
    {
        #region Members

        /// <summary>
        /// Static, so the value is shared by every open instance of this form; the close handler
        /// sets it to false.
        /// </summary>
        private static bool bResult;

        #endregion

        #region Methods



        #region Public

        /// <summary>
        /// Recomputes CommissionEarned and EmpSpiffAmt for every staff row on bHeader, or hands off
        /// to the single-staff helper when useAltTaxTotalCalc is set.
        /// </summary>
        private void CommissionsForSingleStaffAlt()
        {
            if (useAltTaxTotalCalc)
            {
                CommissionsForSingleStaffAlt2();
            }
            else
            {


                double tCommission = 0;
                decimal vSpiff = 0;
                EntityList<ReceiptStaff> mReceiptStaffEditingCopy = new EntityList<ReceiptStaff>();
                // The staff rows are copied into a working list that is consumed from the front,
                // so removing items never touches bHeader.ReceiptStaffs itself.
                mReceiptStaffEditingCopy.ReplaceRange(bHeader.ReceiptStaffs);
                while (mReceiptStaffEditingCopy.Count > 0)
                {
                    var tempStaff = mReceiptStaffEditingCopy[0];
                    mReceiptStaffEditingCopy.Remove(tempStaff);

                    // Totals are reset for each staff member, so running the method again replaces
                    // earlier results instead of adding to them.
                    tempStaff.CommissionEarned = 0;
                    tCommission = 0;
                    vSpiff = 0;
                    decimal commissionPercentage = 0;
                    EntityList<ReceiptDetail> mReceiptDetailEditingCopy = new EntityList<ReceiptDetail>();
                    // A fresh copy of the receipt lines is built for each staff member, because
                    // the inner loop empties it.
                    mReceiptDetailEditingCopy.ReplaceRange(bHeader.ReceiptDetails);
                    while (mReceiptDetailEditingCopy.Count > 0)
                    {
                        var tempDetail = mReceiptDetailEditingCopy[0];
                        mReceiptDetailEditingCopy.Remove(tempDetail);
                        // Any exception on a line is swallowed and the loop moves to the next
                        // line; whatever was already added to tCommission for that line stays.
                        try
                        {
                            /*
                             * Dont compute commissions on AR Payment items
                             */
                            if (((tempDetail.IsARPayment) == null || (tempDetail.IsARPayment == false)) && (tempDetail.Quantity >= 0))
                            {
                                // The levels are read with CacheOnly, so only CommissionLevels
                                // already loaded in the persistence manager's cache for this
                                // employee are considered.
                                var commissionLevelses = new EntityList<CommissionLevels>();

                                var query = new RdbQuery(typeof(CommissionLevels));
                                query.AddClause("EmployeeId", EntityQueryOp.EQ, tempStaff.EmployeeId);

                                commissionLevelses.ReplaceRange(
                                    mPersMgr.GetEntities<CommissionLevels>(query, QueryStrategy.CacheOnly));
                                double tComm = 0;
                                decimal extPrice = cConvert.ToDecimal(tempDetail.ExtPrice);

                                // Flat commission is a percentage of the signed ExtPrice, e.g.
                                // FlatCommission 5 on a 200.00 line adds 200 × 0.05 = 10.00.
                                if (tempStaff.Employee.IsFlatCommission == true)
                                {
                                    commissionPercentage = cConvert.ToDecimal(tempStaff.Employee.FlatCommission);

                                    decimal tVal = commissionPercentage / 100;
                                    decimal theVal = (extPrice * tVal);

                                    tCommission += System.Convert.ToDouble(theVal);
                                }
                                else if (tempStaff.Employee.UsesCommissionLevels != null && (bool)tempStaff.Employee.UsesCommissionLevels == true)
                                {
                                    // Levels are checked in list order and the first match wins;
                                    // if none matches, tComm stays 0 for this line.
                                    while (commissionLevelses.Count > 0)
                                    {
                                        var tempCommissionLevels = commissionLevelses[0];
                                        commissionLevelses.Remove(tempCommissionLevels);

                                        double price = cConvert.ToDouble(tempDetail.ExtPrice);
                                        if (price < 0)
                                            price = -price;

                                        double sdvsdl = cConvert.ToDouble(tempCommissionLevels.StartAmount);
                                        double wSD = cConvert.ToDouble(tempCommissionLevels.EndAmount);

                                        // Both bounds are exclusive. With levels 0–100 at 5 and
                                        // 100–500 at 8, a 250.00 line earns 20.00, while a line of
                                        // exactly 100.00 falls in neither.
                                        if (price > sdvsdl && price < wSD)
                                        {
                                            commissionPercentage = cConvert.ToDecimal(tempCommissionLevels.Percentage);
                                            decimal temmp = commissionPercentage/100;
                                            decimal theV = (cConvert.ToDecimal(price)*temmp);

                                            tComm = System.Convert.ToDouble(theV);
                                            // mSalesTotal is overwritten on every match, so
                                            // afterwards it holds the absolute price of the last
                                            // line that matched a level.
                                            mSalesTotal = price;
                                            break;
                                        }
                                    }
                                    tCommission += tComm;
                                }

                                // The spiff is a per-unit amount times quantity, e.g. 2.50 × 4 =
                                // 10.00; it is added even when the employee uses neither
                                // commission mode.
                                decimal vSpiff2 = (cConvert.ToDecimal(tempDetail.EmpSpiffAmt))*
                                                  cConvert.ToDecimal(tempDetail.Quantity);

                                vSpiff = vSpiff + vSpiff2;
                            }
                        }
                        catch
                        {
                        }
                    }

                    tempStaff.CommissionEarned = cConvert.ToDecimal(tCommission);
                    tempStaff.EmpSpiffAmt = vSpiff;
                }

            }
        }

        /// <summary>
        /// Only the first entry of mReceiptStaff is passed on, and the helper's return value
        /// becomes mSalesTotal; with no staff, nothing changes.
        /// </summary>
        private void CommissionsForSingleStaffAlt2()
        {
            if(mReceiptStaff.Count > 0)
                mSalesTotal = cReceiptStaff.CommissionsForSingleStaff(mPersMgr, mReceiptStaff[0],
                    bHeader.ReceiptDetails);
        }

        /// <summary>
        /// Divides every receipt line's commission evenly among the staff in mTemp and writes each
        /// share to CommissionEarned; spiffs are left as they are.
        /// </summary>
        private void CommissionsSplitAll(int StaffCount)
        {
            if (mTemp.Count > 0)
            {
                double commission = 0;
                // The slot array has StaffCount entries while the loops index it by mTemp.Count,
                // so mTemp.Count must not be larger than StaffCount.
                double[] commissions = new double[StaffCount];
                for (int i = 0; i < mTemp.Count; i++)
                {
                    commissions[i] = commission;
                }

                // FindCommissionRate uses whichever staff row is current in mReceiptStaffBS, so
                // every slot receives the same share based on that one employee's rates.
                foreach (var item in mReceiptDetail)
                    for (int count = 0; count < commissions.Length; count++)
                    {
                        // Each staff member gets an equal share of every rate. For example, a rate
                        // of 30 with StaffCount 3 adds 10 to each person per row. The rate is read
                        // for each receipt line in turn.
                        commissions[count] += FindCommissionRate(item) / StaffCount;
                    }
                for (int i = 0; i < mTemp.Count; i++)
                {
                    mTemp[i].CommissionEarned = Convert.ToDecimal(commissions[i]);
                }
            }
            else
            {
                xMessageBox.Show("Receipt does not contain any items");
            }
        }


        /// <summary>
        /// Unlike CommissionsSplitAll, each staff member in mTemp gets a share computed from his
        /// own rates, because the binding source is moved to him first.
        /// </summary>
        private void CommissionSplitAllAlt(int StaffCount)
        {
            
            foreach (var vtemp in mTemp)
            {
                double commission = 0;
                decimal spiff = 0;
                // FindCommissionRate reads the staff binding source's current row, so it is put
                // on this staff member to use his own rates.
                mReceiptStaffBS.Position = mReceiptStaffBS.IndexOf(vtemp);
                
                foreach (var item in mReceiptDetail)
                {
                    commission += FindCommissionRate(item) / StaffCount;
                    // Here the spiff is EmpSpiffAmt divided by the staff count and is not
                    // multiplied by quantity; e.g. a spiff of 6.00 with StaffCount 3 gives 2.00 to
                    // each person.
                    spiff += (cConvert.ToDecimal(item.EmpSpiffAmt) / StaffCount);
                    
                }
                // After the loop, mReceiptStaffBS is left positioned on the last staff member in
                // mTemp.
                vtemp.CommissionEarned = cConvert.ToDecimal(commission);
                vtemp.EmpSpiffAmt = spiff;
            }
        }

        /// <summary>
        /// Like CommissionsSplitAll, but a line is only shared when its grid split flag is set;
        /// otherwise the whole amount goes to the first staff slot.
        /// </summary>
        private void CommissionsSplitSome(int StaffCount)
        {
            if (mTemp.Count > 0)
            {
                double commission = 0;
                double[] commissions = new double[StaffCount];

                decimal[] spiffs = new decimal[StaffCount];

                for (int i = 0; i < mTemp.Count; i++)
                {
                    commissions[i] = commission;
                    spiffs[i] = 0;
                }

                // Binding-source item i is matched with grid row handle i, so this relies on the
                // grid showing rows in the same order as the source.
                for (int i = 0; i < mReceiptDetailBS.Count; i++)
                {
                    try
                    {
                        int TotalNumofCols = mReceiptItemsGV.Columns.Count;
                        int desired = TotalNumofCols - 1;

                        int curPos = mReceiptDetailBS.Position;

                        var lastColumn = mReceiptItemsGV.Columns[desired];


                        // The flag is read from the grid cell and not from the entity, so it
                        // reflects what is shown in the mIsSplitColumn column.
                        var isSplit = mReceiptItemsGV.GetRowCellValue(i, "mIsSplitColumn");

                        if (isSplit != null)
                        {
                            // A true flag spreads the line over every slot, e.g. a 30.00
                            // commission with StaffCount 2 adds 15.00 to each; a false flag adds
                            // the line to no slot at all.
                            if ((bool)isSplit == true)
                                for (int count = 0; count < commissions.Length; count++)
                                {
                                    commissions[count] += FindCommissionRate((ReceiptDetail)mReceiptDetailBS[i]) / StaffCount;
                                    spiffs[count] += ((cConvert.ToDecimal(((ReceiptDetail)mReceiptDetailBS[i]).EmpSpiffAmt) / StaffCount));
                                }
                        }
                        else
                        {
                            // A null flag means the line was never marked, so its full commission
                            // and spiff go to slot 0, which is mTemp[0].
                            commissions[0] += FindCommissionRate((ReceiptDetail)mReceiptDetailBS[i]);
                            spiffs[0] += cConvert.ToDecimal(((ReceiptDetail)mReceiptDetailBS[i]).EmpSpiffAmt);
                        }
                    }
                    catch (System.Exception)
                    {

                        throw;
                    }
                }

                // Results are written back by index, so slot i belongs to mTemp[i].
                for (int i = 0; i < mTemp.Count; i++)
                {
                    mTemp[i].CommissionEarned = Convert.ToDecimal(commissions[i]);
                    mTemp[i].EmpSpiffAmt = spiffs[i];
                }
            }
            else
            {
                xMessageBox.Show("Receipt does not contain any items");
            }
        }

        /// <summary>
        /// Counts the receipt lines whose grid split flag is true; lines with a null or false flag
        /// are not counted.
        /// </summary>
        private int CheckForSplitCommissions()
        {
            int pos = mReceiptDetailBS.Position;
            int SplitCount = 0;
            try
            {
                // Moving through mReceiptDetailBS changes its current row as a side effect, which
                // also changes what the parameterless FindCommissionRate reads afterwards.
                mReceiptDetailBS.MoveFirst();
                int TotalNumofCols = mReceiptItemsGV.Columns.Count;
                int desired = TotalNumofCols - 1;

                for (int i = 0; i < mReceiptDetailBS.Count; i++)
                {
                    if (mReceiptItemsGV.GetRowCellValue(i, "mIsSplitColumn") != null)
                    {
                        if ((bool)mReceiptItemsGV.GetRowCellValue(i, "mIsSplitColumn") == true)
                            SplitCount++;
                    }

                    mReceiptDetailBS.MoveNext();
                }
            }
            catch (System.Exception)
            {

                throw;
            }
            return SplitCount;
        }

        #endregion

        #region Private

        /// <summary>
        /// Rate for the receipt line currently selected in mReceiptDetailBS.
        /// </summary>
        private double FindCommissionRate()
        {
            return FindCommissionRate((ReceiptDetail) mReceiptDetailBS.Current);
        }
        /// <summary>
        /// Returns one line's commission amount in currency (price × percentage / 100) for the
        /// employee on the current row of mReceiptStaffBS, or 0 when no rule applies.
        /// </summary>
        private double FindCommissionRate(ReceiptDetail pDetail)
        {
            Employee tempEmployee = ((ReceiptStaff)mReceiptStaffBS.Current).Employee;

            double commission = 0;

            // Quantity zero is allowed here; lines with a negative quantity always return 0.
            if (pDetail.Quantity >= 0)
            {
                if (tempEmployee.UsesCommissionLevels != null)
                {
                    if ((bool)tempEmployee.UsesCommissionLevels)
                    {

                        if (tempEmployee.CommissionLevelses.Count > 0)
                        {
                            for (int i = 0; i < tempEmployee.CommissionLevelses.Count; i++)
                            {
                                // AR payment lines never match a level, so they return 0 on the
                                // level path.
                                if (pDetail.IsARPayment == null || pDetail.IsARPayment == false)
                                {
                                    // The signed price is tested first against the exclusive
                                    // bounds, e.g. 250.00 in a 100–500 band at 8 returns 2000 /
                                    // 100 = 20.00.
                                    if ((pDetail.ExtPrice) > ((CommissionLevels)tempEmployee.CommissionLevelses[i]).StartAmount &&
                                        (pDetail.ExtPrice) < ((CommissionLevels)tempEmployee.CommissionLevelses[i]).EndAmount)

                                    {
                                        commission = (double) pDetail.ExtPrice*
                                                     (double) ((CommissionLevels)tempEmployee.CommissionLevelses[i]).Percentage;
                                        mSalesTotal = (double)pDetail.ExtPrice;
                                        return commission / 100;
                                    }
                                    else if (Math.Abs(pDetail.ExtPrice.Value) > ((CommissionLevels)tempEmployee.CommissionLevelses[i]).StartAmount && Math.Abs(pDetail.ExtPrice.Value) < ((CommissionLevels)tempEmployee.CommissionLevelses[i]).EndAmount)

                                    {
                                        // This branch is reached when only the absolute price fits
                                        // the band. The signed price is still used, so a -150.00
                                        // line in a 100–200 band at 10 returns -15.00. A null
                                        // ExtPrice reaches .Value here and throws.
                                        commission = (double)pDetail.ExtPrice *
                                                     (double)((CommissionLevels)tempEmployee.CommissionLevelses[i]).Percentage;
                                        mSalesTotal = (double)pDetail.ExtPrice;
                                        return commission / 100;
                                    }
                                }
                            }
                        }

                    }
                    else
                    {
                        if ((bool)tempEmployee.IsFlatCommission == true)
                        {
                            // The flat branch applies FlatCommission as a percentage of the
                            // price. It is only reached when UsesCommissionLevels is non-null
                            // and false, and IsFlatCommission must also be non-null there or the
                            // cast throws.
                            commission = (double)pDetail.ExtPrice * (double)tempEmployee.FlatCommission;
                            return (commission / 100);
                        }
                    }
                }
            }
            // Reached with 0 when the employee has no levels, no band matches,
            // UsesCommissionLevels is null or neither mode is enabled.
            return commission;
        }


        /// <summary>
        /// Uses the given staff member's employee together with the current receipt line from
        /// mReceiptDetailBS; its only effect outside the method is to set mSalesTotal when a level
        /// band matches.
        /// </summary>
        private void FindCommissionRate(ReceiptStaff pStaff, int staffCount)
        {
            Employee tempEmployee = pStaff.Employee;

            double commission = 0;
            ReceiptDetail mDetail = (ReceiptDetail) mReceiptDetailBS.Current;

            // Unlike the other rate method, a quantity of exactly zero is excluded here.
            if ((mDetail.Quantity) > 0)
            {
                if (tempEmployee.UsesCommissionLevels != null)
                {

                    if ((bool)tempEmployee.UsesCommissionLevels == true)
                    {
                        if (tempEmployee.CommissionLevelses.Count > 0)
                        {
                            foreach (CommissionLevels levels in tempEmployee.CommissionLevelses)
                            {
                                if (mDetail.IsARPayment == null || mDetail.IsARPayment == false)
                                {
                                    if ((mDetail.ExtPrice) > (levels.StartAmount) &&
                                        (mDetail.ExtPrice) < (levels.EndAmount))

                                    {
                                        commission = cConvert.ToDouble(mDetail.ExtPrice)*
                                                     cConvert.ToDouble(levels.Percentage);
                                        mSalesTotal = cConvert.ToDouble(mDetail.ExtPrice);
                                        // Band matching follows the same signed-then-absolute rule
                                        // as the other overload, and the method returns on the
                                        // first match.
                                        return;
                                    }
                                    else if (
                                        Math.Abs(cConvert.ToDecimal(mDetail.ExtPrice)) > (levels.StartAmount) &&
                                        Math.Abs(cConvert.ToDecimal(mDetail.ExtPrice)) < (levels.EndAmount))
                                    {
                                        commission = cConvert.ToDouble(mDetail.ExtPrice)*
                                                     cConvert.ToDouble(levels.Percentage);
                                        mSalesTotal = cConvert.ToDouble(mDetail.ExtPrice);
                                        return;
                                    }
                                }
                            }
                        }

                    }
                    else
                    {
                        if ((bool)tempEmployee.IsFlatCommission == true)
                        {
                            commission = cConvert.ToDouble(tempEmployee.FlatCommission);
                        }
                    }
                }
            }


        }

        #endregion

        #endregion

        /// <summary>
        /// Closing records cSalesScreenResult.Close in eResult before the form is closed, so code
        /// that reads eResult afterwards can tell how the screen ended.
        /// </summary>
        private void mCloseButton_Click(object sender, System.EventArgs e)
        {
            // The auto-logoff timer is paused first so it cannot fire while the form is closing.
            AutoLogoffPauseReset();
            bResult = false;
            eResult = cSalesScreenResult.Close;
            this.CloseForm();
        }



        private void mRemoveItemButton_Click(object sender, EventArgs e)
        {
            ShowWaitPanel();

            AutoLogoffPauseReset();

            // Auto-logoff stays paused while the item is removed and the hold/recall state and
            // control states are refreshed; it is restarted only at the end.
            RemoveItem();

            CheckHoldRecallStatus();

            EnableControls();

            // Focus is set twice, and mReceiptItemsGV receives it last, so it is the control left
            // with focus.
            gridView1.Focus();
            mReceiptItemsGV.Focus();

            AutoLogoffStart();
            // The shared wait setting and the form's own flag are both set, so any code that
            // checks either one sees that the sales screen may close.
            Settings.WaitSettings.Default.CloseSalesScreen = true;

            closeSalesScreenWait = true;
        }

        /// <summary>
        /// The steps run in a fixed order: inventory update, receipt print query, commission
        /// calculation, then the save.
        /// </summary>
        private void mSaveButton_Click(object sender, System.EventArgs e)
        {
            AutoLogoffPauseReset();

            UpdateInventory();
            PrintReceiptQuery();
            ComputeCommissions();
            // Saving comes last, so anything the earlier calls change on the entities, including
            // commission values, is part of this save.
            SaveAllChanges();

            mReceiptItemsGV.Focus();

            AutoLogoffStart();
        }
    }
}
