using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using IdeaBlade.Persistence;
using FrontEnd.Helper_Classes;

namespace FrontEnd
{
    /// <summary>
    /// Filters of the sales by category report: the date range and the departments to take in
    /// (TerminalSettings.mDateFilter1start/end and FilterDepartments). The other report filter
    /// forms derive from it and show the parts they need: the option (group by, item count or
    /// below-minimum switch) and the layout.
    /// </summary>
    public partial class xFilterForm02 : DevExpress.XtraEditors.XtraForm
    {
        protected PersistenceManager mPersMgr;
        bool mResult;

        public xFilterForm02()
        {
            InitializeComponent();
            Text = TerminalSettings.Default.ProgramName + " - Set Filters";
        }

        #region Static Functions

        public static bool ShowFilters(PersistenceManager pPersMgr)
        {
            return ShowFilters(new xFilterForm02(), pPersMgr);
        }

        /// <summary>Shows the form; true when the user ran the report, the filters then saved.</summary>
        protected static bool ShowFilters(xFilterForm02 pForm, PersistenceManager pPersMgr)
        {
            pForm.mPersMgr = pPersMgr;
            pForm.mDateFilter1start.EditValue = DateTime.Today;
            pForm.mDateFilter1end.EditValue = DateTime.Today;
            pForm.LoadFilters();
            pForm.ShowDialog();
            bool aResult = pForm.mResult;
            pForm.Dispose();
            return aResult;
        }

        #endregion

        #region Filters

        protected virtual void LoadFilters()
        {
            LoadDepartments(TerminalSettings.Default.FilterDepartments);
        }

        protected virtual void SaveFilters()
        {
            TerminalSettings.Default.FilterDepartments = CheckedCodes();
        }

        protected void LoadDepartments(ArrayList pChecked)
        {
            mListLabel.Text = "Departments:";
            LoadList(cPersistenceHelper.GetDepartmentsAll(mPersMgr).OrderBy(d => d.Description).Select(d => new cFilterItem(d.DepartmentCode, d.Description)), pChecked);
        }

        /// <summary>Fills the list; the saved codes come checked, every entry when none are saved.</summary>
        protected void LoadList(IEnumerable<cFilterItem> pItems, ArrayList pChecked)
        {
            HashSet<string> aChecked = new HashSet<string>((pChecked ?? new ArrayList()).Cast<object>().Select(c => Convert.ToString(c)));
            mFilterList.Items.Clear();
            foreach (cFilterItem aItem in pItems)
                mFilterList.Items.Add(aItem, aChecked.Count == 0 || aChecked.Contains(Convert.ToString(aItem.Code)));
        }

        protected ArrayList CheckedCodes()
        {
            return new ArrayList(mFilterList.CheckedItems.Cast<cFilterItem>().Select(i => i.Code).ToList());
        }

        protected bool UseDates
        {
            set { mDateFilterLabel1.Visible = mDateFilterLabel2.Visible = mDateFilter1start.Visible = mDateFilter1end.Visible = value; }
        }

        /// <summary>Shows the layout choice, set to the default report layout; SaveLayout stores the choice.</summary>
        protected void UseLayout()
        {
            mLayoutLabel.Visible = mLayoutCombo.Visible = true;
            mLayoutCombo.Properties.Items.AddRange(new object[] { PrintingSettings.Default.Layout40col, PrintingSettings.Default.LayoutLetter });
            mLayoutCombo.EditValue = PrintingSettings.Default.ReportDefaultLayout;
        }

        protected void SaveLayout()
        {
            PrintingSettings.Default.ReportChoosenLayout = Convert.ToString(mLayoutCombo.EditValue);
        }

        /// <summary>One entry of the list: the code saved in the filter and the text shown.</summary>
        protected class cFilterItem
        {
            public cFilterItem(object pCode, string pText) { Code = pCode; Text = pText; }
            public object Code { get; }
            public string Text { get; }
            public override string ToString() { return Text; }
        }

        #endregion

        #region Events

        private void mUseFiltersButton_Click(object sender, EventArgs e)
        {
            if (mDateFilter1start.Visible)
            {
                DateTime aStart = cConvert.ToDateTime(mDateFilter1start.EditValue).Date;
                DateTime aEnd = cConvert.ToDateTime(mDateFilter1end.EditValue).Date;
                if (aEnd < aStart)
                {
                    xMessageBox.Show("End Date cannot be before start date");
                    return;
                }
                TerminalSettings.Default.mDateFilter1start = aStart;
                // The end day is taken in whole, up to 23:59:59.999.
                TerminalSettings.Default.mDateFilter1end = aEnd.AddDays(1).AddMilliseconds(-1);
            }
            if (mFilterList.Visible && mFilterList.CheckedItems.Count == 0)
            {
                xMessageBox.Show("Choose at least one entry of the list.");
                return;
            }
            SaveFilters();
            TerminalSettings.Default.Save();
            FilterSettings.Default.Save();
            PrintingSettings.Default.Save();
            mResult = true;
            DialogResult = DialogResult.OK;
        }

        private void mCancelButton_Click(object sender, EventArgs e)
        {
            mResult = false;
            DialogResult = DialogResult.Cancel;
        }

        private void mAllButton_Click(object sender, EventArgs e)
        {
            for (int xx = 0; xx < mFilterList.Items.Count; xx++) mFilterList.SetItemChecked(xx, true);
        }

        private void mNoneButton_Click(object sender, EventArgs e)
        {
            for (int xx = 0; xx < mFilterList.Items.Count; xx++) mFilterList.SetItemChecked(xx, false);
        }

        #endregion
    }
}
