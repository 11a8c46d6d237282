/*
 * Shows a dialog that creates or edits an estimate held in the supplied PersistenceManager and
 * reports the outcome through the static cReturn. Load opens a checkpoint, creates a header when
 * none is given, and copies the header's item and work lines into the two grid-bound lists. Each
 * edit to a line, the customer or the list of lines reruns ComputeTotal, which writes the line
 * totals and the header totals. Saving commits every pending change and opens a fresh checkpoint.
 * Closing the form always rolls back to the latest checkpoint, so only unsaved edits are lost.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using FrontEnd.CustForms;
using FrontEnd.Helper_Classes;
using FrontEnd.Reports;
using FrontEnd.Settings;
using FrontEnd.ViewModels;

namespace FrontEnd
{
    /// <summary>
    /// Creates or edits an estimate: the customer, item lines, work lines and the totals (items,
    /// and work when services are taxed, at the terminal's tax group). Save keeps it; the
    /// conversion buttons save it, name it in EstimateToReceiptId and close with the conversion
    /// chosen, which the caller carries out.
    /// </summary>
    public partial class xEstimateEdit : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Static so the caller reads it after the dialog is disposed.
        /// </summary>
        public static cEstimateEditReturn cReturn = cEstimateEditReturn.Close;

        /// <summary>
        /// Shared with the caller; every entity this form creates, edits or deletes lives in this
        /// manager until saved or rolled back.
        /// </summary>
        private PersistenceManager mPersMgr;
        /// <summary>
        /// Null when a new estimate is requested; Load replaces it with a newly created header
        /// before anything reads it.
        /// </summary>
        private EstimateHeader bHeader;
        /// <summary>
        /// Working copies of the header's lines that the grids bind to; ComputeTotal and
        /// PrintEstimate read these lists rather than the header's collections.
        /// </summary>
        private EntityList<EstimateDetail> mEstimateDetail = new EntityList<EstimateDetail>();
        private EntityList<EstimateWork> mEstimateWork = new EntityList<EstimateWork>();
        /// <summary>
        /// Only the active services, in the same order as the combo items added in Load;
        /// buttonAddWork relies on both having the same index for each service.
        /// </summary>
        private List<ServiceItem> mServiceItems;

        /// <summary>
        /// Raised around the save to send stop and start triggers; the empty delegate lets it be
        /// raised with no subscribers.
        /// </summary>
        public event MainFormTrigger PmReconnect = delegate { };

        public xEstimateEdit(PersistenceManager pPersMgr, EstimateHeader pHeader)
        {
            InitializeComponent();
            Text = TerminalSettings.Default.ProgramName + " - Estimate";
            mPersMgr = pPersMgr;
            bHeader = pHeader;
        }

        protected override void WndProc(ref Message msg)
        {
            // Only this one window message triggers the taskbar icon reset; every message, this
            // one included, still reaches the base handler.
            if (msg.Msg == 0x0082)
                TaskbarIconHelper.ResetTaskbarIcon(this);
            base.WndProc(ref msg);
        }

        /// <summary>
        /// Opens the estimate (null starts a new one); returns what was done with it.
        /// </summary>
        public static cEstimateEditReturn ShowForm(PersistenceManager pPersMgr, EstimateHeader pHeader)
        {
            xEstimateEdit aForm = new xEstimateEdit(pPersMgr, pHeader);
            // ShowDialog blocks until the form closes, so cReturn already holds the outcome when
            // it is returned after Dispose.
            aForm.ShowDialog();
            aForm.Dispose();
            return cReturn;
        }

        private void xEstimateEdit_Load(object sender, EventArgs e)
        {
            // The field is static and keeps the value from the previous use of the dialog, so it
            // is reset to Close on each load.
            cReturn = cEstimateEditReturn.Close;
            // Everything done from here on can be undone by the rollback in OnFormClosed,
            // including creating a new header.
            cPersistenceHelper.BeginCheckpoint(mPersMgr);
            if (bHeader == null) bHeader = CreateHeader();
            mEstimateDetail.ReplaceRange(bHeader.EstimateDetails);
            mEstimateWork.ReplaceRange(bHeader.EstimateWorks);
            mEstimateDetailBS.DataSource = mEstimateDetail;
            mEstimateWorkBS.DataSource = mEstimateWork;
            mServiceItems = cServiceItem.getAll().Where(s => !s.Inactive).ToList();
            foreach (ServiceItem aItem in mServiceItems) comboService.Properties.Items.Add(aItem.ServiceNum + " " + aItem.Description);

            textEstimateNum.Text = bHeader.EstimateNum_Full;
            dateEstimate.EditValue = bHeader.EstimateDate;
            dateExpire.EditValue = bHeader.ExpireDate;
            textCustomer.Text = bHeader.CustomerLast_FirstName;
            // A converted estimate opens read-only: every editing, saving and converting button is
            // disabled, while print and cancel stay usable.
            bool aOpen = !bHeader.IsConverted;
            foreach (Control aButton in new Control[] { buttonCustomer, buttonAddItem, buttonRemoveItem, buttonAddWork, buttonRemoveWork, buttonSave,
                buttonToReceipt, buttonToSalesOrder, buttonToServiceOrder })
                aButton.Enabled = aOpen;
            // Recalculates on open so the totals shown reflect current tax settings and the
            // customer's exemption, not just the stored figures.
            ComputeTotal();
        }

        /// <summary>
        /// A new estimate of this store, numbered one past the highest at the location (or the
        /// terminal's starting number), expiring after thirty days.
        /// </summary>
        private EstimateHeader CreateHeader()
        {
            CompanyLocation aWkst = cCompanyInfo.CurrentWkst();
            RdbQuery aQuery = new RdbQuery(typeof(EstimateHeader));
            aQuery.AddClause(cPersistenceHelper.CompanyCodeClause);
            aQuery.AddClause(EstimateHeaderDataRow.LocationIdEntityColumn, EntityQueryOp.EQ, aWkst.LocationId);
            // The terminal's starting number is a floor. With a start of 1000 and a highest
            // existing number of 1041 the new estimate gets 1042; with no estimates at this
            // location it gets 1000.
            long aNum = TerminalSettings.Default.startingEstimateNum;
            // The query is limited to the current company and location, so each location keeps its
            // own number sequence.
            foreach (EstimateHeader aOld in mPersMgr.GetEntities<EstimateHeader>(aQuery, QueryStrategy.Normal))
                aNum = Math.Max(aNum, aOld.EstimateNum + 1);

            EstimateHeader aHeader = mPersMgr.CreateEntity<EstimateHeader>();
            mPersMgr.GenerateId(aHeader, EstimateHeaderDataRow.IdEntityColumn);
            aHeader.EstimateNum = aNum;
            aHeader.LocationId = aWkst.LocationId;
            aHeader.InvGroupId = cConvert.ToInt64(aWkst.InvGroupId);
            aHeader.CompanyCode = SessionViewModel.Active.CompanyCode;
            aHeader.EmployeeId = SessionViewModel.Active.Employee.EmployeeId;
            aHeader.EmployeeUserName = SessionViewModel.Active.Employee.UserName;
            aHeader.StoreName = cCompanyInfo.CurrentStoreName(mPersMgr);
            aHeader.WkstName = cCompanyInfo.CurrentWkstName(mPersMgr);
            // For location 3 and number 1042 this yields "3-1042", the text shown in the form and
            // printed on the estimate.
            aHeader.EstimateNum_Full = aWkst.LocationId + "-" + aNum;
            aHeader.EstimateNum_Wkst = aHeader.EstimateNum_Full;
            aHeader.EstimateDate = DateTime.Now;
            aHeader.ExpireDate = DateTime.Today.AddDays(30);
            aHeader.TaxGroupId = TerminalSettings.Default.mTaxGroupId;
            aHeader.IsConverted = false;
            aHeader.AddToManager();
            return aHeader;
        }

        #region Totals
        /// <summary>
        /// Items are price times quantity, work is rate times hours; tax is charged on the items,
        /// and on the work too when the terminal taxes services; a tax-exempt customer pays none.
        /// </summary>
        private void ComputeTotal()
        {
            // Line totals are rewritten on every pass, so any change to quantity, price, rate or
            // hours shows up on the next recompute.
            foreach (EstimateDetail aDetail in mEstimateDetail)
                aDetail.ExtPrice = aDetail.Price * cConvert.ToDecimal(aDetail.Quantity);
            foreach (EstimateWork aWork in mEstimateWork)
            {
                // The estimated work amount is the estimate rate times the hours field, and the
                // actual amount is set to the same figure.
                aWork.ExtPriceEstimate = aWork.PriceEstimate * aWork.HoursActual;
                aWork.ExtPrice = aWork.ExtPriceEstimate;
            }
            decimal aItems = mEstimateDetail.Sum(d => d.ExtPrice);
            decimal aWorkTotal = mEstimateWork.Sum(w => w.ExtPriceEstimate);
            bool aInclusive;
            decimal aRate = cSOFormHelper.GetTaxRate(bHeader.TaxGroupId, out aInclusive);
            // The CustomerCode check comes first so an estimate with no customer never touches the
            // Customer navigation.
            if (bHeader.CustomerCode != null && !bHeader.Customer.IsNullEntity && bHeader.Customer.IsTaxExempt) aRate = 0;
            decimal aTaxable = aItems + (TerminalSettings.Default.TaxServices ? aWorkTotal : 0);
            // Inclusive: taxable 108 at 0.08 gives 108 − 108/1.08 = 8.00, already inside the
            // price. Exclusive: 100 × 0.08 = 8.00, added on top. Both are rounded to cents, with
            // halves rounded away from zero.
            decimal aTax = Math.Round(aInclusive ? aTaxable - aTaxable / (1 + aRate) : aTaxable * aRate, 2, MidpointRounding.AwayFromZero);
            bHeader.SubTotal = aItems + aWorkTotal;
            bHeader.Tax = aTax;
            // With inclusive pricing the tax is part of the subtotal, so the total equals the
            // subtotal; otherwise the tax is added to it.
            bHeader.Total = aInclusive ? bHeader.SubTotal : bHeader.SubTotal + aTax;
            textSubTotal.Text = cConvert.ToString(bHeader.SubTotal, 2);
            textTax.Text = cConvert.ToString(bHeader.Tax, 2);
            textTotal.Text = cConvert.ToString(bHeader.Total, 2);
            // The grids are refreshed so the extended prices written above appear in the lines.
            viewDetails.RefreshData();
            viewWork.RefreshData();
        }

        private void viewDetails_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            ComputeTotal();
        }

        private void viewWork_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            ComputeTotal();
        }
        #endregion

        #region Customer, items and work
        private void buttonCustomer_Click(object sender, EventArgs e)
        {
            cCustLookupResult result = xCustLookup.ShowForm(mPersMgr, bHeader.CustomerCode);
            // A cancelled lookup leaves the customer and the totals as they were.
            if (result.IsCanceled) return;
            bHeader.CustomerCode = result.CustomerId;
            // The name is copied onto the header so the form and the printout show it without
            // going through the Customer navigation.
            bHeader.CustomerLast_FirstName = bHeader.Customer.Last_FirstName;
            textCustomer.Text = bHeader.CustomerLast_FirstName;
            // A new customer may be tax exempt, which changes the tax.
            ComputeTotal();
        }

        private void buttonAddItem_Click(object sender, EventArgs e)
        {
            List<Inventory> aItems = xInvListSimple.ShowForm();
            if (aItems == null) return;
            foreach (Inventory aItem in aItems)
            {
                // The quantity picked on the list is read from OrdQty; zero or a negative value
                // gives a line of 1.
                long aQty = Math.Max(1, cConvert.ToInt64(aItem.OrdQty));
                // OrdQty is cleared on the returned item once its quantity has been read.
                aItem.OrdQty = 0;
                AddItem(aItem, aQty);
            }
            ComputeTotal();
        }

        /// <summary>
        /// One item line at the item's selling price.
        /// </summary>
        public EstimateDetail AddItem(Inventory pItem, decimal pQuantity)
        {
            EstimateDetail aDetail = mPersMgr.CreateEntity<EstimateDetail>();
            mPersMgr.GenerateId(aDetail, EstimateDetailDataRow.IdEntityColumn);
            aDetail.EstimateHeaderId = bHeader.Id;
            aDetail.CompanyCode = cConvert.ToInt64(bHeader.CompanyCode);
            aDetail.ItemNum = pItem.ItemNum;
            aDetail.Barcode = pItem.Sku;
            aDetail.Description = pItem.Description;
            aDetail.Quantity = pQuantity;
            // The price is taken at the base price level when the line is added and is not changed
            // afterwards by this form.
            aDetail.Price = cInventory.CheckItemPrice(null, pItem, false, Prompts.ePriceLevel.BasePrice);
            aDetail.Cost = cInventory.GetCost(pItem);
            aDetail.AddToManager();
            // Adding to the bound list is what makes the line appear in the grid and count toward
            // the totals.
            mEstimateDetail.Add(aDetail);
            return aDetail;
        }

        private void buttonRemoveItem_Click(object sender, EventArgs e)
        {
            // Acts on the grid's current row; with no current line nothing happens.
            EstimateDetail aDetail = mEstimateDetailBS.Current as EstimateDetail;
            if (aDetail == null) return;
            mEstimateDetail.Remove(aDetail);
            // The line is marked deleted in the manager; until a save it comes back if the form is
            // closed.
            aDetail.Delete();
            ComputeTotal();
        }

        private void buttonAddWork_Click(object sender, EventArgs e)
        {
            // Looks up the combo's edit value among its items; text that matches no item gives -1
            // and nothing is added.
            int aIndex = comboService.Properties.Items.IndexOf(comboService.EditValue);
            if (aIndex < 0) return;
            AddWork(mServiceItems[aIndex]);
            ComputeTotal();
        }

        /// <summary>
        /// One work line at the service's rate, for its standard hours (one when it has none).
        /// </summary>
        public EstimateWork AddWork(ServiceItem pService)
        {
            EstimateWork aWork = mPersMgr.CreateEntity<EstimateWork>();
            mPersMgr.GenerateId(aWork, EstimateWorkDataRow.IdEntityColumn);
            aWork.EstimateHeaderId = bHeader.Id;
            aWork.CompanyCode = cConvert.ToInt64(bHeader.CompanyCode);
            aWork.ServiceItemId = pService.Id;
            aWork.ServiceNum = cConvert.ToInt64(pService.ServiceNum);
            aWork.Description = pService.Description;
            aWork.Comments = pService.Comments;
            aWork.PriceEstimate = pService.Price;
            aWork.PriceActual = pService.Price;
            // A service with zero or negative standard hours gets one hour, so a new line's amount
            // equals the service price.
            aWork.HoursActual = pService.TempHours > 0 ? pService.TempHours : 1;
            aWork.AddToManager();
            mEstimateWork.Add(aWork);
            return aWork;
        }

        private void buttonRemoveWork_Click(object sender, EventArgs e)
        {
            EstimateWork aWork = mEstimateWorkBS.Current as EstimateWork;
            if (aWork == null) return;
            mEstimateWork.Remove(aWork);
            aWork.Delete();
            ComputeTotal();
        }
        #endregion

        #region Save, print, convert
        /// <summary>
        /// Saves the estimate with its lines; false (with a message) when it is empty or the save
        /// fails.
        /// </summary>
        private bool SaveEstimate()
        {
            // An estimate with no item or work lines is refused before anything is written.
            if (mEstimateDetail.Count == 0 && mEstimateWork.Count == 0)
            {
                xMessageBox.Show("Add items or work to this estimate.");
                return false;
            }
            // An empty expiry field keeps the header's current expiry date.
            bHeader.ExpireDate = cConvert.ToDateTimeVar(dateExpire.EditValue) ?? bHeader.ExpireDate;
            // Totals are recomputed just before saving so the stored figures match the current
            // lines.
            ComputeTotal();
            PmReconnect(new evMainForm(eMainFormTrigger.timerControlStop));
            try
            {
                SaveResult result = mPersMgr.SaveChanges();
                if (!result.Ok) return false;
            }
            catch (PersistenceManagerSaveException ex)
            {
                cDebug.log_SOCreateForm(ex, "Error saving estimate.");
                xMessageBox.Show("The estimate could not be saved.");
                return false;
            }
            finally
            {
                // Runs after success, failure or exception alike, so the start trigger always
                // follows the stop trigger.
                PmReconnect(new evMainForm(eMainFormTrigger.timerControlStart));
            }
            // After a successful save the checkpoint is reopened, so the rollback on close leaves
            // the saved state in place.
            cPersistenceHelper.BeginCheckpoint(mPersMgr);
            return true;
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            if (!SaveEstimate()) return;
            cReturn = cEstimateEditReturn.Saved;
            Close();
        }

        private void buttonPrint_Click(object sender, EventArgs e)
        {
            // Totals are recomputed first so the printout matches the lines in the grids.
            ComputeTotal();
            PrintEstimate(bHeader, mEstimateDetail, mEstimateWork);
        }

        /// <summary>
        /// The estimate as a document: its number, customer and dates, the item lines, the work
        /// lines and the totals.
        /// </summary>
        public static void PrintEstimate(EstimateHeader pHeader, IEnumerable<EstimateDetail> pDetails, IEnumerable<EstimateWork> pWork)
        {
            // Item and work lines are merged into one anonymous shape: work lines use the service
            // number as code, hours as quantity and the estimate rate as price.
            var aLines = pDetails.Select(d => new { Code = d.Barcode, d.Description, Qty = cConvert.ToDecimal(d.Quantity), d.Price, d.ExtPrice })
                .Concat(pWork.Select(w => new { Code = cConvert.ToString(w.ServiceNum), w.Description, Qty = w.HoursActual, Price = w.PriceEstimate, ExtPrice = w.ExtPriceEstimate }))
                .ToList();
            xrDocumentList aReport = new xrDocumentList();
            aReport.SetupDataBindings("Estimate " + pHeader.EstimateNum_Full,
                new[] { pHeader.StoreName, "Customer: " + pHeader.CustomerLast_FirstName, "Date: " + cConvert.ToString(pHeader.EstimateDate), "Expires: " + pHeader.ExpireDate.ToShortDateString() },
                aLines, new[] { new[] { "Item", "Code" }, new[] { "Description", "Description" }, new[] { "Qty", "Qty" }, new[] { "Price", "Price|{0:0.00}" }, new[] { "Ext Price", "ExtPrice|{0:0.00}" } },
                new[] { "Sub Total: " + cConvert.ToString(pHeader.SubTotal, 2), "Tax: " + cConvert.ToString(pHeader.Tax, 2), "Total: " + cConvert.ToString(pHeader.Total, 2) });
            // The document goes to the receipt printer.
            aReport.Print(cPrinter.ReceiptPrinterName);
        }

        private void Convert(cEstimateEditReturn pConversion)
        {
            // An estimate is converted only after it has been saved; if the save fails the form
            // stays open and cReturn is unchanged.
            if (!SaveEstimate()) return;
            // The setting is application scoped (read only as a property); it is set for this run.
            TerminalSettings.Default.EstimateToReceiptId = bHeader.Id;
            // The caller reads the chosen conversion from cReturn once ShowForm returns.
            cReturn = pConversion;
            Close();
        }

        private void buttonToReceipt_Click(object sender, EventArgs e) { Convert(cEstimateEditReturn.ConvertToReceipt); }
        private void buttonToSalesOrder_Click(object sender, EventArgs e) { Convert(cEstimateEditReturn.ConvertToSalesOrder); }
        private void buttonToServiceOrder_Click(object sender, EventArgs e) { Convert(cEstimateEditReturn.ConvertToServiceOrder); }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // cReturn stays Close, which was set on load, so the caller sees that nothing was
            // saved.
            Close();
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // Changes since the last save are undone.
            cPersistenceHelper.RollbackCheckpoint(mPersMgr);
            base.OnFormClosed(e);
        }
        #endregion
    }
}
