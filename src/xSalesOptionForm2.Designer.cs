namespace FrontEnd
{
    partial class xSalesOptionForm2
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraEditors.TileItemElement tileItemElement1 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement2 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement3 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement4 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement5 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement6 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement7 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement8 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement9 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement10 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement11 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement12 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement13 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement14 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement15 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement16 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement17 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement18 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement19 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement20 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement21 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement22 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement23 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement24 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement25 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement26 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement27 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement28 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement29 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement30 = new DevExpress.XtraEditors.TileItemElement();
            this.tileControl1 = new DevExpress.XtraEditors.TileControl();
            this.tileGroup2 = new DevExpress.XtraEditors.TileGroup();
            this.tileSwitchScreen = new DevExpress.XtraEditors.TileItem();
            this.tileItemNotes = new DevExpress.XtraEditors.TileItem();
            this.tileReceiptNotes = new DevExpress.XtraEditors.TileItem();
            this.tileSalesPerson = new DevExpress.XtraEditors.TileItem();
            this.tileTimeClock = new DevExpress.XtraEditors.TileItem();
            this.tileXout = new DevExpress.XtraEditors.TileItem();
            this.tileZout = new DevExpress.XtraEditors.TileItem();
            this.tileCancelDisc = new DevExpress.XtraEditors.TileItem();
            this.tileSalesOrder = new DevExpress.XtraEditors.TileItem();
            this.tileSalesOrderList = new DevExpress.XtraEditors.TileItem();
            this.tileTillAdjust = new DevExpress.XtraEditors.TileItem();
            this.tileReviewSales = new DevExpress.XtraEditors.TileItem();
            this.tileGiftCard = new DevExpress.XtraEditors.TileItem();
            this.tileEmpSalesReport = new DevExpress.XtraEditors.TileItem();
            this.tileEmpSalesReportDetail = new DevExpress.XtraEditors.TileItem();
            this.tileEmpCheckout = new DevExpress.XtraEditors.TileItem();
            this.tileGeneralDiscount = new DevExpress.XtraEditors.TileItem();
            this.tileReferralType = new DevExpress.XtraEditors.TileItem();
            this.tileMarkDefective = new DevExpress.XtraEditors.TileItem();
            this.tileMarkLostSale = new DevExpress.XtraEditors.TileItem();
            this.tileMarkGiftRec = new DevExpress.XtraEditors.TileItem();
            this.tileTaxExempt = new DevExpress.XtraEditors.TileItem();
            this.tileSetTaxRate = new DevExpress.XtraEditors.TileItem();
            this.tilePriceLevel = new DevExpress.XtraEditors.TileItem();
            this.tileLoyaltyLookup = new DevExpress.XtraEditors.TileItem();
            this.tilePickTicket = new DevExpress.XtraEditors.TileItem();
            this.tileDemoReceipt = new DevExpress.XtraEditors.TileItem();
            this.tileImportCounts = new DevExpress.XtraEditors.TileItem();
            this.tileClose = new DevExpress.XtraEditors.TileItem();
            this.tilePackageList = new DevExpress.XtraEditors.TileItem();
            this.SuspendLayout();
            // 
            // tileControl1
            // 
            this.tileControl1.AllowDrag = false;
            this.tileControl1.AllowSelectedItem = true;
            this.tileControl1.AppearanceItem.Normal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(222)))), ((int)(((byte)(244)))));
            this.tileControl1.AppearanceItem.Normal.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(184)))), ((int)(((byte)(229)))));
            this.tileControl1.AppearanceItem.Normal.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(113)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.tileControl1.AppearanceItem.Normal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(37)))), ((int)(((byte)(127)))));
            this.tileControl1.AppearanceItem.Normal.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.tileControl1.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileControl1.AppearanceItem.Normal.Options.UseBorderColor = true;
            this.tileControl1.AppearanceItem.Normal.Options.UseForeColor = true;
            this.tileControl1.AppearanceItem.Selected.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.tileControl1.AppearanceItem.Selected.ForeColor = System.Drawing.Color.Black;
            this.tileControl1.AppearanceItem.Selected.Options.UseBackColor = true;
            this.tileControl1.AppearanceItem.Selected.Options.UseForeColor = true;
            this.tileControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tileControl1.DragSize = new System.Drawing.Size(0, 0);
            this.tileControl1.Groups.Add(this.tileGroup2);
            this.tileControl1.IndentBetweenItems = 3;
            this.tileControl1.ItemSize = 60;
            this.tileControl1.Location = new System.Drawing.Point(0, 0);
            this.tileControl1.MaxId = 53;
            this.tileControl1.Name = "tileControl1";
            this.tileControl1.Padding = new System.Windows.Forms.Padding(1);
            this.tileControl1.RowCount = 9;
            this.tileControl1.ScrollMode = DevExpress.XtraEditors.TileControlScrollMode.ScrollBar;
            this.tileControl1.SelectedItem = this.tilePackageList;
            this.tileControl1.Size = new System.Drawing.Size(627, 504);
            this.tileControl1.TabIndex = 1;
            this.tileControl1.Text = "tileControl1";
            // 
            // tileGroup2
            // 
            this.tileGroup2.Items.Add(this.tileSwitchScreen);
            this.tileGroup2.Items.Add(this.tileItemNotes);
            this.tileGroup2.Items.Add(this.tileReceiptNotes);
            this.tileGroup2.Items.Add(this.tileSalesPerson);
            this.tileGroup2.Items.Add(this.tileTimeClock);
            this.tileGroup2.Items.Add(this.tileXout);
            this.tileGroup2.Items.Add(this.tileZout);
            this.tileGroup2.Items.Add(this.tileCancelDisc);
            this.tileGroup2.Items.Add(this.tileSalesOrder);
            this.tileGroup2.Items.Add(this.tileSalesOrderList);
            this.tileGroup2.Items.Add(this.tileTillAdjust);
            this.tileGroup2.Items.Add(this.tileReviewSales);
            this.tileGroup2.Items.Add(this.tileGiftCard);
            this.tileGroup2.Items.Add(this.tileEmpSalesReport);
            this.tileGroup2.Items.Add(this.tileEmpSalesReportDetail);
            this.tileGroup2.Items.Add(this.tileEmpCheckout);
            this.tileGroup2.Items.Add(this.tileGeneralDiscount);
            this.tileGroup2.Items.Add(this.tileReferralType);
            this.tileGroup2.Items.Add(this.tileMarkDefective);
            this.tileGroup2.Items.Add(this.tileMarkLostSale);
            this.tileGroup2.Items.Add(this.tileMarkGiftRec);
            this.tileGroup2.Items.Add(this.tileTaxExempt);
            this.tileGroup2.Items.Add(this.tileSetTaxRate);
            this.tileGroup2.Items.Add(this.tilePriceLevel);
            this.tileGroup2.Items.Add(this.tileLoyaltyLookup);
            this.tileGroup2.Items.Add(this.tilePickTicket);
            this.tileGroup2.Items.Add(this.tileDemoReceipt);
            this.tileGroup2.Items.Add(this.tileImportCounts);
            this.tileGroup2.Items.Add(this.tileClose);
            this.tileGroup2.Items.Add(this.tilePackageList);
            this.tileGroup2.Name = "tileGroup2";
            this.tileGroup2.Text = null;
            // 
            // tileSwitchScreen
            // 
            tileItemElement1.Text = "Switch to Speed Menu";
            this.tileSwitchScreen.Elements.Add(tileItemElement1);
            this.tileSwitchScreen.Id = 22;
            this.tileSwitchScreen.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileSwitchScreen.Name = "tileSwitchScreen";
            this.tileSwitchScreen.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileSwitchScreen_ItemClick);
            // 
            // tileItemNotes
            // 
            tileItemElement2.Text = "Add Item Notes";
            this.tileItemNotes.Elements.Add(tileItemElement2);
            this.tileItemNotes.Id = 23;
            this.tileItemNotes.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItemNotes.Name = "tileItemNotes";
            this.tileItemNotes.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItemNotes_ItemClick);
            // 
            // tileReceiptNotes
            // 
            tileItemElement3.Text = "Receipt Notes";
            this.tileReceiptNotes.Elements.Add(tileItemElement3);
            this.tileReceiptNotes.Id = 24;
            this.tileReceiptNotes.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileReceiptNotes.Name = "tileReceiptNotes";
            this.tileReceiptNotes.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileReceiptNotes_ItemClick);
            // 
            // tileSalesPerson
            // 
            tileItemElement4.Text = "Add Sales Person";
            this.tileSalesPerson.Elements.Add(tileItemElement4);
            this.tileSalesPerson.Id = 25;
            this.tileSalesPerson.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileSalesPerson.Name = "tileSalesPerson";
            this.tileSalesPerson.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileSalesPerson_ItemClick);
            // 
            // tileTimeClock
            // 
            tileItemElement5.Text = "Clock-In/Out";
            this.tileTimeClock.Elements.Add(tileItemElement5);
            this.tileTimeClock.Id = 26;
            this.tileTimeClock.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileTimeClock.Name = "tileTimeClock";
            this.tileTimeClock.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileTimeClock_ItemClick);
            // 
            // tileXout
            // 
            tileItemElement6.Text = "Run Xout";
            this.tileXout.Elements.Add(tileItemElement6);
            this.tileXout.Id = 28;
            this.tileXout.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileXout.Name = "tileXout";
            this.tileXout.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileXout_ItemClick);
            // 
            // tileZout
            // 
            tileItemElement7.Text = "Run Zout";
            this.tileZout.Elements.Add(tileItemElement7);
            this.tileZout.Id = 29;
            this.tileZout.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileZout.Name = "tileZout";
            this.tileZout.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileZout_ItemClick);
            // 
            // tileCancelDisc
            // 
            tileItemElement8.Text = "Cancel Coupons/Discounts";
            this.tileCancelDisc.Elements.Add(tileItemElement8);
            this.tileCancelDisc.Id = 30;
            this.tileCancelDisc.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileCancelDisc.Name = "tileCancelDisc";
            this.tileCancelDisc.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileCancelDisc_ItemClick);
            // 
            // tileSalesOrder
            // 
            tileItemElement9.Text = "Sales Order";
            this.tileSalesOrder.Elements.Add(tileItemElement9);
            this.tileSalesOrder.Id = 31;
            this.tileSalesOrder.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileSalesOrder.Name = "tileSalesOrder";
            this.tileSalesOrder.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileSalesOrder_ItemClick);
            // 
            // tileSalesOrderList
            // 
            tileItemElement10.Text = "Sales Order List";
            this.tileSalesOrderList.Elements.Add(tileItemElement10);
            this.tileSalesOrderList.Id = 51;
            this.tileSalesOrderList.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileSalesOrderList.Name = "tileSalesOrderList";
            this.tileSalesOrderList.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileSalesOrderList_ItemClick);
            // 
            // tileTillAdjust
            // 
            tileItemElement11.Text = "Till Adjust";
            this.tileTillAdjust.Elements.Add(tileItemElement11);
            this.tileTillAdjust.Id = 32;
            this.tileTillAdjust.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileTillAdjust.Name = "tileTillAdjust";
            this.tileTillAdjust.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileTillAdjust_ItemClick);
            // 
            // tileReviewSales
            // 
            tileItemElement12.Text = "Review Sales History";
            this.tileReviewSales.Elements.Add(tileItemElement12);
            this.tileReviewSales.Id = 33;
            this.tileReviewSales.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileReviewSales.Name = "tileReviewSales";
            this.tileReviewSales.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileReviewSales_ItemClick);
            // 
            // tileGiftCard
            // 
            tileItemElement13.Text = "Gift Card Maintenance";
            this.tileGiftCard.Elements.Add(tileItemElement13);
            this.tileGiftCard.Id = 34;
            this.tileGiftCard.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileGiftCard.Name = "tileGiftCard";
            this.tileGiftCard.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileGiftCard_ItemClick);
            // 
            // tileEmpSalesReport
            // 
            tileItemElement14.Text = "Employee Sales Report";
            this.tileEmpSalesReport.Elements.Add(tileItemElement14);
            this.tileEmpSalesReport.Id = 35;
            this.tileEmpSalesReport.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileEmpSalesReport.Name = "tileEmpSalesReport";
            this.tileEmpSalesReport.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileEmpSalesReport_ItemClick);
            // 
            // tileEmpSalesReportDetail
            // 
            tileItemElement15.Text = "Employee Sales Report Detail";
            this.tileEmpSalesReportDetail.Elements.Add(tileItemElement15);
            this.tileEmpSalesReportDetail.Id = 36;
            this.tileEmpSalesReportDetail.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileEmpSalesReportDetail.Name = "tileEmpSalesReportDetail";
            this.tileEmpSalesReportDetail.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileEmpSalesReportDetail_ItemClick);
            // 
            // tileEmpCheckout
            // 
            tileItemElement16.Text = "Run Employee Checkout";
            this.tileEmpCheckout.Elements.Add(tileItemElement16);
            this.tileEmpCheckout.Id = 37;
            this.tileEmpCheckout.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileEmpCheckout.Name = "tileEmpCheckout";
            this.tileEmpCheckout.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileEmpCheckout_ItemClick);
            // 
            // tileGeneralDiscount
            // 
            tileItemElement17.Text = "Apply General Discount";
            this.tileGeneralDiscount.Elements.Add(tileItemElement17);
            this.tileGeneralDiscount.Id = 38;
            this.tileGeneralDiscount.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileGeneralDiscount.Name = "tileGeneralDiscount";
            this.tileGeneralDiscount.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileGeneralDiscount_ItemClick);
            // 
            // tileReferralType
            // 
            tileItemElement18.Text = "Set Referral Type";
            this.tileReferralType.Elements.Add(tileItemElement18);
            this.tileReferralType.Id = 39;
            this.tileReferralType.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileReferralType.Name = "tileReferralType";
            this.tileReferralType.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileReferralType_ItemClick);
            // 
            // tileMarkDefective
            // 
            tileItemElement19.Text = "Create Defective Receipt";
            this.tileMarkDefective.Elements.Add(tileItemElement19);
            this.tileMarkDefective.Id = 40;
            this.tileMarkDefective.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileMarkDefective.Name = "tileMarkDefective";
            this.tileMarkDefective.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileMarkDefective_ItemClick);
            // 
            // tileMarkLostSale
            // 
            tileItemElement20.Text = "Create Lost Sale Receipt";
            this.tileMarkLostSale.Elements.Add(tileItemElement20);
            this.tileMarkLostSale.Id = 41;
            this.tileMarkLostSale.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileMarkLostSale.Name = "tileMarkLostSale";
            this.tileMarkLostSale.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileMarkLostSale_ItemClick);
            // 
            // tileMarkGiftRec
            // 
            tileItemElement21.Text = "Mark Gift Receipt";
            this.tileMarkGiftRec.Elements.Add(tileItemElement21);
            this.tileMarkGiftRec.Id = 42;
            this.tileMarkGiftRec.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileMarkGiftRec.Name = "tileMarkGiftRec";
            this.tileMarkGiftRec.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileMarkGiftRec_ItemClick);
            // 
            // tileTaxExempt
            // 
            tileItemElement22.Text = "Mark Tax Exempt";
            this.tileTaxExempt.Elements.Add(tileItemElement22);
            this.tileTaxExempt.Id = 43;
            this.tileTaxExempt.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileTaxExempt.Name = "tileTaxExempt";
            this.tileTaxExempt.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileTaxExempt_ItemClick);
            // 
            // tileSetTaxRate
            // 
            tileItemElement23.Text = "Set Tax Rate";
            this.tileSetTaxRate.Elements.Add(tileItemElement23);
            this.tileSetTaxRate.Id = 44;
            this.tileSetTaxRate.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileSetTaxRate.Name = "tileSetTaxRate";
            this.tileSetTaxRate.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileSetTaxRate_ItemClick);
            // 
            // tilePriceLevel
            // 
            tileItemElement24.Text = "Set Price Level";
            this.tilePriceLevel.Elements.Add(tileItemElement24);
            this.tilePriceLevel.Id = 45;
            this.tilePriceLevel.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tilePriceLevel.Name = "tilePriceLevel";
            this.tilePriceLevel.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tilePriceLevel_ItemClick);
            // 
            // tileLoyaltyLookup
            // 
            tileItemElement25.Text = "Loyalty Lookup";
            this.tileLoyaltyLookup.Elements.Add(tileItemElement25);
            this.tileLoyaltyLookup.Id = 46;
            this.tileLoyaltyLookup.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileLoyaltyLookup.Name = "tileLoyaltyLookup";
            this.tileLoyaltyLookup.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileLoyaltyLookup_ItemClick);
            // 
            // tilePickTicket
            // 
            tileItemElement26.Text = "Print Pick Ticket";
            this.tilePickTicket.Elements.Add(tileItemElement26);
            this.tilePickTicket.Id = 47;
            this.tilePickTicket.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tilePickTicket.Name = "tilePickTicket";
            this.tilePickTicket.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tilePickTicket_ItemClick);
            // 
            // tileDemoReceipt
            // 
            tileItemElement27.Text = "Create Demo Receipt";
            this.tileDemoReceipt.Elements.Add(tileItemElement27);
            this.tileDemoReceipt.Id = 48;
            this.tileDemoReceipt.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileDemoReceipt.Name = "tileDemoReceipt";
            this.tileDemoReceipt.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileDemoReceipt_ItemClick);
            // 
            // tileImportCounts
            // 
            tileItemElement28.Text = "Import Counts";
            this.tileImportCounts.Elements.Add(tileItemElement28);
            this.tileImportCounts.Id = 49;
            this.tileImportCounts.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileImportCounts.Name = "tileImportCounts";
            this.tileImportCounts.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileImportCounts_ItemClick);
            // 
            // tileClose
            // 
            tileItemElement29.Text = "Close";
            this.tileClose.Elements.Add(tileItemElement29);
            this.tileClose.Id = 50;
            this.tileClose.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileClose.Name = "tileClose";
            this.tileClose.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileClose_ItemClick);
            // 
            // tilePackageList
            // 
            tileItemElement30.Text = "Packages List";
            this.tilePackageList.Elements.Add(tileItemElement30);
            this.tilePackageList.Id = 52;
            this.tilePackageList.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tilePackageList.Name = "tilePackageList";
            this.tilePackageList.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tilePackageList_ItemClick);
            // 
            // xSalesOptionForm2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(627, 504);
            this.ControlBox = false;
            this.Controls.Add(this.tileControl1);
            this.Name = "xSalesOptionForm2";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xSalesOptionForm2";
            this.Load += new System.EventHandler(this.xSalesOptionForm2_Load);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.TileControl tileControl1;
        private DevExpress.XtraEditors.TileGroup tileGroup2;
        private DevExpress.XtraEditors.TileItem tileSwitchScreen;
        private DevExpress.XtraEditors.TileItem tileItemNotes;
        private DevExpress.XtraEditors.TileItem tileReceiptNotes;
        private DevExpress.XtraEditors.TileItem tileSalesPerson;
        private DevExpress.XtraEditors.TileItem tileTimeClock;
        private DevExpress.XtraEditors.TileItem tileXout;
        private DevExpress.XtraEditors.TileItem tileZout;
        private DevExpress.XtraEditors.TileItem tileCancelDisc;
        private DevExpress.XtraEditors.TileItem tileSalesOrder;
        private DevExpress.XtraEditors.TileItem tileTillAdjust;
        private DevExpress.XtraEditors.TileItem tileReviewSales;
        private DevExpress.XtraEditors.TileItem tileGiftCard;
        private DevExpress.XtraEditors.TileItem tileEmpSalesReport;
        private DevExpress.XtraEditors.TileItem tileEmpSalesReportDetail;
        private DevExpress.XtraEditors.TileItem tileEmpCheckout;
        private DevExpress.XtraEditors.TileItem tileGeneralDiscount;
        private DevExpress.XtraEditors.TileItem tileReferralType;
        private DevExpress.XtraEditors.TileItem tileMarkDefective;
        private DevExpress.XtraEditors.TileItem tileMarkLostSale;
        private DevExpress.XtraEditors.TileItem tileMarkGiftRec;
        private DevExpress.XtraEditors.TileItem tileTaxExempt;
        private DevExpress.XtraEditors.TileItem tileSetTaxRate;
        private DevExpress.XtraEditors.TileItem tilePriceLevel;
        private DevExpress.XtraEditors.TileItem tileLoyaltyLookup;
        private DevExpress.XtraEditors.TileItem tilePickTicket;
        private DevExpress.XtraEditors.TileItem tileDemoReceipt;
        private DevExpress.XtraEditors.TileItem tileImportCounts;
        private DevExpress.XtraEditors.TileItem tileClose;
        private DevExpress.XtraEditors.TileItem tileSalesOrderList;
        private DevExpress.XtraEditors.TileItem tilePackageList;
    }
}
