using IdeaBlade.Persistence;
using FrontEnd.Helper_Classes;

namespace FrontEnd
{
    /// <summary>
    /// Filters of the inventory on-hand report: the departments (FilterSettings.mDeptFilter) and
    /// whether only items at or below their minimum are listed (FilterSettings.ShowBelowMin).
    /// </summary>
    public partial class xFilterForm01 : xFilterForm02
    {
        public xFilterForm01()
        {
            InitializeComponent();
            UseDates = false;
        }

        public static bool ShowForm(PersistenceManager pPersMgr)
        {
            return ShowFilters(new xFilterForm01(), pPersMgr);
        }

        protected override void LoadFilters()
        {
            LoadDepartments(FilterSettings.Default.mDeptFilter);
            mOptionCheck.Checked = FilterSettings.Default.ShowBelowMin;
        }

        protected override void SaveFilters()
        {
            FilterSettings.Default.mDeptFilter = CheckedCodes();
            FilterSettings.Default.ShowBelowMin = mOptionCheck.Checked;
        }
    }
}
