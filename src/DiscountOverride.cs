/*
 * Modal dialog where a manager authorizes a discount or tax-exempt override, either by username
 * and password or by swiping a card whose data is typed into the username box. The static ShowForm
 * methods reset shared static result fields, show the dialog, dispose it and return what the
 * handlers stored before closing. Typed credentials go through FindEmployee, which hashes the
 * password, compares it with the stored value and checks the required right or the sysadmin flag.
 * A card is looked up by its data in the cache; a permitted employee locks the fields, and the
 * Override button then accepts without a password.
 */
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;
using Model;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using FrontEnd.Helper_Classes;
using FrontEnd.Settings;

namespace FrontEnd
{
    public class xDiscountOverride : XtraForm
    {
        //" Class Attributes
        private PersistenceManager mPersMgr;
        /// <summary>
        /// Created on Load and refilled by each credential lookup; only its first entry is used.
        /// </summary>
        private EntityList<Employee> mEmployee;
        private cOverrideType aOverrideType;
        /// <summary>
        /// Static, so it is shared by every instance; the ShowForm methods clear it before showing
        /// and the handlers set it to true just before closing.
        /// </summary>
        private static bool aReturn;
        /// <summary>
        /// Static; only ShowForm2 creates it, and handlers fill it only when it is non-null.
        /// </summary>
        private static cOverrideResult overrideResult;
        /// <summary>
        /// Set only by EmployeeFound once a swiped employee has the right; after that the Override
        /// button accepts without a password.
        /// </summary>
        private bool cardSwiped = false;
        private string cardTrack1;
        /// <summary>
        /// Highest role discount rate of the swiped employee, handed to overrideResult when
        /// Override is pressed.
        /// </summary>
        private decimal swipedMaxDiscPerc = 0;
        //"

        private LabelControl labelNotification;
        private SimpleButton mCancelButton;
        private SimpleButton mOverrideButton;
        private LabelControl labelControl3;
        private LabelControl labelControl2;
        private TextEdit mPassword_TE;
        private TextEdit mUsername_TE;
        private MemoEdit memoReason;
        private LabelControl labelControl4;
        private IContainer components = null;

        public xDiscountOverride(PersistenceManager pPersMgr, cOverrideType overrideType)
        {
            InitializeComponent();
            this.Text = TerminalSettings.Default.ProgramName;

            mPersMgr = pPersMgr;
            aOverrideType = overrideType;
            return;
        }

        protected override void WndProc(ref Message msg)
        {
            // For this window message the taskbar icon is reset before the default processing
            // runs.
            if (msg.Msg == 130) {
                TaskbarIconHelper.ResetTaskbarIcon(this);
            }            

            base.WndProc(ref msg);
        }

        /// <summary>
        /// Returns true only if an accepting handler ran before the dialog closed; cancelling
        /// leaves the false set here.
        /// </summary>
        public static bool ShowForm(PersistenceManager pPersMgr)
        {
            xDiscountOverride frmTemp = new xDiscountOverride(pPersMgr, cOverrideType.Discount);
            aReturn = false;
            frmTemp.ShowDialog();
            frmTemp.Dispose();
            return aReturn;
        }

        public static bool ShowForm_Tax(PersistenceManager pPersMgr)
        {
            xDiscountOverride frmTemp = new xDiscountOverride(pPersMgr, cOverrideType.Tax);
            aReturn = false;
            frmTemp.ShowDialog();
            frmTemp.Dispose();
            return aReturn;
        }

        /// <summary>
        /// If the dialog is cancelled, the result keeps its defaults: Result false and MaxDiscPerc
        /// 0.
        /// </summary>
        public static cOverrideResult ShowForm2(PersistenceManager pPersMgr)
        {
            xDiscountOverride frmTemp = new xDiscountOverride(pPersMgr, cOverrideType.Discount);
            overrideResult = new cOverrideResult();
            frmTemp.ShowDialog();
            frmTemp.Dispose();
            return overrideResult;
        }

