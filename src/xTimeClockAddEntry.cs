/*
 * A dialog that adds, edits or deletes one TimeClock entry for the employee whose id is stored in
 * TerminalSettings.mTimeEmployeeId, working on entities held by the shared persistence manager.
 * The constructor used picks the mode: no argument creates a new entry, an id edits a cached
 * entry, and an id plus a flag shows it read-only for deletion. On Load the binding sources get
 * fresh lists, LoadData fills the employee and the entry (bClock), the store lookup is filled, and
 * a persistence checkpoint is begun. Save merges the date and time editors into CheckIn/CheckOut,
 * rejects reversed or overlapping times and saves the entry with its employee; Close rolls back to
 * the checkpoint or discards an unsaved new entity.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Deployment.Application;
using System.Windows.Forms;
using System.Xml.Linq;
using AppHelper;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraNavBar;
using DevExpress.XtraPivotGrid;
using FrontEnd.Helper_Classes;
using FrontEnd.Settings;
using FrontEnd.ViewModels;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;
using System.Data.SqlClient;
using System.Data.Common;
using System.Transactions;
using Model;

namespace FrontEnd
{
    /// <summary>
    ///   Adds, edits or deletes a single TimeClock entry
    /// </summary>
    public partial class xTimeClockAddEntry : DevExpress.XtraEditors.XtraForm
    {
        #region "MY CLASS VARIABLES / PROPERTIES"

        /// <summary>
        /// Bound to mTimeClockBS; in add mode it may hold the employee's most recent entry ahead of
        /// the new one, so index 0 is not always bClock.
        /// </summary>
        private EntityList<TimeClock> mTimeClock;
        private EntityList<Employee> mEmployee;
        private EntityList<CompanyLocation> mCompanyAddress;
        /// <summary>
        /// The entry that Save, Close and CheckOverlap act on; set by CreateNewTimeClockEntry or
        /// LoadEntry, and set to null when Close discards a new entry.
        /// </summary>
        private TimeClock bClock;
        /// <summary>
        /// True only from the parameterless constructor; picks the LoadData branch and lets Close
        /// discard an Added entity.
        /// </summary>
        private bool mIsAddNew = false;
        /// <summary>
        /// Location used to position the store lookup; LoadData resets it to empty and only the add
        /// branch fills it.
        /// </summary>
        private string mCurrentLocationId;
        private long mEntryId;
        /// <summary>
        /// Set by SaveChanges; true only when the save result carried an exception while the
        /// persistence manager was connected.
        /// </summary>
        private bool mSaveFailed = false;

        /// <summary>
        /// When true, Save refuses an entry whose Check Out date is blank.
        /// </summary>
        public bool forceClockOutSet = false;
        #endregion

        #region "CUSTOM EVENTS"
        /// <summary>
        /// Starts as an empty delegate so raising it with no subscribers does not throw.
        /// </summary>
        public event MainFormTrigger PmReconnect = delegate { };
        #endregion
        #region "CONSTRUCTOR / INIT"
        /// <summary>
        /// Add mode: Delete is hidden because the new entry has not been saved yet.
        /// </summary>
        public xTimeClockAddEntry()
        {
            InitializeComponent();

            this.Text = TerminalSettings.Default.ProgramName;
            this.Text = this.Text + " - Modify TimeClock Entry";
            mIsAddNew = true;
            mDeleteButton.Visible = false;

        }


        public xTimeClockAddEntry(long EntryId)
        {
            InitializeComponent();

            this.Text = TerminalSettings.Default.ProgramName;
            this.Text = this.Text + TerminalSettings.Default.ProgramVersionName;
            mEntryId = EntryId;
            mIsAddNew = false;
            mDeleteButton.Visible = false;
        }
        /// <summary>
        /// Delete mode: Save is hidden and every input is disabled, so the entry can only be
        /// deleted or closed; the bool's value is not read.
        /// </summary>
        public xTimeClockAddEntry(long EntryId,bool DeleteTrue)
        {
            InitializeComponent();

            this.Text = TerminalSettings.Default.ProgramName;
            this.Text = this.Text + TerminalSettings.Default.ProgramVersionName;
            mEntryId = EntryId;
            mIsAddNew = false;
            mSaveButton.Visible = false;
            mCheckInDateDTP.Enabled = false;
            timeCheckIn.Enabled = false;
            mCheckOutDateDTP.Enabled = false;
            timeCheckOut.Enabled = false;
            mPayRateTextEdit.Enabled = false;
            mStoresLookUpEdit.Enabled = false;
        }

        protected override void WndProc(ref Message msg)
        {
            // When message 130 arrives the taskbar icon is reset before the default processing
            // runs.
            if (msg.Msg == 130)
            { TaskbarIconHelper.ResetTaskbarIcon(this); }

            base.WndProc(ref msg);
        }

        #endregion
        #region "FORM BASED EVENTS"

        /// <summary>
        /// Order matters: the lists must exist before LoadData uses them, and the checkpoint is
        /// taken after loading so rollback returns to the loaded state.
        /// </summary>
        private void xTimeClockAddEntry_Load(object sender, EventArgs e)
        {
            // Bind Controls/Entities
            this.ConfigureBindingSources();

            // Load Data
            this.LoadData();
            // Any exception while reading or converting PayRate, such as bClock being null, is
            // ignored and the text box keeps its default.
            try
            {
                this.mPayRateTextEdit.Text = cConvert.ToString(bClock.PayRate);
            }
            catch { }
            CheckSecurity();

            // Create a checkpoint incase we need to rollback adding an entity
            // or modifying a current entity
            cPersistenceHelper.BeginCheckpoint();
        }


        #endregion
        #region "STANDARD FUNCTIONS"

        /// <summary>
        ///   Bind controls to their data sources
        /// </summary>
        private void ConfigureBindingSources()
        {
            // Fresh lists on each load; LoadData and CreateNewTimeClockEntry rely on mEmployee,
            // mTimeClock and mEmployeeBS.Current being set up here.
            mTimeClock = new EntityList<TimeClock>();
            mTimeClockBS.DataSource = mTimeClock;

            mEmployee = new EntityList<Employee>();
            mEmployeeBS.DataSource = mEmployee;

            mCompanyAddress = new EntityList<CompanyLocation>();
            mCompanyAddressBS.DataSource = mCompanyAddress;
        }


        /// <summary>
        ///   Loads the TimeClock data into the entity table
        /// </summary>
        private void LoadData()
        {
            mCurrentLocationId = "";
            mEmployee.Clear();
            // The employee comes from the terminal setting, not from the entry; if none is found
            // mEmployee stays empty.
            Employee mEmp = cEmployee.getSingle(TerminalSettings.Default.mTimeEmployeeId);
            if (mEmp != null) mEmployee.Add(mEmp);

            if (mIsAddNew)
            {
                mTimeClock.Clear();

                // GET MOST RECENT RECORD OF LATEST CLOCK ENTRY
                TimeClock mClock = cTimeClock.getSingle_EmployeeMostRecent(mEmployee[0].EmployeeId);
                // The most recent entry is kept only if it has a CompanyCode; it then sits at
                // index 0 and decides the store lookup's shown value.
                if (mClock != null)
                    if (mClock.CompanyCode != null)
                        mTimeClock.Add(mClock);
                // Reads mEmployeeBS.Current, so mEmployee must already be filled.
                CreateNewTimeClockEntry();
                mCurrentLocationId = bClock.LocationId;
                // Only the check-in date and time are set to now; the check-out date keeps the
                // designer's null value.
                InitializeTimes();
            }
            else
                LoadEntry();

            // Runs after either branch because it needs mCurrentLocationId and the filled
            // mTimeClock.
            SetCompanyAddress();
        }
        private void SetCompanyAddress()
        {
            // CacheOnly: the lookup lists only locations already held in the cache.
            mCompanyAddress.ReplaceRange(cCompanyLocation.GetCompanyLocation_All(QueryStrategy.CacheOnly));
            mStoresLookUpEdit.Properties.DataSource = mCompanyAddressBS;
            mStoresLookUpEdit.Properties.DisplayMember = "StoreNum";
            mStoresLookUpEdit.Properties.ValueMember = "LocationId";

            LookUpColumnInfoCollection coll = mStoresLookUpEdit.Properties.Columns;
            coll.Add(new LookUpColumnInfo("StoreNum", "Store #", 0));
            
            mStoresLookUpEdit.Properties.SearchMode = SearchMode.AutoComplete;
            mStoresLookUpEdit.Properties.AutoSearchColumnIndex = 1;

            // BindingSource.Find returns -1 with no match, e.g. in edit mode where
            // mCurrentLocationId is empty, leaving the lookup with no selected item.
            int k = mCompanyAddressBS.Find("LocationId", mCurrentLocationId);
            mCompanyAddressBS.Position = k;
            mStoresLookUpEdit.ItemIndex = k;

            // EditValue overrides the index just set: in edit mode it is the loaded entry's
            // location, in add mode the previous entry's location if one was added, else the new
            // entry's.
            if (mTimeClock.Count > 0)
            {
                mStoresLookUpEdit.EditValue = mTimeClock[0].LocationId;                
            }
        }

        /// <summary>
        ///   Loads an existing entry for editing
        /// </summary>
        private void LoadEntry()
        {
            // CacheOnly: the entry must already be in the cache.
            bClock = cTimeClock.getSingle(mEntryId, QueryStrategy.CacheOnly);
            mTimeClock.Clear();
            mTimeClock.Add(bClock);
            LoadTimes();
        }
        private void LoadTimes()
        {
            // The date editor gets the date part; the time editor gets the whole value, but Save
            // uses only its TimeOfDay.
            mCheckInDateDTP.DateTime = bClock.CheckIn.Value.Date;
            timeCheckIn.Time = cConvert.ToDateTime(bClock.CheckIn);
            
            // An open entry leaves the check-out date blank, which Save reads as no check out.
            if (bClock.CheckOut.HasValue)
            {
                mCheckOutDateDTP.DateTime = bClock.CheckOut.Value.Date;
                timeCheckOut.Time = cConvert.ToDateTime(bClock.CheckOut);
            }
        }
        private void InitializeTimes()
        {
            // Now is read once so the date and time editors agree.
            DateTime mNow = DateTime.Now;

            mCheckInDateDTP.DateTime = mNow.Date;
            timeCheckIn.Time = mNow;
            
            
        }
        /// <summary>
        /// Saves the current TimeClock entry together with its employee.
        /// </summary>
        private void SaveChanges()
        {
            // Reset on each call so an earlier failure does not linger.
            mSaveFailed = false;
            EntityList<Entity> saveList = new EntityList<Entity>();
            saveList.Add(bClock);
            // The employee is saved in the same batch so changes such as IsClockedIn from Delete
            // persist together with the entry.
            saveList.AddRange(mEmployee);

            // A null result logs nothing and leaves mSaveFailed false.
            SaveResult mSR = cPersistenceHelper.SaveChanges_Base(saveList);
            if (mSR != null)
            {
                cDebug.log_TimeClock(String.Format("Edit SaveResult: {0}",mSR));

                // Save failures are logged. Offline the entry stays in the cache to be saved later;
                // a failure while connected is flagged so the caller does not close with OK.
                if (mSR.Exception != null)
                {
                    cDebug.log_TimeClock(String.Format("Edit SaveResult Exception: {0}", mSR.Exception));
                    // Offline this is false and the caller closes with OK while the entry waits in
                    // the cache.
                    mSaveFailed = XtraMainForm2.mPersMgr.IsConnected;
                }
                
            }
        }
        #endregion
        #region "CONTROL BASED EVENTS"

        private void mCloseButton_Click(object sender, EventArgs e)
        {
            if (DebugSettings.Default.TimeClock) { TraceFns.WriteLine("Close Button Pressed"); }
            // After this handler the button's DialogResult of Cancel, set in the designer, closes
            // the dialog.
            if (bClock != null)
            {
                try
                {
                    // A modified entry is rolled back to the last checkpoint; a new entry in add
                    // mode is removed from the list and the manager; an unchanged entry is left
                    // alone.
                    if (bClock.RowState == DataRowState.Modified)
                            cPersistenceHelper.RollbackCheckpoint();
                    else if (bClock.RowState == DataRowState.Added & mIsAddNew)
                    {
                        mTimeClock.Remove(bClock);
                        cPersistenceHelper.RemoveEntityFromManager(bClock);
                        bClock = null;
                    }
                }
                catch { }
            }

        }

        private void mSaveButton_Click(object sender, EventArgs e)
        {
            if (DebugSettings.Default.TimeClock) { TraceFns.WriteLine("Save Button Pressed"); }
            // Read even when the pay rate is hidden; the text was loaded from bClock, so it is
            // unchanged unless edited.
            bClock.PayRate = cConvert.ToDecimal(mPayRateTextEdit.Text);

            DateTime mCheckInDate;
            mCheckInDate = mCheckInDateDTP.DateTime;
            // Strips the date editor's time of day and adds the time editor's, e.g. date
            // 2014-03-05 with time 08:30 gives CheckIn 2014-03-05 08:30.
            mCheckInDate = mCheckInDate.Subtract(mCheckInDateDTP.DateTime.TimeOfDay);
            mCheckInDate = mCheckInDate.Add(timeCheckIn.Time.TimeOfDay);

            // Assigned before validation, so an early return leaves the entity modified in memory
            // until Close rolls it back.
            bClock.CheckIn = mCheckInDate;

            if (mCheckOutDateDTP.Text != "")
            {
                DateTime mCheckOutDay = mCheckOutDateDTP.DateTime;
                mCheckOutDay = mCheckOutDay.Subtract(mCheckOutDateDTP.DateTime.TimeOfDay);
                DateTime mCheckOutDate = mCheckOutDay.Add(timeCheckOut.Time.TimeOfDay);
                // Equal times pass; an overnight shift such as 22:00 to 06:00 needs the next day
                // in the check-out date, or it is rejected.
                if (mCheckOutDate >= mCheckInDate)
                    bClock.CheckOut = mCheckOutDate;
                else
                {
                    xMessageBox.Show("End Date cannot be before start date");
                    return;
                }
            }
            else
            {
                if (forceClockOutSet)
                {
                    string T = "You must set a Check Out time for this entry.";
                    xMessageBox.Show(T);
                    return;
                }
            }

            // CheckOverlap shows its own message when it returns true.
            if (CheckOverlap())
                return;

            bClock.LocationId = cConvert.ToString(mStoresLookUpEdit.EditValue);
            // The journal is written only for new entities, before the save.
            if (bClock.RowState == DataRowState.Added)
                cPersistenceHelper.WriteTimeClockJournal(XtraMainForm2.mPersMgr, bClock);
            SaveChanges();
            if (mSaveFailed)
            {
                xMessageBox.Show("The entry could not be saved.");
                return;
            }
            // OK closes the modal dialog; the new checkpoint keeps a later rollback from undoing
            // the saved changes.
            DialogResult = System.Windows.Forms.DialogResult.OK;
            cPersistenceHelper.BeginCheckpoint();
        }

        private void mDeleteButton_Click(object sender, EventArgs e)
        {
            if (DebugSettings.Default.TimeClock) { TraceFns.WriteLine("Delete Button Pressed"); }
            DialogResult mAnswer;

            mAnswer = xMessageBox.Show("Are you sure that you wish to delete this TimeClock Entry?", "Deleting TimeClock Entry", MessageBoxButtons.YesNo);
            if (mAnswer == System.Windows.Forms.DialogResult.Yes)
            {
                
                // In delete and edit mode this is the entry loaded by LoadEntry.
                TimeClock mClock = mTimeClock[0];

                if (DebugSettings.Default.TimeClock) { 
                    TraceFns.WriteLine("User '" + SessionViewModel.Active.Employee.UserName + "' deleting timeclock entry for user '" + mClock.Employee.UserName + "'."); 
                }

                // Deleting an open entry also marks the employee as clocked out.
                if (!mClock.CheckOut.HasValue)
                    mClock.Employee.IsClockedIn = false;

                // The entry is removed by clearing EmployeeId and saving, not by deleting the row;
                // SaveChanges saves bClock, the same entity here, plus the employee.
                mClock.EmployeeId = null;
                
                SaveChanges();
            }
            // Runs whatever the answer; the button's designer DialogResult of Cancel closes the
            // dialog either way.
            cPersistenceHelper.BeginCheckpoint();
        }
        #endregion
        #region "MISC FUNCTIONS"

        /// <summary>
        ///   Creates a new entry and adds it to the collection.  Moves the 
        ///   BindingSource to the last item in the list.
        /// </summary>
        private void CreateNewTimeClockEntry()
        {
            // Null only if called before ConfigureBindingSources; otherwise EndEdit commits
            // pending edits before the new entity is added.
            if (mTimeClock == null)
                this.ConfigureBindingSources();
            else
            {
                mTimeClockBS.EndEdit();
            }
            
            // Create a new Entity
            Employee mEmp = (Employee)mEmployeeBS.Current;
            // Built from the first employee: its id and hourly pay rate, the session's store
            // number, and the company code.
            TimeClock mClock = TimeClock.Create(XtraMainForm2.mPersMgr, mEmp.EmployeeId, SessionViewModel.Active.CurrentStoreNumber, cConvert.ToDecimal(mEmp.HourlyPayRate), cCompanyInfo.CompanyCode);
            // The session's location overrides whatever Create set.
            mClock.LocationId = SessionViewModel.Active.LocationId;
            bClock = mClock;
            mTimeClock.Add(mClock);
            // MoveLast makes the new entry current, since it follows any most recent entry added
            // before it.
            mTimeClockBS.MoveLast();
            if (DebugSettings.Default.TimeClock) { TraceFns.WriteLine("New TimeClock entry created"); }
        }

        private void mStoresLookUpEdit_TextChanged(object sender, EventArgs e)
        {
            // Keeps the binding source position in step with the lookup's selected item.
            mCompanyAddressBS.Position = mStoresLookUpEdit.ItemIndex;
        }
        #endregion
        #region "FORM BASED FUNCTIONS"


        private void CheckSecurity()
        {
            // Pay rate label and box are shown only when the employee may view pay rates.
            if (cEmployee.Sec_ViewPayRate)
            {
                mPayRateLabelControl.Visible = true;
                mPayRateTextEdit.Visible = true;
            }
            else
            {
                mPayRateLabelControl.Visible = false;
                mPayRateTextEdit.Visible = false;

            }
            
        }

        #endregion

        /// <summary>
        ///   Checks to see if there is any overlap in time between 2 timeclock entries.  Returns 
        ///   true if there is, false if not
        /// </summary>
        /// <returns></returns>
        private bool CheckOverlap()
        {
            if (DebugSettings.Default.TimeClock) { TraceFns.WriteLine("Checking for overlap with other TimeClock entries"); }
            // An open entry uses now as its end for the overlap checks.
            DateTime mCheckOutTime = DateTime.Now;
            if (bClock.CheckOut.HasValue)
                mCheckOutTime = cConvert.ToDateTime(bClock.CheckOut);

            if (bClock.CheckIn.HasValue)
            {
                EntityList<TimeClock> mTClock = new EntityList<TimeClock>();
                // Queries the employee's other entries at the single instant CheckIn, passed as
                // both range ends, excluding this entry's Id; any result counts as overlap.
                mTClock.ReplaceRange(cTimeClock.GetTimeClock(bClock.EmployeeId, bClock.CheckIn, bClock.CheckIn, bClock.Id));
                if (mTClock.Count > 0)
                {
                    string T = "Check In would overlap with another record." + Environment.NewLine;
                    T += "Change the check in time before continuing.";
                    xMessageBox.Show(T);
                    return true;
                }


                mTClock = new EntityList<TimeClock>();
                // Same query for the check-out instant.
                mTClock.ReplaceRange(cTimeClock.GetTimeClock(bClock.EmployeeId, mCheckOutTime, mCheckOutTime, bClock.Id));
                if (mTClock.Count > 0)
                {
                    string T = "Check Out would overlap with another record." + Environment.NewLine;
                    T += "Change the check out time before continuing.";
                    xMessageBox.Show(T);
                    return true;
                }

                // Check to see if TIMECLOCK ENTRY fits inside the new time frame
                RdbQuery mQuery = new RdbQuery(typeof(TimeClock));
                // Catches entries lying wholly inside the new span, e.g. new 08:00 to 17:00
                // against an existing 10:00 to 12:00, which neither endpoint check finds; only
                // cached entries are searched.
                mQuery.AddClause(cPersistenceHelper.CompanyCodeClause);
                mQuery.AddClause("EmployeeId", EntityQueryOp.EQ, bClock.EmployeeId);
                
                mQuery.AddClause("CheckIn", EntityQueryOp.GE, bClock.CheckIn);
                mQuery.AddClause("CheckOut", EntityQueryOp.LE, mCheckOutTime);
                mQuery.AddClause("Id", EntityQueryOp.NE, bClock.Id);

                mTClock = new EntityList<TimeClock>();
                mTClock.ReplaceRange(XtraMainForm2.mPersMgr.GetEntities<TimeClock>(mQuery,QueryStrategy.CacheOnly));
                if (mTClock.Count > 0)
                {
                    string T = "Check In and Check Out would overlap with another record." + Environment.NewLine;
                    T += "Change the check in/out times before continuing.";
                    xMessageBox.Show(T);
                    return true;
                }
            }
            // Reached when no check found a conflict, or when CheckIn is null.
            return false;
        }

        /// <summary>
        /// Passes the main form's event on to PmReconnect subscribers.
        /// </summary>
        private void pmReconnect_Handler(evMainForm e)
        {
            PmReconnect(e);
        }
    }
}
