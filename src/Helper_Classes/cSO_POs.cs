/*
 * Builds purchase orders from the lines of a sales order or a service order, producing one
 * POHeader per vendor with one PODetail per matching line. Each public entry point stores its
 * input lines, rebuilds the working lists with ConfigureBindingSources, fills them with LoadData,
 * and then loops over every vendor. For each vendor it filters the lines whose inventory vendor
 * code matches, creates a header numbered by GeneratePoNum, and creates a detail for each filtered
 * line. The "2" variants first move lines whose item has stock on hand out of the input and
 * reserve them, so those lines get no PO. Creating a detail also raises the on-order quantity in
 * the store's InvStoreQuantity record. The sales-order paths also record each new header paired
 * with its sales order on xSOCreateForm and total the header's item cost.
 */
using System;
using System.Collections.Generic;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;
using Model;
using FrontEnd.ModelHelpers;
using FrontEnd;
using FrontEnd.ViewModels;

namespace FrontEnd.Helper_Classes
{
    /// <summary>
    /// Instance fields carry state between the entry point and the private helpers, so one instance
    /// should run one creation at a time; each entry point resets the lists it depends on before
    /// use.
    /// </summary>
    public class cSO_POs
    {
        /// <summary>
        /// Service-order inputs: mServiceDetail holds the caller's lines, and mServiceFiltered
        /// holds the subset for the vendor currently being processed.
        /// </summary>
        EntityList<ServiceDetail> mServiceDetail = new EntityList<ServiceDetail>();
        EntityList<ServiceDetail> mServiceFiltered = new EntityList<ServiceDetail>();
        EntityList<ServiceDetail> mServiceDetailFound = new EntityList<ServiceDetail>();
        private EntityList<Vendor> mVendor;
        /// <summary>
        /// After a run this holds the cached headers for the current store plus every header
        /// created in that run, and CreatePOHeader uses it to keep new PO numbers unique.
        /// </summary>
        public EntityList<POHeader> mPOHeader;
        /// <summary>
        /// Holds the PODetails created during the most recent run.
        /// </summary>
        public EntityList<PODetail> mPODetail;
        private EntityList<CompanyLocation> mLocation;
        /// <summary>
        /// Refers to the list the caller passed in, not a copy, so FilterInStockItems changes the
        /// caller's list when it replaces the contents.
        /// </summary>
        private EntityList<SODetail> mSODetail;
        private EntityList<SODetail> mSOFiltered;
        private EntityList<SODetail> mSoDetailFound;
        private SOHeader bSoHeader;
        /// <summary>
        /// The first line of the current vendor group; CreatePOHeader copies its SOId onto the new
        /// header, so it must be set before that call.
        /// </summary>
        private SODetail bDetail;
        private ServiceHeader servHeader;
        private ServiceDetail servDetail;
        /// <summary>
        /// Running sum of ExtCost for the header being built, added to in CreatePODetails and reset
        /// before each vendor's header.
        /// </summary>
        private decimal totalCost;
        /// <summary>
        /// Number of POHeaders on the current location, used by GeneratePoNum as an offset from the
        /// terminal's starting PO number.
        /// </summary>
        private long currentPOCount = 0;
        /// <summary>
        /// When true, CreatePODetails copies each line's quantity into the PO detail's RsvdQty.
        /// </summary>
        private bool useReserved = false;
        private int SaveAttemptsLeft = cCompanyConstants.MaxSaveAttempts; 
        #region create POs

