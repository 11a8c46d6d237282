/*
 * ShowForm puts a fresh answer in a static field, shows the prompt modally and, once the dialog is
 * closed and disposed, returns that answer. Add fills the answer and closes only when the barcode
 * is non-blank and the quantity is at least 1. Cancel, or closing the window, leaves isContinue
 * false.
 */
using System;
using System.Windows.Forms;
using FrontEnd.Helper_Classes;

namespace FrontEnd.Technician
{
    /// <summary>
    /// The technician's add-item prompt: a barcode, a quantity (at least 1) and a unit price.
    /// </summary>
    public partial class xTechAddItem : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Static so that ShowForm can still return it after the form is disposed. Each call to
        /// ShowForm replaces it.
        /// </summary>
        private static cTechAddItem mReturn;

        public xTechAddItem()
        {
            InitializeComponent();
            Text = TerminalSettings.Default.ProgramName + " - Technician Add Item";
            spinQuantity.EditValue = 1;
            spinPrice.EditValue = 0;
        }

        public static cTechAddItem ShowForm()
        {
            mReturn = new cTechAddItem();
            xTechAddItem aForm = new xTechAddItem();
            aForm.ShowDialog();
            aForm.Dispose();
            return mReturn;
        }

        private void buttonAdd_Click(object sender, EventArgs e)
        {
            // A blank barcode, or a quantity below 1 such as 0.5, keeps the prompt open with
            // nothing filled in.
            if (textBarcode.Text.Trim() == "" || cConvert.ToDecimal(spinQuantity.EditValue) < 1) return;
            mReturn.Barcode = textBarcode.Text.Trim();
            mReturn.Quantity = cConvert.ToDecimal(spinQuantity.EditValue);
            mReturn.UnitPrice = cConvert.ToDecimal(spinPrice.EditValue);
            mReturn.isContinue = true;
            Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            mReturn.isContinue = false;
            Close();
        }
    }
}
