/*
 * Declares the xSOEdit form's component container and controls: toolbar bar items, customer,
 * address and date editors, total boxes, line grid columns, binding sources and a context menu.
 * Dispose releases the container when managed disposal is requested and then defers to the base
 * form.
 */
namespace FrontEnd
{
    public partial class xSOEdit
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
            // Managed components are released only when disposing is true and the container was
            // created; with disposing false, only the base class cleanup runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The bar that holds the sc items under barManager1.
        /// </summary>
        private DevExpress.XtraBars.Bar bar2;
        /// <summary>
        /// The BarButtonItem fields are the items placed on bar2; each one raises ItemClick when
        /// used.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem scAddDeposit;
        private DevExpress.XtraBars.BarButtonItem scCancelChanges;
        private DevExpress.XtraBars.BarButtonItem scCancelSalesOrder;
        private DevExpress.XtraBars.BarButtonItem scPrintStatement;
        private DevExpress.XtraBars.BarButtonItem scSalesOrderNotes;
        private DevExpress.XtraBars.BarButtonItem scSaveComplete;
        private DevExpress.XtraBars.BarButtonItem scSaveSalesOrder;
        private DevExpress.XtraBars.BarButtonItem scTechnician;
        private DevExpress.XtraBars.BarButtonItem scViewDeposit;
        /// <summary>
        /// These four dock controls are the areas along the form's edges where barManager1 places
        /// its bars.
        /// </summary>
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        /// <summary>
        /// Owns bar2, its items and the dock controls.
        /// </summary>
        private DevExpress.XtraBars.BarManager barManager1;
        /// <summary>
        /// The checkbox for a fill request.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit mRequestFillCheckEdit;
        /// <summary>
        /// Paired with mShipToAddress_LUE, which picks the ship-to address.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit mShipToCustomer_CE;
        /// <summary>
        /// The order date and due date editors.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit mOrderDateDateEdit;
        private DevExpress.XtraEditors.DateEdit mOrderDueDateDateEdit;
        /// <summary>
        /// Shows the chosen bill-to address.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl labelBillTo;
        /// <summary>
        /// The numbered label controls are captions.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        /// <summary>
        /// Shows the customer's details.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl labelCustomerInfo;
        private DevExpress.XtraEditors.LabelControl labelGlobalDisc;
        private DevExpress.XtraEditors.LabelControl mCustomerLabelControl;
        private DevExpress.XtraEditors.LabelControl mInvGroupNameLabelControl;
        private DevExpress.XtraEditors.LabelControl mOrderDateLabelControl;
        private DevExpress.XtraEditors.LabelControl mOrderDueDateLabelControl;
        private DevExpress.XtraEditors.LabelControl mRequestFillLabelControl;
        private DevExpress.XtraEditors.LabelControl mSONumLabelControl;
        private DevExpress.XtraEditors.LabelControl mSubTotalLabelControl;
        private DevExpress.XtraEditors.LabelControl mTaxLabelControl;
        private DevExpress.XtraEditors.LabelControl mTotalDepositsLabelControl;
        private DevExpress.XtraEditors.LabelControl mTotalLabelControl;
        private DevExpress.XtraEditors.LabelControl mWorkstationLabelControl;
        /// <summary>
        /// Picks the bill-to address.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit lookupBillTo;
        private DevExpress.XtraEditors.LookUpEdit mShipToAddress_LUE;
        /// <summary>
        /// A repository item is an editor template that the grid uses for in-place editing;
        /// MemoExEdit opens a drop-down, multi-line text box, here for notes.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit repositoryNotesME;
        private DevExpress.XtraEditors.SimpleButton buttonAddItem;
        private DevExpress.XtraEditors.SimpleButton buttonChangeCustomer;
        private DevExpress.XtraEditors.SimpleButton buttonComments;
        /// <summary>
        /// The removal button for order lines.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton buttonRemoveItem;
        private DevExpress.XtraEditors.SimpleButton buttonVoidSalesOrder;
        private DevExpress.XtraEditors.SimpleButton mCancelButton;
        private DevExpress.XtraEditors.SimpleButton mCompleteButton;
        private DevExpress.XtraEditors.SimpleButton mDepositAddButton;
        private DevExpress.XtraEditors.SimpleButton mPrintButton;
        /// <summary>
        /// Buttons that save, complete, print or cancel the order, and that add or view deposits.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton mSaveButton;
        private DevExpress.XtraEditors.SimpleButton mSoNotesButton;
        private DevExpress.XtraEditors.SimpleButton mViewDepositButton;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        /// <summary>
        /// Takes the global discount value.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit spinGlobalDisc;
        /// <summary>
        /// Text boxes that show the order number, customer, store, workstation and employee, plus
        /// the totals, discounts, deposits and amount due.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit mCustomerName_TE;
        private DevExpress.XtraEditors.TextEdit mDiscounts_TE;
        private DevExpress.XtraEditors.TextEdit mEmployeeUsername_TE;
        private DevExpress.XtraEditors.TextEdit mInvGroupNameTextEdit;
        private DevExpress.XtraEditors.TextEdit mSONumTextEdit;
        private DevExpress.XtraEditors.TextEdit mSubTotalTextEdit;
        private DevExpress.XtraEditors.TextEdit mTaxTextEdit;
        private DevExpress.XtraEditors.TextEdit mTotalDepositsTextEdit;
        private DevExpress.XtraEditors.TextEdit mTotalDue_TE;
        private DevExpress.XtraEditors.TextEdit mTotalTextEdit;
        private DevExpress.XtraEditors.TextEdit mWorkstationTextEdit;
        private DevExpress.XtraEditors.TextEdit textCustNotes;
        private DevExpress.XtraEditors.TextEdit textCustTerms;
        private DevExpress.XtraEditors.TextEdit textTotalQty;
        /// <summary>
        /// The columns of gridView1, which shows the order lines: item, descriptions, quantity,
        /// price, discount, extended price and notes.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colDesc2;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colDiscAmt;
        private DevExpress.XtraGrid.Columns.GridColumn colExtPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colItemNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colNotes;
        private DevExpress.XtraGrid.Columns.GridColumn colPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        /// <summary>
        /// Hosts gridView1, the main view of the line grid.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        /// <summary>
        /// BindingSource objects sit between the data lists and the bound controls: barcodes,
        /// customer addresses, customers, quantities, lines, header and vendors.
        /// </summary>
        private System.Windows.Forms.BindingSource mBarcodeBS;
        private System.Windows.Forms.BindingSource mCustAddressBS;
        private System.Windows.Forms.BindingSource mCustomerBS;
        private System.Windows.Forms.BindingSource mInvQtyBS;
        private System.Windows.Forms.BindingSource mSODetailBS;
        private System.Windows.Forms.BindingSource mSOHeaderBS;
        private System.Windows.Forms.BindingSource mVendorBS;
        /// <summary>
        /// The context menu has three items, for removing a line, checking for duplicates and
        /// adding an item.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem conRemoveItem;
        private System.Windows.Forms.ToolStripMenuItem sODuplicateCheckToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem techAddItem;
    }
}
