/*
 * Shows a modal tile menu of sales-screen actions and reports the user's pick as a SalesOptions
 * value. Callers use ShowOptions or ShowOptionsSpeedMenu. Both reuse one static form instance, set
 * the static fromSpeedMenu flag, and run the Load handler to set each tile's text, visibility and
 * enablement from settings and employee permissions. They then block in ShowDialog. Each tile
 * handler stores its choice in the static aSelected and hides the form, which ends the modal loop
 * and lets the entry point return that value. Because the flag and the result are static, they
 * carry over between calls, which is why Load resets aSelected first.
 */
using System;
using System.Windows.Forms;
using FrontEnd.Helper_Classes;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using System.Diagnostics;

namespace FrontEnd
{
    public partial class xSalesOptionForm2 : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Windows message a window receives when its non-client area is destroyed, as the window
        /// is torn down; WndProc watches for it to run the taskbar icon helper.
        /// </summary>
        private const int WM_NCDESTROY = 0x0082;

        /// <summary>
        /// The single reused instance, created lazily by whichever entry point runs first and never
        /// cleared here, so tile state from the last call remains until Load rewrites it.
        /// </summary>
        static xSalesOptionForm2 salesOptionForm;
        /// <summary>
        /// Result of the current call: Load resets it to Cancel and a tile click overwrites it, so
        /// if the dialog ends without any tile click the entry point returns Cancel.
        /// </summary>
        static SalesOptions aSelected = SalesOptions.Cancel;
        /// <summary>
        /// Which entry point opened the menu; Load and CheckPermissions read it to decide which
        /// tiles appear, so it must be set before Load runs, as both entry points do.
        /// </summary>
        private static bool fromSpeedMenu = false;

        public xSalesOptionForm2()
        {
            InitializeComponent();
            // Replaces the designer title "xSalesOptionForm2" with the terminal's configured
            // program name.
            Text = TerminalSettings.Default.ProgramName;
        }

        protected override void WndProc(ref Message msg)
        {
            if (msg.Msg == WM_NCDESTROY)
            {
                // Runs before the base handling, while the window handle is still valid.
                TaskbarIconHelper.ResetTaskbarIcon(this);
            }
            base.WndProc(ref msg);
        }

        /// <summary>
        /// WinForms raises Load only before a form is first shown. Because the instance is reused,
        /// the static entry points also run this before every call, so everything set here,
        /// including the checks on fromSpeedMenu and the reset of aSelected, reflects the current call.
        /// </summary>
        private void xSalesOptionForm2_Load(object sender, EventArgs e)
        {
            // Reset first so a choice left from an earlier call cannot leak into this one.
            aSelected = SalesOptions.Cancel;

            // The switch tile is clickable only when a speed menu has been assigned.
            if (SalesSettings.Default.SpeedMenuAssigned)
                tileSwitchScreen.Enabled = true;
            else
                tileSwitchScreen.Enabled = false;
            
            // The label names the layout the user would switch to: with the speed menu in use, it
            // offers the standard menu.
            if (TerminalSettings.Default.useSpeedMenu)
                tileSwitchScreen.Text = "Switch to Standard Menu";
            else
                tileSwitchScreen.Text = "Switch to Speed Menu";

            // Depends only on fromSpeedMenu, settings and permissions, so its place before the
            // rules below does not change their results.
            CheckPermissions();

            // The gift receipt tile is hidden from the speed menu and shown from the standard menu.
            tileMarkGiftRec.Visible = !fromSpeedMenu;
            // The test setting forces the discount tile on; otherwise the tile follows the
            // employee's general discount permission. For example, with the setting false and the
            // permission false, the tile is hidden.
            if (Settings.TestSettings.Default.ShowGeneralDiscountButton) tileGeneralDiscount.Visible = true;
            else tileGeneralDiscount.Visible = cEmployee.Sec_GeneralDiscount;

            tileTaxExempt.Visible = Settings.TestSettings.Default.AllowGeneralTaxExempt;
            // The import counts tile is shown on every call, whatever the menu or permissions.
            tileImportCounts.Visible = true;
        }

        /// <summary>
        /// Standard-menu entry point. On the first call Load runs twice, once here and once when
        /// WinForms first shows the form. Both runs see the same fromSpeedMenu, so the resulting
        /// tile state is the same.
        /// </summary>
        public static SalesOptions ShowOptions()
        {
            if (salesOptionForm == null)
                salesOptionForm = new xSalesOptionForm2();

            // Set before Load because CheckPermissions and the gift receipt rule read it.
            fromSpeedMenu = false;
            salesOptionForm.xSalesOptionForm2_Load(salesOptionForm, EventArgs.Empty);
            // Blocks until a tile handler hides the form; the choice is then read from aSelected,
            // not from the DialogResult.
            DialogResult rVal = salesOptionForm.ShowDialog();

            return aSelected;
        }

