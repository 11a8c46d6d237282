using IdeaBlade.Persistence;
using FrontEnd.Helper_Classes;

namespace FrontEnd
{
    /// <summary>
    /// Filters of the top sellers report: the dates, the departments and how many items are listed
    /// (cSalesByReport.TopCount).
    /// </summary>
    public partial class xFilterForm03a : xFilterForm02
    {
        public xFilterForm03a()
        {
            InitializeComponent();
            mOptionSpin.Properties.MinValue = 1;
            mOptionSpin.Properties.MaxValue = 1000;
        }

        public static new bool ShowFilters(PersistenceManager pPersMgr)
        {
            return ShowFilters(new xFilterForm03a(), pPersMgr);
        }

        protected override void LoadFilters()
        {
            base.LoadFilters();
            mOptionSpin.Value = cSalesByReport.TopCount > 0 ? cSalesByReport.TopCount : 10;
        }

        protected override void SaveFilters()
        {
            base.SaveFilters();
            cSalesByReport.TopCount = (int)mOptionSpin.Value;
        }
    }
}
