/*
 * Shows a stats object's paid-in, paid-out and cash-drop amounts in three read-only text boxes on
 * a small fixed-size dialog. Each static ShowForm overload builds the form, either from a given
 * stats object or from a Zout record whose three values are converted to decimals, then shows it
 * modally and disposes it once it closes. The Load handler fills the boxes from the stored object,
 * and the Close button only closes the dialog.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

using FrontEnd.Helper_Classes;

namespace FrontEnd
{
  public partial class xZoutTillAdjustDetail : XtraForm
  {
    private const int WM_NCDESTROY = 0x0082;

    private cDailySalesStats mExpenses;

    public xZoutTillAdjustDetail(cDailySalesStats pExpenses)
    {
      InitializeComponent();

      Text = TerminalSettings.Default.ProgramName;

      mExpenses = pExpenses;
    }

    /// <summary>
    /// When the non-client destroy message arrives, the taskbar icon is reset before the base
    /// handler runs.
    /// </summary>
    protected override void WndProc(ref Message msg)
    {
      if (msg.Msg == WM_NCDESTROY)
        TaskbarIconHelper.ResetTaskbarIcon(this);

      base.WndProc(ref msg);
    }

    public static void ShowForm(cDailySalesStats pExpenses)
    {
      xZoutTillAdjustDetail oForm = new xZoutTillAdjustDetail(pExpenses);
      oForm.ShowDialog();
      oForm.Dispose();
    }

    public static void ShowForm(Model.Zout pZout)
    {
      cDailySalesStats oExpenses = new cDailySalesStats();

      oExpenses.PaidIn = cConvert.ToDecimal(pZout.PaidIn);
      oExpenses.PaidOut = cConvert.ToDecimal(pZout.PaidOut);
      oExpenses.CashDrop = cConvert.ToDecimal(pZout.CashDrop);

      xZoutTillAdjustDetail oForm = new xZoutTillAdjustDetail(oExpenses);
      oForm.ShowDialog();
      oForm.Dispose();
    }

    private void xZoutTillAdjustDetail_Load(object sender, EventArgs e)
    {
      // Populate the Text Fields
      mPaidIn_TE.Text = mExpenses.PaidIn.ToString();
      mPaidOut_TE.Text = mExpenses.PaidOut.ToString();
      mCashDrop_TE.Text = mExpenses.CashDrop.ToString();
    }

    #region Button Events
    private void mAcceptButton_Click(object sender, EventArgs e)
    {
      // Close the Form
      Close();
    }
    #endregion
  }
}
