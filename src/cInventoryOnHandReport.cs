/*
 * Builds an inventory on-hand report once the user confirms a filter form. Each public entry point
 * resets the shared field lists and, if the form returns true, runs LoadData and then
 * PopulateReportData. LoadData fetches active store quantity rows for the current inventory group,
 * and PopulateReportData turns each row into an InventoryOnHandData record. The first entry point
 * sorts ReportData and returns it. The second runs FilterRecords between the two steps to apply
 * the department filter, and returns aReportData in the description order set during population.
 * All state is kept in fields, so the steps must run in this order on the same instance.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Model;
using IdeaBlade;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using FrontEnd.Helper_Classes;

namespace FrontEnd
{
    class cInventoryOnHandReport
    {
        PersistenceManager mPersMgr;
        List<InventoryOnHandData> ReportData;
        EntityList<InvStoreQuantity> mInvStoreQty;
        EntityList<Inventory> mInventory;
        List<InventoryOnHandData> aReportData;
        InventoryOnHandData mData;
        //-----------------------------------------------
        public List<InventoryOnHandData> CreateInventoryOnHandReport(PersistenceManager  aPersMgr)
        {
            mPersMgr = aPersMgr;
            ReportData = new List<InventoryOnHandData>();
            aReportData = new List<InventoryOnHandData>();
            mInventory = new EntityList<Inventory>();             
            mInvStoreQty = new EntityList<InvStoreQuantity>();
            // When the filter form returns false, no data is loaded and the caller receives null.
            if (xFilterForm01.ShowForm(mPersMgr))
            {
                LoadData();
                PopulateReportData();
                // Sort uses the default comparer of InventoryOnHandData, while aReportData keeps
                // the order in which rows were added.
                ReportData.Sort();
                return ReportData;
            }
            else
                return null;
        }

        //-----------------------------------------------
        public List<InventoryOnHandData> CreateInventoryOnHandReport2(PersistenceManager aPersMgr)
        {
            mPersMgr = aPersMgr;
            ReportData = new List<InventoryOnHandData>();
            aReportData = new List<InventoryOnHandData>() ;
            mInventory = new EntityList<Inventory>() ;
            mInvStoreQty = new EntityList<InvStoreQuantity>() ;
            if (xFilterForm01.ShowForm(mPersMgr))
            {
                LoadData();
                FilterRecords();
                PopulateReportData();
                return aReportData;
            }
            else
                return null;
        }
//-----------------------------------------------

        void LoadData()
        {
            RdbQuery q = cInvStoreQuantity.newRdbQuery();
            q.AddClause("InvGroupId", EntityQueryOp.EQ, SalesSettings.Default.CurrentInvGroup);
            q.AddClause("Inactive", EntityQueryOp.EQ, false);
            // The span brings each row's Inventory back with the query, and the department filter
            // and report fields read that Inventory.
            q.AddSpan(EntityRelations.Inventory_InvStoreQuantity);
            mInvStoreQty.ReplaceRange(mPersMgr.GetEntities<InvStoreQuantity>(q));
        }
        
//-----------------------------------------------
        void FilterRecords()
        {
            // deptList holds the department codes chosen in the filter settings, and only rows
            // whose item's DepartmentCode is in this list are kept.
            ArrayList deptList = FilterSettings.Default.mDeptFilter;

            Predicate<InvStoreQuantity> match =
                delegate(InvStoreQuantity pQty)
                {
                    // Any exception here, such as a null deptList, makes the row fail the match,
                    // so the row is dropped and the report carries on.
                    try
                    {
                        return deptList.Contains(pQty.Inventory.DepartmentCode);
                    }
                    catch
                    {
                        return false;
                    }
                };

            var qties = mInvStoreQty.FindAll(match);
            mInvStoreQty.ReplaceRange(qties);
        }
//-----------------------------------------------

        ArrayList FindInvStoreQty()
        {
            ArrayList memoList = new ArrayList();
            EntityList<InvStoreQuantity> ListOfQty = new EntityList<InvStoreQuantity>();
            RdbQuery q = cInvStoreQuantity.newRdbQuery();
            q.AddClause(cPersistenceHelper.CompanyCodeClause);
            q.AddClause("InvGroupId", EntityQueryOp.EQ, SalesSettings.Default.CurrentInvGroup);
            q.AddClause("Inactive", EntityQueryOp.EQ, false);
            // Rows with zero on-hand quantity are left out by the query itself, before they reach
            // the loop.
            q.AddClause("LocationOHQty", EntityQueryOp.NE, 0);
            ListOfQty.ReplaceRange(mPersMgr.GetEntities<InvStoreQuantity>(q));
            foreach (InvStoreQuantity qty in ListOfQty)
            {
                // memoList records each ItemNum once, even when that item has several store rows.
                // With ShowBelowMin set, an item is added from the first row at or below its Min,
                // so a row with quantity 3 and Min 5 adds it.
                if (!memoList.Contains(qty.ItemNum))
                {
                    if (!FilterSettings.Default.ShowBelowMin )
                        memoList.Add(qty.ItemNum);
                    else
                    {
                        if(qty.LocationOHQty <= qty.Min)
                            memoList.Add(qty.ItemNum) ;
                    }  
                }

            }
            return memoList;
        }
 
//-----------------------------------------------
        void PopulateReportData()
        {
            // mInventory is cleared here and again for each row in the loop, so the check below
            // tests the current item alone.
            mInventory.Clear();
            mInvStoreQty.ApplySort("Description", ListSortDirection.Ascending, false) ;
            foreach (InvStoreQuantity qty in mInvStoreQty)
            {
                mInventory.Clear();
                mInventory.AddRange(cInventory.GetInventory(qty.ItemNum));                
                // A row whose item lookup returns nothing produces no report line.
                if (mInventory.Count > 0)
                {
                    mData = new InventoryOnHandData();
                    mData.ItemNum = qty.ItemNum ;
                    mData.LocationOHQty = qty.LocationOHQty.Value;
                    mData.Description = qty.Inventory.Description;
                    mData.Sku = qty.Inventory.Sku;
                    mData.Size = qty.Inventory.Size ;
                    mData.Attribute = qty.Inventory.Attribute ;
                    
                    if (FilterSettings.Default.ShowBelowMin)
                    {
                        // In below-min mode, zero quantities still qualify; for example quantity 0
                        // with Min 2 is included.
                        if (qty.LocationOHQty <= qty.Min)
                        {
                            // The same record object goes into both lists, so a change made
                            // through one list shows in the other.
                            this.ReportData.Add(mData);
                            this.aReportData.Add(mData);
                        }
                    }
                    else
                    {
                        // Only exactly zero is excluded, so a negative quantity such as -1 still
                        // appears.
                        if (mData.LocationOHQty != 0)
                        {
                            this.ReportData.Add(mData);
                            this.aReportData.Add(mData);
                        }
                    }
                }
            }
        }
    }
}