        /// <summary>
        /// Creates POs from a SOHeader
        /// </summary>
        /// <param name="pHeader"></param>
        /// <returns></returns>
        public bool CreatePOs( SOHeader pHeader, EntityList<SODetail> aSODetail )
        {
            DateTime start = DateTime.Now;
            mSODetail = aSODetail;
            // ConfigureBindingSources must run before LoadData, because LoadData fills the lists
            // that ConfigureBindingSources creates.
            ConfigureBindingSources();
            LoadData();

            if ( mLocation.Count > 0 )
            {
                // With no current location loaded, currentPOCount keeps its earlier value; note
                // that CreatePOHeader still indexes mLocation[0].
                currentPOCount = mLocation[ 0 ].POHeaders.Count;
            }
            
            // Fresh lists, so nothing filtered in an earlier call carries into this run.
            mSOFiltered = new EntityList<SODetail>();
            mSoDetailFound = new EntityList<SODetail>();

            useReserved = cConvert.ToBool( pHeader.UseReserved );//Set flag if reserved qty will be replaced by on Order Qty
            for ( int i = 0; i < mVendor.Count; i++ )
            {
                // Refills mSOFiltered with the lines for this vendor; vendors with no matching
                // lines produce no header.
                FilterByVendor( mVendor[ i ] );
                
                if ( mSOFiltered.Count > 0 )
                {
                    // Reset before the details are created, so the ItemCost set afterwards covers
                    // only this vendor's lines.
                    totalCost = 0;
                    bDetail = mSOFiltered[ 0 ];
                    POHeader aHeader = CreatePOHeader( mVendor[ i ] );
                    cPoHeaderSoHeaderPair aPair = new cPoHeaderSoHeaderPair( aHeader , pHeader );
                    // The pair list is created on first use and only appended to here, so pairs
                    // from earlier calls stay in it.
                    if ( xSOCreateForm.mPoHeaderSoHeaderPair == null ) xSOCreateForm.mPoHeaderSoHeaderPair = new List<cPoHeaderSoHeaderPair>();
                    xSOCreateForm.mPoHeaderSoHeaderPair.Add( aPair );
                    for ( int j = 0; j < mSOFiltered.Count; j++ )
                    {
                        CreatePODetails( mSOFiltered[ j ], aHeader );
                    }
                    // totalCost now holds the sum of ExtCost over this vendor's details, for
                    // example 3 lines of 10, 20 and 5 give 35.
                    aHeader.ItemCost = totalCost;
                }
            }

            TraceFns.WriteLineIf( FrontEnd.Settings.DebugSettings.Default.SalesScreen, "CreatePOs Time: " + cConvert.ToTimeDuration( start ) );
            // Returns true whenever it finishes; failures surface as exceptions.
            return true;
        }

