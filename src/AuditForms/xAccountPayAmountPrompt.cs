/*
 * Prompts for a payment amount: the constructor shows the given maximum read-only and caps and
 * presets the editable amount to it. Pay copies the entered value into SelectedAmount and returns
 * OK; Cancel returns Cancel.
 */
using System;
using System.Windows.Forms;

namespace FrontEnd.AuditForms
{
    public partial class xAccountPayAmountPrompt : Form
    {
        private decimal _maxAmount;
        private decimal _amount;

        public decimal SelectedAmount { get; private set; }

        public xAccountPayAmountPrompt(decimal maxAmount)
        {
            InitializeComponent();
            _maxAmount = maxAmount;
            spinMaxAmount.Value = _maxAmount;
            // The cap is set before the preset, so users cannot enter more than maxAmount.
            spinAmount.Properties.MaxValue = _maxAmount;
            spinAmount.Value = _maxAmount;
        }

        private void btnPay_Click(object sender, EventArgs e)
        {
            // SelectedAmount remains 0 unless Pay is clicked.
            SelectedAmount = spinAmount.Value;

            // Set the dialog result and close the form
            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
