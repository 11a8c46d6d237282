/*
 * Lets the operator edit the free-text notes of one ReceiptDetail in a modal memo box. ShowForm
 * creates the form with the given persistence manager and detail, shows it, disposes it and
 * returns true whichever button closed it. Load copies the detail's Notes into the memo. Save
 * passes the memo text to cReceiptDetail.Set_Notes and closes, while Cancel closes without writing
 * anything.
 */
using System;
using System.Windows.Forms;

using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using DevExpress.XtraEditors;
using Model;

namespace FrontEnd
{
    public partial class xReceiptDetailNotes : DevExpress.XtraEditors.XtraForm
    {
        private const int WM_NCDESTROY = 0x0082;

        PersistenceManager mPersMgr;
        ReceiptDetail mDetail;

        public xReceiptDetailNotes(PersistenceManager pPersMgr, ReceiptDetail pDetail)
        {
            InitializeComponent();
            this.Text = TerminalSettings.Default.ProgramName;
            this.Text += " - Item Notes";
            mPersMgr = pPersMgr;
            mDetail = pDetail;
        }

        /// <summary>
        /// Intercepts WM_NCDESTROY so the taskbar helper runs for this form before base processing.
        /// </summary>
        protected override void WndProc(ref Message msg)
        {
            if (msg.Msg == WM_NCDESTROY)
            {
                TaskbarIconHelper.ResetTaskbarIcon(this);
            }
            base.WndProc(ref msg);
        }

        public static bool ShowForm(PersistenceManager pPersMgr, ReceiptDetail pDetail)
        {
            xReceiptDetailNotes formy = new xReceiptDetailNotes(pPersMgr, pDetail);
            DialogResult result = formy.ShowDialog();
            formy.Dispose();
            // The caller cannot tell from this value whether the notes were saved or cancelled.
            return true;

        }

        #region Form Event Handlers

        private void xReceiptDetailNotes_Load(object sender, EventArgs e)
        {

            if (mDetail.Notes != null)
                mNotesME.Text = mDetail.Notes;
            else
                mNotesME.Text = mDetail.Notes;
        }

        private void mSaveButton_Click(object sender, EventArgs e)
        {
            FrontEnd.Helper_Classes.cReceiptDetail.Set_Notes(mDetail, mNotesME.Text);
            
            this.Close();
        }

        private void mCancelButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

    }
}
