/*
 * Schedules nineteen deferred data loads and handles the main ribbon's navigation buttons. Each
 * numbered slot has a pair of methods. The Start method creates that slot's timer on first use and
 * starts it. The Tick handler stops the timer, so each Start gives exactly one run. Most handlers
 * then choose a query from the slot's cAsyncSettings.asyncPersMgrNN_Cur value, which is read at
 * tick time. The navigation handlers set Visible and Expanded on the nav bar groups, return the
 * tab control to tabBlank and then open the chosen screen. Logout clears the active session and
 * then runs the login and permission refresh steps.
 */
using System;
using System.Diagnostics;
using System.Windows;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using FrontEnd.Settings;
using FrontEnd.UserControls;
using FrontEnd.ViewModels;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using FrontEnd.Helper_Classes;
using System.Linq;

namespace FrontEnd
{
    public partial class XtraMainForm2 : XtraForm
    {
        #region ASYNC01 -> InvQtyStore query
        /// <summary>
        /// Creates the slot-01 timer only on the first call. Later calls reuse the same instance
        /// and only restart its countdown, so calling again before the tick pushes the query back
        /// by a full interval.
        /// </summary>
        private void timerAsyncDelay01_Start()
        {
            if (timerAsyncDelay01 == null)
            {
                timerAsyncDelay01 = new Timer();
                // The delay setting is in seconds, so a value of 3 gives an Interval of 3000 ms.
                // It is read only here, when the timer is created, so changing the setting later
                // has no effect on an existing timer.
                int temp = 1000 * (AsyncSettings.Default.async01Delay);
                timerAsyncDelay01.Interval = temp;
                // The Tick handler is attached only inside the null check. Repeated Start calls
                // therefore never subscribe it twice, which would run the query twice per tick.
                timerAsyncDelay01.Tick += timerAsyncDelay01_Tick;
            }
            timerAsyncDelay01.Start();
        }
        private void timerAsyncDelay01_Tick(object sender, EventArgs e)
        {
            // Stopping before the query runs makes the timer one-shot. Without this line the query
            // would run again every interval until something else stopped the timer.
            timerAsyncDelay01.Stop();
            // Slot 01 has no selector: every tick runs the same query.
            RunAsyncInvQtyStoreQuery();
        }
        #endregion

        #region ASYNC02 -> Customer query
        /// <summary>
        /// Follows the same pattern as slot 01: the timer is created once from async02Delay, then
        /// started or restarted on each call.
        /// </summary>
        private void timerAsyncDelay02_Start()
        {
            if (timerAsyncDelay02 == null)
            {
                timerAsyncDelay02 = new Timer();
                int temp = 1000 * (AsyncSettings.Default.async02Delay);
                timerAsyncDelay02.Interval = temp;
                timerAsyncDelay02.Tick += timerAsyncDelay02_Tick;
            }
            timerAsyncDelay02.Start();
        }
        private void timerAsyncDelay02_Tick(object sender, EventArgs e)
        {
            timerAsyncDelay02.Stop();
            // The query is chosen when the timer fires, not when Start is called. A selector
            // change made during the delay therefore decides what runs. Any value other than the
            // two named cases runs the customer query.
            switch (cAsyncSettings.asyncPersMgr02_Cur)
            {
                case eAsync02.CustDiscLvl:
                    RunAsyncCustDiscLvlQuery();
                    break;
                case eAsync02.CommLvl:
                    RunAsyncCommLvlQuery();
                    break;
                default:
                    RunAsyncCustomerQuery();
                    break;
            }

        }
        #endregion

        #region ASYNC03 -> Inventory query
        /// <summary>
        /// Creates the slot-03 timer once from async03Delay, then starts or restarts it.
        /// </summary>
        private void timerAsyncDelay03_Start()
        {
            if (timerAsyncDelay03 == null)
            {
                timerAsyncDelay03 = new Timer();
                int temp = 1000 * (AsyncSettings.Default.async03Delay);
                timerAsyncDelay03.Interval = temp;
                timerAsyncDelay03.Tick += timerAsyncDelay03_Tick;
            }
            timerAsyncDelay03.Start();
        }
        private void timerAsyncDelay03_Tick(object sender, EventArgs e)
        {
            timerAsyncDelay03.Stop();
            // Barcode and Packages each have their own loader. Every other selector value falls
            // back to the inventory query.
            switch (cAsyncSettings.asyncPersMgr03_Cur)
            {
                case eAsync03.Barcode:
                    RunAsyncBarcodeQuery();
                    break;
                case eAsync03.Packages:
                    RunPackagesGroupQuery();
                    break;
                default:
                    RunAsyncInvQuery();
                    break;
            }
        }
        #endregion

