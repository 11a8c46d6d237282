/*
 * Shows the active services, sorted by ServiceNum, in a multi-select list and returns the chosen
 * ServiceItems through the static mReturn. Cancel, or closing the window, returns null. Add with
 * nothing selected returns an empty list. Double-clicking the list also runs Add.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Model;

namespace FrontEnd.ServiceOrder
{
    /// <summary>
    /// The active services to pick from for a service order; null when cancelled.
    /// </summary>
    public partial class xServiceItemList : DevExpress.XtraEditors.XtraForm
    {
        private static List<ServiceItem> mReturn;
        private List<ServiceItem> mServices;

        public xServiceItemList()
        {
            InitializeComponent();
            Text = TerminalSettings.Default.ProgramName + " - Services";
        }

        public static List<ServiceItem> ShowForm()
        {
            mReturn = null;
            xServiceItemList aForm = new xServiceItemList();
            aForm.ShowDialog();
            aForm.Dispose();
            return mReturn;
        }

        private void xServiceItemList_Load(object sender, EventArgs e)
        {
            // The sorted list is kept so that row i of the list box is mServices[i] when Add reads
            // the selections.
            mServices = cServiceItem.getActive().OrderBy(s => s.ServiceNum).ToList();
            foreach (ServiceItem aService in mServices) listServices.Items.Add(aService.ServiceNum + "  " + aService.Description);
        }

        private void buttonAdd_Click(object sender, EventArgs e)
        {
            // The indexed Where keeps the services whose rows are selected; with rows 0 and 2
            // selected, it returns the first and third services.
            mReturn = mServices.Where((s, i) => listServices.GetSelected(i)).ToList();
            Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            mReturn = null;
            Close();
        }
    }
}
