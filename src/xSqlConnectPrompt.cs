using System;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using AppHelper;
using DevExpress.XtraEditors;

namespace FrontEnd
{
    /// <summary>
    /// Asks for the database to connect to (the database file on this machine; a new file is
    /// created from the schema on first use). The connection is kept only when it tests good.
    /// </summary>
    public partial class xSqlConnectPrompt : XtraForm
    {
        public xSqlConnectPrompt()
        {
            InitializeComponent();
        }

        /// <summary>True when a working connection was chosen and saved; false when cancelled.</summary>
        public static bool ShowForm()
        {
            using (xSqlConnectPrompt aForm = new xSqlConnectPrompt())
                return aForm.ShowDialog() == DialogResult.OK;
        }

        private void xSqlConnectPrompt_Load(object sender, EventArgs e)
        {
            Text = TerminalSettings.Default.ProgramName;
            Match m = Regex.Match(ChangeSettings.ConnectionString, @"Data Source\s*=\s*([^;]+)", RegexOptions.IgnoreCase);
            textDatabase.Text = m.Success ? m.Groups[1].Value.Trim() : "";
        }

        private void buttonBrowse_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog aDialog = new SaveFileDialog { Title = "Database file", OverwritePrompt = false, FileName = textDatabase.Text })
                if (aDialog.ShowDialog(this) == DialogResult.OK) textDatabase.Text = aDialog.FileName;
        }

        private void buttonConnect_Click(object sender, EventArgs e)
        {
            string aPath = textDatabase.Text.Trim();
            if (aPath == "")
            {
                XtraMessageBox.Show("Please enter the database file.");
                return;
            }
            string aOld = ChangeSettings.ConnectionString;
            ChangeSettings.ConnectionString = "Data Source=" + Path.GetFullPath(aPath) + ";Version=3";
            if (!ChangeSettings.TestConnection())
            {
                ChangeSettings.ConnectionString = aOld;
                XtraMessageBox.Show("Could not connect to the database " + aPath + ".");
                return;
            }
            DialogResult = DialogResult.OK;
        }
    }
}