        #region ASYNC04 -> Vendor query
        /// <summary>
        /// Creates the slot-04 timer once from async04Delay, then starts or restarts it.
        /// </summary>
        private void timerAsyncDelay04_Start()
        {
            if (timerAsyncDelay04 == null)
            {
                timerAsyncDelay04 = new Timer();
                int temp = 1000 * (AsyncSettings.Default.async04Delay);
                timerAsyncDelay04.Interval = temp;
                timerAsyncDelay04.Tick += timerAsyncDelay04_Tick;
            }
            timerAsyncDelay04.Start();
        }
        private void timerAsyncDelay04_Tick(object sender, EventArgs e)
        {
            timerAsyncDelay04.Stop();
            // Tax group, discount level and address are chosen explicitly. Any other selector
            // value runs the vendor query.
            switch (cAsyncSettings.asyncPersMgr04_Cur)
            {
                case eAsync04.TaxGroup:
                    RunAsyncTaxGroupQuery();
                    break;
                case eAsync04.DiscountLvl:
                    RunAsyncDiscountLvlQuery();
                    break;
                case eAsync04.Address:
                    RunAsyncAddressQuery();
                    break;
                default:
                    RunAsyncVendorQuery();
                    break;
            }
        }
        #endregion

        #region ASYNC05 -> InvSN query
        /// <summary>
        /// Creates the slot-05 timer once from async05Delay, then starts or restarts it.
        /// </summary>
        private void timerAsyncDelay05_Start()
        {
            if (timerAsyncDelay05 == null)
            {
                timerAsyncDelay05 = new Timer();
                int temp = 1000 * (AsyncSettings.Default.async05Delay);
                timerAsyncDelay05.Interval = temp;
                timerAsyncDelay05.Tick += timerAsyncDelay05_Tick;
            }
            timerAsyncDelay05.Start();
        }
        private void timerAsyncDelay05_Tick(object sender, EventArgs e)
        {
            timerAsyncDelay05.Stop();
            // This slot has four explicit cases. The default runs RunAsyncInvStoreQtyQuery, which
            // is a different method from the RunAsyncInvQtyStoreQuery that slot 01 runs.
            switch (cAsyncSettings.asyncPersMgr05_Cur)
            {
                case eAsync05.InvSn:
                    RunAsyncInvSNQuery();
                    break;
                case eAsync05.InvSnOther:
                    RunAsyncInvSNOtherQuery();
                    break;
                case eAsync05.InvAvgCost:
                    RunAsyncInvAvgCostQuery();
                    break;
                case eAsync05.InvKitItems:
                    RunAsyncInvKitItemsQuery();
                    break;
                default:
                    RunAsyncInvStoreQtyQuery();
                    break;
            }
        }
        #endregion

        #region ASYNC06 -> Employee query
        /// <summary>
        /// Creates the slot-06 timer once from async06Delay, then starts or restarts it.
        /// </summary>
        private void timerAsyncDelay06_Start()
        {
            if (timerAsyncDelay06 == null)
            {
                timerAsyncDelay06 = new Timer();
                int temp = 1000 * (AsyncSettings.Default.async06Delay);
                timerAsyncDelay06.Interval = temp;
                timerAsyncDelay06.Tick += timerAsyncDelay06_Tick;
            }
            timerAsyncDelay06.Start();
        }
        private void timerAsyncDelay06_Tick(object sender, EventArgs e)
        {
            timerAsyncDelay06.Stop();
            // The time clock query runs for TimeClock. Whether the other two branches run their
            // own query depends on _asyncDisableSingle.
            switch (cAsyncSettings.asyncPersMgr06_Cur)
            {
                case eAsync06.TimeClock:
                    RunAsyncTimeClockQuery();
                    break;
                case eAsync06.EmpAssignStore:
                    // When _asyncDisableSingle is true, this branch runs the time clock query in
                    // place of the employee-store assignment query.
                    if (_asyncDisableSingle == true) // Do not disable all asyncs option.
                        RunAsyncTimeClockQuery();
                    else
                        RunAsyncEmpAssignStoreQuery();
                    break;
                default:
                    // The same substitution applies to the default branch. With the flag true,
                    // this slot never loads employees, only time clock data.
                    if (_asyncDisableSingle == true) // Do not disable all asyncs option.
                        RunAsyncTimeClockQuery();
                    else
                        RunAsyncEmployeeQuery();
                    break;
            }
        }
        #endregion

