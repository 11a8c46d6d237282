/*
 * Shows the current company's unconverted estimates in a grid and opens the edit dialog to create
 * or change one. Each load queries the persistence manager with the detail and work rows spanned
 * in, and replaces the list's contents. Estimates expiring before today are hidden unless the
 * check box is set; the cutoff then comes from the date editor, which starts thirty days back.
 * When the dialog returns Close or Saved, the list reloads from cache only. A conversion result is
 * stored in the static cReturn and this form closes, so a caller can read the result after the
 * form is gone.
 */
using System;
using System.Windows.Forms;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;
using Model;
using FrontEnd.Helper_Classes;
using DevExpress.XtraEditors;

namespace FrontEnd {
  public partial class xEstimateList : XtraForm {
    private PersistenceManager mPersMgr;
    private EntityList<EstimateHeader> mEstimateHeader;
    private cEstimateEditReturn aResult = cEstimateEditReturn.Close;
    /// <summary>
    /// Static, so one value is shared by every instance: the close button sets Close, and
    /// EvaluateEditResult sets the conversion results.
    /// </summary>
    public static cEstimateListReturn cReturn = cEstimateListReturn.Close;

    /// <summary>
    /// Starting with an empty delegate means raising the event works even when nothing has
    /// subscribed.
    /// </summary>
    public event MainFormTrigger PmReconnect = delegate{};

    public xEstimateList(PersistenceManager pPersMgr) {
      InitializeComponent();
      Text = TerminalSettings.Default.ProgramName;
      mPersMgr = pPersMgr;
    }

    protected override void WndProc(ref System.Windows.Forms.Message msg) {
      if (msg.Msg == 0x0082) {
        TaskbarIconHelper.ResetTaskbarIcon(this);
      }

      base.WndProc(ref msg);
    }

    private void xEstimateList_Load(object sender, EventArgs e) {
      // This must run before LoadData, because LoadData fills mEstimateHeader through ReplaceRange
      // and that field is only created here.
      ConfigureBindingSources();
      // Setting the date raises EditValueChanged, but that handler reloads only when the check box
      // is set, which it is not at load.
      dateShowExpired.DateTime = DateTime.Today.AddDays(-30);
      LoadData(QueryStrategy.Normal);
      SetButtonUsability();
      SetupItemDescriptorLabels();
    }

    private void ConfigureBindingSources() {    
      // Entity Lists
      mEstimateHeader = new EntityList<EstimateHeader>();

      // Binding Sources
      mEstimateHeaderBS.DataSource = mEstimateHeader;
    }

    private void LoadData(QueryStrategy pStrategy) {
      RdbQuery EstimateHeaderQuery = new RdbQuery(typeof(EstimateHeader));
      EstimateHeaderQuery.AddClause(cPersistenceHelper.CompanyCodeClause);
      EstimateHeaderQuery.AddClause("IsConverted", EntityQueryOp.EQ, false);
      // Set Show not expired
      if (checkShowExpired.Checked) {
        // Both branches filter ExpireDate with GE. Checked, an estimate that expired ten days ago
        // shows with the default cutoff of thirty days back; unchecked, it is hidden.
        EstimateHeaderQuery.AddClause(EstimateHeaderDataRow.ExpireDateEntityColumn, EntityQueryOp.GE, dateShowExpired.DateTime);
      } else {
        EstimateHeaderQuery.AddClause("ExpireDate", EntityQueryOp.GE, DateTime.Today);
      }
      // The spans load the related detail and work rows in the same fetch.
      EstimateHeaderQuery.AddSpan(EntityRelations.EstimateHeader_EstimateDetail);
      EstimateHeaderQuery.AddSpan(EntityRelations.EstimateHeader_EstimateWork);
      // ReplaceRange refills the same list instance, so the binding source set in
      // ConfigureBindingSources stays attached to it.
      mEstimateHeader.ReplaceRange(mPersMgr.GetEntities<EstimateHeader>(EstimateHeaderQuery, pStrategy));
    }

    private void SetButtonUsability() {
      if (mEstimateHeader.Count > 0) {
        mEditButton.Enabled = true;
      } else {
        mEditButton.Enabled = false;
      }
    }

