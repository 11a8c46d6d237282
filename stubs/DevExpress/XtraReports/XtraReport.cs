// Stand-in for the report class and print tool of the vendor reporting suite (XtraReports, XtraReports.UI).
// Reports are not drawn: CreateDocument lays out each band's controls with their bound values as plain text,
// one detail block per data row; preview shows that text in a window; printing and export write it to a file
// in the folder named by the appSettings key "ReportOutputFolder" (default: "Reports" under the working folder).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports
{
    public interface IReport : IComponent
    {
        PrintingSystem PrintingSystem { get; }
        void CreateDocument();
    }
}

namespace DevExpress.XtraReports.UI
{
    public class PrintPreviewOptions { public string DefaultFileName { get; set; } = "Document"; }
    public class ExportOptions { public PrintPreviewOptions PrintPreview { get; } = new PrintPreviewOptions(); }
    public class Page { internal Page(int index) { Index = index; } public int Index { get; } }

    public class XtraReport : XtraReportBase, IReport, ISupportInitialize
    {
        public XtraReport() { Font = new Font("Times New Roman", 9.75F); }
        public string Version { get; set; }
        public string DisplayName { get; set; }
        public Margins Margins { get; set; } = new Margins(100, 100, 100, 100);
        public int PageWidth { get; set; } = 850;
        public int PageHeight { get; set; } = 1100;
        public PaperKind PaperKind { get; set; } = PaperKind.Letter;
        public bool Landscape { get; set; }
        public bool ShowPrintMarginsWarning { get => PrintingSystem.ShowMarginsWarning; set => PrintingSystem.ShowMarginsWarning = value; }
        public bool ShowPrintStatusDialog { get => PrintingSystem.ShowPrintStatusDialog; set => PrintingSystem.ShowPrintStatusDialog = value; }
        public PrintingSystem PrintingSystem { get; } = new PrintingSystem();
        public ExportOptions ExportOptions { get; } = new ExportOptions();
        /// <summary>The pages of the last created document.</summary>
        public List<Page> Pages { get; } = new List<Page>();

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        /// <summary>Builds the text document (into PrintingSystem.Lines), margins and page bands included.</summary>
        public void CreateDocument()
        {
            PrintingSystem.ClearContent();
            Pages.Clear();
            var doc = new ReportDocument(this);
            if (OnBeforePrint())
            {
                doc.PrintReport(this, true);
                OnAfterPrint(0, 1);
            }
            PrintingSystem.Lines.AddRange(doc.Lines);
            float usable = Math.Max(1, PageHeight - Margins.Top - Margins.Bottom);
            for (int i = 0; i < Math.Max(1, (int)Math.Ceiling(doc.Height / usable)); i++) Pages.Add(new Page(i));
        }

        /// <summary>The report's text without its margin and page bands, as printed inside a subreport.</summary>
        internal List<string> BuildBody()
        {
            var doc = new ReportDocument(this);
            if (OnBeforePrint()) doc.PrintReport(this);
            return doc.Lines;
        }

        List<string> DocumentLines()
        {
            if (PrintingSystem.Lines.Count == 0) CreateDocument();
            return PrintingSystem.Lines;
        }

        internal string DocumentText => string.Join(Environment.NewLine, DocumentLines());
        internal string Title => !string.IsNullOrEmpty(DisplayName) ? DisplayName : !string.IsNullOrEmpty(Name) ? Name : GetType().Name;

        /// <summary>There is no printer: printing writes the document to a text file in the output folder.</summary>
        public void Print() => Print(null);
        public void Print(string printerName)
        {
            if (PrintingSystem.HasStartPrintHandlers) PrintingSystem.OnStartPrint(new PrintDocument { DocumentName = Title });
            WriteOutput(printerName, ".txt", s => { var w = new StreamWriter(s); w.Write(DocumentText); w.Flush(); });
        }
        /// <summary>No printer to choose: prints to the output folder as Print does.</summary>
        public void PrintDialog() => Print(null);
        public void ShowPreview() => NewPreviewForm().Show();
        public void ShowPreviewDialog() { using (var f = NewPreviewForm()) f.ShowDialog(); }
        public void ShowRibbonPreview() => ShowPreview();
        public void ShowRibbonPreviewDialog() => ShowPreviewDialog();

