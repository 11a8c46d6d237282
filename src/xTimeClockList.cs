using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using FrontEnd.Helper_Classes;
using FrontEnd.ViewModels;

namespace FrontEnd
{
    /// <summary>
    ///   Active Staff: who is clocked in, and the time clock entries of the chosen days, which a
    ///   manager adds, corrects or deletes through xTimeClockAddEntry.
    /// </summary>
    public partial class xTimeClockList : DevExpress.XtraEditors.XtraForm
    {
        private const int WM_NCDESTROY = 0x0082;

        private PersistenceManager mPersMgr;
        private List<cTimeClockData> mEntries = new List<cTimeClockData>();

        public xTimeClockList(PersistenceManager pPersMgr)
        {
            InitializeComponent();

            this.Text = TerminalSettings.Default.ProgramName + " - Active Staff";
            mPersMgr = pPersMgr;
        }

        protected override void WndProc(ref Message msg)
        {
            if (msg.Msg == WM_NCDESTROY)
                TaskbarIconHelper.ResetTaskbarIcon(this);

            base.WndProc(ref msg);
        }

        public static bool ShowForm(PersistenceManager pPersMgr)
        {
            xTimeClockList aForm = new xTimeClockList(pPersMgr);
            aForm.ShowDialog();
            aForm.Dispose();
            return true;
        }

        private void xTimeClockList_Load(object sender, EventArgs e)
        {
            // The last week is shown first; open entries are listed whatever their date.
            mFromDateEdit.DateTime = DateTime.Today.AddDays(-7);
            mToDateEdit.DateTime = DateTime.Today;

            // Adding, correcting and deleting entries needs the edit right.
            mAddButton.Enabled = mEditButton.Enabled = mDeleteButton.Enabled = cEmployee.Sec_TimeClock_EditEntry;
            colPayRate.Visible = cEmployee.Sec_ViewPayRate;
            LoadData();
        }

        private void LoadData()
        {
            mEntries = cTimeClockReport.GetEntries(mPersMgr, mFromDateEdit.DateTime.Date, mToDateEdit.DateTime.Date.AddDays(1).AddTicks(-1), true);
            mGridControl.DataSource = mEntries;
            mActiveLabel.Text = "Clocked in: " + string.Join(", ", mEntries.Where(d => d.IsOpen).Select(d => d.UserName).Distinct());
        }

        private cTimeClockData Selected()
        {
            return mGridView.GetFocusedRow() as cTimeClockData;
        }

        /// <summary>
        /// Opens the entry window; xTimeClockAddEntry takes its employee from the terminal setting
        /// mTimeEmployeeId (application scoped, so set through the indexer), so that is set first.
        /// </summary>
        private void OpenEntry(long pEmployeeId, xTimeClockAddEntry pWindow)
        {
            TerminalSettings.Default.mTimeEmployeeId = pEmployeeId;
            pWindow.ShowDialog();
            pWindow.Dispose();
            LoadData();
        }

        private void mRefreshButton_Click(object sender, EventArgs e)
        {
            LoadData();
        }

        private void mAddButton_Click(object sender, EventArgs e)
        {
            // A new entry is for the selected row's employee, or the signed-in one.
            cTimeClockData aRow = Selected();
            OpenEntry(aRow != null ? aRow.EmployeeId : SessionViewModel.Active.Employee.EmployeeId, new xTimeClockAddEntry());
        }

        private void mEditButton_Click(object sender, EventArgs e)
        {
            cTimeClockData aRow = Selected();
            if (aRow != null) OpenEntry(aRow.EmployeeId, new xTimeClockAddEntry(aRow.Id));
        }

        private void mDeleteButton_Click(object sender, EventArgs e)
        {
            cTimeClockData aRow = Selected();
            if (aRow != null) OpenEntry(aRow.EmployeeId, new xTimeClockAddEntry(aRow.Id, true));
        }

        private void mCloseButton_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
