/*
 * Lists the comments of one order in a grid and adds new ones to it. ShowForm sets exactly one of
 * the two header fields before the dialog opens, and Load reads whichever is set. Load fills a
 * local list from that header's comments, newest first, and binds the grid to it. Add builds a
 * comment in the shared persistence manager and puts it at the top of that list.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using IdeaBlade.Persistence;
using Model;
using FrontEnd.Helper_Classes;
using FrontEnd.ViewModels;

namespace FrontEnd.CommentForms
{
    /// <summary>
    /// The comments kept on a sales order or a service order, newest first; a new comment is
    /// stamped with the active employee and the time. The comments are saved with the order.
    /// </summary>
    public partial class xDocComments : DevExpress.XtraEditors.XtraForm
    {
        private SOHeader bSOHeader;
        private ServiceHeader bServiceHeader;
        private EntityList<DocComment> mDocComment = new EntityList<DocComment>();

        private xDocComments()
        {
            InitializeComponent();
            Text = TerminalSettings.Default.ProgramName + " - Comments";
        }

        public static void ShowForm(SOHeader pHeader)
        {
            if (pHeader == null) return;
            // Load picks bSOHeader when it is set, otherwise bServiceHeader, so only one of them
            // may be assigned.
            xDocComments aForm = new xDocComments { bSOHeader = pHeader };
            aForm.ShowDialog();
            aForm.Dispose();
        }

        public static void ShowForm(ServiceHeader pHeader)
        {
            if (pHeader == null) return;
            xDocComments aForm = new xDocComments { bServiceHeader = pHeader };
            aForm.ShowDialog();
            aForm.Dispose();
        }

        private void xDocComments_Load(object sender, EventArgs e)
        {
            mDocComment.ReplaceRange((bSOHeader != null ? bSOHeader.DocComments : bServiceHeader.DocComments).OrderByDescending(c => c.TimeStamp));
            mDocCommentBS.DataSource = mDocComment;
        }

        private void buttonAdd_Click(object sender, EventArgs e)
        {
            string aText = memoComment.Text.Trim();
            // Blank or whitespace-only text adds nothing.
            if (aText == "") return;
            PersistenceManager aPersMgr = XtraMainForm2.mPersMgr;
            // The new comment is tied to the order's Id and stamped with the company code, the
            // active employee and the current time.
            DocComment aComment = bSOHeader != null
                ? DocComment.Create_So(aPersMgr, cCompanyInfo.CompanyCode, bSOHeader.Id, SessionViewModel.Active.Employee.EmployeeId, DateTime.Now)
                : DocComment.Create_Service(aPersMgr, cCompanyInfo.CompanyCode, bServiceHeader.Id, SessionViewModel.Active.Employee.EmployeeId, DateTime.Now);
            aComment.Comment = aText;
            // Inserting at index 0 keeps the list newest first, matching the order set by Load.
            mDocComment.Insert(0, aComment);
            memoComment.Text = "";
            gridView1.RefreshData();
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