        /// <summary>
        /// Creates POs from a SOHeader
        /// </summary>
        /// <param name="pHeader"></param>
        /// <returns></returns>
        public bool CreatePOs( PersistenceManager passedin, SOHeader pHeader, EntityList<SODetail> aSODetail )
        {
            // Follows the same steps as the two-argument CreatePOs.
            DateTime start = DateTime.Now;
            mSODetail = aSODetail;
            ConfigureBindingSources();
            LoadData();

            if ( mLocation.Count > 0 )
            {
                currentPOCount = mLocation[ 0 ].POHeaders.Count;
            }

            mSOFiltered = new EntityList<SODetail>();
            mSoDetailFound = new EntityList<SODetail>();

            useReserved = cConvert.ToBool( pHeader.UseReserved );//Set flag if reserved qty will be replaced by on Order Qty
            for ( int i = 0; i < mVendor.Count; i++ )
            {
                FilterByVendor( mVendor[ i ] );

                if ( mSOFiltered.Count > 0 )
                {
                    totalCost = 0;
                    bDetail = mSOFiltered[ 0 ];
                    POHeader aHeader = CreatePOHeader( mVendor[ i ] );
                    cPoHeaderSoHeaderPair aPair = new cPoHeaderSoHeaderPair( aHeader, pHeader );
                    if ( xSOCreateForm.mPoHeaderSoHeaderPair == null ) xSOCreateForm.mPoHeaderSoHeaderPair = new List<cPoHeaderSoHeaderPair>();
                    xSOCreateForm.mPoHeaderSoHeaderPair.Add( aPair );
                    for ( int j = 0; j < mSOFiltered.Count; j++ )
                    {
                        CreatePODetails( mSOFiltered[ j ], aHeader );
                    }
                    aHeader.ItemCost = totalCost;
                }
            }

            TraceFns.WriteLineIf( FrontEnd.Settings.DebugSettings.Default.SalesScreen, "CreatePOs Time: " + cConvert.ToTimeDuration( start ) );
            return true;
        }

        
        /// <summary>
        /// Creates POs from a SOHeader, detromines if the database needs to be consulted on in stock stuff
        /// </summary>
        /// <param name="pHeader"></param>
        /// <returns></returns>
        public bool CreatePOs2( SOHeader pHeader, EntityList<SODetail> aSODetail )
        {
            DateTime start = DateTime.Now;
            // bSoHeader must be assigned before FilterInStockItems, which passes it to
            // cSOHeader.ReserveQty.
            bSoHeader = pHeader;
            mSODetail = aSODetail;
            ConfigureBindingSources();
            LoadData();

            if ( mLocation.Count > 0 ) currentPOCount = mLocation[ 0 ].POHeaders.Count;
            
            mSOFiltered = new EntityList<SODetail>();
            mSoDetailFound = new EntityList<SODetail>();

            useReserved = cConvert.ToBool( pHeader.UseReserved );//Set flag if reserved qty will be replaced by on Order Qty
            // Runs before the vendor loop, so lines with stock on hand are removed from mSODetail
            // and receive no PO detail.
            FilterInStockItems();
            
            foreach (Vendor aVendor in mVendor)
            {
                FilterByVendor(aVendor);

                if (mSOFiltered.Count > 0)
                {
                    totalCost = 0;

                    bDetail = mSOFiltered[0];

                    POHeader aHeader = CreatePOHeader(aVendor);

                    cPoHeaderSoHeaderPair aPair = new cPoHeaderSoHeaderPair(aHeader, pHeader);
                    if (xSOCreateForm.mPoHeaderSoHeaderPair == null) xSOCreateForm.mPoHeaderSoHeaderPair = new List<cPoHeaderSoHeaderPair>();
                    xSOCreateForm.mPoHeaderSoHeaderPair.Add(aPair);

                    foreach (SODetail detail in mSOFiltered)
                        CreatePODetails(detail, aHeader);

                    aHeader.ItemCost = totalCost;
                }
            }

            TraceFns.WriteLineIf( FrontEnd.Settings.DebugSettings.Default.SalesScreen, "CreatePOs Time: " + cConvert.ToTimeDuration( start ) );
            return true;
        }

        /// <summary>
        /// Creates POs from a SOHeader, detromines if the database needs to be consulted on in stock stuff
        /// </summary>
        /// <param name="pHeader"></param>
        /// <returns></returns>
        public bool CreatePOs2(PersistenceManager passedin, SOHeader pHeader, EntityList<SODetail> aSODetail)
        {
            // Follows the same steps as the two-argument CreatePOs2.
            DateTime start = DateTime.Now;
            bSoHeader = pHeader;
            mSODetail = aSODetail;
            ConfigureBindingSources();
            LoadData();

            if (mLocation.Count > 0) currentPOCount = mLocation[0].POHeaders.Count;

            mSOFiltered = new EntityList<SODetail>();
            mSoDetailFound = new EntityList<SODetail>();

            useReserved = cConvert.ToBool(pHeader.UseReserved);//Set flag if reserved qty will be replaced by on Order Qty
            FilterInStockItems();

            foreach (Vendor aVendor in mVendor)
            {
                FilterByVendor(aVendor);

                if (mSOFiltered.Count > 0)
                {
                    totalCost = 0;

                    bDetail = mSOFiltered[0];

                    POHeader aHeader = CreatePOHeader(aVendor);

                    cPoHeaderSoHeaderPair aPair = new cPoHeaderSoHeaderPair(aHeader, pHeader);
                    if (xSOCreateForm.mPoHeaderSoHeaderPair == null) xSOCreateForm.mPoHeaderSoHeaderPair = new List<cPoHeaderSoHeaderPair>();
                    xSOCreateForm.mPoHeaderSoHeaderPair.Add(aPair);

                    foreach (SODetail detail in mSOFiltered)
                        CreatePODetails(detail, aHeader);

                    aHeader.ItemCost = totalCost;
                }
            }

            TraceFns.WriteLineIf(FrontEnd.Settings.DebugSettings.Default.SalesScreen, "CreatePOs Time: " + cConvert.ToTimeDuration(start));
            return true;
        }