        #region ASYNC07 -> Purchasing query
        /// <summary>
        /// Creates the slot-07 timer once from async07Delay, then starts or restarts it.
        /// </summary>
        private void timerAsyncDelay07_Start()
        {
            if (timerAsyncDelay07 == null)
            {
                timerAsyncDelay07 = new Timer();
                int temp = 1000 * (AsyncSettings.Default.async07Delay);
                timerAsyncDelay07.Interval = temp;
                timerAsyncDelay07.Tick += timerAsyncDelay07_Tick;
            }
            timerAsyncDelay07.Start();
        }
        private void timerAsyncDelay07_Tick(object sender, EventArgs e)
        {
            timerAsyncDelay07.Stop();
            // Receiving and NonInvStorePrice each run one query. Any other value runs two.
            switch (cAsyncSettings.asyncPersMgr07_Cur)
            {
                case eAsync07.Receiving:
                    RunAsyncReceiveQuery();
                    break;
                case eAsync07.NonInvStorePrice:
                    RunAsyncNonInvStorePriceQuery();
                    break;
                default:
                    // A single default tick runs the purchase query and then the PO detail query,
                    // one after the other.
                    RunAsyncPurchaseQuery();
                    RunAsyncPoDetailQuery();
                    break;
            }
        }
        #endregion

        #region ASYNC08 -> SpeedMenu query
        /// <summary>
        /// Creates the slot-08 timer once from async08Delay, then starts or restarts it.
        /// </summary>
        private void timerAsyncDelay08_Start()
        {
            if (timerAsyncDelay08 == null)
            {
                timerAsyncDelay08 = new Timer();
                int temp = 1000 * (AsyncSettings.Default.async08Delay);
                timerAsyncDelay08.Interval = temp;
                timerAsyncDelay08.Tick += timerAsyncDelay08_Tick;
            }
            timerAsyncDelay08.Start();
        }
        private void timerAsyncDelay08_Tick(object sender, EventArgs e)
        {
            timerAsyncDelay08.Stop();
            // SpeedPage and GiftCardHeader each run their own loader. SaleCoupon depends on
            // _asyncDisableSingle. Everything else runs the speed menu query.
            switch (cAsyncSettings.asyncPersMgr08_Cur)
            {
                case eAsync08.SpeedPage:
                    RunAsyncSpeedPageQuery();
                    break;
                case eAsync08.GiftCardHeader:
                    RunAsyncGiftCardHeaderQuery();
                    break;
                case eAsync08.SaleCoupon:
                    // With the flag true, the SaleCoupon selector falls back to the speed menu
                    // query. Otherwise both coupon queries run, the first then the second.
                    if(_asyncDisableSingle == true) // Do not disable all asyncs option.
                        RunAsyncSpeedMenuQuery();
                    else
                    {
                        RunAsyncSaleCouponQuery();
                        RunAsyncSaleCouponQuery2();
                    }
                    break;
                default:
                    RunAsyncSpeedMenuQuery();
                    break;
            }
        }
        #endregion

        #region ASYNC09 -> Receipt query
        /// <summary>
        /// Creates the slot-09 timer once from async09Delay, then starts or restarts it.
        /// </summary>
        private void timerAsyncDelay09_Start()
        {
            if (timerAsyncDelay09 == null)
            {
                timerAsyncDelay09 = new Timer();
                int temp = 1000 * (AsyncSettings.Default.async09Delay);
                timerAsyncDelay09.Interval = temp;
                timerAsyncDelay09.Tick += timerAsyncDelay09_Tick;
            }
            timerAsyncDelay09.Start();
        }
        private void timerAsyncDelay09_Tick(object sender, EventArgs e)
        {
            timerAsyncDelay09.Stop();
            // ReceiptTender and SaleOrder are explicit. Any other selector value runs the receipt
            // query.
            switch (cAsyncSettings.asyncPersMgr09_Cur)
            {
                case eAsync09.ReceiptTender:
                    RunAsyncReceiptTenderQuery();
                    break;
                case eAsync09.SaleOrder:
                    RunAsyncSaleOrderQuery();
                    break;
                default:
                    RunAsyncReceiptQuery();
                    break;
            }
        }
        #endregion

