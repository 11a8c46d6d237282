/*
 * Collects serial numbers for a received quantity of one item in a fixed-size dialog. On load it
 * fills a full list with the company's cached serial records for the item, begins a persistence
 * checkpoint and shows how many serials are still needed. Each value typed into the grid's
 * new-item row goes through the editor events into newSN. It is then checked against the full list
 * and either shows a timed error label or becomes a new entity added to the grid list, the full
 * list and the static return list. Close empties the return list and rolls back to the checkpoint;
 * Accept closes only when the entered count equals the required count.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.UI;
using Model;
using FrontEnd.Helper_Classes;
using FrontEnd.ViewModels;

namespace FrontEnd
{
    public class xReceiveSNs : DevExpress.XtraEditors.XtraForm
    {
        private PersistenceManager mPersMgr;
        /// <summary>
        /// Serials entered in this session; the grid binds to it, and its count drives CheckSnCount
        /// and the Accept check.
        /// </summary>
        private EntityList<InvSN> mInvSN;
        /// <summary>
        /// Cached serials for the item plus every serial added here, so it is the lookup source for
        /// duplicate detection.
        /// </summary>
        private EntityList<InvSN> mInvSNfull;
        private InvStoreQuantity mInvQty;

        private long? mReceiveDetailId;
        /// <summary>
        /// Static so the caller can read the created entities after the dialog closes; each
        /// constructor replaces it, so only the latest dialog's results remain.
        /// </summary>
        public static ArrayList mReturnList;
        /// <summary>
        /// Null when built from the group-based constructor; CreateNewSerialNumber fills it in when
        /// the first serial is added.
        /// </summary>
        private long? mInvQtyId;
        private long? mInvGroupId;
        private long? mItemNum;

        /// <summary>
        /// Required number of serials; CheckSnCount subtracts the entered count from it.
        /// </summary>
        private int mCount;

        /// <summary>
        /// The error-label fields are shared by the message-setting code and timer1_Tick: setting
        /// errorLabelShow asks the next tick to show the label, and errorTimerCountdown then drops
        /// by one per tick until the label hides.
        /// </summary>
        private int errorTimerCountStart = 50;
        private int errorTimerCountdown = 50;
        private bool errorLabelShow = false;
        private bool errorTimerRun = false;

        /// <summary>
        /// Last serial value taken from the editor or a validated row; TestForExistingSerialNumber
        /// reads it.
        /// </summary>
        private String newSN;
        /// <summary>
        /// Set once an edit touches the new-item row; CellValueChanged acts only while it is true.
        /// </summary>
        private Boolean isNewRow;

        private DateTime mFallback;
        public String docNumFull;
        private Boolean EnforceCount = true;

        public event MainFormTrigger PmReconnect = delegate { };

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.BindingSource mInvSNBS;
        private DevExpress.XtraEditors.LabelControl xItemName;
        private DevExpress.XtraEditors.LabelControl xItemSize;
        private DevExpress.XtraEditors.LabelControl xItemAttribute;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colSn;
        private System.Windows.Forms.BindingSource mInvSNfullBS;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.Timer timer1;
        private DevExpress.XtraEditors.SimpleButton mAcceptButton;
        private DevExpress.XtraEditors.SimpleButton mCloseButton;
        private DevExpress.XtraEditors.SimpleButton mRemoveButton;
        private DevExpress.XtraEditors.LabelControl lReqSnCount;
        private DevExpress.XtraEditors.LabelControl labelControl3;

        #region FORM CONSTRUCTORS

        /// <summary>
        /// Reads aInvQty.InvGroupId.Value, so aInvQty must be non-null and carry a group id or
        /// construction throws.
        /// </summary>
        public xReceiveSNs(PersistenceManager aPersMgr, InvStoreQuantity aInvQty, long? ReceiveDetailId, int aCount)
        {
            InitializeComponent();

            this.mPersMgr = aPersMgr;
            this.mInvQty = aInvQty;
            this.mInvGroupId = aInvQty.InvGroupId.Value;
            this.mInvQtyId = aInvQty.Id;
            this.mItemNum = aInvQty.ItemNum;
            this.mReceiveDetailId = ReceiveDetailId;
            this.mCount = aCount;

            xReceiveSNs.mReturnList = new ArrayList();

            this.Text = TerminalSettings.Default.ProgramName;
            this.Text += " - Enter Serial Numbers";

            this.docNumFull = "";
        }

        /// <summary>
        /// Builds the dialog without a quantity record; the labels come from an inventory lookup by
        /// item number, and the quantity id is looked up later.
        /// </summary>
        public xReceiveSNs(PersistenceManager aPersMgr, long? aInvGroupId, long? ReceiveDetailId, int aCount, long? aItemNum)
        {
            InitializeComponent();

            this.mPersMgr = aPersMgr;
            this.mInvGroupId = aInvGroupId;
            this.mInvQtyId = null;
            this.mItemNum = aItemNum;
            this.mReceiveDetailId = ReceiveDetailId;
            this.mCount = aCount;

            xReceiveSNs.mReturnList = new ArrayList();

            this.Text = TerminalSettings.Default.ProgramName;
            this.Text += " - Enter Serial Numbers";

            this.docNumFull = "";
        }

        #endregion

        /// <summary>
        /// WM_NCDESTROY is the last message a window receives, so the taskbar icon is reset as the
        /// window is torn down, before base processing.
        /// </summary>
        protected override void WndProc(ref System.Windows.Forms.Message msg)
        {
            const int WM_NCDESTROY = 0x0082;

            if (msg.Msg == WM_NCDESTROY)
            {
                FrontEnd.TaskbarIconHelper.ResetTaskbarIcon(this);
            }
            base.WndProc(ref msg);
        }

        #region FORM METHODS

        /// <summary>
        /// Order matters: the binding sources must exist before LoadData fills mInvSNfull and
        /// before CheckSnCount reads mInvSN. The checkpoint starts after the cache load, so a
        /// rollback affects only entities created later.
        /// </summary>
        private void xReceiveSNs_Load(object sender, EventArgs e)
        {
            ConfigureBindingSources();
            LoadData();

            mFallback = DateTime.Now;
            FrontEnd.Helper_Classes.cPersistenceHelper.BeginCheckpoint(mPersMgr);   //used to rollback any newly created objects

            CheckSnCount();

            SetItemLabels();

            // Start timer that shows and hides the error label
            timer1.Start();
        }

        private void SetItemLabels()
        {
            if (mInvQty != null)
            {
                xItemName.Text = mInvQty.Description;
                xItemSize.Text = mInvQty.Inventory.Size;
                xItemAttribute.Text = mInvQty.Inventory.Attribute;
            }
            else
            {
                // Without a quantity record the labels come from the first matching inventory row;
                // if none matches, the labels keep their designer text.
                var vInventory = new EntityList<Inventory>();
                vInventory.ReplaceRange(cInventory.GetInventory(mItemNum));

                if (vInventory.Count > 0)
                {
                    xItemName.Text = vInventory[0].Description;
                    xItemSize.Text = vInventory[0].Size;
                    xItemAttribute.Text = vInventory[0].Attribute;
                }
            }
        }

        private void ConfigureBindingSources()
        {
            mInvSN = new EntityList<InvSN>();
            mInvSNBS.DataSource = mInvSN;

            mInvSNfull = new EntityList<InvSN>();
            mInvSNfullBS.DataSource = mInvSNfull;
        }

        /// <summary>
        /// CacheOnly means only serials already held in the manager's cache are loaded, so
        /// duplicate detection sees only those plus the ones added in this dialog.
        /// </summary>
        private void LoadData()
        {
            RdbQuery vQuery = new RdbQuery(typeof(InvSN));
            vQuery.AddClause("CompanyCode", EntityQueryOp.EQ, SessionViewModel.Active.Employee.CompanyCode);
            vQuery.AddClause("ItemNum", EntityQueryOp.EQ, mItemNum);
            mInvSNfull.ReplaceRange(mPersMgr.GetEntities<InvSN>(vQuery, QueryStrategy.CacheOnly));
        }

        private void gridView1_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView View = sender as DevExpress.XtraGrid.Views.Grid.GridView;

            // Only rows other than the new-item row update newSN here.
            if (!View.IsNewItemRow(View.FocusedRowHandle))
                newSN = (String)gridView1.GetRowCellValue(e.RowHandle, colSn);
        }

        /// <summary>
        /// A value that is not a string makes the cast throw, and newSN falls back to an empty
        /// string.
        /// </summary>
        private void gridView1_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            try
            {
                newSN = (String)e.Value;
            }
            catch
            {
                newSN = "";
            }
        }

        /// <summary>
        /// Existing rows are read-only; only the new-item row opens an editor, so an entered serial
        /// can be taken back only with Remove SN.
        /// </summary>
        private void gridView1_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView View = sender as DevExpress.XtraGrid.Views.Grid.GridView;

            if (!View.IsNewItemRow(View.FocusedRowHandle))
                e.Cancel = true;
        }

        private void gridView1_CellValueChanging(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (e.Column == colSn)
            {
                if (e.RowHandle == DevExpress.XtraGrid.GridControl.NewItemRowHandle)
                    isNewRow = true;
            }
        }

        /// <summary>
        /// After the serial is handled, focus returns to the new-item row. BeginInvoke defers
        /// reopening the editor until the grid has finished its own processing of the change, so
        /// the next serial can be entered straight away.
        /// </summary>
        private void gridView1_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (isNewRow)
            {
                TestForExistingSerialNumber();

                gridView1.FocusedRowHandle = DevExpress.XtraGrid.GridControl.NewItemRowHandle;
                this.BeginInvoke(new MethodInvoker(() =>
                {
                    gridView1.FocusedColumn = gridView1.VisibleColumns[0];
                    gridView1.ShowEditor();
                }));
            }
        }

        /// <summary>
        /// Example: if mInvSNfull already holds "A100" and "A100" is entered, Find returns its
        /// index, the error text is set, the countdown restarts and nothing is created.
        /// </summary>
        private void TestForExistingSerialNumber()
        {
            //see if the serial number already exists in system
            int i = mInvSNfullBS.Find("Sn", newSN);
            if (i >= 0) //match found
            {
                labelControl1.Text = "Serial Number already exists.";
                errorTimerCountdown = errorTimerCountStart;
                errorLabelShow = true;
            }
            else //create new sn
            {
                CreateNewSerialNumber();
            }

            // Runs whether or not a serial was added, so the remaining count and the new-item row
            // stay in step with mInvSN.
            CheckSnCount();
        }

        void CreateNewSerialNumber()
        {
            //ensure BS initialized
            if (mInvSN == null)
                ConfigureBindingSources();
            else
                mInvSNBS.EndEdit();

            // Looks up the quantity record by item and group; if none is found, mInvQtyId stays
            // null and is passed on as it is.
            if (mInvQtyId == null)
            {
                EntityList<InvStoreQuantity> vInvQty = new EntityList<InvStoreQuantity>();
                vInvQty.ReplaceRange(cInvStoreQuantity.GetInvStoreQuantity_ItemStore(mItemNum, mInvGroupId));
                if (vInvQty.Count > 0)
                    mInvQtyId = vInvQty[0].Id;
            }
            //create the new SN object
            InvSN vInvSN = InvSN.Create(XtraMainForm2.mPersMgr,
                                           SessionViewModel.Active.Employee.CompanyCode.Value,
                                           mInvQtyId,
                                           mReceiveDetailId,
                                           newSN,
                                           mInvGroupId,
                                           mItemNum);

            // Adding to all three lists puts the serial in the grid, makes it count as a duplicate
            // for later entries and hands it to the caller.
            mInvSN.Add(vInvSN);
            mInvSNfull.Add(vInvSN);

            mReturnList.Add(vInvSN);
        }
        #endregion

        #region BUTTON CONTROLS

        private void mCloseButton_Click(object sender, EventArgs e)
        {
            // Clearing the return list tells the caller nothing was kept; the rollback then
            // discards the entities created since the checkpoint.
            if (mReturnList == null)
                mReturnList = new ArrayList();
            else
                mReturnList.Clear();

            cPersistenceHelper.RollbackCheckpoint(mPersMgr);
            // Raises PmReconnect with a ResetAsyncCutoffTimes trigger before the form closes.
            pmReconnect_Handler(new evMainForm(eMainFormTrigger.ResetAsyncCutoffTimes));
            this.Close();
        }

        /// <summary>
        /// The form closes only when mInvSN.Count equals mCount; any other count sets a message and
        /// restarts the error countdown.
        /// </summary>
        private void mAcceptButton_Click(object sender, EventArgs e)
        {
            if (mInvSN.Count < mCount)
            {
                labelControl1.Text = "You have entered too many Serial Numbers.";
                errorTimerCountdown = errorTimerCountStart;
                errorLabelShow = true;
            }
            else if (mInvSN.Count > mCount)
            {
                labelControl1.Text = "You must enter a Serial Number for each item received.";
                errorTimerCountdown = errorTimerCountStart;
                errorLabelShow = true;
            }
            else
                this.Close();
        }

        #endregion

        #region TIMER CONTROLS

        private void timer1_Tick(object sender, EventArgs e)
        {
            // if this is the first iteration of the timer, display the label
            if (errorLabelShow)
            {
                labelControl1.Visible = true;
                errorTimerRun = true;
                errorLabelShow = false;
            }

            // if the timer has expired, turn off the label
            if (errorTimerRun)
            {
                // With a start of 50, the label hides on the 50th tick after it is shown; at the
                // WinForms Timer default interval of 100 ms, that is about five seconds.
                errorTimerCountdown--;
                if (errorTimerCountdown <= 0)
                    labelControl1.Visible = false;
            }
        }
        #endregion

        private void mRemoveButton_Click(object sender, EventArgs e)
        {

            // Position is -1 when the list is empty, so nothing is removed and only the count is
            // refreshed.
            if (mInvSNBS.Position >= 0)
            {
                int i = mInvSNBS.Position;
                if (mInvSN[i].InvSNId < 0)  //only new objects can be removed to prevent database conflicts
                {
                    InvSN vInvSN = mInvSN[i];
                    // Removing the entity from every list keeps the duplicate check and the
                    // returned results consistent with the grid.
                    mInvSN.Remove(vInvSN);
                    mInvSNfull.Remove(vInvSN);
                    mReturnList.Remove(vInvSN);
                    // The entity is detached from the manager as well as the lists, so a later save
                    // will not persist it.
                    vInvSN.RemoveFromManager();
                    vInvSN = null;
                }
            }
            CheckSnCount();
        }

        /// <summary>
        /// Example: mCount 3 with two entered shows 1, disables Accept and keeps the new-item row
        /// at the bottom; a third entry shows 0, enables Accept and hides the new-item row, so no
        /// more serials can be entered.
        /// </summary>
        private void CheckSnCount()
        {
            if (EnforceCount)
            {
                lReqSnCount.Visible = true;
                labelControl3.Visible = true;

                int vNumLeft = System.Convert.ToInt32(mCount) - mInvSN.Count;
                lReqSnCount.Text = vNumLeft.ToString();

                if (vNumLeft == 0)  //0 left, can exit
                {
                    mAcceptButton.Enabled = true;
                    gridView1.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.None;
                }
                else
                {
                    mAcceptButton.Enabled = false;
                    gridView1.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
                }
            }
            else
            {
                lReqSnCount.Visible = false;
                labelControl3.Visible = false;
            }
        }

        /// <summary>
        /// PmReconnect starts as an empty delegate, so raising it needs no null check.
        /// </summary>
        private void pmReconnect_Handler(evMainForm e)
        {
            PmReconnect(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Besides layout, this wires the grid's editing events and the timer tick; equal minimum
        /// and maximum sizes fix the form's size, and with no control box the buttons are the way
        /// out.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.mInvSNBS = new System.Windows.Forms.BindingSource(this.components);
            this.xItemName = new DevExpress.XtraEditors.LabelControl();
            this.xItemSize = new DevExpress.XtraEditors.LabelControl();
            this.xItemAttribute = new DevExpress.XtraEditors.LabelControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mInvSNfullBS = new System.Windows.Forms.BindingSource(this.components);
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.mAcceptButton = new DevExpress.XtraEditors.SimpleButton();
            this.mCloseButton = new DevExpress.XtraEditors.SimpleButton();
            this.mRemoveButton = new DevExpress.XtraEditors.SimpleButton();
            this.lReqSnCount = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.mInvSNBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvSNfullBS)).BeginInit();
            this.SuspendLayout();
            // 
            // mInvSNBS
            // 
            this.mInvSNBS.DataSource = typeof(Model.InvSN);
            // 
            // xItemName
            // 
            this.xItemName.Location = new System.Drawing.Point(13, 13);
            this.xItemName.Name = "xItemName";
            this.xItemName.Size = new System.Drawing.Size(55, 13);
            this.xItemName.TabIndex = 0;
            this.xItemName.Text = "xItemName";
            // 
            // xItemSize
            // 
            this.xItemSize.Location = new System.Drawing.Point(13, 33);
            this.xItemSize.Name = "xItemSize";
            this.xItemSize.Size = new System.Drawing.Size(47, 13);
            this.xItemSize.TabIndex = 1;
            this.xItemSize.Text = "xItemSize";
            // 
            // xItemAttribute
            // 
            this.xItemAttribute.Location = new System.Drawing.Point(13, 53);
            this.xItemAttribute.Name = "xItemAttribute";
            this.xItemAttribute.Size = new System.Drawing.Size(71, 13);
            this.xItemAttribute.TabIndex = 2;
            this.xItemAttribute.Text = "xItemAttribute";
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.mInvSNBS;
            this.gridControl1.Location = new System.Drawing.Point(13, 94);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(382, 407);
            this.gridControl1.TabIndex = 3;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSn});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.gridView1.OptionsView.ShowDetailButtons = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gridView1_ShowingEditor);
            this.gridView1.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView1_CellValueChanged);
            this.gridView1.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView1_CellValueChanging);
            this.gridView1.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gridView1_ValidateRow);
            this.gridView1.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.gridView1_ValidatingEditor);
            // 
            // colSn
            // 
            this.colSn.Caption = "Serial Number";
            this.colSn.FieldName = "Sn";
            this.colSn.Name = "colSn";
            this.colSn.Visible = true;
            this.colSn.VisibleIndex = 0;
            // 
            // mInvSNfullBS
            // 
            this.mInvSNfullBS.DataSource = typeof(Model.InvSN);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(98, 74);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(140, 13);
            this.labelControl1.TabIndex = 4;
            this.labelControl1.Text = "Serial Number already exists.";
            this.labelControl1.Visible = false;
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // mAcceptButton
            // 
            this.mAcceptButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mAcceptButton.Location = new System.Drawing.Point(402, 12);
            this.mAcceptButton.Name = "mAcceptButton";
            this.mAcceptButton.Size = new System.Drawing.Size(75, 23);
            this.mAcceptButton.TabIndex = 5;
            this.mAcceptButton.Text = "Accept";
            this.mAcceptButton.Click += new System.EventHandler(this.mAcceptButton_Click);
            // 
            // mCloseButton
            // 
            this.mCloseButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mCloseButton.Location = new System.Drawing.Point(402, 42);
            this.mCloseButton.Name = "mCloseButton";
            this.mCloseButton.Size = new System.Drawing.Size(75, 23);
            this.mCloseButton.TabIndex = 6;
            this.mCloseButton.Text = "Close";
            this.mCloseButton.Click += new System.EventHandler(this.mCloseButton_Click);
            // 
            // mRemoveButton
            // 
            this.mRemoveButton.Location = new System.Drawing.Point(402, 106);
            this.mRemoveButton.Name = "mRemoveButton";
            this.mRemoveButton.Size = new System.Drawing.Size(75, 23);
            this.mRemoveButton.TabIndex = 7;
            this.mRemoveButton.Text = "Remove SN";
            this.mRemoveButton.Click += new System.EventHandler(this.mRemoveButton_Click);
            // 
            // lReqSnCount
            // 
            this.lReqSnCount.Location = new System.Drawing.Point(189, 32);
            this.lReqSnCount.Name = "lReqSnCount";
            this.lReqSnCount.Size = new System.Drawing.Size(63, 13);
            this.lReqSnCount.TabIndex = 14;
            this.lReqSnCount.Text = "labelControl4";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(190, 12);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 13);
            this.labelControl3.TabIndex = 13;
            this.labelControl3.Text = "Req. SNs:";
            // 
            // xReceiveSNs
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(489, 513);
            this.ControlBox = false;
            this.Controls.Add(this.lReqSnCount);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.mRemoveButton);
            this.Controls.Add(this.mCloseButton);
            this.Controls.Add(this.mAcceptButton);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.xItemAttribute);
            this.Controls.Add(this.xItemSize);
            this.Controls.Add(this.xItemName);
            this.MaximumSize = new System.Drawing.Size(505, 551);
            this.MinimumSize = new System.Drawing.Size(505, 551);
            this.Name = "xReceiveSNs";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xReceiveSNs";
            this.Load += new System.EventHandler(this.xReceiveSNs_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mInvSNBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvSNfullBS)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