        /// <summary>
        /// Service-order version of CreatePOs: it records no header pairs, computes no ItemCost
        /// total and sets no SOId on the headers.
        /// </summary>
        public bool CreateFromServiceOrder( PersistenceManager pPersMgr, EntityList<ServiceDetail> aServiceDetail )
        {
            mServiceDetail = aServiceDetail;
            ConfigureBindingSources();
            LoadData();

            if ( mLocation.Count > 0 ) currentPOCount = mLocation[ 0 ].POHeaders.Count;

            mServiceFiltered = new EntityList<ServiceDetail>();
            mServiceDetailFound = new EntityList<ServiceDetail>();

            foreach ( Vendor aVendor in mVendor )
            {
                FilterByVendor_Service( aVendor );

                if ( mServiceFiltered.Count > 0 )
                {
                    servDetail = mServiceFiltered[ 0 ];

                    POHeader aHeader = CreatePOHeader_Service( aVendor );

                    foreach ( ServiceDetail detail in mServiceFiltered )
                        CreatePODetails_Service( detail, aHeader );
                }
            }

            return true;
        }

        /// <summary>
        /// Same per-vendor loop as the overload above, but builds headers with the two-argument
        /// CreatePOHeader_Service.
        /// </summary>
        public bool CreateFromServiceOrder(PersistenceManager pPersMgr, ServiceHeader pHeader, EntityList<ServiceDetail> aServiceDetail)
        {
            mServiceDetail = aServiceDetail;
            ConfigureBindingSources();
            LoadData();

            if (mLocation.Count > 0) currentPOCount = mLocation[0].POHeaders.Count;

            mServiceFiltered = new EntityList<ServiceDetail>();
            mServiceDetailFound = new EntityList<ServiceDetail>();

            foreach (Vendor aVendor in mVendor)
            {
                FilterByVendor_Service(aVendor);

                if (mServiceFiltered.Count > 0)
                {
                    servDetail = mServiceFiltered[0];

                    POHeader aHeader = CreatePOHeader_Service(aVendor, pHeader);

                    foreach (ServiceDetail detail in mServiceFiltered)
                        CreatePODetails_Service(detail, aHeader);
                }
            }

            return true;
        }

        public bool CreateFromServiceOrder2(PersistenceManager pPersMgr, ServiceHeader pHeader, EntityList<ServiceDetail> aServiceDetail)
        {
            // servHeader must be set before FilterInStockItems_service, which reads its InvGroupId
            // and passes it to ReserveQty.
            servHeader = pHeader;
            mServiceDetail = aServiceDetail;
            ConfigureBindingSources();
            LoadData();

            if (mLocation.Count > 0) currentPOCount = mLocation[0].POHeaders.Count;

            mServiceFiltered = new EntityList<ServiceDetail>();
            mServiceDetailFound = new EntityList<ServiceDetail>();

            // Lines whose item has stock on hand are reserved and dropped from mServiceDetail
            // before any PO is built.
            FilterInStockItems_service();

            foreach (Vendor aVendor in mVendor)
            {
                FilterByVendor_Service(aVendor);

                if (mServiceFiltered.Count > 0)
                {
                    servDetail = mServiceFiltered[0];

                    POHeader aHeader = CreatePOHeader_Service(aVendor, pHeader);

                    foreach (ServiceDetail detail in mServiceFiltered)
                        CreatePODetails_Service(detail, aHeader);
                }
            }

            return true;
        }

        #endregion

        #region private methods
        /// <summary>
        /// Configures bindingsources used in the method
        /// </summary>
        private void ConfigureBindingSources()
        {
            // Each call replaces these four lists with new empty ones, discarding the results of
            // any earlier run on this instance.
            mVendor = new EntityList<Vendor>();
            mPOHeader = new EntityList<POHeader>();
            mPODetail = new EntityList<PODetail>();
            mLocation = new EntityList<CompanyLocation>();
        }