        #region ASYNC10 -> Wkst query
        /// <summary>
        /// Creates the slot-10 timer once from async10Delay, then starts or restarts it.
        /// </summary>
        private void timerAsyncDelay10_Start()
        {
            if (timerAsyncDelay10 == null)
            {
                timerAsyncDelay10 = new Timer();
                int temp = 1000 * (AsyncSettings.Default.async10Delay);
                timerAsyncDelay10.Interval = temp;
                timerAsyncDelay10.Tick += timerAsyncDelay10_Tick;
            }
            timerAsyncDelay10.Start();
        }
        private void timerAsyncDelay10_Tick(object sender, EventArgs e)
        {
            timerAsyncDelay10.Stop();
            // Wkst, CompanyLocation and TenderType each have a case. Any other selector value runs
            // the inventory group query, not the workstation query.
            switch (cAsyncSettings.asyncPersMgr10_Cur)
            {
                case eAsync10.Wkst:
                    RunAsyncWkstQuery();
                    break;
                case eAsync10.CompanyLocation:
                    RunAsyncCompanyLocationQuery();
                    break;
                case eAsync10.TenderType:
                    RunAsyncTenderTypeQuery();
                    break;
                default:
                    RunAsyncInvGroupQuery();
                    break;
            }
        }
        #endregion

        #region ASYNC11 -> Role query
        /// <summary>
        /// Creates the slot-11 timer once from async11Delay, then starts or restarts it.
        /// </summary>
        private void timerAsyncDelay11_Start()
        {
            if (timerAsyncDelay11 == null)
            {
                timerAsyncDelay11 = new Timer();
                int temp = 1000 * (AsyncSettings.Default.async11Delay);
                timerAsyncDelay11.Interval = temp;
                timerAsyncDelay11.Tick += timerAsyncDelay11_Tick;
            }
            timerAsyncDelay11.Start();
        }
        private void timerAsyncDelay11_Tick(object sender, EventArgs e)
        {

            timerAsyncDelay11.Stop();
            // Z-out, service header, service item and service object each have a case. Any other
            // selector value runs the role query.
            switch (cAsyncSettings.asyncPersMgr11_Cur)
            {
                case eAsync11.Zout:
                    RunAsyncZoutQuery();
                    break;
                case eAsync11.ServiceHeader:
                    RunAsyncServiceOrderQuery();
                    break;
                case eAsync11.ServiceItem:
                    RunServiceItemQuery();
                    break;
                case eAsync11.ServiceObject:
                    RunServiceObjectQuery();
                    break;
                default:
                    RunAsyncRoleQuery();
                    break;
            }
        }
        #endregion

        #region ASYNC12 -> Transfer query
        /// <summary>
        /// Creates the slot-12 timer once from async12Delay, then starts or restarts it.
        /// </summary>
        private void timerAsyncDelay12_Start()
        {
            if (timerAsyncDelay12 == null)
            {
                timerAsyncDelay12 = new Timer();
                int temp = 1000 * (AsyncSettings.Default.async12Delay);
                timerAsyncDelay12.Interval = temp;
                timerAsyncDelay12.Tick += timerAsyncDelay12_Tick;
            }
            timerAsyncDelay12.Start();
        }
        private void timerAsyncDelay12_Tick(object sender, EventArgs e)
        {
            timerAsyncDelay12.Stop();
            // Transfer detail and transfer defect are explicit. Any other selector value runs the
            // transfer query.
            switch (cAsyncSettings.asyncPersMgr12_Cur)
            {
                case eAsync12.TransferDetail:
                    RunAsyncTransferDetailQuery();
                    break;
                case eAsync12.TransferDefect:
                    RunAsyncTransDefectQuery();
                    break;
                default:
                    RunAsyncTransferQuery();
                    break;
            }

        }
        #endregion

        #region ASYNC13 -> Receipt Header Paged
        /// <summary>
        /// Slot 13 has no selector: every tick runs the paged receipt header query.
        /// </summary>
        private void timerAsyncDelay13_Start()
        {
            if (timerAsyncDelay13 == null)
            {
                timerAsyncDelay13 = new Timer();
                int temp = 1000 * (AsyncSettings.Default.async13Delay);
                timerAsyncDelay13.Interval = temp;
                timerAsyncDelay13.Tick += timerAsyncDelay13_Tick;
            }
            timerAsyncDelay13.Start();
        }
        private void timerAsyncDelay13_Tick(object sender, EventArgs e)
        {
            timerAsyncDelay13.Stop();
            RunAsyncReceiptHeaderPagedQuery();
        }
        #endregion

