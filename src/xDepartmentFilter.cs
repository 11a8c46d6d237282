/*
 * Shows a modal dialog listing departments for multiple selection and stores the chosen department
 * codes as an ArrayList in TerminalSettings.Default.FilterDepartments. ShowForm resets the static
 * mReturn, shows a new form built with the caller's PersistenceManager, disposes it and returns
 * mReturn, which is true only after Use Filter succeeded. On Load the form creates its entity
 * list, binds it, then fills it from cPersistenceHelper.GetDepartmentsActive. Select All and
 * Select None only change the list box selection, and nothing is stored until Use Filter.
 */
using System;
using System.Collections;
using System.Windows.Forms;

using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using FrontEnd.Helper_Classes;

namespace FrontEnd
{
    //--------------------------------------------------------------------------
    public partial class xDepartmentFilter : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Supplied by the caller and used only to load departments; the form never disposes it.
        /// </summary>
        private PersistenceManager mPersMgr;

        /// <summary>
        /// Created in Load and bound through mDepartmentBS, so the list box rows and the binding
        /// source share one order.
        /// </summary>
        private EntityList<Departments> mDepartment;

	    /// <summary>
	    /// Static, so ShowForm can read it after Dispose. ShowForm clears it before each showing,
	    /// and a button sets it.
	    /// </summary>
	    private static bool mReturn = false;

        //--------------------------------------------------------------------------
        // Construcor
        public xDepartmentFilter(PersistenceManager pPersMgr)
        {
            InitializeComponent();

            this.Text = TerminalSettings.Default.ProgramName;

            mPersMgr = pPersMgr;
        }

        //--------------------------------------------------------------------------
        protected override void WndProc(ref System.Windows.Forms.Message msg)
        {
            if (msg.Msg == 0x0082)
            {
                TaskbarIconHelper.ResetTaskbarIcon(this);
            }
            base.WndProc(ref msg);
        }  // WndProc

        //--------------------------------------------------------------------------
        /// <summary>
        /// Open form as dialog
        /// </summary>
        /// <returns></returns>
        public static bool ShowForm(PersistenceManager pPersMgr)
        {
            // Cleared before each showing so an earlier dialog's result can't carry over.
            mReturn = false;
            xDepartmentFilter oForm = new xDepartmentFilter(pPersMgr);
            DialogResult modres = oForm.ShowDialog();
            oForm.Dispose();
            return mReturn;
        }  // ShowForm (static)

        //--------------------------------------------------------------------------
        private void xDepartmentFilter_Load(object sender, EventArgs e)
        {
            // Order matters: LoadData fills mDepartment, which stays null until
            // ConfigureBindingSources creates it.
            ConfigureBindingSources();
            LoadData();
        }  // xDepartmentFilter_Load

        //--------------------------------------------------------------------------
        private void ConfigureBindingSources()
        {
            mDepartment = new EntityList<Departments>();
            // Replaces the designer's type-only data source with the live list; the list box shows
            // Description and uses DepartmentCode as its value member.
            mDepartmentBS.DataSource = mDepartment;
        }  // ConfigureBindingSources

        //--------------------------------------------------------------------------
        private void LoadData()
        {
            mDepartment.ReplaceRange(cPersistenceHelper.GetDepartmentsActive(mPersMgr));
        }  // LoadData

        //--------------------------------------------------------------------------
        private void mSelectAllButton_Click(object sender, EventArgs e)
        {
            mDepartmentLB.SelectAll();
        }
        //--------------------------------------------------------------------------
        private void mSelectNoneButton_Click(object sender, EventArgs e)
        {
            mDepartmentLB.UnSelectAll();
        }
        //--------------------------------------------------------------------------
        private void mUseFiltersButton_Click(object sender, EventArgs e)
        {
            // Nothing here calls Save on the settings; the filter is only held in memory.
            if (SetDepartmentFilter())
            {
                mReturn = true;
                this.Close();
            }
        }
        //--------------------------------------------------------------------------
        private void mCancelButton_Click(object sender, EventArgs e)
        {
            mReturn = false;
            this.Close();

        }  // mCancelButton_Click
        //--------------------------------------------------------------------------
        private bool SetDepartmentFilter()
        {
            try
            {

                ArrayList aDepartment = new ArrayList();
                // Selected indices are positions in mDepartmentBS. For example, with three
                // departments and rows 0 and 2 selected, the codes of those two rows are stored.
                if (mDepartmentLB.SelectedIndices.Count > 0)  // Check for "None Selected" we want ALL then
                {
                    DevExpress.XtraEditors.BaseListBoxControl.SelectedIndexCollection sic = mDepartmentLB.SelectedIndices;
                    for (int x = 0; x < sic.Count; x++)
                    {
                        aDepartment.Add(((Departments)mDepartmentBS[sic[x]]).DepartmentCode);
                    }
                    TerminalSettings.Default.FilterDepartments = aDepartment;
                }
                else  // Set to All departments
                {
                    // With nothing selected, every listed department's code is stored, so an empty
                    // selection and Select All give the same filter.
                    foreach (Departments oDep in mDepartmentBS)
                    {
                        aDepartment.Add(oDep.DepartmentCode);
                    }
                    TerminalSettings.Default.FilterDepartments = aDepartment;
                }

                return true;
            }
            catch
            {
                // An exception returns false, which leaves the dialog open with FilterDepartments
                // unchanged, since that setting is only assigned after a loop completes.
                return false;
            }
        }  // SetDepartmentFilter


    }  // xDepartmentFilter
    //--------------------------------------------------------------------------
}
