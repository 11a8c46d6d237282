/*
 * Builds and prints a narrow receipt for an account charge: store header, cashier, date, receipt
 * number, customer, old balance, charge, new balance, an optional signature image and a caption
 * from the caller. The static Print method first decides whether to print at all and hands the
 * letter layout to another report class. Otherwise it creates this report, fills its labels,
 * widens the page, and sends it to the receipt printer or a preview. The fill method assigns label
 * text directly and sets no data source, so it must run before printing. InitializeComponent
 * places every control in the report header band and gives the detail band zero height.
 */
using System;
using System.Drawing;
using System.ComponentModel;

using DevExpress.Data;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;


namespace FrontEnd.Reports
{
	public class xrArReceipt : DevExpress.XtraReports.UI.XtraReport
	{
		private DevExpress.XtraReports.UI.DetailBand Detail;
		private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
		private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
		private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
		private DevExpress.XtraReports.UI.XRLabel xCustomer;
		private DevExpress.XtraReports.UI.XRLabel xrLabel7;
		private DevExpress.XtraReports.UI.XRLabel mOrderDate;
		private DevExpress.XtraReports.UI.XRLine xrLine1;
		private DevExpress.XtraReports.UI.XRLabel mCashier;
		private DevExpress.XtraReports.UI.XRLabel mCashierLabel;
		private DevExpress.XtraReports.UI.XRLabel mReceiptNum;
		private DevExpress.XtraReports.UI.XRLabel mPhoneLabel;
		private DevExpress.XtraReports.UI.XRLabel mCityStateZipLabel;
		private DevExpress.XtraReports.UI.XRLine xrLine4;
		private DevExpress.XtraReports.UI.XRLabel mStoreName;
		private DevExpress.XtraReports.UI.XRLabel mAddress1Label;
		private DevExpress.XtraReports.UI.XRLabel mCompanyName;
		private DevExpress.XtraReports.UI.XRLabel mTitleLabel;
		private DevExpress.XtraReports.UI.XRLine xrLine2;
		private DevExpress.XtraReports.UI.XRLabel xrLabel6;
		private DevExpress.XtraReports.UI.XRLabel textNewBalance;
		private DevExpress.XtraReports.UI.XRLabel xrLabel4;
		private DevExpress.XtraReports.UI.XRLabel textCharge;
		private DevExpress.XtraReports.UI.XRLabel xrLabel2;
		private DevExpress.XtraReports.UI.XRLabel textOldBalance;
		private DevExpress.XtraReports.UI.XRLine xrLine5;
		private DevExpress.XtraReports.UI.XRLabel xrLabel5;
		private DevExpress.XtraReports.UI.XRLine xrLine3;
		private DevExpress.XtraReports.UI.XRLabel xrLabel3;
		private DevExpress.XtraReports.UI.XRLabel xrCopyLabel;
		private DevExpress.XtraReports.UI.XRPictureBox xrSignature;
		/// <summary>
		/// Designer container; it stays null unless components are added, which is why Dispose
		/// checks it.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public xrArReceipt()
		{
			InitializeComponent();
			// The layout sets left and right margins to zero, so the margin warning is turned off
			// here as well as in Print and the fill method.
			this.ShowPrintMarginsWarning = false;
		}

        public static void Print(cReceiptARCharge mHeader, String copyText)
        {
            // When the terminal suppresses charge chits, nothing is printed or previewed.
            if (TerminalSettings.Default.suppressArChit) return;

            // This class's own layout is used only when the receipt layout is not the letter
            // layout.
            if (TerminalSettings.Default.ReceiptLayout == PrintingSettings.Default.LayoutLetter)
                xrArReceiptLetter.Print(mHeader, copyText);
            else
            {
            xrArReceipt receipt = new xrArReceipt();
            receipt.SetDataSourceAndBindings(mHeader, copyText);

            // Adding the same adjustment to both the page width and the left margin shifts the
            // content without changing its width. For example, an adjustment of 10 gives a page
            // width of 281 and a left margin of 10, which still leaves 271 for the content.
            receipt.PageWidth += PrintingSettings.Default.ReceiptPrinterHorzAdjust;
            receipt.Margins.Left += PrintingSettings.Default.ReceiptPrinterHorzAdjust;

            receipt.ShowPrintMarginsWarning = false;
            receipt.ShowPrintStatusDialog = false;

            try
            {
                // An empty receipt printer name sends the report to the preview dialog instead of
                // a printer.
                if (Helper_Classes.cPrinter.ReceiptPrinterName != "")
                    receipt.Print(Helper_Classes.cPrinter.ReceiptPrinterName);
                else
                    receipt.ShowPreviewDialog();
            }
            catch
            {
                // Any exception from printing or the dialog is swallowed, and the report is shown
                // through ShowPreview instead.
                receipt.ShowPreview();
            }
            }
        }