        /// <summary>
        /// Fills the EntityLIsts from the PersistenceManager cache.
        /// </summary>
        private void LoadData()
        {
            // Location and PO headers come from the cache only; headers that exist only in the
            // database are accounted for later by the query in GeneratePoNum.
            mVendor.ReplaceRange( cPersistenceHelper.GetVendor_All() );
            mLocation.ReplaceRange( cPersistenceHelper.GetCompanyLocation_Current( QueryStrategy.CacheOnly ) );

            RdbQuery q = new RdbQuery( typeof( POHeader ) );
            // Only headers of the session's current store are loaded, and CreatePOHeader compares
            // new numbers against these.
            q.AddClause( "LocationId", EntityQueryOp.EQ, FrontEnd.ViewModels.SessionViewModel.Active.CurrentStoreNumber);
            mPOHeader.ReplaceRange( XtraMainForm2.mPersMgr.GetEntities<POHeader>( q, QueryStrategy.CacheOnly ) );
        }

        /// <summary>
        /// Filters the SODetails based on the vendor
        /// </summary>
        /// <param name="aVendor"></param>
        private void FilterByVendor(Vendor aVendor)
        {
            //clear already filtered lis if needed
            if (mSOFiltered.Count > 0)
            {
                // Cleared first because the same list is reused for every vendor in the loop.
                mSOFiltered.Clear();
            }

            //search
            for (int i = 0; i < mSODetail.Count; i++)
            {
                // A line whose vendor code matches no vendor in mVendor is never placed in a PO.
                if (mSODetail[i].Inventory.VendorCode == aVendor.VendorCode)
                {
                    mSOFiltered.Add(mSODetail[i]);
                }
            }
        }

        private void FilterByVendor_Service(Vendor aVendor)
        {
            //clear already filtered lis if needed
            if ( mServiceFiltered.Count > 0 ) mServiceFiltered.Clear();

            //search
            foreach ( ServiceDetail detail in mServiceDetail )
            {
                if ( detail.Inventory.VendorCode == aVendor.VendorCode ) mServiceFiltered.Add( detail );
            }
        }

        /// <summary>
        /// Splits mSODetail into lines whose item has stock on hand for the line's inventory group
        /// and lines that do not. Only the lines without stock stay for PO creation; the lines with
        /// stock go to cSOHeader.ReserveQty.
        /// </summary>
        private void FilterInStockItems()
        {
            //Once we have a reservable quantity for items in stock per store, then five minutes from now, 
            //I just realized that we have a problem about filtering for items for po based on reserve quantity...
            //  I think that unless we segment the entity list mSODetail by an item's store, 
            //  there will be an item mismatch when the user decides the PO's will be created for items of different stores.
            //In other words, we need to have a method that determines the store items of a particular detail are to go.

            EntityList<SODetail> remainingSODetails = new EntityList<SODetail>();
            EntityList<SODetail> inStockSODetails = new EntityList<SODetail>();
            foreach (SODetail detail in mSODetail)
            {
                // Looked up per line, using that line's own InvGroupId.
                InvStoreQuantity isq = cInvStoreQuantity.GetInvStoreQuantity_ItemStoreSingle(detail.ItemNum, detail.InvGroupId);
                if (cInvStoreQuantity.OnHandQty_GtZero(isq)) inStockSODetails.Add(detail); else remainingSODetails.Add(detail);
            }

            // Keeps only the lines without stock; the vendor loop then builds POs from these.
            mSODetail.ReplaceRange(remainingSODetails);
            cSOHeader.ReserveQty(bSoHeader, inStockSODetails);//POs are yet to create and this data helps to determines which PO details get their item's quantity from OnReserve and which one gets from OnOrder
        }

        private void FilterInStockItems_service()
        {
            EntityList<ServiceDetail> remainingSODetails = new EntityList<ServiceDetail>();
            EntityList<ServiceDetail> inStockSODetails = new EntityList<ServiceDetail>();
            foreach ( ServiceDetail detail in mServiceDetail )
            {
                // Unlike the sales-order version, every line is checked against the service
                // header's InvGroupId.
                InvStoreQuantity isq = cInvStoreQuantity.GetInvStoreQuantity_ItemStoreSingle( detail.ItemNum, servHeader.InvGroupId );
                if ( cInvStoreQuantity.OnHandQty_GtZero( isq ) ) inStockSODetails.Add( detail ); else remainingSODetails.Add( detail );
            }

            mServiceDetail.ReplaceRange( remainingSODetails );
            // The lines with stock are handed to the service header's reservation logic, not to a
            // PO.
            cServiceHeaderItem.ReserveQty( servHeader, inStockSODetails );
        }

