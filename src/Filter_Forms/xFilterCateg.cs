using System;
using System.Collections;
using System.Linq;
using IdeaBlade.Persistence;
using FrontEnd.Helper_Classes;

namespace FrontEnd
{
    /// <summary>
    /// Filters of the inventory stock report: by department or by category
    /// (FilterSettings.FilterBy), the codes to take in (FilterSettings.mDeptFilter) and the layout.
    /// </summary>
    public partial class xFilterCateg : xFilterForm02
    {
        bool mLoading;

        public xFilterCateg()
        {
            InitializeComponent();
            UseDates = false;
            mOptionCombo.Properties.Items.AddRange(new object[] { "Department", "Category" });
        }

        /// <summary>pMode 1 lets the user choose between departments and categories; otherwise departments are listed.</summary>
        public static bool ShowFilters(PersistenceManager pPersMgr, int pMode)
        {
            xFilterCateg aForm = new xFilterCateg();
            if (pMode == 1) aForm.UseLayout();
            else aForm.mOptionLabel.Visible = aForm.mOptionCombo.Visible = false;
            return ShowFilters(aForm, pPersMgr);
        }

        protected override void LoadFilters()
        {
            mLoading = true;
            mOptionCombo.EditValue = mOptionCombo.Visible && FilterSettings.Default.FilterBy == "Category" ? "Category" : "Department";
            mLoading = false;
            LoadCodes(FilterSettings.Default.mDeptFilter);
        }

        protected override void SaveFilters()
        {
            FilterSettings.Default.FilterBy = Convert.ToString(mOptionCombo.EditValue);
            FilterSettings.Default.mDeptFilter = CheckedCodes();
            if (mLayoutCombo.Visible) SaveLayout();
        }

        void LoadCodes(ArrayList pChecked)
        {
            if (Convert.ToString(mOptionCombo.EditValue) != "Category") LoadDepartments(pChecked);
            else
            {
                mListLabel.Text = "Categories:";
                LoadList(cPersistenceHelper.GetCategories_All(mPersMgr).Select(c => new cFilterItem(c.CategoryCode, c.Description)), pChecked);
            }
        }

        private void mOptionCombo_EditValueChanged(object sender, EventArgs e)
        {
            // Codes of the other kind mean nothing here, so the new list comes all checked.
            if (!mLoading && mPersMgr != null) LoadCodes(null);
        }
    }
}
