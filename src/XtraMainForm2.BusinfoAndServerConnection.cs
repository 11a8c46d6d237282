/*
 * Runs the main form's startup data and licensing steps. It reads recent gift card headers to move
 * the async fetch cutoff forward and caches location ids. It finds and loads the business-info
 * record, then decrypts its company and location into the session. CheckFile sets
 * businfoEncrypted, which CompareBusinfoRemote later uses to build a matching store hash; the
 * seven fields must then match before the per-store validation key is checked against the
 * terminal's saved key. ConnectToDataServer picks remote persistence or a LAN SQL connection. Many
 * failures show a message, close the form and return false.
 */
using System;
using System.IO;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Security.Cryptography;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using IdeaBlade.Util;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using AppHelper;

using Model;
using FrontEnd;
using FrontEnd.ViewModels;
using FrontEnd.Helper_Classes;
using FrontEnd.Settings;
using FrontEnd.Prompts;

namespace FrontEnd
{
    public partial class XtraMainForm2 : DevExpress.XtraEditors.XtraForm
    {
        private void LoadGiftCardHeader()
        {
            // Start time for the trace line at the end of the method, so both branches report
            // their load duration.
            DateTime timeStart = DateTime.Now;
            SetLoadProgress();
            // With the cache file loaded, only the newest cached header is read, with no server
            // trip. Otherwise headers and gift card receipt charges are fetched with the manager's
            // query strategy.
            if (cacheFileLoaded)
            {
                var query = new RdbQuery(typeof(GiftCardHeader));
                query.AddClause(cPersistenceHelper.CompanyCodeClause);
                // Headers count only when sold on or after midnight 60 days before today; the same
                // window is used in the fetch branch below.
                DateTime cutOff = DateTime.Today.AddDays(-60);
                query.AddClause("SaleDate", EntityQueryOp.GE, cutOff);
                // The span brings each header's related GiftCardTender rows along with the header.
                query.AddSpan(EntityRelations.GiftCardHeader_GiftCardTender);
                // Descending ModifyDate order puts the most recently modified header first, so the
                // single entity read below carries the latest ModifyDate.
                query.AddOrderBy(GiftCardHeaderDataRow.ModifyDateEntityColumn, ListSortDirection.Descending);
                var gch = mPersMgr.GetEntity<GiftCardHeader>((IEntityQuery)query, QueryStrategy.CacheOnly);
                // A null result, the null-entity placeholder, or a header without a company code
                // each leave the cutoff unchanged.
                if (!(gch == null))
                    if (!gch.IsNullEntity)
                        if (gch.CompanyCode != null)
                        {
                            DateTime cacheLastModified = cConvert.ToDateTime(gch.ModifyDate);
                            // The cutoff only moves forward: an older cached date never lowers a
                            // cutoff already set.
                            if (cacheLastModified > mAsyncGiftCardHeaderCutoff)
                                mAsyncGiftCardHeaderCutoff = cacheLastModified;
                        }
            }
            else
            {
                // gift card header
                EntityList<Model.GiftCardHeader> giftCardHeader = new EntityList<GiftCardHeader>();
                var query = new RdbQuery(typeof(Model.GiftCardHeader));
                query.AddClause(cPersistenceHelper.CompanyCodeClause);
                DateTime cutOff = DateTime.Today.AddDays(-60);
                query.AddClause("SaleDate", EntityQueryOp.GE, cutOff);
                query.AddSpan(EntityRelations.GiftCardHeader_GiftCardTender);
                query.AddOrderBy(GiftCardHeaderDataRow.ModifyDateEntityColumn, ListSortDirection.Descending);
                // Whatever strategy the persistence manager currently reports is reused for both
                // queries in this branch.
                QueryStrategy qs = mPersMgr.GetQueryStrategy();
                giftCardHeader.ReplaceRange(mPersMgr.GetEntities<Model.GiftCardHeader>(query, qs));
                // With no headers in the 60-day window the cutoff is left as it was; otherwise
                // index 0 is the newest because of the descending order.
                if (giftCardHeader.Count > 0)
                {
                    DateTime cacheLastModified = cConvert.ToDateTime(giftCardHeader[0].ModifyDate);
                    if (cacheLastModified > mAsyncGiftCardHeaderCutoff)
                        mAsyncGiftCardHeaderCutoff = cacheLastModified;
                }
                // Fetches this company's receipt charges whose GCTenderId is set, that is, charges
                // tied to a gift card tender.
                EntityList<Model.ReceiptCharge> receiptCharge = new EntityList<ReceiptCharge>();
                query = new RdbQuery(typeof(ReceiptCharge));
                query.AddClause(cPersistenceHelper.CompanyCodeClause);
                query.AddClause("GCTenderId", EntityQueryOp.NE, null);
                receiptCharge.ReplaceRange(mPersMgr.GetEntities<ReceiptCharge>(query, qs));
            }
            TraceFns.WriteLineIf(DebugSettings.Default.MainLoadData, "LoadGiftCardHeader Time: " + cConvert.ToTimeDuration(DateTime.Now.Subtract(timeStart)));
        }

