// Stand-in for the report controls of the vendor reporting suite (XtraReports.UI): the shared control base with
// text, layout, bindings and child controls, and the label, line, picture, barcode, subreport and page-info
// controls. Each control prints as plain text lines (see XtraReport.cs for how bands lay them out).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Linq;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.BarCode;

namespace DevExpress.XtraReports.UI
{
    /// <summary>Which style values the control sets itself rather than taking from its parent (styling only).</summary>
    public class StylePriority
    {
        public bool UseFont { get; set; } = true;
        public bool UseTextAlignment { get; set; } = true;
        public bool UseBorders { get; set; } = true;
        public bool UseBorderDashStyle { get; set; } = true;
        public bool UsePadding { get; set; } = true;
    }

    /// <summary>Binds a control property to a field (DataMember) of the current row of DataSource.</summary>
    public class XRBinding
    {
        public XRBinding(string propertyName, object dataSource, string dataMember, string formatString = null)
        {
            PropertyName = propertyName; DataSource = dataSource; DataMember = dataMember; FormatString = formatString;
        }
        public string PropertyName { get; }
        public object DataSource { get; }
        public string DataMember { get; }
        public string FormatString { get; set; }
    }

    public class XRBindingCollection : List<XRBinding>
    {
        public XRBinding Add(string propertyName, object dataSource, string dataMember) => Add(propertyName, dataSource, dataMember, null);
        public XRBinding Add(string propertyName, object dataSource, string dataMember, string formatString)
        {
            RemoveAll(b => b.PropertyName == propertyName);
            var b = new XRBinding(propertyName, dataSource, dataMember, formatString);
            Add(b);
            return b;
        }
    }

    public class PrintOnPageEventArgs : EventArgs
    {
        public PrintOnPageEventArgs(int pageIndex, int pageCount) { PageIndex = pageIndex; PageCount = pageCount; }
        public int PageIndex { get; }
        public int PageCount { get; }
    }
    public delegate void PrintOnPageEventHandler(object sender, PrintOnPageEventArgs e);

    public class XRControl : Component
    {
        public string Name { get; set; }
        public virtual string Text { get; set; } = "";
        public bool Visible { get; set; } = true;
        public Font Font { get; set; }
        public PointFloat LocationFloat { get; set; }
        public SizeF SizeF { get; set; }
        public Point Location { get => new Point((int)LocationFloat.X, (int)LocationFloat.Y); set => LocationFloat = new PointFloat(value.X, value.Y); }
        public Size Size { get => Size.Round(SizeF); set => SizeF = value; }
        public float WidthF { get => SizeF.Width; set => SizeF = new SizeF(value, SizeF.Height); }
        public float HeightF { get => SizeF.Height; set => SizeF = new SizeF(SizeF.Width, value); }
        public int Width { get => (int)Math.Round(WidthF); set => WidthF = value; }
        public int Height { get => (int)Math.Round(HeightF); set => HeightF = value; }
        public PaddingInfo Padding { get; set; }
        public TextAlignment TextAlignment { get; set; }
        public BorderSide Borders { get; set; }
        public BorderDashStyle BorderDashStyle { get; set; }
        public bool CanGrow { get; set; } = true;
        public bool CanShrink { get; set; }
        public bool WordWrap { get; set; } = true;
        public bool Multiline { get; set; }
        public StylePriority StylePriority { get; } = new StylePriority();
        public XRBindingCollection DataBindings { get; } = new XRBindingCollection();
        public List<XRControl> Controls { get; } = new List<XRControl>();

        public event PrintEventHandler BeforePrint;
        public event EventHandler AfterPrint;
        public event PrintOnPageEventHandler PrintOnPage;

        /// <summary>Raises BeforePrint; false when a handler cancelled the printing of this control.</summary>
        internal bool OnBeforePrint() { var e = new PrintEventArgs(); BeforePrint?.Invoke(this, e); return !e.Cancel; }
        internal void OnAfterPrint(int pageIndex, int pageCount)
        {
            PrintOnPage?.Invoke(this, new PrintOnPageEventArgs(pageIndex, pageCount));
            AfterPrint?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>The text lines the control prints, for a width of the given number of characters.</summary>
        internal virtual IEnumerable<string> PrintedLines(int columns)
        {
            var lines = (Text ?? "").Replace("\r\n", "\n").Split('\n');
            return WordWrap ? lines.SelectMany(l => Wrap(l, columns)) : lines;
        }

        static IEnumerable<string> Wrap(string line, int width)
        {
            while (line.Length > width && width > 0)
            {
                int cut = line.LastIndexOf(' ', width);
                if (cut <= 0) cut = width;
                yield return line.Substring(0, cut).TrimEnd();
                line = line.Substring(cut).TrimStart();
            }
            yield return line;
        }
    }

    public enum SummaryRunning { None, Group, Page, Report }

    /// <summary>Makes a bound label print the sum of its field over the rows of the group, page or report.</summary>
    public class XRSummary
    {
        public SummaryRunning Running { get; set; }
        public string FormatString { get; set; }
        internal object Calculate(IEnumerable<object> values) => values.Where(v => v != null && !(v is DBNull)).Sum(v => Convert.ToDecimal(v));
    }

    public class XRLabel : XRControl
    {
        public XRSummary Summary { get; set; } = new XRSummary();
        public string[] Lines { get => (Text ?? "").Replace("\r\n", "\n").Split('\n'); set => Text = string.Join(Environment.NewLine, value ?? new string[0]); }
    }

    public class XRLine : XRControl
    {
        public DashStyle LineStyle { get; set; }
        internal override IEnumerable<string> PrintedLines(int columns) { yield return new string(LineStyle == DashStyle.Solid ? '_' : '-', columns); }
    }

    public class XRPictureBox : XRControl
    {
        public Image Image { get; set; }
        public ImageSizeMode Sizing { get; set; }
        internal override IEnumerable<string> PrintedLines(int columns) { if (Image != null) yield return "[picture]"; }
    }

    public class XRBarCode : XRControl
    {
        public BarCodeGeneratorBase Symbology { get; set; } = new Code128Generator();
        public bool AutoModule { get; set; }
        public float Module { get; set; } = 2F;
        public bool ShowText { get; set; } = true;
        internal override IEnumerable<string> PrintedLines(int columns)
        {
            yield return "||| " + Symbology.Name + " |||";
            if (ShowText) yield return Text;
        }
    }

    public class XRPageInfo : XRControl
    {
        public PageInfo PageInfo { get; set; } = PageInfo.NumberOfTotal;
        public string Format { get; set; }
        internal int PageNumber { get; set; } = 1;
        internal override IEnumerable<string> PrintedLines(int columns)
        {
            object value = PageInfo == PageInfo.DateTime ? DateTime.Now : PageInfo == PageInfo.UserName ? Environment.UserName : (object)PageNumber;
            yield return string.Format(string.IsNullOrEmpty(Format) ? "{0}" : Format, value);
        }
    }

    /// <summary>Prints another report (ReportSource) in place, with that report's own data.</summary>
    public class XRSubreport : XRControl
    {
        public XtraReport ReportSource { get; set; }
        public int Id { get; set; }
        internal override IEnumerable<string> PrintedLines(int columns) => ReportSource == null ? new string[0] : ReportSource.BuildBody();
    }
}