        public void ExportToHtml(Stream stream, HtmlExportOptions options)
        {
            var html = "<html><head><title>" + WebUtility.HtmlEncode(Title) + "</title></head><body><pre>"
                + WebUtility.HtmlEncode(DocumentText) + "</pre></body></html>";
            var bytes = Encoding.UTF8.GetBytes(html);
            stream.Write(bytes, 0, bytes.Length);
        }

        /// <summary>The folder printed documents go to: appSettings "ReportOutputFolder", default "Reports" under the working folder.</summary>
        public static string OutputFolder
        {
            get
            {
                var folder = ConfigurationManager.AppSettings["ReportOutputFolder"];
                return Path.GetFullPath(string.IsNullOrWhiteSpace(folder) ? "Reports" : folder);
            }
        }

        internal string WriteOutput(string printerName, string extension, Action<Stream> write)
        {
            Directory.CreateDirectory(OutputFolder);
            var name = Title + (string.IsNullOrEmpty(printerName) ? "" : "_" + printerName) + "_" + DateTime.Now.ToString("yyyyMMdd_HHmmss_fff");
            name = string.Concat(name.Select(c => Path.GetInvalidFileNameChars().Contains(c) ? '_' : c));
            var path = Path.Combine(OutputFolder, name + extension);
            for (int i = 1; File.Exists(path); i++) path = Path.Combine(OutputFolder, name + "_" + i + extension);
            using (var s = File.Create(path)) write(s);
            return path;
        }

        Form NewPreviewForm()
        {
            var form = new Form { Text = Title, Width = 640, Height = 720, StartPosition = FormStartPosition.CenterScreen };
            form.Controls.Add(new TextBox
            {
                Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, WordWrap = false, Dock = DockStyle.Fill,
                Font = new Font(FontFamily.GenericMonospace, 9F), Text = DocumentText
            });
            return form;
        }
    }

    /// <summary>Shows, prints or exports a report (see XtraReport for what each does here).</summary>
    public class ReportPrintTool : IDisposable
    {
        readonly XtraReport report;
        public ReportPrintTool(IReport report) { this.report = (XtraReport)report; }
        public PrintingSystem PrintingSystem => report.PrintingSystem;
        public void Print() => report.Print();
        public void Print(string printerName) => report.Print(printerName);
        public bool? PrintDialog() { report.PrintDialog(); return true; }
        public void ShowPreview() => report.ShowPreview();
        public void ShowPreviewDialog() => report.ShowPreviewDialog();
        public void ShowRibbonPreview() => report.ShowPreview();
        public void ShowRibbonPreviewDialog() => report.ShowPreviewDialog();
        public void Dispose() { }
    }

    /// <summary>Lays out a report's bands as text: rows of the data source, groups, summaries and detail reports.</summary>
    class ReportDocument
    {
        public readonly List<string> Lines = new List<string>();
        public float Height;
        readonly XtraReport report;
        readonly float charWidth;
        readonly int columns;
        // The row being printed for each data source (keyed by the source object and the list it yields).
        readonly Dictionary<object, object> currentRows = new Dictionary<object, object>();
        readonly Stack<object> reportSources = new Stack<object>();

        public ReportDocument(XtraReport report)
        {
            this.report = report;
            charWidth = 7.5F;
            columns = Math.Max(10, (int)((report.PageWidth - report.Margins.Left - report.Margins.Right) / charWidth));
        }