        /// <summary>
        /// Same sequence as ShowOptions but with fromSpeedMenu true. That hides the lost sale,
        /// sales order and gift receipt tiles and shows the gift card tile.
        /// </summary>
        public static SalesOptions ShowOptionsSpeedMenu()
        {
            if (salesOptionForm == null)
                salesOptionForm = new xSalesOptionForm2();

            fromSpeedMenu = true;
            salesOptionForm.xSalesOptionForm2_Load(salesOptionForm, EventArgs.Empty);
            DialogResult rVal = salesOptionForm.ShowDialog();

            return aSelected;
        }

        /// <summary>
        /// Enabled false leaves a tile visible but unclickable, while Visible false removes it from
        /// the group entirely.
        /// </summary>
        private void CheckPermissions()
        {
            tileSalesPerson.Enabled = cEmployee.Sec_ChangeStaffOnReceipt;
            tileZout.Enabled = cEmployee.Sec_RunXZOut;
            tileXout.Enabled = cEmployee.Sec_RunXZOut;

            // Needs both the losses receipt permission and the standard menu. For example, with
            // the permission granted but opened from the speed menu, the tile is hidden.
            if (cEmployee.Sec_CreateLossesReceipt & !fromSpeedMenu)
                tileMarkLostSale.Visible = true;
            else
                tileMarkLostSale.Visible = false;

            // The sales order tile appears only on the standard menu.
            if (fromSpeedMenu)
            {
                tileSalesOrder.Visible = false;
                tileSalesOrderList.Visible = false;
            }
            else
            {
                tileSalesOrder.Visible = true;
                tileSalesOrderList.Visible = false;
            }

            // Enablement follows the company setting independently of visibility: on the standard
            // menu with sales orders disabled, the tile shows but cannot be clicked.
            tileSalesOrder.Enabled = cCompanyInfo.EnableSalesOrders;
            tileSalesOrderList.Enabled = cCompanyInfo.EnableSalesOrders;

            // The gift card tile shows only from the speed menu, the opposite of the gift receipt
            // tile in Load.
            tileGiftCard.Visible = fromSpeedMenu;

            // Either the cash drop or the paid in/out permission is enough to show the till adjust
            // tile.
            if (cEmployee.Sec_CashDrop | cEmployee.Sec_PaidInOut)
                tileTillAdjust.Visible = true;
            else
                tileTillAdjust.Visible = false;

            tilePriceLevel.Enabled = cEmployee.Sec_SetPriceLevel;
            tileSetTaxRate.Enabled = cEmployee.Sec_SetTaxRate;

            // All three must hold: online loyalty cards, a processor string exactly equal to
            // "DataCap" (== is an ordinal, case-sensitive comparison), and the Factor4 flag.
            bool FactorLoyalty = (Settings.EPSSettings.Default.LoyaltyCard_Online && Settings.EPSSettings.Default.LoyaltyCard_Processor == "DataCap" && Settings.DataCapSettings.Default.Loyalty_isFactor4);
            // Visible if either source applies. For example, with AllowRtLoyalty false but
            // FactorLoyalty true, the tile is shown.
            tileLoyaltyLookup.Visible = ((cCompanyInfo.AllowRtLoyalty) || (FactorLoyalty));
            tileDemoReceipt.Visible = cEmployee.Sec_CreateDemoReceipt;
        }

