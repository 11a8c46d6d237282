namespace FrontEnd
{
    /// <summary>
    /// Time clock jobs of the main window: clock in/out, active staff and the time clock reports.
    /// </summary>
    public partial class XtraMainForm2
    {
        private void mClockInOutNBI_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            xTimeClockForm.CheckInNOut(mPersMgr);
        }

        /// <summary>
        /// Active Staff: the time clock entries, edited through xTimeClockAddEntry.
        /// </summary>
        private void mEditTimesBI_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            mDialogResult = xTimeClockList.ShowForm(mPersMgr);
        }

        private void tileEodActiveStaff_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            mDialogResult = xTimeClockList.ShowForm(mPersMgr);
        }

        private void mTimeClockNBI_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            CreateTimeClockReport(false);
        }

        private void barTimeClockDetail_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            CreateTimeClockReport(true);
        }
    }
}