        private void xDiscountOverride_Load(System.Object sender, System.EventArgs e)
        {
            mEmployee = new EntityList<Employee>();
            string temp = "";
            // The first two lines depend on the override type; the closing prompt is shared.
            if (aOverrideType == cOverrideType.Discount)
            {
                temp += "You do not have the rights to apply " + Environment.NewLine;
                temp += "a discount of this value." + Environment.NewLine;
            }
            else if (aOverrideType == cOverrideType.Tax)
            {
                temp += "You do not have the rights to make" + Environment.NewLine;
                temp += "this tax exempt." + Environment.NewLine;
            }
            temp += "Enter the username and password of" + Environment.NewLine;
            temp += "a manager to override.";
            labelNotification.Text = temp;            
        }

        private void mOverrideButton_Click(System.Object sender, System.EventArgs e)
        {
            // Card path: the employee was already checked in EmployeeFound, so the reason is
            // stored and the dialog closes with no password check.
            if (cardSwiped)
            {
                CustomSettings.Default.DiscReason = memoReason.Text;
                if (overrideResult != null)
                {
                    overrideResult.MaxDiscPerc = swipedMaxDiscPerc;
                    overrideResult.Result = true;
                }
                aReturn = true;
                this.Close();
                return;
            }
            // Typed credentials path; the dialog stays open unless FindEmployee accepts them.
            FindEmployee();
            return;
        }

        private void mCancelButton_Click(System.Object sender, System.EventArgs e)
        {
            aReturn = false;
            this.Close();
        }

        private void FindEmployee()
        {
            // With an empty reason nothing happens and no message is shown.
            if (memoReason.Text != "")
            {
                CustomSettings.Default.DiscReason = memoReason.Text;
                mEmployee.ReplaceRange(cEmployee.getList(mUsername_TE.Text));
                if (mEmployee.Count > 0)
                {
                    Employee dbUser = mEmployee[0];
                    // The typed password is hashed, then compared with the trimmed stored value;
                    // CompareTo returns 0 only for equal strings. A wrong password closes nothing
                    // and shows no message.
                    string tempPassW = CryptoFns.MD5HashUTF16ToString(mPassword_TE.Text);
                    int wernow = tempPassW.CompareTo(dbUser.Password.ToString().Trim());
                    if (wernow == 0)
                    {
                        List<string> tempPermissions = cEmployee.RetrieveUserPermissions(mPersMgr, dbUser);
                        string reqRight = cSecurityRight.Sales_OverrideMaxDiscount;
                        // A discount override needs the max-discount right and a tax override
                        // needs the tax right; a sysadmin passes either way.
                        if (aOverrideType == cOverrideType.Tax) reqRight = cSecurityRight.Sales_OverrideTax;

                        if (tempPermissions.Contains(reqRight) || (dbUser.IsSysadmin.HasValue && dbUser.IsSysadmin == true))
                        {
                            if (overrideResult != null)
                            {
                                // Track the highest discount percentage of the manager's roles
                                decimal aMaxDiscountRate = 0;
                                // Example: roles with rates 10, 25 and 15 give 25; an employee
                                // with no roles gets 0.
                                foreach (EmployeeRole er in dbUser.EmployeeRoles)
                                {
                                    decimal aMaxDiscOfRole = cConvert.ToDecimal(er.Role.MaxDiscPerc);
                                    if (aMaxDiscOfRole > aMaxDiscountRate) aMaxDiscountRate = aMaxDiscOfRole;
                                }
                                overrideResult.MaxDiscPerc = aMaxDiscountRate;
                                overrideResult.Result = true;
                            }
                            aReturn = true;
                            this.Close();
                        }
                        else
                        {
                            string msg = "This user does not have override permission.";
                            xMessageBox.Show(msg);
                        }
                    }
                }
            }
        }