        /// <summary>
        /// Creates a POHeader
        /// </summary>
        /// <param name="aVendor"></param>
        private POHeader CreatePOHeader(Vendor aVendor)
        {
            // mPOHeader is created by ConfigureBindingSources in every entry point before this
            // runs.
            if (mPOHeader == null)
            {
                ConfigureBindingSources();
            }

            // Requires at least one loaded current location; an empty mLocation makes this index
            // throw.
            long PoNum = GeneratePoNum(mLocation[0].LocationId);

            // Raises the number past any header already known for the store, including headers
            // created earlier in this run that are not yet saved. For example, if GeneratePoNum
            // returns 1011 and this run already created 1011, the result becomes 1012.
            foreach (POHeader ph in mPOHeader)
            {
                if (PoNum <= ph.PONum)
                    PoNum = ph.PONum + 1;
            }

            // The header is created through the shared persistence manager for the first current
            // location, the session's employee and company, and the given vendor.
            POHeader aHeader = POHeader.Create(XtraMainForm2.mPersMgr, mLocation[0].LocationId, PoNum,
                mLocation[0].AddressId.Value, FrontEnd.ViewModels.SessionViewModel.Active.Employee.EmployeeId, aVendor.VendorCode,FrontEnd.ViewModels.SessionViewModel.Active.CompanyCode);
            // Links the PO back to the sales order of the first line in the vendor group.
            aHeader.SOId = bDetail.SOId;
            // Adding the header here lets the next vendor's header in the same run skip its
            // number.
            mPOHeader.Add(aHeader);

            return aHeader;
        }

        private POHeader CreatePOHeader_Service(Vendor aVendor)
        {
            // Same numbering as CreatePOHeader; the difference is that no SOId is set.
            if (mPOHeader == null) mPOHeader = new EntityList<POHeader>();

            long PoNum = GeneratePoNum( mLocation[ 0 ].LocationId );

            foreach ( POHeader ph in mPOHeader )
            {
                if ( PoNum <= ph.PONum )
                    PoNum = ph.PONum + 1;
            }


            // AddressId is converted with cConvert here, where CreatePOHeader reads .Value
            // directly.
            POHeader aHeader = POHeader.Create(XtraMainForm2.mPersMgr, mLocation[0].LocationId, PoNum,
                cConvert.ToInt64( mLocation[ 0 ].AddressId ), FrontEnd.ViewModels.SessionViewModel.Active.Employee.EmployeeId, aVendor.VendorCode, FrontEnd.ViewModels.SessionViewModel.Active.CompanyCode);
            mPOHeader.Add(aHeader);

            return aHeader;
        }

        private POHeader CreatePOHeader_Service(Vendor aVendor, ServiceHeader pHeader)
        {
            if (mPOHeader == null) mPOHeader = new EntityList<POHeader>();

            long PoNum = GeneratePoNum(mLocation[0].LocationId);

            foreach (POHeader ph in mPOHeader)
            {
                if (PoNum <= ph.PONum)
                    PoNum = ph.PONum + 1;
            }


            // Builds the header exactly as the one-argument version does.
            POHeader aHeader = POHeader.Create(XtraMainForm2.mPersMgr, mLocation[0].LocationId, PoNum,
                cConvert.ToInt64(mLocation[0].AddressId), FrontEnd.ViewModels.SessionViewModel.Active.Employee.EmployeeId, aVendor.VendorCode, FrontEnd.ViewModels.SessionViewModel.Active.CompanyCode);
            mPOHeader.Add(aHeader);

            return aHeader;
        }

