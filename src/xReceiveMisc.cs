/*
 * Builds and posts a miscellaneous receiving. On load the form opens a checkpoint on the
 * persistence manager, creates a new header with the next free receiving number, and fills the
 * vendor, inventory and store-quantity lists. Items reach the detail grid by barcode scan, from an
 * item-list picker or from imported counts, and every path ends in AddNewReceiveDetail, which
 * opens a serial-number dialog for items that enforce serial numbers. Accept adds the total to the
 * vendor's AP balance, updates store quantities and average cost for each detail, saves, then
 * audits the new serial numbers that were saved; Close rolls back to the checkpoint. The fields
 * mFoundItem, mQty, mDetail and the serial-number lists carry state from one helper to the next,
 * so the order of calls matters.
 */
#region

using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using FrontEnd.Helper_Classes;
using FrontEnd.Prompts;
using FrontEnd.Reports;
using FrontEnd.Settings;
using FrontEnd.ViewModels;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;
using Model;
using AppHelper;

#endregion

namespace FrontEnd
{
    public partial class xReceiveMisc : XtraForm
    {
        /// <summary>
        /// Standard Windows message that is the last one a window receives; WndProc watches for it
        /// to reset the taskbar icon just before the window goes away.
        /// </summary>
        private const int WM_NCDESTROY = 0x0082;

        /// <summary>
        /// Starts as an empty lambda so the event can be raised without a null check; reconnect
        /// requests from the serial-number dialog are forwarded through it by pmReconnect_Handler.
        /// </summary>
        public event MainFormTrigger PmReconnect = (a) => { };
        /// <summary>
        /// Manager handed in by the caller; the checkpoint, every query, the created header and the
        /// saves in Accept all go through it.
        /// </summary>
        private PersistenceManager mPersMgr;
        /// <summary>
        /// Header created once in CreateReceiveHeader during Load; totals, document numbers, detail
        /// queries and the vendor check all read from it.
        /// </summary>
        private ReceivingHeader bHeader;
        /// <summary>
        /// Most recent detail created by AddNewReceiveDetail; UpdateNewSNs links unlinked serial
        /// numbers to this detail's Id.
        /// </summary>
        private ReceivingDetail mDetail;
        /// <summary>
        /// Item resolved by the latest barcode, vendor-item, list or import lookup; each lookup
        /// overwrites it, and AddNewReceiveDetail replaces it with the item it is adding.
        /// </summary>
        private Inventory mFoundItem;
        /// <summary>
        /// Grid rows, bound through mReceiveDetailBS; ReloadData replaces its contents with the
        /// header's details from the manager after each add.
        /// </summary>
        private EntityList<ReceivingDetail> mReceiveDetail;
        private EntityList<Vendor> mVendor;
        private EntityList<Inventory> mInventory;
        /// <summary>
        /// Serial numbers returned by every serial dialog this session; later used to link serials
        /// to details and quantity records and to undo them when an item's serials are entered
        /// again.
        /// </summary>
        private EntityList<InvSN> mInvSn;
        /// <summary>
        /// Only the serial numbers that were new rows when returned; after a successful save,
        /// Accept writes a "Receive 03" audit for each one that is now unchanged.
        /// </summary>
        private EntityList<InvSN> mInvSnAdded;
        /// <summary>
        /// Audit rows returned by the serial dialog; they are removed or rejected together with
        /// their serial when that item's serials are collected again.
        /// </summary>
        private EntityList<InvSnAudit> mInvSnAudit;
        /// <summary>
        /// Current store's quantity records loaded at start; CycleTempSNs searches it through
        /// mInvStoreQtyBS, and UpdateInventoryAlt appends records it updates or creates.
        /// </summary>
        private EntityList<InvStoreQuantity> mInvStoreQty;
        private EntityList<InvQtyAudit> mInvQtyAudit;
        private EntityList<InvAvgCost> mInvAvgCost;
        /// <summary>
        /// Gets one cInvSNTempArray entry per serial dialog run, holding the item number and the
        /// list the dialog returned.
        /// </summary>
        private ArrayList aTempSNs;
        private List<Inventory> mOrderItems;
        private string mSearchSku;
        private string sBarcode;
        private string searchBarcode;
        /// <summary>
        /// Quantity typed with the barcode; null means none was given, so AddNewItemRow falls back
        /// to the item's TempQty and then to 1.
        /// </summary>
        private decimal? searchQty;
        /// <summary>
        /// Working quantity shared by AddNewItemRow, AddNewReceiveDetail and the style dialog in
        /// AddMultiItems, so its value depends on the last item processed.
        /// </summary>
        private Decimal mQty;
        private int mPosition;
        private DateTime mFallback;


        /// <summary>
        /// Set by AddMultiItems when any picked item's vendor code differs from the header's;
        /// mVendorMismatchDrop then decides whether those items are added.
        /// </summary>
        private bool mVendorMismatch = false;
        private bool mVendorMismatchDrop = false;

        /// <summary>
        /// Stores the manager only; all data work waits for Load, once the controls and binding
        /// sources exist.
        /// </summary>
        public xReceiveMisc(PersistenceManager pPersMgr)
        {
            InitializeComponent();
            // Replaces the designer caption with the program name from terminal settings.
            Text = TerminalSettings.Default.ProgramName;
            mPersMgr = pPersMgr;
        }

        /// <summary>
        /// Every message is passed on to the base handler; the icon reset only runs first for the
        /// destroy message.
        /// </summary>
        protected override void WndProc(ref Message msg)
        {
            if (msg.Msg == WM_NCDESTROY)
            {
                TaskbarIconHelper.ResetTaskbarIcon(this);
            }
            base.WndProc(ref msg);
        }

        /// <summary>
        /// Runs the form modally and disposes it once the dialog closes, so callers get nothing
        /// back from it.
        /// </summary>
        public static void show_ReceiveMisc(PersistenceManager pPersMgr)
        {
            var vForm = new xReceiveMisc(pPersMgr);
            vForm.ShowDialog();
            vForm.Dispose();
        }

        /// <summary>
        /// The order is required: binding sources must exist before LoadData fills them, the
        /// checkpoint must come before the header is created so Close can roll the header back, and
        /// the header must exist before the fields and totals read it.
        /// </summary>
        private void xReceiveMisc_Load(object sender, EventArgs e)
        {
            ConfigureBindingSources();
            mFallback = DateTime.Now;
            // Taken before CreateReceiveHeader so rolling back to it discards the header, its
            // details and any serial numbers added while the form is open.
            cPersistenceHelper.BeginCheckpoint(mPersMgr);
            CreateReceiveHeader();
            LoadData();
            PopulateHeaderFields();
            GetTotalQuantity();
            CalcTotal();
            RestoreSavedLayout();
        }

        /// <summary>
        /// Replaces the designer's type-only data sources with live entity lists;
        /// AddNewReceiveDetail calls this again if the detail list is ever null.
        /// </summary>
        private void ConfigureBindingSources()
        {
            mReceiveDetail = new EntityList<ReceivingDetail>();
            mReceiveDetailBS.DataSource = mReceiveDetail;
            mVendor = new EntityList<Vendor>();
            mVendorBS.DataSource = mVendor;
            mInventory = new EntityList<Inventory>();
            mInventoryBS.DataSource = mInventory;
            aTempSNs = new ArrayList();
            mInvStoreQty = new EntityList<InvStoreQuantity>();
            mInvStoreQtyBS.DataSource = mInvStoreQty;
            mInvQtyAudit = new EntityList<InvQtyAudit>();
            mInvAvgCost = new EntityList<InvAvgCost>();
            mInvSn = new EntityList<InvSN>();
            mInvSnAdded = new EntityList<InvSN>();
            mInvSnAudit = new EntityList<InvSnAudit>();
        }

        private void LoadData()
        {
            // Vendors are sorted by company name ascending, which also decides which vendor
            // ChangeVendor picks first on a prefix match.
            mVendor.ReplaceRange(cPersistenceHelper.GetVendor_Active(mPersMgr));
            mVendor.ApplySort(VendorDataRow.CompanyEntityColumn.ColumnName, ListSortDirection.Ascending, false);
            // Inventory comes from the cache only; style sub-items are added only when found in
            // this list, so an uncached item is skipped there.
            mInventory.ReplaceRange(cInventory.getActive(QueryStrategy.CacheOnly));
            mInvStoreQty.ReplaceRange(cInvStoreQuantity.getList_CurrentStoreActive());
        }

        /// <summary>
        /// Queries the details matching the header's location and receiving number and replaces the
        /// grid list with them, so the grid shows what the manager holds, including a detail just
        /// created.
        /// </summary>
        private void ReloadData()
        {
            var bQuery = new RdbQuery(typeof (ReceivingDetail));
            bQuery.AddClause(ReceivingDetail.LocationIdEntityColumn, EntityQueryOp.EQ, bHeader.LocationId);
            bQuery.AddClause(ReceivingDetail.ReceivingNumEntityColumn, EntityQueryOp.EQ, bHeader.ReceivingNum);

            mReceiveDetail.ReplaceRange(mPersMgr.GetEntities<ReceivingDetail>(bQuery));
        }

