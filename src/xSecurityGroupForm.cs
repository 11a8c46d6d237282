/*
 * Edits security groups in the shared persistence manager. Load reads the rights and the active
 * employees once, then binds the roles. Each role selection rebuilds two checked lists from that
 * role's RoleRights and EmployeeRole rows. Ticking a box creates or updates one of those link
 * entities, and the spin edits write straight onto the selected Role. Save sends every added or
 * modified Role, RoleRights and EmployeeRole in one call. FormClosed then removes or rolls back
 * whatever is still pending, so edits from Close or a failed save are dropped.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using FrontEnd.Helper_Classes;
using FrontEnd.ViewModels;

namespace FrontEnd
{
    /// <summary>
    /// Security groups: the roles, the rights each role grants (RoleRights over SecurityRights) and
    /// the employees holding each role (EmployeeRole). A right taken away stays as an unauthorized
    /// link and a role taken away stays as an inactive assignment, as the permission readers expect.
    /// The changes are saved together; the main form reloads the user's rights afterwards.
    /// </summary>
    public partial class xSecurityGroupForm : XtraForm
    {
        private PersistenceManager mPersMgr;
        private List<SecurityRights> mRights;
        private List<Employee> mEmployees;
        /// <summary>
        /// True while ShowRole refills the lists and spin edits, so the check and value handlers
        /// ignore values being loaded rather than treating them as user edits.
        /// </summary>
        private bool mLoading;
        /// <summary>Static so ShowForm can read it after Dispose: true once changes were saved.</summary>
        private static bool mSaved;

        public xSecurityGroupForm(PersistenceManager pPersMgr)
        {
            InitializeComponent();
            mPersMgr = pPersMgr;
            // The flag is static, so it must be reset here; otherwise a save from an earlier
            // opening would make this one report true.
            mSaved = false;
            this.Text = cCompanyInfo.ProgramName + " - Security Groups";
        }

        public static bool ShowForm(PersistenceManager pPersMgr)
        {
            var lForm = new xSecurityGroupForm(pPersMgr);
            lForm.ShowDialog();
            lForm.Dispose();
            return mSaved;
        }

        private void xSecurityGroupForm_Load(object sender, EventArgs e)
        {
            // The order of mRights and mEmployees fixes the meaning of each list index. ShowRole
            // adds exactly one item per entry in this order, and the ItemCheck handlers index back
            // into these lists.
            mRights = cPersistenceHelper.GetSecurityRights(mPersMgr, QueryStrategy.Normal).OrderBy(r => r.RightsDescription).ToList();
            var q = new RdbQuery(typeof(Employee));
            q.AddClause(cPersistenceHelper.CompanyCodeClause);
            mEmployees = mPersMgr.GetEntities<Employee>(q, QueryStrategy.Normal)
                .Where(em => !em.Inactive).OrderBy(em => em.UserName).ToList();
            LoadRoles(null);
        }

        private void LoadRoles(Role pSelect)
        {
            var q = new RdbQuery(typeof(Role));
            q.AddClause(cPersistenceHelper.CompanyCodeClause);
            // Roles list by ascending PriorityLevel, then by name.
            List<Role> roles = mPersMgr.GetEntities<Role>(q, QueryStrategy.Normal).OrderBy(r => r.PriorityLevel).ThenBy(r => r.Name).ToList();
            mRoleLB.DisplayMember = "Name";
            mRoleLB.DataSource = roles;
            // Passing null leaves whatever the freshly bound list selects.
            if (pSelect != null) mRoleLB.SelectedItem = pSelect;
            ShowRole();
        }

        private Role CurrentRole { get { return mRoleLB.SelectedItem as Role; } }

        /// <summary>Fills the rights and employees lists with the marks of the selected role.</summary>
        private void ShowRole()
        {
            mLoading = true;
            mRightsCLB.Items.Clear();
            mEmployeesCLB.Items.Clear();
            Role role = CurrentRole;
            if (role != null)
            {
                // This query also brings the role's links into the cache, where the ItemCheck
                // handler later finds them.
                List<RoleRights> links = cRoleRights.getList(mPersMgr, role, QueryStrategy.Normal).ToList();
                foreach (SecurityRights right in mRights)
                    mRightsCLB.Items.Add(right.RightsDescription, links.Any(l => l.RightsId == right.RightsId && l.Authorized));
                List<EmployeeRole> holders = cEmployeeRole.getList(mPersMgr, role, QueryStrategy.Normal).ToList();
                foreach (Employee employee in mEmployees)
                    mEmployeesCLB.Items.Add(employee.UserName, holders.Any(h => h.EmployeeId == employee.EmployeeId && !h.Inactive));
                // A role with no MaxDiscPerc shows as 0.
                mMaxDiscSE.Value = role.MaxDiscPerc ?? 0m;
                mPrioritySE.Value = role.PriorityLevel;
            }
            mLoading = false;
        }

        private void mRoleLB_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!mLoading) ShowRole();
        }

        /// <summary>Grants or withdraws a right of the selected role.</summary>
        private void mRightsCLB_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            Role role = CurrentRole;
            if (mLoading || role == null) return;
            // Relies on item i of mRightsCLB being mRights[i]. Filtering or reordering either list
            // without the other would grant the wrong right.
            SecurityRights right = mRights[e.Index];
            // CacheOnly finds both the links loaded by ShowRole and those created here. For a
            // right with no link, check, uncheck, check creates one link, which ends with
            // Authorized true.
            RoleRights link = cRoleRights.getList(mPersMgr, role, QueryStrategy.CacheOnly).FirstOrDefault(l => l.RightsId == right.RightsId);
            if (link == null)
            {
                link = mPersMgr.CreateEntity<RoleRights>();
                mPersMgr.GenerateId(link, RoleRightsDataRow.AssignIdEntityColumn);
                link.RoleId = role.Id;
                link.RightsId = right.RightsId;
                link.CompanyCode = SessionViewModel.Active.CompanyCode;
                link.AddToManager();
            }
            // NewValue is the state the box is about to take; the Checked property still holds the
            // old one during ItemCheck.
            link.Authorized = e.NewValue == CheckState.Checked;
        }

        /// <summary>Gives the selected role to an employee, or takes it away.</summary>
        private void mEmployeesCLB_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            Role role = CurrentRole;
            if (mLoading || role == null) return;
            Employee employee = mEmployees[e.Index];
            // Same cache lookup as for rights, so toggling an employee repeatedly reuses one
            // EmployeeRole row.
            EmployeeRole holder = cEmployeeRole.getList(mPersMgr, role, QueryStrategy.CacheOnly).FirstOrDefault(h => h.EmployeeId == employee.EmployeeId);
            if (holder == null)
            {
                holder = mPersMgr.CreateEntity<EmployeeRole>();
                mPersMgr.GenerateId(holder, EmployeeRoleDataRow.IdEntityColumn);
                holder.RoleId = role.Id;
                holder.EmployeeId = employee.EmployeeId;
                holder.CompanyCode = SessionViewModel.Active.CompanyCode;
                holder.AddToManager();
            }
            holder.Inactive = e.NewValue != CheckState.Checked;
        }

        private void mMaxDiscSE_EditValueChanged(object sender, EventArgs e)
        {
            // Writes straight onto the entity, which marks the role modified so Save will pick it
            // up.
            if (!mLoading && CurrentRole != null) CurrentRole.MaxDiscPerc = cConvert.ToDecimal(mMaxDiscSE.Value);
        }

        private void mPrioritySE_EditValueChanged(object sender, EventArgs e)
        {
            if (!mLoading && CurrentRole != null) CurrentRole.PriorityLevel = cConvert.ToInt(mPrioritySE.Value);
        }

        /// <summary>Adds a role by the name typed; names are unique.</summary>
        private void mAddRoleButton_Click(object sender, EventArgs e)
        {
            string name = (mRoleNameTE.Text ?? "").Trim();
            if (name == "") return;
            // The comparison is case-insensitive and uses the trimmed name. With "Managers"
            // already listed, typing " managers " is refused.
            if (((List<Role>)mRoleLB.DataSource).Any(r => string.Equals(r.Name, name, StringComparison.OrdinalIgnoreCase)))
            {
                xMessageBox.Show("A security group named " + name + " already exists.");
                return;
            }
            Role role = mPersMgr.CreateEntity<Role>();
            mPersMgr.GenerateId(role, RoleDataRow.IdEntityColumn);
            role.Name = name;
            role.CompanyCode = SessionViewModel.Active.CompanyCode;
            // New roles start with no discount and priority 100. They therefore list after any
            // role with a lower PriorityLevel.
            role.MaxDiscPerc = 0m;
            role.PriorityLevel = 100;
            role.AddToManager();
            mRoleNameTE.Text = "";
            // Re-binds the list and selects the new role so its rights can be ticked straight
            // away.
            LoadRoles(role);
        }

        private void mSaveButton_Click(object sender, EventArgs e)
        {
            var changed = new List<Entity>();
            // The form never deletes rows, so only added and modified ones are gathered.
            changed.AddRange(mPersMgr.GetEntities<Role>(System.Data.DataRowState.Added | System.Data.DataRowState.Modified));
            changed.AddRange(mPersMgr.GetEntities<RoleRights>(System.Data.DataRowState.Added | System.Data.DataRowState.Modified));
            changed.AddRange(mPersMgr.GetEntities<EmployeeRole>(System.Data.DataRowState.Added | System.Data.DataRowState.Modified));
            if (changed.Count > 0)
            {
                SaveResult result = cPersistenceHelper.SaveChanges_Catch(mPersMgr, changed);
                // On failure the form stays open with its edits pending, so the user can retry
                // Save or close to discard them.
                if (result == null || !result.Ok)
                {
                    xMessageBox.Show("The security groups could not be saved.");
                    return;
                }
                // Set only when something was actually saved; Save with no changes closes and
                // ShowForm returns false.
                mSaved = true;
            }
            this.Close();
        }

        /// <summary>Closing without saving drops the marks changed here.</summary>
        private void mCloseButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void xSecurityGroupForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The entities are copied to a list first, so removing them from the manager does not
            // alter the sequence being walked.
            foreach (Entity entity in mPersMgr.GetEntities<Role>(System.Data.DataRowState.Added | System.Data.DataRowState.Modified).Cast<Entity>()
                .Concat(mPersMgr.GetEntities<RoleRights>(System.Data.DataRowState.Added | System.Data.DataRowState.Modified))
                .Concat(mPersMgr.GetEntities<EmployeeRole>(System.Data.DataRowState.Added | System.Data.DataRowState.Modified)).ToList())
            {
                // New rows are dropped entirely. Modified rows go back to their loaded values, so
                // no unsaved security change stays in the shared manager.
                if (entity.RowState == System.Data.DataRowState.Added) entity.RemoveFromManager();
                else entity.RejectChanges();
            }
        }
    }
}