        #region ASYNC14 -> Sales Order query
        /// <summary>
        /// Process SaleOrderQ async task.
        /// </summary>
        private void timerAsyncDelay14_Start()
        {
            // Follows the lazy create-and-start pattern with async14Delay. Each tick runs only the
            // old sales order load.
            if (timerAsyncDelay14 == null)
            {
                timerAsyncDelay14 = new Timer();
                int temp = 1000 * (AsyncSettings.Default.async14Delay);
                timerAsyncDelay14.Interval = temp;
                timerAsyncDelay14.Tick += timerAsyncDelay14_Tick;
            }
            timerAsyncDelay14.Start();
        }
        private void timerAsyncDelay14_Tick(object sender, EventArgs e)
        {
            timerAsyncDelay14.Stop();
            RunOldSalesOrderQuery();
        }
        #endregion

        #region ASYNC15 -> Receipt Charge query
        /// <summary>
        /// Process ReceiptCharge async task.
        /// </summary>
        private void timerAsyncDelay15_Start()
        {
            // Follows the same pattern with async15Delay. Each tick runs only the old receipt
            // charge load.
            if (timerAsyncDelay15 == null)
            {
                timerAsyncDelay15 = new Timer();
                int temp = 1000 * (AsyncSettings.Default.async15Delay);
                timerAsyncDelay15.Interval = temp;
                timerAsyncDelay15.Tick += timerAsyncDelay15_Tick;
            }
            timerAsyncDelay15.Start();
        }
        private void timerAsyncDelay15_Tick(object sender, EventArgs e)
        {
            timerAsyncDelay15.Stop();
            RunOldReceiptChargeQuery();
        }
        #endregion

        #region ASYNC16 -> Transfer query
        private void timerAsyncDelay16_Start()
        {
            // Follows the same pattern with async16Delay. Each tick runs only the old transfer
            // load.
            if (timerAsyncDelay16 == null)
            {
                timerAsyncDelay16 = new Timer();
                int temp = 1000 * (AsyncSettings.Default.async16Delay);
                timerAsyncDelay16.Interval = temp;
                timerAsyncDelay16.Tick += timerAsyncDelay16_Tick;
            }
            timerAsyncDelay16.Start();
        }
        private void timerAsyncDelay16_Tick(object sender, EventArgs e)
        {
            timerAsyncDelay16.Stop();
            RunOldTransferQuery();
        }
        #endregion

        #region ASYNC17 -> Service Order query
        /// <summary>
        /// Process SORepairOrder async task.
        /// </summary>
        private void timerAsyncDelay17_Start()
        {
            // Follows the same pattern with async17Delay. Each tick runs only the old service
            // order load.
            if (timerAsyncDelay17 == null)
            {
                timerAsyncDelay17 = new Timer();
                int temp = 1000 * (AsyncSettings.Default.async17Delay);
                timerAsyncDelay17.Interval = temp;
                timerAsyncDelay17.Tick += timerAsyncDelay17_Tick;
            }
            timerAsyncDelay17.Start();
        }
        private void timerAsyncDelay17_Tick(object sender, EventArgs e)
        {
            timerAsyncDelay17.Stop();
            RunOldServiceOrderQuery();
        }
        #endregion

        #region ASYNC18 -> Inventory (or Customer) query
        private void timerAsyncDelay18_Start()
        {
            // Follows the same pattern with async18Delay.
            if (timerAsyncDelay18 == null)
            {
                timerAsyncDelay18 = new Timer();
                int temp = 1000 * (AsyncSettings.Default.async18Delay);
                timerAsyncDelay18.Interval = temp;
                timerAsyncDelay18.Tick += timerAsyncDelay18_Tick;
            }
            timerAsyncDelay18.Start();
        }
        private void timerAsyncDelay18_Tick(object sender, EventArgs e)
        {
            timerAsyncDelay18.Stop();
            // Only OldInventory is chosen explicitly. Any other selector value runs the paged
            // customer query.
            switch (cAsyncSettings.asyncPersMgr18_Cur)
            {
                case eAsync18.OldInventory:
                    LoadOldInventory();
                    break;
                default:
                    RunAsyncCustomerPagedQuery();
                    break;
            }
        }
        #endregion

