/*
 * Repairs a primary-key clash for one entity: it picks a repair from the entity's exact runtime
 * type and compares the key with the idString argument. A guard runs first: if the entity's first
 * key value, as text, equals idString and the entity is Unchanged, the entity is dropped and the
 * method returns. Otherwise one branch per model type chooses a repair. The branch may pass the
 * entity to RemoveEntityFromManager, or give it a new key through a type-specific GenPrimaryKey_
 * helper, the generic GenPrimaryKey or the manager's GenerateId. Many branches first count rows
 * sharing the key with an RdbQuery that carries the shared CompanyCodeClause. Each branch swallows
 * its own exceptions, and every path except the early return ends by setting the shared
 * saveErrorHandled flag.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;

using Model;

using FrontEnd.Helper_Classes;


namespace FrontEnd.Helper_Classes
{
    public partial class cPersistenceHelper
    {
        /// <summary>
        /// Takes the manager that holds the entity, the entity, a key value as text, and the
        /// strategy that most branches pass to GetEntities. Nothing is returned; the only effects
        /// are a new key on the entity, its removal from the manager, logging, and
        /// saveErrorHandled. Types are matched with exact GetType equality, not "is", so a subclass
        /// of a listed model falls through to the logging branch at the end. An empty idString
        /// turns off every idString comparison inside the type branches, because each one also
        /// tests idString != "", leaving only the query counts.
        /// </summary>
        public static void HandleDuplicatePrimaryKey(PersistenceManager mPersMgr, Entity vEntity, string idString, QueryStrategy queryStrategy)
        {
            // The outer try catches whatever the per-type tries do not cover, such as the casts or
            // the final logging calls, so no exception leaves the method and the flag assignment
            // after this block still runs.
            try
            {
                // The early check has its own try so that an entity whose PrimaryKey or Values
                // cannot be read still reaches the type dispatch below instead of aborting the
                // whole method.
                try
                {
                    // Only the first key value is compared, so for a composite key the later
                    // columns play no part. Example: values {1042, 3} with idString "1042" pass
                    // the text match below.
                    object[] pkValuesCurr = vEntity.PrimaryKey.Values;
                    // An empty value array skips the comparison instead of indexing element zero
                    // of an empty array.
                    if (pkValuesCurr.Length > 0)
                    {
                        // The key value is turned into text through cConvert.ToString before the
                        // comparison, so a numeric key 1042 is compared as "1042" against
                        // idString.
                        if (cConvert.ToString(pkValuesCurr[0]) == idString)
                        {
                            // Only an Unchanged entity is dropped at this point. An Added or
                            // Modified entity with the same key continues to its type branch,
                            // where it may get a new key or go through a type-specific rule
                            // instead.
                            if (vEntity.RowState == System.Data.DataRowState.Unchanged)
                            {
                                TraceFns.WriteLineIf(true, "Duplicate Entity with RowState Unchanged found. Type: " + cConvert.ToString(vEntity.GetType()));
                                RemoveEntityFromManager(vEntity);
                                // This return skips every type branch and also the
                                // saveErrorHandled assignment at the end, so on this path the flag
                                // keeps the value it had before the call.
                                return;
                            }
                        }
                    }
                }
                catch { }

                #region "if (vEntity.GetType() == typeof(AccountAudit))"
                // AccountAudit shows the query-count pattern that most branches follow. Rows of
                // the type whose key column equals the entity's key are fetched, with
                // CompanyCodeClause added, using the caller's strategy. Only when more than one
                // row comes back is the entity given a new key.
                if (vEntity.GetType() == typeof(Model.AccountAudit))
                {
                    try
                    {
                        Model.AccountAudit locObject = (Model.AccountAudit)vEntity;
                        // The list exists only so Count can be read after the fetch; a fresh list
                        // is built on each call, so nothing carries over between calls.
                        EntityList<Model.AccountAudit> vEntityList = new EntityList<Model.AccountAudit>();
                        RdbQuery vQuery = new RdbQuery(typeof(Model.AccountAudit));
                        vQuery.AddClause(CompanyCodeClause);
                        vQuery.AddClause(AccountAuditDataRow.IdEntityColumn, EntityQueryOp.EQ, locObject.Id);

                        // ReplaceRange fills the list with what GetEntities returns under
                        // queryStrategy, so whether the count covers stored rows, cached rows or
                        // both depends entirely on the caller's choice of strategy.
                        vEntityList.ReplaceRange(mPersMgr.GetEntities<Model.AccountAudit>(vQuery, queryStrategy));

                        // The threshold is above one, so a single match, such as the entity's own
                        // row, is tolerated. Example: Id 77 cached as Added plus a stored row with
                        // Id 77 gives a count of 2, and the entity is re-keyed through
                        // GenPrimaryKey on the Id column.
                        if (vEntityList.Count > 1)
                        {
                            cDebug.log_PersistenceHelper("Duplicate PK found. EntityType: Addresses. PK: " + locObject.Id.ToString());
                            GenPrimaryKey(mPersMgr, locObject, AccountAuditDataRow.IdEntityColumn);
                        }
                    }
                    catch { }
                }
                #endregion
                #region "else if (vEntity.GetType() == typeof(Addresses))"
                else if (vEntity.GetType() == typeof(Model.Addresses))
                {
                    // Same count check as AccountAudit, but Addresses is keyed by AddressId, so
                    // both the query clause and the generator work on that column rather than on
                    // an Id.
                    try
                    {
                        Model.Addresses locObject = (Model.Addresses)vEntity;
                        EntityList<Model.Addresses> vEntityList = new EntityList<Model.Addresses>();
                        RdbQuery vQuery = new RdbQuery(typeof(Model.Addresses));
                        vQuery.AddClause(CompanyCodeClause);
                        vQuery.AddClause(AddressesDataRow.AddressIdEntityColumn, EntityQueryOp.EQ, locObject.AddressId);

                        vEntityList.ReplaceRange(mPersMgr.GetEntities<Model.Addresses>(vQuery, queryStrategy));

                        // Only the entity in hand is re-keyed; any other row that shares the
                        // AddressId keeps its value.
                        if (vEntityList.Count > 1)
                        {
                            cDebug.log_PersistenceHelper("Duplicate PK found. EntityType: Addresses. PK: " + locObject.AddressId.ToString());
                            GenPrimaryKey_Addresses(mPersMgr, locObject);   // Addresses supports changes on the back end.
                        }
                    }
                    catch { }
                }
                #endregion
                #region "else if (vEntity.GetType() == typeof(Barcodes))"
                else if (vEntity.GetType() == typeof(Model.Barcodes))
                {
                    // Barcodes follows the basic count check on the Id column, using the caller's
                    // strategy and the company clause.
                    try
                    {
                        Model.Barcodes locObject = (Model.Barcodes)vEntity;
                        EntityList<Model.Barcodes> vEntityList = new EntityList<Model.Barcodes>();
                        RdbQuery vQuery = new RdbQuery(typeof(Model.Barcodes));
                        vQuery.AddClause(CompanyCodeClause);
                        vQuery.AddClause(BarcodesDataRow.IdEntityColumn, EntityQueryOp.EQ, locObject.Id);

                        vEntityList.ReplaceRange(mPersMgr.GetEntities<Model.Barcodes>(vQuery, queryStrategy));

                        if (vEntityList.Count > 1)
                        {
                            cDebug.log_PersistenceHelper("Duplicate PK found. EntityType: Barcodes. PK: " + locObject.Id.ToString());
                            // Here the new key comes straight from the manager's GenerateId on the
                            // Id column, not from one of the GenPrimaryKey helpers in this class.
                            mPersMgr.GenerateId(locObject, BarcodesDataRow.IdEntityColumn);
                        }
                    }
                    catch { }
                }
                #endregion
                #region "else if (vEntity.GetType() == typeof(CashDrawerAudit))"
                else if (vEntity.GetType() == typeof(Model.CashDrawerAudit))
                {
                    // CashDrawerAudit uses the basic count check on Id, with the company clause
                    // and the caller's strategy.
                    try
                    {
                        Model.CashDrawerAudit locObject = (Model.CashDrawerAudit)vEntity;
                        EntityList<Model.CashDrawerAudit> vEntityList = new EntityList<Model.CashDrawerAudit>();
                        RdbQuery vQuery = new RdbQuery(typeof(Model.CashDrawerAudit));
                        vQuery.AddClause(CompanyCodeClause);
                        vQuery.AddClause(CashDrawerAuditDataRow.IdEntityColumn, EntityQueryOp.EQ, locObject.Id);

                        vEntityList.ReplaceRange(mPersMgr.GetEntities<Model.CashDrawerAudit>(vQuery, queryStrategy));

                        // A clash is settled by the type's own GenPrimaryKey_CashDrawerAudit
                        // instead of the manager's GenerateId.
                        if (vEntityList.Count > 1)
                        {
                            cDebug.log_PersistenceHelper("Duplicate PK found. EntityType: CashDrawerAudit. PK: " + locObject.Id.ToString());
                            GenPrimaryKey_CashDrawerAudit(mPersMgr, locObject);   // CashDrawerAudit supports changes on the back end.
                        }
                    }
                    catch { }
                }
                #endregion
                #region "else if (vEntity.GetType() == typeof(CashDrawerCount))"
                else if (vEntity.GetType() == typeof(Model.CashDrawerCount))
                {
                    // CashDrawerCount uses the three-way order shared by several branches. An
                    // entity with an empty company-code text is removed; else a key whose text
                    // equals idString is regenerated at once with no query. Only when neither
                    // holds are rows counted.
                    try
                    {
                        Model.CashDrawerCount locObject = (Model.CashDrawerCount)vEntity;


                        // The removal test comes first, so an entity without a company code is
                        // never re-keyed, even when its Id matches idString.
                        if (string.IsNullOrEmpty(locObject.CompanyCode.ToString()))
                        {
                            RemoveEntityFromManager(locObject);
                        }
                        else if (locObject.Id.ToString() == idString && idString != "")
                        {
                            cDebug.log_PersistenceHelper("Duplicate PK found. EntityType: " + locObject.GetType().ToString() + ". PK: " + locObject.Id.ToString());
                            // Example: Id 305 and idString "305" take this path, and GenerateId
                            // gives a new Id without touching the database or cache; with idString
                            // "" the non-empty test sends the entity to the count below.
                            mPersMgr.GenerateId(locObject, CashDrawerCountDataRow.IdEntityColumn);
                        }
                        else
                        {
                            // Fallback when idString does not name this entity: count the rows
                            // that share the Id, as in the simpler branches, and re-key only above
                            // one.
                            EntityList<Model.CashDrawerCount> vEntityList = new EntityList<Model.CashDrawerCount>();
                            RdbQuery vQuery = new RdbQuery(typeof(Model.CashDrawerCount));
                            vQuery.AddClause(CompanyCodeClause);
                            vQuery.AddClause(CashDrawerCountDataRow.IdEntityColumn, EntityQueryOp.EQ, locObject.Id);

                            vEntityList.ReplaceRange(mPersMgr.GetEntities<Model.CashDrawerCount>(vQuery, queryStrategy));

                            if (vEntityList.Count > 1)
                            {
                                cDebug.log_PersistenceHelper("Duplicate PK found. EntityType: CashDrawerAudit. PK: " + locObject.Id.ToString());
                                // The fallback re-keys through the same GenerateId call as the
                                // direct path, so both routes produce the same kind of key.
                                mPersMgr.GenerateId(locObject, CashDrawerCountDataRow.IdEntityColumn);
                            }
                        }
                    }
                    catch { }
                }
                #endregion
                #region "else if (vEntity.GetType() == typeof(Categories))"
                else if (vEntity.GetType() == typeof(Model.Categories))
                {
                    // Categories is keyed by CategoryCode rather than an Id, and the count check
                    // uses that column.
                    try
                    {
                        Model.Categories locObject = (Model.Categories)vEntity;
                        EntityList<Model.Categories> vEntityList = new EntityList<Model.Categories>();
                        RdbQuery vQuery = new RdbQuery(typeof(Model.Categories));
                        vQuery.AddClause(CompanyCodeClause);
                        vQuery.AddClause(CategoriesDataRow.CategoryCodeEntityColumn, EntityQueryOp.EQ, locObject.CategoryCode);

                        vEntityList.ReplaceRange(mPersMgr.GetEntities<Model.Categories>(vQuery, queryStrategy));

                        if (vEntityList.Count > 1)
                        {
                            cDebug.log_PersistenceHelper("Duplicate PK found. EntityType: Categories. PK: " + locObject.CategoryCode);
                            // GenerateId is asked for a new value in the CategoryCode column, the
                            // same column the query filtered on.
                            mPersMgr.GenerateId(locObject, CategoriesDataRow.CategoryCodeEntityColumn);
                        }
                    }
                    catch { }
                }
                #endregion
                #region "else if (vEntity.GetType() == typeof(CommissionLevels))"
                else if (vEntity.GetType() == typeof(Model.CommissionLevels))
                {
                    // CommissionLevels uses the basic count check on Id with the caller's
                    // strategy.
                    try
                    {
                        Model.CommissionLevels locObject = (Model.CommissionLevels)vEntity;
                        EntityList<Model.CommissionLevels> vEntityList = new EntityList<Model.CommissionLevels>();
                        RdbQuery vQuery = new RdbQuery(typeof(Model.CommissionLevels));
                        vQuery.AddClause(CompanyCodeClause);
                        vQuery.AddClause(CommissionLevelsDataRow.IdEntityColumn, EntityQueryOp.EQ, locObject.Id);

                        vEntityList.ReplaceRange(mPersMgr.GetEntities<Model.CommissionLevels>(vQuery, queryStrategy));

                        if (vEntityList.Count > 1)
                        {
                            cDebug.log_PersistenceHelper("Duplicate PK found. EntityType: CommissionLevels. PK: " + locObject.Id.ToString());
                            // A clash gets a new Id from the manager's GenerateId.
                            mPersMgr.GenerateId(locObject, CommissionLevelsDataRow.IdEntityColumn);
                        }
                    }
                    catch { }
                }
                #endregion
                #region "else if (vEntity.GetType() == typeof(Customer))"
                else if (vEntity.GetType() == typeof(Model.Customer))
                {
                    // Customer uses the three-way order but with an extra split on row state when
                    // idString names the customer.
                    try
                    {
                        Model.Customer locObject = (Model.Customer)vEntity;

                        // A customer whose company-code text is empty is removed before any key
                        // test, so it is neither compared nor queried.
                        if (string.IsNullOrEmpty(locObject.CompanyCode.ToString()))
                        {
                            RemoveEntityFromManager(locObject);
                        }
                        else if (locObject.CustomerCode.ToString() == idString && idString != "")
                        {
                            cDebug.log_PersistenceHelper("Duplicate PK found. RowState: " + cConvert.ToString(locObject.RowState) + ". EntityType: " + locObject.GetType().ToString() + ". PK: " + locObject.CustomerCode.ToString());
                            // When idString names this customer, a Modified or Unchanged entity is
                            // dropped from the manager rather than re-keyed. Any other state, such
                            // as Added, gets a new CustomerCode from GenPrimaryKey_Customer.
                            // Example: CustomerCode "C100", idString "C100", RowState Added gives
                            // a new key; the same entity in state Modified is removed.
                            if (locObject.RowState == System.Data.DataRowState.Modified || locObject.RowState == System.Data.DataRowState.Unchanged)
                            {
                                RemoveEntityFromManager(locObject);
                            }
                            else
                            {
                                GenPrimaryKey_Customer(mPersMgr, locObject);
                            }
                        }
                        else
                        {
                            // Reached when idString is empty or names another customer: rows with
                            // the same CustomerCode are counted under the caller's strategy.
                            EntityList<Model.Customer> vEntityList = new EntityList<Model.Customer>();
                            RdbQuery vQuery = new RdbQuery(typeof(Model.Customer));
                            vQuery.AddClause(CompanyCodeClause);
                            vQuery.AddClause(CustomerDataRow.CustomerCodeEntityColumn, EntityQueryOp.EQ, locObject.CustomerCode);

                            vEntityList.ReplaceRange(mPersMgr.GetEntities<Model.Customer>(vQuery, queryStrategy));

                            if (vEntityList.Count > 1)
                            {
                                cDebug.log_PersistenceHelper("Duplicate PK found. EntityType: Customer. PK: " + locObject.CustomerCode.ToString());
                                // The count route always re-keys and never removes, whatever the
                                // customer's row state.
                                GenPrimaryKey_Customer(mPersMgr, locObject);
                            }
                        }
                    }
                    catch { }
                }
                #endregion
                #region "else if (vEntity.GetType() == typeof(CustomerAddress))"
                else if (vEntity.GetType() == typeof(Model.CustomerAddress))
                {
                    // CustomerAddress uses the basic count check on Id, with the company clause.
                    try
                    {
                        Model.CustomerAddress locObject = (Model.CustomerAddress)vEntity;
                        EntityList<Model.CustomerAddress> vEntityList = new EntityList<Model.CustomerAddress>();
                        RdbQuery vQuery = new RdbQuery(typeof(Model.CustomerAddress));
                        vQuery.AddClause(CompanyCodeClause);
                        vQuery.AddClause(CustomerAddressDataRow.IdEntityColumn, EntityQueryOp.EQ, locObject.Id);

                        vEntityList.ReplaceRange(mPersMgr.GetEntities<Model.CustomerAddress>(vQuery, queryStrategy));

                        if (vEntityList.Count > 1)
                        {
                            cDebug.log_PersistenceHelper("Duplicate PK found. EntityType: CustomerAddress. PK: " + locObject.Id.ToString());
                            // A clash gets a new Id from GenerateId.
                            mPersMgr.GenerateId(locObject, CustomerAddressDataRow.IdEntityColumn);
                        }
                    }
                    catch { }
                }
                #endregion
                #region "else if (vEntity.GetType() == typeof(CustomerDiscLvls))"
                else if (vEntity.GetType() == typeof(Model.CustomerDiscLvls))
                {
                    // CustomerDiscLvls uses the basic count check on Id.
                    try
                    {
                        Model.CustomerDiscLvls locObject = (Model.CustomerDiscLvls)vEntity;
                        EntityList<Model.CustomerDiscLvls> vEntityList = new EntityList<Model.CustomerDiscLvls>();
                        RdbQuery vQuery = new RdbQuery(typeof(Model.CustomerDiscLvls));
                        vQuery.AddClause(CompanyCodeClause);
                        vQuery.AddClause(CustomerDiscLvlsDataRow.IdEntityColumn, EntityQueryOp.EQ, locObject.Id);

                        vEntityList.ReplaceRange(mPersMgr.GetEntities<Model.CustomerDiscLvls>(vQuery, queryStrategy));

                        if (vEntityList.Count > 1)
                        {
                            cDebug.log_PersistenceHelper("Duplicate PK found. EntityType: CustomerDicLvls. PK: " + locObject.Id.ToString());
                            // A clash gets a new Id from GenerateId on the Id column.
                            mPersMgr.GenerateId(locObject, CustomerDiscLvlsDataRow.IdEntityColumn);
                        }
                    }
                    catch { }
                }
                #endregion
                #region "else if (vEntity.GetType() == typeof(DB_Upgrade))"
                else if (vEntity.GetType() == typeof(Model.DB_Upgrade))
                {
                    // DB_Upgrade uses the basic count check on Id, limited by CompanyCodeClause
                    // like the business tables.
                    try
                    {
                        Model.DB_Upgrade locObject = (Model.DB_Upgrade)vEntity;
                        EntityList<Model.DB_Upgrade> vEntityList = new EntityList<Model.DB_Upgrade>();
                        RdbQuery vQuery = new RdbQuery(typeof(Model.DB_Upgrade));
                        vQuery.AddClause(CompanyCodeClause);
                        vQuery.AddClause(DB_UpgradeDataRow.IdEntityColumn, EntityQueryOp.EQ, locObject.Id);

                        vEntityList.ReplaceRange(mPersMgr.GetEntities<Model.DB_Upgrade>(vQuery, queryStrategy));

                        if (vEntityList.Count > 1)
                        {
                            cDebug.log_PersistenceHelper("Duplicate PK found. EntityType: DB_Upgrade. PK: " + locObject.Id.ToString());
                            // A clash gets a new Id from GenerateId.
                            mPersMgr.GenerateId(locObject, DB_UpgradeDataRow.IdEntityColumn);
                        }
                    }
                    catch { }
                }
                #endregion
                #region "else if (vEntity.GetType() == typeof(DB_Version))"
                else if (vEntity.GetType() == typeof(Model.DB_Version))
                {
                    // DB_Version uses the same basic count check on Id, also with
                    // CompanyCodeClause.
                    try
                    {
                        Model.DB_Version locObject = (Model.DB_Version)vEntity;
                        EntityList<Model.DB_Version> vEntityList = new EntityList<Model.DB_Version>();
                        RdbQuery vQuery = new RdbQuery(typeof(Model.DB_Version));
                        vQuery.AddClause(CompanyCodeClause);
                        vQuery.AddClause(DB_VersionDataRow.IdEntityColumn, EntityQueryOp.EQ, locObject.Id);

                        vEntityList.ReplaceRange(mPersMgr.GetEntities<Model.DB_Version>(vQuery, queryStrategy));

                        if (vEntityList.Count > 1)
                        {
                            cDebug.log_PersistenceHelper("Duplicate PK found. EntityType: DB_Version. PK: " + locObject.Id.ToString());
                            // A clash gets a new Id from GenerateId.
                            mPersMgr.GenerateId(locObject, DB_VersionDataRow.IdEntityColumn);
                        }
                    }
                    catch { }
                }
                #endregion
                #region "else if (vEntity.GetType() == typeof(Departments))"
                else if (vEntity.GetType() == typeof(Model.Departments))
                {
                    // Departments is keyed by DepartmentCode, and that column is both queried and
                    // regenerated.
                    try
                    {
                        Model.Departments locObject = (Model.Departments)vEntity;
                        EntityList<Model.Departments> vEntityList = new EntityList<Model.Departments>();
                        RdbQuery vQuery = new RdbQuery(typeof(Model.Departments));
                        vQuery.AddClause(CompanyCodeClause);
                        vQuery.AddClause(DepartmentsDataRow.DepartmentCodeEntityColumn, EntityQueryOp.EQ, locObject.DepartmentCode);

                        vEntityList.ReplaceRange(mPersMgr.GetEntities<Model.Departments>(vQuery, queryStrategy));

                        if (vEntityList.Count > 1)
                        {
                            cDebug.log_PersistenceHelper("Duplicate PK found. EntityType: Departments. PK: " + locObject.DepartmentCode.ToString());
                            // GenerateId writes a new DepartmentCode; other rows with the old code
                            // are untouched.
                            mPersMgr.GenerateId(locObject, DepartmentsDataRow.DepartmentCodeEntityColumn);
                        }
                    }
                    catch { }
                }
                #endregion
                #region "else if (vEntity.GetType() == typeof(DiscountLevel))"
                else if (vEntity.GetType() == typeof(Model.DiscountLevel))
                {
                    // DiscountLevel uses the basic count check on Id.
                    try
                    {
                        Model.DiscountLevel locObject = (Model.DiscountLevel)vEntity;
                        EntityList<Model.DiscountLevel> vEntityList = new EntityList<Model.DiscountLevel>();
                        RdbQuery vQuery = new RdbQuery(typeof(Model.DiscountLevel));
                        vQuery.AddClause(CompanyCodeClause);
                        vQuery.AddClause(DiscountLevelDataRow.IdEntityColumn, EntityQueryOp.EQ, locObject.Id);

                        vEntityList.ReplaceRange(mPersMgr.GetEntities<Model.DiscountLevel>(vQuery, queryStrategy));

                        if (vEntityList.Count > 1)
                        {
                            cDebug.log_PersistenceHelper("Duplicate PK found. EntityType: DiscountLevel. PK: " + locObject.Id.ToString());
                            // A clash gets a new Id from GenerateId.
                            mPersMgr.GenerateId(locObject, DiscountLevelDataRow.IdEntityColumn);
                        }
                    }
                    catch { }
                }
                #endregion
                #region "else if (vEntity.GetType() == typeof(DocComment))"
                else if (vEntity.GetType() == typeof(Model.DocComment))
                {
                    // DocComment uses the three-way order: empty company code removes, a matching
                    // idString re-keys at once, and otherwise rows are counted.
                    try
                    {
                        Model.DocComment locObject = (Model.DocComment)vEntity;

                        // This removal test runs before any key comparison, so the entity leaves
                        // the manager whatever its Id.
                        if (string.IsNullOrEmpty(locObject.CompanyCode.ToString()))
                        {
                            RemoveEntityFromManager(locObject);
                        }
                        else if (locObject.Id.ToString() == idString && idString != "")
                        {
                            cDebug.log_PersistenceHelper("Duplicate PK found. EntityType: " + locObject.GetType().ToString() + ". PK: " + locObject.Id.ToString());
                            // Direct path: the Id text equals a non-empty idString, so GenerateId
                            // runs without a query.
                            mPersMgr.GenerateId(locObject, DocCommentDataRow.IdEntityColumn);
                        }
                        else
                        {
                            // Count path, taken when idString is empty or names a different key.
                            EntityList<Model.DocComment> vEntityList = new EntityList<Model.DocComment>();
                            RdbQuery vQuery = new RdbQuery(typeof(Model.DocComment));
                            vQuery.AddClause(CompanyCodeClause);
                            vQuery.AddClause(DocCommentDataRow.IdEntityColumn, EntityQueryOp.EQ, locObject.Id);

                            vEntityList.ReplaceRange(mPersMgr.GetEntities<Model.DocComment>(vQuery, queryStrategy));

                            if (vEntityList.Count > 1)
                            {
                                cDebug.log_PersistenceHelper("Duplicate PK found. EntityType: DiscountLevel. PK: " + locObject.Id.ToString());
                                // Both paths re-key through GenerateId on the Id column.
                                mPersMgr.GenerateId(locObject, DocCommentDataRow.IdEntityColumn);
                            }
                        }
                    }
                    catch { }
                }
                #endregion
                #region "else if (vEntity.GetType() == typeof(Employee))"
                else if (vEntity.GetType() == typeof(Model.Employee))
                {
                    // Employee is keyed by EmployeeId, which is used both for the match and for
                    // the new key.
                    try
                    {
                        Model.Employee locObject = (Model.Employee)vEntity;
                        EntityList<Model.Employee> vEntityList = new EntityList<Model.Employee>();
                        RdbQuery vQuery = new RdbQuery(typeof(Model.Employee));
                        vQuery.AddClause(CompanyCodeClause);
                        vQuery.AddClause(EmployeeDataRow.EmployeeIdEntityColumn, EntityQueryOp.EQ, locObject.EmployeeId);

                        vEntityList.ReplaceRange(mPersMgr.GetEntities<Model.Employee>(vQuery, queryStrategy));

                        if (vEntityList.Count > 1)
                        {
                            cDebug.log_PersistenceHelper("Duplicate PK found. EntityType: Employee. PK: " + locObject.EmployeeId.ToString());
                            // GenerateId writes a new EmployeeId only when more than one row
                            // carries the current one.
                            mPersMgr.GenerateId(locObject, EmployeeDataRow.EmployeeIdEntityColumn);
                        }
                    }
                    catch { }
                }
                #endregion
                #region "else if (vEntity.GetType() == typeof(EmployeeAddress))"
                else if (vEntity.GetType() == typeof(Model.EmployeeAddress))
                {
                    // EmployeeAddress uses the basic count check on Id.
                    try
                    {
                        Model.EmployeeAddress locObject = (Model.EmployeeAddress)vEntity;
                        EntityList<Model.EmployeeAddress> vEntityList = new EntityList<Model.EmployeeAddress>();
                        RdbQuery vQuery = new RdbQuery(typeof(Model.EmployeeAddress));
                        vQuery.AddClause(CompanyCodeClause);
                        vQuery.AddClause(EmployeeAddressDataRow.IdEntityColumn, EntityQueryOp.EQ, locObject.Id);

                        vEntityList.ReplaceRange(mPersMgr.GetEntities<Model.EmployeeAddress>(vQuery, queryStrategy));

                        if (vEntityList.Count > 1)
                        {
                            cDebug.log_PersistenceHelper("Duplicate PK found. EntityType: EmployeeAddress. PK: " + locObject.Id.ToString());
                            // A clash gets a new Id from GenerateId.
                            mPersMgr.GenerateId(locObject, EmployeeAddressDataRow.IdEntityColumn);
                        }
                    }
                    catch { }
                }
                #endregion
                #region "else if (vEntity.GetType() == typeof(EmployeeCommissionHistory))"
                else if (vEntity.GetType() == typeof(Model.EmployeeCommissionHistory))
                {
                    // EmployeeCommissionHistory uses the basic count check on Id.
                    try
                    {
                        Model.EmployeeCommissionHistory locObject = (Model.EmployeeCommissionHistory)vEntity;
                        EntityList<Model.EmployeeCommissionHistory> vEntityList = new EntityList<Model.EmployeeCommissionHistory>();
                        RdbQuery vQuery = new RdbQuery(typeof(Model.EmployeeCommissionHistory));
                        vQuery.AddClause(CompanyCodeClause);
                        vQuery.AddClause(EmployeeCommissionHistoryDataRow.IdEntityColumn, EntityQueryOp.EQ, locObject.Id);

                        vEntityList.ReplaceRange(mPersMgr.GetEntities<Model.EmployeeCommissionHistory>(vQuery, queryStrategy));

                        if (vEntityList.Count > 1)
                        {
                            cDebug.log_PersistenceHelper("Duplicate PK found. EntityType: EmployeeCommissionHistory. PK: " + locObject.Id.ToString());
                            // A clash gets a new Id from GenerateId.
                            mPersMgr.GenerateId(locObject, EmployeeCommissionHistoryDataRow.IdEntityColumn);
                        }
                    }
                    catch { }
                }
                #endregion
                #region "else if (vEntity.GetType() == typeof(EmployeeRole))"
                else if (vEntity.GetType() == typeof(Model.EmployeeRole))
                {
                    // EmployeeRole uses the basic count check on Id.
                    try
                    {
                        Model.EmployeeRole locObject = (Model.EmployeeRole)vEntity;
                        EntityList<Model.EmployeeRole> vEntityList = new EntityList<Model.EmployeeRole>();
                        RdbQuery vQuery = new RdbQuery(typeof(Model.EmployeeRole));
                        vQuery.AddClause(CompanyCodeClause);
                        vQuery.AddClause(EmployeeRoleDataRow.IdEntityColumn, EntityQueryOp.EQ, locObject.Id);

                        vEntityList.ReplaceRange(mPersMgr.GetEntities<Model.EmployeeRole>(vQuery, queryStrategy));

                        if (vEntityList.Count > 1)
                        {
                            cDebug.log_PersistenceHelper("Duplicate PK found. EntityType: EmployeeRole. PK: " + locObject.Id.ToString());
                            // A clash gets a new Id from GenerateId.
                            mPersMgr.GenerateId(locObject, EmployeeRoleDataRow.IdEntityColumn);
                        }
                    }
                    catch { }
                }
                #endregion
                #region "else if (vEntity.GetType() == typeof(EpsSignature))"
                else if (vEntity.GetType() == typeof(Model.EpsSignature))
                {
                    // EpsSignature has the idString test and the count fallback but no
                    // company-code test, so an entity with an empty company code is still compared
                    // and possibly re-keyed, never removed.
                    try
                    {
                        Model.EpsSignature locObject = (Model.EpsSignature)vEntity;

                        // Example: Id 88 and idString "88" go straight to
                        // GenPrimaryKey_EpsSignature; idString "" or "89" goes to the count below.
                        if (locObject.Id.ToString() == idString && idString != "")
                        {
                            cDebug.log_PersistenceHelper("Duplicate PK found. EntityType: EpsSignature. PK: " + locObject.Id.ToString());
                            GenPrimaryKey_EpsSignature(mPersMgr, locObject);
                        }
                        else
                        {
                            // The fallback count still adds CompanyCodeClause, even though the
                            // entity's own company code was not checked above.
                            EntityList<Model.EpsSignature> vEntityList = new EntityList<Model.EpsSignature>();
                            RdbQuery vQuery = new RdbQuery(typeof(Model.EpsSignature));
                            vQuery.AddClause(CompanyCodeClause);
                            vQuery.AddClause(EpsSignatureDataRow.IdEntityColumn, EntityQueryOp.EQ, locObject.Id);

                            vEntityList.ReplaceRange(mPersMgr.GetEntities<Model.EpsSignature>(vQuery, queryStrategy));

                            if (vEntityList.Count > 1)
                            {
                                cDebug.log_PersistenceHelper("Duplicate PK found. EntityType: EpsSignature. PK: " + locObject.Id.ToString());
                                // Both routes end in the same type-specific generator.
                                GenPrimaryKey_EpsSignature(mPersMgr, locObject);
                            }
                        }
                    }
                    catch { }
                }
                #endregion
                #region "else if (vEntity.GetType() == typeof(EstimateDetail))"
                else if (vEntity.GetType() == typeof(Model.EstimateDetail))
                {
                    // EstimateDetail removes an entity with an empty company code, and otherwise
                    // relies only on the count; idString plays no part in this branch.
                    try
                    {
                        Model.EstimateDetail locObject = (Model.EstimateDetail)vEntity;

                        if (string.IsNullOrEmpty(locObject.CompanyCode.ToString()))
                        {
                            // Removal is the whole outcome for this case; no query is run.
                            RemoveEntityFromManager(locObject);
                        }
                        else
                        {
                            // you cannot Id on the back end for EstimateDetail.
                            EntityList<Model.EstimateDetail> vEntityList = new EntityList<Model.EstimateDetail>();
                            RdbQuery vQuery = new RdbQuery(typeof(Model.EstimateDetail));
                            vQuery.AddClause(CompanyCodeClause);
                            // The count covers rows with the same Id under the caller's strategy
                            // and the company clause.
                            vQuery.AddClause(EstimateDetailDataRow.IdEntityColumn, EntityQueryOp.EQ, locObject.Id);

                            vEntityList.ReplaceRange(mPersMgr.GetEntities<Model.EstimateDetail>(vQuery, queryStrategy));

                            if (vEntityList.Count > 1)
                            {
                                cDebug.log_PersistenceHelper("Duplicate PK found. EntityType: EstimateDetail. PK: " + locObject.Id.ToString());
                                // A clash gets a new Id from the manager's GenerateId.
                                mPersMgr.GenerateId(locObject, EstimateDetailDataRow.IdEntityColumn);
                            }
                        }
                    }
                    catch { }
                }
                #endregion
                #region "else if (vEntity.GetType() == typeof(EstimateHeader))"
                else if (vEntity.GetType() == typeof(Model.EstimateHeader))
                {
                    // EstimateHeader uses the same two steps as EstimateDetail: remove on an empty
                    // company code, otherwise count by Id; idString is not consulted.
                    try
                    {
                        Model.EstimateHeader locObject = (Model.EstimateHeader)vEntity;
                        if (string.IsNullOrEmpty(locObject.CompanyCode.ToString()))
                        {
                            // An entity without a company code leaves the manager here, before any
                            // query.
                            RemoveEntityFromManager(locObject);
                        }
                        else
                        {
                            EntityList<Model.EstimateHeader> vEntityList = new EntityList<Model.EstimateHeader>();
                            RdbQuery vQuery = new RdbQuery(typeof(Model.EstimateHeader));
                            vQuery.AddClause(CompanyCodeClause);
                            vQuery.AddClause(EstimateHeaderDataRow.IdEntityColumn, EntityQueryOp.EQ, locObject.Id);

                            vEntityList.ReplaceRange(mPersMgr.GetEntities<Model.EstimateHeader>(vQuery, queryStrategy));

                            // Two or more rows with the header's Id send it to its own generator.
                            if (vEntityList.Count > 1)
                            {
                                cDebug.log_PersistenceHelper("Duplicate PK found. EntityType: EstimateHeader. PK: " + locObject.Id.ToString());
                                GenPrimaryKey_EstimateHeader(mPersMgr, locObject);   // EstimateHeader supports changes on the back end.
                            }
                        }
                    }
                    catch { }
                }
                #endregion
                #region "else if (vEntity.GetType() == typeof(EstimateWork))"
                else if (vEntity.GetType() == typeof(Model.EstimateWork))
                {
                    // EstimateWork mirrors EstimateDetail: remove on an empty company code, else
                    // count by Id, with no idString test.
                    try
                    {
                        Model.EstimateWork locObject = (Model.EstimateWork)vEntity;
                        if (string.IsNullOrEmpty(locObject.CompanyCode.ToString()))
                        {
                            // Removal ends the branch for an entity without a company code.
                            RemoveEntityFromManager(locObject);
                        }
                        else
                        {
                            EntityList<Model.EstimateWork> vEntityList = new EntityList<Model.EstimateWork>();
                            RdbQuery vQuery = new RdbQuery(typeof(Model.EstimateWork));
                            vQuery.AddClause(CompanyCodeClause);
                            vQuery.AddClause(EstimateWorkDataRow.IdEntityColumn, EntityQueryOp.EQ, locObject.Id);

                            vEntityList.ReplaceRange(mPersMgr.GetEntities<Model.EstimateWork>(vQuery, queryStrategy));

                            if (vEntityList.Count > 1)
                            {
                                cDebug.log_PersistenceHelper("Duplicate PK found. EntityType: EstimateWork. PK: " + locObject.Id.ToString());
                                // A clash gets a new Id from GenerateId.
                                mPersMgr.GenerateId(locObject, EstimateWorkDataRow.IdEntityColumn);
                            }
                        }
                    }
                    catch { }
                }
                #endregion
                #region "else if (vEntity.GetType() == typeof(GiftCardCharge))"
                else if (vEntity.GetType() == typeof(Model.GiftCardCharge))
                {
                    // GiftCardCharge uses the basic count check on Id, with no company-code or
                    // idString test.
                    try
                    {
                        Model.GiftCardCharge locObject = (Model.GiftCardCharge)vEntity;
                        EntityList<Model.GiftCardCharge> vEntityList = new EntityList<Model.GiftCardCharge>();
                        RdbQuery vQuery = new RdbQuery(typeof(Model.GiftCardCharge));
                        vQuery.AddClause(CompanyCodeClause);
                        vQuery.AddClause(GiftCardChargeDataRow.IdEntityColumn, EntityQueryOp.EQ, locObject.Id);

                        vEntityList.ReplaceRange(mPersMgr.GetEntities<Model.GiftCardCharge>(vQuery, queryStrategy));

                        if (vEntityList.Count > 1)
                        {
                            cDebug.log_PersistenceHelper("Duplicate PK found. EntityType: GiftCardCharge. PK: " + locObject.Id.ToString());
                            // The type's own GenPrimaryKey_GiftCardCharge handles the new key.
                            GenPrimaryKey_GiftCardCharge(mPersMgr, locObject);
                        }
                    }
                    catch { }
                }
                #endregion
                #region "else if (vEntity.GetType() == typeof(GiftCardHeader))"
                else if (vEntity.GetType() == typeof(Model.GiftCardHeader))
                {
                    // GiftCardHeader uses the basic count check on Id.
                    try
                    {
                        Model.GiftCardHeader locObject = (Model.GiftCardHeader)vEntity;
                        EntityList<Model.GiftCardHeader> vEntityList = new EntityList<Model.GiftCardHeader>();
                        RdbQuery vQuery = new RdbQuery(typeof(Model.GiftCardHeader));
                        vQuery.AddClause(CompanyCodeClause);
                        vQuery.AddClause(GiftCardHeaderDataRow.IdEntityColumn, EntityQueryOp.EQ, locObject.Id);

                        vEntityList.ReplaceRange(mPersMgr.GetEntities<Model.GiftCardHeader>(vQuery, queryStrategy));

                        if (vEntityList.Count > 1)
                        {
                            cDebug.log_PersistenceHelper("Duplicate PK found. EntityType: GiftCardHeader. PK: " + locObject.Id.ToString());
                            // A clash is settled by GenPrimaryKey_GiftCardHeader.
                            GenPrimaryKey_GiftCardHeader(mPersMgr, locObject);
                        }
                    }
                    catch { }
                }
                #endregion
                #region "else if (vEntity.GetType() == typeof(GiftCardTender))"
                else if (vEntity.GetType() == typeof(Model.GiftCardTender))
                {
                    // GiftCardTender uses the basic count check on Id.
                    try
                    {
                        Model.GiftCardTender locObject = (Model.GiftCardTender)vEntity;
                        EntityList<Model.GiftCardTender> vEntityList = new EntityList<Model.GiftCardTender>();
                        RdbQuery vQuery = new RdbQuery(typeof(Model.GiftCardTender));
                        vQuery.AddClause(CompanyCodeClause);
                        vQuery.AddClause(GiftCardTenderDataRow.IdEntityColumn, EntityQueryOp.EQ, locObject.Id);

                        vEntityList.ReplaceRange(mPersMgr.GetEntities<Model.GiftCardTender>(vQuery, queryStrategy));

                        if (vEntityList.Count > 1)
                        {
                            cDebug.log_PersistenceHelper("Duplicate PK found. EntityType: GiftCardTender. PK: " + locObject.Id.ToString());
                            // A clash is settled by GenPrimaryKey_GiftCardTender.
                            GenPrimaryKey_GiftCardTender(mPersMgr, locObject);
                        }
                    }
                    catch { }
                }
                #endregion
                #region "else if (vEntity.GetType() == typeof(InvAvgCost))"
                else if (vEntity.GetType() == typeof(Model.InvAvgCost))
                {
                    // InvAvgCost has no key check at all: any entity of this type reaching here is
                    // passed to RemoveEntityFromManager, whatever its key, state or idString.
                    try
                    {
                        Model.InvAvgCost locObject = (Model.InvAvgCost)vEntity;

                        RemoveEntityFromManager(locObject);
                    }
                    catch { }
                }
                #endregion
                #region "else if (vEntity.GetType() == typeof(Inventory))"
                else if (vEntity.GetType() == typeof(Model.Inventory))
                {
                    // Inventory is handled by row state. An Added item is counted by ItemNum and
                    // re-keyed on a clash, while any other item may only be removed.
                    try
                    {
                        Model.Inventory newObject = (Model.Inventory)vEntity;

                        // This duplicate PK check is run against the cache not the DB.
                        // This fixes the issue of slow loading Requested Stock Order (An Inventory Detached Query) when there is a duplicate Inventory Item.
                        // We know the duplicate was not entered in the cache because the newest one has a RowState = Added.
                        if (newObject.RowState == DataRowState.Added)
                        {
                            EntityList<Model.Inventory> vEntityList = new EntityList<Model.Inventory>();
                            // The lookup goes through cInventory.GetInventory by ItemNum with
                            // CacheOnly, whatever queryStrategy the caller passed, and without
                            // mPersMgr, so the count reflects the cache that helper reads.
                            vEntityList.ReplaceRange(cInventory.GetInventory(newObject.ItemNum, QueryStrategy.CacheOnly));

                            // Example: the new item "ABC-1" and a cached item "ABC-1" give a count
                            // of 2, so GenPrimaryKey_Inventory assigns the new one a different
                            // key.
                            if (vEntityList.Count > 1)
                            {
                                cDebug.log_PersistenceHelper("Duplicate PK found. EntityType: Inventory. PK: " + newObject.ItemNum.ToString());
                                cPersistenceHelper.GenPrimaryKey_Inventory(mPersMgr, newObject);
                            }
                        }
                        else
                        {
                            // An Inventory entity that is not Added never gets a new key; it is
                            // removed only when RowErrorNotBlank returns true for it, otherwise it
                            // stays in the manager unchanged.
                            if (RowErrorNotBlank(newObject))
                            {
                                RemoveEntityFromManager(newObject);
                            }
                        }
                    }
                    catch { }
                }
                #endregion
                #region "else if (vEntity.GetType() == typeof(InvGroup))"
                else if (vEntity.GetType() == typeof(Model.InvGroup))
                {
                    // InvGroup follows the Inventory split: an Added group is counted by
                    // InvGroupId and re-keyed on a clash, and any other group may only be removed.
                    try
                    {
                        Model.InvGroup newObject = (Model.InvGroup)vEntity;
                        if (newObject.RowState == DataRowState.Added)
                        {
                            EntityList<Model.InvGroup> vEntityList = new EntityList<Model.InvGroup>();
                            // The count comes from the GetInvGroup helper with the caller's
                            // manager and strategy instead of an inline RdbQuery.
                            vEntityList.ReplaceRange(GetInvGroup(mPersMgr, newObject.InvGroupId, queryStrategy));

                            if (vEntityList.Count > 1)
                            {
                                cDebug.log_PersistenceHelper("Duplicate PK found. EntityType: InvGroup. PK: " + newObject.InvGroupId.ToString());
                                // The generic GenPrimaryKey is told which column to fill, here
                                // InvGroupId.
                                GenPrimaryKey(mPersMgr, newObject, InvGroupDataRow.InvGroupIdEntityColumn);
                            }
                        }
                        else
                        {
                            // For a non-Added group the only possible action is removal, gated by
                            // RowErrorNotBlank.
                            if (RowErrorNotBlank(newObject))
                            {
                                RemoveEntityFromManager(newObject);
                            }
                        }
                    }
                    catch { }
                }
                #endregion
                #region "else if (vEntity.GetType() == typeof(InvKitItems))"
                else if (vEntity.GetType() == typeof(Model.InvKitItems))
                {
                    // InvKitItems checks only Added entities; a Modified or Unchanged kit item
                    // falls past every test and is left as it is.
                    try
                    {
                        Model.InvKitItems newObject = (Model.InvKitItems)vEntity;

                        if (newObject.RowState == DataRowState.Added)
                        {

                            EntityList<Model.InvKitItems> vEntityList = new EntityList<Model.InvKitItems>();
                            RdbQuery vQuery = new RdbQuery(typeof(Model.InvKitItems));
                            vQuery.AddClause(CompanyCodeClause);
                            // The count is by Id with the company clause, under the caller's
                            // strategy.
                            vQuery.AddClause(InvKitItemsDataRow.IdEntityColumn, EntityQueryOp.EQ, newObject.Id);

                            vEntityList.ReplaceRange(mPersMgr.GetEntities<Model.InvKitItems>(vQuery, queryStrategy));

                            if (vEntityList.Count > 1)
                            {
                                cDebug.log_PersistenceHelper("Duplicate PK found. EntityType: InvKitItems. PK: " + newObject.Id.ToString());
                                // Two or more matches re-key through the generic GenPrimaryKey on
                                // the Id column.
                                GenPrimaryKey(mPersMgr, newObject, InvKitItemsDataRow.IdEntityColumn);
                            }
                            else
                            {
                                // Here the row-error removal sits inside the Added branch and is
                                // reached when at most one row matched, unlike Inventory and
                                // InvGroup, where it applies to entities that are not Added.
                                if (RowErrorNotBlank(newObject))
                                {
                                    RemoveEntityFromManager(newObject);
                                }
                            }
                        }
                    }
                    catch { }
                }
                #endregion
                #region "else if (vEntity.GetType() == typeof(InvPiTemplate))"
                else if (vEntity.GetType() == typeof(Model.InvPiTemplate))
                {
                    // InvPiTemplate has the same layout as InvKitItems: only Added entities are
                    // examined, and those that are not re-keyed may be removed on a row error.
                    try
                    {
                        Model.InvPiTemplate newObject = (Model.InvPiTemplate)vEntity;
                        if (newObject.RowState == DataRowState.Added)
                        {
                            EntityList<Model.InvPiTemplate> vEntityList = new EntityList<Model.InvPiTemplate>();
                            RdbQuery vQuery = new RdbQuery(typeof(Model.InvPiTemplate));
                            vQuery.AddClause(CompanyCodeClause);
                            // The count matches the Id together with the company clause.
                            vQuery.AddClause(InvPiTemplateDataRow.IdEntityColumn, EntityQueryOp.EQ, newObject.Id);

                            vEntityList.ReplaceRange(mPersMgr.GetEntities<Model.InvPiTemplate>(vQuery, queryStrategy));

                            if (vEntityList.Count > 1)
                            {
                                cDebug.log_PersistenceHelper("Duplicate PK found. EntityType: InvPiTemplate. PK: " + newObject.Id.ToString());
                                // A clash re-keys the Id column through the generic GenPrimaryKey.
                                GenPrimaryKey(mPersMgr, newObject, InvPiTemplateDataRow.IdEntityColumn);
                            }
                            else
                            {
                                // With no clash found, an Added template that reports a row error
                                // through RowErrorNotBlank is removed rather than kept.
                                if (RowErrorNotBlank(newObject))
                                {
                                    RemoveEntityFromManager(newObject);
                                }
                            }
                        }
                    }
                    catch { }
                }
                #endregion
                #region "else if (vEntity.GetType() == typeof(InvQtyAudit))"
                else if (vEntity.GetType() == typeof(Model.InvQtyAudit))
                {
                    // InvQtyAudit uses the three-way order: empty company code removes, a matching
                    // idString re-keys at once, and otherwise rows are counted.
                    try
                    {
                        Model.InvQtyAudit locObject = (Model.InvQtyAudit)vEntity;

                        if (string.IsNullOrEmpty(locObject.CompanyCode.ToString()))
                        {
                            RemoveEntityFromManager(locObject);
                        }
                        else if (locObject.Id.ToString() == idString && idString != "")
                        {
                            cDebug.log_PersistenceHelper("Duplicate PK found. EntityType: " + locObject.GetType().ToString() + ". PK: " + locObject.Id.ToString());
                            // Direct path: the Id text equals a non-empty idString, so
                            // GenPrimaryKey_InvQtyAudit runs without a query.
                            GenPrimaryKey_InvQtyAudit(mPersMgr, locObject);
                        }
                        else
                        {
                            EntityList<Model.InvQtyAudit> vEntityList = new EntityList<Model.InvQtyAudit>();
                            RdbQuery vQuery = new RdbQuery(typeof(Model.InvQtyAudit));
                            vQuery.AddClause(CompanyCodeClause);
                            // Count path: rows with the same Id, the company clause and the
                            // caller's strategy.
                            vQuery.AddClause(InvQtyAuditDataRow.IdEntityColumn, EntityQueryOp.EQ, locObject.Id);

                            vEntityList.ReplaceRange(mPersMgr.GetEntities<Model.InvQtyAudit>(vQuery, queryStrategy));

                            if (vEntityList.Count > 1)
                            {
                                cDebug.log_PersistenceHelper("Duplicate PK found. EntityType: InvQtyAudit. PK: " + locObject.Id.ToString());
                                GenPrimaryKey_InvQtyAudit(mPersMgr, locObject);    // InvQtyAudit supports changes on the back end.
                            }
                        }
                    }
                    catch { }
                }
                #endregion
                #region "else if (vEntity.GetType() == typeof(InvSN))"
                else if (vEntity.GetType() == typeof(Model.InvSN))
                {
                    // InvSN uses the three-way order with InvSNId as the key column.
                    try
                    {
                        Model.InvSN locObject = (Model.InvSN)vEntity;

                        if (string.IsNullOrEmpty(locObject.CompanyCode.ToString()))
                        {
                            RemoveEntityFromManager(locObject);
                        }
                        else if (locObject.InvSNId.ToString() == idString && idString != "")
                        {
                            cDebug.log_PersistenceHelper("Duplicate PK found. EntityType: " + locObject.GetType().ToString() + ". PK: " + locObject.InvSNId.ToString());
                            // Example: InvSNId 4410 and idString "4410" re-key directly through
                            // GenPrimaryKey_InvSN.
                            GenPrimaryKey_InvSN(mPersMgr, locObject);
                        }
                        else
                        {
                            EntityList<Model.InvSN> vEntityList = new EntityList<Model.InvSN>();
                            RdbQuery vQuery = new RdbQuery(typeof(Model.InvSN));
                            vQuery.AddClause(CompanyCodeClause);
                            // The fallback compares the InvSNId column, matching the key the
                            // direct path tested.
                            vQuery.AddClause(InvSNDataRow.InvSNIdEntityColumn, EntityQueryOp.EQ, locObject.InvSNId);

                            vEntityList.ReplaceRange(mPersMgr.GetEntities<Model.InvSN>(vQuery, queryStrategy));

                            if (vEntityList.Count > 1)
                            {
                                cDebug.log_PersistenceHelper("Duplicate PK found. EntityType: InvSn. PK: " + locObject.InvSNId.ToString());
                                GenPrimaryKey_InvSN(mPersMgr, locObject);   // InvSN supports changes on the back end.
                            }
                        }
                    }
                    catch { }
                }
                #endregion
                #region "else if (vEntity.GetType() == typeof(InvStoreQuantity))"
                else if (vEntity.GetType() == typeof(Model.InvStoreQuantity))
                {
                    // InvStoreQuantity uses the three-way order; its count query starts from
                    // cInvStoreQuantity.newRdbQuery instead of a bare RdbQuery of the type.
                    try
                    {
                        Model.InvStoreQuantity locObject = (Model.InvStoreQuantity)vEntity;

                        if (string.IsNullOrEmpty(locObject.CompanyCode.ToString()))
                        {
                            RemoveEntityFromManager(locObject);
                        }
                        else if (locObject.Id.ToString() == idString && idString != "")
                        {
                            cDebug.log_PersistenceHelper("Duplicate PK found. EntityType: " + locObject.GetType().ToString() + ". PK: " + locObject.Id.ToString());
                            // Direct path: a matching non-empty idString re-keys through
                            // GenPrimaryKey_InvStoreQuantity with no query.
                            GenPrimaryKey_InvStoreQuantity(mPersMgr, locObject);
                        }
                        else
                        {
                            EntityList<Model.InvStoreQuantity> vEntityList = new EntityList<Model.InvStoreQuantity>();
                            // Clauses are added to the query that newRdbQuery returns, so whatever
                            // that helper already put on it also limits the count.
                            RdbQuery vQuery = cInvStoreQuantity.newRdbQuery();
                            vQuery.AddClause(CompanyCodeClause);
                            vQuery.AddClause(InvStoreQuantityDataRow.IdEntityColumn, EntityQueryOp.EQ, locObject.Id);

                            vEntityList.ReplaceRange(mPersMgr.GetEntities<Model.InvStoreQuantity>(vQuery, queryStrategy));

                            if (vEntityList.Count > 1)
                            {
                                cDebug.log_PersistenceHelper("Duplicate PK found. EntityType: InvStoreQuantity. PK: " + locObject.Id.ToString());
                                GenPrimaryKey_InvStoreQuantity(mPersMgr, locObject);    // InvStoreQuantity supports changes on the back end.
                            }
                        }
                    }
                    catch { }
                }
                #endregion
                #region "else if (vEntity.GetType() == typeof(InvVend))"
                else if (vEntity.GetType() == typeof(Model.InvVend))
                {
                    // InvVend uses the three-way order, but its count always reads the cache only.
                    try
                    {
                        Model.InvVend locObject = (Model.InvVend)vEntity;

                        if (string.IsNullOrEmpty(locObject.CompanyCode.ToString()))
                        {
                            // The entity is removed through the vEntity reference; it is the same
                            // object as locObject.
                            RemoveEntityFromManager(vEntity);
                        }
                        else if (locObject.Id.ToString() == idString && idString != "")
                        {
                            cDebug.log_PersistenceHelper("Duplicate PK found. EntityType: " + locObject.GetType().ToString() + ". PK: " + locObject.Id.ToString());
                            // Direct path: a matching non-empty idString re-keys through
                            // GenPrimaryKey_InvVend.
                            GenPrimaryKey_InvVend(mPersMgr, locObject);
                        }
                        else
                        {
                            EntityList<Model.InvVend> vEntityList = new EntityList<Model.InvVend>();
                            RdbQuery vQuery = new RdbQuery(typeof(Model.InvVend));
                            vQuery.AddClause(CompanyCodeClause);
                            vQuery.AddClause(InvVendDataRow.IdEntityColumn, EntityQueryOp.EQ, locObject.Id);

                            // QueryStrategy.CacheOnly is fixed here in place of the caller's
                            // queryStrategy, so only cached InvVend rows are counted, whatever the
                            // caller asked for.
                            vEntityList.ReplaceRange(mPersMgr.GetEntities<Model.InvVend>(vQuery, QueryStrategy.CacheOnly));

                            if (vEntityList.Count > 1)
                            {
                                cDebug.log_PersistenceHelper("Duplicate PK found. EntityType: InvVend. PK: " + locObject.Id.ToString());
                                GenPrimaryKey_InvVend(mPersMgr, locObject);    // InvVend supports changes on the back end.
                            }
                        }
                    }
                    catch { }
                }
                #endregion
                #region "else if (vEntity.GetType() == typeof(Loyalty))"
                else if (vEntity.GetType() == typeof(Model.Loyalty))
                {
                    // Loyalty uses the three-way order with a cache-only count, like InvVend.
                    try
                    {
                        Model.Loyalty locObject = (Model.Loyalty)vEntity;

                        if (string.IsNullOrEmpty(locObject.CompanyCode.ToString()))
                        {
                            RemoveEntityFromManager(vEntity);
                        }
                        else if (locObject.Id.ToString() == idString && idString != "")
                        {
                            cDebug.log_PersistenceHelper("Duplicate PK found. EntityType: " + locObject.GetType().ToString() + ". PK: " + locObject.Id.ToString());
                            // Direct path uses the generic GenPrimaryKey on the Id column rather
                            // than a type-specific helper.
                            GenPrimaryKey(mPersMgr, locObject, LoyaltyDataRow.IdEntityColumn);
                        }
                        else
                        {
                            EntityList<Model.Loyalty> vEntityList = new EntityList<Model.Loyalty>();
                            RdbQuery vQuery = new RdbQuery(typeof(Model.Loyalty));
                            vQuery.AddClause(CompanyCodeClause);
                            vQuery.AddClause(LoyaltyDataRow.IdEntityColumn, EntityQueryOp.EQ, locObject.Id);

                            // Cache-only regardless of the argument: a clash with a stored row
                            // that is not cached is not counted here.
                            vEntityList.ReplaceRange(mPersMgr.GetEntities<Model.Loyalty>(vQuery, QueryStrategy.CacheOnly));

                            if (vEntityList.Count > 1)
                            {
                                cDebug.log_PersistenceHelper("Duplicate PK found. EntityType: Loyalty. PK: " + locObject.Id.ToString());
                                GenPrimaryKey(mPersMgr, locObject, LoyaltyDataRow.IdEntityColumn);
                            }
                        }
                    }
                    catch { }
                }
                #endregion
                #region "else if (vEntity.GetType() == typeof(LoyaltyRule))"
                else if (vEntity.GetType() == typeof(Model.LoyaltyRule))
                {
                    // LoyaltyRule repeats the Loyalty branch exactly, with its own Id column.
                    try
                    {
                        Model.LoyaltyRule locObject = (Model.LoyaltyRule)vEntity;

                        if (string.IsNullOrEmpty(locObject.CompanyCode.ToString()))
                        {
                            RemoveEntityFromManager(vEntity);
                        }
                        else if (locObject.Id.ToString() == idString && idString != "")
                        {
                            cDebug.log_PersistenceHelper("Duplicate PK found. EntityType: " + locObject.GetType().ToString() + ". PK: " + locObject.Id.ToString());
                            // A matching non-empty idString re-keys through GenPrimaryKey on
                            // LoyaltyRule's Id column.
                            GenPrimaryKey(mPersMgr, locObject, LoyaltyRuleDataRow.IdEntityColumn);
                        }
                        else
                        {
                            EntityList<Model.LoyaltyRule> vEntityList = new EntityList<Model.LoyaltyRule>();
                            RdbQuery vQuery = new RdbQuery(typeof(Model.LoyaltyRule));
                            vQuery.AddClause(CompanyCodeClause);
                            vQuery.AddClause(LoyaltyRuleDataRow.IdEntityColumn, EntityQueryOp.EQ, locObject.Id);

                            // As with Loyalty, only cached rows are counted, since CacheOnly
                            // replaces queryStrategy.
                            vEntityList.ReplaceRange(mPersMgr.GetEntities<Model.LoyaltyRule>(vQuery, QueryStrategy.CacheOnly));

                            if (vEntityList.Count > 1)
                            {
                                cDebug.log_PersistenceHelper("Duplicate PK found. EntityType: LoyaltyRule. PK: " + locObject.Id.ToString());
                                GenPrimaryKey(mPersMgr, locObject, LoyaltyRuleDataRow.IdEntityColumn);
                            }
                        }
                    }
                    catch { }
                }
                #endregion
                #region "else if (vEntity.GetType() == typeof(PackagesGroup))"
                else if (vEntity.GetType() == typeof(Model.PackagesGroup))
                {
                    // PackagesGroup uses the basic count check on Id.
                    try
                    {
                        Model.PackagesGroup locObject = (Model.PackagesGroup)vEntity;
                        EntityList<Model.PackagesGroup> vEntityList = new EntityList<Model.PackagesGroup>();
                        RdbQuery vQuery = new RdbQuery(typeof(Model.PackagesGroup));
                        vQuery.AddClause(CompanyCodeClause);
                        vQuery.AddClause(PackagesGroupDataRow.IdEntityColumn, EntityQueryOp.EQ, locObject.Id);

                        vEntityList.ReplaceRange(mPersMgr.GetEntities<Model.PackagesGroup>(vQuery, queryStrategy));

                        if (vEntityList.Count > 1)
                        {
                            cDebug.log_PersistenceHelper("Duplicate PK found. EntityType: PackagesGroup. PK: " + locObject.Id.ToString());
                            // A clash gets a new Id from GenerateId.
                            mPersMgr.GenerateId(locObject, PackagesGroupDataRow.IdEntityColumn);
                        }
                    }
                    catch { }
                }
                #endregion
                #region "else if (vEntity.GetType() == typeof(PackagesItem))"
                else if (vEntity.GetType() == typeof(Model.PackagesItem))
                {
                    // PackagesItem uses the basic count check on Id.
                    try
                    {
                        Model.PackagesItem locObject = (Model.PackagesItem)vEntity;
                        EntityList<Model.PackagesItem> vEntityList = new EntityList<Model.PackagesItem>();
                        RdbQuery vQuery = new RdbQuery(typeof(Model.PackagesItem));
                        vQuery.AddClause(CompanyCodeClause);
                        vQuery.AddClause(PackagesItemDataRow.IdEntityColumn, EntityQueryOp.EQ, locObject.Id);

                        vEntityList.ReplaceRange(mPersMgr.GetEntities<Model.PackagesItem>(vQuery, queryStrategy));

                        if (vEntityList.Count > 1)
                        {
                            cDebug.log_PersistenceHelper("Duplicate PK found. EntityType: PackagesItem. PK: " + locObject.Id.ToString());
                            // A clash gets a new Id from GenerateId.
                            mPersMgr.GenerateId(locObject, PackagesItemDataRow.IdEntityColumn);
                        }
                    }
                    catch { }
                }
                #endregion
                #region "else if (vEntity.GetType() == typeof(PODetail))"
                else if (vEntity.GetType() == typeof(Model.PODetail))
                {
                    // PODetail counts rows by Id only.
                    try
                    {
                        Model.PODetail locObject = (Model.PODetail)vEntity;
                        EntityList<Model.PODetail> vEntityList = new EntityList<Model.PODetail>();
                        RdbQuery vQuery = new RdbQuery(typeof(Model.PODetail));
                        // No CompanyCodeClause is added here, so rows of every company code with
                        // this Id are counted.
                        vQuery.AddClause(PODetailDataRow.IdEntityColumn, EntityQueryOp.EQ, locObject.Id);

                        vEntityList.ReplaceRange(mPersMgr.GetEntities<Model.PODetail>(vQuery, queryStrategy));

                        if (vEntityList.Count > 1)
                        {
                            cDebug.log_PersistenceHelper("Duplicate PK found. EntityType: PODetail. PK: " + locObject.Id.ToString());
                            // Two or more matches send the detail to GenPrimaryKey_PODetail.
                            GenPrimaryKey_PODetail(mPersMgr, locObject);   // PODetail supports changes on the back end.
                        }
                    }
                    catch { }
                }
                #endregion
                #region "else if (vEntity.GetType() == typeof(POHeader))"
                else if (vEntity.GetType() == typeof(Model.POHeader))
                {
                    // POHeader uses the basic count check on Id, with the company clause.
                    try
                    {
                        Model.POHeader locObject = (Model.POHeader)vEntity;
                        EntityList<Model.POHeader> vEntityList = new EntityList<Model.POHeader>();
                        RdbQuery vQuery = new RdbQuery(typeof(Model.POHeader));
                        vQuery.AddClause(CompanyCodeClause);
                        vQuery.AddClause(POHeaderDataRow.IdEntityColumn, EntityQueryOp.EQ, locObject.Id);

                        vEntityList.ReplaceRange(mPersMgr.GetEntities<Model.POHeader>(vQuery, queryStrategy));

                        if (vEntityList.Count > 1)
                        {
                            cDebug.log_PersistenceHelper("Duplicate PK found. EntityType: POHeader. PK: " + locObject.Id.ToString());
                            // A clash is settled by GenPrimaryKey_POHeader.
                            GenPrimaryKey_POHeader(mPersMgr, locObject);   // POHeader supports changes on the back end.
                        }
                    }
                    catch { }
                }
                #endregion
                #region "else if (vEntity.GetType() == typeof(ReceiptCharge))"
                else if (vEntity.GetType() == typeof(Model.ReceiptCharge))
                {
                    // ReceiptCharge runs the count query first, then applies the idString test and
                    // the count test one after the other.
                    try
                    {
                        Model.ReceiptCharge locObject = (Model.ReceiptCharge)vEntity;
                        EntityList<Model.ReceiptCharge> vEntityList = new EntityList<Model.ReceiptCharge>();
                        RdbQuery vQuery = new RdbQuery(typeof(Model.ReceiptCharge));
                        vQuery.AddClause(CompanyCodeClause);
                        vQuery.AddClause(ReceiptChargeDataRow.IdEntityColumn, EntityQueryOp.EQ, locObject.Id);

                        vEntityList.ReplaceRange(mPersMgr.GetEntities<Model.ReceiptCharge>(vQuery, queryStrategy));

                        // The two tests are separate ifs, not else-if. When the Id text equals
                        // idString and more than one row matched, GenPrimaryKey_ReceiptCharge is
                        // called twice, once by each test.
                        if (locObject.Id.ToString() == idString && idString != "")
                        {
                            cDebug.log_PersistenceHelper("Duplicate PK found. EntityType: " + locObject.GetType().ToString() + ". PK: " + locObject.Id.ToString());
                            GenPrimaryKey_ReceiptCharge(mPersMgr, locObject);
                        }
                        // The count was taken before the first test ran, so this test uses the row
                        // set fetched for the original Id.
                        if (vEntityList.Count > 1)
                        {
                            cDebug.log_PersistenceHelper("Duplicate PK found. EntityType: ReceiptCharge. PK: " + locObject.Id.ToString());
                            GenPrimaryKey_ReceiptCharge(mPersMgr, locObject);   // ReceiptCharge supports changes on the back end.
                        }
                    }
                    catch { }
                }
                #endregion
                #region "else if (vEntity.GetType() == typeof(ReceiptDetail))"
                else if (vEntity.GetType() == typeof(Model.ReceiptDetail))
                {
                    // ReceiptDetail uses the same layout as ReceiptCharge: query first, then two
                    // independent tests.
                    try
                    {
                        Model.ReceiptDetail locObject = (Model.ReceiptDetail)vEntity;
                        EntityList<Model.ReceiptDetail> vEntityList = new EntityList<Model.ReceiptDetail>();
                        RdbQuery vQuery = new RdbQuery(typeof(Model.ReceiptDetail));
                        vQuery.AddClause(CompanyCodeClause);
                        vQuery.AddClause(ReceiptDetailDataRow.IdEntityColumn, EntityQueryOp.EQ, locObject.Id);

                        vEntityList.ReplaceRange(mPersMgr.GetEntities<Model.ReceiptDetail>(vQuery, queryStrategy));

                        // Example: Id 501, idString "501" and a count of 1 give exactly one call
                        // to GenPrimaryKey_ReceiptDetail; a count of 2 with a different idString
                        // also gives one.
                        if (locObject.Id.ToString() == idString && idString != "")
                        {
                            cDebug.log_PersistenceHelper("Duplicate PK found. EntityType: " + locObject.GetType().ToString() + ". PK: " + locObject.Id.ToString());
                            GenPrimaryKey_ReceiptDetail(mPersMgr, locObject);
                        }
                        // This test does not depend on the previous one, so both can fire for the
                        // same entity.
                        if (vEntityList.Count > 1)
                        {
                            cDebug.log_PersistenceHelper("Duplicate PK found. EntityType: ReceiptDetail. PK: " + locObject.Id.ToString());
                            GenPrimaryKey_ReceiptDetail(mPersMgr, locObject);   // ReceiptDetail supports changes on the back end.
                        }
                    }
                    catch { }
                }
                #endregion
                #region "else if (vEntity.GetType() == typeof(ReceiptHeader))"
                else if (vEntity.GetType() == typeof(Model.ReceiptHeader))
                {
                    // ReceiptHeader first looks for a whole repeated receipt and removes it with
                    // its added children; only if none is found does it fall back to the key
                    // checks.
                    try
                    {
                        Model.ReceiptHeader locObject = (Model.ReceiptHeader)vEntity;
                        // Set only when the whole receipt has been removed, and used below to skip
                        // the key checks for it.
                        bool duplicateDetected = false;

                        // If we find an exact duplicate, cancel further PM_Save calls and end Transient Failure Mode.
                        if (locObject.RowState == DataRowState.Added)
                        {
                            // cReceiptHeader.CheckDuplicate2 gets the manager and the header and
                            // returns whether it counts as a duplicate; only Added headers are
                            // tested.
                            bool duplicateFound = cReceiptHeader.CheckDuplicate2(mPersMgr, locObject);
                            if (duplicateFound)
                            {
                                // On a duplicate, only the added rows of the receipt are removed:
                                // details and staff first, then the charges of the added tenders,
                                // then those tenders, then the header itself. Children that are
                                // not Added stay in the manager.
                                PM_RemoveEntities_base(mPersMgr, locObject.ReceiptDetails.Where(x => x.RowState == DataRowState.Added).ToList());
                                PM_RemoveEntities_base(mPersMgr, locObject.ReceiptStaffs.Where(x => x.RowState == DataRowState.Added).ToList());
                                // The tender list is captured once, so the same set drives both
                                // the charge gathering and the later tender removal.
                                List<ReceiptTender> lstObject = locObject.ReceiptTenders.Where(x => x.RowState == DataRowState.Added).ToList();
                                List<ReceiptCharge> lstObject2 = new List<ReceiptCharge>();
                                foreach (ReceiptTender rt in lstObject)
                                {
                                    // Charges are collected through each tender's ReceiptCharges
                                    // before any tender is removed, so this list is complete when
                                    // the charges are removed ahead of their tenders.
                                    lstObject2.AddRange(rt.ReceiptCharges.Where(x => x.RowState == DataRowState.Added).ToList());
                                }
                                PM_RemoveEntities_base(mPersMgr, lstObject2);
                                PM_RemoveEntities_base(mPersMgr, lstObject);
                                mPersMgr.RemoveEntity(locObject);     // Not sure if this is needed because the PM_RemoveEntities above should do it.

                                // Marks that the receipt was removed, so the key checks below do
                                // not re-key a header that already left the manager.
                                duplicateDetected = true;
                            }
                        }

                        // Reached for headers that are not Added, and for Added headers that
                        // CheckDuplicate2 did not flag.
                        if (!duplicateDetected)
                        {
                            EntityList<Model.ReceiptHeader> vEntityList = new EntityList<Model.ReceiptHeader>();
                            RdbQuery vQuery = new RdbQuery(typeof(Model.ReceiptHeader));
                            vQuery.AddClause(CompanyCodeClause);
                            vQuery.AddClause(ReceiptHeaderDataRow.IdEntityColumn, EntityQueryOp.EQ, locObject.Id);
                            // The count is fetched before either test, under the caller's strategy
                            // and the company clause.
                            vEntityList.ReplaceRange(mPersMgr.GetEntities<Model.ReceiptHeader>(vQuery, queryStrategy));

                            // Unlike the other receipt branches, these tests are joined by else,
                            // so GenPrimaryKey_ReceiptHeader runs at most once. Example: Id 9001
                            // with idString "9001" is re-keyed by the text match alone, and the
                            // count is not consulted.
                            if (locObject.Id.ToString() == idString && idString != "")
                            {
                                cDebug.log_PersistenceHelper("Duplicate PK found. EntityType: " + locObject.GetType().ToString() + ". PK: " + locObject.Id.ToString());
                                GenPrimaryKey_ReceiptHeader(mPersMgr, locObject);
                            }
                            else if (vEntityList.Count > 1)
                            {
                                cDebug.log_PersistenceHelper("Duplicate PK found. EntityType: ReceiptHeader. PK: " + locObject.Id.ToString());
                                GenPrimaryKey_ReceiptHeader(mPersMgr, locObject);   // ReceiptHeader supports changes on the back end.
                            }
                        }
                    }
                    catch { }
                }
                #endregion
                #region "else if (vEntity.GetType() == typeof(ReceiptPackItem))"
                else if (vEntity.GetType() == typeof(Model.ReceiptPackItem))
                {
                    // ReceiptPackItem uses the basic count check on Id, with no idString test.
                    try
                    {
                        Model.ReceiptPackItem locObject = (Model.ReceiptPackItem)vEntity;
                        EntityList<Model.ReceiptPackItem> vEntityList = new EntityList<Model.ReceiptPackItem>();
                        RdbQuery vQuery = new RdbQuery(typeof(Model.ReceiptPackItem));
                        vQuery.AddClause(CompanyCodeClause);
                        vQuery.AddClause(ReceiptPackItemDataRow.IdEntityColumn, EntityQueryOp.EQ, locObject.Id);

                        vEntityList.ReplaceRange(mPersMgr.GetEntities<Model.ReceiptPackItem>(vQuery, queryStrategy));

                        if (vEntityList.Count > 1)
                        {
                            cDebug.log_PersistenceHelper("Duplicate PK found. EntityType: ReceiptPackItem. PK: " + locObject.Id.ToString());
                            // A clash is settled by GenPrimaryKey_ReceiptPackItem.
                            GenPrimaryKey_ReceiptPackItem(mPersMgr, locObject);    // ReceiptPackItem supports changes on the back end.
                        }
                    }
                    catch { }
                }
                #endregion
                #region "else if (vEntity.GetType() == typeof(ReceiptStaff))"
                else if (vEntity.GetType() == typeof(Model.ReceiptStaff))
                {
                    // ReceiptStaff uses the ReceiptCharge layout: query first, then two
                    // independent tests.
                    try
                    {
                        Model.ReceiptStaff locObject = (Model.ReceiptStaff)vEntity;
                        EntityList<Model.ReceiptStaff> vEntityList = new EntityList<Model.ReceiptStaff>();
                        RdbQuery vQuery = new RdbQuery(typeof(Model.ReceiptStaff));
                        vQuery.AddClause(CompanyCodeClause);
                        vQuery.AddClause(ReceiptStaffDataRow.IdEntityColumn, EntityQueryOp.EQ, locObject.Id);

                        vEntityList.ReplaceRange(mPersMgr.GetEntities<Model.ReceiptStaff>(vQuery, queryStrategy));

                        // A matching non-empty idString re-keys through GenPrimaryKey_ReceiptStaff
                        // whatever the count.
                        if (locObject.Id.ToString() == idString && idString != "")
                        {
                            cDebug.log_PersistenceHelper("Duplicate PK found. EntityType: " + locObject.GetType().ToString() + ". PK: " + locObject.Id.ToString());
                            GenPrimaryKey_ReceiptStaff(mPersMgr, locObject);
                        }
                        // A count above one also re-keys, so the generator can run twice when both
                        // tests hold.
                        if (vEntityList.Count > 1)
                        {
                            cDebug.log_PersistenceHelper("Duplicate PK found. EntityType: ReceiptStaff. PK: " + locObject.Id.ToString());
                            GenPrimaryKey_ReceiptStaff(mPersMgr, locObject);   // ReceiptStaff supports changes on the back end.
                        }
                    }
                    catch { }
                }
                #endregion
                #region "else if (vEntity.GetType() == typeof(ReceiptTender))"
                else if (vEntity.GetType() == typeof(Model.ReceiptTender))
                {
                    // ReceiptTender uses the same two independent tests, but both call
                    // GenPrimaryKey_ReceiptTender_Duplicate.
                    try
                    {
                        Model.ReceiptTender locObject = (Model.ReceiptTender)vEntity;
                        EntityList<Model.ReceiptTender> vEntityList = new EntityList<Model.ReceiptTender>();
                        RdbQuery vQuery = new RdbQuery(typeof(Model.ReceiptTender));
                        vQuery.AddClause(CompanyCodeClause);
                        vQuery.AddClause(ReceiptTenderDataRow.IdEntityColumn, EntityQueryOp.EQ, locObject.Id);

                        vEntityList.ReplaceRange(mPersMgr.GetEntities<Model.ReceiptTender>(vQuery, queryStrategy));

                        // The text match and the count are each enough on their own; when both
                        // hold the generator is called twice.
                        if (locObject.Id.ToString() == idString && idString != "")
                        {
                            cDebug.log_PersistenceHelper("Duplicate PK found. EntityType: " + locObject.GetType().ToString() + ". PK: " + locObject.Id.ToString());
                            GenPrimaryKey_ReceiptTender_Duplicate(mPersMgr, locObject);
                        }
                        if (vEntityList.Count > 1)
                        {
                            cDebug.log_PersistenceHelper("Duplicate PK found. EntityType: ReceiptTender. PK: " + locObject.Id.ToString());
                            GenPrimaryKey_ReceiptTender_Duplicate(mPersMgr, locObject);
                        }
                    }
                    catch { }
                }
                #endregion
                #region "else if (vEntity.GetType() == typeof(ReceivingDetail))"
                else if (vEntity.GetType() == typeof(Model.ReceivingDetail))
                {
                    // ReceivingDetail counts rows by Id only.
                    try
                    {
                        Model.ReceivingDetail locObject = (Model.ReceivingDetail)vEntity;
                        EntityList<Model.ReceivingDetail> vEntityList = new EntityList<Model.ReceivingDetail>();
                        RdbQuery vQuery = new RdbQuery(typeof(Model.ReceivingDetail));
                        // No company clause is added, so the count spans every company code.
                        vQuery.AddClause(ReceivingDetailDataRow.IdEntityColumn, EntityQueryOp.EQ, locObject.Id);

                        vEntityList.ReplaceRange(mPersMgr.GetEntities<Model.ReceivingDetail>(vQuery, queryStrategy));

                        if (vEntityList.Count > 1)
                        {
                            cDebug.log_PersistenceHelper("Duplicate PK found. EntityType: ReceivingDetail. PK: " + locObject.Id.ToString());
                            // A clash is settled by GenPrimaryKey_ReceivingDetail.
                            GenPrimaryKey_ReceivingDetail(mPersMgr, locObject);   // ReceivingDetail supports changes on the back end.
                        }
                    }
                    catch { }
                }
                #endregion
                #region "else if (vEntity.GetType() == typeof(ReceivingHeader))"
                else if (vEntity.GetType() == typeof(Model.ReceivingHeader))
                {
                    // ReceivingHeader, like ReceivingDetail, counts by Id only.
                    try
                    {
                        Model.ReceivingHeader locObject = (Model.ReceivingHeader)vEntity;
                        EntityList<Model.ReceivingHeader> vEntityList = new EntityList<Model.ReceivingHeader>();
                        RdbQuery vQuery = new RdbQuery(typeof(Model.ReceivingHeader));
                        // No CompanyCodeClause is added here, so rows of any company with this Id
                        // count toward the threshold.
                        vQuery.AddClause(ReceivingHeaderDataRow.IdEntityColumn, EntityQueryOp.EQ, locObject.Id);

                        vEntityList.ReplaceRange(mPersMgr.GetEntities<Model.ReceivingHeader>(vQuery, queryStrategy));

                        if (vEntityList.Count > 1)
                        {
                            cDebug.log_PersistenceHelper("Duplicate PK found. EntityType: ReceivingHeader. PK: " + locObject.Id.ToString());
                            // A clash is settled by GenPrimaryKey_ReceivingHeader.
                            GenPrimaryKey_ReceivingHeader(mPersMgr, locObject);   // ReceivingHeader supports changes on the back end.
                        }
                    }
                    catch { }
                }
                #endregion
                #region "else if (vEntity.GetType() == typeof(RequestStockDetail))"
                else if (vEntity.GetType() == typeof(Model.RequestStockDetail))
                {
                    // RequestStockDetail uses the basic count check on Id, with the company
                    // clause.
                    try
                    {
                        Model.RequestStockDetail locObject = (Model.RequestStockDetail)vEntity;
                        EntityList<Model.RequestStockDetail> vEntityList = new EntityList<Model.RequestStockDetail>();
                        RdbQuery vQuery = new RdbQuery(typeof(Model.RequestStockDetail));
                        vQuery.AddClause(CompanyCodeClause);
                        vQuery.AddClause(RequestStockDetailDataRow.IdEntityColumn, EntityQueryOp.EQ, locObject.Id);

                        vEntityList.ReplaceRange(mPersMgr.GetEntities<Model.RequestStockDetail>(vQuery, queryStrategy));

                        if (vEntityList.Count > 1)
                        {
                            cDebug.log_PersistenceHelper("Duplicate PK found. EntityType: RequestStockDetail. PK: " + locObject.Id.ToString());
                            // A clash gets a new Id from GenerateId, unlike its header, which has
                            // its own generator.
                            mPersMgr.GenerateId(locObject, RequestStockDetailDataRow.IdEntityColumn);
                        }
                    }
                    catch { }
                }
                #endregion
                #region "else if (vEntity.GetType() == typeof(RequestStockHeader))"
                else if (vEntity.GetType() == typeof(Model.RequestStockHeader))
                {
                    // RequestStockHeader uses the basic count check on Id.
                    try
                    {
                        Model.RequestStockHeader locObject = (Model.RequestStockHeader)vEntity;
                        EntityList<Model.RequestStockHeader> vEntityList = new EntityList<Model.RequestStockHeader>();
                        RdbQuery vQuery = new RdbQuery(typeof(Model.RequestStockHeader));
                        vQuery.AddClause(CompanyCodeClause);
                        vQuery.AddClause(RequestStockHeaderDataRow.IdEntityColumn, EntityQueryOp.EQ, locObject.Id);

                        vEntityList.ReplaceRange(mPersMgr.GetEntities<Model.RequestStockHeader>(vQuery, queryStrategy));

                        if (vEntityList.Count > 1)
                        {
                            cDebug.log_PersistenceHelper("Duplicate PK found. EntityType: RequestStockHeader. PK: " + locObject.Id.ToString());
                            // A clash is settled by GenPrimaryKey_RequestStockHeader.
                            GenPrimaryKey_RequestStockHeader(mPersMgr, locObject);   // RequestStockHeader supports changes on the back end.
                        }
                    }
                    catch { }
                }
                #endregion
                #region "else if (vEntity.GetType() == typeof(ReturnType))"
                else if (vEntity.GetType() == typeof(Model.ReturnType))
                {
                    // ReturnType uses the basic count check on Id.
                    try
                    {
                        Model.ReturnType locObject = (Model.ReturnType)vEntity;
                        EntityList<Model.ReturnType> vEntityList = new EntityList<Model.ReturnType>();
                        RdbQuery vQuery = new RdbQuery(typeof(Model.ReturnType));
                        vQuery.AddClause(CompanyCodeClause);
                        vQuery.AddClause(ReturnTypeDataRow.IdEntityColumn, EntityQueryOp.EQ, locObject.Id);

                        vEntityList.ReplaceRange(mPersMgr.GetEntities<Model.ReturnType>(vQuery, queryStrategy));

                        if (vEntityList.Count > 1)
                        {
                            cDebug.log_PersistenceHelper("Duplicate PK found. EntityType: ReturnType. PK: " + locObject.Id.ToString());
                            // A clash gets a new Id from GenerateId.
                            mPersMgr.GenerateId(locObject, ReturnTypeDataRow.IdEntityColumn);
                        }
                    }
                    catch { }
                }
                #endregion
                #region "else if (vEntity.GetType() == typeof(Role))"
                else if (vEntity.GetType() == typeof(Model.Role))
                {
                    // Role uses the basic count check on Id.
                    try
                    {
                        Model.Role locObject = (Model.Role)vEntity;
                        EntityList<Model.Role> vEntityList = new EntityList<Model.Role>();
                        RdbQuery vQuery = new RdbQuery(typeof(Model.Role));
                        vQuery.AddClause(CompanyCodeClause);
                        vQuery.AddClause(RoleDataRow.IdEntityColumn, EntityQueryOp.EQ, locObject.Id);

                        vEntityList.ReplaceRange(mPersMgr.GetEntities<Model.Role>(vQuery, queryStrategy));

                        if (vEntityList.Count > 1)
                        {
                            cDebug.log_PersistenceHelper("Duplicate PK found. EntityType: Role. PK: " + locObject.Id.ToString());
                            // A clash gets a new Id from GenerateId.
                            mPersMgr.GenerateId(locObject, RoleDataRow.IdEntityColumn);
                        }
                    }
                    catch { }
                }
                #endregion
                #region "else if (vEntity.GetType() == typeof(RoleRights))"
                else if (vEntity.GetType() == typeof(Model.RoleRights))
                {
                    // RoleRights is keyed by AssignId, which is both queried and regenerated.
                    try
                    {
                        Model.RoleRights locObject = (Model.RoleRights)vEntity;
                        EntityList<Model.RoleRights> vEntityList = new EntityList<Model.RoleRights>();
                        RdbQuery vQuery = new RdbQuery(typeof(Model.RoleRights));
                        vQuery.AddClause(CompanyCodeClause);
                        vQuery.AddClause(RoleRightsDataRow.AssignIdEntityColumn, EntityQueryOp.EQ, locObject.AssignId);

                        vEntityList.ReplaceRange(mPersMgr.GetEntities<Model.RoleRights>(vQuery, queryStrategy));

                        if (vEntityList.Count > 1)
                        {
                            cDebug.log_PersistenceHelper("Duplicate PK found. EntityType: RoleRights. PK: " + locObject.AssignId.ToString());
                            // GenerateId writes a new AssignId only when the AssignId appears in
                            // more than one row.
                            mPersMgr.GenerateId(locObject, RoleRightsDataRow.AssignIdEntityColumn);
                        }
                    }
                    catch { }
                }
                #endregion
                #region "else if (vEntity.GetType() == typeof(SaleCouponFilter))"
                else if (vEntity.GetType() == typeof(Model.SaleCouponFilter))
                {
                    // SaleCouponFilter uses the basic count check on Id.
                    try
                    {
                        Model.SaleCouponFilter locObject = (Model.SaleCouponFilter)vEntity;
                        EntityList<Model.SaleCouponFilter> vEntityList = new EntityList<Model.SaleCouponFilter>();
                        RdbQuery vQuery = new RdbQuery(typeof(Model.SaleCouponFilter));
                        vQuery.AddClause(CompanyCodeClause);
                        vQuery.AddClause(SaleCouponFilterDataRow.IdEntityColumn, EntityQueryOp.EQ, locObject.Id);

                        vEntityList.ReplaceRange(mPersMgr.GetEntities<Model.SaleCouponFilter>(vQuery, queryStrategy));

                        if (vEntityList.Count > 1)
                        {
                            cDebug.log_PersistenceHelper("Duplicate PK found. EntityType: SaleCouponFilter. PK: " + locObject.Id.ToString());
                            // A clash gets a new Id from GenerateId.
                            mPersMgr.GenerateId(locObject, SaleCouponFilterDataRow.IdEntityColumn);
                        }
                    }
                    catch { }
                }
                #endregion
                #region "else if (vEntity.GetType() == typeof(SaleCouponHeader))"
                else if (vEntity.GetType() == typeof(Model.SaleCouponHeader))
                {
                    // SaleCouponHeader uses the basic count check on Id.
                    try
                    {
                        Model.SaleCouponHeader locObject = (Model.SaleCouponHeader)vEntity;
                        EntityList<Model.SaleCouponHeader> vEntityList = new EntityList<Model.SaleCouponHeader>();
                        RdbQuery vQuery = new RdbQuery(typeof(Model.SaleCouponHeader));
                        vQuery.AddClause(CompanyCodeClause);
                        vQuery.AddClause(SaleCouponHeaderDataRow.IdEntityColumn, EntityQueryOp.EQ, locObject.Id);

                        vEntityList.ReplaceRange(mPersMgr.GetEntities<Model.SaleCouponHeader>(vQuery, queryStrategy));

                        if (vEntityList.Count > 1)
                        {
                            cDebug.log_PersistenceHelper("Duplicate PK found. EntityType: SaleCouponHeader. PK: " + locObject.Id.ToString());
                            // A clash gets a new Id from GenerateId.
                            mPersMgr.GenerateId(locObject, SaleCouponHeaderDataRow.IdEntityColumn);
                        }
                    }
                    catch { }
                }
                #endregion
                #region "else if (vEntity.GetType() == typeof(SaleCouponItems))"
                else if (vEntity.GetType() == typeof(Model.SaleCouponItems))
                {
                    // SaleCouponItems uses the basic count check on Id.
                    try
                    {
                        Model.SaleCouponItems locObject = (Model.SaleCouponItems)vEntity;
                        EntityList<Model.SaleCouponItems> vEntityList = new EntityList<Model.SaleCouponItems>();
                        RdbQuery vQuery = new RdbQuery(typeof(Model.SaleCouponItems));
                        vQuery.AddClause(CompanyCodeClause);
                        vQuery.AddClause(SaleCouponItemsDataRow.IdEntityColumn, EntityQueryOp.EQ, locObject.Id);

                        vEntityList.ReplaceRange(mPersMgr.GetEntities<Model.SaleCouponItems>(vQuery, queryStrategy));

                        if (vEntityList.Count > 1)
                        {
                            cDebug.log_PersistenceHelper("Duplicate PK found. EntityType: SaleCouponItems. PK: " + locObject.Id.ToString());
                            // A clash gets a new Id from GenerateId.
                            mPersMgr.GenerateId(locObject, SaleCouponItemsDataRow.IdEntityColumn);
                        }
                    }
                    catch { }
                }
                #endregion
                #region "else if (vEntity.GetType() == typeof(SecurityRights))"
                else if (vEntity.GetType() == typeof(Model.SecurityRights))
                {
                    // SecurityRights is keyed by RightsId; the count and the new key both use that
                    // column.
                    try
                    {
                        Model.SecurityRights locObject = (Model.SecurityRights)vEntity;
                        EntityList<Model.SecurityRights> vEntityList = new EntityList<Model.SecurityRights>();
                        RdbQuery vQuery = new RdbQuery(typeof(Model.SecurityRights));
                        vQuery.AddClause(CompanyCodeClause);
                        vQuery.AddClause(SecurityRightsDataRow.RightsIdEntityColumn, EntityQueryOp.EQ, locObject.RightsId);

                        vEntityList.ReplaceRange(mPersMgr.GetEntities<Model.SecurityRights>(vQuery, queryStrategy));

                        if (vEntityList.Count > 1)
                        {
                            cDebug.log_PersistenceHelper("Duplicate PK found. EntityType: SecurityRights. PK: " + locObject.RightsId.ToString());
                            // GenerateId writes a new RightsId on a clash.
                            mPersMgr.GenerateId(locObject, SecurityRightsDataRow.RightsIdEntityColumn);
                        }
                    }
                    catch { }
                }
                #endregion
                #region "else if (vEntity.GetType() == typeof(ServiceCharge))"
                else if (vEntity.GetType() == typeof(Model.ServiceCharge))
                {
                    // ServiceCharge uses the three-way order, with GenerateId on both re-key
                    // paths.
                    try
                    {
                        Model.ServiceCharge locObject = (Model.ServiceCharge)vEntity;

                        // An empty company-code text removes the entity before any key test.
                        if (string.IsNullOrEmpty(locObject.CompanyCode.ToString()))
                        {
                            RemoveEntityFromManager(locObject);
                        }
                        else if (locObject.Id.ToString() == idString && idString != "")
                        {
                            cDebug.log_PersistenceHelper("Duplicate PK found. EntityType: " + locObject.GetType().ToString() + ". PK: " + locObject.Id.ToString());
                            // Direct path: a matching non-empty idString gets a new Id from
                            // GenerateId without a query.
                            mPersMgr.GenerateId(locObject, ServiceChargeDataRow.IdEntityColumn);
                        }
                        else
                        {
                            EntityList<Model.ServiceCharge> vEntityList = new EntityList<Model.ServiceCharge>();
                            RdbQuery vQuery = new RdbQuery(typeof(Model.ServiceCharge));
                            vQuery.AddClause(CompanyCodeClause);
                            vQuery.AddClause(ServiceChargeDataRow.IdEntityColumn, EntityQueryOp.EQ, locObject.Id);

                            // Count path for entities that idString does not name.
                            vEntityList.ReplaceRange(mPersMgr.GetEntities<Model.ServiceCharge>(vQuery, queryStrategy));

                            if (vEntityList.Count > 1)
                            {
                                cDebug.log_PersistenceHelper("Duplicate PK found. EntityType: ServiceCharge. PK: " + locObject.Id.ToString());
                                mPersMgr.GenerateId(locObject, ServiceChargeDataRow.IdEntityColumn);
                            }
                        }
                    }
                    catch { }
                }
                #endregion
                #region "else if (vEntity.GetType() == typeof(ServiceDetail))"
                else if (vEntity.GetType() == typeof(Model.ServiceDetail))
                {
                    // ServiceDetail uses the three-way order with its own generator on both re-key
                    // paths.
                    try
                    {
                        Model.ServiceDetail locObject = (Model.ServiceDetail)vEntity;

                        if (string.IsNullOrEmpty(locObject.CompanyCode.ToString()))
                        {
                            RemoveEntityFromManager(locObject);
                        }
                        else if (locObject.Id.ToString() == idString && idString != "")
                        {
                            cDebug.log_PersistenceHelper("Duplicate PK found. EntityType: " + locObject.GetType().ToString() + ". PK: " + locObject.Id.ToString());
                            // Example: Id 612 and idString "612" call GenPrimaryKey_ServiceDetail
                            // at once; idString "613" leads to the count instead.
                            GenPrimaryKey_ServiceDetail(mPersMgr, locObject);
                        }
                        else
                        {
                            EntityList<Model.ServiceDetail> vEntityList = new EntityList<Model.ServiceDetail>();
                            RdbQuery vQuery = new RdbQuery(typeof(Model.ServiceDetail));
                            vQuery.AddClause(CompanyCodeClause);
                            // The count matches Id and the company clause under the caller's
                            // strategy.
                            vQuery.AddClause(ServiceDetailDataRow.IdEntityColumn, EntityQueryOp.EQ, locObject.Id);

                            vEntityList.ReplaceRange(mPersMgr.GetEntities<Model.ServiceDetail>(vQuery, queryStrategy));

                            if (vEntityList.Count > 1)
                            {
                                cDebug.log_PersistenceHelper("Duplicate PK found. EntityType: ServiceDetail. PK: " + locObject.Id.ToString());
                                GenPrimaryKey_ServiceDetail(mPersMgr, locObject);   // ServiceDetail supports changes on the back end.
                            }
                        }
                    }
                    catch { }
                }
                #endregion
                #region "else if (vEntity.GetType() == typeof(ServiceHeader))"
                else if (vEntity.GetType() == typeof(Model.ServiceHeader))
                {
                    // ServiceHeader uses the three-way order with GenPrimaryKey_ServiceHeader on
                    // both re-key paths.
                    try
                    {
                        Model.ServiceHeader locObject = (Model.ServiceHeader)vEntity;

                        if (string.IsNullOrEmpty(locObject.CompanyCode.ToString()))
                        {
                            // A header with an empty company-code text is removed, not compared.
                            RemoveEntityFromManager(locObject);
                        }
                        else if (locObject.Id.ToString() == idString && idString != "")
                        {
                            cDebug.log_PersistenceHelper("Duplicate PK found. EntityType: " + locObject.GetType().ToString() + ". PK: " + locObject.Id.ToString());
                            // Direct re-key when the Id text equals a non-empty idString.
                            GenPrimaryKey_ServiceHeader(mPersMgr, locObject);
                        }
                        else
                        {
                            EntityList<Model.ServiceHeader> vEntityList = new EntityList<Model.ServiceHeader>();
                            RdbQuery vQuery = new RdbQuery(typeof(Model.ServiceHeader));
                            vQuery.AddClause(CompanyCodeClause);
                            vQuery.AddClause(ServiceHeaderDataRow.IdEntityColumn, EntityQueryOp.EQ, locObject.Id);

                            vEntityList.ReplaceRange(mPersMgr.GetEntities<Model.ServiceHeader>(vQuery, queryStrategy));

                            if (vEntityList.Count > 1)
                            {
                                cDebug.log_PersistenceHelper("Duplicate PK found. EntityType: ServiceHeader. PK: " + locObject.Id.ToString());
                                GenPrimaryKey_ServiceHeader(mPersMgr, locObject);   // ServiceHeader supports changes on the back end.
                            }
                        }
                    }
                    catch { }
                }
                #endregion
                #region "else if (vEntity.GetType() == typeof(ServiceIntake))"
                else if (vEntity.GetType() == typeof(Model.ServiceIntake))
                {
                    // ServiceIntake uses the three-way order with GenPrimaryKey_ServiceIntake.
                    try
                    {
                        Model.ServiceIntake locObject = (Model.ServiceIntake)vEntity;

                        if (string.IsNullOrEmpty(locObject.CompanyCode.ToString()))
                        {
                            RemoveEntityFromManager(locObject);
                        }
                        else if (locObject.Id.ToString() == idString && idString != "")
                        {
                            cDebug.log_PersistenceHelper("Duplicate PK found. EntityType: " + locObject.GetType().ToString() + ". PK: " + locObject.Id.ToString());
                            // Direct re-key when the Id text equals a non-empty idString; no query
                            // runs on this path.
                            GenPrimaryKey_ServiceIntake(mPersMgr, locObject);
                        }
                        else
                        {
                            EntityList<Model.ServiceIntake> vEntityList = new EntityList<Model.ServiceIntake>();
                            RdbQuery vQuery = new RdbQuery(typeof(Model.ServiceIntake));
                            vQuery.AddClause(CompanyCodeClause);
                            vQuery.AddClause(ServiceIntakeDataRow.IdEntityColumn, EntityQueryOp.EQ, locObject.Id);

                            // The fallback count uses the caller's strategy and the company
                            // clause.
                            vEntityList.ReplaceRange(mPersMgr.GetEntities<Model.ServiceIntake>(vQuery, queryStrategy));

                            if (vEntityList.Count > 1)
                            {
                                cDebug.log_PersistenceHelper("Duplicate PK found. EntityType: ServiceItem. PK: " + locObject.Id.ToString());
                                GenPrimaryKey_ServiceIntake(mPersMgr, locObject);   // ServiceIntake supports changes on the back end.
                            }
                        }
                    }
                    catch { }
                }
                #endregion
                #region "else if (vEntity.GetType() == typeof(ServiceItem))"
                else if (vEntity.GetType() == typeof(Model.ServiceItem))
                {
                    // ServiceItem uses the three-way order with GenPrimaryKey_ServiceItem.
                    try
                    {
                        Model.ServiceItem locObject = (Model.ServiceItem)vEntity;

                        if (string.IsNullOrEmpty(locObject.CompanyCode.ToString()))
                        {
                            // Removal on an empty company code ends the branch.
                            RemoveEntityFromManager(locObject);
                        }
                        else if (locObject.Id.ToString() == idString && idString != "")
                        {
                            cDebug.log_PersistenceHelper("Duplicate PK found. EntityType: " + locObject.GetType().ToString() + ". PK: " + locObject.Id.ToString());
                            // Direct re-key when the Id text matches a non-empty idString.
                            GenPrimaryKey_ServiceItem(mPersMgr, locObject);
                        }
                        else
                        {
                            EntityList<Model.ServiceItem> vEntityList = new EntityList<Model.ServiceItem>();
                            RdbQuery vQuery = new RdbQuery(typeof(Model.ServiceItem));
                            vQuery.AddClause(CompanyCodeClause);
                            vQuery.AddClause(ServiceItemDataRow.IdEntityColumn, EntityQueryOp.EQ, locObject.Id);

                            vEntityList.ReplaceRange(mPersMgr.GetEntities<Model.ServiceItem>(vQuery, queryStrategy));

                            if (vEntityList.Count > 1)
                            {
                                cDebug.log_PersistenceHelper("Duplicate PK found. EntityType: ServiceItem. PK: " + locObject.Id.ToString());
                                GenPrimaryKey_ServiceItem(mPersMgr, locObject);   // ServiceItem supports changes on the back end.
                            }
                        }
                    }
                    catch { }
                }
                #endregion
                #region "else if (vEntity.GetType() == typeof(ServiceObject))"
                else if (vEntity.GetType() == typeof(Model.ServiceObject))
                {
                    // ServiceObject uses the three-way order with GenPrimaryKey_ServiceObject.
                    try
                    {
                        Model.ServiceObject locObject = (Model.ServiceObject)vEntity;

                        if (string.IsNullOrEmpty(locObject.CompanyCode.ToString()))
                        {
                            RemoveEntityFromManager(locObject);
                        }
                        else if (locObject.Id.ToString() == idString && idString != "")
                        {
                            cDebug.log_PersistenceHelper("Duplicate PK found. EntityType: " + locObject.GetType().ToString() + ". PK: " + locObject.Id.ToString());
                            // Direct re-key when the Id text matches a non-empty idString.
                            GenPrimaryKey_ServiceObject(mPersMgr, locObject);
                        }
                        else
                        {
                            EntityList<Model.ServiceObject> vEntityList = new EntityList<Model.ServiceObject>();
                            RdbQuery vQuery = new RdbQuery(typeof(Model.ServiceObject));
                            vQuery.AddClause(CompanyCodeClause);
                            vQuery.AddClause(ServiceObjectDataRow.IdEntityColumn, EntityQueryOp.EQ, locObject.Id);

                            // Fallback count of rows with this Id; a single match leaves the key
                            // as it is.
                            vEntityList.ReplaceRange(mPersMgr.GetEntities<Model.ServiceObject>(vQuery, queryStrategy));

                            if (vEntityList.Count > 1)
                            {
                                cDebug.log_PersistenceHelper("Duplicate PK found. EntityType: ServiceObject. PK: " + locObject.Id.ToString());
                                GenPrimaryKey_ServiceObject(mPersMgr, locObject);   // ServiceObject supports changes on the back end.
                            }
                        }
                    }
                    catch { }
                }
                #endregion
                #region "else if (vEntity.GetType() == typeof(ServiceTender))"
                else if (vEntity.GetType() == typeof(Model.ServiceTender))
                {
                    // ServiceTender uses the three-way order with GenPrimaryKey_ServiceTender.
                    try
                    {
                        Model.ServiceTender locObject = (Model.ServiceTender)vEntity;

                        if (string.IsNullOrEmpty(locObject.CompanyCode.ToString()))
                        {
                            RemoveEntityFromManager(locObject);
                        }
                        else if (locObject.Id.ToString() == idString && idString != "")
                        {
                            cDebug.log_PersistenceHelper("Duplicate PK found. EntityType: " + locObject.GetType().ToString() + ". PK: " + locObject.Id.ToString());
                            // Direct re-key when the Id text matches a non-empty idString.
                            GenPrimaryKey_ServiceTender(mPersMgr, locObject);
                        }
                        else
                        {
                            EntityList<Model.ServiceTender> vEntityList = new EntityList<Model.ServiceTender>();
                            RdbQuery vQuery = new RdbQuery(typeof(Model.ServiceTender));
                            vQuery.AddClause(CompanyCodeClause);
                            vQuery.AddClause(ServiceTenderDataRow.IdEntityColumn, EntityQueryOp.EQ, locObject.Id);

                            // Fallback count under the caller's strategy and the company clause.
                            vEntityList.ReplaceRange(mPersMgr.GetEntities<Model.ServiceTender>(vQuery, queryStrategy));

                            if (vEntityList.Count > 1)
                            {
                                cDebug.log_PersistenceHelper("Duplicate PK found. EntityType: ServiceTender. PK: " + locObject.Id.ToString());
                                GenPrimaryKey_ServiceTender(mPersMgr, locObject);   // ServiceTender supports changes on the back end.
                            }
                        }
                    }
                    catch { }
                }
                #endregion
                #region "else if (vEntity.GetType() == typeof(ServiceWork))"
                else if (vEntity.GetType() == typeof(Model.ServiceWork))
                {
                    // ServiceWork uses the three-way order but re-keys with the manager's
                    // GenerateId instead of a helper.
                    try
                    {
                        Model.ServiceWork locObject = (Model.ServiceWork)vEntity;

                        if (string.IsNullOrEmpty(locObject.CompanyCode.ToString()))
                        {
                            // An empty company-code text removes the entity before any key test.
                            RemoveEntityFromManager(locObject);
                        }
                        else if (locObject.Id.ToString() == idString && idString != "")
                        {
                            cDebug.log_PersistenceHelper("Duplicate PK found. EntityType: " + locObject.GetType().ToString() + ". PK: " + locObject.Id.ToString());
                            // Direct path: a new Id from GenerateId, with no query.
                            mPersMgr.GenerateId(locObject, ServiceWorkDataRow.IdEntityColumn);
                        }
                        else
                        {
                            EntityList<Model.ServiceWork> vEntityList = new EntityList<Model.ServiceWork>();
                            RdbQuery vQuery = new RdbQuery(typeof(Model.ServiceWork));
                            vQuery.AddClause(CompanyCodeClause);
                            vQuery.AddClause(ServiceWorkDataRow.IdEntityColumn, EntityQueryOp.EQ, locObject.Id);

                            // Fallback count by Id and company clause.
                            vEntityList.ReplaceRange(mPersMgr.GetEntities<Model.ServiceWork>(vQuery, queryStrategy));

                            if (vEntityList.Count > 1)
                            {
                                cDebug.log_PersistenceHelper("Duplicate PK found. EntityType: ServiceWork. PK: " + locObject.Id.ToString());
                                mPersMgr.GenerateId(locObject, ServiceWorkDataRow.IdEntityColumn);
                            }
                        }
                    }
                    catch { }
                }
                #endregion
                #region "else if (vEntity.GetType() == typeof(SODetail))"
                else if (vEntity.GetType() == typeof(Model.SODetail))
                {
                    // SODetail uses the basic count check on Id, with no idString test.
                    try
                    {
                        Model.SODetail locObject = (Model.SODetail)vEntity;

                        EntityList<Model.SODetail> vEntityList = new EntityList<Model.SODetail>();
                        RdbQuery vQuery = new RdbQuery(typeof(Model.SODetail));
                        vQuery.AddClause(CompanyCodeClause);
                        vQuery.AddClause(SODetailDataRow.IdEntityColumn, EntityQueryOp.EQ, locObject.Id);

                        vEntityList.ReplaceRange(mPersMgr.GetEntities<Model.SODetail>(vQuery, queryStrategy));

                        if (vEntityList.Count > 1)
                        {
                            cDebug.log_PersistenceHelper("Duplicate PK found. EntityType: SODetail. PK: " + locObject.Id.ToString());
                            // A clash is settled by GenPrimaryKey_SODetail.
                            GenPrimaryKey_SODetail(mPersMgr, locObject);
                        }
                    }
                    catch { }
                }
                #endregion
                #region "else if (vEntity.GetType() == typeof(SOHeader))"
                else if (vEntity.GetType() == typeof(Model.SOHeader))
                {
                    // SOHeader combines an Added-only direct path with a count fallback for every
                    // other case.
                    try
                    {
                        Model.SOHeader locObject = (Model.SOHeader)vEntity;

                        // All three must hold for the direct path: the Id text equals idString,
                        // idString is not empty, and the header is Added. An Unchanged header with
                        // a matching key goes to the count below instead.
                        if (locObject.Id.ToString() == idString && idString != "" && locObject.RowState == System.Data.DataRowState.Added)
                        {
                            cDebug.log_PersistenceHelper("Duplicate PK found. EntityType: " + locObject.GetType().ToString() + ". PK: " + locObject.Id.ToString());
                            // cSOHeader.HandleDuplicate gets the first attempt; a new key is
                            // generated only when it returns false, so a true result leaves the
                            // key unchanged here.
                            if (!cSOHeader.HandleDuplicate(mPersMgr, locObject))
                                GenPrimaryKey_SoHeader(mPersMgr, locObject);
                        }
                        else
                        {
                            // Count path: rows with the same Id and company clause under the
                            // caller's strategy; more than one sends the header to
                            // GenPrimaryKey_SoHeader.
                            EntityList<Model.SOHeader> vEntityList = new EntityList<Model.SOHeader>();
                            RdbQuery vQuery = new RdbQuery(typeof(Model.SOHeader));
                            vQuery.AddClause(CompanyCodeClause);
                            vQuery.AddClause(SOHeaderDataRow.IdEntityColumn, EntityQueryOp.EQ, locObject.Id);

                            vEntityList.ReplaceRange(mPersMgr.GetEntities<Model.SOHeader>(vQuery, queryStrategy));

                            if (vEntityList.Count > 1)
                            {
                                cDebug.log_PersistenceHelper("Duplicate PK found. EntityType: SOHeader. PK: " + locObject.Id.ToString());
                                GenPrimaryKey_SoHeader(mPersMgr, locObject);   // SOHeader supports changes on the back end.
                            }
                        }
                    }
                    catch { }
                }
                #endregion
                #region "else if (vEntity.GetType() == typeof(SOPayment))"
                else if (vEntity.GetType() == typeof(Model.SOPayment))
                {
                    // SOPayment uses the basic count check on Id.
                    try
                    {
                        Model.SOPayment locObject = (Model.SOPayment)vEntity;
                        EntityList<Model.SOPayment> vEntityList = new EntityList<Model.SOPayment>();
                        RdbQuery vQuery = new RdbQuery(typeof(Model.SOPayment));
                        vQuery.AddClause(CompanyCodeClause);
                        vQuery.AddClause(SOPaymentDataRow.IdEntityColumn, EntityQueryOp.EQ, locObject.Id);

                        vEntityList.ReplaceRange(mPersMgr.GetEntities<Model.SOPayment>(vQuery, queryStrategy));

                        if (vEntityList.Count > 1)
                        {
                            cDebug.log_PersistenceHelper("Duplicate PK found. EntityType: SOPayment. PK: " + locObject.Id.ToString());
                            // A clash is settled by GenPrimaryKey_SOPayment.
                            GenPrimaryKey_SOPayment(mPersMgr, locObject);   // SOPayment supports changes on the back end.
                        }
                    }
                    catch { }
                }
                #endregion
                #region "else if (vEntity.GetType() == typeof(SpeedMenu))"
                else if (vEntity.GetType() == typeof(Model.SpeedMenu))
                {
                    // SpeedMenu is keyed by SpeedMenuId, used for both the count and the new key.
                    try
                    {
                        Model.SpeedMenu locObject = (Model.SpeedMenu)vEntity;
                        EntityList<Model.SpeedMenu> vEntityList = new EntityList<Model.SpeedMenu>();
                        RdbQuery vQuery = new RdbQuery(typeof(Model.SpeedMenu));
                        vQuery.AddClause(CompanyCodeClause);
                        vQuery.AddClause(SpeedMenuDataRow.SpeedMenuIdEntityColumn, EntityQueryOp.EQ, locObject.SpeedMenuId);

                        vEntityList.ReplaceRange(mPersMgr.GetEntities<Model.SpeedMenu>(vQuery, queryStrategy));

                        if (vEntityList.Count > 1)
                        {
                            cDebug.log_PersistenceHelper("Duplicate PK found. EntityType: SpeedMenu. PK: " + locObject.SpeedMenuId.ToString());
                            // GenerateId writes a new SpeedMenuId on a clash.
                            mPersMgr.GenerateId(locObject, SpeedMenuDataRow.SpeedMenuIdEntityColumn);
                        }
                    }
                    catch { }
                }
                #endregion
                #region "else if (vEntity.GetType() == typeof(SpeedPage))"
                else if (vEntity.GetType() == typeof(Model.SpeedPage))
                {
                    // SpeedPage is keyed by PageId.
                    try
                    {
                        Model.SpeedPage locObject = (Model.SpeedPage)vEntity;
                        EntityList<Model.SpeedPage> vEntityList = new EntityList<Model.SpeedPage>();
                        RdbQuery vQuery = new RdbQuery(typeof(Model.SpeedPage));
                        vQuery.AddClause(CompanyCodeClause);
                        vQuery.AddClause(SpeedPageDataRow.PageIdEntityColumn, EntityQueryOp.EQ, locObject.PageId);

                        vEntityList.ReplaceRange(mPersMgr.GetEntities<Model.SpeedPage>(vQuery, queryStrategy));

                        if (vEntityList.Count > 1)
                        {
                            cDebug.log_PersistenceHelper("Duplicate PK found. EntityType: SpeedPage. PK: " + locObject.PageId.ToString());
                            // GenerateId writes a new PageId on a clash.
                            mPersMgr.GenerateId(locObject, SpeedPageDataRow.PageIdEntityColumn);
                        }
                    }
                    catch { }
                }
                #endregion
                #region "else if (vEntity.GetType() == typeof(SpeedPageItem))"
                else if (vEntity.GetType() == typeof(Model.SpeedPageItem))
                {
                    // SpeedPageItem uses the basic count check on Id.
                    try
                    {
                        Model.SpeedPageItem locObject = (Model.SpeedPageItem)vEntity;
                        EntityList<Model.SpeedPageItem> vEntityList = new EntityList<Model.SpeedPageItem>();
                        RdbQuery vQuery = new RdbQuery(typeof(Model.SpeedPageItem));
                        vQuery.AddClause(CompanyCodeClause);
                        vQuery.AddClause(SpeedPageItemDataRow.IdEntityColumn, EntityQueryOp.EQ, locObject.Id);

                        vEntityList.ReplaceRange(mPersMgr.GetEntities<Model.SpeedPageItem>(vQuery, queryStrategy));

                        if (vEntityList.Count > 1)
                        {
                            cDebug.log_PersistenceHelper("Duplicate PK found. EntityType: SpeedPageItem. PK: " + locObject.Id.ToString());
                            // A clash gets a new Id from GenerateId.
                            mPersMgr.GenerateId(locObject, SpeedPageItemDataRow.IdEntityColumn);
                        }
                    }
                    catch { }
                }
                #endregion
                #region "else if (vEntity.GetType() == typeof(SubCategory))"
                else if (vEntity.GetType() == typeof(Model.SubCategory))
                {
                    // SubCategory uses the basic count check on Id.
                    try
                    {
                        Model.SubCategory locObject = (Model.SubCategory)vEntity;
                        EntityList<Model.SubCategory> vEntityList = new EntityList<Model.SubCategory>();
                        RdbQuery vQuery = new RdbQuery(typeof(Model.SubCategory));
                        vQuery.AddClause(CompanyCodeClause);
                        vQuery.AddClause(SubCategoryDataRow.IdEntityColumn, EntityQueryOp.EQ, locObject.Id);

                        vEntityList.ReplaceRange(mPersMgr.GetEntities<Model.SubCategory>(vQuery, queryStrategy));

                        if (vEntityList.Count > 1)
                        {
                            cDebug.log_PersistenceHelper("Duplicate PK found. EntityType: SubCategory. PK: " + locObject.Id.ToString());
                            // A clash gets a new Id from GenerateId.
                            mPersMgr.GenerateId(locObject, SubCategoryDataRow.IdEntityColumn);
                        }
                    }
                    catch { }
                }
                #endregion
                #region "else if (vEntity.GetType() == typeof(TaxCategory))"
                else if (vEntity.GetType() == typeof(Model.TaxCategory))
                {
                    // TaxCategory uses the basic count check on Id.
                    try
                    {
                        Model.TaxCategory locObject = (Model.TaxCategory)vEntity;
                        EntityList<Model.TaxCategory> vEntityList = new EntityList<Model.TaxCategory>();
                        RdbQuery vQuery = new RdbQuery(typeof(Model.TaxCategory));
                        vQuery.AddClause(CompanyCodeClause);
                        vQuery.AddClause(TaxCategoryDataRow.IdEntityColumn, EntityQueryOp.EQ, locObject.Id);

                        vEntityList.ReplaceRange(mPersMgr.GetEntities<Model.TaxCategory>(vQuery, queryStrategy));

                        if (vEntityList.Count > 1)
                        {
                            cDebug.log_PersistenceHelper("Duplicate PK found. EntityType: TaxCategory. PK: " + locObject.Id.ToString());
                            // A clash gets a new Id from GenerateId.
                            mPersMgr.GenerateId(locObject, TaxCategoryDataRow.IdEntityColumn);
                        }
                    }
                    catch { }
                }
                #endregion
                #region "else if (vEntity.GetType() == typeof(TaxDepartment))"
                else if (vEntity.GetType() == typeof(Model.TaxDepartment))
                {
                    // TaxDepartment uses the basic count check on Id.
                    try
                    {
                        Model.TaxDepartment locObject = (Model.TaxDepartment)vEntity;
                        EntityList<Model.TaxDepartment> vEntityList = new EntityList<Model.TaxDepartment>();
                        RdbQuery vQuery = new RdbQuery(typeof(Model.TaxDepartment));
                        vQuery.AddClause(CompanyCodeClause);
                        vQuery.AddClause(TaxDepartmentDataRow.IdEntityColumn, EntityQueryOp.EQ, locObject.Id);

                        vEntityList.ReplaceRange(mPersMgr.GetEntities<Model.TaxDepartment>(vQuery, queryStrategy));

                        if (vEntityList.Count > 1)
                        {
                            cDebug.log_PersistenceHelper("Duplicate PK found. EntityType: TaxDepartment. PK: " + locObject.Id.ToString());
                            // A clash gets a new Id from GenerateId.
                            mPersMgr.GenerateId(locObject, TaxDepartmentDataRow.IdEntityColumn);
                        }
                    }
                    catch { }
                }
                #endregion
                #region "else if (vEntity.GetType() == typeof(TaxesDetail))"
                else if (vEntity.GetType() == typeof(Model.TaxesDetail))
                {
                    // TaxesDetail is keyed by TaxId; both the clause and the generator use it.
                    try
                    {
                        Model.TaxesDetail locObject = (Model.TaxesDetail)vEntity;
                        EntityList<Model.TaxesDetail> vEntityList = new EntityList<Model.TaxesDetail>();
                        RdbQuery vQuery = new RdbQuery(typeof(Model.TaxesDetail));
                        vQuery.AddClause(CompanyCodeClause);
                        vQuery.AddClause(TaxesDetailDataRow.TaxIdEntityColumn, EntityQueryOp.EQ, locObject.TaxId);

                        vEntityList.ReplaceRange(mPersMgr.GetEntities<Model.TaxesDetail>(vQuery, queryStrategy));

                        if (vEntityList.Count > 1)
                        {
                            cDebug.log_PersistenceHelper("Duplicate PK found. EntityType: TaxesDetail. PK: " + locObject.TaxId.ToString());
                            // GenerateId writes a new TaxId on a clash.
                            mPersMgr.GenerateId(locObject, TaxesDetailDataRow.TaxIdEntityColumn);
                        }
                    }
                    catch { }
                }
                #endregion
                #region "else if (vEntity.GetType() == typeof(TaxGroupItems))"
                else if (vEntity.GetType() == typeof(Model.TaxGroupItems))
                {
                    // TaxGroupItems uses the basic count check on Id.
                    try
                    {
                        Model.TaxGroupItems locObject = (Model.TaxGroupItems)vEntity;
                        EntityList<Model.TaxGroupItems> vEntityList = new EntityList<Model.TaxGroupItems>();
                        RdbQuery vQuery = new RdbQuery(typeof(Model.TaxGroupItems));
                        vQuery.AddClause(CompanyCodeClause);
                        vQuery.AddClause(TaxGroupItemsDataRow.IdEntityColumn, EntityQueryOp.EQ, locObject.Id);

                        vEntityList.ReplaceRange(mPersMgr.GetEntities<Model.TaxGroupItems>(vQuery, queryStrategy));

                        if (vEntityList.Count > 1)
                        {
                            cDebug.log_PersistenceHelper("Duplicate PK found. EntityType: TaxGroupItems. PK: " + locObject.Id.ToString());
                            // A clash gets a new Id from GenerateId.
                            mPersMgr.GenerateId(locObject, TaxGroupItemsDataRow.IdEntityColumn);
                        }
                    }
                    catch { }
                }
                #endregion
                #region "else if (vEntity.GetType() == typeof(TaxGroups))"
                else if (vEntity.GetType() == typeof(Model.TaxGroups))
                {
                    // TaxGroups is keyed by TaxGroupId.
                    try
                    {
                        Model.TaxGroups locObject = (Model.TaxGroups)vEntity;
                        EntityList<Model.TaxGroups> vEntityList = new EntityList<Model.TaxGroups>();
                        RdbQuery vQuery = new RdbQuery(typeof(Model.TaxGroups));
                        vQuery.AddClause(CompanyCodeClause);
                        vQuery.AddClause(TaxGroupsDataRow.TaxGroupIdEntityColumn, EntityQueryOp.EQ, locObject.TaxGroupId);

                        vEntityList.ReplaceRange(mPersMgr.GetEntities<Model.TaxGroups>(vQuery, queryStrategy));

                        if (vEntityList.Count > 1)
                        {
                            cDebug.log_PersistenceHelper("Duplicate PK found. EntityType: TaxGroups. PK: " + locObject.TaxGroupId.ToString());
                            // GenerateId writes a new TaxGroupId on a clash.
                            mPersMgr.GenerateId(locObject, TaxGroupsDataRow.TaxGroupIdEntityColumn);
                        }
                    }
                    catch { }
                }
                #endregion
                #region "else if (vEntity.GetType() == typeof(Tenders))"
                else if (vEntity.GetType() == typeof(Model.Tenders))
                {
                    // Tenders uses the basic count check on Id.
                    try
                    {
                        Model.Tenders locObject = (Model.Tenders)vEntity;
                        EntityList<Model.Tenders> vEntityList = new EntityList<Model.Tenders>();
                        RdbQuery vQuery = new RdbQuery(typeof(Model.Tenders));
                        vQuery.AddClause(CompanyCodeClause);
                        vQuery.AddClause(TendersDataRow.IdEntityColumn, EntityQueryOp.EQ, locObject.Id);

                        vEntityList.ReplaceRange(mPersMgr.GetEntities<Model.Tenders>(vQuery, queryStrategy));

                        if (vEntityList.Count > 1)
                        {
                            cDebug.log_PersistenceHelper("Duplicate PK found. EntityType: Tenders. PK: " + locObject.Id.ToString());
                            // A clash gets a new Id from GenerateId.
                            mPersMgr.GenerateId(locObject, TendersDataRow.IdEntityColumn);
                        }
                    }
                    catch { }
                }
                #endregion
                #region "else if (vEntity.GetType() == typeof(TenderType))"
                else if (vEntity.GetType() == typeof(Model.TenderType))
                {
                    // TenderType uses the basic count check on Id.
                    try
                    {
                        Model.TenderType locObject = (Model.TenderType)vEntity;
                        EntityList<Model.TenderType> vEntityList = new EntityList<Model.TenderType>();
                        RdbQuery vQuery = new RdbQuery(typeof(Model.TenderType));
                        vQuery.AddClause(CompanyCodeClause);
                        vQuery.AddClause(TenderTypeDataRow.IdEntityColumn, EntityQueryOp.EQ, locObject.Id);

                        vEntityList.ReplaceRange(mPersMgr.GetEntities<Model.TenderType>(vQuery, queryStrategy));

                        if (vEntityList.Count > 1)
                        {
                            cDebug.log_PersistenceHelper("Duplicate PK found. EntityType: TenderType. PK: " + locObject.Id.ToString());
                            // A clash gets a new Id from GenerateId.
                            mPersMgr.GenerateId(locObject, TenderTypeDataRow.IdEntityColumn);
                        }
                    }
                    catch { }
                }
                #endregion
                #region "else if (vEntity.GetType() == typeof(TimeClock))"
                else if (vEntity.GetType() == typeof(Model.TimeClock))
                {
                    // TimeClock removes an entity with an empty company code, then uses the same
                    // Added-only direct path as SOHeader.
                    try
                    {
                        Model.TimeClock locObject = (Model.TimeClock)vEntity;
                        if (string.IsNullOrEmpty(locObject.CompanyCode.ToString()))
                        {
                            // Removal here means the key tests below are never reached for this
                            // entity.
                            RemoveEntityFromManager(locObject);
                        }
                        else
                        {
                            // The direct re-key needs a matching non-empty idString and RowState
                            // Added; an Unchanged or Modified entry with the matching key falls to
                            // the count instead.
                            if (locObject.Id.ToString() == idString && idString != "" && locObject.RowState == System.Data.DataRowState.Added)
                            {
                                cDebug.log_PersistenceHelper("Duplicate PK found. EntityType: " + locObject.GetType().ToString() + ". PK: " + locObject.Id.ToString());
                                GenPrimaryKey_TimeClock(mPersMgr, locObject);
                            }
                            else
                            {
                                EntityList<Model.TimeClock> vEntityList = new EntityList<Model.TimeClock>();
                                RdbQuery vQuery = new RdbQuery(typeof(Model.TimeClock));
                                vQuery.AddClause(CompanyCodeClause);
                                vQuery.AddClause(TimeClockDataRow.IdEntityColumn, EntityQueryOp.EQ, locObject.Id);

                                // Count of rows with this Id under the caller's strategy and the
                                // company clause.
                                vEntityList.ReplaceRange(mPersMgr.GetEntities<Model.TimeClock>(vQuery, queryStrategy));

                                if (vEntityList.Count > 1)
                                {
                                    cDebug.log_PersistenceHelper("Duplicate PK found. EntityType: TimeClock. PK: " + locObject.Id.ToString());
                                    // Two or more matches re-key through GenPrimaryKey_TimeClock,
                                    // the same helper the direct path uses.
                                    GenPrimaryKey_TimeClock(mPersMgr, locObject);   // TimeClock supports changes on the back end.
                                }
                            }
                        }
                    }
                    catch { }
                }
                #endregion
                #region "else if (vEntity.GetType() == typeof(TransferDefectDetail))"
                else if (vEntity.GetType() == typeof(Model.TransferDefectDetail))
                {
                    // TransferDefectDetail uses the basic count check on Id.
                    try
                    {
                        Model.TransferDefectDetail locObject = (Model.TransferDefectDetail)vEntity;
                        EntityList<Model.TransferDefectDetail> vEntityList = new EntityList<Model.TransferDefectDetail>();
                        RdbQuery vQuery = new RdbQuery(typeof(Model.TransferDefectDetail));
                        vQuery.AddClause(CompanyCodeClause);
                        vQuery.AddClause(TransferDefectDetailDataRow.IdEntityColumn, EntityQueryOp.EQ, locObject.Id);

                        vEntityList.ReplaceRange(mPersMgr.GetEntities<Model.TransferDefectDetail>(vQuery, queryStrategy));

                        if (vEntityList.Count > 1)
                        {
                            cDebug.log_PersistenceHelper("Duplicate PK found. EntityType: TransferDefectDetail. PK: " + locObject.Id.ToString());
                            // A clash gets a new Id from GenerateId.
                            mPersMgr.GenerateId(locObject, TransferDefectDetailDataRow.IdEntityColumn);
                        }
                    }
                    catch { }
                }
                #endregion
                #region "else if (vEntity.GetType() == typeof(TransferDefectHeader))"
                else if (vEntity.GetType() == typeof(Model.TransferDefectHeader))
                {
                    // TransferDefectHeader uses the basic count check on Id.
                    try
                    {
                        Model.TransferDefectHeader locObject = (Model.TransferDefectHeader)vEntity;
                        EntityList<Model.TransferDefectHeader> vEntityList = new EntityList<Model.TransferDefectHeader>();
                        RdbQuery vQuery = new RdbQuery(typeof(Model.TransferDefectHeader));
                        vQuery.AddClause(CompanyCodeClause);
                        vQuery.AddClause(TransferDefectHeaderDataRow.IdEntityColumn, EntityQueryOp.EQ, locObject.Id);

                        vEntityList.ReplaceRange(mPersMgr.GetEntities<Model.TransferDefectHeader>(vQuery, queryStrategy));

                        if (vEntityList.Count > 1)
                        {
                            cDebug.log_PersistenceHelper("Duplicate PK found. EntityType: TransferDefectHeader. PK: " + locObject.Id.ToString());
                            // A clash is settled by GenPrimaryKey_TransferDefectHeader.
                            GenPrimaryKey_TransferDefectHeader(mPersMgr, locObject);   // TransferDefectHeader supports changes on the back end.
                        }
                    }
                    catch { }
                }
                #endregion
                #region "else if (vEntity.GetType() == typeof(TransferDetail))"
                else if (vEntity.GetType() == typeof(Model.TransferDetail))
                {
                    // TransferDetail uses the basic count check on Id.
                    try
                    {
                        Model.TransferDetail locObject = (Model.TransferDetail)vEntity;
                        EntityList<Model.TransferDetail> vEntityList = new EntityList<Model.TransferDetail>();
                        RdbQuery vQuery = new RdbQuery(typeof(Model.TransferDetail));
                        vQuery.AddClause(CompanyCodeClause);
                        vQuery.AddClause(TransferDetailDataRow.IdEntityColumn, EntityQueryOp.EQ, locObject.Id);

                        vEntityList.ReplaceRange(mPersMgr.GetEntities<Model.TransferDetail>(vQuery, queryStrategy));

                        if (vEntityList.Count > 1)
                        {
                            cDebug.log_PersistenceHelper("Duplicate PK found. EntityType: TransferDetail. PK: " + locObject.Id.ToString());
                            // A clash gets a new Id from GenerateId.
                            mPersMgr.GenerateId(locObject, TransferDetailDataRow.IdEntityColumn);
                        }
                    }
                    catch { }
                }
                #endregion
                #region "else if (vEntity.GetType() == typeof(TransferHeader))"
                else if (vEntity.GetType() == typeof(Model.TransferHeader))
                {
                    // TransferHeader is keyed by TransferId; the count and the helper both work on
                    // that column.
                    try
                    {
                        Model.TransferHeader locObject = (Model.TransferHeader)vEntity;
                        EntityList<Model.TransferHeader> vEntityList = new EntityList<Model.TransferHeader>();
                        RdbQuery vQuery = new RdbQuery(typeof(Model.TransferHeader));
                        vQuery.AddClause(CompanyCodeClause);
                        vQuery.AddClause(TransferHeaderDataRow.TransferIdEntityColumn, EntityQueryOp.EQ, locObject.TransferId);

                        vEntityList.ReplaceRange(mPersMgr.GetEntities<Model.TransferHeader>(vQuery, queryStrategy));

                        if (vEntityList.Count > 1)
                        {
                            cDebug.log_PersistenceHelper("Duplicate PK found. EntityType: TransferHeader. PK: " + locObject.TransferId.ToString());
                            // A clash is settled by GenPrimaryKey_TransferHeader.
                            GenPrimaryKey_TransferHeader(mPersMgr, locObject);   // TransferHeader supports changes on the back end.
                        }
                    }
                    catch { }
                }
                #endregion
                #region "else if (vEntity.GetType() == typeof(Vendor))"
                else if (vEntity.GetType() == typeof(Model.Vendor))
                {
                    // Vendor is keyed by VendorCode.
                    try
                    {
                        Model.Vendor locObject = (Model.Vendor)vEntity;
                        EntityList<Model.Vendor> vEntityList = new EntityList<Model.Vendor>();
                        RdbQuery vQuery = new RdbQuery(typeof(Model.Vendor));
                        vQuery.AddClause(CompanyCodeClause);
                        vQuery.AddClause(VendorDataRow.VendorCodeEntityColumn, EntityQueryOp.EQ, locObject.VendorCode);

                        vEntityList.ReplaceRange(mPersMgr.GetEntities<Model.Vendor>(vQuery, queryStrategy));

                        if (vEntityList.Count > 1)
                        {
                            cDebug.log_PersistenceHelper("Duplicate PK found. EntityType: Vendor. PK: " + locObject.VendorCode);
                            // GenerateId writes a new VendorCode on a clash.
                            mPersMgr.GenerateId(locObject, VendorDataRow.VendorCodeEntityColumn);
                        }
                    }
                    catch { }
                }
                #endregion
                #region "else if (vEntity.GetType() == typeof(WebOrderDetail))"
                else if (vEntity.GetType() == typeof(Model.WebOrderDetail))
                {
                    // WebOrderDetail uses the basic count check on Id.
                    try
                    {
                        Model.WebOrderDetail locObject = (Model.WebOrderDetail)vEntity;
                        EntityList<Model.WebOrderDetail> vEntityList = new EntityList<Model.WebOrderDetail>();
                        RdbQuery vQuery = new RdbQuery(typeof(Model.WebOrderDetail));
                        vQuery.AddClause(CompanyCodeClause);
                        vQuery.AddClause(WebOrderDetailDataRow.IdEntityColumn, EntityQueryOp.EQ, locObject.Id);

                        vEntityList.ReplaceRange(mPersMgr.GetEntities<Model.WebOrderDetail>(vQuery, queryStrategy));

                        if (vEntityList.Count > 1)
                        {
                            cDebug.log_PersistenceHelper("Duplicate PK found. EntityType: WebOrderDetail. PK: " + locObject.Id.ToString());
                            // A clash gets a new Id from GenerateId.
                            mPersMgr.GenerateId(locObject, WebOrderDetailDataRow.IdEntityColumn);
                        }
                    }
                    catch { }
                }
                #endregion
                #region "else if (vEntity.GetType() == typeof(WebOrderHeader))"
                else if (vEntity.GetType() == typeof(Model.WebOrderHeader))
                {
                    // WebOrderHeader uses the basic count check on Id.
                    try
                    {
                        Model.WebOrderHeader locObject = (Model.WebOrderHeader)vEntity;
                        EntityList<Model.WebOrderHeader> vEntityList = new EntityList<Model.WebOrderHeader>();
                        RdbQuery vQuery = new RdbQuery(typeof(Model.WebOrderHeader));
                        vQuery.AddClause(CompanyCodeClause);
                        vQuery.AddClause(WebOrderHeaderDataRow.IdEntityColumn, EntityQueryOp.EQ, locObject.Id);

                        vEntityList.ReplaceRange(mPersMgr.GetEntities<Model.WebOrderHeader>(vQuery, queryStrategy));

                        if (vEntityList.Count > 1)
                        {
                            cDebug.log_PersistenceHelper("Duplicate PK found. EntityType: WebOrderHeader. PK: " + locObject.Id.ToString());
                            // A clash gets a new Id from GenerateId.
                            mPersMgr.GenerateId(locObject, WebOrderHeaderDataRow.IdEntityColumn);
                        }
                    }
                    catch { }
                }
                #endregion
                #region "else if (vEntity.GetType() == typeof(WebShippingMethod))"
                else if (vEntity.GetType() == typeof(Model.WebShippingMethod))
                {
                    // WebShippingMethod uses the basic count check on Id.
                    try
                    {
                        Model.WebShippingMethod locObject = (Model.WebShippingMethod)vEntity;
                        EntityList<Model.WebShippingMethod> vEntityList = new EntityList<Model.WebShippingMethod>();
                        RdbQuery vQuery = new RdbQuery(typeof(Model.WebShippingMethod));
                        vQuery.AddClause(CompanyCodeClause);
                        vQuery.AddClause(WebShippingMethodDataRow.IdEntityColumn, EntityQueryOp.EQ, locObject.Id);

                        vEntityList.ReplaceRange(mPersMgr.GetEntities<Model.WebShippingMethod>(vQuery, queryStrategy));

                        if (vEntityList.Count > 1)
                        {
                            cDebug.log_PersistenceHelper("Duplicate PK found. EntityType: WebShippingMethod. PK: " + locObject.Id.ToString());
                            // A clash gets a new Id from GenerateId.
                            mPersMgr.GenerateId(locObject, WebShippingMethodDataRow.IdEntityColumn);
                        }
                    }
                    catch { }
                }
                #endregion
                #region "else if (vEntity.GetType() == typeof(WkstDailyTotal))"
                else if (vEntity.GetType() == typeof(Model.WkstDailyTotal))
                {
                    // WkstDailyTotal uses the basic count check on Id.
                    try
                    {
                        Model.WkstDailyTotal locObject = (Model.WkstDailyTotal)vEntity;
                        EntityList<Model.WkstDailyTotal> vEntityList = new EntityList<Model.WkstDailyTotal>();
                        RdbQuery vQuery = new RdbQuery(typeof(Model.WkstDailyTotal));
                        vQuery.AddClause(CompanyCodeClause);
                        vQuery.AddClause(WkstDailyTotalDataRow.IdEntityColumn, EntityQueryOp.EQ, locObject.Id);

                        vEntityList.ReplaceRange(mPersMgr.GetEntities<Model.WkstDailyTotal>(vQuery, queryStrategy));

                        if (vEntityList.Count > 1)
                        {
                            cDebug.log_PersistenceHelper("Duplicate PK found. EntityType: WkstDailyTotal. PK: " + locObject.Id.ToString());
                            // A clash is settled by GenPrimaryKey_WkstDailyTotal.
                            GenPrimaryKey_WkstDailyTotal(mPersMgr, locObject);    // WkstDailyTotal supports changes on the back end.
                        }
                    }
                    catch { }
                }
                #endregion
                #region "else if (vEntity.GetType() == typeof(WkstMothlyTotal))"
                else if (vEntity.GetType() == typeof(Model.WkstMothlyTotal))
                {
                    // WkstMothlyTotal uses the basic count check on Id.
                    try
                    {
                        Model.WkstMothlyTotal locObject = (Model.WkstMothlyTotal)vEntity;
                        EntityList<Model.WkstMothlyTotal> vEntityList = new EntityList<Model.WkstMothlyTotal>();
                        RdbQuery vQuery = new RdbQuery(typeof(Model.WkstMothlyTotal));
                        vQuery.AddClause(CompanyCodeClause);
                        vQuery.AddClause(WkstMothlyTotalDataRow.IdEntityColumn, EntityQueryOp.EQ, locObject.Id);

                        vEntityList.ReplaceRange(mPersMgr.GetEntities<Model.WkstMothlyTotal>(vQuery, queryStrategy));

                        if (vEntityList.Count > 1)
                        {
                            cDebug.log_PersistenceHelper("Duplicate PK found. EntityType: WkstMothlyTotal. PK: " + locObject.Id.ToString());
                            // A clash is settled by GenPrimaryKey_WkstMothlyTotal.
                            GenPrimaryKey_WkstMothlyTotal(mPersMgr, locObject);    // WkstMothlyTotal supports changes on the back end.
                        }
                    }
                    catch { }
                }
                #endregion
                #region "else if (vEntity.GetType() == typeof(WkstWeeklyTotal))"
                else if (vEntity.GetType() == typeof(Model.WkstWeeklyTotal))
                {
                    // WkstWeeklyTotal uses the basic count check on Id.
                    try
                    {
                        Model.WkstWeeklyTotal locObject = (Model.WkstWeeklyTotal)vEntity;
                        EntityList<Model.WkstWeeklyTotal> vEntityList = new EntityList<Model.WkstWeeklyTotal>();
                        RdbQuery vQuery = new RdbQuery(typeof(Model.WkstWeeklyTotal));
                        vQuery.AddClause(CompanyCodeClause);
                        vQuery.AddClause(WkstWeeklyTotalDataRow.IdEntityColumn, EntityQueryOp.EQ, locObject.Id);

                        vEntityList.ReplaceRange(mPersMgr.GetEntities<Model.WkstWeeklyTotal>(vQuery, queryStrategy));

                        if (vEntityList.Count > 1)
                        {
                            cDebug.log_PersistenceHelper("Duplicate PK found. EntityType: WkstWeeklyTotal. PK: " + locObject.Id.ToString());
                            // A clash is settled by GenPrimaryKey_WkstWeeklyTotal.
                            GenPrimaryKey_WkstWeeklyTotal(mPersMgr, locObject);     // WkstWeeklyTotal supports changes on the back end.
                        }
                    }
                    catch { }
                }
                #endregion
                #region "else if (vEntity.GetType() == typeof(ZipCodes))"
                else if (vEntity.GetType() == typeof(Model.ZipCodes))
                {
                    // ZipCodes uses the basic count check on Id.
                    try
                    {
                        Model.ZipCodes locObject = (Model.ZipCodes)vEntity;
                        EntityList<Model.ZipCodes> vEntityList = new EntityList<Model.ZipCodes>();
                        RdbQuery vQuery = new RdbQuery(typeof(Model.ZipCodes));
                        vQuery.AddClause(CompanyCodeClause);
                        vQuery.AddClause(ZipCodesDataRow.IdEntityColumn, EntityQueryOp.EQ, locObject.Id);

                        vEntityList.ReplaceRange(mPersMgr.GetEntities<Model.ZipCodes>(vQuery, queryStrategy));

                        if (vEntityList.Count > 1)
                        {
                            cDebug.log_PersistenceHelper("Duplicate PK found. EntityType: ZipCodes. PK: " + locObject.Id.ToString());
                            // A clash gets a new Id from GenerateId.
                            mPersMgr.GenerateId(locObject, ZipCodesDataRow.IdEntityColumn);
                        }
                    }
                    catch { }
                }
                #endregion
                #region "else if (vEntity.GetType() == typeof(Zout))"
                else if (vEntity.GetType() == typeof(Model.Zout))
                {
                    // Zout follows the ReceiptCharge layout: the query runs first, then the
                    // idString test and the count test run independently.
                    try
                    {
                        Model.Zout locObject = (Model.Zout)vEntity;
                        EntityList<Model.Zout> vEntityList = new EntityList<Model.Zout>();
                        RdbQuery vQuery = new RdbQuery(typeof(Model.Zout));
                        vQuery.AddClause(CompanyCodeClause);
                        vQuery.AddClause(ZoutDataRow.IdEntityColumn, EntityQueryOp.EQ, locObject.Id);

                        vEntityList.ReplaceRange(mPersMgr.GetEntities<Model.Zout>(vQuery, queryStrategy));

                        // Example: Id 40, idString "40" and a count of 2 call GenPrimaryKey_Zout
                        // twice, once for each test; with idString "" only the count can trigger
                        // it.
                        if (locObject.Id.ToString() == idString && idString != "")
                        {
                            cDebug.log_PersistenceHelper("Duplicate PK found. EntityType: " + locObject.GetType().ToString() + ". PK: " + locObject.Id.ToString());
                            GenPrimaryKey_Zout(mPersMgr, locObject);
                        }
                        // The count was taken for the original Id before the first test, so a
                        // re-key by the text match does not change what this test sees.
                        if (vEntityList.Count > 1)
                        {
                            cDebug.log_PersistenceHelper("Duplicate PK found. EntityType: Zout. PK: " + locObject.Id.ToString());
                            GenPrimaryKey_Zout(mPersMgr, locObject);    // Zout supports changes on the back end.
                        }
                    }
                    catch { }
                }
                #endregion
                #region "else write log entry"
                else
                {
                    // Any entity type without a branch above, including subclasses of listed
                    // types, is only logged. Its key and its place in the manager stay unchanged,
                    // and the flag is still set afterwards.
                    cDebug.log_PersistenceHelper("Entity Duplicate PK Check not handled.");
                    // Writes the entity's type and key so the unhandled case can be traced from
                    // the log.
                    LogEntityTypeAndPrimaryKey(vEntity);
                }
                #endregion

            }
            catch { }

            // Let EnterpriseWide_Host.DataContextSavingHandler know it is safe to end the Switch to Transient Failure Mode
            saveErrorHandled = true;
        }
    }
}
