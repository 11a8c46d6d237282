/*
 * Provides the load-time setup of a form that edits one service order header, together with its
 * detail lines, work lines, intake items, taxes and technician. The constructor only stores the
 * persistence manager, the header, an optional serial-number record and an optional service
 * object, plus the settings flags. The real setup happens in the Load handler, which runs a fixed
 * sequence: create the empty entity lists and bind them, fill them from the data layer, open a
 * persistence checkpoint, attach the service object, load taxes, and copy header values into the
 * controls. Most methods share state through the bHeader field and the entity lists, so the order
 * of those calls matters.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.Utils;
using DevExpress.Data;
using DevExpress.XtraPrinting;

using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;

using FrontEnd;
using FrontEnd.Helper_Classes;
using FrontEnd.Settings;

namespace FrontEnd
{
    public partial class xServiceOrderEdit : DevExpress.XtraEditors.XtraForm
    {
        #region Initialization
        //**********************************************************************
        // Declare variables
        //**********************************************************************
        private Model.ServiceHeader bHeader;
        /// <summary>
        /// Set by LoadData to the first current company location; if that query returns nothing,
        /// this field is left unassigned.
        /// </summary>
        private Model.CompanyLocation bLocation;
        /// <summary>
        /// Set by LoadData to the first current inventory group, and left unassigned when none is
        /// returned. Tax loading reads the header's own InvGroup, not this field.
        /// </summary>
        private Model.InvGroup bInvGroup;
        private Model.Inventory mFoundItem;
        private Model.ServiceItem mFoundService;
        private Model.InvSN mInvSnSingle;
        /// <summary>
        /// Passed in by the caller. When it is non-null at load time, its Id and CustomerCode are
        /// copied onto the header, and an intake item is created for it.
        /// </summary>
        private Model.ServiceObject bServiceObject;
        /// <summary>
        /// Supplied by the caller and stored without a null check. It is used for the checkpoint,
        /// the intake, technician and inventory-group queries, and creating intake items, so a null
        /// here fails during Load.
        /// </summary>
        private PersistenceManager mPersMgr;

        private EntityList<Entity> existingEntities;
        /// <summary>
        /// Each of these lists is created once in ConfigureBindingSources, and some are set as a
        /// BindingSource's DataSource there. Later code refills them with ReplaceRange instead of
        /// assigning new lists, so the BindingSource keeps pointing at the same list object.
        /// </summary>
        private EntityList<ServiceHeader> mServiceHeader;
        private EntityList<ServiceDetail> mServiceDetail;
        private EntityList<ServiceWork> mServiceWork;
        private EntityList<ServiceTender> mServiceTender;
        private EntityList<Barcodes> mBarcode;
        private EntityList<Inventory> mInventory;
        private EntityList<ServiceItem> mServiceItem;
        private EntityList<ServiceObject> mServiceObject;
        private EntityList<CompanyLocation> mCompanyLocation;
        private EntityList<InvGroup> mInvGroup;
        private EntityList<TaxGroupItems> mTaxGroupItems;
        private EntityList<TaxesDetail> mTaxDetail;
        private EntityList<Customer> mCustomer;
        private EntityList<ReceiptHeader> mReceiptHeader;
        private EntityList<ReceiptStaff> mReceiptStaff;
        private EntityList<ReceiptDetail> mReceiptDetail;
        private EntityList<InvQtyAudit> mInvQtyAudit;
        private EntityList<Employee> mTechnician;

        private EntityList<SaleCouponHeader> mSaleCoupon;
        private EntityList<SaleCouponHeader> mEligableCoupons;
        private Model.SaleCouponHeader aCoupon;
        private EntityList<ServiceDetail> mCouponFiltered;

        private EntityList<ServiceDetail> scAllItems;
        private EntityList<ServiceDetail> scRequired;
        private EntityList<ServiceDetail> scElligable;
        private EntityList<ServiceDetail> scDiscounted;

        //Use Service Intake
        private EntityList<ServiceIntake> mServiceIntake;

        //used to constantly update the time of service items
        private List<Inventory> mOrderItems;
        /// <summary>
        /// Untyped list, created empty in ConfigureBindingSources alongside mOrderItems.
        /// </summary>
        private ArrayList mOrderServices;

        private bool isNewRow_Detail = false;
        /// <summary>
        /// Starts at -1, which lies outside every valid list index, so it cannot be mistaken for a
        /// real row position until code assigns one.
        /// </summary>
        private int mED_existingIndex = -1;
        private string isNewItemNum;
        private string mSearchText;
        private string mSearchDescription;
        private string mSearchDescription2;
        private string mBarcodeSku;
        private string sBarcode;

        private bool isNewRow_Work = false;
        /// <summary>
        /// Starts at -1 for the same reason as mED_existingIndex, but it tracks the work grid
        /// instead of the detail grid.
        /// </summary>
        private int mEW_existingIndex = -1;
        private string isNewItemNum_Work;
        private string mSearchText_Work;
        private string mBarcodeSku_Work;

        //Customer Drawer
        private string drawerCode = "";

        //class specifically designed to transfer pairs between forms
        private List<cServiceHeaderCustomerPair> serviceHeaderCustomerPairList;
        /// <summary>
        /// All pair lists start empty in ConfigureBindingSources. During Load, a header/customer
        /// pair and a header/intake pair are added when a service object was passed in.
        /// </summary>
        private List<cServiceHeaderDetailPair> serviceHeaderDetailPairList;
        private List<cServiceHeaderWorkPair> serviceHeaderWorkPairList;
        private List<cServiceHeaderIntakePair> serviceHeaderIntakePairList;
        private List<cServiceIntakeObjectPair> serviceIntakeObjectPairList;
        private List<cServiceObjectCustomerPair> serviceObjectCustomerPairList;

        //Tax Rates
        private decimal mTotalTaxRate;
        /// <summary>
        /// Copied from the header's inventory group in LoadTaxes. It stays null when that group has
        /// no tax group.
        /// </summary>
        private long? mTaxGroupId;
        /// <summary>
        /// False unless the first tax group item's group reports inclusive tax and the conversion
        /// succeeds. It is also false when there are no tax items.
        /// </summary>
        private bool isTaxInclusive;

        //Status
        private List<string> mStatuses;

        //Events
        public event MainFormTrigger PmReconnect = 
            delegate(evMainForm a) { };

        //Receipt Header
        private int aPart1 = 0;
        private int aPart2 = 0;
        private int aPart3 = 0;
        private int aPart4 = 0;
        private int aPart5 = 0;

        //Miscellaneous Variables
        private int SaveAttemptsLeft = cCompanyConstants.MaxSaveAttempts;
        /// <summary>
        /// Reset to false near the end of Load, after every loading step has run.
        /// </summary>
        private bool orderCompleted = false;
        /// <summary>
        /// Set to true only as the last step of Load, so any code that checks it sees false while
        /// the form is still being filled.
        /// </summary>
        private bool allowRefresh = false;

        //Additional Form Option
        private DateTime mFallback;
        /// <summary>
        /// Set to true in both branches of PopulateFields, whether the order is complete or not.
        /// </summary>
        private bool showEstCompleteDate = false;
        private bool mCash = false;
        private bool createNewServiceOrder = false;

        //New Options Menu
        private bool promptOverrideEachTime = true;
        private bool useDefaultLayout = false;
        private bool overrideDiscMax = false;
        private bool useServiceIntake = false;
        private bool useMinDeposit = false;

        //Controls
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.LabelControl mDescriptor5_Label;
        private DevExpress.XtraEditors.LabelControl mDescriptor4_Label;
        private DevExpress.XtraEditors.LabelControl mDescriptor3_Label;
        private DevExpress.XtraEditors.LabelControl mDescriptor2_Label;
        private DevExpress.XtraEditors.LabelControl mDescriptor1_Label;
        private DevExpress.XtraEditors.TextEdit mDescriptor5_TE;
        private DevExpress.XtraEditors.TextEdit mDescriptor4_TE;
        private DevExpress.XtraEditors.TextEdit mDescriptor3_TE;
        private DevExpress.XtraEditors.TextEdit mDescriptor2_TE;
        private DevExpress.XtraEditors.TextEdit mDescriptor1_TE;
        private DevExpress.XtraEditors.LabelControl labelCompleteDate;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.DateEdit mEstimateDate_DE;
        private DevExpress.XtraEditors.DateEdit mExpireDate_DE;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private FrontEnd.Helper_Classes.cCustomerLookupEdit mCustomer_LE;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit mEstimateNum_TE;
        private DevExpress.XtraEditors.SimpleButton mServiceObjectButton;
        private DevExpress.XtraEditors.SimpleButton mRemoveServiceButton;
        private DevExpress.XtraEditors.SimpleButton mServiceListButton;
        private DevExpress.XtraEditors.SimpleButton mRemoveItemButton;
        private DevExpress.XtraEditors.SimpleButton mItemListButton;
        private DevExpress.XtraEditors.SimpleButton mSaveButton;
        private DevExpress.XtraEditors.SimpleButton mCloseButton;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl mServicesLabel;
        private System.Windows.Forms.BindingSource mCustomerBS;
        private System.Windows.Forms.BindingSource mServiceDetailBS;
        private System.Windows.Forms.BindingSource mServiceWorkBS;
        private System.Windows.Forms.BindingSource mBarcodeBS;
        private System.Windows.Forms.BindingSource mInventoryBS;
        private System.Windows.Forms.BindingSource mServiceItemBS;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colExtPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colBarcode;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription1;
        private DevExpress.XtraGrid.Columns.GridColumn colPriceActual;
        private DevExpress.XtraGrid.Columns.GridColumn colHoursActual;
        private DevExpress.XtraGrid.Columns.GridColumn colExtPriceActual;
        private DevExpress.XtraGrid.Columns.GridColumn colServiceNum;
        private DevExpress.XtraEditors.SimpleButton mTendersButton;
        private DevExpress.XtraEditors.TextEdit mEstHeader_TE;
        private DevExpress.XtraEditors.LabelControl mEstHeader_Label;
        private DevExpress.XtraEditors.SimpleButton mPrintButton;
        private DevExpress.XtraGrid.Columns.GridColumn colComments;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit repositoryItemMemoExEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colDiscPerc;
        private DevExpress.XtraGrid.Columns.GridColumn colDiscPerc1;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.TextEdit mGlobalDisc_TE;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit mTotal_TE;
        private DevExpress.XtraEditors.TextEdit mTax_TE;
        private DevExpress.XtraEditors.TextEdit mSubTotal_TE;
        private System.Windows.Forms.Timer timerCustom;
        private DevExpress.XtraEditors.LabelControl mTimeLabel;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.TextEdit mServicesTotal_TE;
        private DevExpress.XtraEditors.TextEdit mItemTotal_TE;
        private DevExpress.XtraGrid.Columns.GridColumn colDesc2;
        private DevExpress.XtraEditors.SimpleButton buttonPrintTag;
        private DevExpress.XtraEditors.LookUpEdit lookupTechnician;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.MemoEdit memoComments;
        private System.Windows.Forms.BindingSource mTechnicianBS;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryCompleteButton;
        private DevExpress.XtraGrid.Columns.GridColumn colIsCompleted;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryUncompleteButton;
        private DevExpress.XtraEditors.SimpleButton buttonViewDeposits;
        private DevExpress.XtraEditors.TextEdit textTotalDue;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit textTotalDeposits;
        private DevExpress.XtraEditors.LabelControl mTotalDepositsLabelControl;
        private DevExpress.XtraGrid.GridControl mServiceIntakeGC;
        private DevExpress.XtraGrid.Views.Grid.GridView mServiceIntakeGV;
        private System.Windows.Forms.BindingSource mServiceIntakeBS;
        private DevExpress.XtraGrid.Columns.GridColumn colItemDescriptor1;
        private DevExpress.XtraGrid.Columns.GridColumn colItemDescriptor2;
        private DevExpress.XtraGrid.Columns.GridColumn colItemDescriptor3;
        private DevExpress.XtraGrid.Columns.GridColumn colItemDescriptor4;
        private DevExpress.XtraGrid.Columns.GridColumn colItemDescriptor5;
        private DevExpress.XtraEditors.GroupControl groupIntakeItems;
        private DevExpress.XtraGrid.Columns.GridColumn colServiceIntakeId;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryServiceIntake;
        private DevExpress.XtraGrid.Columns.GridColumn colServiceIntakeId1;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryServiceIntake2;
        private DevExpress.XtraGrid.Columns.GridColumn colComments1;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit repositoryComments;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.ComboBoxEdit comboStatuses;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem scCompBypass;
        private DevExpress.XtraEditors.SimpleButton buttonOptions;
        private System.Windows.Forms.Timer timer1;

        /// <summary>
        /// Construct Form with entity info, mPersMgr cannot be null
        /// </summary>
        public xServiceOrderEdit(PersistenceManager pPersMgr, ServiceHeader pHeader,
            InvSN pInvSn, ServiceObject pServiceObject)
        {
            // The designer setup must run first, because every control field is null until it
            // does. The title text and everything below depend on it.
            InitializeComponent();

            //change titlebar label
            this.Text = TerminalSettings.Default.ProgramName;

            // The arguments are stored as given. Load later reads bHeader.InvGroup and
            // bHeader.Status, so the header must be non-null by the time those steps run.
            mPersMgr = pPersMgr;
            bHeader = pHeader;
            mInvSnSingle = pInvSn;
            bServiceObject = pServiceObject;

            //settings
            useDefaultLayout = false;
            // Only the intake flag comes from settings. The layout and minimum-deposit flags are
            // forced to false here, whatever their field initializers say.
            useServiceIntake = FrontEnd.Settings.TestSettings.Default.useServiceIntake;
            useMinDeposit = false;
        }

        //reset the taskbar icon when the window is destroyed
        protected override void WndProc(ref System.Windows.Forms.Message msg)
        {
            //WM_NCDESTROY
            if (msg.Msg == 0x82)
            {
                //call procedure to reset the icon for the taskbar
                FrontEnd.TaskbarIconHelper.ResetTaskbarIcon(this);
            }

            //call base function
            base.WndProc(ref msg);
        }

        /// <summary>
        /// Populate Form Control Data After Loaded
        /// </summary>
        private void xServiceOrderEdit_Load(object sender, EventArgs e)
        {
            //configure binding sources
            ConfigureBindingSources();
            // ConfigureBindingSources has to run before this call. LoadData calls ReplaceRange on
            // lists that ConfigureBindingSources creates, and with those lists still null it would
            // throw.
            LoadData();
            // Runs after the reference data is loaded and before the checkpoint is opened, so the
            // queries that fill lists are not part of the checkpoint.
            LoadSaleCoupons();

            //use to fix movement bug
            mFallback = System.DateTime.Now;

            //create checkpoint
            cPersistenceHelper.BeginCheckpoint(mPersMgr);

            //check if new
            CheckCreateNew();

            //check service object
            try
            {
                // The whole attach step sits inside a try with an empty catch. If any line throws,
                // the rest of the step is skipped without notice, and whatever already ran stays
                // applied.
                if (bServiceObject != null)
                {
                    //add service entities
                    bHeader.ServiceObjectId = bServiceObject.Id;
                    // The pair list holds the header's customer at index 0. If an entry exists,
                    // its customer is replaced; otherwise one pair is added, so this step never
                    // adds a second entry.
                    bHeader.CustomerCode = bServiceObject.CustomerCode;

                    //check service object/customer
                    if (serviceHeaderCustomerPairList.Count > 0)
                        serviceHeaderCustomerPairList[0].Customer = bHeader.Customer;
                    else
                    {
                        //add to list
                        serviceHeaderCustomerPairList.Add(new cServiceHeaderCustomerPair(bHeader, bHeader.Customer));
                    }

                    //create an intake item for the service object
                    if (bServiceObject != null)
                    {
                        // The new intake item is recorded in two places: as a header/intake pair,
                        // and in the bound intake list so the grid shows it. When intake is
                        // enabled, LoadIntakeItems later replaces that list's contents with its
                        // query result, so the item remains visible only if that query returns it.
                        ServiceIntake aItem = cServiceIntake.CreateIntakeItem(mPersMgr, bHeader, bServiceObject.Id, 5);
                        cServiceHeaderIntakePair aPair = new cServiceHeaderIntakePair(bHeader, aItem);
                        serviceHeaderIntakePairList.Add(aPair);
                        mServiceIntake.Add(aItem);
                    }
                }
            }
            catch { }

            //load taxes
            LoadTaxes();

            //populate fields
            PopulateFields();

            //check descriptor and service intake
            SetupItemDescriptorLabels();

            //load service intake
            if (useServiceIntake)
            {
                // Runs after PopulateFields and only in intake mode. Without intake, the intake
                // list holds only what the service-object step added, or nothing at all.
                LoadIntakeItems();
            }

            //load service object
            LoadServiceObjectTE();

            //check for exiting estimate header
            CheckEstimateHeader();

            //check for existing invsn
            LoadExistingInvSn();

            //set gridview size
            ModifyGridControlSize();

            //remove focus
            gridView1.Focus();

            //close popup
            mCustomer_LE.ClosePopup();

            //calculate total
            CalculateTotal();

            //check disable for completion dates
            CheckDisableControls();

            //check allow save
            CheckAllowSave();

            //check tender label
            CheckTenderLabel();

            //close if empty
            mCustomer_LE_TextChanged(new object(), new EventArgs());

            //start timer
            timerCustom.Start();

            //check orderCompleted
            orderCompleted = false;

            //check if using service intake
            if (useServiceIntake)
            {
                //modify some text
                mServiceObjectButton.Text = "Manage Intake Items";

                // Both intake-id columns are shown, and offered in the column customization form,
                // only when intake is enabled. In the else branch they are hidden and removed from
                // that form.
                colServiceIntakeId.Visible = true;
                colServiceIntakeId.OptionsColumn.ShowInCustomizationForm = true;

                colServiceIntakeId1.Visible = true;
                colServiceIntakeId1.OptionsColumn.ShowInCustomizationForm = true;

                //disable items
                mDescriptor1_TE.Properties.ReadOnly = true;
                // In intake mode the five descriptor boxes become read-only. The else branch does
                // not touch them, so they keep the ReadOnly value set in the designer.
                mDescriptor2_TE.Properties.ReadOnly = true;
                mDescriptor3_TE.Properties.ReadOnly = true;
                mDescriptor4_TE.Properties.ReadOnly = true;
                mDescriptor5_TE.Properties.ReadOnly = true;
            }
            else
            {
                //modify some text
                mServiceObjectButton.Text = "Find Service Object";

                colServiceIntakeId.Visible = false;
                colServiceIntakeId.OptionsColumn.ShowInCustomizationForm = false;

                colServiceIntakeId1.Visible = false;
                colServiceIntakeId1.OptionsColumn.ShowInCustomizationForm = false;
            }

            //load status list
            mStatuses = FrontEnd.Helper_Classes.cCompanyInfo.ServiceStatuses;
            // The combo items are cleared before the company statuses are added, so loading the
            // form again does not duplicate entries.
            comboStatuses.Properties.Items.Clear();
            foreach (string aStatus in mStatuses)
            {
                comboStatuses.Properties.Items.Add(aStatus);
            }
            
            // Set after the items are filled. A header status that is not in the list is still
            // assigned as the edit value.
            comboStatuses.EditValue = bHeader.Status;

            //restore layout
            this.RestoreSavedLayout();

            //reset finalizeReceiptSaved
            FrontEnd.Settings.TempSettings.Default.finalizingReceiptSaved = false;

            // Started after layout restore and the settings reset, with allowRefresh still false
            // at this point.
            timer1.Start();

            // Raised last, so only code running after Load completes sees refresh as allowed.
            allowRefresh = true;
        }

        /// <summary>
        /// Creates a fresh instance of every entity list and helper list, and connects the bindable
        /// ones to their BindingSources. Calling it again would replace all of them and drop any
        /// pairs collected so far.
        /// </summary>
        private void ConfigureBindingSources()
        {
            //validation entity
            existingEntities = new EntityList<Entity>();

            //configure bindinglist and bindingsource
            mServiceHeader = new EntityList<ServiceHeader>();

            mServiceDetail = new EntityList<ServiceDetail>();
            // The detail grid binds through this BindingSource. Changes made to mServiceDetail
            // therefore show up in the grid, but only while this same list instance stays
            // assigned.
            mServiceDetailBS.DataSource = mServiceDetail;

            mServiceWork = new EntityList<ServiceWork>();
            mServiceWorkBS.DataSource = mServiceWork;

            mServiceTender = new EntityList<ServiceTender>();

            mBarcode = new EntityList<Barcodes>();
            mBarcodeBS.DataSource = mBarcode;

            mInventory = new EntityList<Inventory>();
            mInventoryBS.DataSource = mInventory;

            mServiceItem = new EntityList<ServiceItem>();
            mServiceItemBS.DataSource = mServiceItem;

            mServiceObject = new EntityList<ServiceObject>();

            mCompanyLocation = new EntityList<CompanyLocation>();

            mInvGroup = new EntityList<InvGroup>();

            mTaxGroupItems = new EntityList<TaxGroupItems>();

            mTaxDetail = new EntityList<TaxesDetail>();

            mCustomer = new EntityList<Customer>();
            mCustomerBS.DataSource = mCustomer;

            mReceiptHeader = new EntityList<ReceiptHeader>();

            mReceiptStaff = new EntityList<ReceiptStaff>();

            mReceiptDetail = new EntityList<ReceiptDetail>();

            mInvQtyAudit = new EntityList<InvQtyAudit>();

            //Service Intake
            mServiceIntake = new EntityList<ServiceIntake>();
            // The intake grid binds here. Both the service-object step in Load and LoadIntakeItems
            // change this list in place rather than reassigning it.
            mServiceIntakeBS.DataSource = mServiceIntake;

            //technician
            mTechnician = new EntityList<Employee>();
            mTechnicianBS.DataSource = mTechnician;

            mOrderItems = new List<Inventory>();
            mOrderServices = new ArrayList();
            mStatuses = new List<string>();

            serviceHeaderCustomerPairList = new List<cServiceHeaderCustomerPair>();
            serviceHeaderDetailPairList = new List<cServiceHeaderDetailPair>();
            serviceHeaderWorkPairList = new List<cServiceHeaderWorkPair>();
            serviceHeaderIntakePairList = new List<cServiceHeaderIntakePair>();
            serviceIntakeObjectPairList = new List<cServiceIntakeObjectPair>();
            serviceObjectCustomerPairList = new List<cServiceObjectCustomerPair>();
        }

        /// <summary>
        /// Fills the reference lists that the form looks up against: inventory, service items,
        /// location, inventory group, customers, barcodes and technicians. Inventory is read from
        /// the cache only, while location and customers use the normal query strategy.
        /// </summary>
        private void LoadData()
        {
            //load service header and tender
            FrontEnd.cServiceHeader.getModifyDateGreaterThan();
            // Neither call's result is kept in this method.
            FrontEnd.cServiceTender.getModifyDateGreaterThan();

            //load inventory
            mInventory.ReplaceRange(FrontEnd.Helper_Classes.cInventory.getActive(QueryStrategy.CacheOnly));

            //load service item
            mServiceItem.ReplaceRange(FrontEnd.cServiceItem.getAll());

            //load company location
            mCompanyLocation.ReplaceRange(cPersistenceHelper.GetCompanyLocation_Current(QueryStrategy.Normal));
            // Only the first row is used. An empty result leaves bLocation as it was.
            if (mCompanyLocation.Count > 0)
                bLocation = mCompanyLocation[0];

            //load inventory group
            mInvGroup.ReplaceRange(cPersistenceHelper.GetInvGroup_Current(mPersMgr));
            // The same first-row rule applies to the inventory group. Note that tax loading uses
            // the header's own group, not this one.
            if (mInvGroup.Count > 0)
                bInvGroup = mInvGroup[0];

            //load customer
            mCustomer.ReplaceRange(FrontEnd.Helper_Classes.cCustomer.GetCustomer_Active(QueryStrategy.Normal));

            //load barcode
            mBarcode.ReplaceRange(FrontEnd.Helper_Classes.cBarcode.getAll());

            //load technicians
            LoadTechnicians();
        }

        /// <summary>
        /// Reloads the intake rows for the current header id, replacing everything the list held,
        /// including items added earlier during Load. It then refreshes the grid view so it redraws
        /// from the new contents.
        /// </summary>
        private void LoadIntakeItems()
        {
            mServiceIntake.ReplaceRange(
                cPersistenceHelper.GetServiceIntake(mPersMgr, bHeader.Id, QueryStrategy.Normal));
            // Forces the intake grid view to redraw its rows from the replaced list contents.
            mServiceIntakeGV.RefreshData();
        }

        /// <summary>
        /// Resets the total rate to zero first, so calling it again does not add onto the previous
        /// total. It then sums the header group's tax item rates and divides by 100. For example,
        /// items at 5 and 7 give 12, which becomes 0.12. With no tax items, the rate stays 0 and
        /// tax is treated as not inclusive.
        /// </summary>
        private void LoadTaxes()
        {
            //initialize
            mTotalTaxRate = 0;

            //load items
            mTaxGroupItems.Clear();
            // This requires bHeader.InvGroup to be non-null. The TaxGroups navigation below is
            // read only when a tax group id is present.
            mTaxGroupId = bHeader.InvGroup.TaxGroupId;
            if (bHeader.InvGroup.TaxGroupId.HasValue)
            {
                if (bHeader.InvGroup.TaxGroups.TaxGroupItemses.Count > 0)
                {
                    foreach (TaxGroupItems aItem in bHeader.InvGroup.TaxGroups.TaxGroupItemses)
                    {
                        mTaxGroupItems.Add(aItem);
                    }
                }
            }

            //load taxes breakdown
            if (mTaxGroupItems.Count > 0)
            {
                try
                {
                    // Inclusiveness is taken from the first item's group alone. Any exception in
                    // reading or converting it falls back to not inclusive.
                    isTaxInclusive = FrontEnd.Helper_Classes.cConvert.ToBool(mTaxGroupItems[0].TaxGroups.IsTaxInclusive);
                }
                catch
                {
                    isTaxInclusive = false; //assume false
                }

                foreach (TaxGroupItems taxRow in mTaxGroupItems)
                {
                    // This line is outside the try. A tax item whose Rate is null makes
                    // Nullable.Value throw InvalidOperationException, which leaves LoadTaxes.
                    mTotalTaxRate += taxRow.Rate.Value;
                }

                // Converts the percentage sum into a fraction. For example, a total of 13 becomes
                // 0.13.
                mTotalTaxRate = mTotalTaxRate / 100;
            }
            else
                isTaxInclusive = false;
        }

        /// <summary>
        /// Builds a query for this company's employees who are not inactive and are flagged as
        /// technicians. The subquery through the employee-store assignment relation keeps only
        /// those with a non-inactive assignment to the current store's inventory group.
        /// </summary>
        private void LoadTechnicians()
        {
            //create query
            RdbQuery bQuery = new RdbQuery(typeof(Employee));
            bQuery.AddClause(cPersistenceHelper.CompanyCodeClause);
            bQuery.AddClause(cPersistenceHelper.InactiveFalseClause);
            bQuery.AddClause("IsTechnician",
                IdeaBlade.Persistence.EntityQueryOp.EQ, true);
            //inventory group
            RdbSubquery bSubQuery1 = bQuery.AddSubquery(EntityRelations.Employee_EmployeeAssignStore);
            // The current store is cast to InvGroupDataRow. If it is some other type, the cast
            // throws InvalidCastException.
            bSubQuery1.AddClause("InvGroupId",
                EntityQueryOp.EQ, ((InvGroupDataRow)cCompanyInfo.CurrentStore(mPersMgr)).InvGroupId);
            bSubQuery1.AddClause("Inactive",
                EntityQueryOp.EQ, false);
            //use it
            mTechnician.ReplaceRange(mPersMgr.GetEntities<Employee>(bQuery, QueryStrategy.Normal));
        }

        /// <summary>
        /// Copies header values into the controls: number, customer, start date, complete or
        /// estimated date, technician and comments. It finishes by filling the totals. A date field
        /// that is null on the header leaves its editor unchanged.
        /// </summary>
        private void PopulateFields()
        {
            //get estimate num
            mEstimateNum_TE.Text = bHeader.ServiceNum_Wkst;

            //get customer info
            if (bHeader.CustomerCode != null)
                mCustomer_LE.EditValue = bHeader.CustomerCode;

            //get date
            if (bHeader.StartDate != null)
                mEstimateDate_DE.DateTime = bHeader.StartDate.Value;

            //for complete date or expire date
            if (bHeader.IsComplete == true)
            {
                // A completed order shows its complete date in a disabled editor whose button is
                // also disabled, so the date cannot be changed here.
                mExpireDate_DE.Enabled = false;
                mExpireDate_DE.Properties.Buttons[0].Enabled = false;
                labelCompleteDate.Text = "Complete Date:";
                showEstCompleteDate = true;
                // When the order is complete but has no complete date, the editor keeps whatever
                // value it already had.
                if (bHeader.CompleteDate != null)
                    mExpireDate_DE.DateTime = bHeader.CompleteDate.Value;
            }
            else
            {
                // An open order keeps the editor enabled, so the estimated completion date can be
                // edited.
                mExpireDate_DE.Enabled = true;
                mExpireDate_DE.Properties.Buttons[0].Enabled = true;
                labelCompleteDate.Text = "Estimated Date:";
                showEstCompleteDate = true;
                // The estimate goes through cConvert.ToDateTime rather than .Value, unlike the
                // complete date above.
                if (bHeader.EstCompleteDate != null)
                    mExpireDate_DE.DateTime = FrontEnd.Helper_Classes.cConvert.ToDateTime(bHeader.EstCompleteDate);
            }

            //technician and comments
            if (bHeader != null)
            {
                // Both values are copied as they are. A null technician code leaves the lookup
                // with no selection.
                lookupTechnician.EditValue = bHeader.TechnicianCode;
                memoComments.Text = bHeader.Comments;
            }

            //total
            PopulateTotals();
        }
        #endregion
    }
}
