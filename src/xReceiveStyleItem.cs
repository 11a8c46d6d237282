/*
 * Lets the user split a quantity of a style parent inventory item across its child variants, shown
 * in a pivot grid with sizes as rows, attributes as columns and editable quantity cells. Each of
 * the three constructors takes the parent item and quantity from a purchase order detail, a
 * transfer detail or direct arguments, and the matching static ShowForm opens the form modally. On
 * load, the child items are read from the persistence manager's cache, wrapped as cInvStyle rows
 * and bound to the grid. Continue copies the rows with a positive quantity into a static list,
 * which ShowForm returns once the dialog closes.
 */
namespace FrontEnd
{
    #region using keywords

    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Windows.Forms;

    using DevExpress.Utils;
    using DevExpress.Utils.Menu;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraPivotGrid;

    using IdeaBlade.Persistence;
    using IdeaBlade.Persistence.Rdb;

    using Model;
    using FrontEnd.Helper_Classes;
    using FrontEnd.ViewModels;

    #endregion

    public partial class xReceiveStyleItem : DevExpress.XtraEditors.XtraForm
    {
        #region Declarations

        /// <summary>
        /// Window message for destruction of the non-client area, the last message a window
        /// receives; WndProc uses it to reset the taskbar icon.
        /// </summary>
        private const int WM_NCDESTROY = 0x0082;

        PersistenceManager mPersMgr;
        PODetail mDetail;
        Inventory mMainItem;
        EntityList<Inventory> mInventory;
        EntityList<ReceivingDetail> mReceiveDetail;
        List<cInvStyle> mInvStyle;
        /// <summary>
        /// Static so ShowForm can still read the result after the form is disposed;
        /// ConfigureBindingSources gives it a new empty list on each load, so the list holds only
        /// that dialog's selections.
        /// </summary>
        static List<cInvStyle> rInvStyle;

        /// <summary>
        /// Shown read-only in mReceiveQty_TE; the grid quantities are not compared against it here.
        /// </summary>
        Decimal mQuantity = 0;

        #endregion

        public xReceiveStyleItem(PersistenceManager pPersMgr, PODetail pDetail)
        {
            InitializeComponent();

            this.Text = cCompanyInfo.ProgramName;

            mPersMgr = pPersMgr;
            // Only this constructor keeps the detail; the other two leave mDetail null.
            mDetail = pDetail;
            mMainItem = pDetail.Inventory;
            mQuantity = cConvert.ToDecimal(pDetail.QtyReceiveTemp);
            mTopLabel.Text = "This is a Style Main Item.  Please select the specific style items that are being received.";
       }

        public xReceiveStyleItem(PersistenceManager pPersMgr, TransferDetail pDetail)
        {
            InitializeComponent();

            this.Text = cCompanyInfo.ProgramName;

            mPersMgr = pPersMgr;
            mMainItem = pDetail.Inventory;
            mQuantity = cConvert.ToDecimal((decimal?)pDetail.Quantity);
            mTopLabel.Text = "This is a Style Main Item.  Please select the specific style items that are being transfered.";
        }

        public xReceiveStyleItem(PersistenceManager pPersMgr, Inventory pItem, decimal pQty)
        {
            InitializeComponent();

            this.Text = cCompanyInfo.ProgramName;

            mPersMgr = pPersMgr;
            mMainItem = pItem;
            mQuantity = pQty;
            mTopLabel.Text = "This is a Style Main Item.  Please select the specific style items that are being transfered.";
        }

        #region Form Override Functions

        protected override void WndProc(ref Message msg)
        {
            if (msg.Msg == WM_NCDESTROY)
            {
                // Runs before base processing so the icon is reset while the window handle still
                // exists.
                TaskbarIconHelper.ResetTaskbarIcon(this);
            }

            base.WndProc(ref msg);
        }

        #endregion

        #region Static functions

        public static List<cInvStyle> ShowForm(PersistenceManager pPersMgr, PODetail pDetail)
        {
            xReceiveStyleItem frm = new xReceiveStyleItem(pPersMgr, pDetail);

            // Blocks until Continue calls Close; the result is the static list filled just before
            // that.
            frm.ShowDialog();
            frm.Dispose();

            return rInvStyle;
        }

        public static List<cInvStyle> ShowForm(PersistenceManager pPersMgr, TransferDetail pDetail)
        {
            xReceiveStyleItem frm = new xReceiveStyleItem(pPersMgr, pDetail);

            frm.ShowDialog();
            frm.Dispose();

            return rInvStyle;
        }

        public static List<cInvStyle> ShowForm(PersistenceManager pPersMgr, Inventory pItem, decimal pQty)
        {
            xReceiveStyleItem frm = new xReceiveStyleItem(pPersMgr, pItem, pQty);

            frm.ShowDialog();
            frm.Dispose();

            return rInvStyle;
        }
        #endregion