        /// <summary>Prints a report or detail report; the page bands (margins, page header and footer) once, when asked.</summary>
        public void PrintReport(XtraReportBase r, bool withPageBands = false)
        {
            if (r is DetailReportBand && !r.Visible) return;
            var rows = Rows(r.DataSource, r.DataMember, r.FilterString);
            if (rows.Count == 0 && r is DetailReportBand && !r.ReportPrintOptions.PrintOnEmptyDataSource) return;
            reportSources.Push(r.DataSource);
            if (withPageBands) foreach (var b in new Band[] { r.Bands.Get<TopMarginBand>(), r.Bands.Get<PageHeaderBand>() }) PrintBand(b, rows, rows);
            PrintBand(r.Bands.Get<ReportHeaderBand>(), rows, rows);
            var levels = r.Bands.OfType<GroupHeaderBand>().Select(b => b.Level)
                .Concat(r.Bands.OfType<GroupFooterBand>().Select(b => b.Level)).Distinct().OrderByDescending(l => l).ToList();
            if (rows.Count == 0)
                for (int i = 0; i < r.ReportPrintOptions.DetailCountOnEmptyDataSource; i++) PrintDetail(r, null, rows, rows);
            else
                PrintGroups(r, levels, 0, rows, rows);
            PrintBand(r.Bands.Get<ReportFooterBand>(), rows, rows);
            if (withPageBands) foreach (var b in new Band[] { r.Bands.Get<PageFooterBand>(), r.Bands.Get<BottomMarginBand>() }) PrintBand(b, rows, rows);
            reportSources.Pop();
        }

        void PrintGroups(XtraReportBase r, List<int> levels, int index, List<object> rows, List<object> all)
        {
            if (index == levels.Count)
            {
                foreach (var row in rows) PrintDetail(r, row, rows, all);
                return;
            }
            var header = r.Bands.OfType<GroupHeaderBand>().FirstOrDefault(b => b.Level == levels[index]);
            var footer = r.Bands.OfType<GroupFooterBand>().FirstOrDefault(b => b.Level == levels[index]);
            var fields = header == null ? new List<GroupField>() : header.GroupFields.Where(f => !string.IsNullOrEmpty(f.FieldName)).ToList();
            IEnumerable<object> ordered = rows;
            foreach (var f in fields)
            {
                Func<object, object> key = row => RowValue.Get(row, f.FieldName) ?? "";
                ordered = ordered is IOrderedEnumerable<object> o ? o.ThenBy(key, ValueComparer) : ordered.OrderBy(key, ValueComparer);
            }
            var groups = new List<List<object>>();
            foreach (var row in ordered)
            {
                var last = groups.LastOrDefault();
                if (last != null && fields.All(f => Equals(RowValue.Get(last[0], f.FieldName), RowValue.Get(row, f.FieldName)))) last.Add(row);
                else groups.Add(new List<object> { row });
            }
            foreach (var group in groups)
            {
                SetRow(r.DataSource, group[0]);
                PrintBand(header, group, all);
                PrintGroups(r, levels, index + 1, group, all);
                SetRow(r.DataSource, group[group.Count - 1]);
                PrintBand(footer, group, all);
            }
        }

        /// <summary>Orders values of one type by their own comparison, anything else by text.</summary>
        static readonly Comparer<object> ValueComparer = Comparer<object>.Create((a, b) =>
            a is IComparable c && a.GetType() == b.GetType() ? c.CompareTo(b) : string.Compare(Convert.ToString(a), Convert.ToString(b), StringComparison.CurrentCulture));

        void PrintDetail(XtraReportBase r, object row, List<object> scope, List<object> all)
        {
            SetRow(r.DataSource, row);
            PrintBand(r.Bands.Get<DetailBand>(), scope, all);
            foreach (var sub in r.Bands.OfType<DetailReportBand>().OrderBy(b => b.Level)) PrintReport(sub);
        }

        void SetRow(object source, object row)
        {
            if (source == null) return;
            currentRows[source] = row;
            var list = ListBindingHelper.GetList(source);
            if (list != null) currentRows[list] = row;
        }

        /// <summary>Prints one band: applies bindings, raises the print events and lays the controls out as lines.</summary>
        void PrintBand(Band band, List<object> scope, List<object> all)
        {
            if (band == null || !band.Visible) return;
            foreach (var c in band.Controls) ApplyBindings(c, scope, all);
            if (!band.OnBeforePrint()) return;
            var printed = band.Controls.Where(c => c.Visible && c.OnBeforePrint()).ToList();
            var page = (int)(Height / Math.Max(1, report.PageHeight - report.Margins.Top - report.Margins.Bottom));
            foreach (var info in printed.OfType<XRPageInfo>()) info.PageNumber = page + 1;
            Layout(printed);
            Height += band.HeightF;
            foreach (var c in printed) c.OnAfterPrint(page, page + 1);
            band.OnAfterPrint(page, page + 1);
        }

