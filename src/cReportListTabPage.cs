using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;

namespace FrontEnd
{
    /// <summary>
    /// The main window's Reports page: one button per report, in groups. A click asks the main
    /// window to run the report through the same handler its menu and nav items use; when the
    /// manager has lost its connection the page first raises PmReconnect.
    /// </summary>
    public class cReportListTabPage : DevExpress.XtraTab.XtraTabPage
    {
        public event MainFormTrigger PmReconnect = delegate { };

        PersistenceManager mPersMgr;
        FlowLayoutPanel mPanel;

        // Group caption, then (button name, caption) pairs; the name is the main window's handler
        // without "_Click".
        static readonly string[][] mReports = new string[][]
        {
            new[] { "Sales", "reportSalesByCatgButton", "Sales By Category", "reportSalesByDeptButton", "Sales By Department",
                "reportSalesByItemButton", "Sales By Item", "reportTopSellersButton", "Top Sellers",
                "reportItemSalesEmpButton", "Item Sales By Employee", "reportAvgPerTransButton", "Avg $ Per Transaction" },
            new[] { "Employees", "reportCommissionButton", "Commission", "reportCommissionDetailButton", "Commission Detail",
                "reportEmpTopSalesButton", "Employee Top Sales", "reportTimeClockButton", "Time Clock",
                "reportTimeClockDetailButton", "Time Clock Detail" },
            new[] { "Drawer", "reportCashDrawerButton", "Cash Drawer", "reportTillAdjustButton", "Till Adjust",
                "reportFormerXoutButton", "Former X-Out", "reportGCHistButton", "Gift Card History" },
            new[] { "Inventory", "reportInvOnHandButton", "Inventory On-Hand", "reportInvStockButton", "Inventory Stock",
                "reportAvailSnButton", "Available SN" },
            new[] { "Service", "buttonServiceJobCost", "Service Job Cost" }
        };

        public cReportListTabPage()
        {
            Text = "Reports";
            Name = "tabSalesReports";
        }

        /// <summary>Lays the buttons out; called once, before the page is added to the tab control.</summary>
        public void BuildPage(PersistenceManager pPersMgr)
        {
            mPersMgr = pPersMgr;
            mPanel = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true, FlowDirection = FlowDirection.TopDown, WrapContents = true };
            foreach (string[] aGroup in mReports)
            {
                LabelControl aLabel = new LabelControl { Text = aGroup[0], AutoSize = false, Size = new Size(180, 24), Margin = new Padding(8, 12, 8, 2) };
                aLabel.Font = new Font("Tahoma", 10F, FontStyle.Bold);
                mPanel.Controls.Add(aLabel);
                for (int xx = 1; xx < aGroup.Length; xx += 2)
                {
                    SimpleButton aButton = new SimpleButton { Name = aGroup[xx], Text = aGroup[xx + 1], Size = new Size(180, 40), Margin = new Padding(8, 2, 8, 2) };
                    aButton.Click += ReportButton_Click;
                    mPanel.Controls.Add(aButton);
                }
            }
            Controls.Add(mPanel);
        }

        /// <summary>The names of the report buttons, in page order.</summary>
        public string[] ButtonNames
        {
            get
            {
                System.Collections.Generic.List<string> aNames = new System.Collections.Generic.List<string>();
                foreach (string[] aGroup in mReports)
                    for (int xx = 1; xx < aGroup.Length; xx += 2) aNames.Add(aGroup[xx]);
                return aNames.ToArray();
            }
        }

        private void ReportButton_Click(object sender, EventArgs e)
        {
            if (mPersMgr != null && !mPersMgr.IsConnected) PmReconnect(new evMainForm(eMainFormTrigger.Pm_Reconnect));
            XtraMainForm2 aMain = FindForm() as XtraMainForm2;
            if (aMain != null) aMain.RunReport(((Control)sender).Name, sender);
        }
    }
}
