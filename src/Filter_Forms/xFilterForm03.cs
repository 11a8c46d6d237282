using System;
using IdeaBlade.Persistence;
using FrontEnd.Helper_Classes;

namespace FrontEnd
{
    /// <summary>
    /// Filters of the sales by item report: the dates, the departments, the grouping of the items
    /// (cSalesByReport.GroupBy) and the layout (PrintingSettings.ReportChoosenLayout).
    /// </summary>
    public partial class xFilterForm03 : xFilterForm02
    {
        public xFilterForm03()
        {
            InitializeComponent();
            UseLayout();
            foreach (cReportGroupBy aGroup in Enum.GetValues(typeof(cReportGroupBy))) mOptionCombo.Properties.Items.Add(aGroup);
        }

        public static new bool ShowFilters(PersistenceManager pPersMgr)
        {
            return ShowFilters(new xFilterForm03(), pPersMgr);
        }

        protected override void LoadFilters()
        {
            base.LoadFilters();
            mOptionCombo.EditValue = cSalesByReport.GroupBy;
        }

        protected override void SaveFilters()
        {
            base.SaveFilters();
            cSalesByReport.GroupBy = mOptionCombo.EditValue is cReportGroupBy ? (cReportGroupBy)mOptionCombo.EditValue : cReportGroupBy.None;
            cSalesByReport.TopCount = 0;
            SaveLayout();
        }
    }
}
