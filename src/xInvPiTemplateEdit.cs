/*
 * Edits an inventory template's column layout in a modal dialog, creating a new template first
 * when none is passed in. The constructor only stores the persistence manager and entity; Load
 * copies the entity into the editors, and Save copies the editors back and saves all pending
 * changes. The date and time are kept either in one combined column or in separate date and time
 * columns, and the two check boxes choose which one.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Model;
using IdeaBlade.Persistence;
using FrontEnd.Helper_Classes;
using FrontEnd.ViewModels;

namespace FrontEnd
{
    public partial class xInvPiTemplateEdit : XtraForm
    {
        private const int WM_NCDESTROY = 0x82;

        PersistenceManager mPersMgr;
        Model.InvPiTemplate bInvPiTemplate;
        private int SaveAttemptsLeft = cCompanyConstants.MaxSaveAttempts;

        public xInvPiTemplateEdit(PersistenceManager pPersMgr, InvPiTemplate pTemplate)
        {
            InitializeComponent();
            this.Text = TerminalSettings.Default.ProgramName;
            mPersMgr = pPersMgr;
            bInvPiTemplate = pTemplate;
        }

        /// <summary>
        /// When the message is WM_NCDESTROY, the form is handed to
        /// TaskbarIconHelper.ResetTaskbarIcon before the default handling runs.
        /// </summary>
        protected override void WndProc(ref System.Windows.Forms.Message msg)
        {
            if (msg.Msg == WM_NCDESTROY)
            {
                TaskbarIconHelper.ResetTaskbarIcon(this);
            }

            base.WndProc(ref msg);
        }

        /// <summary>
        /// Blocks until the dialog closes, then disposes it; passing a null template makes the form
        /// create one on load.
        /// </summary>
        public static void ShowForm(PersistenceManager pPersMgr, InvPiTemplate pTemplate)
        {
            xInvPiTemplateEdit theForm = new xInvPiTemplateEdit(pPersMgr, pTemplate);
            theForm.ShowDialog();
            theForm.Dispose();
        }

        private void xInvPiTemplateEdit_Load(object sender, EventArgs e)
        {
            LoadData();
        }

        private void LoadData()
        {
            if(bInvPiTemplate == null){
                CreateNewTemplate();
            }
            mName_TE.Text = bInvPiTemplate.Name;
            mColNumBarcode_TE.Text = cConvert.ToString(bInvPiTemplate.ColNumBarcode);
            mColNumQty_TE.Text = cConvert.ToString(bInvPiTemplate.ColNumQty);

            // A non-null combined column selects one-column mode, matching Save, which nulls the
            // columns of the unused mode; for example, ColNumDateTime = 3 checks "Use 1 Column"
            // and shows 3, leaving the date and time boxes empty.
            if (bInvPiTemplate.ColNumDateTime != null)
            {
                checkUseOneColumn.Checked = true;
                checkUseTwoColumns.Checked = false;
                mColNumDateTime_TE.Text = cConvert.ToString(bInvPiTemplate.ColNumDateTime);

            }
            else
            {
                checkUseOneColumn.Checked = false;
                checkUseTwoColumns.Checked = true;
                mColNumDate_TE.Text = cConvert.ToString(bInvPiTemplate.ColNumDate);
                mColNumTime_TE.Text = cConvert.ToString(bInvPiTemplate.ColNumTime);
            }

            mInactive_CE.Checked = cConvert.ToBool(bInvPiTemplate.Inactive);
        }

        /// <summary>
        /// Only barcode and quantity use ToInt64; the date and time columns use ToInt64Var, so they
        /// can be stored as null.
        /// </summary>
        private void mSaveButton_Click(object sender, EventArgs e)
        {
            bInvPiTemplate.Name = mName_TE.Text;
            bInvPiTemplate.ColNumBarcode = cConvert.ToInt64(mColNumBarcode_TE.Text);
            bInvPiTemplate.ColNumQty = cConvert.ToInt64(mColNumQty_TE.Text);
            // Unchecking a box never checks the other one, so both can end up unchecked; in that
            // case this test is false and the separate date and time columns are saved.
            if (checkUseOneColumn.Checked)
            {
                bInvPiTemplate.ColNumDateTime = cConvert.ToInt64Var(mColNumDateTime_TE.Text);
                bInvPiTemplate.ColNumDate = null;
                bInvPiTemplate.ColNumTime = null;
            }
            else
            {
                bInvPiTemplate.ColNumDateTime = null;
                bInvPiTemplate.ColNumDate = cConvert.ToInt64Var(mColNumDate_TE.Text);
                bInvPiTemplate.ColNumTime = cConvert.ToInt64Var(mColNumTime_TE.Text);
            }
            
            bInvPiTemplate.Inactive = mInactive_CE.Checked;

            cPersistenceHelper.SaveAllChanges(mPersMgr, cCompanyConstants.MaxSaveAttempts);
            this.Close();
        }

        /// <summary>
        /// The entity changes only on Save, so closing here leaves an existing template's values
        /// untouched.
        /// </summary>
        private void mCancelButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void CreateNewTemplate()
        {
            // The new template uses the main form's persistence manager and the company code of
            // the active session's employee.
            InvPiTemplate NewTemplate = global::Model.InvPiTemplate.Create(XtraMainForm2.mPersMgr, SessionViewModel.Active.Employee.CompanyCode.Value);
            bInvPiTemplate = NewTemplate;
        }

        private void checkUseOneColumn_CheckedChanged(object sender, EventArgs e)
        {
            if (!checkUseOneColumn.Checked)
            {
                return;
            }
            checkUseTwoColumns.Checked = false;
            // Setting the other box to false raises its handler again, which returns at once
            // because that box is now unchecked, so the two boxes act as a radio pair without
            // looping. The entity's columns are set only when Save is pressed.
        }

        private void checkUseTwoColumns_CheckedChanged(object sender, EventArgs e)
        {
            if (!checkUseTwoColumns.Checked)
            {
                return;
            }
            checkUseOneColumn.Checked = false;
        }
    }
}