        /// <summary>
        /// Starts from the terminal's startingPONum plus currentPOCount plus 1, then moves past the
        /// highest existing number for the company and location. For example, a start of 1000 with
        /// 5 headers gives 1006; if the database holds 1010 as the highest number at or above 1006,
        /// the result is 1011.
        /// </summary>
        private long GeneratePoNum( string locationId )
        {
            long aNumber = TerminalSettings.Default.startingPONum + currentPOCount + 1;
            RdbQuery q = new RdbQuery( typeof( POHeader ) );
            q.AddClause( cPersistenceHelper.CompanyCodeClause );
            q.AddClause( POHeaderDataRow.LocationIdEntityColumn, EntityQueryOp.EQ, locationId );
            // Only headers numbered at or above the start are considered, and the descending order
            // makes the first match the highest of them.
            q.AddClause(POHeaderDataRow.PONumEntityColumn, EntityQueryOp.GE, aNumber );
            q.AddOrderBy(POHeaderDataRow.PONumEntityColumn, System.ComponentModel.ListSortDirection.Descending );

            //Let's hit the database every time to really make sure in the presenece of modem 'collision'
            QueryStrategy qs = QueryStrategy.Normal;
            // When connected, the data source is queried first, so numbers taken by other
            // terminals but not yet in this cache are seen.
            if ( XtraMainForm2.mPersMgr.IsConnected ) qs = eQueryStrategy.DataSourceThenCache; 
            POHeader h = XtraMainForm2.mPersMgr.GetEntity<POHeader>( q, qs );
            // The number moves past an existing header only when a real entity with a company code
            // comes back; otherwise the computed start is returned.
            if ( h != null )
                if ( !h.IsNullEntity )
                    if ( h.CompanyCode.HasValue )
                    {
                        aNumber = cConvert.ToInt64(h.PONum) + 1;
                    }
            return aNumber;
        }

        /// <summary>
        /// Creates a PODetail
        /// </summary>
        /// <param name="aSODetail"></param>
        /// <param name="aHeader"></param>
        private void CreatePODetails(SODetail aSODetail, POHeader aHeader)
        {
            // mPODetail is created by ConfigureBindingSources in every entry point before this
            // runs.
            if (mPODetail == null)
            {
                ConfigureBindingSources();
            }

            // The PO quantity is the sales-order line's quantity, and the inventory's cost, last
            // cost and average cost seed the detail.
            decimal aQty = cConvert.ToDecimal(aSODetail.Quantity);
            PODetail aDetail = PODetail.Create(XtraMainForm2.mPersMgr, aHeader.LocationId, aHeader.PONum, aSODetail.ItemNum.Value, aSODetail.Description, cConvert.ToDecimal(aSODetail.Inventory.Cost),
                cConvert.ToDecimal(aSODetail.Inventory.LastCost), cConvert.ToDecimal(aSODetail.Inventory.AvgCost), aQty, aHeader.Id, cConvert.ToInt64(aSODetail.SOHeader.InvGroupId));
            
            aDetail.POHeader = aHeader;
            aDetail.Notes = aSODetail.Notes;
            aDetail.FlashItemNum = aSODetail.FlashItemNum;
            // A flash description replaces the inventory description only when it is neither null
            // nor empty.
            if (aSODetail.FlashDescription != null & aSODetail.FlashDescription != "")
            {
                aDetail.Description = aSODetail.FlashDescription;
            }

            #region apply cost from InvVend
            // Looks up the vendor-specific cost record for this item and the header's vendor.
            InvVend aInvVend = cInvVend.getSingle(aDetail.ItemNum ?? 0, aHeader.VendorCode);//when we are using aHeader.ItemNum there will be a lot of unnecessary trips to the database per line item in a PO
            // The vendor cost replaces the inventory cost only when the record exists, is not
            // inactive and has a cost above zero; a null cost fails the comparison and leaves the
            // inventory cost.
            if (aInvVend != null)
                if (aInvVend.Inactive != true)
                    if (aInvVend.VendorCost > 0)
                        aDetail.Cost = aInvVend.VendorCost ?? 0;
            #endregion

            #region correct quantity to store
            // Any exception from the lookup or update is swallowed, so a missing quantity record
            // does not stop the PO from being built.
            try
            {
                Model.InvStoreQuantity qRec = cInvStoreQuantity.GetInvStoreQuantity_ItemStoreSingle( aDetail.ItemNum, aHeader.CompanyLocation.InvGroupId, QueryStrategy.Normal );
                if ( !cInvStoreQuantity.isNullEntity( qRec ) )
                {
                    // Adds the PO quantity to the store's on-order count, for example 4 on order
                    // plus a line of 3 gives 7.
                    qRec.OnOrderQty = cConvert.ToInt64( qRec.OnOrderQty ) + cConvert.ToInt64( aDetail.Quantity );//so with the so model changes, it can now live on the same table with po
                }
            }
            catch {/* some lookup in vain */}
            #endregion

            // Overwrites whatever RsvdQty the detail was created with.
            if ( useReserved )//this is suppose to override what is already there.  The items that are suppose to be in stock have already had correct values for ReservedQty and ItemQty after the calls to cSOHeader.ReserveQty
            {
                aDetail.RsvdQty = aQty;
            }

            // Adds this line's extended cost to the total that becomes the header's ItemCost.
            totalCost += cConvert.ToDecimal(aDetail.ExtCost);
            // Kept in mPODetail so the caller can read all the details created in this run.
            mPODetail.Add(aDetail);
        }