        private void FindUserBySwipeCard()
        {
            var wQry = new RdbQuery(typeof(Employee));
            wQry.AddClause(cPersistenceHelper.CompanyCodeClause);
            wQry.AddClause(EmployeeDataRow.ScanCardDataEntityColumn, EntityQueryOp.EQ, cardTrack1);
            // Queries with the CacheOnly strategy, matching the company clause and the card data
            // exactly.
            Employee mUser = mPersMgr.GetEntity<Employee>(wQry, QueryStrategy.CacheOnly);

            // A missing employee, or one without a company code, is reported as an invalid swipe.
            if (mUser != null && mUser.CompanyCode != null)
                EmployeeFound(mUser);
            else
            {
                string msg = "Invalid Swipe";
                xMessageBox.Show(msg);
            }
        }

        private void EmployeeFound(Employee mUser)
        {
            List<string> tempPermissions = cEmployee.RetrieveUserPermissions(mPersMgr, mUser);
            // Checks this literal right name or the sysadmin flag; without either, nothing is
            // shown and cardSwiped stays false.
            if (tempPermissions.Contains("FrontEnd - Sales - Override Max Discount") || (mUser.IsSysadmin.HasValue && mUser.IsSysadmin == true))
            {
                swipedMaxDiscPerc = 0;
                foreach (EmployeeRole er in mUser.EmployeeRoles)
                {
                    decimal aMaxDiscOfRole = cConvert.ToDecimal(er.Role.MaxDiscPerc);
                    if (aMaxDiscOfRole > swipedMaxDiscPerc) swipedMaxDiscPerc = aMaxDiscOfRole;
                }
                cardSwiped = true;
                // Shows who swiped and locks both fields; the user then types a reason and presses
                // Override.
                mUsername_TE.Text = mUser.UserName;
                mUsername_TE.Enabled = false;
                mPassword_TE.Enabled = false;
                memoReason.Focus();
            }
        }

        private void mUsername_TE_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            char enter = Convert.ToChar(13);
            // Masks the box once its text begins with the card prefix, so the card data is not
            // shown as it arrives.
            if (mUsername_TE.Text.StartsWith(cCompanyConstants.ScanCardEmpPrefix))
                mUsername_TE.Properties.PasswordChar = '*';
            if (e.KeyChar == enter)
            {
                // On Enter, text with the card prefix is treated as card data: the box is cleared
                // before the lookup and the stored data is cleared after it; any other text is
                // treated as a username.
                cardTrack1 = mUsername_TE.Text;
                if (cardTrack1.StartsWith(cCompanyConstants.ScanCardEmpPrefix))
                {
                    mUsername_TE.Text = "";
                    FindUserBySwipeCard();
                    cardTrack1 = "";
                }
                else
                    FindEmployee();
            }
        }