        /// <summary>
        /// Creates the header for the current store with a fresh receiving number, the
        /// workstation's address id and the logged-in employee, passing an empty string as the last
        /// argument.
        /// </summary>
        private void CreateReceiveHeader()
        {
            var vCompany = cCompanyInfo.CurrentWkst();
            bHeader = ReceivingHeader.CreateMisc(mPersMgr, SessionViewModel.Active.CurrentStoreNumber,
                GetNewReceiveNum(), cConvert.ToInt64(vCompany.AddressId),
                SessionViewModel.Active.Employee.EmployeeId, "");
        }

        /// <summary>
        /// Starts at the configured starting number plus one, then uses the latest header at this
        /// location plus one, then moves past any cached header whose number is at or above the
        /// candidate. Example: latest header is 57 and cached headers 58 and 60 exist; the
        /// candidate 58 becomes 59 on 58, then 61 on 60. If 60 is seen first the candidate becomes
        /// 61 and 58 no longer matches, so the result is 61 either way.
        /// </summary>
        private long GetNewReceiveNum()
        {
            long bNewNumber = 1 + TerminalSettings.Default.mStartingReceiveNum;
                //in case we are using a range based on workstation.
            var bMaxQuery = new RdbQuery(typeof (ReceivingHeader));
            bMaxQuery.AddClause(cPersistenceHelper.LocationIdClause);
            // Ordered by receive date, so this picks the most recently received header, not the
            // highest number; the check loop below covers higher numbers.
            bMaxQuery.AddOrderBy(ReceivingHeader.ReceiveDateTimeEntityColumn, ListSortDirection.Descending);
            var vReceive = mPersMgr.GetEntity<ReceivingHeader>(bMaxQuery, QueryStrategy.Normal);
            if (!cModelHelper.isNullEntity(vReceive))
                bNewNumber = cConvert.ToInt64(vReceive.ReceivingNum) + 1;

            var vList = new EntityList<ReceivingHeader>();
            var bCheckQuery = new RdbQuery(typeof (ReceivingHeader));
            bCheckQuery.AddClause(cPersistenceHelper.LocationIdClause);
            bCheckQuery.AddClause(ReceivingHeader.ReceivingNumEntityColumn, EntityQueryOp.GE, bNewNumber);
            // Cache only, so just headers already loaded locally are considered in the collision
            // check.
            vList.ReplaceRange(mPersMgr.GetEntities<ReceivingHeader>(bCheckQuery, QueryStrategy.CacheOnly));
            foreach (var vRec in vList)
            {
                // Uses "<=" so an equal number also forces a bump, keeping the result strictly
                // above every matching number.
                if (bNewNumber <= vRec.ReceivingNum)
                    bNewNumber = cConvert.ToInt64(vRec.ReceivingNum) + 1;
            }
            return bNewNumber;
        }

        /// <summary>
        /// Copies header values into the read-only fields; the receiving number is shown as the
        /// trimmed station name, a dash and the number, so station ST1 with number 42 shows as
        /// "ST1-42".
        /// </summary>
        private void PopulateHeaderFields()
        {
            textStoreName.Text = bHeader.StoreName;
            var storeText = cString.Trim(bHeader.StationName) + "-" + cConvert.ToString(bHeader.ReceivingNum);
            textReceivingNum.Text = storeText;
            // Address reads are wrapped so any exception leaves the field empty instead of
            // stopping Load.
            try
            {
                textAddress1.Text = bHeader.Address1;
            }
            catch
            {
                textAddress1.Text = "";
            }
            try
            {
                textAddress2.Text = bHeader.Address2;
            }
            catch
            {
                textAddress2.Text = "";
            }
            textCity.Text = cReceivingHeader.City(bHeader);
            textState.Text = cReceivingHeader.State(bHeader);
            textZip.Text = cReceivingHeader.Zip(bHeader);
        }

        /// <summary>
        /// Filters are cleared first so a reopened form does not start with rows hidden; the view
        /// layout is serialized to bytes and stored in the user layout settings.
        /// </summary>
        public void SaveCurrentLayout()
        {
            foreach (GridColumn col in gridView1.Columns)
            {
                col.ClearFilter();
            }
            var MyStream = new System.IO.MemoryStream();
            gridView1.SaveLayoutToStream(MyStream);
            var MyArray = MyStream.ToArray();
            FormLayoutSettings.Default.ReceiveMisc = MyArray;
            FormLayoutSettings.Default.Save();
        }

        /// <summary>
        /// Columns are hidden first so any column missing from the saved layout stays hidden; if no
        /// layout was ever saved the byte array is null, the MemoryStream constructor throws, and
        /// the empty catch keeps the designer layout.
        /// </summary>
        private void RestoreSavedLayout()
        {
            try
            {
                var vLayoutStreamObj = FormLayoutSettings.Default.ReceiveMisc as byte[];
                var vMemoryStream = new System.IO.MemoryStream(vLayoutStreamObj);
                if (vMemoryStream.Length > 0)
                {
                    foreach (GridColumn col in gridView1.Columns)
                    {
                        col.Visible = false;
                    }
                    gridView1.RestoreLayoutFromStream(vMemoryStream);
                }
            }
            catch
            {
            }
        }

        private void mVendorLookUpEdit_EditValueChanged(object sender, EventArgs e)
        {
            ChangeVendor();
        }

        /// <summary>
        /// The editor text is the display member (company name); the first vendor in the sorted
        /// list whose company starts with that text sets the header's vendor code, so "Acme"
        /// selects "Acme" before "Acme Supply". Empty text or no match leaves the previous vendor
        /// code.
        /// </summary>
        private void ChangeVendor()
        {
            var vText = mVendorLookUpEdit.Text;
            if (vText != "")
            {
                Predicate<Vendor> vVendorSearch = pVendor => (pVendor.Company.StartsWith(vText));
                var vSearchResult = mVendor.FindAll(vVendorSearch);
                if (vSearchResult.Count > 0)
                {
                    bHeader.VendorCode = vSearchResult[0].VendorCode;
                }
            }
        }

        // Scan Barcode
        private void textBarcode_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Keys.Enter converts to the carriage-return character, which is what the key press
            // reports for Enter; Enter here only moves focus to the quantity box, and the lookup
            // runs from there.
            KeyPressEventArgs vE = new KeyPressEventArgs(Convert.ToChar(Keys.Enter));
            if (e.KeyChar == vE.KeyChar)
            {
                searchBarcode = textBarcode.Text;
                textQuantity.Focus();
            }
        }

