/*
 * Exercises the time clock: clock in and out through static xTimeClockForm methods, a shift
 * corrected in xTimeClockAddEntry, a second shift added from xTimeClockList, hours and wages in
 * cTimeClockData, and the printed report. The constructor runs before every test. It puts a
 * manager, a clerk with an hourly rate and workstation W1 straight into the cache. It then
 * installs that manager and a session with an empty permission list as the shared state the forms
 * read.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reflection;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using FrontEnd.ViewModels;
using IdeaBlade.Persistence;
using Model;
using Xunit;

namespace FrontEnd.Tests
{
    /// <summary>
    /// Clock in and out, a manager's correction and the time clock report, over an offline
    /// manager (cache only) set up as the session's; the saves fail offline and are only logged.
    /// </summary>
    [Collection("Session")]
    public class TimeClockTests
    {
        readonly PersistenceManager pm;
        readonly Employee manager, clerk;

        public TimeClockTests()
        {
            pm = new PersistenceManager(false);
            XtraMainForm2.mPersMgr = pm;
            SessionViewModel.Active.CompanyCode = 7;
            SessionViewModel.Active.CurrentStoreNumber = "W1";
            // Replaced for each test, so the right added in the password test does not carry into
            // the others.
            SessionViewModel.Active.EmployeePermissions = new ObservableCollection<string>();
            manager = NewEmployee(1, "boss", true);
            clerk = NewEmployee(2, "ann", false);
            // Copied into the entry's PayRate on clock-in; 12 × 7.25 hours gives the 87 wages
            // checked later.
            clerk.HourlyPayRate = 12m;
            SessionViewModel.Active.Employee = manager;
            CompanyLocation wkst = pm.CreateEntity<CompanyLocation>();
            wkst.LocationId = "W1"; wkst.StoreNum = "1"; wkst.CompanyCode = 7;
            wkst.AddToManager();
        }

        static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        Employee NewEmployee(long id, string name, bool admin)
        {
            Employee e = pm.CreateEntity<Employee>();
            e.EmployeeId = id; e.UserName = name; e.CompanyCode = 7; e.IsSysadmin = admin;
            // Stored as a hash of "pw" plus the id, so the manager's (id 1) password is "pw1".
            e.Password = IdeaBlade.Util.CryptoFns.MD5HashUTF16ToString("pw" + id);
            e.AddToManager();
            return e;
        }

        [Fact]
        public void ClockInAndOutGivesTheHoursAndAManagerCorrectionChangesThem()
        {
            TimeClock entry = xTimeClockForm.ClockIn(pm, clerk);
            Assert.NotNull(entry);
            Assert.True(clerk.IsClockedIn);
            Assert.Equal("W1", entry.LocationId);
            Assert.Equal(12m, entry.PayRate);
            // A second clock-in while one entry is open yields null instead of a new entry.
            Assert.Null(xTimeClockForm.ClockIn(pm, clerk));          // already in

            // Backdated 8.5 hours so the computed hours are an exact figure rather than a few
            // milliseconds.
            entry.CheckIn = DateTime.Now.AddHours(-8.5);
            Assert.Same(entry, xTimeClockForm.ClockOut(pm, clerk));
            Assert.False(clerk.IsClockedIn);
            Assert.NotNull(entry.CheckOut);
            Assert.Null(xTimeClockForm.ClockOut(pm, clerk));         // not in any more
            Assert.Equal(8.5m, new cTimeClockData(entry).Hours);

            // The manager corrects the shift to 9:00 - 16:15 of the day before, in the entry window.
            DateTime day = DateTime.Today.AddDays(-1);
            TerminalSettings.Default["mTimeEmployeeId"] = clerk.EmployeeId;
            // Shown non-modally, with its save handler invoked directly, so no ModalDriver is
            // needed for this step.
            using (xTimeClockAddEntry form = new xTimeClockAddEntry(entry.Id))
            {
                form.Show();
                Field<DateEdit>(form, "mCheckInDateDTP").DateTime = day;
                Field<TimeEdit>(form, "timeCheckIn").Time = day.AddHours(9);
                Field<DateEdit>(form, "mCheckOutDateDTP").DateTime = day;
                Field<TimeEdit>(form, "timeCheckOut").Time = day.AddHours(16.25);
                typeof(xTimeClockAddEntry).GetMethod("mSaveButton_Click", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(form, new object[] { null, EventArgs.Empty });
            }
            Assert.Equal(day.AddHours(9), entry.CheckIn);
            Assert.Equal(day.AddHours(16.25), entry.CheckOut);
            Assert.Equal("W1", entry.LocationId);
            // The window runs from day to day + 1. 9:00 to 16:15 is 7.25 hours, and 7.25 × 12 =
            // 87. Single throws if the correction had added a row instead of changing one.
            cTimeClockData row = cTimeClockReport.GetEntries(pm, day, day.AddDays(1), false).Single();
            Assert.Equal("ann", row.UserName);
            Assert.Equal(7.25m, row.Hours);
            Assert.Equal(87m, row.Wages);

            // In Active Staff the manager adds the clerk's evening hour that day; the list shows both shifts.
            string[][] shown = null;
            // The list's Add button opens the entry window from inside the first callback, so the
            // second callback saves the evening shift before Shown reads the grid.
            using (var driver = new ModalDriver())
            {
                driver.Then<xTimeClockList>(list =>
                {
                    ModalDriver.Click(list, "mAddButton");
                    shown = SalesScreenTests.Shown(ModalDriver.Find<DevExpress.XtraGrid.GridControl>(list, "mGridControl"));
                    ModalDriver.Click(list, "mCloseButton");
                });
                driver.Then<xTimeClockAddEntry>(form =>
                {
                    Field<DateEdit>(form, "mCheckInDateDTP").DateTime = day;
                    Field<TimeEdit>(form, "timeCheckIn").Time = day.AddHours(17);
                    Field<DateEdit>(form, "mCheckOutDateDTP").DateTime = day;
                    Field<TimeEdit>(form, "timeCheckOut").Time = day.AddHours(18);
                    ModalDriver.Click(form, "mSaveButton");
                });
                xTimeClockList.ShowForm(pm);
                Assert.Empty(driver.Unexpected);
            }
            // Columns 0 and 4 hold the user name and the hours: the corrected 7.25, then 17:00 to
            // 18:00 = 1.
            Assert.Equal(new[] { "ann 7.25", "ann 1" }, shown.Select(r => r[0] + " " + r[4]));

            XtraTimeClockReport report = new XtraTimeClockReport();
            report.SetDataSourceAndBindings(new List<cTimeClockData> { row }, "Time Clock Report", day, day,
                new List<string> { "Co", "Addr", "City", "Phone", "Wkst" }, true);
            report.CreateDocument();
            // The rendered document's text lines, joined, so the checks look for the name and
            // hours wherever the layout puts them.
            string text = string.Join("\n", report.PrintingSystem.Lines);
            Assert.Contains("ann", text);
            Assert.Contains("7.25", text);
        }

        [Fact]
        public void AnotherEmployeeNeedsTheirPasswordUnlessTheUserMayClockInOthers()
        {
            // With the clerk as the session user, clocking themself in needs no password. Clocking
            // another employee needs that employee's password, "pw1", unless the session holds the
            // clock-in-others right, after which any password passes.
            SessionViewModel.Active.Employee = clerk;
            Assert.True(xTimeClockForm.CanClock(clerk, ""));
            Assert.False(xTimeClockForm.CanClock(manager, "wrong"));
            Assert.True(xTimeClockForm.CanClock(manager, "pw1"));
            SessionViewModel.Active.EmployeePermissions.Add(Helper_Classes.cSecurityRight.TimeClock_ClockInOtherUsers);
            Assert.True(xTimeClockForm.CanClock(manager, "wrong"));
        }

        [Fact]
        public void AnOpenEntryCountsUntilNow()
        {
            // No check-in gives 0. An open entry counts to the present, giving 2. A check-out
            // before check-in gives 0, not a negative number.
            Assert.Equal(0m, cTimeClockData.CalcHours(null, null));
            Assert.Equal(2m, cTimeClockData.CalcHours(DateTime.Now.AddHours(-2), null));
            Assert.Equal(0m, cTimeClockData.CalcHours(DateTime.Today, DateTime.Today.AddHours(-1)));
        }
    }
}
