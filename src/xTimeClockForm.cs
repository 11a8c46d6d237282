using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using IdeaBlade.Util;
using Model;
using FrontEnd.Helper_Classes;
using FrontEnd.ViewModels;

namespace FrontEnd
{
    /// <summary>
    ///   Clock in / clock out: the employee identifies, then starts a TimeClock entry or closes
    ///   the open one, and sees the result.
    /// </summary>
    public partial class xTimeClockForm : DevExpress.XtraEditors.XtraForm
    {
        private const int WM_NCDESTROY = 0x0082;

        private PersistenceManager mPersMgr;

        public xTimeClockForm(PersistenceManager pPersMgr)
        {
            InitializeComponent();

            this.Text = TerminalSettings.Default.ProgramName + " - Time Clock";
            mPersMgr = pPersMgr;
        }

        protected override void WndProc(ref Message msg)
        {
            if (msg.Msg == WM_NCDESTROY)
                TaskbarIconHelper.ResetTaskbarIcon(this);

            base.WndProc(ref msg);
        }

        public static void CheckInNOut(PersistenceManager pPersMgr)
        {
            xTimeClockForm aForm = new xTimeClockForm(pPersMgr);
            aForm.ShowDialog();
            aForm.Dispose();
        }

        private void xTimeClockForm_Load(object sender, EventArgs e)
        {
            // The signed-in employee is offered first; another user name needs that user's password
            // unless the signed-in employee may clock in other users.
            mUserNameTextEdit.Text = SessionViewModel.Active.Employee.UserName;
            ShowStatus(SessionViewModel.Active.Employee);
        }

        #region Identify

        /// <summary>
        /// The employee named in the form, or null (with a message) when the name is unknown or the
        /// password does not match.
        /// </summary>
        private Employee Identify()
        {
            Employee aEmp = cEmployee.getSingle(mUserNameTextEdit.Text.Trim(), cCompany.StrategyVar());
            if (cEmployee.isNullEntity(aEmp) || aEmp.Inactive)
            {
                xMessageBox.Show("Unknown user name.");
                return null;
            }
            if (!CanClock(aEmp, mPasswordTextEdit.Text))
            {
                xMessageBox.Show("Invalid Password");
                return null;
            }
            return aEmp;
        }

        /// <summary>
        /// The signed-in employee and those holding the right to clock in other users need no
        /// password; anyone else must give the employee's own password.
        /// </summary>
        public static bool CanClock(Employee pEmp, string pPassword)
        {
            if (pEmp.EmployeeId == SessionViewModel.Active.Employee.EmployeeId || cEmployee.Sec_TimeClock_ClockInOtherUsers)
                return true;
            return CryptoFns.MD5HashUTF16ToString(pPassword ?? "") == pEmp.Password;
        }

        private void ShowStatus(Employee pEmp)
        {
            TimeClock aOpen = cTimeClock.getSingle_EmployeeNullCheckOut(pEmp.EmployeeId, cCompany.StrategyVar());
            mStatusLabel.Text = aOpen == null ? pEmp.UserName + " is clocked out."
                                              : pEmp.UserName + " clocked in at " + cConvert.ToDateTime(aOpen.CheckIn).ToString("g") + ".";
        }

        #endregion

        #region Clock in / out

        /// <summary>
        /// Starts an entry at this workstation with the employee's hourly rate and marks the
        /// employee clocked in there; like xTimeClockAddEntry, a new entry is journaled. Returns
        /// null when the employee is already clocked in.
        /// </summary>
        public static TimeClock ClockIn(PersistenceManager pPersMgr, Employee pEmp)
        {
            if (cTimeClock.getSingle_EmployeeNullCheckOut(pEmp.EmployeeId, cCompany.StrategyVar()) != null)
                return null;

            TimeClock aClock = TimeClock.Create(pPersMgr, pEmp.EmployeeId, SessionViewModel.Active.CurrentStoreNumber, pEmp.HourlyPayRate, cCompanyInfo.CompanyCode);
            pEmp.IsClockedIn = true;
            pEmp.CurrentLocationId = aClock.LocationId;
            cPersistenceHelper.WriteTimeClockJournal(pPersMgr, aClock);
            Save(aClock, pEmp);
            return aClock;
        }

        /// <summary>
        /// Closes the employee's open entry now. Returns null when the employee is not clocked in.
        /// </summary>
        public static TimeClock ClockOut(PersistenceManager pPersMgr, Employee pEmp)
        {
            TimeClock aClock = cTimeClock.getSingle_EmployeeNullCheckOut(pEmp.EmployeeId, cCompany.StrategyVar());
            if (aClock == null)
                return null;

            aClock.CheckOut = DateTime.Now;
            aClock.ModifyDate = DateTime.Now;
            pEmp.IsClockedIn = false;
            Save(aClock, pEmp);
            return aClock;
        }

        private static void Save(TimeClock pClock, Employee pEmp)
        {
            EntityList<Entity> aList = new EntityList<Entity>();
            aList.Add(pClock);
            aList.Add(pEmp);
            SaveResult aResult = cPersistenceHelper.SaveChanges_Base(aList);
            if (aResult != null && aResult.Exception != null)
                cDebug.log_TimeClock(String.Format("Clock SaveResult Exception: {0}", aResult.Exception));
        }

        private void mClockInButton_Click(object sender, EventArgs e)
        {
            Employee aEmp = Identify();
            if (aEmp == null) return;

            TimeClock aClock = ClockIn(mPersMgr, aEmp);
            if (aClock == null)
                mResultLabel.Text = aEmp.UserName + " is already clocked in.";
            else
                mResultLabel.Text = aEmp.UserName + " clocked in at " + cConvert.ToDateTime(aClock.CheckIn).ToString("g") + ".";
            ShowStatus(aEmp);
            mPasswordTextEdit.Text = "";
        }

        private void mClockOutButton_Click(object sender, EventArgs e)
        {
            Employee aEmp = Identify();
            if (aEmp == null) return;

            TimeClock aClock = ClockOut(mPersMgr, aEmp);
            if (aClock == null)
                mResultLabel.Text = aEmp.UserName + " is not clocked in.";
            else
            {
                cTimeClockData aData = new cTimeClockData(aClock);
                mResultLabel.Text = aEmp.UserName + " clocked out at " + cConvert.ToDateTime(aClock.CheckOut).ToString("g")
                                  + ". Hours: " + aData.Hours.ToString("0.00");
                // The terminal can print the closed shift straight away.
                if (TerminalSettings.Default.AutoPrintTimeClockReport)
                    XtraTimeClockReport.PrintReport(new List<cTimeClockData> { aData }, "Time Clock", aData.CheckIn.Value, aData.CheckOut.Value,
                                                    cTimeClockReport.HeaderInfo(mPersMgr), true);
            }
            ShowStatus(aEmp);
            mPasswordTextEdit.Text = "";
        }

        private void mCloseButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion
    }
}
