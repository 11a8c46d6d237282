using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using Model;
using FrontEnd.Helper_Classes;
using FrontEnd.ModelHelpers;
using FrontEnd.Settings;

namespace FrontEnd
{
    /// <summary>
    /// Imports counted items from a scanner export file (one scan a line, columns separated by
    /// commas or tabs). The chosen template tells which zero-based columns hold the barcode, the
    /// quantity and the scan date and time.
    /// </summary>
    public partial class xInvPiImport : XtraForm
    {
        private const int WM_NCDESTROY = 0x82;

        PersistenceManager mPersMgr;
        bool mCombine;
        EntityList<InvPiTemplate> mTemplates = new EntityList<InvPiTemplate>();
        cInvPiImportData mResult = new cInvPiImportData();

        public xInvPiImport(PersistenceManager pPersMgr, bool pCombine)
        {
            InitializeComponent();
            this.Text = TerminalSettings.Default.ProgramName + " - Import Counts";
            mPersMgr = pPersMgr;
            mCombine = pCombine;
        }

        protected override void WndProc(ref Message msg)
        {
            if (msg.Msg == WM_NCDESTROY)
                TaskbarIconHelper.ResetTaskbarIcon(this);
            base.WndProc(ref msg);
        }

        /// <summary>
        /// The imported counts, one entry per item; empty when the import is cancelled.
        /// </summary>
        public static List<cInvPiData> ShowForm(PersistenceManager pPersMgr)
        {
            return ShowForm(pPersMgr, true);
        }

        /// <summary>
        /// The imported counts; with pCombine false every scanned line is its own entry.
        /// </summary>
        public static List<cInvPiData> ShowForm(PersistenceManager pPersMgr, bool pCombine)
        {
            return Show(pPersMgr, pCombine).ImportData;
        }

        /// <summary>
        /// The imported counts, one entry per item, with the lines that could not be imported.
        /// </summary>
        public static cInvPiImportData ShowForm2(PersistenceManager pPersMgr)
        {
            return Show(pPersMgr, true);
        }

        static cInvPiImportData Show(PersistenceManager pPersMgr, bool pCombine)
        {
            xInvPiImport theForm = new xInvPiImport(pPersMgr, pCombine);
            theForm.ShowDialog();
            cInvPiImportData aResult = theForm.mResult;
            theForm.Dispose();
            return aResult;
        }

        private void xInvPiImport_Load(object sender, EventArgs e)
        {
            checkCombine.Checked = mCombine;
            LoadTemplates();
        }

        private void LoadTemplates()
        {
            object aSelected = mTemplateLE.EditValue;
            mTemplates.ReplaceRange(cInvPiTemplate.getByCompanyCode(cCompanyInfo.CompanyCode).Where(t => !cInvPiTemplate.isNullEntity(t) && !t.Inactive));
            mTemplateLE.Properties.DataSource = mTemplates;
            mTemplateLE.Properties.DisplayMember = "Name";
            mTemplateLE.Properties.ValueMember = "Id";
            if (aSelected != null) mTemplateLE.EditValue = aSelected;
            else if (mTemplates.Count > 0) mTemplateLE.EditValue = mTemplates[0].Id;
        }

        InvPiTemplate SelectedTemplate
        {
            get { return mTemplates.FirstOrDefault(t => t.Id == cConvert.ToInt64(mTemplateLE.EditValue)); }
        }

        private void buttonNewTemplate_Click(object sender, EventArgs e)
        {
            xInvPiTemplateEdit.ShowForm(mPersMgr, null);
            LoadTemplates();
        }

        private void buttonEditTemplate_Click(object sender, EventArgs e)
        {
            if (SelectedTemplate == null) return;
            xInvPiTemplateEdit.ShowForm(mPersMgr, SelectedTemplate);
            LoadTemplates();
        }