        /// <summary>
        /// Dereferences mHeader at once, so it must not be null.
        /// </summary>
        public void SetDataSourceAndBindings(cReceiptARCharge mHeader, String copyText)
		{
			PrintingSystem.ShowMarginsWarning = false;

			this.mCompanyName.Text = mHeader.CompanyName;
			this.mAddress1Label.Text = mHeader.Address1;
			this.mCityStateZipLabel.Text = mHeader.CityStateZip;
            this.mPhoneLabel.Text = mHeader.Phone;
			this.mCashier.Text = mHeader.Cashier;
			this.mStoreName.Text = mHeader.StoreName;
			this.mOrderDate.Text = mHeader.OrderDate;
			this.mReceiptNum.Text = "ReceiptNum: " + mHeader.ReceiptNumFull;
			this.xCustomer.Text = mHeader.Customer;

			// The amounts go into right-aligned labels, all formatted through the same helper
			// call.
			this.textOldBalance.Text = Helper_Classes.cConvert.ToString(mHeader.OldBalance,2);
			this.textCharge.Text = Helper_Classes.cConvert.ToString(mHeader.ChargeAmount,2);
			this.textNewBalance.Text = Helper_Classes.cConvert.ToString(mHeader.NewBalance,2);
            // Without a signature, only the picture box is hidden; the "Cardholder Signature:"
            // caption, the X and the line stay on the receipt.
            if (mHeader.showSignature) 
            {
                this.xrSignature.Image = mHeader.SignatureImage;                
            }               
            else
                this.xrSignature.Visible = false;

            // The caller's caption prints centered just above the bottom line of the header band.
            this.xrCopyLabel.Text = copyText;    

		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Owned components are released only on an explicit dispose, not from a finalizer.
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}
		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.Detail = new DevExpress.XtraReports.UI.DetailBand();
			this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
			this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
			this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
			this.xrCopyLabel = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLine5 = new DevExpress.XtraReports.UI.XRLine();
			this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLine3 = new DevExpress.XtraReports.UI.XRLine();
			this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLine2 = new DevExpress.XtraReports.UI.XRLine();
			this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
			this.textNewBalance = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
			this.textCharge = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
			this.textOldBalance = new DevExpress.XtraReports.UI.XRLabel();
			this.xCustomer = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
			this.mOrderDate = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
			this.mCashier = new DevExpress.XtraReports.UI.XRLabel();
			this.mCashierLabel = new DevExpress.XtraReports.UI.XRLabel();
			this.mReceiptNum = new DevExpress.XtraReports.UI.XRLabel();
			this.mPhoneLabel = new DevExpress.XtraReports.UI.XRLabel();
			this.mCityStateZipLabel = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLine4 = new DevExpress.XtraReports.UI.XRLine();
			this.mStoreName = new DevExpress.XtraReports.UI.XRLabel();
			this.mAddress1Label = new DevExpress.XtraReports.UI.XRLabel();
			this.mCompanyName = new DevExpress.XtraReports.UI.XRLabel();
			this.mTitleLabel = new DevExpress.XtraReports.UI.XRLabel();
			this.xrSignature = new DevExpress.XtraReports.UI.XRPictureBox();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// Detail
			// 
			this.Detail.HeightF = 0F;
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
			this.BottomMargin.Name = "BottomMargin";
			this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
			this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
			// 
			// ReportHeader
			// 
			this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrSignature,
            this.xrCopyLabel,
            this.xrLine5,
            this.xrLabel5,
            this.xrLine3,
            this.xrLabel3,
            this.xrLine2,
            this.xrLabel6,
            this.textNewBalance,
            this.xrLabel4,
            this.textCharge,
            this.xrLabel2,
            this.textOldBalance,
            this.xCustomer,
            this.xrLabel7,
            this.mOrderDate,
            this.xrLine1,
            this.mCashier,
            this.mCashierLabel,
            this.mReceiptNum,
            this.mPhoneLabel,
            this.mCityStateZipLabel,
            this.xrLine4,
            this.mStoreName,
            this.mAddress1Label,
            this.mCompanyName,
            this.mTitleLabel});
			this.ReportHeader.HeightF = 431.5833F;
			this.ReportHeader.Name = "ReportHeader";
			// 
			// xrCopyLabel
			// 
			this.xrCopyLabel.Font = new System.Drawing.Font("Arial", 9.75F);
			this.xrCopyLabel.LocationFloat = new DevExpress.Utils.PointFloat(3.000005F, 406.5833F);
			this.xrCopyLabel.Name = "xrCopyLabel";
			this.xrCopyLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrCopyLabel.SizeF = new System.Drawing.SizeF(258F, 17F);
			this.xrCopyLabel.StylePriority.UseFont = false;
			this.xrCopyLabel.StylePriority.UseTextAlignment = false;
			this.xrCopyLabel.Text = "xrCopyLabel";
			this.xrCopyLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
			// 
			// xrLine5
			// 
			this.xrLine5.LocationFloat = new DevExpress.Utils.PointFloat(9.999998F, 423.5833F);
			this.xrLine5.Name = "xrLine5";
			this.xrLine5.SizeF = new System.Drawing.SizeF(250F, 8F);
			// 
			// xrLabel5
			// 
			this.xrLabel5.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(21F, 283.2083F);
			this.xrLabel5.Name = "xrLabel5";
			this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrLabel5.SizeF = new System.Drawing.SizeF(133F, 16F);
			this.xrLabel5.StylePriority.UseFont = false;
			this.xrLabel5.StylePriority.UseTextAlignment = false;
			this.xrLabel5.Text = "Cardholder Signature:";
			this.xrLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
			// 
			// xrLine3
			// 
			this.xrLine3.LocationFloat = new DevExpress.Utils.PointFloat(23.5F, 386.2916F);
			this.xrLine3.Name = "xrLine3";
			this.xrLine3.SizeF = new System.Drawing.SizeF(227F, 8F);
			// 
			// xrLabel3
			// 
			this.xrLabel3.Font = new System.Drawing.Font("Arial", 9.75F);
			this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(15F, 369.7917F);
			this.xrLabel3.Name = "xrLabel3";
			this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrLabel3.SizeF = new System.Drawing.SizeF(17F, 16F);
			this.xrLabel3.StylePriority.UseFont = false;
			this.xrLabel3.Text = "X";
			// 
			// xrLine2
			// 
			this.xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(9.999998F, 275.2083F);
			this.xrLine2.Name = "xrLine2";
			this.xrLine2.SizeF = new System.Drawing.SizeF(250F, 8F);
			// 
			// xrLabel6
			// 
			this.xrLabel6.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(13.75F, 247.875F);
			this.xrLabel6.Name = "xrLabel6";
			this.xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrLabel6.SizeF = new System.Drawing.SizeF(108F, 17.00002F);
			this.xrLabel6.StylePriority.UseFont = false;
			this.xrLabel6.Text = "New Balance:";
			// 
			// textNewBalance
			// 
			this.textNewBalance.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.textNewBalance.LocationFloat = new DevExpress.Utils.PointFloat(126.25F, 247.875F);
			this.textNewBalance.Name = "textNewBalance";
			this.textNewBalance.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.textNewBalance.SizeF = new System.Drawing.SizeF(139.25F, 17.00002F);
			this.textNewBalance.StylePriority.UseFont = false;
			this.textNewBalance.StylePriority.UseTextAlignment = false;
			this.textNewBalance.Text = "textOldBalance";
			this.textNewBalance.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
			// 
			// xrLabel4
			// 
			this.xrLabel4.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(13.74998F, 226.6667F);
			this.xrLabel4.Name = "xrLabel4";
			this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrLabel4.SizeF = new System.Drawing.SizeF(108F, 17.00002F);
			this.xrLabel4.StylePriority.UseFont = false;
			this.xrLabel4.Text = "Charge:";
			// 
			// textCharge
			// 
			this.textCharge.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.textCharge.LocationFloat = new DevExpress.Utils.PointFloat(126.25F, 226.6667F);
			this.textCharge.Name = "textCharge";
			this.textCharge.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.textCharge.SizeF = new System.Drawing.SizeF(139.25F, 17.00002F);
			this.textCharge.StylePriority.UseFont = false;
			this.textCharge.StylePriority.UseTextAlignment = false;
			this.textCharge.Text = "textCharge";
			this.textCharge.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
			// 
			// xrLabel2
			// 
			this.xrLabel2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(13.74998F, 205.5F);
			this.xrLabel2.Name = "xrLabel2";
			this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrLabel2.SizeF = new System.Drawing.SizeF(108F, 17.00002F);
			this.xrLabel2.StylePriority.UseFont = false;
			this.xrLabel2.Text = "Old Balance:";
			// 
			// textOldBalance
			// 
			this.textOldBalance.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.textOldBalance.LocationFloat = new DevExpress.Utils.PointFloat(126.25F, 205.5F);
			this.textOldBalance.Name = "textOldBalance";
			this.textOldBalance.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.textOldBalance.SizeF = new System.Drawing.SizeF(139.25F, 17.00002F);
			this.textOldBalance.StylePriority.UseFont = false;
			this.textOldBalance.StylePriority.UseTextAlignment = false;
			this.textOldBalance.Text = "textOldBalance";
			this.textOldBalance.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
			// 
			// xCustomer
			// 
			this.xCustomer.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xCustomer.LocationFloat = new DevExpress.Utils.PointFloat(82.5F, 175.5F);
			this.xCustomer.Name = "xCustomer";
			this.xCustomer.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xCustomer.SizeF = new System.Drawing.SizeF(183F, 17F);
			this.xCustomer.StylePriority.UseFont = false;
			this.xCustomer.Text = "xCustomer";
			// 
			// xrLabel7
			// 
			this.xrLabel7.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(15.5F, 175.5F);
			this.xrLabel7.Name = "xrLabel7";
			this.xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrLabel7.SizeF = new System.Drawing.SizeF(67F, 17F);
			this.xrLabel7.StylePriority.UseFont = false;
			this.xrLabel7.Text = "Customer:";
			// 
			// mOrderDate
			// 
			this.mOrderDate.Font = new System.Drawing.Font("Arial", 9.75F);
			this.mOrderDate.LocationFloat = new DevExpress.Utils.PointFloat(164F, 133F);
			this.mOrderDate.Name = "mOrderDate";
			this.mOrderDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.mOrderDate.SizeF = new System.Drawing.SizeF(100F, 17F);
			this.mOrderDate.StylePriority.UseFont = false;
			this.mOrderDate.StylePriority.UseTextAlignment = false;
			this.mOrderDate.Text = "mOrderDate";
			this.mOrderDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
			// 
			// xrLine1
			// 
			this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(10F, 192.5F);
			this.xrLine1.Name = "xrLine1";
			this.xrLine1.SizeF = new System.Drawing.SizeF(250F, 8F);
			// 
			// mCashier
			// 
			this.mCashier.Font = new System.Drawing.Font("Arial", 9.75F);
			this.mCashier.LocationFloat = new DevExpress.Utils.PointFloat(164F, 117F);
			this.mCashier.Name = "mCashier";
			this.mCashier.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.mCashier.SizeF = new System.Drawing.SizeF(100F, 16F);
			this.mCashier.StylePriority.UseFont = false;
			this.mCashier.StylePriority.UseTextAlignment = false;
			this.mCashier.Text = "mCashier";
			this.mCashier.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
			// 
			// mCashierLabel
			// 
			this.mCashierLabel.Font = new System.Drawing.Font("Arial", 9.75F);
			this.mCashierLabel.LocationFloat = new DevExpress.Utils.PointFloat(15.5F, 117F);
			this.mCashierLabel.Name = "mCashierLabel";
			this.mCashierLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.mCashierLabel.SizeF = new System.Drawing.SizeF(100F, 16F);
			this.mCashierLabel.StylePriority.UseFont = false;
			this.mCashierLabel.Text = "Cashier";
			// 
			// mReceiptNum
			// 
			this.mReceiptNum.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
			this.mReceiptNum.LocationFloat = new DevExpress.Utils.PointFloat(15.5F, 150F);
			this.mReceiptNum.Name = "mReceiptNum";
			this.mReceiptNum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.mReceiptNum.SizeF = new System.Drawing.SizeF(225F, 16F);
			this.mReceiptNum.StylePriority.UseFont = false;
			this.mReceiptNum.Text = "mReceiptNum";
			// 
			// mPhoneLabel
			// 
			this.mPhoneLabel.Font = new System.Drawing.Font("Arial", 9.75F);
			this.mPhoneLabel.LocationFloat = new DevExpress.Utils.PointFloat(3F, 95.5F);
			this.mPhoneLabel.Name = "mPhoneLabel";
			this.mPhoneLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.mPhoneLabel.SizeF = new System.Drawing.SizeF(258F, 17F);
			this.mPhoneLabel.StylePriority.UseFont = false;
			this.mPhoneLabel.StylePriority.UseTextAlignment = false;
			this.mPhoneLabel.Text = "mPhoneLabel";
			this.mPhoneLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
			// 
			// mCityStateZipLabel
			// 
			this.mCityStateZipLabel.Font = new System.Drawing.Font("Arial", 9.75F);
			this.mCityStateZipLabel.LocationFloat = new DevExpress.Utils.PointFloat(2.999989F, 75F);
			this.mCityStateZipLabel.Name = "mCityStateZipLabel";
			this.mCityStateZipLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.mCityStateZipLabel.SizeF = new System.Drawing.SizeF(258F, 17F);
			this.mCityStateZipLabel.StylePriority.UseFont = false;
			this.mCityStateZipLabel.StylePriority.UseTextAlignment = false;
			this.mCityStateZipLabel.Text = "mCityStateZipLabel";
			this.mCityStateZipLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
			// 
			// xrLine4
			// 
			this.xrLine4.LocationFloat = new DevExpress.Utils.PointFloat(21F, 0F);
			this.xrLine4.Name = "xrLine4";
			this.xrLine4.SizeF = new System.Drawing.SizeF(233F, 8F);
			// 
			// mStoreName
			// 
			this.mStoreName.Font = new System.Drawing.Font("Arial", 9.75F);
			this.mStoreName.LocationFloat = new DevExpress.Utils.PointFloat(15.5F, 133F);
			this.mStoreName.Name = "mStoreName";
			this.mStoreName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.mStoreName.SizeF = new System.Drawing.SizeF(100F, 16F);
			this.mStoreName.StylePriority.UseFont = false;
			this.mStoreName.Text = "mStoreName";
			// 
			// mAddress1Label
			// 
			this.mAddress1Label.Font = new System.Drawing.Font("Arial", 9.75F);
			this.mAddress1Label.LocationFloat = new DevExpress.Utils.PointFloat(3.000001F, 57.99999F);
			this.mAddress1Label.Name = "mAddress1Label";
			this.mAddress1Label.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.mAddress1Label.SizeF = new System.Drawing.SizeF(258F, 17F);
			this.mAddress1Label.StylePriority.UseFont = false;
			this.mAddress1Label.StylePriority.UseTextAlignment = false;
			this.mAddress1Label.Text = "mAddress1Label";
			this.mAddress1Label.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
			// 
			// mCompanyName
			// 
			this.mCompanyName.Font = new System.Drawing.Font("Arial", 9.75F);
			this.mCompanyName.LocationFloat = new DevExpress.Utils.PointFloat(3F, 42F);
			this.mCompanyName.Name = "mCompanyName";
			this.mCompanyName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.mCompanyName.SizeF = new System.Drawing.SizeF(258F, 16F);
			this.mCompanyName.StylePriority.UseFont = false;
			this.mCompanyName.StylePriority.UseTextAlignment = false;
			this.mCompanyName.Text = "mCompanyName";
			this.mCompanyName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
			// 
			// mTitleLabel
			// 
			this.mTitleLabel.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
			this.mTitleLabel.LocationFloat = new DevExpress.Utils.PointFloat(3F, 8F);
			this.mTitleLabel.Name = "mTitleLabel";
			this.mTitleLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.mTitleLabel.SizeF = new System.Drawing.SizeF(258F, 25F);
			this.mTitleLabel.StylePriority.UseFont = false;
			this.mTitleLabel.StylePriority.UseTextAlignment = false;
			this.mTitleLabel.Text = "AR Charge Receipt";
			this.mTitleLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
			// 
			// xrSignature
			// 
			this.xrSignature.LocationFloat = new DevExpress.Utils.PointFloat(32.5F, 306.2083F);
			this.xrSignature.Name = "xrSignature";
			this.xrSignature.SizeF = new System.Drawing.SizeF(218F, 80F);
			this.xrSignature.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
			// 
			// xrArReceipt
			// 
			this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.ReportHeader});
			this.DisplayName = "AR Receipt";
			this.Margins = new System.Drawing.Printing.Margins(0, 0, 50, 100);
			this.PageHeight = 866;
			this.PageWidth = 271;
			this.PaperKind = System.Drawing.Printing.PaperKind.Custom;
			this.Version = "13.2";
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
		#endregion
	}
}