        #region ASYNC19 -> WebOrder query
        private void timerAsyncDelay19_Start()
        {
            // Follows the same pattern with async19Delay. Each tick runs only the web order query.
            if (timerAsyncDelay19 == null)
            {
                timerAsyncDelay19 = new Timer();
                int temp = 1000 * (AsyncSettings.Default.async19Delay);
                timerAsyncDelay19.Interval = temp;
                timerAsyncDelay19.Tick += timerAsyncDelay19_Tick;
            }
            timerAsyncDelay19.Start();
        }
        private void timerAsyncDelay19_Tick(object sender, EventArgs e)
        {
            timerAsyncDelay19.Stop();
            RunWebOrderQuery();
        }
        #endregion

        #region NavBar Events

        /// <summary>
        /// Shows the nav bar with the POS group visible and expanded. It hides the other groups it
        /// sets, hides the SO group and returns the tab control to tabBlank.
        /// </summary>
        private void mPOSBLBI_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.navBarControl1.Visible = true;
            this.mPOSNBG.Visible = true;
            this.mPOSNBG.Expanded = true;

            this.mReportsNBG.Visible = false;
            this.mReportsNBG.Expanded = false;

            this.mSetUpNBG.Visible = false;
            this.mSetUpNBG.Expanded = false;

            this.mSalesNBG.Visible = false;
            this.mSalesNBG.Expanded = false;

            this.mInventoryNBG.Visible = false;
            this.mInventoryNBG.Expanded = false;

            this.mClockInOutNBG.Visible = false;
            this.mClockInOutNBG.Expanded = false;

            this.mDashBoardNBG.Visible = false;
            this.mDashBoardNBG.Expanded = false;

            this.mHelpNBG.Visible = false;
            this.mHelpNBG.Expanded = false;

            this.mHelpNBG.Visible = false;
            this.mHelpNBG.Expanded = false;

            this.mSOGroup.Visible = false;

            this.xtraTabControl1.SelectedTabPage = tabBlank;
        }

