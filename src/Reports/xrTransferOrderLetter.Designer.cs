namespace FrontEnd.Reports
{
    partial class xrTransferOrderLetter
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

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraReports.UI.XRSummary xrSummary1 = new DevExpress.XtraReports.UI.XRSummary();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.xrLine4 = new DevExpress.XtraReports.UI.XRLine();
            this.mTitleLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xSourceStore = new DevExpress.XtraReports.UI.XRLabel();
            this.xDestStore = new DevExpress.XtraReports.UI.XRLabel();
            this.xTransferDate = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine3 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            this.xUsername = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            this.labelAttribute = new DevExpress.XtraReports.UI.XRLabel();
            this.dAddress1 = new DevExpress.XtraReports.UI.XRLabel();
            this.dAddress2 = new DevExpress.XtraReports.UI.XRLabel();
            this.sAddress1 = new DevExpress.XtraReports.UI.XRLabel();
            this.sAddress2 = new DevExpress.XtraReports.UI.XRLabel();
            this.sCity = new DevExpress.XtraReports.UI.XRLabel();
            this.sState = new DevExpress.XtraReports.UI.XRLabel();
            this.sZip = new DevExpress.XtraReports.UI.XRLabel();
            this.dCity = new DevExpress.XtraReports.UI.XRLabel();
            this.dState = new DevExpress.XtraReports.UI.XRLabel();
            this.dZip = new DevExpress.XtraReports.UI.XRLabel();
            this.xTransferNum = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel11 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel10 = new DevExpress.XtraReports.UI.XRLabel();
            this.xCompanyName = new DevExpress.XtraReports.UI.XRLabel();
            this.xAddOnLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.xAddOnLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xAddOnDetail2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xAddOnDetail = new DevExpress.XtraReports.UI.XRLabel();
            this.mItemNum = new DevExpress.XtraReports.UI.XRLabel();
            this.mQty = new DevExpress.XtraReports.UI.XRLabel();
            this.mDescription = new DevExpress.XtraReports.UI.XRLabel();
            this.xSize = new DevExpress.XtraReports.UI.XRLabel();
            this.xAttribute = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPrice = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.xTotalQty = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.xrLabel9 = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xSize,
            this.mDescription,
            this.xrPrice,
            this.xAttribute,
            this.xAddOnDetail,
            this.xAddOnDetail2,
            this.mQty,
            this.mItemNum});
            this.Detail.HeightF = 17F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 50F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 50F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.sState,
            this.sCity,
            this.dCity,
            this.sZip,
            this.dAddress2,
            this.dAddress1,
            this.sAddress2,
            this.sAddress1,
            this.xCompanyName,
            this.xrLabel10,
            this.xAddOnLabel2,
            this.xAddOnLabel,
            this.dZip,
            this.dState,
            this.xrLabel11,
            this.xTransferNum,
            this.xDestStore,
            this.xSourceStore,
            this.xrLine1,
            this.xTransferDate,
            this.mTitleLabel,
            this.xrLine4,
            this.xrLabel2,
            this.xrLabel1,
            this.xUsername,
            this.xrLabel6,
            this.labelAttribute,
            this.xrLabel7,
            this.xrLabel3,
            this.xrLine3,
            this.xrLabel5,
            this.xrLabel4});
            this.PageHeader.HeightF = 291F;
            this.PageHeader.Name = "PageHeader";
            // 
            // xrLine4
            // 
            this.xrLine4.LineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.xrLine4.LocationFloat = new DevExpress.Utils.PointFloat(17F, 0F);
            this.xrLine4.Name = "xrLine4";
            this.xrLine4.SizeF = new System.Drawing.SizeF(700F, 8F);
            // 
            // mTitleLabel
            // 
            this.mTitleLabel.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.mTitleLabel.LocationFloat = new DevExpress.Utils.PointFloat(0F, 7.999992F);
            this.mTitleLabel.Name = "mTitleLabel";
            this.mTitleLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mTitleLabel.SizeF = new System.Drawing.SizeF(642F, 24F);
            this.mTitleLabel.StylePriority.UseFont = false;
            this.mTitleLabel.StylePriority.UseTextAlignment = false;
            this.mTitleLabel.Text = "Transfer Order";
            this.mTitleLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLabel1
            // 
            this.xrLabel1.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 125F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(100F, 25F);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.Text = "Source Store:";
            // 
            // xrLabel2
            // 
            this.xrLabel2.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(333F, 125F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(100F, 25F);
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.Text = "Dest Store:";
            // 
            // xSourceStore
            // 
            this.xSourceStore.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xSourceStore.LocationFloat = new DevExpress.Utils.PointFloat(108F, 125F);
            this.xSourceStore.Name = "xSourceStore";
            this.xSourceStore.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xSourceStore.SizeF = new System.Drawing.SizeF(158F, 25F);
            this.xSourceStore.StylePriority.UseFont = false;
            this.xSourceStore.Text = "xSourceStore";
            // 
            // xDestStore
            // 
            this.xDestStore.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xDestStore.LocationFloat = new DevExpress.Utils.PointFloat(442F, 125F);
            this.xDestStore.Name = "xDestStore";
            this.xDestStore.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xDestStore.SizeF = new System.Drawing.SizeF(158F, 25F);
            this.xDestStore.StylePriority.UseFont = false;
            this.xDestStore.Text = "xDestStore";
            // 
            // xTransferDate
            // 
            this.xTransferDate.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xTransferDate.LocationFloat = new DevExpress.Utils.PointFloat(0F, 49.00001F);
            this.xTransferDate.Name = "xTransferDate";
            this.xTransferDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xTransferDate.SizeF = new System.Drawing.SizeF(642F, 17F);
            this.xTransferDate.StylePriority.UseFont = false;
            this.xTransferDate.StylePriority.UseTextAlignment = false;
            this.xTransferDate.Text = "xTransferDate";
            this.xTransferDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLine1
            // 
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(17F, 242F);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new System.Drawing.SizeF(233F, 8F);
            // 
            // xrLine3
            // 
            this.xrLine3.LineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.xrLine3.LocationFloat = new DevExpress.Utils.PointFloat(8F, 283F);
            this.xrLine3.Name = "xrLine3";
            this.xrLine3.SizeF = new System.Drawing.SizeF(981.9999F, 8F);
            // 
            // xrLabel3
            // 
            this.xrLabel3.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(175F, 267F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(250F, 16F);
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.Text = "Description";
            // 
            // xrLabel4
            // 
            this.xrLabel4.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(8F, 267F);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel4.SizeF = new System.Drawing.SizeF(83F, 16F);
            this.xrLabel4.StylePriority.UseFont = false;
            this.xrLabel4.Text = "ItemNum";
            // 
            // xrLabel5
            // 
            this.xrLabel5.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(866F, 267F);
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel5.SizeF = new System.Drawing.SizeF(42F, 16F);
            this.xrLabel5.StylePriority.UseFont = false;
            this.xrLabel5.StylePriority.UseTextAlignment = false;
            this.xrLabel5.Text = "Qty";
            this.xrLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel6
            // 
            this.xrLabel6.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(0F, 217F);
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel6.SizeF = new System.Drawing.SizeF(100F, 25F);
            this.xrLabel6.StylePriority.UseFont = false;
            this.xrLabel6.Text = "User:";
            // 
            // xUsername
            // 
            this.xUsername.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xUsername.LocationFloat = new DevExpress.Utils.PointFloat(108F, 217F);
            this.xUsername.Name = "xUsername";
            this.xUsername.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xUsername.SizeF = new System.Drawing.SizeF(158F, 25F);
            this.xUsername.StylePriority.UseFont = false;
            this.xUsername.Text = "xUsername";
            // 
            // xrLabel7
            // 
            this.xrLabel7.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(691F, 267F);
            this.xrLabel7.Name = "xrLabel7";
            this.xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel7.SizeF = new System.Drawing.SizeF(82F, 16F);
            this.xrLabel7.StylePriority.UseFont = false;
            this.xrLabel7.Text = "Size";
            // 
            // labelAttribute
            // 
            this.labelAttribute.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelAttribute.LocationFloat = new DevExpress.Utils.PointFloat(774F, 267F);
            this.labelAttribute.Name = "labelAttribute";
            this.labelAttribute.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelAttribute.SizeF = new System.Drawing.SizeF(82F, 16F);
            this.labelAttribute.StylePriority.UseFont = false;
            this.labelAttribute.Text = "Attribute";
            // 
            // dAddress1
            // 
            this.dAddress1.LocationFloat = new DevExpress.Utils.PointFloat(441.9999F, 150F);
            this.dAddress1.Name = "dAddress1";
            this.dAddress1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.dAddress1.SizeF = new System.Drawing.SizeF(200F, 17F);
            this.dAddress1.Text = "dAddress1";
            // 
            // dAddress2
            // 
            this.dAddress2.LocationFloat = new DevExpress.Utils.PointFloat(442F, 167F);
            this.dAddress2.Name = "dAddress2";
            this.dAddress2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.dAddress2.SizeF = new System.Drawing.SizeF(200F, 16F);
            this.dAddress2.Text = "dAddress2";
            // 
            // sAddress1
            // 
            this.sAddress1.LocationFloat = new DevExpress.Utils.PointFloat(108F, 150F);
            this.sAddress1.Name = "sAddress1";
            this.sAddress1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.sAddress1.SizeF = new System.Drawing.SizeF(208F, 17F);
            this.sAddress1.Text = "sAddress1";
            // 
            // sAddress2
            // 
            this.sAddress2.LocationFloat = new DevExpress.Utils.PointFloat(108F, 167F);
            this.sAddress2.Name = "sAddress2";
            this.sAddress2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.sAddress2.SizeF = new System.Drawing.SizeF(208F, 16F);
            this.sAddress2.Text = "sAddress2";
            // 
            // sCity
            // 
            this.sCity.LocationFloat = new DevExpress.Utils.PointFloat(108F, 183F);
            this.sCity.Name = "sCity";
            this.sCity.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.sCity.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.sCity.Text = "sCity";
            // 
            // sState
            // 
            this.sState.LocationFloat = new DevExpress.Utils.PointFloat(208F, 183F);
            this.sState.Name = "sState";
            this.sState.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.sState.SizeF = new System.Drawing.SizeF(25F, 17F);
            this.sState.Text = "sState";
            // 
            // sZip
            // 
            this.sZip.LocationFloat = new DevExpress.Utils.PointFloat(233F, 183F);
            this.sZip.Name = "sZip";
            this.sZip.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.sZip.SizeF = new System.Drawing.SizeF(83F, 17F);
            this.sZip.Text = "sZip";
            // 
            // dCity
            // 
            this.dCity.LocationFloat = new DevExpress.Utils.PointFloat(442F, 183F);
            this.dCity.Name = "dCity";
            this.dCity.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.dCity.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.dCity.Text = "dCity";
            // 
            // dState
            // 
            this.dState.LocationFloat = new DevExpress.Utils.PointFloat(542F, 183F);
            this.dState.Name = "dState";
            this.dState.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.dState.SizeF = new System.Drawing.SizeF(25F, 17F);
            this.dState.Text = "dState";
            // 
            // dZip
            // 
            this.dZip.LocationFloat = new DevExpress.Utils.PointFloat(567F, 183F);
            this.dZip.Name = "dZip";
            this.dZip.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.dZip.SizeF = new System.Drawing.SizeF(75F, 17F);
            this.dZip.Text = "dZip";
            // 
            // xTransferNum
            // 
            this.xTransferNum.LocationFloat = new DevExpress.Utils.PointFloat(333F, 75F);
            this.xTransferNum.Name = "xTransferNum";
            this.xTransferNum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xTransferNum.SizeF = new System.Drawing.SizeF(225F, 25F);
            this.xTransferNum.Text = "xTransferNum";
            // 
            // xrLabel11
            // 
            this.xrLabel11.LocationFloat = new DevExpress.Utils.PointFloat(208F, 75F);
            this.xrLabel11.Name = "xrLabel11";
            this.xrLabel11.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel11.SizeF = new System.Drawing.SizeF(117F, 25F);
            this.xrLabel11.Text = "Transfer Number:";
            // 
            // xrLabel10
            // 
            this.xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(908F, 267F);
            this.xrLabel10.Name = "xrLabel10";
            this.xrLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel10.SizeF = new System.Drawing.SizeF(82F, 16F);
            this.xrLabel10.StylePriority.UseTextAlignment = false;
            this.xrLabel10.Text = "Retail Price";
            this.xrLabel10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xCompanyName
            // 
            this.xCompanyName.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xCompanyName.LocationFloat = new DevExpress.Utils.PointFloat(0F, 32F);
            this.xCompanyName.Name = "xCompanyName";
            this.xCompanyName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xCompanyName.SizeF = new System.Drawing.SizeF(642F, 17F);
            this.xCompanyName.StylePriority.UseFont = false;
            this.xCompanyName.StylePriority.UseTextAlignment = false;
            this.xCompanyName.Text = "xCompanyName";
            this.xCompanyName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xAddOnLabel
            // 
            this.xAddOnLabel.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xAddOnLabel.LocationFloat = new DevExpress.Utils.PointFloat(425F, 267F);
            this.xAddOnLabel.Name = "xAddOnLabel";
            this.xAddOnLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xAddOnLabel.SizeF = new System.Drawing.SizeF(133F, 16F);
            this.xAddOnLabel.StylePriority.UseFont = false;
            this.xAddOnLabel.Text = "Description 2";
            // 
            // xAddOnLabel2
            // 
            this.xAddOnLabel2.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xAddOnLabel2.LocationFloat = new DevExpress.Utils.PointFloat(558F, 267F);
            this.xAddOnLabel2.Name = "xAddOnLabel2";
            this.xAddOnLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xAddOnLabel2.SizeF = new System.Drawing.SizeF(133F, 16F);
            this.xAddOnLabel2.StylePriority.UseFont = false;
            this.xAddOnLabel2.Text = "Description 3";
            // 
            // xAddOnDetail2
            // 
            this.xAddOnDetail2.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xAddOnDetail2.LocationFloat = new DevExpress.Utils.PointFloat(557.9999F, 0F);
            this.xAddOnDetail2.Name = "xAddOnDetail2";
            this.xAddOnDetail2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xAddOnDetail2.SizeF = new System.Drawing.SizeF(133F, 16F);
            this.xAddOnDetail2.StylePriority.UseFont = false;
            this.xAddOnDetail2.Text = "Description 3";
            // 
            // xAddOnDetail
            // 
            this.xAddOnDetail.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xAddOnDetail.LocationFloat = new DevExpress.Utils.PointFloat(424.9999F, 0F);
            this.xAddOnDetail.Name = "xAddOnDetail";
            this.xAddOnDetail.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xAddOnDetail.SizeF = new System.Drawing.SizeF(133F, 16F);
            this.xAddOnDetail.StylePriority.UseFont = false;
            this.xAddOnDetail.Text = "Description 2";
            // 
            // mItemNum
            // 
            this.mItemNum.Font = new System.Drawing.Font("Arial", 9.75F);
            this.mItemNum.LocationFloat = new DevExpress.Utils.PointFloat(8F, 0F);
            this.mItemNum.Name = "mItemNum";
            this.mItemNum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mItemNum.SizeF = new System.Drawing.SizeF(167F, 17F);
            this.mItemNum.StylePriority.UseFont = false;
            this.mItemNum.Text = "mItemNum";
            // 
            // mQty
            // 
            this.mQty.Font = new System.Drawing.Font("Arial", 9.75F);
            this.mQty.LocationFloat = new DevExpress.Utils.PointFloat(866.0001F, 0F);
            this.mQty.Name = "mQty";
            this.mQty.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mQty.SizeF = new System.Drawing.SizeF(42F, 16F);
            this.mQty.StylePriority.UseFont = false;
            this.mQty.StylePriority.UseTextAlignment = false;
            this.mQty.Text = "mQty";
            this.mQty.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // mDescription
            // 
            this.mDescription.Font = new System.Drawing.Font("Arial", 9.75F);
            this.mDescription.LocationFloat = new DevExpress.Utils.PointFloat(175F, 0F);
            this.mDescription.Name = "mDescription";
            this.mDescription.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mDescription.SizeF = new System.Drawing.SizeF(250F, 17F);
            this.mDescription.StylePriority.UseFont = false;
            this.mDescription.Text = "mDescription";
            // 
            // xSize
            // 
            this.xSize.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xSize.LocationFloat = new DevExpress.Utils.PointFloat(690.9999F, 0F);
            this.xSize.Name = "xSize";
            this.xSize.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xSize.SizeF = new System.Drawing.SizeF(82F, 17F);
            this.xSize.StylePriority.UseFont = false;
            this.xSize.Text = "xSize";
            // 
            // xAttribute
            // 
            this.xAttribute.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xAttribute.LocationFloat = new DevExpress.Utils.PointFloat(772.9999F, 0F);
            this.xAttribute.Name = "xAttribute";
            this.xAttribute.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xAttribute.SizeF = new System.Drawing.SizeF(83F, 17F);
            this.xAttribute.StylePriority.UseFont = false;
            this.xAttribute.Text = "xAttribute";
            // 
            // xrPrice
            // 
            this.xrPrice.LocationFloat = new DevExpress.Utils.PointFloat(908F, 0F);
            this.xrPrice.Name = "xrPrice";
            this.xrPrice.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPrice.SizeF = new System.Drawing.SizeF(82F, 17F);
            this.xrPrice.StylePriority.UseTextAlignment = false;
            this.xrPrice.Text = "xrPrice";
            this.xrPrice.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel8,
            this.xTotalQty});
            this.GroupFooter1.HeightF = 23.95833F;
            this.GroupFooter1.Name = "GroupFooter1";
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel9,
            this.xrPageInfo1});
            this.PageFooter.HeightF = 40.625F;
            this.PageFooter.Name = "PageFooter";
            // 
            // xTotalQty
            // 
            this.xTotalQty.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xTotalQty.LocationFloat = new DevExpress.Utils.PointFloat(866.0001F, 0F);
            this.xTotalQty.Name = "xTotalQty";
            this.xTotalQty.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xTotalQty.SizeF = new System.Drawing.SizeF(42F, 16F);
            this.xTotalQty.StylePriority.UseFont = false;
            this.xTotalQty.StylePriority.UseTextAlignment = false;
            xrSummary1.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xTotalQty.Summary = xrSummary1;
            this.xTotalQty.Text = "mQty";
            this.xTotalQty.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel8
            // 
            this.xrLabel8.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(741.0001F, 0F);
            this.xrLabel8.Name = "xrLabel8";
            this.xrLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel8.SizeF = new System.Drawing.SizeF(117F, 16F);
            this.xrLabel8.StylePriority.UseFont = false;
            this.xrLabel8.StylePriority.UseTextAlignment = false;
            this.xrLabel8.Text = "Total Qty:";
            this.xrLabel8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrPageInfo1
            // 
            this.xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(900F, 0F);
            this.xrPageInfo1.Name = "xrPageInfo1";
            this.xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.xrPageInfo1.SizeF = new System.Drawing.SizeF(100F, 16F);
            // 
            // xrLabel9
            // 
            this.xrLabel9.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(783F, 0F);
            this.xrLabel9.Name = "xrLabel9";
            this.xrLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel9.SizeF = new System.Drawing.SizeF(117F, 16F);
            this.xrLabel9.StylePriority.UseFont = false;
            this.xrLabel9.StylePriority.UseTextAlignment = false;
            this.xrLabel9.Text = "Page:";
            this.xrLabel9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrTransferOrderLetter
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.PageHeader,
            this.GroupFooter1,
            this.PageFooter});
            this.Font = new System.Drawing.Font("Arial", 9.75F);
            this.Landscape = true;
            this.Margins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.PageHeight = 850;
            this.PageWidth = 1100;
            this.Version = "11.1";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.XRLabel xSize;
        private DevExpress.XtraReports.UI.XRLabel mDescription;
        private DevExpress.XtraReports.UI.XRLabel xrPrice;
        private DevExpress.XtraReports.UI.XRLabel xAttribute;
        private DevExpress.XtraReports.UI.XRLabel xAddOnDetail;
        private DevExpress.XtraReports.UI.XRLabel xAddOnDetail2;
        private DevExpress.XtraReports.UI.XRLabel mQty;
        private DevExpress.XtraReports.UI.XRLabel mItemNum;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.XRLabel sState;
        private DevExpress.XtraReports.UI.XRLabel sCity;
        private DevExpress.XtraReports.UI.XRLabel dCity;
        private DevExpress.XtraReports.UI.XRLabel sZip;
        private DevExpress.XtraReports.UI.XRLabel dAddress2;
        private DevExpress.XtraReports.UI.XRLabel dAddress1;
        private DevExpress.XtraReports.UI.XRLabel sAddress2;
        private DevExpress.XtraReports.UI.XRLabel sAddress1;
        private DevExpress.XtraReports.UI.XRLabel xCompanyName;
        private DevExpress.XtraReports.UI.XRLabel xrLabel10;
        private DevExpress.XtraReports.UI.XRLabel xAddOnLabel2;
        private DevExpress.XtraReports.UI.XRLabel xAddOnLabel;
        private DevExpress.XtraReports.UI.XRLabel dZip;
        private DevExpress.XtraReports.UI.XRLabel dState;
        private DevExpress.XtraReports.UI.XRLabel xrLabel11;
        private DevExpress.XtraReports.UI.XRLabel xTransferNum;
        private DevExpress.XtraReports.UI.XRLabel xDestStore;
        private DevExpress.XtraReports.UI.XRLabel xSourceStore;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        private DevExpress.XtraReports.UI.XRLabel xTransferDate;
        private DevExpress.XtraReports.UI.XRLabel mTitleLabel;
        private DevExpress.XtraReports.UI.XRLine xrLine4;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRLabel xUsername;
        private DevExpress.XtraReports.UI.XRLabel xrLabel6;
        private DevExpress.XtraReports.UI.XRLabel labelAttribute;
        private DevExpress.XtraReports.UI.XRLabel xrLabel7;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRLine xrLine3;
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel8;
        private DevExpress.XtraReports.UI.XRLabel xTotalQty;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRLabel xrLabel9;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
    }
}
