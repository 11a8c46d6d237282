using System;
using System.Collections.Generic;
using System.Configuration;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using FrontEnd.Helper_Classes;

namespace FrontEnd
{
    /// <summary>
    /// The setup forms of the Setup group (terminal, EPS, e-mail): one row per setting given by
    /// the caller, a check box for a yes/no setting and a text box for the others. Save writes
    /// the values back and saves the settings classes, so they hold after a restart.
    /// </summary>
    public partial class xSettingsSetupForm : XtraForm
    {
        private readonly cSetupItem[] mItems;
        private readonly ApplicationSettingsBase[] mSettings;
        private readonly List<Control> mEditors = new List<Control>();
        private static bool mSaved;

        public xSettingsSetupForm(string pTitle, ApplicationSettingsBase[] pSettings, cSetupItem[] pItems)
        {
            InitializeComponent();
            mSaved = false;
            mSettings = pSettings;
            mItems = pItems;
            this.Text = cCompanyInfo.ProgramName + " - " + pTitle;
            foreach (cSetupItem item in pItems) AddRow(item);
        }

        /// <summary>Shows the settings given; pSettings are the classes they belong to. True once saved.</summary>
        public static bool ShowForm(string pTitle, ApplicationSettingsBase[] pSettings, params cSetupItem[] pItems)
        {
            var lForm = new xSettingsSetupForm(pTitle, pSettings, pItems);
            lForm.ShowDialog();
            lForm.Dispose();
            return mSaved;
        }

        private void AddRow(cSetupItem pItem)
        {
            object value = pItem.Get();
            Control editor;
            if (pItem.ValueType == typeof(bool))
                editor = new CheckEdit { Checked = (bool)value, Text = "" };
            else
                editor = new TextEdit { Text = Convert.ToString(value, CultureInfo.InvariantCulture), Width = 300 };
            editor.Name = "set_" + pItem.Name;
            mSettingsPanel.Controls.Add(new LabelControl { Text = pItem.Name, AutoSize = true, Anchor = AnchorStyles.Left }, 0, mEditors.Count);
            mSettingsPanel.Controls.Add(editor, 1, mEditors.Count);
            mEditors.Add(editor);
        }

        private void mSaveButton_Click(object sender, EventArgs e)
        {
            var values = new object[mItems.Length];
            for (int i = 0; i < mItems.Length; i++)
            {
                try
                {
                    values[i] = mEditors[i] is CheckEdit ? ((CheckEdit)mEditors[i]).Checked
                        : Convert.ChangeType(mEditors[i].Text.Trim(), mItems[i].ValueType, CultureInfo.InvariantCulture);
                }
                catch (Exception)
                {
                    xMessageBox.Show(mItems[i].Name + " is not a valid value.");
                    mEditors[i].Focus();
                    return;
                }
            }
            for (int i = 0; i < mItems.Length; i++)
                mItems[i].Set(values[i]);
            foreach (ApplicationSettingsBase settings in mSettings)
                settings.Save();
            mSaved = true;
            this.Close();
        }

        private void mCancelButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
