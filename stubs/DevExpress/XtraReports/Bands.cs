// Stand-in for the report bands of the vendor reporting suite (XtraReports.UI): bands are containers of report
// controls; a detail report band repeats its own bands over its own data source. Printing is done as plain text
// by ReportDocument (XtraReport.cs).
using System.Collections.Generic;
using System.Linq;

namespace DevExpress.XtraReports.UI
{
    public enum PageBreak { None, BeforeBand, AfterBand, BeforeBandExceptFirstEntry, AfterBandExceptLastEntry }

    public abstract class Band : XRControl
    {
        protected Band() { HeightF = 100F; }
        public bool Expanded { get; set; } = true;
        public PageBreak PageBreak { get; set; }
    }

    public class DetailBand : Band { }
    public class PageHeaderBand : Band { }
    public class PageFooterBand : Band { }
    public class ReportHeaderBand : Band { }
    public class ReportFooterBand : Band { }
    public class TopMarginBand : Band { }
    public class BottomMarginBand : Band { }

    /// <summary>A field whose value starts a new group; rows are sorted by it (ascending).</summary>
    public class GroupField
    {
        public GroupField() { }
        public GroupField(string fieldName) { FieldName = fieldName; }
        public string FieldName { get; set; }
    }

    /// <summary>Starts a group of detail rows; Level 0 is the innermost group, higher levels enclose it.</summary>
    public class GroupHeaderBand : Band
    {
        public int Level { get; set; }
        public List<GroupField> GroupFields { get; } = new List<GroupField>();
    }

    public class GroupFooterBand : Band
    {
        public int Level { get; set; }
    }

    public class BandCollection : List<Band>
    {
        internal T Get<T>() where T : Band => this.OfType<T>().FirstOrDefault();
    }

    public class ReportPrintOptions
    {
        /// <summary>How many times the detail band prints when the data source has no rows.</summary>
        public int DetailCountOnEmptyDataSource { get; set; } = 1;
        public bool PrintOnEmptyDataSource { get; set; } = true;
    }

    /// <summary>A report or detail report: bands repeated over the rows of DataSource/DataMember, filtered by FilterString.</summary>
    public abstract class XtraReportBase : Band
    {
        public BandCollection Bands { get; } = new BandCollection();
        public object DataSource { get; set; }
        public string DataMember { get; set; }
        /// <summary>Criteria of the form [Field] = 'value', joined with And.</summary>
        public string FilterString { get; set; }
        public ReportPrintOptions ReportPrintOptions { get; } = new ReportPrintOptions();
    }

    public class DetailReportBand : XtraReportBase
    {
        public int Level { get; set; }
    }
}
