/*
 * Records paid-in, paid-out and cash-drop till adjustments as ReceiptTender rows and prints a
 * receipt for each. On load it opens a persistence checkpoint, binds three entity lists to the
 * binding sources, fills them from the local cache and enables buttons by the employee's security
 * flags. Each button handler sets the tender label, asks xTillAdjustAmount for an amount and hands
 * a signed value to GetPaymentAmount. GetPaymentAmount resolves the tender id, appends a record
 * carrying the running till total, saves, prints and starts a new checkpoint. The label, id and
 * amount live in shared fields, so a handler must set them before GetPaymentAmount runs.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using System.IO;
using Model;
using IdeaBlade.Persistence;
using IdeaBlade.Util;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;

using FrontEnd.ViewModels;
using FrontEnd.Helper_Classes;

namespace FrontEnd
{
    public partial class xTillAdjustForm : XtraForm
    {
        /// <summary>
        /// Windows sends this message as the window's non-client area is destroyed; WndProc uses it
        /// to reset the taskbar icon before default handling.
        /// </summary>
        private const int WM_NCDESTROY = 0x82;

        private int SaveAttemptsLeft = cCompanyConstants.MaxSaveAttempts;

        IdeaBlade.Persistence.PersistenceManager mPersMgr;

        IdeaBlade.Persistence.EntityList<Model.ReceiptTender> mTillTender;
        IdeaBlade.Persistence.EntityList<Model.TenderType> mTenderType;
        IdeaBlade.Persistence.EntityList<Model.Tenders> mTender;
        Model.ReceiptTender tillAdjustRecord;

        ArrayList mGeneralInfo;
        String ReportTitle;
        bool enableSave;

        /// <summary>
        /// ShowForm passes true and ShowForm2 passes false for pEnableSave, which is kept in
        /// enableSave.
        /// </summary>
        public xTillAdjustForm(IdeaBlade.Persistence.PersistenceManager passedin, bool pEnableSave)
        {
            InitializeComponent();

            mPersMgr = passedin;

            // Replaces the designer title with the program name followed by " - Till Adjust".
            this.Text = TerminalSettings.Default.ProgramName;
            this.Text += " - Till Adjust";

            enableSave = pEnableSave;
        }

        protected override void WndProc(ref Message msg)
        {
            if (msg.Msg == WM_NCDESTROY)
            {
                TaskbarIconHelper.ResetTaskbarIcon(this);
            }

            base.WndProc(ref msg);
        }

        /// <summary>
        /// The lists must exist before LoadData calls ReplaceRange on them. The checkpoint is
        /// opened before any record is added.
        /// </summary>
        private void xTillAdustForm_Load(object sender, EventArgs e)
        {
            InitializePersistanceManager();
            ConfigureBindingSources();
            LoadData();
            CheckPermissions();
        }

        private void InitializePersistanceManager()
        {
            FrontEnd.Helper_Classes.cPersistenceHelper.BeginCheckpoint(mPersMgr);
        }

        private void ConfigureBindingSources()
        {
            mTillTender = new EntityList<Model.ReceiptTender>();
            mTillTenderBS.DataSource = mTillTender;

            mTenderType = new EntityList<Model.TenderType>();
            mTenderTypeBS.DataSource = mTenderType;

            mTender = new EntityList<Model.Tenders>();
            mTenderBS.DataSource = mTender;
        }

        /// <summary>
        /// CacheOnly reads only entities already cached locally, so an empty cache yields empty
        /// lists here.
        /// </summary>
        private void LoadData()
        {
            mTillTender.ReplaceRange(cReceiptTender.getList(SessionViewModel.Active.CurrentStoreNumber, QueryStrategy.CacheOnly));
            mTenderType.ReplaceRange(FrontEnd.Helper_Classes.cPersistenceHelper.GetTenderType_Default(mPersMgr, QueryStrategy.CacheOnly));
            mTender.ReplaceRange(mPersMgr.GetEntities<Model.Tenders>(QueryStrategy.CacheOnly));
        }

        /// <summary>
        /// Returns true whatever the dialog result, and disposes the form once the modal dialog
        /// closes.
        /// </summary>
        public static bool ShowForm(IdeaBlade.Persistence.PersistenceManager passedin)
        {
            xTillAdjustForm Window = new xTillAdjustForm(passedin, true);
            DialogResult Result = Window.ShowDialog();
            Window.Dispose();

            return true;
        }

        public static bool ShowForm2(IdeaBlade.Persistence.PersistenceManager passedin)
        {
            xTillAdjustForm Window = new xTillAdjustForm(passedin, false);
            DialogResult Result = Window.ShowDialog();
            Window.Dispose();

            return true;
        }

        private void CheckPermissions()
        {
            CheckPermissionsSales();
        }

        private void CheckPermissionsSales()
        {
            // Cash drop has its own security flag, while paid in and paid out share one flag.
            mCashDropButton.Enabled = FrontEnd.Helper_Classes.cEmployee.Sec_CashDrop;

            if (FrontEnd.Helper_Classes.cEmployee.Sec_PaidInOut)
            {
                mPaidInButton.Enabled = true;
                mPaidOutButton.Enabled = true;
            }
            else
            {
                mPaidInButton.Enabled = false;
                mPaidOutButton.Enabled = false;
            }
        }


        /// <summary>
        /// These fields carry the chosen tender and amount from a button handler through
        /// ApplyPayment and AddPayment.
        /// </summary>
        String mTenderLookup;
        Int64 mTenderId;
        Double mPaymentAmount;

        private void mPaidInButton_Click(object sender, EventArgs e)
        {
            mTenderLookup = "Paid In";

            // On confirmation the amount is read back from SalesSettings; paid in stays positive,
            // so entering 20 gives +20.
            if (xTillAdjustAmount.OpenWindow(mPersMgr, 0, true))
            {
                mPaymentAmount = SalesSettings.Default.TillAdjustAmount;
                GetPaymentAmount();
            }
        }

        private void mPaidOutButton_Click(object sender, EventArgs e)
        {
            mTenderLookup = "Paid Out";

            if (xTillAdjustAmount.OpenWindow(mPersMgr, 0, true))
            {
                // Money leaving the till is negated, so entering 20 gives -20.
                mPaymentAmount = (0 - SalesSettings.Default.TillAdjustAmount);
                GetPaymentAmount();
            }
        }

        private void mCashDropButton_Click(object sender, EventArgs e)
        {
            mTenderLookup = "Cash Drop";

            if (xTillAdjustAmount.OpenWindow(mPersMgr, 0, true))
            {
                mPaymentAmount = (0 - SalesSettings.Default.TillAdjustAmount);
                GetPaymentAmount();
            }
        }

        private void mCloseButton_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void ApplyPayment()
        {
            // Find matches mTenderLookup against the TenderType property. GetPaymentAmount checks
            // for a non-negative index first, because an index of -1 would fail on the indexer.
            int index = mTenderTypeBS.Find("TenderType", mTenderLookup);
            mTenderId = ((Model.TenderTypeDataRow)((Model.TenderType)mTenderTypeBS[index])).Id;
        }

        private void GetPaymentAmount()
        {
            // Clearing the record means a zero amount prints the binding source's current row
            // instead of a record from an earlier click.
            tillAdjustRecord = null;

            if (mPaymentAmount != 0)
            {
                if (mTenderTypeBS.Find("TenderType", mTenderLookup) < 0)
                {
                    xMessageBox.Show("Tender type not found: " + mTenderLookup);
                    return;
                }
                ApplyPayment();
                AddPayment();
                // Resetting to zero stops a later call without a new amount from adding the same
                // payment again.
                mPaymentAmount = 0;
            }

            // The receipt and the new checkpoint follow only a successful save. After a failed
            // save nothing is printed and the current checkpoint stays open.
            if (FrontEnd.Helper_Classes.cPersistenceHelper.SaveAllChanges(mPersMgr, FrontEnd.Helper_Classes.cCompanyConstants.MaxSaveAttempts))
            {
                CreateTillReceipt();
                FrontEnd.Helper_Classes.cPersistenceHelper.BeginCheckpoint(mPersMgr);
            }
        }

        private void AddPayment()
        {
            // EndEdit commits any pending edit before the last row is read.
            if (mTillTenderBS == null)
                ConfigureBindingSources();
            else
                mTillTenderBS.EndEdit();

            Decimal tillTotal = Convert.ToDecimal(0D);

            // The running total is the last row's TillTotal, or LastTillTotal when that is null,
            // or 0 when there is no row. For example, 150.00 with a paid out of 20 gives 130.00.
            mTillTenderBS.MoveLast();

            if ((ReceiptTender)mTillTenderBS.Current != null)
                if (((ReceiptTenderDataRow)((ReceiptTender)mTillTenderBS.Current)).TillTotal != null)
                    tillTotal = ((ReceiptTenderDataRow)((ReceiptTender)mTillTenderBS.Current)).TillTotal.Value;
                else
                    tillTotal = TerminalSettings.Default.LastTillTotal;


            tillTotal = tillTotal + Convert.ToDecimal(mPaymentAmount);

            FrontEnd.Helper_Classes.cDebug.log_TenderScreen(String.Format("Creating ReceiptTender Record. Amount: {0}", mPaymentAmount));

            Model.ReceiptTender rReceiptTender = Model.ReceiptTender.Create(XtraMainForm2.mPersMgr,
                                                                          SessionViewModel.Active.CurrentStoreNumber,
                                                                          TerminalSettings.Default.StartingReceiptNum,
                                                                          mTenderId,
                                                                          mTenderLookup,
                                                                          Convert.ToDecimal(mPaymentAmount),
                                                                          tillTotal,
                                                                          ((EmployeeDataRow)SessionViewModel.Active.Employee).EmployeeId,
                                                                          SessionViewModel.Active.CompanyCode);

            // The adjustment is stored without a receipt number.
            rReceiptTender.ReceiptNum = null;
            
            // A null reason in settings is stored as an empty string.
            if (SalesSettings.Default.TillAdjustReason != null)
                ((ReceiptTenderDataRow)rReceiptTender).Reason = SalesSettings.Default.TillAdjustReason;
            else
                ((ReceiptTenderDataRow)rReceiptTender).Reason = "";

            tillAdjustRecord = rReceiptTender;
            // Selecting the new row makes it the last row, so the next adjustment's MoveLast reads
            // this record's TillTotal.
            mTillTenderBS.Add(rReceiptTender);
            
            mTillTenderBS.MoveLast();
        }

        private void CreateTillReceipt()
        {
            // Store name first, then user name, passed to the report as general info.
            mGeneralInfo = new ArrayList();
            mGeneralInfo.Add(TerminalSettings.Default.StoreName);
            mGeneralInfo.Add(SessionViewModel.Active.Employee.UserName);
            
            // For example, "Till Cash Drop Receipt".
            ReportTitle = "Till " + mTenderLookup + " Receipt";

            GenerateTillReceipt();
        }

        private void GenerateTillReceipt()
        {
            // Prefers the record just created; after a zero-amount call it falls back to the
            // selected row.
            Model.ReceiptTender rTemp = ((Model.ReceiptTender)mTillTenderBS.Current);

            if (tillAdjustRecord is Model.ReceiptTender)
                rTemp = tillAdjustRecord;

            GenerateTillReceipt(rTemp);
        }

        private void GenerateTillReceipt(Model.ReceiptTender tillAdjust)
        {
            XtraTillAdjustReceipt reportFrame = new XtraTillAdjustReceipt();

            // With no rows at all, a message is shown instead of a report.
            if (mTillTenderBS.Count > 0)
            {
                reportFrame.SetDataSourceAndBindings(tillAdjust, mGeneralInfo, ReportTitle);

                reportFrame.PrintingSystem.ShowMarginsWarning = false;

                // The same offset is added to the page width and the left margin. Content shifts
                // right while the width between the margins stays the same: an offset of 10 moves
                // it 10 units right.
                reportFrame.PageWidth += (Int32)PrintingSettings.Default.ReceiptPrinterHorzAdjust;
                reportFrame.Margins.Left += (Int32)PrintingSettings.Default.ReceiptPrinterHorzAdjust;

                // Prints straight to the receipt printer when it is valid; any print exception
                // falls back to an on-screen preview.
                if (FrontEnd.Helper_Classes.cPrinter.isValid)
                {
                    try
                    {
                        reportFrame.Print(FrontEnd.Helper_Classes.cPrinter.ReceiptPrinterName);
                    }
                    catch
                    {
                        reportFrame.ShowPreview();
                    }
                }
                else
                    reportFrame.ShowPreview();
            }
            else
                xMessageBox.Show("No data available to report. You may need to connect to the database, or load the local cache from a file.");
        }

        /// <summary>
        /// A lottery payout is recorded under the Paid Out tender with a negated amount, taken
        /// through OpenLottery.
        /// </summary>
        private void buttonLotteryPayout_Click(object sender, EventArgs e)
        {
            mTenderLookup = "Paid Out";

            if (xTillAdjustAmount.OpenLottery(mPersMgr, 0, true))
            {
                mPaymentAmount = (0 - SalesSettings.Default.TillAdjustAmount);
                GetPaymentAmount();
            }
        }
    }
}
