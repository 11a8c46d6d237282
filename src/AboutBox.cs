using System;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using FrontEnd.Helper_Classes;

namespace FrontEnd
{
    /// <summary>
    /// The About window: the program's name and version, the company it runs for and how to reach
    /// support.
    /// </summary>
    public partial class AboutBox : XtraForm
    {
        public AboutBox()
        {
            InitializeComponent();
        }

        /// <summary>Shows the window; true when it was closed with OK.</summary>
        public static bool ShowBox()
        {
            using (AboutBox aForm = new AboutBox())
                return aForm.ShowDialog() == DialogResult.OK;
        }

        /// <summary>
        /// The installed version when the program was deployed with ClickOnce, else the version of
        /// the program file.
        /// </summary>
        public static string ProgramVersion
        {
            get
            {
                try
                {
                    return System.Deployment.Application.ApplicationDeployment.CurrentDeployment.CurrentVersion.ToString();
                }
                catch
                {
                    return Assembly.GetExecutingAssembly().GetName().Version.ToString();
                }
            }
        }

        private void AboutBox_Load(object sender, EventArgs e)
        {
            Text = "About " + TerminalSettings.Default.ProgramName;
            labelProgram.Text = TerminalSettings.Default.ProgramName;
            labelVersion.Text = "Version " + ProgramVersion;
            labelCompany.Text = cCompanyInfo.CompanyName.Trim();
            labelSupport.Text = "Support: " + TerminalSettings.Default.SupportPhone + "  " + TerminalSettings.Default.SupportEmail;
        }
    }
}