        private void tileSwitchScreen_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            // Every handler follows the same order: set this terminal flag, record the choice,
            // then hide.
            TerminalSettings.Default.autoLogoffOtherFormReset = true;
            // The caller switches layout; this label only reflects useSpeedMenu as it stood when
            // the menu was opened.
            aSelected = SalesOptions.SwitchLayout;
            // Hide rather than Close keeps the instance for the next call; hiding a modal form
            // ends ShowDialog.
            Hide();
        }

        private void tileItemNotes_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            TerminalSettings.Default.autoLogoffOtherFormReset = true;
            aSelected = SalesOptions.ItemNotes;
            Hide();
        }

        private void tileReceiptNotes_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            TerminalSettings.Default.autoLogoffOtherFormReset = true;
            aSelected = SalesOptions.ReceiptNotes;
            Hide();
        }

        private void tileSalesPerson_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            TerminalSettings.Default.autoLogoffOtherFormReset = true;
            aSelected = SalesOptions.AddSalesPerson;
            Hide();
        }

        private void tileTimeClock_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            TerminalSettings.Default.autoLogoffOtherFormReset = true;
            aSelected = SalesOptions.TimeClock;
            Hide();
        }

        private void tileXout_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            TerminalSettings.Default.autoLogoffOtherFormReset = true;
            aSelected = SalesOptions.Xout;
            Hide();
        }

        private void tileZout_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            TerminalSettings.Default.autoLogoffOtherFormReset = true;
            aSelected = SalesOptions.Zout;
            Hide();
        }

        private void tileCancelDisc_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            TerminalSettings.Default.autoLogoffOtherFormReset = true;
            aSelected = SalesOptions.CancelDiscounts;
            Hide();
        }

        /// <summary>
        /// The sales order tile returns SalesOrder; the sales order list tile returns SalesOrderList.
        /// </summary>
        private void tileSalesOrder_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            TerminalSettings.Default.autoLogoffOtherFormReset = true;
            aSelected = SalesOptions.SalesOrder;
            Hide();
        }

        private void tileSalesOrderList_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            TerminalSettings.Default.autoLogoffOtherFormReset = true;
            aSelected = SalesOptions.SalesOrderList;
            Hide();
        }

        private void tileTillAdjust_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            TerminalSettings.Default.autoLogoffOtherFormReset = true;
            aSelected = SalesOptions.TillAdjust;
            Hide();
        }

        private void tileReviewSales_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            TerminalSettings.Default.autoLogoffOtherFormReset = true;
            aSelected = SalesOptions.ReviewSales;
            Hide();
        }

        /// <summary>
        /// Reachable only from the speed menu, since CheckPermissions hides this tile otherwise.
        /// </summary>
        private void tileGiftCard_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            TerminalSettings.Default.autoLogoffOtherFormReset = true;
            aSelected = SalesOptions.GiftCard;
            Hide();
        }

        private void tileEmpSalesReport_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            TerminalSettings.Default.autoLogoffOtherFormReset = true;
            aSelected = SalesOptions.EmpSalesReport;
            Hide();
        }

        private void tileEmpSalesReportDetail_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            TerminalSettings.Default.autoLogoffOtherFormReset = true;
            aSelected = SalesOptions.EmpSalesReportDetail;
            Hide();
        }

        private void tileEmpCheckout_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            TerminalSettings.Default.autoLogoffOtherFormReset = true;
            aSelected = SalesOptions.EmpCheckout;
            Hide();
        }

        private void tileGeneralDiscount_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            TerminalSettings.Default.autoLogoffOtherFormReset = true;
            aSelected = SalesOptions.GeneralDiscount;
            Hide();
        }

        private void tileReferralType_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            TerminalSettings.Default.autoLogoffOtherFormReset = true;
            aSelected = SalesOptions.ReferalType;
            Hide();
        }

        private void tileMarkDefective_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            TerminalSettings.Default.autoLogoffOtherFormReset = true;
            aSelected = SalesOptions.DefectiveReceipt;
            Hide();
        }

        private void tileMarkLostSale_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            TerminalSettings.Default.autoLogoffOtherFormReset = true;
            aSelected = SalesOptions.LostSaleReceipt;
            Hide();
        }

        /// <summary>
        /// Reachable only from the standard menu, since Load hides this tile otherwise.
        /// </summary>
        private void tileMarkGiftRec_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            TerminalSettings.Default.autoLogoffOtherFormReset = true;
            aSelected = SalesOptions.GiftReceipt;
            Hide();
        }

        private void tileTaxExempt_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            TerminalSettings.Default.autoLogoffOtherFormReset = true;
            aSelected = SalesOptions.OverrideTax;
            Hide();
        }

        private void tileSetTaxRate_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            TerminalSettings.Default.autoLogoffOtherFormReset = true;
            aSelected = SalesOptions.SetTaxRate;
            Hide();
        }

        private void tilePriceLevel_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            TerminalSettings.Default.autoLogoffOtherFormReset = true;
            aSelected = SalesOptions.SetPriceLevel;
            Hide();
        }

        private void tileLoyaltyLookup_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            TerminalSettings.Default.autoLogoffOtherFormReset = true;
            aSelected = SalesOptions.LoyaltyLookup;
            Hide();
        }

        private void tilePickTicket_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            TerminalSettings.Default.autoLogoffOtherFormReset = true;
            aSelected = SalesOptions.PickTicket;
            Hide();
        }

        private void tileDemoReceipt_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            TerminalSettings.Default.autoLogoffOtherFormReset = true;
            aSelected = SalesOptions.DemoReceipt;
            Hide();
        }

        private void tileImportCounts_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            TerminalSettings.Default.autoLogoffOtherFormReset = true;
            aSelected = SalesOptions.ImportCounts;
            Hide();
        }

        private void tileClose_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            TerminalSettings.Default.autoLogoffOtherFormReset = true;
            // Returns the same value as the default set in Load, so the caller sees no difference
            // between this tile and a dialog that ended without a tile click.
            aSelected = SalesOptions.Cancel;
            Hide();
        }

        private void tilePackageList_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            TerminalSettings.Default.autoLogoffOtherFormReset = true;
            // This tile is also the designer's initially selected item, which only affects its
            // highlight, not the result.
            aSelected = SalesOptions.PackageList;
            Hide();
        }

    }
}
