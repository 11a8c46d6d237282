using System;
using System.Collections;
using FrontEnd.Helper_Classes;

namespace FrontEnd
{
    /// <summary>
    /// Receipt of a till adjustment (paid in, paid out, cash drop) for the receipt printer.
    /// </summary>
    public partial class XtraTillAdjustReceipt : DevExpress.XtraReports.UI.XtraReport
    {
        public XtraTillAdjustReceipt()
        {
            InitializeComponent();
            ShowPrintMarginsWarning = false;
        }

        /// <summary>
        /// pGeneralInfo holds the store name and the employee's user name, in that order.
        /// </summary>
        public void SetDataSourceAndBindings(Model.ReceiptTender pTillAdjust, ArrayList pGeneralInfo, string pTitle)
        {
            xTitle.Text = pTitle;
            xStoreName.Text = cConvert.ToString(pGeneralInfo[0]);
            xEmployee.Text = cConvert.ToString(pGeneralInfo[1]);
            xDateTime.Text = pTillAdjust.DateTime.ToString("g");
            xTenderType.Text = pTillAdjust.TenderType;
            xAmount.Text = cConvert.ToDecimal(pTillAdjust.Amount).ToString("0.00");
            xReason.Text = pTillAdjust.Reason;
            xTillTotal.Text = cConvert.ToDecimal(pTillAdjust.TillTotal).ToString("0.00");
        }
    }
}
