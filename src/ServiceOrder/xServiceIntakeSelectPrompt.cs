/*
 * Lists a service order's active intake items and returns the user's choice in a
 * cServiceIntakeSelectResult. ShowForm replaces the static result, shows the form modally,
 * disposes it, and returns whatever the button handlers wrote. Select stores the Id of the
 * highlighted item, and None stores a null Id; both set Continue to true. Cancel sets Continue to
 * false. Closing the window any other way leaves the result as its constructor made it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using IdeaBlade.Persistence;
using Model;

namespace FrontEnd.ServiceOrder
{
    /// <summary>
    /// Which intake item of a service order a new line belongs to: one of them, or None (no
    /// intake item); Cancel does not go on.
    /// </summary>
    public partial class xServiceIntakeSelectPrompt : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Static so that ShowForm can read what the instance handlers wrote; each ShowForm call
        /// replaces it.
        /// </summary>
        private static cServiceIntakeSelectResult mReturn;
        private List<ServiceIntake> mIntake;

        public xServiceIntakeSelectPrompt(ServiceHeader pHeader)
        {
            InitializeComponent();
            Text = TerminalSettings.Default.ProgramName + " - Intake Item";
            // Inactive items are left out, and the list box rows are later added in this same
            // order.
            mIntake = pHeader.ServiceIntakes.Where(i => !i.Inactive).ToList();
        }

        public static cServiceIntakeSelectResult ShowForm(PersistenceManager pPersMgr, ServiceHeader pHeader)
        {
            mReturn = new cServiceIntakeSelectResult();
            xServiceIntakeSelectPrompt aForm = new xServiceIntakeSelectPrompt(pHeader);
            aForm.ShowDialog();
            aForm.Dispose();
            return mReturn;
        }

        private void xServiceIntakeSelectPrompt_Load(object sender, EventArgs e)
        {
            // Each row joins the non-empty descriptors with " / ", so "Bike", "", "Red" shows as
            // "Bike / Red".
            foreach (ServiceIntake aItem in mIntake)
                listIntake.Items.Add(string.Join(" / ", new[] { aItem.ItemDescriptor1, aItem.ItemDescriptor2, aItem.ItemDescriptor3, aItem.ItemDescriptor4, aItem.ItemDescriptor5 }
                    .Where(d => !string.IsNullOrEmpty(d))));
            if (mIntake.Count > 0) listIntake.SelectedIndex = 0;
        }

        private void buttonSelect_Click(object sender, EventArgs e)
        {
            // With no row selected the click does nothing and the dialog stays open.
            if (listIntake.SelectedIndex < 0) return;
            // The list row index maps straight into mIntake because Load filled the rows in list
            // order.
            mReturn.ServiceIntakeId = mIntake[listIntake.SelectedIndex].Id;
            mReturn.Continue = true;
            Close();
        }

        private void buttonNone_Click(object sender, EventArgs e)
        {
            mReturn.ServiceIntakeId = null;
            mReturn.Continue = true;
            Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            mReturn.Continue = false;
            Close();
        }
    }
}
