/*
 * Shows a modal window listing the workstation's setup and offers a data-server connection test.
 * ShowForm builds the window around the PersistenceManager passed in. On load, ShowInfo fills the
 * read-only memo from the active session, company info and terminal settings. The test button
 * tries to connect, rebuilds the memo so the Connected line shows the outcome, then reports the
 * result in a message box.
 */
using System;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using FrontEnd.Helper_Classes;
using FrontEnd.ViewModels;

namespace FrontEnd.Technician
{
    /// <summary>
    /// The support technician's page: what this workstation is set up as (program, company,
    /// store, workstation, connection, today's log file), a connection test, and the log file.
    /// </summary>
    public partial class xTechnicianToolkit : XtraForm
    {
        /// <summary>
        /// Shared by ShowInfo, which reports No when it is null, and by the connection test.
        /// </summary>
        private PersistenceManager mPersMgr;

        public xTechnicianToolkit(PersistenceManager pPersMgr)
        {
            InitializeComponent();
            mPersMgr = pPersMgr;
            this.Text = cCompanyInfo.ProgramName + " - Technician Toolkit";
        }

        public static void ShowForm(PersistenceManager pPersMgr)
        {
            var lForm = new xTechnicianToolkit(pPersMgr);
            lForm.ShowDialog();
            // ShowDialog does not dispose a form that is closed, so the window is disposed here
            // once it returns.
            lForm.Dispose();
        }

        private void xTechnicianToolkit_Load(object sender, EventArgs e)
        {
            ShowInfo();
        }

        private void ShowInfo()
        {
            SessionViewModel session = SessionViewModel.Active;
            var info = new StringBuilder();
            info.AppendLine("Program: " + TerminalSettings.Default.ProgramName + " " + Application.ProductVersion);
            info.AppendLine("Company: " + session.CompanyCode + " " + cCompanyInfo.CompanyName);
            info.AppendLine("Store: " + cCompanyInfo.InvGroupId);
            info.AppendLine("Workstation: " + session.CurrentStoreNumber);
            // A session without an employee prints an empty user name.
            info.AppendLine("User: " + (session.Employee == null ? "" : session.Employee.UserName));
            info.AppendLine("Connected: " + (mPersMgr != null && mPersMgr.IsConnected ? "Yes" : "No"));
            info.AppendLine("Log file: " + cDebug.LogFileName(DateTime.Today));
            mInfoME.Text = info.ToString();
        }

        /// <summary>Tries the data server again and says whether it answers.</summary>
        private void mTestConnectionButton_Click(object sender, EventArgs e)
        {
            bool connected;
            try
            {
                // Short-circuit: Connect is called only when the manager is not already connected.
                connected = mPersMgr.IsConnected || mPersMgr.Connect();
            }
            catch (Exception ex)
            {
                cDebug.log_ExMessage(ex, "xTechnicianToolkit.TestConnection");
                // Any exception from connecting is logged and counted as not connected, so the
                // test always ends with a message.
                connected = false;
            }
            // Rebuilt so the Connected line matches the outcome of this attempt.
            ShowInfo();
            xMessageBox.Show(connected ? "The data server answers." : "The data server cannot be reached.");
        }

        private void mCloseButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