        /// <summary>
        /// Service-line version of CreatePODetails: notes are empty, the flash number comes from
        /// the barcode, no cost total is kept, and the store's reserved count is raised along with
        /// the on-order count.
        /// </summary>
        private void CreatePODetails_Service(ServiceDetail aServiceDetail, POHeader aHeader)
        {
            if (mPODetail == null) mPODetail = new EntityList<PODetail>();

            // The quantity is converted to a whole number before the detail is created.
            long quantity = cConvert.ToInt64(aServiceDetail.Quantity);
            PODetail aDetail = PODetail.Create(XtraMainForm2.mPersMgr, aHeader.LocationId, aHeader.PONum, cConvert.ToInt64( aServiceDetail.ItemNum), aServiceDetail.Description, cConvert.ToDecimal(aServiceDetail.Inventory.Cost),
                                                cConvert.ToDecimal(aServiceDetail.Inventory.LastCost), cConvert.ToDecimal(aServiceDetail.Inventory.AvgCost), quantity, aHeader.Id, cConvert.ToInt64(aServiceDetail.ServiceHeader.InvGroupId));
            aDetail.POHeader = aHeader;
            aDetail.Notes = "";

            //appy flash item num
            if ( aServiceDetail.Inventory.IsFlashItem == true )
                aDetail.FlashItemNum = aServiceDetail.Barcode;
            else
                aDetail.FlashItemNum = null;

            #region apply cost from InvVend
            // Same vendor-cost rule as for sales-order lines.
            InvVend aInvVend = cInvVend.getSingle(aDetail.ItemNum ?? 0, aHeader.VendorCode);//when we are using aHeader.ItemNum there will be a lot of unnecessary trips to the database per line item in a PO
            if (aInvVend != null)
                if (aInvVend.Inactive != true)
                    if (aInvVend.VendorCost > 0)
                        aDetail.Cost = aInvVend.VendorCost ?? 0;
            #endregion

            #region correct quantity to store
            try
            {
                // The quantity record is looked up for the header's location inventory group, not
                // the service header's group.
                Model.InvStoreQuantity qRec = cInvStoreQuantity.GetInvStoreQuantity_ItemStoreSingle(aDetail.ItemNum, aHeader.CompanyLocation.InvGroupId, QueryStrategy.Normal);
                if (!cInvStoreQuantity.isNullEntity(qRec))
                {
                    qRec.OnOrderQty = cConvert.ToInt64(qRec.OnOrderQty) + cConvert.ToInt64(aDetail.Quantity);//so with the so model changes, it can now live on the same table with po
                    // Service lines also add their quantity to the store's reserved count, for
                    // example a reserved count of 2 and a line of 3 become 5.
                    qRec.RsvdQty = cConvert.ToInt64(qRec.RsvdQty) + cConvert.ToInt64(aDetail.Quantity);
                }
            }
            catch {/* some lookup in vain */}

            #endregion

            // Only the sales-order entry points assign useReserved; here it is false unless an
            // earlier sales-order call on this instance set it.
            if (useReserved)
            {
                aDetail.RsvdQty = quantity;
            }

            mPODetail.Add(aDetail);
        }
#endregion
    }
}