        private void mPassword_TE_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            char enter = Convert.ToChar(13);
            if (e.KeyChar == enter)
            {
                // Enter in the password box runs the same check as the Override button's
                // credential path.
                FindEmployee();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.labelNotification = new LabelControl();
            this.mCancelButton = new SimpleButton();
            this.mOverrideButton = new SimpleButton();
            this.labelControl3 = new LabelControl();
            this.labelControl2 = new LabelControl();
            this.mPassword_TE = new TextEdit();
            this.mUsername_TE = new TextEdit();
            this.memoReason = new MemoEdit();
            this.labelControl4 = new LabelControl();
            ((ISupportInitialize)(this.mPassword_TE.Properties)).BeginInit();
            ((ISupportInitialize)(this.mUsername_TE.Properties)).BeginInit();
            ((ISupportInitialize)(this.memoReason.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelNotification
            // 
            this.labelNotification.Appearance.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelNotification.Location = new Point(12, 12);
            this.labelNotification.Name = "labelNotification";
            this.labelNotification.Size = new Size(245, 72);
            this.labelNotification.TabIndex = 0;
            this.labelNotification.Text = "You do not have the rights to apply \r\na discount of this value.\r\nEnter the username and password of\r\na manager to override.";
            // 
            // mCancelButton
            // 
            this.mCancelButton.Anchor = AnchorStyles.Bottom;
            this.mCancelButton.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.mCancelButton.Appearance.Options.UseFont = true;
            this.mCancelButton.Location = new Point(132, 279);
            this.mCancelButton.Name = "mCancelButton";
            this.mCancelButton.Size = new Size(104, 64);
            this.mCancelButton.TabIndex = 8;
            this.mCancelButton.Text = "Cancel";
            this.mCancelButton.Click += new EventHandler(this.mCancelButton_Click);
            // 
            // mOverrideButton
            // 
            this.mOverrideButton.Anchor = AnchorStyles.Bottom;
            this.mOverrideButton.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.mOverrideButton.Appearance.Options.UseFont = true;
            this.mOverrideButton.Location = new Point(22, 279);
            this.mOverrideButton.Name = "mOverrideButton";
            this.mOverrideButton.Size = new Size(104, 64);
            this.mOverrideButton.TabIndex = 7;
            this.mOverrideButton.Text = "Override";
            this.mOverrideButton.Click += new EventHandler(this.mOverrideButton_Click);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new Point(44, 122);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new Size(50, 13);
            this.labelControl3.TabIndex = 3;
            this.labelControl3.Text = "Password:";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new Point(44, 95);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new Size(52, 13);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "Username:";
            // 
            // mPassword_TE
            // 
            this.mPassword_TE.Location = new Point(113, 119);
            this.mPassword_TE.Name = "mPassword_TE";
            this.mPassword_TE.Properties.PasswordChar = '*';
            this.mPassword_TE.Size = new Size(100, 20);
            this.mPassword_TE.TabIndex = 4;
            this.mPassword_TE.KeyPress += new KeyPressEventHandler(this.mPassword_TE_KeyPress);
            // 
            // mUsername_TE
            // 
            this.mUsername_TE.Location = new Point(113, 92);
            this.mUsername_TE.Name = "mUsername_TE";
            this.mUsername_TE.Size = new Size(100, 20);
            this.mUsername_TE.TabIndex = 2;
            this.mUsername_TE.KeyPress += new KeyPressEventHandler(this.mUsername_TE_KeyPress);
            // 
            // memoReason
            // 
            this.memoReason.Location = new Point(12, 173);
            this.memoReason.Name = "memoReason";
            this.memoReason.Size = new Size(246, 96);
            this.memoReason.TabIndex = 6;
            this.memoReason.UseOptimizedRendering = true;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new Point(22, 153);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new Size(36, 13);
            this.labelControl4.TabIndex = 5;
            this.labelControl4.Text = "Reason";
            // 
            // xDiscountOverride
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(270, 353);
            this.ControlBox = false;
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.memoReason);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.mPassword_TE);
            this.Controls.Add(this.mUsername_TE);
            this.Controls.Add(this.labelNotification);
            this.Controls.Add(this.mCancelButton);
            this.Controls.Add(this.mOverrideButton);
            this.MaximumSize = new Size(286, 391);
            this.MinimumSize = new Size(286, 391);
            this.Name = "xDiscountOverride";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = SizeGripStyle.Hide;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "xDiscountOverride";
            this.Load += new EventHandler(this.xDiscountOverride_Load);
            ((ISupportInitialize)(this.mPassword_TE.Properties)).EndInit();
            ((ISupportInitialize)(this.mUsername_TE.Properties)).EndInit();
            ((ISupportInitialize)(this.memoReason.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }

    /// <summary>
    /// Outcome returned by ShowForm2: whether an override was granted and the manager's highest
    /// role discount rate.
    /// </summary>
    public class cOverrideResult
    {
        public cOverrideResult()
        {
            // Defaults describe a refused override, so a cancelled dialog returns false and 0.
            this.Result = false;
            this.MaxDiscPerc = 0;
        }
        public bool Result { get; set; }
        public decimal MaxDiscPerc { get; set; }
    }
}