    private void SetupItemDescriptorLabels() {
      colItemDescriptor1.Caption = cCompanyInfo.ServiceObjectLabel1;
      colItemDescriptor2.Caption = cCompanyInfo.ServiceObjectLabel2;
      colItemDescriptor3.Caption = cCompanyInfo.ServiceObjectLabel3;
      colItemDescriptor4.Caption = cCompanyInfo.ServiceObjectLabel4;
      colItemDescriptor5.Caption = "Serial Number";
    }

    #region Buttons

    private void mCloseButton_Click(object sender, EventArgs e) {
      cReturn = cEstimateListReturn.Close;
      Close();
    }

    private void mCreateButton_Click(object sender, EventArgs e) {
      aResult = this.show_EstimateEdit(mPersMgr);
      EvaluateEditResult();
    }

    private void mEditButton_Click(object sender, EventArgs e) {
      // Current is the selected grid row; Edit is enabled only when SetButtonUsability found at
      // least one estimate.
      var lHeaderID = (EstimateHeader)mEstimateHeaderBS.Current;
      aResult = this.show_EstimateEdit(mPersMgr, lHeaderID);
      EvaluateEditResult();
    }

    #endregion

    #region EstimateEdit Helpers

    private void EvaluateEditResult() {
      if (aResult == cEstimateEditReturn.Close) {
        // CacheOnly reads only what the shared persistence manager already holds, so entities the
        // dialog added or changed through it show without a database query.
        LoadData(QueryStrategy.CacheOnly);
        gridControl1.DataSource = mEstimateHeaderBS;
        gridControl1.Refresh();
        gridControl1.RefreshDataSource();
        this.Refresh();
        SetButtonUsability();
        return;
      }
      if (aResult == cEstimateEditReturn.Saved) {
        LoadData(QueryStrategy.CacheOnly);
        gridControl1.DataSource = mEstimateHeaderBS;
        gridControl1.Refresh();
        gridControl1.RefreshDataSource();
        this.Refresh();
        SetButtonUsability();
        return;
      }
      // Each result value matches at most one of these checks, so only one Close call and one
      // cReturn assignment happen.
      if (aResult == cEstimateEditReturn.ConvertToReceipt) {
        cReturn = cEstimateListReturn.ConvertToReceipt;
        Close();
      }
      if (aResult == cEstimateEditReturn.ConvertToSalesOrder) {
        cReturn = cEstimateListReturn.ConvertToSalesOrder;
        Close();
      }
      if (aResult == cEstimateEditReturn.ConvertToServiceOrder) {
        cReturn = cEstimateListReturn.ConvertToServiceOrder;
        Close();
      }
    }

    #endregion

    #region Refresh Grid

    private void checkShowExpired_CheckedChanged(object sender, System.EventArgs e) {
      LoadData(QueryStrategy.Normal);
      gridView1.RefreshData();
      SetButtonUsability();
    }

    private void dateShowExpired_EditValueChanged(object sender, System.EventArgs e) {
      if (checkShowExpired.Checked) {
        LoadData(QueryStrategy.Normal);
        gridView1.RefreshData();
        SetButtonUsability();
      }
    }

    #endregion

    #region Estimate Edit

    public cEstimateEditReturn show_EstimateEdit(PersistenceManager pPersMgr) {
      var lForm = new xEstimateEdit(pPersMgr, null);
      lForm.PmReconnect += new MainFormTrigger(pmReconnect_Handler);
      lForm.ShowDialog();
      lForm.PmReconnect -= new MainFormTrigger(pmReconnect_Handler);
      lForm.Dispose();

      // The result is read from the dialog class's static cReturn, which remains after the form is
      // disposed.
      return xEstimateEdit.cReturn;
    }

    public cEstimateEditReturn show_EstimateEdit(PersistenceManager pPersMgr, EstimateHeader pHeader) {
      var lForm = new xEstimateEdit(pPersMgr, pHeader);
      lForm.PmReconnect += new MainFormTrigger(pmReconnect_Handler);
      lForm.ShowDialog();
      lForm.PmReconnect -= new MainFormTrigger(pmReconnect_Handler);
      lForm.Dispose();

      return xEstimateEdit.cReturn;
    }
    #endregion

    #region Persistence Helpers

    /// <summary>
    /// Passes reconnect requests from the edit dialog on to this form's own subscribers.
    /// </summary>
    private void pmReconnect_Handler(evMainForm e) {
      if (PmReconnect != null)
        PmReconnect(e);
    }
    #endregion
  }
}