        /// <summary>
        /// Hides the whole nav bar and its groups. The tab control then acts as a toggle between
        /// the report list and the blank page.
        /// </summary>
        private void mReportsBLBI_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.navBarControl1.Visible = false;
            this.mPOSNBG.Visible = false;
            this.mPOSNBG.Expanded = false;
            this.mSetUpNBG.Visible = false;
            this.mSetUpNBG.Expanded = false;
            this.mSalesNBG.Visible = false;
            this.mSalesNBG.Expanded = false;
            this.mInventoryNBG.Visible = false;
            this.mInventoryNBG.Expanded = false;
            this.mClockInOutNBG.Visible = false;
            this.mClockInOutNBG.Expanded = false;
            this.mDashBoardNBG.Visible = false;
            this.mDashBoardNBG.Expanded = false;
            this.mHelpNBG.Visible = false;
            this.mHelpNBG.Expanded = false;
            this.mHelpNBG.Visible = false;
            this.mHelpNBG.Expanded = false;
            this.mSOGroup.Visible = false;
            // Clicking from the blank page opens the report tab. Clicking while any other page is
            // selected returns to blank. So blank, click, reports, click, blank.
            if (this.xtraTabControl1.SelectedTabPage == tabBlank)
            {
                // The report tab is created once and kept. Because adding the tab and subscribing
                // to PmReconnect both sit in this branch, neither is repeated on later clicks.
                if (tabSalesReports == null)
                {
                    tabSalesReports = new cReportListTabPage();
                    // The page content is built from mPersMgr before the tab is added to the
                    // control.
                    tabSalesReports.BuildPage(mPersMgr);
                    tabSalesReports.PmReconnect += GetInstance_PmReconnect;
                    this.xtraTabControl1.TabPages.Add(tabSalesReports);
                }
                this.xtraTabControl1.SelectedTabPage = tabSalesReports;
            }
            else
                this.xtraTabControl1.SelectedTabPage = tabBlank;
        }

        /// <summary>
        /// Shows only the setup group. Each click also recomputes which setup items are visible, so
        /// a change in settings or in the signed-in employee shows on the next click.
        /// </summary>
        private void mSetupBLBI_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.navBarControl1.Visible = true;
            this.mPOSNBG.Visible = false;
            this.mPOSNBG.Expanded = false;
            this.mReportsNBG.Visible = false;
            this.mReportsNBG.Expanded = false;
            this.mSetUpNBG.Visible = true;
            this.mSetUpNBG.Expanded = true;
            this.mSalesNBG.Visible = false;
            this.mSalesNBG.Expanded = false;
            this.mInventoryNBG.Visible = false;
            this.mInventoryNBG.Expanded = false;
            this.mClockInOutNBG.Visible = false;
            this.mClockInOutNBG.Expanded = false;
            this.mDashBoardNBG.Visible = false;
            this.mDashBoardNBG.Expanded = false;
            this.mHelpNBG.Visible = false;
            this.mHelpNBG.Expanded = false;
            this.mSOGroup.Visible = false;

            this.xtraTabControl1.SelectedTabPage = tabBlank;

            buttonHistoryCutoff.Visible = TerminalSettings.Default.HistoryCutoffEnable;

            // These three items are shown only when cEmployee.CurrentIsSysAdmin is true at the
            // time of the click.
            navTopazTest.Visible = FrontEnd.Helper_Classes.cEmployee.CurrentIsSysAdmin;
            navTotalItemCount.Visible = FrontEnd.Helper_Classes.cEmployee.CurrentIsSysAdmin;
            navTechnicianToolkit.Visible = FrontEnd.Helper_Classes.cEmployee.CurrentIsSysAdmin;
            // Loyalty management is shown only when the configured processor name equals this
            // literal exactly. C# string == is an ordinal, case-sensitive comparison.
            navLoyaltyManage.Visible = FrontEnd.Settings.EPSSettings.Default.LoyaltyCard_Processor == "DataCap";
        }

        private void mSalesBLBI_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The demo check runs before any UI change, so a blocked click leaves the current
            // screen as it was.
            if (TerminalSettings.Default.isDemoVersion)
            {
                // Blocks once the receipt count reaches the limit. With a limit of 100, a count of
                // 99 passes and a count of 100 shows the message and returns.
                if (!(this.mReceiptHeader.Count < TerminalSettings.Default.DemoReceiptLimit))
                {
                    String sMessage = "You have reached Receipts limit for the demo version.";
                    DevExpress.XtraEditors.XtraMessageBox.Show(sMessage);
                    return;
                }
            }

            // Prepare for screen transition
            this.Cursor = Cursors.WaitCursor;
            // Every group and the nav bar itself are hidden before the sales screen opens.
            this.navBarControl1.Visible = false;
            this.mPOSNBG.Visible = false;
            this.mPOSNBG.Expanded = false;
            this.mReportsNBG.Visible = false;
            this.mReportsNBG.Expanded = false;
            this.mSetUpNBG.Visible = false;
            this.mSetUpNBG.Expanded = false;
            this.mSalesNBG.Visible = false;
            this.mSalesNBG.Expanded = false;
            this.mInventoryNBG.Visible = false;
            this.mInventoryNBG.Expanded = false;
            this.mClockInOutNBG.Visible = false;
            this.mClockInOutNBG.Expanded = false;
            this.mDashBoardNBG.Visible = false;
            this.mDashBoardNBG.Expanded = false;
            this.mHelpNBG.Visible = false;
            this.mHelpNBG.Expanded = false;
            this.mSOGroup.Visible = false;

            this.xtraTabControl1.SelectedTabPage = tabBlank;

            // The sales screen is opened only after the tab control has been reset to tabBlank.
            OpenSalesScreen();

        }

        private void mInventoryBLBI_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.navBarControl1.Visible = true;
            this.mPOSNBG.Visible = false;
            this.mPOSNBG.Expanded = false;
            this.mReportsNBG.Visible = false;
            this.mReportsNBG.Expanded = false;
            this.mSetUpNBG.Visible = false;
            this.mSetUpNBG.Expanded = false;
            this.mSalesNBG.Visible = false;
            this.mSalesNBG.Expanded = false;
            this.mInventoryNBG.Visible = true;
            this.mInventoryNBG.Expanded = true;
            this.mClockInOutNBG.Visible = false;
            this.mClockInOutNBG.Expanded = false;
            this.mDashBoardNBG.Visible = false;
            this.mDashBoardNBG.Expanded = false;
            this.mHelpNBG.Visible = false;
            this.mHelpNBG.Expanded = false;
            this.mSOGroup.Visible = false;

            this.xtraTabControl1.SelectedTabPage = tabBlank;
        }

        private void mClockInOutBLBI_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.navBarControl1.Visible = true;
            this.mPOSNBG.Visible = false;
            this.mPOSNBG.Expanded = false;
            this.mReportsNBG.Visible = false;
            this.mReportsNBG.Expanded = false;
            this.mSetUpNBG.Visible = false;
            this.mSetUpNBG.Expanded = false;
            this.mSalesNBG.Visible = false;
            this.mSalesNBG.Expanded = false;
            this.mInventoryNBG.Visible = false;
            this.mInventoryNBG.Expanded = false;
            this.mClockInOutNBG.Visible = true;
            this.mClockInOutNBG.Expanded = true;
            this.mDashBoardNBG.Visible = false;
            this.mDashBoardNBG.Expanded = false;
            this.mHelpNBG.Visible = false;
            this.mHelpNBG.Expanded = false;
            this.mSOGroup.Visible = false;

            this.xtraTabControl1.SelectedTabPage = tabBlank;
        }

        private void mDashBoardBLBI_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The wait cursor is set here and reset after ShowForm returns, so it covers the
            // dashboard call.
            this.Cursor = Cursors.WaitCursor;
            this.navBarControl1.Visible = true;
            this.mPOSNBG.Visible = false;
            this.mPOSNBG.Expanded = false;
            this.mReportsNBG.Visible = false;
            this.mReportsNBG.Expanded = false;
            this.mSetUpNBG.Visible = false;
            this.mSetUpNBG.Expanded = false;
            this.mSalesNBG.Visible = false;
            this.mSalesNBG.Expanded = false;
            this.mInventoryNBG.Visible = false;
            this.mInventoryNBG.Expanded = false;
            this.mClockInOutNBG.Visible = false;
            this.mClockInOutNBG.Expanded = false;
            // This handler also hides the dashboard group. The nav bar stays visible, but it
            // leaves no group shown.
            this.mDashBoardNBG.Visible = false;
            this.mDashBoardNBG.Expanded = false;
            this.mHelpNBG.Visible = false;
            this.mHelpNBG.Expanded = false;
            this.mSOGroup.Visible = false;

            this.xtraTabControl1.SelectedTabPage = tabBlank;

            xDashboardV2.ShowForm(mPersMgr);
            this.Cursor = Cursors.Default;
        }

        private void mHelpBLBI_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.navBarControl1.Visible = true;
            this.mPOSNBG.Visible = false;
            this.mPOSNBG.Expanded = false;
            this.mReportsNBG.Visible = false;
            this.mReportsNBG.Expanded = false;
            this.mSetUpNBG.Visible = false;
            this.mSetUpNBG.Expanded = false;
            this.mSalesNBG.Visible = false;
            this.mSalesNBG.Expanded = false;
            this.mInventoryNBG.Visible = false;
            this.mInventoryNBG.Expanded = false;
            this.mClockInOutNBG.Visible = false;
            this.mClockInOutNBG.Expanded = false;
            this.mDashBoardNBG.Visible = false;
            this.mDashBoardNBG.Expanded = false;
            this.mHelpNBG.Visible = true;
            this.mHelpNBG.Expanded = true;
            this.mSOGroup.Visible = false;

            this.xtraTabControl1.SelectedTabPage = tabBlank;
        }

        private void mLogoutBLBI_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Blank is selected before Logout runs, so no work page stays selected behind the
            // login step.
            this.xtraTabControl1.SelectedTabPage = tabBlank;
            Logout();
        }

        /// <summary>
        /// Resets the active session and then runs the login and permission refresh steps.
        /// </summary>
        private void Logout()
        {
            SessionViewModel session = SessionViewModel.Active;
            session.Username = string.Empty;
            session.Password = string.Empty;
            session.Domain = string.Empty;
            session.LoggedIn = false;
            session.Employee = null;
            // A new empty collection is assigned rather than null, so code that reads permissions
            // after logout sees an empty list.
            session.EmployeePermissions = new System.Collections.ObjectModel.ObservableCollection<string>();
            // The permission and security refresh calls run after ShowLogin, so they act on
            // whatever session state ShowLogin leaves.
            ShowLogin();
            RetrievePermissionsSwitch();
            CheckSecuritySettings();
            ChangeButtonSettingsForPermissions();
        }
        #endregion
    }
}