        /// <summary>
        /// Returns the cached mLocIds when it holds at least one id and forceFetch is false.
        /// Otherwise it reloads every company location and replaces the cache. An empty load is
        /// cached too, but because the count check fails the next call fetches again.
        /// </summary>
        private List<string> GetLocationIds(bool forceFetch = false)
        {
            if (!forceFetch)
                if (mLocIds != null)
                    if (mLocIds.Count > 0)
                        return mLocIds;

            // This local list shadows the field of the same name and exists only to collect
            // LocationId values.
            var mStoreLocation = new EntityList<CompanyLocation>();
            QueryStrategy qs = mPersMgr.GetQueryStrategy();
            mStoreLocation.ReplaceRange(cPersistenceHelper.GetCompanyLocation_All(mPersMgr, qs));
            List<string> locations = new List<string>();
            for (int i = 0; i < mStoreLocation.Count; i++)
            {
                locations.Add(mStoreLocation[i].LocationId);
            }
            mLocIds = locations;
            return mLocIds;
        }

        /// <summary>
        /// Loads the business-info record into aBusInfoHash. It tries, in order, the encrypted
        /// Bizinfo.dat in the data folder, then the plain Bizinfo.txt under common application
        /// data, then a .dat the user picks that is copied into the data folder. Returns false
        /// after closing the form when a found file does not load.
        /// </summary>
        bool CheckFile()
        {
            // A demo install skips all file checks: the company code is set to 0 and the check
            // passes.
            if (TerminalSettings.Default.isDemoVersion)
            {
                SetDemoCompany();
                return true;
            }
            string sourcePath = "";
            string dbPath = "";
            string AppDatapath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + "\\" + "RealTimePOS";
            string destPath = AppDatapath + "\\" + "Bizinfo.txt";
            // Fallback location for the unencrypted text form of the record, shared by all users
            // of the machine.
            sourcePath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData) + "\\" + "RealTimePOS" + "\\" + "Bizinfo.txt";
            dbPath = cFolder.DataFolder;
            // Records the data folder in debug settings so it can be read elsewhere.
            DebugSettings.Default.ProgramDataPath = dbPath;
            string fileName = dbPath + "\\Bizinfo.dat";
            // The folder is created first so the copy from the file picker below has somewhere to
            // land.
            if (!Directory.Exists(dbPath))
            {
                Directory.CreateDirectory(dbPath);
            }
            if (File.Exists(fileName))
            {
                // A null result from the loader means the file could not be read as a valid
                // record, and the program closes.
                aBusInfoHash = aCompareBusinfo.LoadBusinfoEncrypt(fileName);
                if (aBusInfoHash == null)
                {
                    XtraMessageBox.Show("Businfo is not valid" + System.Environment.NewLine + "Exiting program");
                    this.Close();
                    return false;
                }
                businfoEncrypted = true;
                // Decrypts company code and store number into the session, then derives the cache
                // key from the record's full text.
                SetTerminalSettings();
                CreateBusinfoEncryptionKey();
            }
            else
            {
                if (File.Exists(sourcePath))
                {
                    aBusInfoHash = aCompareBusinfo.LoadBusinfo(sourcePath);
                    if (aBusInfoHash == null)
                    {
                        XtraMessageBox.Show("Businfo is not valid" + System.Environment.NewLine + "Exiting program");
                        this.Close();
                        return false;
                    }
                    // Marks the record as plain so CompareBusinfoRemote builds the unencrypted
                    // store hash to compare against it.
                    businfoEncrypted = false;
                    SetTerminalSettings();
                    CreateBusinfoEncryptionKey();
                }
                else
                {
                    string msg = "Businfo is not present" + System.Environment.NewLine + "Select file to import";
                    XtraMessageBox.Show(msg);
                    // The picked file is copied to the encrypted-file path, so a successful import
                    // is read with the encrypted loader, just like the first branch.
                    SelectBusinfoFile(fileName);
                    if (File.Exists(fileName))
                    {
                        aBusInfoHash = aCompareBusinfo.LoadBusinfoEncrypt(fileName);
                        if (aBusInfoHash == null)
                        {
                            XtraMessageBox.Show("Businfo is not valid" + System.Environment.NewLine + "Exiting program");
                            this.Close();
                            return false;
                        }
                        businfoEncrypted = true;
                        SetTerminalSettings();
                        CreateBusinfoEncryptionKey();
                    }
                }
            }
            return true;
        }
        /// <summary>
        /// Copies the user's chosen .dat file to destPath without overwriting. Cancelling the
        /// dialog or any copy error other than an existing destination closes the form.
        /// </summary>
        void SelectBusinfoFile(string destPath)
        {
            openFileDialog1.InitialDirectory = "C:\\";
            openFileDialog1.FileName = "BizInfo.dat";
            openFileDialog1.Filter = "Dat Files|*.dat";
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    File.Copy(openFileDialog1.FileName, destPath);
                }
                catch (Exception ex)
                {
                    // An error saying the destination already exists is tolerated, so a file
                    // already at destPath stays in place and is used.
                    if (!ex.Message.Contains("The file '" + destPath + "' already exists."))
                    {
                        XtraMessageBox.Show("Error processing file." + System.Environment.NewLine + "Exiting program");
                        this.Close();
                    }
                }
            }
            else
            {
                XtraMessageBox.Show("No file selected" + System.Environment.NewLine + "Exiting program");
                this.Close();
            }
        }
        /// <summary>
        /// Decrypts the record's company code and location id with DESKey into the session. Any
        /// decryption or integer-parse exception shows the invalid-businfo message and closes the
        /// form.
        /// </summary>
        bool SetTerminalSettings()
        {
            try
            {
                SessionViewModel.Active.CompanyCode = Convert.ToInt32(CryptoFns.SimpleDESDecrypt(aBusInfoHash.CompanyCode, DESKey));
                // Trim drops padding around the decrypted store number.
                SessionViewModel.Active.CurrentStoreNumber = CryptoFns.SimpleDESDecrypt(aBusInfoHash.LocationId, DESKey).Trim();
                return true;
            }
            catch
            {
                XtraMessageBox.Show("Businfo is not valid" + System.Environment.NewLine + "Exiting program");
                this.Close();
                return false;
            }
        }
        /// <summary>
        /// Demo installs validate against demo data instead. Otherwise the store hash comes from
        /// the first entry of mStoreLocation, so that list must be non-empty, and its activation
        /// code is passed to the full comparison.
        /// </summary>
        bool CompareBusinfoHash()
        {
            if (TerminalSettings.Default.isDemoVersion)
            {
                SetDemoTerminalSettings();
                return true;
            }
            aCompanyHash = aCompareBusinfo.LoadStoreDataHash(mStoreLocation[0]);
            return CompareBusinfoRemote(aCompanyHash.ActivationCode);
        }

        /// <summary>
        /// Applies the first workstation's speed menu and store name to sales settings and rejects
        /// an inactive store or company. It then makes sure the store's validation key matches the
        /// terminal's saved key, regenerating it when the store has none or when the user enters
        /// the store's clear key.
        /// </summary>
        bool CheckValidationKey()
        {
            var wkst = mStoreLocation[0];
            bWkst = wkst;
            if (bWkst.InvGroup.SpeedMenuId != null)
            {
                TraceFns.WriteLineIf(TerminalSettings.Default.DebugLog, "InvGroup SpeedMenuId: " + bWkst.InvGroup.SpeedMenuId.ToString());
                SalesSettings.Default.SpeedMenuId = bWkst.InvGroup.SpeedMenuId.Value;
                SalesSettings.Default.SpeedMenuAssigned = true;
            }
            else
            {
                TraceFns.WriteLineIf(TerminalSettings.Default.DebugLog, "InvGroup SpeedMenuId: null");
                SalesSettings.Default.SpeedMenuAssigned = false;
            }
            // Inactive and Activated are read through Value, so both must be set for this check to
            // run.
            if (wkst.Inactive.Value)
            {
                string msg = "This store is not currently active." + System.Environment.NewLine;
                msg += "Please contact your system administrator.";
                XtraMessageBox.Show(msg);
                this.Close();
                return false;
            }
            if (!wkst.CompanyInfo.Activated.Value)
            {
                string msg = "This company is not currently active." + System.Environment.NewLine;
                msg += "Please contact your system administrator.";
                XtraMessageBox.Show(msg);
                this.Close();
                return false;
            }
            mStoreName = wkst.StoreNum.Trim();
            SalesSettings.Default.StoreName = mStoreName;
            string valKey = wkst.ValidationKey;
            // An empty or null store key is regenerated first. That also saves the new key to the
            // terminal, so the mismatch check below then passes.
            if (valKey == "")
            {
                CreateNewValidationKey(wkst);
                valKey = wkst.ValidationKey;
            }
            if (valKey == null)
            {
                CreateNewValidationKey(wkst);
                valKey = wkst.ValidationKey;
            }
            // A terminal whose saved key differs from the store's is allowed to reactivate only
            // when the store has no clear key or the user types it exactly.
            if (valKey != TerminalSettings.Default.ValidationKey)
            {
                // The non-short-circuit operator evaluates both comparisons; either a null or an
                // empty clear key leads to regeneration without a prompt.
                if (wkst.ClearKey == null | wkst.ClearKey == "")
                {
                    CreateNewValidationKey(wkst);
                }
                else
                {
                    string wsClearKey = xClearKeyPrompt.ShowForm();
                    if (wsClearKey == wkst.ClearKey)
                    {
                        CreateNewValidationKey(wkst);
                    }
                    else
                    {
                        string msg = "Invalid Validation Key" + System.Environment.NewLine;
                        msg = msg + "Please contact support at " + TerminalSettings.Default.SupportPhone + System.Environment.NewLine;
                        msg = msg + "Or send an email to " + TerminalSettings.Default.SupportEmail + System.Environment.NewLine;
                        msg = msg + "Exiting Program";
                        XtraMessageBox.Show(msg);
                        this.Close();
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Reads four random bytes as an Int32 and clears the sign bit, giving 0 to int.MaxValue.
        /// For example, bytes FF FF FF FF read as -1, and -1 masked with int.MaxValue is
        /// 2147483647.
        /// </summary>
        private static int NextSecureInt(RandomNumberGenerator rng)
        {
            byte[] bytes = new byte[4];
            rng.GetBytes(bytes);
            return BitConverter.ToInt32(bytes, 0) & int.MaxValue;
        }

        /// <summary>
        /// Builds a new validation key from company code, the first five characters of the company
        /// name, limits, location, store number, three random numbers and the current time, then
        /// MD5-hashes it. The result is saved to terminal settings and the store, and a
        /// 10-character clear key is derived from it.
        /// </summary>
        private void CreateNewValidationKey(CompanyLocation mStore)
        {
            RandomNumberGenerator ramNumber = RandomNumberGenerator.Create();
            string companyName = mStore.CompanyInfo.CompanyName;
            string wsValidationKey = mStore.CompanyInfo.CompanyCode.ToString();
            // Math.Min guards short names: a name of "Abc" contributes all three characters
            // instead of throwing.
            wsValidationKey = wsValidationKey + companyName.Substring(0, Math.Min(5, companyName.Length));
            wsValidationKey = wsValidationKey + NextSecureInt(ramNumber).ToString();
            wsValidationKey = wsValidationKey + mStore.CompanyInfo.MaxStores.ToString();
            wsValidationKey = wsValidationKey + mStore.CompanyInfo.MaxWarehouses.ToString();
            wsValidationKey = wsValidationKey + NextSecureInt(ramNumber).ToString();
            wsValidationKey = wsValidationKey + mStore.LocationId;
            wsValidationKey = wsValidationKey + mStore.StoreNum;
            wsValidationKey = wsValidationKey + NextSecureInt(ramNumber).ToString();
            // The time text and milliseconds add variation between keys created for the same
            // store.
            wsValidationKey = wsValidationKey + System.DateTime.Now.ToShortTimeString();
            wsValidationKey = wsValidationKey + System.DateTime.Now.Millisecond.ToString();
            wsValidationKey = CryptoFns.MD5HashUTF16ToString(wsValidationKey);
            TerminalSettings.Default.ValidationKey = wsValidationKey;
            TerminalSettings.Default.Save();

            mStore.ValidationKey = wsValidationKey;
            // The clear key is the key DES-encrypted with itself as the key, then hashed again.
            // Only the first 10 characters are stored, so the hash string must be at least that
            // long.
            string wsClearKey = CryptoFns.SimpleDESEncrypt(wsValidationKey, wsValidationKey);
            wsClearKey = CryptoFns.MD5HashUTF16ToString(wsClearKey);

            mStore.ClearKey = wsClearKey.Substring(0, 10);
            mStore.TimesActivated = mStore.TimesActivated + 1;
            // Arithmetic on short? yields int?, so the cast is needed to store it back; a null
            // count stays null.
            mStore.CompanyInfo.ActiveStores = (short?)(mStore.CompanyInfo.ActiveStores + 1);
            try
            {
                // A failure reading the machine name is swallowed so activation still completes.
                mStore.UserComputerNamePOS = System.Environment.MachineName;
            }
            catch { }
            // UpdateValidationServer runs after the store's key fields are set; the last
            // connection time is saved after it returns.
            UpdateValidationServer();
            AuthSettings.Default.LastConnectionTime = DateTime.Now;
            AuthSettings.Default.Save();

        }

        /// <summary>
        /// The cache key is the MD5 hash of the record's full text, so a different record produces
        /// a different key.
        /// </summary>
        void CreateBusinfoEncryptionKey()
        {
            string businfo=aBusInfoHash.FullContents;
            string cacheKey=CryptoFns.MD5HashUTF16ToString(businfo);
            TerminalSettings.Default.CacheKey = cacheKey;
        }
        
        /// <summary>
        /// Accepts the session only when the company is active (null counts as inactive) and the
        /// first workstation is neither inactive nor barred from POS; nulls pass those two checks.
        /// It rebuilds the store hash in the same form as the loaded record and requires all seven
        /// fields to match. On success it runs the validation-key check, sets the inventory group,
        /// and sets the current store number.
        /// </summary>
        bool CompareBusinfoRemote(string mActCode)
        {
            if (SessionViewModel.Active.Employee.CompanyInfo.Active != true)
            {
                XtraMessageBox.Show(cCompanyInfo.InactiveMessage);
                this.Close();
                return false;
            }
            if (mStoreLocation[0].Inactive == true)
            {
                XtraMessageBox.Show("Workstation is not active." + System.Environment.NewLine + "Exiting program");
                this.Close();
                return false;
            }
            if (mStoreLocation[0].AllowPOS == false)
            {
                XtraMessageBox.Show("Workstation does not allow POS." + System.Environment.NewLine + "Exiting program");
                this.Close();
                return false;
            }
            // The hash must be built the same way as the record was loaded, or the encrypted and
            // plain values would never compare equal.
            if (businfoEncrypted)
                aCompanyHash = aCompareBusinfo.LoadStoreDataHashEncrypt(mStoreLocation[0]);
            else
                aCompanyHash = aCompareBusinfo.LoadStoreDataHash(mStoreLocation[0]);
            if (aCompanyHash.CompanyCode == aBusInfoHash.CompanyCode)
                if (aCompanyHash.CompanyName == aBusInfoHash.CompanyName)
                    if (aCompanyHash.MaxStores == aBusInfoHash.MaxStores)
                        if (aCompanyHash.MaxWarehouses == aBusInfoHash.MaxWarehouses)
                            if (mActCode == aBusInfoHash.ActivationCode)
                                if (aCompanyHash.LocationId == aBusInfoHash.LocationId)
                                    if (aCompanyHash.StoreNum == aBusInfoHash.StoreNum)
                                    {
                                        CheckValidationKey();
                                        SalesSettings.Default.CurrentInvGroup = (long)mStoreLocation[0]?.InvGroupId;
                                        // Here the location id is decrypted with a key made by
                                        // hashing a fixed string, not with DESKey as in
                                        // SetTerminalSettings, and it replaces the store number
                                        // set there.
                                        SessionViewModel.Active.CurrentStoreNumber = CryptoFns.SimpleDESDecrypt(aBusInfoHash.LocationId, CryptoFns.MD5HashUTF16ToString("hbk236bkws7h34l82mh"));
                                        return true;
                                    }
            XtraMessageBox.Show("Businfo is not valid" + System.Environment.NewLine + "Exiting program");
            this.Close();
            return false;
        }

        private void SetDemoCompany()
        {
            // For Demo Only
            TerminalSettings.Default.CompanyCode = 0;
        }
        /// <summary>
        /// Demo data is accepted only when the employee's company name, once trimmed, equals the
        /// expected demo name; otherwise the form closes. It then takes the first location and the
        /// first inventory group, so both collections must be non-empty.
        /// </summary>
        private void SetDemoTerminalSettings()
        {
            var compInfo = SessionViewModel.Active.Employee.CompanyInfo;
            if (compInfo.CompanyName.Trim() != "RealTimePOS Demo")
            {
                string msg = "Data cache does not match demo data.";
                msg = msg + System.Environment.NewLine + "Exiting Program.";
                XtraMessageBox.Show(msg);
                this.Close();
            }
            else
            {
                TerminalSettings.Default.CompanyCode = compInfo.CompanyCode;
                SessionViewModel.Active.CurrentStoreNumber = compInfo.CompanyLocations[0].LocationId;
                TerminalSettings.Default.InvGroupId = compInfo.InvGroups[0].InvGroupId;
                TerminalSettings.Default.CurrentStoreName = compInfo.InvGroups[0].DisplayName;
                XtraMessageBox.Show(BuildDemoInfoMessage());
            }
        }
        /// <summary>
        /// This it to connect to the office or home Validation Server
        /// </summary>
        /// <returns></returns>
        private bool ConnectToDataServer()
        {
            // Copies the remote settings into the persistence configuration, then chooses the
            // connection mode. Remote mode only sets the title and logo. LAN mode turns off
            // pinging and, with an empty connection string, requires the SQL prompt to succeed.
            // When the saved connection fails its test it offers Yes (continue offline), No
            // (prompt for a new connection) or Cancel (close).
            IdeaBladeConfig mConfig = IdeaBladeConfig.Instance;
            mConfig.Remoting.RemotePersistenceEnabled = ValidateGetRemotePersistenceEnabled();
            mConfig.Remoting.RemoteBaseUrl = ValidateGetRemoteBaseUrl();
            FrontEnd.Settings.PersistenceSettings.Default.Save();
            if (!mConfig.Remoting.RemotePersistenceEnabled) //Connect To LAN (local SQL Server)
            {
                TerminalSettings.Default.isLAN = true;
                TerminalSettings.Default.ProgramName = "StoreMasterPOS";
                aPingEnabled = false;
                mTitleItem.Caption = TerminalSettings.Default.ProgramName;
                CheckMainLogo();
                if (ChangeSettings.ConnectionString == "")
                {
                    if (!xSqlConnectPrompt.ShowForm())
                    {
                        string msg = "Invalid Database Connection" + System.Environment.NewLine;
                        msg += "Exiting Program";
                        XtraMessageBox.Show(msg);
                        this.Close();
                        return false;
                    }
                }
                else
                {
                    if (!ChangeSettings.TestConnection())
                    {
                        string msg = "Invalid Database Connection";
                        msg = msg + System.Environment.NewLine + "Do you want to start up in offline mode?";
                        msg = msg + System.Environment.NewLine + "Select Yes to start in offline mode.";
                        msg = msg + System.Environment.NewLine + "Select No to connect to a new database.";
                        msg = msg + System.Environment.NewLine + "Select Cancel to close the program.";
                        // Yes reaches the final return true without a working connection, which is
                        // what starting offline means here.
                        System.Windows.Forms.DialogResult result = XtraMessageBox.Show(msg, "Start Offline", MessageBoxButtons.YesNoCancel);
                        if (result == System.Windows.Forms.DialogResult.No)
                        {
                            if (!xSqlConnectPrompt.ShowForm())
                            {
                                msg = "Invalid Database Connection" + System.Environment.NewLine + "Exiting Program";
                                XtraMessageBox.Show(msg);
                                this.Close();
                                return false;
                            }
                        }
                        if (result == System.Windows.Forms.DialogResult.Cancel)
                        {
                            this.Close();
                            return false;
                        }

                    }
                }
            }
            else //Connect To the Internet
            {
                TerminalSettings.Default.isLAN = false;
                TerminalSettings.Default.ProgramName = "RealTimePOS";
                mTitleItem.Caption = TerminalSettings.Default.ProgramName;
                CheckMainLogo();
            }
            return true;
        }

        /// <summary>
        /// Returns the stored setting as is; no check is applied to it.
        /// </summary>
        private bool ValidateGetRemotePersistenceEnabled()
        {
            return PersistenceSettings.Default.RemotePersistenceEnabled;
        }
        /// <summary>
        /// Returns the stored base URL as is, with no format check.
        /// </summary>
        private string ValidateGetRemoteBaseUrl()
        {
            return PersistenceSettings.Default.RemoteBaseUrl;
        }
    }
}
