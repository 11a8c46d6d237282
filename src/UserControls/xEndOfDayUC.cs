/*
 * Hosts the end-of-day tile menu and forwards each of its eight tile clicks to the main window.
 * Every click handler passes a fixed key string and the click arguments to RunTile. RunTile finds
 * the form that contains this control and calls its EodTileClick, so the control itself does none
 * of the work behind the tiles.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace FrontEnd.UserControls {
    public partial class xEndOfDayUC : DevExpress.XtraEditors.XtraUserControl {
        public xEndOfDayUC() {
            InitializeComponent();
        }

        /// <summary>
        /// Each handler differs only in the key it sends, and that key is all the main window gets
        /// to tell which tile was clicked.
        /// </summary>
        private void tileReviewSales_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e) {
            RunTile("ReviewSales", e);
        }

        private void tileEpsLog_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e) {
            RunTile("EpsLog", e);
        }

        private void tileTillAdjust_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e) {
            RunTile("TillAdjust", e);
        }

        private void tileActiveStaff_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e) {
            RunTile("ActiveStaff", e);
        }

        private void tileXout_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e) {
            RunTile("Xout", e);
        }

        private void tileZout_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e) {
            RunTile("Zout", e);
        }

        private void tileZoutPast_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e) {
            RunTile("ZoutPast", e);
        }

        private void tileZoutStore_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e) {
            RunTile("ZoutStore", e);
        }

        /// <summary>
        /// Runs the tile's job on the main window that shows this control.
        /// </summary>
        private void RunTile(string pTile, DevExpress.XtraEditors.TileItemEventArgs e) {
            // FindForm gives null until the control sits on a form, and the cast gives null on any
            // other form type, so in either case the click does nothing.
            XtraMainForm2 aMain = FindForm() as XtraMainForm2;
            if (aMain != null) aMain.EodTileClick(pTile, e);
        }
    }
}