        private void xReceiveStyleItem_Load(object sender, EventArgs e)
        {
            // Order matters: the lists must exist before LoadData fills mInventory, and mInventory
            // must be filled before LoadStyleItems wraps it.
            ConfigureBindingSources();
            LoadData();
            LoadStyleItems();

            xItemSku.Text = mMainItem.Sku.Trim();
            xItemDescription.Text = mMainItem.Description.Trim();
            xItemCategory.Text = cCategory.Description(mMainItem);
            // If the vendor is not found, the null-conditional chain leaves the label empty
            // instead of throwing.
            xItemVendor.Text = cVendor.getSingle(mMainItem.VendorCode)?.Company?.Trim();
            mReceiveQty_TE.Text = cConvert.ToString(mQuantity);

            // Attribute2 is hidden in the designer and becomes a second column level only when the
            // company setting enables it.
            if (cCompanyInfo.ShowAttr2)
            {
                fieldAttribute2.Visible = true;
                fieldAttribute2.Area = PivotArea.ColumnArea;
            }
        }

        #region Private Functions

        private void ConfigureBindingSources()
        {
            mInvStyle = new List<cInvStyle>();
            mInvStyleBS.DataSource = mInvStyle;

            mReceiveDetail = new EntityList<ReceivingDetail>();
            mInventory = new EntityList<Inventory>();
            rInvStyle = new List<cInvStyle>();

        }

        private void LoadData()
        {
            RdbQuery qryInventory = new RdbQuery(typeof(Model.Inventory));

            // Limits the query to children of this parent in the active employee's company.
            qryInventory.AddClause("CompanyCode", EntityQueryOp.EQ, SessionViewModel.Active.Employee.CompanyCode);
            qryInventory.AddClause("StyleParentItemNum", EntityQueryOp.EQ, mMainItem.ItemNum);

            // CacheOnly means only entities already in the persistence manager's cache are found;
            // no database round trip is made.
            mInventory.ReplaceRange(mPersMgr.GetEntities<Model.Inventory>(qryInventory, QueryStrategy.CacheOnly));
        }

        private void LoadStyleItems()
        {
            foreach (Model.Inventory idx in mInventory)
            {
                cInvStyle mInvStyleI = new cInvStyle(idx);

                // Each variant takes the parent's cost and price, not its own.
                mInvStyleI.Cost = cConvert.ToDecimal(mMainItem.Cost);
                mInvStyleI.Price = cConvert.ToDecimal(mMainItem.Price);

                mInvStyle.Add(mInvStyleI);
            }

            mInvStyleBS.DataSource = mInvStyle;
            mInvStyleBS.ResumeBinding();

            pivotStyleItems.DataSource = mInvStyleBS;
            pivotStyleItems.RefreshData();
        }

        #endregion

        #region Pivot Grid Functions

        private void pivotStyleItems_EditValueChanged(object sender, DevExpress.XtraPivotGrid.EditValueChangedEventArgs e)
        {
            // Only quantity cells lead to an update; the value comes from the open editor.
            if (e.DataField == fieldQuantity)
                ChangeCellValueIsCreate(e, cConvert.ToDecimal(e.Editor.EditValue));
        }

        /// <summary>
        /// Writes the edited value into every underlying row behind the cell. When a cell
        /// aggregates several variants, each gets the full value rather than a share: two rows
        /// under one cell set to 3 each hold 3, and the cell then sums to 6.
        /// </summary>
        void ChangeCellValueIsCreate(DevExpress.XtraPivotGrid.EditValueChangedEventArgs e, decimal newValue)
        {
            // The drill-down rows are the source rows behind the edited cell; setting a field
            // through them updates the bound cInvStyle objects.
            PivotDrillDownDataSource ds = e.CreateDrillDownDataSource();
            for (int i = 0; i < ds.RowCount; i++)
            {
                int listSourceRowIndex = ds[i].ListSourceRowIndex;
                ds[i][e.DataField] = newValue;
            }
        }

        private void pivotStyleItems_ShownEditor(object sender, PivotCellEditEventArgs e)
        {
              // Selecting the whole text lets a typed number replace the old value instead of
              // being added to it.
              e.Edit.SelectAll();
        }

        #endregion

        private void mContinueButton_Click(object sender, EventArgs e)
        {
            foreach(cInvStyle idx in mInvStyle)
            {
                // Rows left at zero or set negative are dropped, so the caller receives only the
                // variants that were given a quantity.
                if (idx.Quantity > 0)
                    rInvStyle.Add(idx);
            }
            Close();
        }

        private void pivotStyleItems_CustomSummary(object sender, PivotGridCustomSummaryEventArgs e)
        {
            // Adds up the raw values in the drill-down rows; for example, rows holding 2 and 3
            // give a cell total of 5.
            string fieldName = e.DataField.FieldName;

            // In the designer, fieldQuantity is the only field whose summary type is Custom.
            if (e.DataField.SummaryType == DevExpress.Data.PivotGrid.PivotSummaryType.Custom)
            {
                // Matches by caption rather than by field object, so any data field with the same
                // caption would be summed the same way.
                if (e.DataField.Caption == fieldQuantity.Caption)
                {
                    IList dataSource = e.CreateDrillDownDataSource();
                    Hashtable itemsTable = new Hashtable();
                    decimal total = 0;

                    for (int i = 0; i < dataSource.Count; i++)
                    {
                        PivotDrillDownDataRow row = dataSource[i] as PivotDrillDownDataRow;
                        Object fieldValue = row[fieldName];
                        total = total + cConvert.ToDecimal(fieldValue);
                    }
                    e.CustomValue = total;
                }
            }
        }
    }
}
