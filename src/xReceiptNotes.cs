/*
 * Edits the notes of a receipt or sales-order header in a modal form. Load copies each column into
 * its editor by position, and Save writes back only the trimmed values that differ. Both buttons
 * close the form with a result that ShowNotes turns into its return value. Changes go into the
 * header entity only; the form makes no database save.
 */
using System;
using System.Windows.Forms;
using IdeaBlade.Persistence;
using Model;

namespace FrontEnd
{
    /// <summary>
    /// The notes of a receipt or a sales order: four printed lines and the long note. The header's
    /// Notes1..Notes4 and NotesLong columns are edited in place; Save keeps them, Cancel leaves
    /// them as they were.
    /// </summary>
    public partial class xReceiptNotes : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Pairs by index with the editors from NoteEditors, so the two arrays must list the same
        /// five entries in the same order.
        /// </summary>
        private static readonly string[] NoteColumns = { "Notes1", "Notes2", "Notes3", "Notes4", "NotesLong" };
        private Entity bHeader;
        private PersistenceManager mPersMgr;

        public xReceiptNotes(PersistenceManager pPersMgr, Entity pHeader)
        {
            InitializeComponent();
            Text = TerminalSettings.Default.ProgramName + " - Notes";
            mPersMgr = pPersMgr;
            bHeader = pHeader;
        }

        /// <summary>
        /// 0x0082 is WM_NCDESTROY, the last message a window receives; the taskbar icon is reset at
        /// that point, before the base handling.
        /// </summary>
        protected override void WndProc(ref Message msg)
        {
            if (msg.Msg == 0x0082)
                TaskbarIconHelper.ResetTaskbarIcon(this);
            base.WndProc(ref msg);
        }

        public static bool ShowForm(PersistenceManager pPersMgr, ReceiptHeader pHeader)
        {
            return ShowNotes(pPersMgr, pHeader);
        }

        public static bool ShowForm(PersistenceManager pPersMgr, SOHeader pHeader)
        {
            return ShowNotes(pPersMgr, pHeader);
        }

        /// <summary>
        /// True when the notes were saved; a null header opens nothing.
        /// </summary>
        private static bool ShowNotes(PersistenceManager pPersMgr, Entity pHeader)
        {
            if (pHeader == null) return false;
            xReceiptNotes aForm = new xReceiptNotes(pPersMgr, pHeader);
            DialogResult result = aForm.ShowDialog();
            aForm.Dispose();
            // Only Save sets OK, so Cancel or the close box returns false.
            return result == DialogResult.OK;
        }

        private Control[] NoteEditors()
        {
            return new Control[] { textNotes1, textNotes2, textNotes3, textNotes4, memoNotesLong };
        }

        private void xReceiptNotes_Load(object sender, EventArgs e)
        {
            Control[] aEditors = NoteEditors();
            for (int i = 0; i < NoteColumns.Length; i++)
                aEditors[i].Text = bHeader[NoteColumns[i]] as string ?? "";
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            Control[] aEditors = NoteEditors();
            for (int i = 0; i < NoteColumns.Length; i++)
            {
                string aText = aEditors[i].Text.Trim();
                // Both sides are compared the same way, so an unchanged note is not reassigned: a
                // DBNull column and an empty editor compare as "" and "". Whitespace-only text
                // trims to "" and is stored as DBNull.
                if ((bHeader[NoteColumns[i]] as string ?? "") != aText)
                    bHeader[NoteColumns[i]] = aText == "" ? (object)DBNull.Value : aText;
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