        private void buttonBrowse_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog aDialog = new OpenFileDialog())
            {
                aDialog.Filter = "Count files (*.txt;*.csv;*.dat)|*.txt;*.csv;*.dat|All files (*.*)|*.*";
                if (aDialog.ShowDialog(this) == DialogResult.OK) textFileName.Text = aDialog.FileName;
            }
        }

        private void mImportButton_Click(object sender, EventArgs e)
        {
            InvPiTemplate aTemplate = SelectedTemplate;
            if (aTemplate == null)
            {
                XtraMessageBox.Show("Select an import template first.");
                return;
            }
            if (!File.Exists(textFileName.Text))
            {
                XtraMessageBox.Show("File not found: " + textFileName.Text);
                return;
            }
            mResult = ReadLines(mPersMgr, aTemplate, File.ReadAllLines(textFileName.Text), checkCombine.Checked);
            if (mResult.ItemsNotImported != "")
                XtraMessageBox.Show("Lines not imported:" + Environment.NewLine + mResult.ItemsNotImported);
            this.Close();
        }

        private void mCancelButton_Click(object sender, EventArgs e)
        {
            mResult = new cInvPiImportData();
            this.Close();
        }

        /// <summary>
        /// Reads scanned lines with a template. A line whose barcode finds no item, or whose
        /// quantity is not a number, goes to ItemsNotImported ("Line n: text", one a line). With
        /// pCombine the scans of one item become one entry: their quantities are added up, or,
        /// with the ImportPiExactMatchLast setting, the latest scan (by scan time when the
        /// template has time columns, else the later line) gives the count.
        /// </summary>
        public static cInvPiImportData ReadLines(PersistenceManager pPersMgr, InvPiTemplate pTemplate, IEnumerable<string> pLines, bool pCombine)
        {
            var aResult = new cInvPiImportData();
            var aNotImported = new List<string>();
            var aScans = new List<Tuple<cInvPiData, DateTime?>>();
            int aLineNum = 0;
            foreach (string aLine in pLines)
            {
                aLineNum++;
                if (string.IsNullOrWhiteSpace(aLine)) continue;
                string[] aCols = aLine.Split(',', '\t').Select(c => c.Trim().Trim('"').Trim()).ToArray();
                string aCode = Column(aCols, pTemplate.ColNumBarcode);
                decimal aQty;
                if (!decimal.TryParse(Column(aCols, (long)pTemplate.ColNumQty), NumberStyles.Number, CultureInfo.InvariantCulture, out aQty))
                {
                    aNotImported.Add("Line " + aLineNum + ": " + aLine.Trim());
                    continue;
                }
                Inventory aItem = cBarcode.FindInventoryItem(pPersMgr, aCode);
                if (aItem == null)
                {
                    aNotImported.Add("Line " + aLineNum + ": " + aCode);
                    continue;
                }
                aScans.Add(Tuple.Create(new cInvPiData { ItemNum = aItem.ItemNum, QtyScanned = aQty }, ScanTime(pTemplate, aCols)));
            }

            if (!pCombine)
                aResult.ImportData.AddRange(aScans.Select(s => s.Item1));
            else
                foreach (var aItemScans in aScans.GroupBy(s => s.Item1.ItemNum))
                {
                    decimal aCount = TestSettings.Default.ImportPiExactMatchLast
                        ? aItemScans.Select((s, i) => new { s, i }).OrderBy(x => x.s.Item2 ?? DateTime.MinValue).ThenBy(x => x.i).Last().s.Item1.QtyScanned
                        : aItemScans.Sum(s => s.Item1.QtyScanned);
                    aResult.ImportData.Add(new cInvPiData { ItemNum = aItemScans.Key, QtyScanned = aCount });
                }
            aResult.ItemsNotImported = string.Join(Environment.NewLine, aNotImported);
            return aResult;
        }

        static string Column(string[] pCols, long? pIndex)
        {
            return pIndex != null && pIndex >= 0 && pIndex < pCols.Length ? pCols[pIndex.Value] : "";
        }

        static DateTime? ScanTime(InvPiTemplate pTemplate, string[] pCols)
        {
            string aText = pTemplate.ColNumDateTime != null
                ? Column(pCols, pTemplate.ColNumDateTime)
                : (Column(pCols, pTemplate.ColNumDate) + " " + Column(pCols, pTemplate.ColNumTime)).Trim();
            DateTime aTime;
            return DateTime.TryParse(aText, CultureInfo.InvariantCulture, DateTimeStyles.None, out aTime) ? aTime : (DateTime?)null;
        }
    }
}