        void ApplyBindings(XRControl c, List<object> scope, List<object> all)
        {
            foreach (var b in c.DataBindings)
            {
                object value;
                var label = c as XRLabel;
                string format = b.FormatString;
                if (label?.Summary != null && label.Summary.Running != SummaryRunning.None && b.PropertyName == "Text")
                {
                    var rows = label.Summary.Running == SummaryRunning.Group ? scope : all;
                    value = label.Summary.Calculate((rows ?? new List<object>()).Select(r => RowValue.Get(r, b.DataMember)));
                    format = label.Summary.FormatString ?? format;
                }
                else value = RowValue.Get(CurrentRow(b.DataSource), b.DataMember);
                if (b.PropertyName == "Text")
                    c.Text = value == null || value is DBNull ? "" : string.IsNullOrEmpty(format) ? Convert.ToString(value) : string.Format(format, value);
                else
                {
                    var p = c.GetType().GetProperty(b.PropertyName);
                    if (p != null && p.CanWrite && (value == null || p.PropertyType.IsInstanceOfType(value))) p.SetValue(c, value);
                }
            }
        }

        object CurrentRow(object source)
        {
            if (source == null) source = reportSources.Count > 0 ? reportSources.Peek() : null;
            if (source == null) return null;
            if (currentRows.TryGetValue(source, out var row)) return row;
            var list = ListBindingHelper.GetList(source) as IEnumerable;
            return list?.Cast<object>().FirstOrDefault();
        }

        static List<object> Rows(object source, string member, string filter)
        {
            if (source == null) return new List<object>();
            var list = ListBindingHelper.GetList(source, member ?? "");
            var rows = list is IEnumerable e ? e.Cast<object>().ToList() : new List<object> { list };
            if (string.IsNullOrWhiteSpace(filter)) return rows;
            var terms = Regex.Matches(filter, @"\[([^\]]+)\]\s*=\s*(?:'((?:[^']|'')*)'|([^\s)]+))").Cast<Match>()
                .Select(m => new { Field = m.Groups[1].Value, Value = m.Groups[2].Success ? m.Groups[2].Value.Replace("''", "'") : m.Groups[3].Value }).ToList();
            return rows.Where(r => terms.All(t => string.Equals(Convert.ToString(RowValue.Get(r, t.Field)), t.Value, StringComparison.OrdinalIgnoreCase))).ToList();
        }

        /// <summary>Places controls as text: controls at about the same height share lines, each at its column.</summary>
        void Layout(List<XRControl> controls)
        {
            var rows = new List<StringBuilder>();
            int baseRow = 0;
            float clusterY = float.MinValue;
            foreach (var c in controls.OrderBy(c => c.LocationFloat.Y).ThenBy(c => c.LocationFloat.X))
            {
                if (c.LocationFloat.Y > clusterY + 5) { baseRow = rows.Count; clusterY = c.LocationFloat.Y; }
                int col = (int)(c.LocationFloat.X / charWidth), width = Math.Max(1, (int)(c.WidthF / charWidth));
                if (c is XRLine) width = Math.Max(1, Math.Min(width, columns - col));
                int i = baseRow;
                foreach (var line in c.PrintedLines(width))
                {
                    while (rows.Count <= i) rows.Add(new StringBuilder());
                    Place(rows[i++], line, col, width, c.TextAlignment);
                }
            }
            Lines.AddRange(rows.Select(r => r.ToString().TrimEnd()));
        }

        static void Place(StringBuilder sb, string text, int col, int width, TextAlignment align)
        {
            if (text.Length < width)
            {
                var a = align.ToString();
                int pad = width - text.Length;
                text = a.EndsWith("Right") ? new string(' ', pad) + text : a.EndsWith("Center") ? new string(' ', pad / 2) + text : text;
            }
            if (sb.Length > col) col = sb.Length + (sb.Length > 0 && sb[sb.Length - 1] != ' ' ? 1 : 0);
            sb.Append(' ', col - sb.Length).Append(text);
        }
    }
}