        // Scan Qty
        private void textQuantity_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter in the quantity box runs the full lookup with the barcode and the typed
            // quantity, then clears both boxes and refocuses the barcode.
            KeyPressEventArgs vE = new KeyPressEventArgs(Convert.ToChar(Keys.Enter));
            if (e.KeyChar == vE.KeyChar)
            {
                searchBarcode = textBarcode.Text;
                searchQty = cConvert.ToDecimalVarNull(textQuantity.Text);
                // Padded to 15 characters with spaces; FindItemBarcode trims it for its blank test
                // and the vendor-item search but passes the padded value to the barcode lookups.
                mSearchSku = searchBarcode.PadRight(15, ' ');
                FindItemBarcode();
                textBarcode.Text = "";
                textQuantity.Text = "";
                // Cleared after the lookup so a later add from the item list or import does not
                // reuse this quantity in AddNewItemRow.
                searchBarcode = "";
                searchQty = null;
                GetTotalQuantity();
                textBarcode.Focus();
            }
        }

        /// <summary>
        /// Counts rows and sums their quantities from the grid list; for rows with quantities 2 and
        /// 3.5 the line count is 2 and the item count is 5.5.
        /// </summary>
        private void GetTotalQuantity()
        {
            decimal vLineCount = 0;
            decimal vTotal = 0;
            foreach (var receivingDetail in mReceiveDetail)
            {
                vTotal = vTotal + cConvert.ToDecimal(receivingDetail.Quantity);
                vLineCount = vLineCount + 1;
            }
            textTotalItemCount.Text = vTotal.ToString();
            textTotalLineItems.Text = vLineCount.ToString();
        }

        //--------------------------------------
        // In the event an item does not exist
        // when performing a purchase order or
        // a receiving, try to find the item by
        // vendor item number, and if the item
        // exists add it to the receiving
        //--------------------------------------
        private bool FindVendorItemNum()
        {
            // Looks up vendor item names in the cache that equal the trimmed scan for the current
            // company; only the first match is used.
            var vItemListClient = new EntityList<InvVend>();
            var bQuery = new RdbQuery(typeof (InvVend));
            bQuery.AddClause(cPersistenceHelper.CompanyCodeClause);
            bQuery.AddClause(InvVend.VendorItemNameEntityColumn, EntityQueryOp.EQ, mSearchSku.Trim());
            vItemListClient.ReplaceRange(mPersMgr.GetEntities<InvVend>(bQuery, QueryStrategy.CacheOnly));
            if (vItemListClient.Count > 0)
            {
                // A match whose inventory has a null company code counts as not found, and the
                // method returns false without setting mFoundItem.
                if (vItemListClient[0].Inventory.CompanyCode != null)
                {
                    mFoundItem = vItemListClient[0].Inventory;
                    CheckFoundItemNullEntity(vItemListClient[0].ItemNum);
                    return true;
                }
            }
            return false;
        }

        //--------------------------------------
        // Attempt to find the skew in the
        // inventory files and returns
        // to add newitemrow
        //--------------------------------------
        private void FindItemBarcode()
        {
            // A blank scan returns silently with no message and no row added.
            var aCompareSKU = mSearchSku.Trim();
            if (aCompareSKU == "")
                return;
            var vItemListClient = new EntityList<Barcodes>();
            // The first lookup uses the scan as entered; each later branch tries another form from
            // the CheckBarcode helpers, and the first non-empty result is added.
            vItemListClient.ReplaceRange(cBarcode.getByBarcode(mSearchSku, QueryStrategy.CacheOnly));
            if (vItemListClient.Count > 0)
            {
                mFoundItem = vItemListClient[0].Inventory;
                CheckFoundItemNullEntity(vItemListClient[0].ItemNum);
                AddNewItemRow(mFoundItem);
            }
            else
            {
                // The CheckBarcode2 form is only tried when the scan starts with "0"; otherwise
                // the list is cleared so the count test below falls through to CheckBarcode3.
                if (mSearchSku.StartsWith("0"))
                {
                    sBarcode = cBarcode.CheckBarcode2(mSearchSku);
                    vItemListClient.ReplaceRange(cBarcode.getByBarcode(sBarcode, QueryStrategy.CacheOnly));
                }
                else
                    vItemListClient.Clear();

                if (vItemListClient.Count > 0)
                {
                    mFoundItem = vItemListClient[0].Inventory;
                    CheckFoundItemNullEntity(vItemListClient[0].ItemNum);
                    AddNewItemRow(mFoundItem);
                }
                else
                {
                    sBarcode = cBarcode.CheckBarcode3(mSearchSku);
                    vItemListClient.ReplaceRange(cBarcode.getByBarcode(sBarcode, QueryStrategy.CacheOnly));

                    if (vItemListClient.Count > 0)
                    {
                        mFoundItem = vItemListClient[0].Inventory;
                        CheckFoundItemNullEntity(vItemListClient[0].ItemNum);
                        AddNewItemRow(mFoundItem);
                    }
                    else
                    {
                        sBarcode = cBarcode.CheckBarcode4(mSearchSku);
                        vItemListClient.ReplaceRange(cBarcode.getByBarcode(sBarcode, QueryStrategy.CacheOnly));
                        if (vItemListClient.Count > 0)
                        {
                            mFoundItem = vItemListClient[0].Inventory;
                            CheckFoundItemNullEntity(vItemListClient[0].ItemNum);
                            AddNewItemRow(mFoundItem);
                        }
                        else
                        {
                            sBarcode = cBarcode.CheckBarcode5(mSearchSku);
                            vItemListClient.ReplaceRange(cBarcode.getByBarcode(sBarcode, QueryStrategy.CacheOnly));
                            if (vItemListClient.Count > 0)
                            {
                                mFoundItem = vItemListClient[0].Inventory;
                                CheckFoundItemNullEntity(vItemListClient[0].ItemNum);
                                AddNewItemRow(mFoundItem);
                            }
                            else
                            {
                                sBarcode = cBarcode.CheckBarcode5a(mSearchSku);
                                vItemListClient.ReplaceRange(cBarcode.getByBarcode(sBarcode, QueryStrategy.CacheOnly));
                                if (vItemListClient.Count > 0)
                                {
                                    mFoundItem = vItemListClient[0].Inventory;
                                    CheckFoundItemNullEntity(vItemListClient[0].ItemNum);
                                    AddNewItemRow(mFoundItem);
                                }
                                else
                                {
                                    sBarcode = cBarcode.CheckBarcode6(mSearchSku);
                                    vItemListClient.ReplaceRange(cBarcode.getByBarcode(sBarcode, QueryStrategy.CacheOnly));
                                    if (vItemListClient.Count > 0)
                                    {
                                        mFoundItem = vItemListClient[0].Inventory;
                                        CheckFoundItemNullEntity(vItemListClient[0].ItemNum);
                                        AddNewItemRow(mFoundItem);
                                    }
                                    else
                                    {
                                        // Last resort is the vendor item name; only if that also
                                        // fails is "Item not found." shown.
                                        if (FindVendorItemNum())
                                            AddNewItemRow(mFoundItem);
                                        else
                                        {
                                            string gMsg = "Item not found.";
                                            xMessageBox.Show(gMsg);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// When the barcode's inventory link resolves to a null entity, the item is fetched by
        /// number with a normal query, which may go past the cache.
        /// </summary>
        private void CheckFoundItemNullEntity(long? pItemNum)
        {
            if (mFoundItem.IsNullEntity)
            {
                mFoundItem = cInventory.getSingle(pItemNum, QueryStrategy.Normal);
            }
        }

        //--------------------------------------
        // Add the new item row to the
        // receiving Detail table
        //--------------------------------------
        private void AddNewItemRow(Inventory aItem)
        {
            // Inactive items are refused with a message and no quantity or TempQty changes.
            if (aItem.Inactive == true )
            {
                string vMsg = "Cannot add an Inactive Item to the Receiving.";
                DevExpress.XtraEditors.XtraMessageBox.Show(vMsg);
            }
            else
            {
                // Quantity precedence is the typed quantity, then the item's TempQty, then 1; the
                // absolute value is then taken, so a typed -3 adds 3.
                if (searchQty != null)
                    mQty = cConvert.ToDecimal(searchQty);
                else if (aItem.TempQty != null)
                    mQty = aItem.TempQty.Value;
                else
                    mQty = 1;
                mQty = Math.Abs(mQty);

                // Style main items open the style dialog; each returned row is added only if its
                // item number is found in the active cached inventory, and others are skipped
                // without a message.
                if (aItem.IsStyleMainItem == true)
                {
                    var mStyleList = xReceiveStyleItem.ShowForm(mPersMgr, aItem, mQty);
                    foreach (var styleRow in mStyleList)
                    {
                        var rowPos = mInventoryBS.Find(Model.Inventory.ItemNumEntityColumn.ColumnName, styleRow.ItemNum);
                        if (rowPos >= 0)
                        {
                            var vStyleItem = mInventory[rowPos];
                            AddNewReceiveDetail(vStyleItem, styleRow.Quantity);
                        }
                    }
                }
                else
                    AddNewReceiveDetail(aItem, mQty);
                // Cleared so a later add of the same item does not pick up this quantity again.
                aItem.TempQty = 0;
            }
        }

        private void AddNewReceiveDetail(Inventory aFoundItem, Decimal pQty)
        {
            // Pending grid edits are committed before the new row is created.
            if (mReceiveDetail == null)
                ConfigureBindingSources();
            else
                mReceiveDetailBS.EndEdit();
            mQty = pQty;
            mFoundItem = aFoundItem;
            // A positive TempQty overrides the passed quantity: passed 5 with TempQty 2 gives 2.
            if (mFoundItem.TempQty != null && mFoundItem.TempQty > 0)
                mQty = cConvert.ToDecimal(mFoundItem.TempQty);
            // The detail is created with the header's location, receiving number and inventory
            // group, the item's number and description, and an empty string argument.
            var aReceiveDetail = ReceivingDetail.Create(
                XtraMainForm2.mPersMgr,
                bHeader.LocationId,
                cConvert.ToInt64(bHeader.ReceivingNum),
                mFoundItem.ItemNum,
                mQty,
                "",
                mFoundItem.Description,
                cConvert.ToInt64(bHeader.CompanyLocation.InvGroupId));
            mDetail = aReceiveDetail;
            // Cost and original cost both start from the item's current cost; grid edits change
            // Cost only.
            aReceiveDetail.Cost = mFoundItem.Cost;
            aReceiveDetail.OrigCost = mFoundItem.Cost;

            if (aFoundItem.EnforceSN == true)
            {
                // A zero quantity is raised to 1 so the serial dialog asks for at least one serial
                // number.
                if (mQty == 0)
                    mQty = 1;

                var vInvStoreQty = new EntityList<InvStoreQuantity>();
                vInvStoreQty.ReplaceRange(cInvStoreQuantity.GetInvStoreQuantity_ItemStore(aReceiveDetail.ItemNum,
                    aReceiveDetail.InvGroupId));

                // Before asking again, serials already collected for this item are undone along
                // with their audits: rows still marked Added are removed from the manager, others
                // have their changes rejected. Matching uses the store quantity record id when one
                // exists, else the item number.
                try
                {
                    long? invQtyId = null;
                    if (vInvStoreQty.Count > 0)
                        invQtyId = vInvStoreQty[0].Id;
                    Predicate<InvSN> InvSnSearch = pItem => ((invQtyId == null
                        ? pItem.ItemNum == aReceiveDetail.ItemNum
                        : pItem.InvQtyId == invQtyId));
                    var InvSnSearchList = mInvSn.FindAll(InvSnSearch);
                    while (InvSnSearchList.Count > 0)
                    {
                        var aItem = InvSnSearchList[0];
                        InvSnSearchList.Remove(aItem);
                        Predicate<InvSnAudit> InvSnAuditSearch = pAudit => (pAudit.SnId == aItem.InvSNId);
                        var InvSnAuditSearchList = mInvSnAudit.FindAll(InvSnAuditSearch);
                        while (InvSnAuditSearchList.Count > 0)
                        {
                            var aAudit = InvSnAuditSearchList[0];
                            InvSnAuditSearchList.Remove(aAudit);
                            if (aAudit.RowState == DataRowState.Added)
                                aAudit.RemoveFromManager();
                            else
                                aAudit.RejectChanges();
                        }
                        if (aItem.RowState == DataRowState.Added)
                            aItem.RemoveFromManager();
                        else
                            aItem.RejectChanges();
                    }
                }
                catch
                {
                }

                var bDocNumFull = "Receiving: " + cConvert.ToString(mDetail.ReceivingHeader.ReceivingNum);
                // Convert.ToInt32 rounds a decimal to the nearest whole number, halves to even, so
                // 2.5 asks for 2 serials.
                var vSNList = show_ReceiveSN(mPersMgr, aReceiveDetail.InvGroupId, null, Convert.ToInt32(mQty),
                    aReceiveDetail.ItemNum, bDocNumFull);
                var cnt = 0m;
                // The dialog returns serials and audits mixed in one list; only serials are
                // counted, and each is given the store quantity record id if it has none.
                foreach (var vsn in vSNList)
                {
                    if (vsn.GetType() == typeof (InvSN))
                    {
                        try
                        {
                            var vsn1 = (InvSN) vsn;
                            if (vsn1.InvQtyId == null && vInvStoreQty.Count > 0)
                                vsn1.InvQtyId = vInvStoreQty[0].Id;
                            if (vsn1.RowState == DataRowState.Added)
                                mInvSnAdded.Add(vsn1);
                        }
                        catch
                        {
                        }
                        mInvSn.Add((InvSN) vsn);
                        cnt = cnt + 1;
                    }
                    else if (vsn.GetType() == typeof (InvSnAudit))
                    {
                        try
                        {
                            var vsn1 = (InvSnAudit) vsn;
                            mInvSnAudit.Add(vsn1);
                        }
                        catch
                        {
                        }
                    }
                }


                var aSNRec = new cInvSNTempArray();
                aSNRec.ItemNum = cConvert.ToInt64(mDetail.ItemNum);
                aSNRec.mSNList = vSNList;
                // The detail quantity becomes the number of serials actually returned: asked for 3
                // and given 2, the detail is for 2.
                aReceiveDetail.Quantity = cnt;
                mQty = cConvert.ToDecimal(mDetail.Quantity);

                aTempSNs.Add(aSNRec);

                // No serials returned means the detail is discarded: a temporary negative Id is
                // removed from the manager, otherwise its changes are rejected, and the method
                // returns before the row reaches the grid.
                if (vSNList.Count <= 0)
                {
                    if (mDetail.Id < 0)
                        mDetail.RemoveFromManager();
                    else
                        mDetail.RejectChanges();
                    return;
                }
            }

            // Extended cost is cost times quantity, for example 4.25 × 2 = 8.50.
            aReceiveDetail.ExtCost = cConvert.ToDecimal(aReceiveDetail.Cost)*mQty;
            CycleTempSNs(mDetail); //reading pre saved SN qtys
            mReceiveDetail.Add(aReceiveDetail);
            mReceiveDetailBS.MoveLast();
            // The grid list is rebuilt from the manager's details for this header, and CalcTotal
            // then sums the header's details.
            ReloadData();
            CalcTotal();
            Refresh(); // refreshes the form on scan qty key press so you can see the last item you scanned
        }

        /// <summary>
        /// Sums extended cost over the header's ReceivingDetails navigation rather than the grid
        /// list, stores it as the header total and shows it.
        /// </summary>
        private void CalcTotal()
        {
            decimal aTotal = 0;
            foreach (var receivingDetail in bHeader.ReceivingDetails)
            {
                aTotal = aTotal + cConvert.ToDecimal(receivingDetail.ExtCost);
            }
            bHeader.TotalCost = aTotal;
            mReceiveTotal_TE.Text = aTotal.ToString();
        }

        //--------------------------------------
        // Send SerialNum entities created
        // on the fly to Audit
        //--------------------------------------
        private void UpdateNewSNs(InvStoreQuantity aInvQty)
        {
            var bLocation = bHeader.StationName;
            var bNum = cConvert.ToString(bHeader.ReceivingNum);
            var bSource = "Receiving: " + bLocation + "-" + bNum;

            // Failures while fixing temporary ids are ignored so quantity processing continues.
            try
            {
                cPersistenceHelper.FixTempIds(mPersMgr);
            }
            catch
            {
            }

            // Only items that enforce serial numbers are processed; each serial for this item
            // without a detail link gets mDetail's Id.
            if (aInvQty.Inventory.EnforceSN == true)
            {
                foreach (InvSN mInvSn1 in mInvSn)
                {
                    if (mInvSn1.ItemNum == aInvQty.ItemNum)
                    {
                        try
                        {
                            if (mInvSn1.ReceiveDetailId == null)
                                mInvSn1.ReceiveDetailId = mDetail.Id;
                        }
                        catch
                        {
                            mInvSn1.ReceiveDetailId = mDetail.Id;
                        }

                        // Only serials that already existed before this receiving are audited
                        // here; new ones are audited in Accept after the save succeeds.
                        if (mInvSn1.RowState != DataRowState.Added)
                            cInvSnAudit.CreateAudit(mPersMgr, "Receive 02", bSource, "Receive",
                                cEmployee.GetLoggedInUser(mPersMgr), mInvSn1);
                    }
                }
            }
        }

        //--------------------------------------
        // Relinks the SN entities with the
        // ReceivingDetail and its store
        // quantity record.
        //--------------------------------------
        private void CycleTempSNs(ReceivingDetail aDetail)
        {
            // Serials for the detail's item without a detail link are linked to it; those without
            // a quantity record get the first current-store record for that item, with its
            // inventory group. With no such record, InvQtyId stays null.
            foreach (InvSN mInvSn1 in mInvSn)
            {
                if (mInvSn1.ItemNum == aDetail.ItemNum)
                {
                    if (mInvSn1.ReceiveDetailId == null)
                        mInvSn1.ReceiveDetailId = aDetail.Id;
                    if (mInvSn1.InvQtyId == null)
                    {
                        var aMDBIndex = mInvStoreQtyBS.Find(InvStoreQuantity.ItemNumEntityColumn.ColumnName,
                            aDetail.ItemNum.Value);
                        if (aMDBIndex >= 0)
                        {
                            mInvSn1.InvQtyId = ((InvStoreQuantity) mInvStoreQtyBS[aMDBIndex]).Id;
                            mInvSn1.InvGroupId = ((InvStoreQuantity) mInvStoreQtyBS[aMDBIndex]).InvGroupId;
                        }
                    }
                }
            }
        }

        private void mAcceptButton_Click(object sender, EventArgs e)
        {
            // Offline receiving is refused before any totals, quantities or saves are touched.
            if (cCompanyInfo.IsOffline(mPersMgr))
            {
                var vMessage = "Cannot complete a receive misc while offline.";
                xMessageBox.Show(vMessage);
                return;
            }
            if (CheckVendor())
            {
                if (mReceiveDetail.Count == 0)
                {
                    string vMessage = "No items being received";
                    xMessageBox.Show(vMessage);
                }

                // Invoice number is copied from the text box at accept time, so it is never bound
                // to the header while editing.
                bHeader.InvoiceNum = textInvoiceNum.Text;
                // ComputeTotal must run before the quantity update and the save so the header
                // total and the vendor AP balance are saved with it.
                ComputeTotal();
                UpdateQuantities();
                // Only a header that has never been saved is written to the journal.
                if (bHeader.RowState == DataRowState.Added)
                    cPersistenceHelper.WriteReceivingToJournal(mPersMgr, bHeader);

                // Saves everything in the manager, retrying up to the company's maximum number of
                // attempts.
                var success = cPersistenceHelper.SaveAllChanges(mPersMgr, cCompanyConstants.MaxSaveAttempts);

                if (success)
                {
                    var vAuditList = new EntityList<InvSnAudit>();
                    var bSource = "Receiving: " + bHeader.StationName + "-" +
                                  cConvert.ToString(bHeader.ReceivingNum);
                    foreach (var vInvSn in mInvSnAdded)
                    {
                        // A serial that was Added and is now Unchanged was stored by the save, so
                        // it gets its "Receive 03" audit, and these audits are saved in one batch.
                        if (vInvSn.RowState == DataRowState.Unchanged)
                        {
                            var vAudit = cInvSnAudit.CreateAudit(mPersMgr, "Receive 03", bSource, "Receive",
                                cEmployee.GetLoggedInUser(mPersMgr), vInvSn);
                            vAuditList.Add(vAudit);
                        }
                    }
                    cPersistenceHelper.SaveChanges_Catch(mPersMgr, vAuditList);
                }
                Close();
                return;
            }
            DevExpress.XtraEditors.XtraMessageBox.Show("Vendor cannot be blank");
        }

        private void mCloseButton_Click(object sender, EventArgs e)
        {
            // Rolls back to the checkpoint from Load, which discards the header, its details and
            // any serials added here, then asks the main form to reset its async cutoff times.
            TraceFns.WriteLineIf(DebugSettings.Default.ReceivingForm, "Rolling back to last checkpoint.");
            try
            {
                cPersistenceHelper.RollbackCheckpoint(mPersMgr);
                pmReconnect_Handler(new evMainForm(eMainFormTrigger.ResetAsyncCutoffTimes));
            }
            catch
            {
                // If the rollback throws, details are removed one at a time from index 0 until the
                // list is empty, and then the header is removed from the manager.
                while (mReceiveDetail.Count > 0)
                {
                    var aDetl = mReceiveDetail[0];
                    mReceiveDetail.Remove(aDetl);
                    aDetl.RemoveFromManager();
                    aDetl = null;
                }
                bHeader.RemoveFromManager();
            }

            Close();
        }

        private void mRemoveItemButton_Click(object sender, EventArgs e)
        {
            // A negative position means no row is selected; then nothing is removed and only the
            // totals are recalculated.
            mPosition = mReceiveDetailBS.Position;
            if (mPosition >= 0)
            {
                var bDetail = bHeader.ReceivingDetails[mPosition];

                if (bDetail.InvSNs != null)
                {
                    // Serials linked to this detail are found in the cache by company code and
                    // detail id; the loop runs once per serial found, unlinking each and removing
                    // it from the session list and the manager.
                    var tInvSN = new EntityList<InvSN>();
                    var tQry = new RdbQuery(typeof (InvSN));
                    tQry.AddClause(InvSN.CompanyCodeEntityColumn, EntityQueryOp.EQ,
                        SessionViewModel.Active.Employee.CompanyCode);
                    tQry.AddClause(InvSN.ReceiveDetailIdEntityColumn, EntityQueryOp.EQ, bDetail.Id);
                    tInvSN.ReplaceRange(mPersMgr.GetEntities<InvSN>(tQry, QueryStrategy.CacheOnly));
                    for (int t = tInvSN.Count; t > 0; t--)
                    {
                        mInvSn.Remove(tInvSN[0]);
                        tInvSN[0].ReceiveDetailId = null;
                        tInvSN[0].RemoveFromManager();
                    }
                }
                // The detail is dropped from the grid list and from the manager, so a save in
                // Accept no longer includes it.
                mReceiveDetail.Remove(bDetail);
                bDetail.RemoveFromManager();
            }
            CalcTotal();
            GetTotalQuantity();
        }

        private void mItemListButton_Click(object sender, EventArgs e)
        {
            // The item picker reads its inventory group, vendor and sale mode from these terminal
            // settings, so they are set before it opens.
            TerminalSettings.Default.CurrentInvGroup = bHeader.CompanyLocation.InvGroupId.Value;
            if (bHeader.VendorCode != null)
                TerminalSettings.Default.nVendor = bHeader.VendorCode;
            else
            {
                TerminalSettings.Default.nVendor = null;
            }
            TerminalSettings.Default.standardSale = false;
            mOrderItems = new List<Inventory>();
            mOrderItems = xInvListSimple.ShowForm(mPersMgr, TerminalSettings.Default.CurrentInvGroup);
            // A null result means the picker was cancelled; otherwise every picked item is added
            // and the list is cleared.
            if (mOrderItems != null)
            {
                AddMultiItems();
                mOrderItems.Clear();
            }

            GetTotalQuantity();
        }

        private void mImportCountsButton_Click(object sender, EventArgs e)
        {
            ImportCounts();
        }

        private void AddMultiItems()
        {
            // Both flags are reset on each pick, then set if any picked item's vendor code differs
            // from the header's.
            mVendorMismatch = false;
            mVendorMismatchDrop = false;
            var vHeaderVendor = bHeader.VendorCode;
            for (int i = 0; i < mOrderItems.Count; i++)
            {
                var vItemVendor = mOrderItems[i].VendorCode;
                if (vItemVendor != vHeaderVendor)
                    mVendorMismatch = true;
            }

            if (mVendorMismatch)
            {
                string vMsg;
                vMsg = "You have selected items that are not from this vendor.";
                vMsg += Environment.NewLine + "Do you want to include them anyway?";
                var vResults = DialogResult.Yes;
                if (vResults == DialogResult.Yes)
                    mVendorMismatchDrop = true;
            }


            for (int i = 0; i < mOrderItems.Count; i++)
            {
                var vItem = mOrderItems[i];
                var aFoundItem = vItem;
                mFoundItem = vItem;
                // Items from the header's vendor are always added; other vendors' items only when
                // the drop flag is set.
                if (bHeader.VendorCode == mFoundItem.VendorCode)
                {
                    if (vItem.IsStyleMainItem == true)
                    {
                        // The style dialog opens with mQty as left by the previous add, not with
                        // the picked item's order quantity.
                        var vStyleList = xReceiveStyleItem.ShowForm(mPersMgr, aFoundItem, mQty);
                        foreach (var styleRow in vStyleList)
                        {
                            var rowPos = mInventoryBS.Find(Model.Inventory.ItemNumEntityColumn.ColumnName,
                                styleRow.ItemNum);
                            if (rowPos >= 0)
                            {
                                var vStyleItem = mInventory[rowPos];
                                AddNewReceiveDetail(vStyleItem, styleRow.Quantity);
                            }
                        }
                    }
                    else
                    {
                        // Non-style items use their order quantity, which is then zeroed along
                        // with TempQty so a later pick starts clean; a positive TempQty still
                        // overrides it inside AddNewReceiveDetail.
                        Decimal vQty = cConvert.ToDecimal(mFoundItem.OrdQty);
                        mFoundItem.OrdQty = 0;
                        AddNewReceiveDetail(mFoundItem, vQty);
                        mFoundItem.TempQty = 0;
                    }
                }
                else if (mVendorMismatchDrop == true)
                {
                    if (vItem.IsStyleMainItem == true)
                    {
                        var vStyleList = xReceiveStyleItem.ShowForm(mPersMgr, aFoundItem, mQty);
                        foreach (var styleRow in vStyleList)
                        {
                            var rowPos = mInventoryBS.Find(Model.Inventory.ItemNumEntityColumn.ColumnName,
                                styleRow.ItemNum);
                            if (rowPos >= 0)
                            {
                                var vStyleItem = mInventory[rowPos];
                                AddNewReceiveDetail(vStyleItem, styleRow.Quantity);
                                mFoundItem.TempQty = 0;
                            }
                        }
                    }
                    else
                    {
                        Decimal vQty = cConvert.ToDecimal(mFoundItem.OrdQty);
                        mFoundItem.OrdQty = 0;
                        AddNewReceiveDetail(mFoundItem, vQty);
                        mFoundItem.TempQty = 0;
                    }
                }
            }
        }

        private void ImportCounts()
        {
            // Each imported entry is looked up by item number and added with its scanned quantity;
            // entries with no matching item are skipped without a message.
            var vItemNumList = xInvPiImport.ShowForm(mPersMgr);
            if (vItemNumList.Count > 0)
            {
                foreach (var vSkuqty in vItemNumList)
                {
                    var vInv = new EntityList<Inventory>();
                    vInv.ReplaceRange(cInventory.GetInventory(vSkuqty.ItemNum));
                    if (vInv.Count > 0)
                    {
                        mFoundItem = vInv[0];
                        AddNewReceiveDetail(vInv[0], (decimal) vSkuqty.QtyScanned);
                    }
                }
            }
        }

        //--------------------------------------
        //  Verify Vendor being received from
        //--------------------------------------
        private bool CheckVendor()
        {
            // Returns false only when the vendor code is exactly the empty string; Accept then
            // shows "Vendor cannot be blank".
            if (bHeader.VendorCode == "") return false;
            return true;
        }

        //--------------------------------------
        //  Compute total for receiving
        //--------------------------------------
        private void ComputeTotal()
        {
            // Sums non-null extended costs, so 8.50, 12.00 and a null give 20.50; the sum becomes
            // the header total and is added to the vendor's AP balance.
            decimal vTotalCost = 0;
            foreach (var vDetail in bHeader.ReceivingDetails)
            {
                if (vDetail.ExtCost != null)
                    vTotalCost = vTotalCost + vDetail.ExtCost.Value;
            }

            bHeader.TotalCost = vTotalCost;
            var vVendor = bHeader.Vendor;
            vVendor.APBalance = vVendor.APBalance + vTotalCost;
        }

        //--------------------------------------
        //  Update Quantities
        //--------------------------------------
        private void UpdateQuantities()
        {
            // Shows a progress box, prepares store quantity records, then walks the binding source
            // from its first row and updates each detail's inventory.
            cProgressBox.Show();
            var vLoc = mReceiveDetailBS.Position;
            mReceiveDetailBS.MoveFirst();
            var bDetailCnt = 0;
            var bEndCount = mReceiveDetailBS.Count;
            // Without the stored-procedure mode, this header's store quantities are fetched first;
            // the result is not kept, and failures are ignored.
            if (!cQtyUpdate.QtyUpdateStoredProc)
            {
                cProgressBox.UpdateProgress(0, 1, "Retrieving Current Quantities");
                try
                {
                    var aInvGroupId = bHeader.CompanyLocation.InvGroupId;
                    var vLocList = new EntityList<InvStoreQuantity>();
                    vLocList.ReplaceRange(
                        cInvStoreQuantity.GetInvStoreQuantity_ReceivingHeader(bHeader.Id, aInvGroupId,
                            eQueryStrategy.GetQueryStrategy(mPersMgr)));
                }
                catch
                {
                }
                cProgressBox.UpdateProgress(1, 1, "Retrieving Current Quantities");
            }
            if (cQtyUpdate.QtyUpdateStoredProc)
            {
                var qs = QueryStrategy.CacheOnly;
                // Queries come from the cache only when the manager is disconnected, otherwise
                // from the data source with the cache as fallback.
                if (mPersMgr.IsConnected == true)
                    qs = eQueryStrategy.DataSourceThenCache;

                long invGroupId = TerminalSettings.Default.InvGroupId;
                long compCode = cConvert.ToInt64(cCompanyInfo.CompanyCode);
                string locationId = bHeader.LocationId;

                var newIJ = new EntityList<InvStoreQuantity>();
                foreach (var rd in mReceiveDetail)
                {
                    var i = rd.Inventory;
                    var isq = cInvStoreQuantity.GetInvStoreQuantity_ItemStoreSingle(i.ItemNum, invGroupId, qs);
                    // With the stored-procedure mode, items without a store quantity record get a
                    // zero-quantity record, and those new records are saved before any quantities
                    // are updated.
                    if (cInvStoreQuantity.isNullEntity(isq))
                    {
                        isq = cInvStoreQuantity.CreateNew(mPersMgr, locationId, invGroupId, i.ItemNum, 0, compCode, 0,
                            0, false);
                        newIJ.Add(isq);
                    }
                }

                if (newIJ.Count > 0)
                    cPersistenceHelper.SaveChanges_Basic(mPersMgr, newIJ);
            }

            // Iterates by count while reading Current and calling MoveNext, so the order of
            // processing follows the binding source from the first row.
            for (int i = 0; i < mReceiveDetailBS.Count; i++)
            {
                bDetailCnt = bDetailCnt + 1;
                cProgressBox.UpdateProgress(bDetailCnt, bEndCount, "Updating Quantities");
                var vReceiveDetail = (ReceivingDetail) mReceiveDetailBS.Current;
                UpdateInventoryAlt2(vReceiveDetail.Inventory, cConvert.ToDecimal(vReceiveDetail.Quantity),
                    vReceiveDetail);
                mReceiveDetailBS.MoveNext();
            }
            cProgressBox.Close();
        }

        //--------------------------------------
        //  Update Inventory in the Store DB
        //--------------------------------------
        private void UpdateInventoryAlt(Model.Inventory pInventory, decimal Qty, ReceivingDetail pDetail)
        {
            var qs = QueryStrategy.CacheOnly;
            decimal aNewCost = 0;
            if (mPersMgr.IsConnected == true)
                qs = eQueryStrategy.DataSourceThenCache;
            // Cost precedence is the detail cost, then the item cost, then 0.
            if (pDetail.Cost != null)
                aNewCost = cConvert.ToDecimal(pDetail.Cost);
            else if (pInventory.Cost != null)
                aNewCost = cConvert.ToDecimal(pInventory.Cost);
            else
                aNewCost = 0;
            string ReceivedMessageFormat =
                "Sku: {0}, Qty Received: {1}, Old On Hand: {2}, New On Hand: {3}, Store Qty Record was {4}";
            var vLocInvQty = cInvStoreQuantity.GetInvStoreQuantity_ItemStoreSingle(pInventory.ItemNum,
                TerminalSettings.Default.InvGroupId, qs);
            var vRequiredInvStore = vLocInvQty;
            Decimal procQty = Qty;
            long? iNum = vLocInvQty.ItemNum;
            long? aInvGuid = vLocInvQty.InvGroupId;

            // A unit-of-measure sub-item is booked against its parent's record with the quantity
            // multiplied: 3 units with a multiplier of 12 adds 36 to the parent.
            if (pInventory.IsUOMSubItem == true)
            {
                iNum = pInventory.UOMParentItemNum;
                Qty = Qty*cConvert.ToDecimal(pInventory.UOMQtyMultiplyer);
                vLocInvQty = cInvStoreQuantity.GetInvStoreQuantity_ItemStoreSingle(iNum,
                    TerminalSettings.Default.InvGroupId, qs);
            }

            if (cQtyUpdate.QtyUpdateStoredProc)
            {
                long nAmt = cConvert.ToInt64(Qty);
                cQtyUpdate.UpdateQty(mPersMgr, pDetail, iNum, aInvGuid, nAmt);
                return;
            }
            // The existing-record path runs only when a record was found and has a company code;
            // otherwise control falls to the block below, which creates a record.
            if (vLocInvQty != null)
            {
                if (vLocInvQty.CompanyCode != null)
                {
                    long Amt = cConvert.ToInt64(Qty);
                    if (cQtyUpdate.QtyUpdateStoredProc)
                    {
                        cQtyUpdate.UpdateQty(mPersMgr, pDetail, iNum, aInvGuid, Amt);

                    }
                    else
                    {
                        // Old on-hand, average cost and last cost are kept on the detail before
                        // any change, so the journal message can show old and new on-hand.
                        pDetail.OldOnHand = cInvStoreQuantity.Get_LocationOHQty(vRequiredInvStore);
                        pDetail.OldAvgCost = vRequiredInvStore.Inventory.AvgCost;
                        pDetail.OldLastCost = vRequiredInvStore.Inventory.LastCost;

                        //multiply cost/quantity and divide total by sum of new quantities - old qty
                        decimal aQuantity = Qty;
                        // Average cost is recalculated from this receipt's total cost, for example
                        // 10 at 4.25 gives 42.50, then the last cost is set to the new unit cost.
                        decimal aTotalCost = aNewCost*aQuantity;
                        var vAvgCost = new cAvgCost();
                        var aDocNum = "ReceiveMisc: " + pDetail.ReceivingHeader.StationName + "-" + pDetail.ReceivingNum;
                        vRequiredInvStore.Inventory.AvgCost =
                            vAvgCost.CalcAvgCost(mPersMgr, cConvert.ToInt64(vRequiredInvStore.ItemNum), aTotalCost,
                                aQuantity);
                        cInventory.Set_LastCost(mPersMgr, vRequiredInvStore.Inventory, aNewCost);

                        // Adds the received amount to the location on-hand through a helper that
                        // returns an audit row, which is kept in mInvQtyAudit; the last received
                        // date and quantity are then set.
                        mInvQtyAudit.Add(cInvStoreQuantity.Set_LocationOHQty_Add(mPersMgr, vLocInvQty, Amt,
                            "POS Receive Misc", aDocNum, "ReceiveMisc 3"));
                        cInvStoreQuantity.set_LastRcvd(vLocInvQty, DateTime.Now);
                        vLocInvQty.LastRcvdQty = Amt;
                        CreateNewInvAvgCost(pDetail, vLocInvQty);
                    }
                    UpdateNewSNs(vLocInvQty);
                    var vQtyCount = Qty;
                    // A journal and trace line records the item, the quantity received, the old
                    // and new on-hand, and whether the record was "Found" or "Created".
                    var vMessage = string.Format(ReceivedMessageFormat,
                        vLocInvQty.ItemNumber.PadRight(20, ' '),
                        vQtyCount.ToString(),
                        pDetail.OldOnHand,
                        cInvStoreQuantity.Get_LocationOHQty(vLocInvQty), "Found");
                    cPersistenceHelper.WriteReceiveProcessToJournal(vMessage);
                    TraceFns.WriteLineIf(true, "Receiving Detail Processed. " + vMessage);
                    mInvStoreQty.Add(vLocInvQty);
                    return;
                }
            }

            {
                // Creates a record for the item, or for the parent when the item is a
                // unit-of-measure sub-item, using the item's min and max.
                var aItemNum = pInventory.ItemNum;
                if (pInventory.IsUOMSubItem == true)
                    aItemNum = cConvert.ToInt64(pInventory.UOMParentItemNum);
                var aMin = cConvert.ToInt(pInventory.Min);
                var aMax = cConvert.ToInt(pInventory.Max);
                pDetail.OldOnHand = cInvStoreQuantity.Get_LocationOHQty(vRequiredInvStore);
                pDetail.OldAvgCost = vRequiredInvStore.Inventory.AvgCost;
                pDetail.OldLastCost = vRequiredInvStore.Inventory.LastCost;
                //multiply cost/quantity and divide total by sum of new quantities - old qty
                decimal aQuantity = procQty;
                decimal aTotalCost = aNewCost*aQuantity;
                var vAvgCost = new cAvgCost();
                vRequiredInvStore.Inventory.AvgCost =
                    vAvgCost.CalcAvgCost(mPersMgr, cConvert.ToInt64(vRequiredInvStore.ItemNum), aTotalCost, aQuantity);

                // The new record starts with the full received quantity as on-hand, so its audit
                // is written with an old quantity of 0.
                var vInvQty1 = cInvStoreQuantity.CreateNew(mPersMgr, TerminalSettings.Default.mNewPOLocation,
                    TerminalSettings.Default.InvGroupId, aItemNum, Convert.ToInt64(Qty),
                    cCompanyInfo.CompanyCode, aMin, aMax, true);
                cInvStoreQuantity.Set_LocationOHQty(vInvQty1, Qty);
                cInvStoreQuantity.CheckLocationIdIsSet(mPersMgr, vInvQty1);
                var aDocNum = "ReceiveMisc: " + pDetail.ReceivingHeader.StationName + "-" + pDetail.ReceivingNum;
                mInvQtyAudit.Add(cInvQtyAudit.CreateNewInvQtyAudit(mPersMgr, vInvQty1.Id, 0,
                    cConvert.ToInt64(Qty), "POS Receive Misc", "ReceiveMisc 4", aDocNum));
                mInvStoreQty.Add(vInvQty1);

                // Old on-hand is set to 0 because the record did not exist before this receipt.
                pDetail.OldOnHand = 0;
                vInvQty1.LastRcvdQty = cConvert.ToInt64(Qty);
                CreateNewInvAvgCost(pDetail, vInvQty1);
                UpdateNewSNs(vInvQty1);
                var vQtyCount = Qty;

                var vMessage = string.Format(ReceivedMessageFormat,
                    vInvQty1.ItemNumber.PadRight(20, ' '),
                    vQtyCount.ToString(),
                    pDetail.OldOnHand,
                    cInvStoreQuantity.Get_LocationOHQty(vInvQty1), "Created");
                cPersistenceHelper.WriteReceiveProcessToJournal(vMessage);
                TraceFns.WriteLineIf(true, "Receiving Detail Processed. " + vMessage);
            }
        }
        private void UpdateInventoryAlt2(Model.Inventory pInventory, decimal Qty, ReceivingDetail pDetail)
        {
            // In stored-procedure mode the average cost is set here and the quantity is passed to
            // cQtyUpdate; otherwise UpdateInventoryAlt does all the work.
            if (cQtyUpdate.QtyUpdateStoredProc)
            {
                long? iNum = pInventory.ItemNum;
                long? iGrp = TerminalSettings.Default.InvGroupId;
                if (pInventory.IsUOMSubItem == true)
                {
                    iNum = pInventory.UOMParentItemNum;
                    // Unit-of-measure sub-items are booked against the parent with the quantity
                    // multiplied, as in UpdateInventoryAlt.
                    Qty = Qty*cConvert.ToDecimal(pInventory.UOMQtyMultiplyer);
                }

                long vInt64Qty = cConvert.ToInt64(Qty);

                // Average-cost failures are ignored so the quantity update below still runs.
                try
                {
                    decimal aNewCost = 0;
                    if (pDetail.Cost != null)
                        aNewCost = cConvert.ToDecimal(pDetail.Cost);
                    else if (pInventory.Cost != null)
                        aNewCost = cConvert.ToDecimal(pInventory.Cost);
                    else
                        aNewCost = 0;

                    var aQuantity = Qty;
                    var aTotalCost = aNewCost*aQuantity;
                    var qs = eQueryStrategy.GetQueryStrategy(mPersMgr);
                    var aStoreQty = cInvStoreQuantity.GetInvStoreQuantity_ItemStoreSingle(pInventory.ItemNum,
                        TerminalSettings.Default.InvGroupId, qs);
                    var vAvgCost = new cAvgCost();
                    aStoreQty.Inventory.AvgCost =
                        vAvgCost.CalcAvgCost(mPersMgr, cConvert.ToInt64(aStoreQty.ItemNum), aTotalCost, aQuantity);
                }
                catch
                {
                }

                cQtyUpdate.UpdateQty(mPersMgr, pDetail, iNum, iGrp, vInt64Qty);
            }
            else
                UpdateInventoryAlt(pInventory, Qty, pDetail);
        }

        //--------------------------------------
        //  Create new InvStoreQuantity Record
        //--------------------------------------
        private void CreateNewInvStoreQuantityRecord(long ItemNum, decimal Qty, ReceivingDetail pDetail)
        {
            // Creates a store quantity record at the header's location and the workstation's
            // inventory group with the given quantity as on-hand, then copies min and max from the
            // item if it can.
            var vInvQty = cInvStoreQuantity.CreateNew(mPersMgr, bHeader.LocationId,
                cCompanyInfo.CurrentWkstInvGroupId(mPersMgr),
                ItemNum, cConvert.ToInt64(Qty), cCompanyInfo.CompanyCode, 0, 0, true);
            cInvStoreQuantity.Set_LocationOHQty(vInvQty, Qty);

            try
            {
                vInvQty.Min = vInvQty.Inventory.Min;
                vInvQty.Max = vInvQty.Inventory.Max;
            }
            catch
            {
            }
            var aLocation = bHeader.StationName;
            var aNum = cConvert.ToString(bHeader.ReceivingNum);
            var aSource = "ReceiveMisc: " + aLocation + "-" + aNum;
            // Audited with an old quantity of 0 since the record is new.
            CreateNewInvQtyAuditRecord(cConvert.ToInt64(Qty), vInvQty, 0, "POS Receive Misc", "Receive Misc 4");
            mInvStoreQty.Add(vInvQty);

            pDetail.OldOnHand = 0;
            pDetail.OldAvgCost = vInvQty.Inventory.AvgCost;
            pDetail.OldLastCost = vInvQty.Inventory.LastCost;
            cInvStoreQuantity.set_LastRcvd(vInvQty, DateTime.Now);
            vInvQty.LastRcvdQty = cConvert.ToInt64(Qty);
            CreateNewInvAvgCost(pDetail, vInvQty);
            UpdateNewSNs(vInvQty);
        }

        //--------------------------------------
        //  Create new InvQtyAudit record
        //--------------------------------------
        private void CreateNewInvQtyAuditRecord(long aQty, InvStoreQuantity pInvQty, string pSource,
            string creationPointId)
        {
            // This overload uses the record's current location on-hand as the old quantity.
            CreateNewInvQtyAuditRecord(aQty, pInvQty, cConvert.ToInt64(pInvQty.LocationOHQty), pSource, creationPointId);
        }

        //--------------------------------------
        //  Create new InvQtyAudit record
        //--------------------------------------
        private void CreateNewInvQtyAuditRecord(long aQty, InvStoreQuantity pInvQty, long oldQty, string pSource,
            string creationPointId)
        {
            // Builds an audit with old and new quantities for the current company and employee,
            // journals it, and keeps it in mInvQtyAudit.
            long vOldQty = oldQty;
            long vNewQty = aQty;
            var nInvQtyAudit = InvQtyAudit.Create(XtraMainForm2.mPersMgr, pInvQty.Id, vOldQty,
                vNewQty, cCompanyInfo.CompanyCode, SessionViewModel.Active.Employee.EmployeeId);
            nInvQtyAudit.ModifiedBy = SessionViewModel.Active.Employee.EmployeeId;
            // Counts one more expected temporary id for every audit created here.
            DebugSettings.Default.ExpectedTempIdCount = DebugSettings.Default.ExpectedTempIdCount + 1;
            nInvQtyAudit.Source = pSource;
            // The document number is only filled while a header exists.
            if (bHeader != null)
            {
                var aDocumentNum = "Receiving: " + bHeader.StationName + "-" + bHeader.ReceivingNum;
                nInvQtyAudit.DocumentNumFull = aDocumentNum;
            }
            nInvQtyAudit.LocationId = cCompanyInfo.CurrentWkst().LocationId;
            nInvQtyAudit.CreationPointId = creationPointId;
            nInvQtyAudit.UniqueKey = cCompanyInfo.GetUniqueKey();
            cPersistenceHelper.WriteInvQtyAuditToJournal(mPersMgr, nInvQtyAudit);
            mInvQtyAudit.Add(nInvQtyAudit);
        }

        private void CreateNewInvAvgCost(ReceivingDetail pDetail, InvStoreQuantity pInvQty)
        {
        }

        private void gridView1_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // A cleared quantity becomes 1 and a cleared cost reverts to the item's cost; after
            // that, an edit to quantity, cost or extended cost recalculates the row.
            var vDefaultQty = 1;

            if (e.Column == colQuantity)
            {
                if (e.Value == null)
                {
                    try
                    {
                        // The focused row handle is mapped to its data source index so the right
                        // detail is changed even when the grid is sorted.
                        var aDetail = mReceiveDetail[gridView1.GetDataSourceRowIndex(gridView1.FocusedRowHandle)];
                        aDetail.Quantity = vDefaultQty;
                    }
                    catch
                    {
                    }
                }
            }

            if (e.Column == colCost)
            {
                if (e.Value == null)
                {
                    try
                    {
                        var aDetail = mReceiveDetail[gridView1.GetDataSourceRowIndex(gridView1.FocusedRowHandle)];
                        aDetail.Cost = aDetail.Inventory.Cost;
                    }
                    catch
                    {
                    }
                }
            }
            if (e.Column == colQuantity || e.Column == colCost || e.Column == colExtCost)
            {
                try
                {
                    var aDetail = mReceiveDetail[gridView1.GetDataSourceRowIndex(gridView1.FocusedRowHandle)];
                    // Negative quantities are flipped positive, so -4 becomes 4.
                    if (aDetail.Quantity < 0)
                        aDetail.Quantity = Math.Abs(cConvert.ToDecimal(aDetail.Quantity));
                    // For serial-enforced items the previous serials and audits are undone and the
                    // dialog asks again for the new quantity.
                    if (aDetail.Inventory.EnforceSN == true)
                    {
                        var vInvStoreQty = new EntityList<InvStoreQuantity>();
                        vInvStoreQty.ReplaceRange(
                            cInvStoreQuantity.GetInvStoreQuantity_ItemStore(aDetail.ItemNum, aDetail.InvGroupId));

                        var bDocNumFull = "Receiving: " + cConvert.ToString(aDetail.ReceivingHeader.ReceivingNum);
                        ArrayList vSNList;

                        try
                        {
                            long? invQtyId = null;
                            if (vInvStoreQty.Count > 0)
                                invQtyId = vInvStoreQty[0].Id;
                            Predicate<InvSN> InvSnSearch = pItem => ((invQtyId == null
                                ? pItem.ItemNum == aDetail.ItemNum
                                : pItem.InvQtyId == invQtyId));
                            var InvSnSearchList = mInvSn.FindAll(InvSnSearch);
                            while (InvSnSearchList.Count > 0)
                            {
                                var aItem = InvSnSearchList[0];
                                InvSnSearchList.Remove(aItem);
                                Predicate<InvSnAudit> InvSnAuditSearch = pAudit => (pAudit.SnId == aItem.InvSNId);
                                var InvSnAuditSearchList = mInvSnAudit.FindAll(InvSnAuditSearch);
                                while (InvSnAuditSearchList.Count > 0)
                                {
                                    var aAudit = InvSnAuditSearchList[0];
                                    InvSnAuditSearchList.Remove(aAudit);
                                    if (aAudit.RowState == DataRowState.Added)
                                        aAudit.RemoveFromManager();
                                    else
                                        aAudit.RejectChanges();
                                }
                                if (aItem.RowState == DataRowState.Added)
                                    aItem.RemoveFromManager();
                                else
                                    aItem.RejectChanges();
                            }
                        }
                        catch
                        {
                        }
                        vSNList = show_ReceiveSN(mPersMgr, aDetail.InvGroupId, null, Convert.ToInt32(aDetail.Quantity),
                            aDetail.ItemNum, bDocNumFull);
                        foreach (var vsn in vSNList)
                        {
                            if (vsn.GetType() == typeof (InvSN))
                            {
                                try
                                {
                                    var vsn1 = (InvSN) vsn;
                                    if (vsn1.InvQtyId == null && vInvStoreQty.Count > 0)
                                        vsn1.InvQtyId = vInvStoreQty[0].Id;
                                    if (vsn1.RowState == DataRowState.Added)
                                        mInvSnAdded.Add(vsn1);
                                }
                                catch
                                {
                                }
                                mInvSn.Add((InvSN) vsn);
                            }
                            else if (vsn.GetType() == typeof (InvSnAudit))
                            {
                                try
                                {
                                    var vsn1 = (InvSnAudit) vsn;
                                    mInvSnAudit.Add(vsn1);
                                }
                                catch
                                {
                                }
                            }
                        }
                        var aSNRec = new cInvSNTempArray();
                        aSNRec.PODetailId = aDetail.Id;
                        aSNRec.ItemNum = (long) aDetail.ItemNum;
                        aSNRec.mSNList = vSNList;
                        aTempSNs.Add(aSNRec);
                        // The edited quantity is kept while any serials come back; it becomes 0
                        // only when none are returned.
                        if (vSNList.Count == 0)
                            aDetail.Quantity = 0;
                    }
                    // Extended cost becomes cost times quantity, for example 3.10 × 5 = 15.50,
                    // then the cost is checked for variance.
                    aDetail.ExtCost = cConvert.ToDecimal(aDetail.Cost)*cConvert.ToDecimal(aDetail.Quantity);
                    cPoHelper.CheckDetailCostVariance(aDetail, cConvert.ToDecimal(aDetail.Cost));
                }
                catch
                {
                }
                // Totals are refreshed even when the recalculation above threw and its catch
                // swallowed the error.
                GetTotalQuantity();
                CalcTotal();
            }
        }

        private void buttonAddItem2_Click_1(object sender, EventArgs e)
        {
            // Same lookup as Enter in the quantity box, but only with a barcode present; focus
            // returns to the barcode in every case.
            if (textBarcode.Text != "")
            {
                searchBarcode = textBarcode.Text;
                searchQty = cConvert.ToDecimalVarNull(textQuantity.Text);
                mSearchSku = searchBarcode.PadRight(15, ' ');
                FindItemBarcode();
                textBarcode.Text = "";
                textQuantity.Text = "";
                searchBarcode = "";
                searchQty = null;
                GetTotalQuantity();
            }
            textBarcode.Focus();
        }

        private void xReceiveMisc_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs on every close, from Accept or from Close, so the grid layout is always saved.
            SaveCurrentLayout();
        }

        private void buttonPickTicket_Click(object sender, EventArgs e)
        {
            // Prints the ticket from the current header and the grid's detail list, saved or not.
            xrPickTicket.PrintReport_ItemLoc(mPersMgr, bHeader, mReceiveDetail);
        }

        public ArrayList show_ReceiveSN
            (PersistenceManager aPersMgr, long? aInvGroupId, long? ReceiveDetailId,
                int aCount, long? aItemNum, string pDocNumFull)
        {
            // The dialog's reconnect requests are forwarded to this form's event only while it is
            // open; the handler is removed before the dialog is disposed.
            var vForm = new xReceiveSNs(aPersMgr, aInvGroupId, ReceiveDetailId, aCount, aItemNum);
            vForm.PmReconnect += pmReconnect_Handler;
            vForm.docNumFull = pDocNumFull;
            var result = vForm.ShowDialog();
            vForm.PmReconnect -= pmReconnect_Handler;
            vForm.Dispose();
            // The result is the static list the dialog left behind, read after it closes, and
            // callers iterate it directly.
            return xReceiveSNs.mReturnList;
        }

        private void pmReconnect_Handler(evMainForm e)
        {
            // Relays the event argument unchanged to this form's subscribers.
            PmReconnect?.Invoke(e);
        }
    }
}
