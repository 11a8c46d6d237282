/*
 * Repairs entities whose save failed, so that the caller can try the save again. SaveErrorCorrect
 * walks the failed entities and copies each row error and primary key into static fields of the
 * class. It logs the entity and installs the persistence order from FixPersistenceOrder as the
 * manager's default. Each entity is first tested against two generic row-error patterns, a
 * unique-column clash and a concurrency violation. Otherwise it is routed by its exact runtime
 * type, and that type's branch matches the row error text against constraint names to pick a
 * repair: a key helper, a foreign key pointed at the session's company, employee or location or
 * set to null, a parent passed to SaveChanges_Catch first, or a helper that takes the entity out
 * of the manager. A single flag records across the whole batch whether any branch counted a fix;
 * when it is set, FixTempIds runs once after the loop, and exceptions are caught per entity so one
 * failing repair does not stop the rest.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IdeaBlade.Persistence;
using Model;
using IdeaBlade.Persistence.Rdb;
using FrontEnd.Settings;
using FrontEnd.ViewModels;
using IdeaBlade.Util;
using System.Data;
using FrontEnd.Common;

namespace FrontEnd.Helper_Classes
{
    public partial class cPersistenceHelper
    {
        /// <summary>
        /// The result says only whether some branch counted its entity as fixed. The entities
        /// themselves are changed in place in mPersMgr's cache, and nothing is saved here except
        /// the parents that individual branches pass to SaveChanges_Catch. An empty list skips the
        /// loop entirely, returns false and never reaches FixTempIds.
        /// </summary>
        public static bool SaveErrorCorrect(PersistenceManager mPersMgr, System.Collections.Generic.IList<IdeaBlade.Persistence.Entity> entitiesWithErrors)
        {
            // This is one flag for the whole batch, not one per entity. Once any branch sets it,
            // later entities that no branch can repair leave it true. The concurrency branch and
            // the InvAvgCost foreign-key branch assign it directly from a helper's return value
            // instead of only setting it. A false result from either therefore clears a true left
            // by an earlier entity in the same list.
            bool entityFixed = false;
            // Only the ReceiptHeader unique-key branch uses this. That branch overwrites it from
            // ProcessUniqueKeyViolation before reading it, so a value left over from an earlier
            // receipt in the same loop never decides anything for the next one.
            bool receiptNumUniqueKeyHandled = false;
            // Each entity takes exactly one branch of the if/else chain below. The two generic
            // message tests run before any type test, so an entity whose error matches one of them
            // never reaches its type-specific handling, whatever its type.
            foreach (Entity entityWithError in entitiesWithErrors)
            {
                // save the error and primary key for use in later messages
                TraceFns.WriteLineIf(true, "Entity Save Error: " + entityWithError.RowError);
                try
                {
                    // These fields are shared by the class and are overwritten for each entity, so
                    // after the loop they describe the last entity in the list, not the first. An
                    // exception while reading RowError or PrimaryKey is swallowed, so the repair
                    // below still runs.
                    saveErrorMessage = entityWithError.RowError;
                    saveErrorPrimaryKey = entityWithError.PrimaryKey;
                }
                catch { }

                // Logging happens for every failed entity, including those of types no branch
                // below knows, and those whose errors no branch matches.
                LogEntityTypeAndPrimaryKey(entityWithError);

                try
                {
                    // The order returned by FixPersistenceOrder becomes the manager's default save
                    // order before each entity is examined. Many branches below call
                    // FixPersistenceOrder again and discard its result, so those later calls
                    // matter only for whatever the method does besides returning the order. If
                    // this step throws, the exception is ignored and the previous default order
                    // stays in place.
                    mPersMgr.DefaultSaveOptions.PersistenceOrder = FixPersistenceOrder();
                }
                catch { }
                // The test looks for the unique-column message an ADO.NET DataTable raises, of the
                // form "Column 'x' is constrained to be unique.", and it applies to every entity
                // type. The single & evaluates both Contains calls and gives the same result as
                // &&. The entity counts as fixed as soon as HandleDuplicatePrimaryKey returns,
                // because the helper reports nothing back.
                if (entityWithError.RowError.Contains("Column ") & entityWithError.RowError.Contains(" is constrained to be unique."))
                {
                    HandleDuplicatePrimaryKey(mPersMgr, entityWithError);
                    entityFixed = true;
                }
                else if (entityWithError.RowError.Contains("Concurrency Violation") | entityWithError.RowError.Contains("Concurrency violation"))
                {
                    // Whatever HandleConcurrencyError returns replaces the batch-wide flag, so a
                    // false return here also cancels successes counted for earlier entities in the
                    // list.
                    entityFixed = HandleConcurrencyError(mPersMgr, entityWithError);
                }
                // AccountAudit
                else if (entityWithError.GetType() == typeof(Model.AccountAudit))
                {
                    // Type tests from here on compare GetType() with typeof exactly. An instance
                    // of a class derived from one of these model types matches none of them, falls
                    // through the whole chain and is left untouched, apart from the tracing and
                    // logging above.
                    try
                    {
                        Model.AccountAudit tempEntity = (Model.AccountAudit)entityWithError;
                        // The primary-key test and the check-constraint test are two separate ifs,
                        // not an else-if, so an error that cRowErrorType classifies both ways runs
                        // both repairs on the same entity.
                        if (cRowErrorType.isPrimaryKey(tempEntity))
                        {
                            // Only an error naming PK_AccountAudit reaches GenPrimaryKey with the
                            // IdEntityColumn. Any primary-key error is still counted as fixed,
                            // including one naming another constraint that changes nothing.
                            if (tempEntity.RowError.Contains("PK_AccountAudit")) { GenPrimaryKey(mPersMgr, tempEntity, Model.AccountAuditDataRow.IdEntityColumn); }
                            entityFixed = true;
                        }
                        if (cRowErrorType.isCheckConstraint(tempEntity))
                        {
                            // Two spellings of the constraint name are accepted because Contains
                            // is case-sensitive; they differ only in the case of the letter d in
                            // Id.
                            if (tempEntity.RowError.Contains("CK_AccountAudit_IdIsPositive") || tempEntity.RowError.Contains("CK_AccountAudit_IDIsPositive"))
                            {
                                GenPrimaryKey(mPersMgr, tempEntity, Model.AccountAuditDataRow.IdEntityColumn);
                                entityFixed = true;
                            }
                        }
                    }
                    catch { }
                }
                // Addresses
                else if (entityWithError.GetType() == typeof(Model.Addresses))
                {
                    try
                    {
                        Model.Addresses tempEntity = (Model.Addresses)entityWithError;
                        // From here the Addresses branch matches the database's message fragments
                        // directly instead of using the cRowErrorType helpers for key and check
                        // errors. Text that fits none of the tested fragments reaches the final
                        // else.
                        if (tempEntity.RowError.Contains("Violation of PRIMARY KEY constraint"))
                        {
                            // Only a new row whose error names PK_Addresses goes to
                            // GenPrimaryKey_Addresses. A primary-key clash on a modified or
                            // unchanged row, or one naming another constraint, goes to
                            // RemoveEntityFromManager instead. Both outcomes count as fixed. The
                            // single & evaluates both conditions.
                            if (tempEntity.RowError.Contains("PK_Addresses") & tempEntity.RowState == DataRowState.Added)
                                GenPrimaryKey_Addresses(mPersMgr, tempEntity);
                            else
                                RemoveEntityFromManager(tempEntity);
                            entityFixed = true;
                        }
                        else if (tempEntity.RowError.Contains("conflicted with the CHECK constraint"))
                        {
                            if (tempEntity.RowError.Contains("CK_Addresses_IdIsPositive"))
                            {
                                // The returned order is discarded here, so the default installed
                                // at the top of the loop stays the one used for later saves.
                                FixPersistenceOrder();
                                // The key helper runs only while AddressId is zero or negative. A
                                // positive id that still broke the positive-id check is left as it
                                // is, but the entity is counted as fixed anyway.
                                if (((AddressesDataRow)tempEntity).AddressId <= 0) GenPrimaryKey_Addresses(mPersMgr, tempEntity);
                                entityFixed = true;
                            }
                        }
                        else if (cRowErrorType.isForeignKeyOrReference(tempEntity))
                        {
                            // A broken zip-code link is settled by dropping the reference rather
                            // than by finding a valid zip-code row. The two foreign-key tests are
                            // separate ifs, so one message naming both constraints gets both
                            // repairs.
                            if (tempEntity.RowError.Contains("FK_Addresses_Zip Codes"))
                            {
                                tempEntity.ZipId = null;
                                entityFixed = true;
                            }
                            // The company reference is replaced by the session's company code from
                            // cCompanyInfo, whatever value the address held before.
                            if (tempEntity.RowError.Contains("FK_Addresses_CompanyInfo"))
                            {
                                ((Model.AddressesDataRow)tempEntity).CompanyCode = cCompanyInfo.CompanyCode;
                                entityFixed = true;
                            }
                        }
                        else
                        {
                            // Any other address error is counted as fixed. GenPrimaryKey_Addresses
                            // runs only when AddressId is not yet positive, so an address with a
                            // valid id and an unrecognised error goes back to the retry unchanged.
                            if (((AddressesDataRow)tempEntity).AddressId <= 0)
                            {
                                GenPrimaryKey_Addresses(mPersMgr, tempEntity);
                            }
                            entityFixed = true;
                        }
                    }
                    catch (Exception ex)
                    {
                        // The catch only logs. Changes made before the exception stay on the
                        // entity, and the flag keeps whatever value it already had. A half-done
                        // repair can therefore still go to a retry if another entity set the flag.
                        FrontEnd.Utilities.cDebug.log_PersistenceHelper("Could not fix Entity of Type: " + entityWithError.GetType().ToString() + ". Error: " + ex.Message);
                    }
                }
                // Barcodes
                else if (entityWithError.GetType() == typeof(Model.Barcodes))
                {
                    try
                    {
                        Model.Barcodes tempEntity = (Model.Barcodes)entityWithError;
                        if (tempEntity.RowError.Contains("Violation of PRIMARY KEY constraint"))
                        {
                            // Unlike the Addresses branch, the clash is counted as fixed even when
                            // the message names a constraint other than PK_Barcodes. In that case
                            // nothing is changed before the retry.
                            if (tempEntity.RowError.Contains("PK_Barcodes")) GenPrimaryKey(mPersMgr, tempEntity, Model.BarcodesDataRow.IdEntityColumn);
                            entityFixed = true;
                        }
                        else if (tempEntity.RowError.Contains("conflicted with the FOREIGN KEY constraint"))
                        {
                            // The barcode's company reference is pointed at the session's company;
                            // any other foreign-key message on a barcode leaves it unchanged and
                            // the flag unset.
                            if (tempEntity.RowError.Contains("FK_Barcodes_CompanyInfo"))
                            {
                                ((Model.BarcodesDataRow)tempEntity).CompanyCode = cCompanyInfo.CompanyCode;
                                entityFixed = true;
                            }
                            else if (tempEntity.RowError.Contains("FK_Barcodes_Inventory"))
                            {
                                // A related Inventory whose Sku is empty is treated as an item not
                                // worth keeping, and the barcode goes to
                                // cEntity.RemoveFromManager_errorCorrect. A reference to an item
                                // with a Sku instead passes that item to SaveChanges_Catch first,
                                // so the barcode's link can hold on the retry.
                                if (((InventoryDataRow)((BarcodesDataRow)tempEntity).Inventory).Sku == "")
                                {
                                    cEntity.RemoveFromManager_errorCorrect(tempEntity);
                                    entityFixed = true;
                                }
                                else
                                {
                                    // SaveChanges_Catch takes a list, so the single parent is
                                    // wrapped in a one-item EntityList. The same wrapping recurs
                                    // wherever a parent is saved ahead of its child below.
                                    EntityList<Inventory> temp = new EntityList<Inventory>();
                                    temp.Add(((BarcodesDataRow)tempEntity).Inventory);
                                    SaveChanges_Catch(mPersMgr, temp);
                                    entityFixed = true;
                                }
                            }
                        }
                        else
                        {
                            // Barcode errors outside the primary-key and foreign-key fragments are
                            // counted as fixed. GenPrimaryKey runs only when Id is not positive.
                            if (((BarcodesDataRow)tempEntity).Id <= 0)
                            {
                                GenPrimaryKey(mPersMgr, tempEntity, Model.BarcodesDataRow.IdEntityColumn);
                            }
                            entityFixed = true;
                        }
                    }
                    catch (Exception ex)
                    {
                        FrontEnd.Utilities.cDebug.log_PersistenceHelper("Could not fix Entity of Type: " + entityWithError.GetType().ToString() + ". Error: " + ex.Message);
                    }
                }
                // CashDrawerAudit
                else if (entityWithError.GetType() == typeof(Model.CashDrawerAudit))
                {
                    try
                    {
                        Model.CashDrawerAudit tempEntity = (Model.CashDrawerAudit)entityWithError;
                        if (tempEntity.RowError.Contains("Violation of PRIMARY KEY constraint"))
                        {
                            // GenPrimaryKey_CashDrawerAudit handles the clash only when the
                            // constraint named is PK_CashDrawerAudit, but the flag is set for any
                            // primary-key message.
                            if (tempEntity.RowError.Contains("PK_CashDrawerAudit")) GenPrimaryKey_CashDrawerAudit(mPersMgr, tempEntity);
                            entityFixed = true;
                        }
                        else if (tempEntity.RowError.Contains("conflicted with the FOREIGN KEY constraint"))
                        {
                            // The foreign-key tests are an else-if chain, so only the first
                            // constraint name found in the message is acted on.
                            if (tempEntity.RowError.Contains("FK_CashDrawerAudit_CompanyInfo"))
                            {
                                ((Model.CashDrawerAuditDataRow)tempEntity).CompanyCode = cCompanyInfo.CompanyCode;
                                entityFixed = true;
                            }
                            else if (tempEntity.RowError.Contains("FK_CashDrawerAudit_CompanyAddress"))
                            {
                                // An empty StoreName on the related location is what this test
                                // treats as a location that is not real. The audit row then goes
                                // to cEntity.RemoveFromManager_errorCorrect; otherwise the
                                // location is passed to SaveChanges_Catch ahead of it.
                                if (((CashDrawerAuditDataRow)tempEntity).CompanyLocation.StoreName == "")
                                {
                                    cEntity.RemoveFromManager_errorCorrect(tempEntity);
                                    entityFixed = true;
                                }
                                else
                                {
                                    EntityList<CompanyLocation> temp = new EntityList<CompanyLocation>();
                                    temp.Add(((CashDrawerAuditDataRow)tempEntity).CompanyLocation);
                                    SaveChanges_Catch(mPersMgr, temp);
                                    entityFixed = true;
                                }
                            }
                            else if (tempEntity.RowError.Contains("FK_CashDrawerAudit_Employee"))
                            {
                                // The employee is fetched again by id with cEmployee.getSingle
                                // rather than through the relation. A missing employee, or one
                                // from another company, is replaced by the session's employee, and
                                // those two paths do not set the flag. A null or empty UserName
                                // sends the audit row to removal. Any other employee is saved
                                // first.
                                Model.Employee employee = cEmployee.getSingle(((CashDrawerAuditDataRow)tempEntity).EmployeeId);
                                if (employee == null) ((CashDrawerAuditDataRow)tempEntity).EmployeeId = SessionViewModel.Active.Employee.EmployeeId;
                                else if (employee.CompanyCode != cCompanyInfo.CompanyCode) ((CashDrawerAuditDataRow)tempEntity).EmployeeId = SessionViewModel.Active.Employee.EmployeeId;
                                else if (employee.UserName == null)
                                {
                                    cEntity.RemoveFromManager_errorCorrect(tempEntity);
                                    entityFixed = true;
                                }
                                else if (employee.UserName == "")
                                {
                                    cEntity.RemoveFromManager_errorCorrect(tempEntity);
                                    entityFixed = true;
                                }
                                else
                                {
                                    EntityList<Employee> temp = new EntityList<Employee>();
                                    temp.Add(employee);
                                    SaveChanges_Catch(mPersMgr, temp);
                                    entityFixed = true;
                                }
                            }
                        }
                        else
                        {
                            // Any other cash drawer audit error is counted as fixed.
                            // GenPrimaryKey_CashDrawerAudit runs only when Id is not positive.
                            if (((Model.CashDrawerAuditDataRow)tempEntity).Id <= 0)
                            {
                                GenPrimaryKey_CashDrawerAudit(mPersMgr, tempEntity);
                            }
                            entityFixed = true;
                        }
                    }
                    catch (Exception ex)
                    {
                        FrontEnd.Utilities.cDebug.log_PersistenceHelper("Could not fix Entity of Type: " + entityWithError.GetType().ToString() + ". Error: " + ex.Message);
                    }
                }
                // CashDrawerCount
                else if (entityWithError.GetType() == typeof(Model.CashDrawerCount))
                {
                    try
                    {
                        Model.CashDrawerCount tempEntity = (Model.CashDrawerCount)entityWithError;
                        if (tempEntity.RowError.Contains("Violation of PRIMARY KEY constraint"))
                        {
                            // Here the key comes straight from the PersistenceManager's GenerateId
                            // on the Id column rather than from one of the GenPrimaryKey helpers.
                            if (tempEntity.RowError.Contains("PK_CashDrawerCount")) mPersMgr.GenerateId(tempEntity, Model.CashDrawerCountDataRow.IdEntityColumn);
                            entityFixed = true;
                        }
                        else if (tempEntity.RowError.Contains("conflicted with the FOREIGN KEY constraint"))
                        {
                            // A broken company link is repaired by setting the session's company
                            // code; only the first constraint name matched in this chain is
                            // handled.
                            if (tempEntity.RowError.Contains("FK_CashDrawerCount_CompanyInfo"))
                            {
                                ((Model.CashDrawerCountDataRow)tempEntity).CompanyCode = cCompanyInfo.CompanyCode;
                                entityFixed = true;
                            }
                            else if (tempEntity.RowError.Contains("FK_CashDrawerCount_Employee"))
                            {
                                // The employee is reached through the relation and cast to
                                // EmployeeDataRow to read its raw fields. An employee of another
                                // company is swapped for the session's employee without setting
                                // the flag. A null or empty UserName sends the count to removal;
                                // any other employee is passed to SaveChanges_Catch first.
                                if (((EmployeeDataRow)((CashDrawerCountDataRow)tempEntity).Employee).CompanyCode != cCompanyInfo.CompanyCode)
                                    ((Model.CashDrawerCountDataRow)tempEntity).EmployeeId = SessionViewModel.Active.Employee.EmployeeId;
                                else if (((EmployeeDataRow)((CashDrawerCountDataRow)tempEntity).Employee).UserName == null)
                                {
                                    cEntity.RemoveFromManager_errorCorrect(tempEntity);
                                    entityFixed = true;
                                }
                                else if (((EmployeeDataRow)((CashDrawerCountDataRow)tempEntity).Employee).UserName == "")
                                {
                                    cEntity.RemoveFromManager_errorCorrect(tempEntity);
                                    entityFixed = true;
                                }
                                else
                                {
                                    EntityList<Employee> temp = new EntityList<Employee>();
                                    temp.Add(((Model.CashDrawerCountDataRow)tempEntity).Employee);
                                    SaveChanges_Catch(mPersMgr, temp);
                                    entityFixed = true;
                                }
                            }
                        }
                        else
                        {
                            // Other count errors are counted as fixed. GenerateId runs only while
                            // Id is zero or negative.
                            if (((Model.CashDrawerCountDataRow)tempEntity).Id <= 0)
                            {
                                mPersMgr.GenerateId(tempEntity, Model.CashDrawerCountDataRow.IdEntityColumn);
                            }
                            entityFixed = true;
                        }
                    }
                    catch (Exception ex)
                    {
                        FrontEnd.Utilities.cDebug.log_PersistenceHelper("Could not fix Entity of Type: " + entityWithError.GetType().ToString() + ". Error: " + ex.Message);
                    }
                }
                // Categories
                else if (entityWithError.GetType() == typeof(Model.Categories))
                {
                    try
                    {
                        Model.Categories tempEntity = (Model.Categories)entityWithError;
                        // Categories has no fallback else, so an error matching neither fragment
                        // below leaves the category unchanged and the flag as it was.
                        if (tempEntity.RowError.Contains("Violation of PRIMARY KEY constraint"))
                        {
                            // The generated value goes into CategoryCode, the column used as this
                            // table's key, not into an Id column.
                            if (tempEntity.RowError.Contains("PK_Categories")) mPersMgr.GenerateId(tempEntity, Model.CategoriesDataRow.CategoryCodeEntityColumn);
                            entityFixed = true;
                        }
                        else if (tempEntity.RowError.Contains("conflicted with the FOREIGN KEY constraint"))
                        {
                            // Only the CompanyInfo foreign key is handled; other foreign-key
                            // messages on a category change nothing and do not set the flag.
                            if (tempEntity.RowError.Contains("FK_Categories_CompanyInfo"))
                            {
                                ((Model.CategoriesDataRow)tempEntity).CompanyCode = cCompanyInfo.CompanyCode;
                                entityFixed = true;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        FrontEnd.Utilities.cDebug.log_PersistenceHelper("Could not fix Entity of Type: " + entityWithError.GetType().ToString() + ". Error: " + ex.Message);
                    }
                }
                // CommissionLevels
                else if (entityWithError.GetType() == typeof(Model.CommissionLevels))
                {
                    try
                    {
                        Model.CommissionLevels tempEntity = (Model.CommissionLevels)entityWithError;
                        if (tempEntity.RowError.Contains("Violation of PRIMARY KEY constraint"))
                        {
                            // Only the prefix PK_Commission is tested, so any primary-key
                            // constraint whose name starts with it sends the level to GenerateId.
                            if (tempEntity.RowError.Contains("PK_Commission")) mPersMgr.GenerateId(tempEntity, Model.CommissionLevelsDataRow.IdEntityColumn);
                            entityFixed = true;
                        }
                        else
                        {
                            // Any other error on a commission level is counted as fixed. A key is
                            // generated only when Id is not positive.
                            if (((Model.CommissionLevelsDataRow)tempEntity).Id <= 0)
                            {
                                mPersMgr.GenerateId(tempEntity, Model.CommissionLevelsDataRow.IdEntityColumn);
                            }
                            entityFixed = true;
                        }
                    }
                    catch (Exception ex)
                    {
                        FrontEnd.Utilities.cDebug.log_PersistenceHelper("Could not fix Entity of Type: " + entityWithError.GetType().ToString() + ". Error: " + ex.Message);
                    }
                }
                // CompanyLocation
                else if (entityWithError.GetType() == typeof(Model.CompanyLocation))
                {
                    try
                    {
                        Model.CompanyLocation tempEntity = (Model.CompanyLocation)entityWithError;
                        if (tempEntity.RowError.Contains("Violation of PRIMARY KEY constraint"))
                        {
                            // Locations use LocationId as the key column, and the constraint name
                            // searched for is PK_CompanyAddress rather than one named after
                            // CompanyLocation.
                            if (tempEntity.RowError.Contains("PK_CompanyAddress")) mPersMgr.GenerateId(tempEntity, Model.CompanyLocationDataRow.LocationIdEntityColumn);
                            entityFixed = true;
                        }
                        else if (tempEntity.RowError.Contains("Violation of UNIQUE KEY constraint"))
                        {
                            // A clash on the IX_CompanyAddress unique index is settled by passing
                            // the location to RemoveEntityFromManager rather than by changing any
                            // of its values. Other unique-key clashes change nothing.
                            if (tempEntity.RowError.Contains("IX_CompanyAddress"))
                            {
                                RemoveEntityFromManager(tempEntity);
                                entityFixed = true;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        FrontEnd.Utilities.cDebug.log_PersistenceHelper("Could not fix Entity of Type: " + entityWithError.GetType().ToString() + ". Error: " + ex.Message);
                    }
                }
                // Customer
                else if (entityWithError.GetType() == typeof(Model.Customer))
                {
                    try
                    {
                        Model.Customer tempEntity = (Model.Customer)entityWithError;
                        if (tempEntity.RowError.Contains("Violation of PRIMARY KEY constraint"))
                        {
                            // PrimaryKeyViolation_Customer handles a clash naming PK_Customer. The
                            // flag is set for any primary-key message, even when nothing was
                            // called.
                            if (tempEntity.RowError.Contains("PK_Customer")) PrimaryKeyViolation_Customer(mPersMgr, tempEntity);
                            entityFixed = true;
                        }
                        else if (tempEntity.RowError.Contains("conflicted with the CHECK constraint"))
                        {
                            if (tempEntity.RowError.Contains("CK_Customer_IdIsPositive"))
                            {
                                FixPersistenceOrder();
                                // Unlike most check-constraint branches, GenPrimaryKey_Customer
                                // runs here without first testing whether CustomerCode is already
                                // positive.
                                GenPrimaryKey_Customer(mPersMgr, tempEntity);
                                entityFixed = true;
                            }
                        }
                        else if (cRowErrorType.isForeignKeyOrReference(tempEntity))
                        {
                            if (tempEntity.RowError.Contains("FK_Customer_Addresses"))
                            {
                                // A missing address, or one whose first address line is empty, is
                                // dropped by clearing AddressId rather than by removing the
                                // customer. Only an address with a first line is passed to
                                // SaveChanges_Catch ahead of the customer. Address1 is read from
                                // the customer, not from the related Addresses row.
                                if (((Model.CustomerDataRow)tempEntity).Addresses.IsNullEntity)
                                {
                                    tempEntity.AddressId = null;
                                    entityFixed = true;
                                }
                                else if (tempEntity.Address1 == "")
                                {
                                    tempEntity.AddressId = null;
                                    entityFixed = true;
                                }
                                else
                                {
                                    EntityList<Addresses> temp = new EntityList<Addresses>();
                                    temp.Add(((Model.CustomerDataRow)tempEntity).Addresses);
                                    SaveChanges_Catch(mPersMgr, temp);
                                    entityFixed = true;
                                }
                            }
                        }
                        else
                        {
                            // CustomerCode is the customer's key column, so the fallback tests it
                            // instead of an Id. Any other error is counted as fixed.
                            if (((Model.CustomerDataRow)tempEntity).CustomerCode <= 0)
                            {
                                GenPrimaryKey_Customer(mPersMgr, tempEntity);
                            }
                            entityFixed = true;
                        }
                    }
                    catch (Exception ex)
                    {
                        FrontEnd.Utilities.cDebug.log_PersistenceHelper("Could not fix Entity of Type: " + entityWithError.GetType().ToString() + ". Error: " + ex.Message);
                    }
                }
                // CustomerAddress
                else if (entityWithError.GetType() == typeof(Model.CustomerAddress))
                {
                    try
                    {
                        Model.CustomerAddress tempEntity = (Model.CustomerAddress)entityWithError;
                        // CustomerAddress has no fallback else; errors outside the primary-key and
                        // foreign-key fragments leave the row and the flag alone.
                        if (tempEntity.RowError.Contains("Violation of PRIMARY KEY constraint"))
                        {
                            // A clash naming PK_CustomerAddress gets an id from GenerateId; the
                            // flag is set for any primary-key message.
                            if (tempEntity.RowError.Contains("PK_CustomerAddress")) mPersMgr.GenerateId(tempEntity, Model.CustomerAddressDataRow.IdEntityColumn);
                            entityFixed = true;
                        }
                        else if (tempEntity.RowError.Contains("conflicted with the FOREIGN KEY constraint"))
                        {
                            if (tempEntity.RowError.Contains("FK_CustomerAddress_Addresses"))
                            {
                                // Address1 on the customer address itself, not on the related
                                // Addresses row, decides whether the link is kept. An empty value
                                // clears AddressId; otherwise the Addresses row is saved first.
                                if (tempEntity.Address1 == "")
                                {
                                    ((Model.CustomerAddressDataRow)tempEntity).AddressId = null;
                                    entityFixed = true;
                                }
                                else
                                {
                                    EntityList<Addresses> temp = new EntityList<Addresses>();
                                    temp.Add(((Model.CustomerAddressDataRow)tempEntity).Addresses);
                                    SaveChanges_Catch(mPersMgr, temp);
                                    entityFixed = true;
                                }
                            }
                            else if (tempEntity.RowError.Contains("FK_CustomerAddress_CompanyInfo"))
                            {
                                ((Model.CustomerAddressDataRow)tempEntity).Companycode = cCompanyInfo.CompanyCode;
                                entityFixed = true;
                            }
                            else if (tempEntity.RowError.Contains("FK_CustomerAddress_Customer"))
                            {
                                // A Last_FirstName of exactly ", " is what this check takes as a
                                // customer with no name. Such a link sends the customer address to
                                // removal; any other customer is passed to SaveChanges_Catch
                                // first.
                                if (((Model.CustomerAddressDataRow)tempEntity).Customer.Last_FirstName == ", ")
                                {
                                    cEntity.RemoveFromManager_errorCorrect(tempEntity);
                                    entityFixed = true;
                                }
                                else
                                {
                                    EntityList<Customer> temp = new EntityList<Customer>();
                                    temp.Add(((Model.CustomerAddressDataRow)tempEntity).Customer);
                                    SaveChanges_Catch(mPersMgr, temp);
                                    entityFixed = true;
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        FrontEnd.Utilities.cDebug.log_PersistenceHelper("Could not fix Entity of Type: " + entityWithError.GetType().ToString() + ". Error: " + ex.Message);
                    }
                }
                // CustomerDiscLvls
                else if (entityWithError.GetType() == typeof(Model.CustomerDiscLvls))
                {
                    try
                    {
                        Model.CustomerDiscLvls tempEntity = (Model.CustomerDiscLvls)entityWithError;
                        if (tempEntity.RowError.Contains("Violation of PRIMARY KEY constraint"))
                        {
                            // Only a primary-key clash is handled for discount-level customer
                            // rows; any other row error leaves the entity and the flag untouched.
                            if (tempEntity.RowError.Contains("PK_CustomerDiscLvls")) mPersMgr.GenerateId(tempEntity, Model.CustomerDiscLvlsDataRow.IdEntityColumn);
                            entityFixed = true;
                        }
                    }
                    catch (Exception ex)
                    {
                        FrontEnd.Utilities.cDebug.log_PersistenceHelper("Could not fix Entity of Type: " + entityWithError.GetType().ToString() + ". Error: " + ex.Message);
                    }
                }
                // DB_Upgrade
                else if (entityWithError.GetType() == typeof(Model.DB_Upgrade))
                {
                    try
                    {
                        Model.DB_Upgrade tempEntity = (Model.DB_Upgrade)entityWithError;
                        if (tempEntity.RowError.Contains("Violation of PRIMARY KEY constraint"))
                        {
                            // DB_Upgrade rows handle only a primary-key clash naming
                            // PK_DB_Upgrade, through GenerateId on the Id column. Other errors
                            // leave the flag as it was.
                            if (tempEntity.RowError.Contains("PK_DB_Upgrade")) mPersMgr.GenerateId(tempEntity, Model.DB_UpgradeDataRow.IdEntityColumn);
                            entityFixed = true;
                        }
                    }
                    catch (Exception ex)
                    {
                        FrontEnd.Utilities.cDebug.log_PersistenceHelper("Could not fix Entity of Type: " + entityWithError.GetType().ToString() + ". Error: " + ex.Message);
                    }
                }
                // DB_Version
                else if (entityWithError.GetType() == typeof(Model.DB_Version))
                {
                    try
                    {
                        Model.DB_Version tempEntity = (Model.DB_Version)entityWithError;
                        if (tempEntity.RowError.Contains("Violation of PRIMARY KEY constraint"))
                        {
                            // DB_Version is handled the same way as DB_Upgrade: a primary-key
                            // clash only, with every other error ignored.
                            if (tempEntity.RowError.Contains("PK_DB_Version")) mPersMgr.GenerateId(tempEntity, Model.DB_VersionDataRow.IdEntityColumn);
                            entityFixed = true;
                        }
                    }
                    catch (Exception ex)
                    {
                        FrontEnd.Utilities.cDebug.log_PersistenceHelper("Could not fix Entity of Type: " + entityWithError.GetType().ToString() + ". Error: " + ex.Message);
                    }
                }
                // Departments
                else if (entityWithError.GetType() == typeof(Model.Departments))
                {
                    try
                    {
                        Model.Departments tempEntity = (Model.Departments)entityWithError;
                        if (tempEntity.RowError.Contains("Violation of PRIMARY KEY constraint"))
                        {
                            // The key column for departments is DepartmentCode. No other error
                            // kind is handled for this type.
                            if (tempEntity.RowError.Contains("PK_Departments")) mPersMgr.GenerateId(tempEntity, Model.DepartmentsDataRow.DepartmentCodeEntityColumn);
                            entityFixed = true;
                        }
                    }
                    catch (Exception ex)
                    {
                        FrontEnd.Utilities.cDebug.log_PersistenceHelper("Could not fix Entity of Type: " + entityWithError.GetType().ToString() + ". Error: " + ex.Message);
                    }
                }
                // DiscountLevels
                else if (entityWithError.GetType() == typeof(Model.DiscountLevel))
                {
                    try
                    {
                        Model.DiscountLevel tempEntity = (Model.DiscountLevel)entityWithError;
                        if (tempEntity.RowError.Contains("Violation of PRIMARY KEY constraint"))
                        {
                            // The constraint searched for is PK_DiscountLevels, plural, although
                            // the entity type is DiscountLevel.
                            if (tempEntity.RowError.Contains("PK_DiscountLevels")) mPersMgr.GenerateId(tempEntity, Model.DiscountLevelDataRow.IdEntityColumn);
                            entityFixed = true;
                        }
                    }
                    catch (Exception ex)
                    {
                        FrontEnd.Utilities.cDebug.log_PersistenceHelper("Could not fix Entity of Type: " + entityWithError.GetType().ToString() + ". Error: " + ex.Message);
                    }
                }
                // DocComment
                else if (entityWithError.GetType() == typeof(Model.DocComment))
                {
                    try
                    {
                        Model.DocComment tempEntity = (Model.DocComment)entityWithError;
                        if (tempEntity.RowError.Contains("Violation of PRIMARY KEY constraint"))
                        {
                            // Comments on documents handle only the PK_DocComment clash; other
                            // errors pass through without a change.
                            if (tempEntity.RowError.Contains("PK_DocComment")) mPersMgr.GenerateId(tempEntity, Model.DocCommentDataRow.IdEntityColumn);
                            entityFixed = true;
                        }
                    }
                    catch (Exception ex)
                    {
                        FrontEnd.Utilities.cDebug.log_PersistenceHelper("Could not fix Entity of Type: " + entityWithError.GetType().ToString() + ". Error: " + ex.Message);
                    }
                }
                // Employee
                else if (entityWithError.GetType() == typeof(Model.Employee))
                {
                    try
                    {
                        Model.Employee tempEntity = (Model.Employee)entityWithError;
                        if (tempEntity.RowError.Contains("Violation of PRIMARY KEY constraint"))
                        {
                            // Employees take their generated value in EmployeeId. Other error
                            // kinds, including foreign-key ones, are not handled for this type.
                            if (tempEntity.RowError.Contains("PK_Employee")) mPersMgr.GenerateId(tempEntity, Model.EmployeeDataRow.EmployeeIdEntityColumn);
                            entityFixed = true;
                        }
                    }
                    catch (Exception ex)
                    {
                        FrontEnd.Utilities.cDebug.log_PersistenceHelper("Could not fix Entity of Type: " + entityWithError.GetType().ToString() + ". Error: " + ex.Message);
                    }
                }
                // EmployeeAddress
                else if (entityWithError.GetType() == typeof(Model.EmployeeAddress))
                {
                    try
                    {
                        Model.EmployeeAddress tempEntity = (Model.EmployeeAddress)entityWithError;
                        if (tempEntity.RowError.Contains("Violation of PRIMARY KEY constraint"))
                        {
                            // Employee addresses handle only their own primary-key clash.
                            if (tempEntity.RowError.Contains("PK_EmployeeAddress")) mPersMgr.GenerateId(tempEntity, Model.EmployeeAddressDataRow.IdEntityColumn);
                            entityFixed = true;
                        }
                    }
                    catch (Exception ex)
                    {
                        FrontEnd.Utilities.cDebug.log_PersistenceHelper("Could not fix Entity of Type: " + entityWithError.GetType().ToString() + ". Error: " + ex.Message);
                    }
                }
                // EmployeeCommissionHistory
                else if (entityWithError.GetType() == typeof(Model.EmployeeCommissionHistory))
                {
                    try
                    {
                        Model.EmployeeCommissionHistory tempEntity = (Model.EmployeeCommissionHistory)entityWithError;
                        if (tempEntity.RowError.Contains("Violation of PRIMARY KEY constraint"))
                        {
                            // Commission history uses GenPrimaryKey with the Id column rather than
                            // GenerateId. The flag is set for any primary-key message.
                            if (tempEntity.RowError.Contains("PK_EmployeeCommissionHistory")) GenPrimaryKey(mPersMgr, tempEntity, Model.EmployeeCommissionHistoryDataRow.IdEntityColumn);
                            entityFixed = true;
                        }
                        else if (tempEntity.RowError.Contains("conflicted with the FOREIGN KEY constraint"))
                        {
                            if (tempEntity.RowError.Contains("FK_EmployeeCommissionHistory_Employee"))
                            {
                                // Only an empty UserName sends the history row to removal. A null
                                // UserName is not equal to "" and so takes the save path with its
                                // employee.
                                if (((EmployeeDataRow)((Model.EmployeeCommissionHistoryDataRow)tempEntity).Employee).UserName == "")
                                {
                                    cEntity.RemoveFromManager_errorCorrect(tempEntity);
                                    entityFixed = true;
                                }
                                else
                                {
                                    EntityList<Employee> temp = new EntityList<Employee>();
                                    temp.Add(((Model.EmployeeCommissionHistoryDataRow)tempEntity).Employee);
                                    SaveChanges_Catch(mPersMgr, temp);
                                    entityFixed = true;
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        FrontEnd.Utilities.cDebug.log_PersistenceHelper("Could not fix Entity of Type: " + entityWithError.GetType().ToString() + ". Error: " + ex.Message);
                    }
                }
                // EmployeeRole
                else if (entityWithError.GetType() == typeof(Model.EmployeeRole))
                {
                    try
                    {
                        Model.EmployeeRole tempEntity = (Model.EmployeeRole)entityWithError;
                        if (tempEntity.RowError.Contains("Violation of PRIMARY KEY constraint"))
                        {
                            // Employee roles handle only a primary-key clash naming
                            // PK_EmployeeRole, through GenPrimaryKey.
                            if (tempEntity.RowError.Contains("PK_EmployeeRole")) GenPrimaryKey(mPersMgr, tempEntity, Model.EmployeeRoleDataRow.IdEntityColumn);
                            entityFixed = true;
                        }
                    }
                    catch (Exception ex)
                    {
                        FrontEnd.Utilities.cDebug.log_PersistenceHelper("Could not fix Entity of Type: " + entityWithError.GetType().ToString() + ". Error: " + ex.Message);
                    }
                }

                // EpsSignature
                else if (entityWithError.GetType() == typeof(Model.EpsSignature))
                {
                    try
                    {
                        Model.EpsSignature tempEntity = (Model.EpsSignature)entityWithError;
                        // This type uses the cRowErrorType classification helpers instead of
                        // matching message fragments directly.
                        if (cRowErrorType.isPrimaryKey(tempEntity))
                        {
                            // The flag is set only when the message names PK_EpsSignature; other
                            // primary-key errors leave it as it was.
                            if (tempEntity.RowError.Contains("PK_EpsSignature"))
                            {
                                GenPrimaryKey_EpsSignature(mPersMgr, tempEntity);
                                entityFixed = true;
                            }
                        }
                        else if (cRowErrorType.isCheckConstraint(tempEntity))
                        {
                            // The positive-id check is repaired with the same
                            // GenPrimaryKey_EpsSignature call as a key clash, without first
                            // testing the current id.
                            if (tempEntity.RowError.Contains("CK_EpsSignature_IsPositive"))
                            {
                                GenPrimaryKey_EpsSignature(mPersMgr, tempEntity);
                                entityFixed = true;
                            }
                        }
                        else if (cRowErrorType.isForeignKeyOrReference(tempEntity))
                        {
                            if (tempEntity.RowError.Contains("FK_EpsSignature_CompanyInfo"))
                            {
                                // The referenced company is looked up by the signature's own
                                // CompanyCode. If none exists, the signature goes to
                                // RemoveEntityFromManager and counts as fixed. If the company
                                // exists, nothing changes and the flag is not set.
                                Model.CompanyInfo companyInfo = cCompanyInfo.getSingle(((EpsSignatureDataRow)tempEntity).CompanyCode);
                                if (companyInfo == null)
                                {
                                    RemoveEntityFromManager(tempEntity);
                                    entityFixed = true;
                                    // continue ends this iteration at once, so the later
                                    // foreign-key tests for this signature are skipped. A message
                                    // naming several constraints is handled only for the first one
                                    // matched.
                                    continue;
                                }
                                continue;
                            }
                            if (tempEntity.RowError.Contains("FK_EpsSignature_InvGroup"))
                            {
                                // An inventory group that is missing or has no CompanyCode sends
                                // the signature to RemoveEntityFromManager. A real group is passed
                                // to SaveChanges_Catch in a list of the base Entity type.
                                Model.InvGroup tempInvGroup = cInvGroup.getSingle(((EpsSignatureDataRow)tempEntity).InvGroupId);
                                if (tempInvGroup == null)
                                {
                                    RemoveEntityFromManager(tempEntity);
                                    entityFixed = true;
                                }
                                else if (((Model.InvGroupDataRow)tempInvGroup).CompanyCode == null)
                                {
                                    RemoveEntityFromManager(tempEntity);
                                    entityFixed = true;
                                }
                                else
                                {
                                    EntityList<IdeaBlade.Persistence.Entity> tempEntityList = new EntityList<IdeaBlade.Persistence.Entity>();
                                    tempEntityList.Add(tempInvGroup);
                                    SaveChanges_Catch(mPersMgr, tempEntityList);
                                    entityFixed = true;
                                }
                                // Each EpsSignature foreign-key case ends the iteration with
                                // continue, which also leaves the surrounding try normally.
                                continue;
                            }
                            if (tempEntity.RowError.Contains("FK_EpsSignature_ReceiptCharge"))
                            {
                                // The ReceiptCharge relation is cast to its data row to read
                                // CompanyCode. Null there is taken as a charge that is not real,
                                // and the signature is removed; otherwise the charge is saved
                                // ahead of it.
                                if (((Model.ReceiptChargeDataRow)((EpsSignatureDataRow)tempEntity).ReceiptCharge).CompanyCode == null)
                                {
                                    RemoveEntityFromManager(tempEntity);
                                    entityFixed = true;
                                }
                                else
                                {
                                    EntityList<IdeaBlade.Persistence.Entity> tempEntityList = new EntityList<IdeaBlade.Persistence.Entity>();
                                    tempEntityList.Add(((EpsSignatureDataRow)tempEntity).ReceiptCharge);
                                    SaveChanges_Catch(mPersMgr, tempEntityList);
                                    entityFixed = true;
                                }
                                continue;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        FrontEnd.Utilities.cDebug.log_PersistenceHelper("Could not fix Entity of Type: " + entityWithError.GetType().ToString() + ". Error: " + ex.Message);
                    }
                }
                // EstimateDetail
                else if (entityWithError.GetType() == typeof(Model.EstimateDetail))
                {
                    try
                    {
                        Model.EstimateDetail tempEntity = (Model.EstimateDetail)entityWithError;
                        if (tempEntity.RowError.Contains("Violation of PRIMARY KEY constraint"))
                        {
                            // Estimate details go to GenPrimaryKey with the Id column for a
                            // PK_EstimateDetail clash; EstimateDetail has no fallback else for
                            // unmatched errors.
                            if (tempEntity.RowError.Contains("PK_EstimateDetail")) GenPrimaryKey(mPersMgr, tempEntity, Model.EstimateDetailDataRow.IdEntityColumn);
                            entityFixed = true;
                        }
                        else if (tempEntity.RowError.Contains("conflicted with the FOREIGN KEY constraint"))
                        {
                            if (tempEntity.RowError.Contains("FK_EstimateDetail_CompanyInfo"))
                            {
                                ((Model.EstimateDetailDataRow)tempEntity).CompanyCode = cCompanyInfo.CompanyCode;
                                entityFixed = true;
                            }
                            else if (tempEntity.RowError.Contains("FK_EstimateDetail_EstimateHeader"))
                            {
                                // An empty EstimateNum_Full on the header is taken as an estimate
                                // not worth keeping, so the detail goes to removal. Otherwise the
                                // header is saved first.
                                if (((Model.EstimateDetailDataRow)tempEntity).EstimateHeader.EstimateNum_Full == "")
                                {
                                    cEntity.RemoveFromManager_errorCorrect(tempEntity);
                                    entityFixed = true;
                                }
                                else
                                {
                                    EntityList<EstimateHeader> temp = new EntityList<EstimateHeader>();
                                    temp.Add(((Model.EstimateDetailDataRow)tempEntity).EstimateHeader);
                                    SaveChanges_Catch(mPersMgr, temp);
                                    entityFixed = true;
                                }
                            }
                            else if (tempEntity.RowError.Contains("FK_EstimateDetail_Inventory"))
                            {
                                // The item is looked up by ItemNum through cInventory.getSingle
                                // rather than through the relation. If the lookup returns null,
                                // the ?. makes the comparison with "" false, so the save path runs
                                // with a null entry in the list.
                                Model.Inventory inventory = cInventory.getSingle(((Model.EstimateDetailDataRow)tempEntity).ItemNum);

                                if (((InventoryDataRow)inventory)?.Sku == "")
                                {
                                    cEntity.RemoveFromManager_errorCorrect(tempEntity);
                                    entityFixed = true;
                                }
                                else
                                {
                                    EntityList<Inventory> temp = new EntityList<Inventory>();
                                    temp.Add(inventory);
                                    SaveChanges_Catch(mPersMgr, temp);
                                    entityFixed = true;
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        FrontEnd.Utilities.cDebug.log_PersistenceHelper("Could not fix Entity of Type: " + entityWithError.GetType().ToString() + ". Error: " + ex.Message);
                    }
                }
                // EstimateHeader
                else if (entityWithError.GetType() == typeof(Model.EstimateHeader))
                {
                    try
                    {
                        Model.EstimateHeader tempEntity = (Model.EstimateHeader)entityWithError;
                        if (tempEntity.RowError.Contains("Violation of PRIMARY KEY constraint"))
                        {
                            // Estimate headers use GenPrimaryKey with the Id column for a
                            // PK_EstimateHeader clash.
                            if (tempEntity.RowError.Contains("PK_EstimateHeader")) GenPrimaryKey(mPersMgr, tempEntity, Model.EstimateHeaderDataRow.IdEntityColumn);
                            entityFixed = true;
                        }
                        else if (tempEntity.RowError.Contains("conflicted with the FOREIGN KEY constraint"))
                        {
                            if (tempEntity.RowError.Contains("FK_EstimateHeader_CompanyInfo"))
                            {
                                ((Model.EstimateHeaderDataRow)tempEntity).CompanyCode = cCompanyInfo.CompanyCode;
                                entityFixed = true;
                            }
                            else if (tempEntity.RowError.Contains("FK_EstimateHeader_Customer"))
                            {
                                // A CustomerLast_FirstName of ", " is taken as no customer. The
                                // link is cleared instead of removing the estimate, because the
                                // estimate itself stays valid. Any other customer is saved first.
                                if (tempEntity.CustomerLast_FirstName == ", ")
                                {
                                    ((Model.EstimateHeaderDataRow)tempEntity).CustomerCode = null;
                                    entityFixed = true;
                                }
                                else
                                {
                                    EntityList<Customer> temp = new EntityList<Customer>();
                                    temp.Add(((Model.EstimateHeaderDataRow)tempEntity).Customer);
                                    SaveChanges_Catch(mPersMgr, temp);
                                    entityFixed = true;
                                }
                            }
                            else if (tempEntity.RowError.Contains("FK_EstimateHeader_Employee"))
                            {
                                // EmployeeUserName is compared with ", ", the same blank pattern
                                // used for the customer name. A match swaps in the session's
                                // employee; otherwise the employee is passed to SaveChanges_Catch.
                                if (tempEntity.EmployeeUserName == ", ")
                                {
                                    ((Model.EstimateHeaderDataRow)tempEntity).EmployeeId = SessionViewModel.Active.Employee.EmployeeId;
                                    entityFixed = true;
                                }
                                else
                                {
                                    EntityList<Employee> temp = new EntityList<Employee>();
                                    temp.Add(((Model.EstimateHeaderDataRow)tempEntity).Employee);
                                    SaveChanges_Catch(mPersMgr, temp);
                                    entityFixed = true;
                                }
                            }
                            else if (tempEntity.RowError.Contains("FK_EstimateHeader_ServiceObject"))
                            {
                                // A service object whose CompanyCode is null is unlinked by
                                // clearing ServiceObjectId. Any other service object is saved
                                // ahead of the estimate.
                                if (((ServiceObjectDataRow)((EstimateHeaderDataRow)tempEntity).ServiceObject).CompanyCode == null)
                                {
                                    ((Model.EstimateHeaderDataRow)tempEntity).ServiceObjectId = null;
                                    entityFixed = true;
                                }
                                else
                                {
                                    EntityList<ServiceObject> temp = new EntityList<ServiceObject>();
                                    temp.Add(((Model.EstimateHeaderDataRow)tempEntity).ServiceObject);
                                    SaveChanges_Catch(mPersMgr, temp);
                                    entityFixed = true;
                                }
                            }
                        }
                        else if (tempEntity.RowError.Contains("Invalid character value for cast specification"))
                        {
                            // The cast-error message is handled by the header's row state.
                            // Deleted, Unchanged and Detached headers change nothing and do not
                            // set the flag.
                            if (tempEntity.RowState == DataRowState.Modified)
                            {
                                // For an edited header, RejectChanges returns the row to its last
                                // accepted values, which drops the edit that caused the cast
                                // error.
                                tempEntity.RejectChanges();
                                entityFixed = true;
                            }
                            else if (tempEntity.RowState == DataRowState.Added)
                            {
                                // For a new header, the child rows are first copied into plain
                                // lists. The loops below then do not walk the header's relation
                                // lists while the nulled foreign keys may change them.
                                List<EstimateDetail> ticD = new List<EstimateDetail>();
                                ticD.AddRange(((Model.EstimateHeaderDataRow)tempEntity).EstimateDetails);

                                List<EstimateWork> ticW = new List<EstimateWork>();
                                ticW.AddRange(((Model.EstimateHeaderDataRow)tempEntity).EstimateWorks);

                                List<ReceiptHeader> ticR = new List<ReceiptHeader>();
                                ticR.AddRange(((Model.EstimateHeaderDataRow)tempEntity).ReceiptHeaders);

                                List<ServiceHeader> ticS = new List<ServiceHeader>();
                                ticS.AddRange(((Model.EstimateHeaderDataRow)tempEntity).ServiceHeaders);

                                List<SOHeader> ticSO = new List<SOHeader>();
                                ticSO.AddRange(((Model.EstimateHeaderDataRow)tempEntity).SOHeaders);
                                // Every child of the five kinds has EstimateHeaderId set to null
                                // before the header leaves the manager, so no child keeps a
                                // reference to a header that will not be saved.
                                foreach (EstimateDetail estDetail in ticD)
                                    ((Model.EstimateDetailDataRow)estDetail).EstimateHeaderId = null;
                                foreach (EstimateWork estDetail in ticW)
                                    ((Model.EstimateWorkDataRow)estDetail).EstimateHeaderId = null;
                                foreach (ReceiptHeader estDetail in ticR)
                                    ((Model.ReceiptHeaderDataRow)estDetail).EstimateHeaderId = null;
                                foreach (ServiceHeader estDetail in ticS)
                                    ((Model.ServiceHeaderDataRow)estDetail).EstimateHeaderId = null;
                                foreach (SOHeader estDetail in ticSO)
                                    ((Model.SOHeaderDataRow)estDetail).EstimateHeaderId = null;
                                // This branch calls the entity's own RemoveFromManager, not
                                // cEntity.RemoveFromManager_errorCorrect or
                                // RemoveEntityFromManager as the other branches do.
                                tempEntity.RemoveFromManager();

                                entityFixed = true;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        FrontEnd.Utilities.cDebug.log_PersistenceHelper("Could not fix Entity of Type: " + entityWithError.GetType().ToString() + ". Error: " + ex.Message);
                    }
                }
                // EstimateWork
                else if (entityWithError.GetType() == typeof(Model.EstimateWork))
                {
                    try
                    {
                        Model.EstimateWork tempEntity = (Model.EstimateWork)entityWithError;
                        if (tempEntity.RowError.Contains("Violation of PRIMARY KEY constraint"))
                        {
                            // Estimate work rows use GenPrimaryKey with the Id column; no fallback
                            // else follows for unmatched errors.
                            if (tempEntity.RowError.Contains("PK_EstimateWork")) GenPrimaryKey(mPersMgr, tempEntity, Model.EstimateWorkDataRow.IdEntityColumn);
                            entityFixed = true;
                        }
                        else if (tempEntity.RowError.Contains("conflicted with the FOREIGN KEY constraint"))
                        {
                            if (tempEntity.RowError.Contains("FK_EstimateWork_CompanyInfo"))
                            {
                                ((Model.EstimateWorkDataRow)tempEntity).CompanyCode = cCompanyInfo.CompanyCode;
                                entityFixed = true;
                            }
                            else if (tempEntity.RowError.Contains("FK_EstimateWork_EstimateHeader"))
                            {
                                // As for estimate details, an empty EstimateNum_Full on the parent
                                // header sends the work row to removal; otherwise the header is
                                // saved first.
                                if (((Model.EstimateWorkDataRow)tempEntity).EstimateHeader.EstimateNum_Full == "")
                                {
                                    cEntity.RemoveFromManager_errorCorrect(tempEntity);
                                    entityFixed = true;
                                }
                                else
                                {
                                    EntityList<EstimateHeader> temp = new EntityList<EstimateHeader>();
                                    temp.Add(((Model.EstimateWorkDataRow)tempEntity).EstimateHeader);
                                    SaveChanges_Catch(mPersMgr, temp);
                                    entityFixed = true;
                                }
                            }
                            else if (tempEntity.RowError.Contains("FK_EstimateWork_ServiceItem"))
                            {
                                // A related ServiceItem with an empty ServiceNum drops the work
                                // row. Any other service item is passed to SaveChanges_Catch ahead
                                // of it.
                                if (((Model.ServiceItemDataRow)((Model.EstimateWorkDataRow)tempEntity).ServiceItem).ServiceNum == "")
                                {
                                    cEntity.RemoveFromManager_errorCorrect(tempEntity);
                                    entityFixed = true;
                                }
                                else
                                {
                                    EntityList<ServiceItem> temp = new EntityList<ServiceItem>();
                                    temp.Add(((Model.EstimateWorkDataRow)tempEntity).ServiceItem);
                                    SaveChanges_Catch(mPersMgr, temp);
                                    entityFixed = true;
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        FrontEnd.Utilities.cDebug.log_PersistenceHelper("Could not fix Entity of Type: " + entityWithError.GetType().ToString() + ". Error: " + ex.Message);
                    }
                }
                // GiftCardCharge
                else if (entityWithError.GetType() == typeof(Model.GiftCardCharge))
                {
                    try
                    {
                        Model.GiftCardCharge tempEntity = (Model.GiftCardCharge)entityWithError;
                        if (tempEntity.RowError.Contains("Violation of PRIMARY KEY constraint"))
                        {
                            // GenPrimaryKey_GiftCardCharge runs only for PK_GiftCardCharge; the
                            // flag is set for any primary-key message.
                            if (tempEntity.RowError.Contains("PK_GiftCardCharge")) GenPrimaryKey_GiftCardCharge(mPersMgr, tempEntity);
                            entityFixed = true;
                        }
                        else if (tempEntity.RowError.Contains("conflicted with the CHECK constraint"))
                        {
                            if (tempEntity.RowError.Contains("CK_GiftCardCharge_IdIsPositive"))
                            {
                                FixPersistenceOrder();
                                // The key helper runs only while Id is not positive, yet the flag
                                // is set either way once the constraint name matches.
                                if (((GiftCardChargeDataRow)tempEntity).Id <= 0) GenPrimaryKey_GiftCardCharge(mPersMgr, tempEntity);
                                entityFixed = true;
                            }
                        }
                        else if (tempEntity.RowError.Contains("conflicted with the FOREIGN KEY constraint"))
                        {
                            if (tempEntity.RowError.Contains("FK_GiftCardCharge_CompanyInfo"))
                            {
                                // CompanyCode is set through the entity's own property here,
                                // without the cast to the data row used by other types.
                                tempEntity.CompanyCode = cCompanyInfo.CompanyCode;
                                entityFixed = true;
                            }
                            else if (tempEntity.RowError.Contains("FK_GiftCardCharge_GiftCardTender"))
                            {
                                // A null Amount on the related gift card tender marks it as not
                                // real, so the charge goes to removal. Otherwise the tender is
                                // saved first.
                                if (((GiftCardTenderDataRow)((GiftCardChargeDataRow)tempEntity).GiftCardTender).Amount == null)
                                {
                                    cEntity.RemoveFromManager_errorCorrect(tempEntity);
                                    entityFixed = true;
                                }
                                else
                                {
                                    EntityList<GiftCardTender> temp = new EntityList<GiftCardTender>();
                                    temp.Add(((Model.GiftCardChargeDataRow)tempEntity).GiftCardTender);
                                    SaveChanges_Catch(mPersMgr, temp);
                                    entityFixed = true;
                                }
                            }
                            else if (tempEntity.RowError.Contains("FK_GiftCardCharge_ReceiptTender"))
                            {
                                // The same Amount test is applied to the receipt tender side: a
                                // null amount drops the charge, and any other tender is saved
                                // ahead of it.
                                if (((ReceiptTenderDataRow)((GiftCardChargeDataRow)tempEntity).ReceiptTender).Amount == null)
                                {
                                    cEntity.RemoveFromManager_errorCorrect(tempEntity);
                                    entityFixed = true;
                                }
                                else
                                {
                                    EntityList<ReceiptTender> temp = new EntityList<ReceiptTender>();
                                    temp.Add(((Model.GiftCardChargeDataRow)tempEntity).ReceiptTender);
                                    SaveChanges_Catch(mPersMgr, temp);
                                    entityFixed = true;
                                }
                            }
                        }
                        else
                        {
                            // Other charge errors are counted as fixed. A key is generated only
                            // when Id is not positive.
                            if (((GiftCardChargeDataRow)tempEntity).Id <= 0)
                            {
                                GenPrimaryKey_GiftCardCharge(mPersMgr, tempEntity);
                            }
                            entityFixed = true;
                        }
                    }
                    catch (Exception ex)
                    {
                        FrontEnd.Utilities.cDebug.log_PersistenceHelper("Could not fix Entity of Type: " + entityWithError.GetType().ToString() + ". Error: " + ex.Message);
                    }
                }
                // GiftCardHeader
                else if (entityWithError.GetType() == typeof(Model.GiftCardHeader))
                {
                    try
                    {
                        Model.GiftCardHeader tempEntity = (Model.GiftCardHeader)entityWithError;
                        if (tempEntity.RowError.Contains("Violation of PRIMARY KEY constraint"))
                        {
                            // Gift card headers go to GenPrimaryKey_GiftCardHeader for a
                            // PK_GiftCardHeader clash.
                            if (tempEntity.RowError.Contains("PK_GiftCardHeader")) GenPrimaryKey_GiftCardHeader(mPersMgr, tempEntity);
                            entityFixed = true;
                        }
                        else if (tempEntity.RowError.Contains("conflicted with the CHECK constraint"))
                        {
                            if (tempEntity.RowError.Contains("CK_GiftCardHeader_IdIsPositive"))
                            {
                                FixPersistenceOrder();
                                // The helper runs only for a non-positive Id; the flag is set
                                // whenever the constraint name matched.
                                if (((GiftCardHeaderDataRow)tempEntity).Id <= 0) GenPrimaryKey_GiftCardHeader(mPersMgr, tempEntity);
                                entityFixed = true;
                            }
                        }
                        else if (tempEntity.RowError.Contains("conflicted with the FOREIGN KEY constraint"))
                        {
                            if (tempEntity.RowError.Contains("FK_GiftCardHeader_CompanyInfo"))
                            {
                                // Only the company reference is repaired among foreign keys; the
                                // session's company code is written through the entity property.
                                tempEntity.CompanyCode = cCompanyInfo.CompanyCode;
                                entityFixed = true;
                            }
                        }
                        else
                        {
                            // Unmatched header errors count as fixed, with the key helper called
                            // only for a non-positive Id.
                            if (((GiftCardHeaderDataRow)tempEntity).Id <= 0)
                            {
                                GenPrimaryKey_GiftCardHeader(mPersMgr, tempEntity);
                            }
                            entityFixed = true;
                        }
                    }
                    catch (Exception ex)
                    {
                        FrontEnd.Utilities.cDebug.log_PersistenceHelper("Could not fix Entity of Type: " + entityWithError.GetType().ToString() + ". Error: " + ex.Message);
                    }
                }
                // GiftCardTender
                else if (entityWithError.GetType() == typeof(Model.GiftCardTender))
                {
                    try
                    {
                        Model.GiftCardTender tempEntity = (Model.GiftCardTender)entityWithError;
                        if (tempEntity.RowError.Contains("Violation of PRIMARY KEY constraint"))
                        {
                            // Gift card tenders use GenPrimaryKey_GiftCardTender for a
                            // PK_GiftCardTender clash.
                            if (tempEntity.RowError.Contains("PK_GiftCardTender")) GenPrimaryKey_GiftCardTender(mPersMgr, tempEntity);
                            entityFixed = true;
                        }
                        else if (tempEntity.RowError.Contains("conflicted with the CHECK constraint"))
                        {
                            if (tempEntity.RowError.Contains("CK_GiftCardTender_IdIsPositive"))
                            {
                                FixPersistenceOrder();
                                // The positive-id check calls the helper only when Id is zero or
                                // negative.
                                if (((GiftCardTenderDataRow)tempEntity).Id <= 0) GenPrimaryKey_GiftCardTender(mPersMgr, tempEntity);
                                entityFixed = true;
                            }
                        }
                        else if (tempEntity.RowError.Contains("conflicted with the FOREIGN KEY constraint"))
                        {
                            if (tempEntity.RowError.Contains("FK_GiftCardTender_CompanyInfo"))
                            {
                                tempEntity.CompanyCode = cCompanyInfo.CompanyCode;
                                entityFixed = true;
                            }
                            else if (tempEntity.RowError.Contains("FK_GiftCardTender_Employee"))
                            {
                                // An empty UserName replaces the employee with the session's one
                                // instead of removing the tender. Any other employee is saved
                                // first.
                                if (((EmployeeDataRow)((GiftCardTenderDataRow)tempEntity).Employee).UserName == "")
                                {
                                    ((Model.GiftCardTenderDataRow)tempEntity).EmployeeId = SessionViewModel.Active.Employee.EmployeeId;
                                    entityFixed = true;
                                }
                                else
                                {
                                    EntityList<Employee> temp = new EntityList<Employee>();
                                    temp.Add(((Model.GiftCardTenderDataRow)tempEntity).Employee);
                                    SaveChanges_Catch(mPersMgr, temp);
                                    entityFixed = true;
                                }
                            }
                            else if (tempEntity.RowError.Contains("FK_GiftCardTender_GiftCardHeader"))
                            {
                                // An empty InvoiceNum on the gift card header sends the tender to
                                // removal. Otherwise the header is passed to SaveChanges_Catch
                                // ahead of it.
                                if (((GiftCardHeaderDataRow)((GiftCardTenderDataRow)tempEntity).GiftCardHeader).InvoiceNum == "")
                                {
                                    cEntity.RemoveFromManager_errorCorrect(tempEntity);
                                    entityFixed = true;
                                }
                                else
                                {
                                    EntityList<GiftCardHeader> temp = new EntityList<GiftCardHeader>();
                                    temp.Add(((GiftCardTenderDataRow)tempEntity).GiftCardHeader);
                                    SaveChanges_Catch(mPersMgr, temp);
                                    entityFixed = true;
                                }
                            }
                        }
                        else
                        {
                            // Other tender errors count as fixed, with a new key only for a
                            // non-positive Id.
                            if (((GiftCardTenderDataRow)tempEntity).Id <= 0)
                            {
                                GenPrimaryKey_GiftCardTender(mPersMgr, tempEntity);
                            }
                            entityFixed = true;
                        }
                    }
                    catch (Exception ex)
                    {
                        FrontEnd.Utilities.cDebug.log_PersistenceHelper("Could not fix Entity of Type: " + entityWithError.GetType().ToString() + ". Error: " + ex.Message);
                    }
                }
                // InvAvgCost
                else if (entityWithError.GetType() == typeof(Model.InvAvgCost))
                {
                    try
                    {
                        Model.InvAvgCost tempEntity = (Model.InvAvgCost)entityWithError;
                        if (tempEntity.RowError.Contains("Violation of PRIMARY KEY constraint"))
                        {
                            // The constraint name tested is PK_InvQtyAudit. Any primary-key
                            // message on an average cost row is counted as fixed, and only one
                            // naming that constraint reaches GenPrimaryKey_InvAvgCost.
                            if (tempEntity.RowError.Contains("PK_InvQtyAudit")) GenPrimaryKey_InvAvgCost(mPersMgr, tempEntity);
                            entityFixed = true;
                        }
                        else if (tempEntity.RowError.Contains("conflicted with the CHECK constraint"))
                        {
                            if (tempEntity.RowError.Contains("CK_InvAvgCost_IdIsPositive"))
                            {
                                FixPersistenceOrder();
                                // The key helper runs only for a non-positive Id; the flag is set
                                // once the constraint name matched.
                                if (((InvAvgCostDataRow)tempEntity).Id <= 0) GenPrimaryKey_InvAvgCost(mPersMgr, tempEntity);
                                entityFixed = true;
                            }
                        }
                        else if (cRowErrorType.isForeignKeyOrReference(tempEntity))
                        {
                            // EntityError_InvAvgCost_FK decides the repair, and its result
                            // replaces the batch-wide flag. A false return here also clears
                            // successes from earlier entities.
                            entityFixed = EntityError_InvAvgCost_FK(mPersMgr, tempEntity);
                        }
                        else
                        {
                            // Any error outside the three handled kinds sends the average cost row
                            // to RemoveEntityFromManager instead of retrying it.
                            RemoveEntityFromManager(tempEntity);
                            entityFixed = true;
                        }
                    }
                    catch (Exception ex)
                    {
                        FrontEnd.Utilities.cDebug.log_PersistenceHelper("Could not fix Entity of Type: " + entityWithError.GetType().ToString() + ". Error: " + ex.Message);
                    }
                }
                // Inventory
                else if (entityWithError.GetType() == typeof(Model.Inventory))
                {
                    try
                    {
                        Model.Inventory tempEntity = (Model.Inventory)entityWithError;
                        if (tempEntity.RowError.Contains("Violation of PRIMARY KEY constraint"))
                        {
                            // Inventory handles only a clash naming PK_Inventory, through
                            // GenPrimaryKey_Inventory. Every other error on an item is left as it
                            // is.
                            if (tempEntity.RowError.Contains("PK_Inventory")) GenPrimaryKey_Inventory(mPersMgr, tempEntity);
                            entityFixed = true;
                        }
                    }
                    catch (Exception ex)
                    {
                        FrontEnd.Utilities.cDebug.log_PersistenceHelper("Could not fix Entity of Type: " + entityWithError.GetType().ToString() + ". Error: " + ex.Message);
                    }
                }
                // InvGroup
                else if (entityWithError.GetType() == typeof(Model.InvGroup))
                {
                    try
                    {
                        Model.InvGroup tempEntity = (Model.InvGroup)entityWithError;
                        if (tempEntity.RowError.Contains("Violation of PRIMARY KEY constraint"))
                        {
                            // Inventory groups take their new value in the InvGroupId column; only
                            // the primary-key clash is handled.
                            if (tempEntity.RowError.Contains("PK_InvGroup")) GenPrimaryKey(mPersMgr, tempEntity, Model.InvGroupDataRow.InvGroupIdEntityColumn);
                            entityFixed = true;
                        }
                    }
                    catch (Exception ex)
                    {
                        FrontEnd.Utilities.cDebug.log_PersistenceHelper("Could not fix Entity of Type: " + entityWithError.GetType().ToString() + ". Error: " + ex.Message);
                    }
                }
                // InventoryPhyscialTemplate
                else if (entityWithError.GetType() == typeof(Model.InvPiTemplate))
                {
                    try
                    {
                        Model.InvPiTemplate tempEntity = (Model.InvPiTemplate)entityWithError;
                        if (tempEntity.RowError.Contains("Violation of PRIMARY KEY constraint"))
                        {
                            // Physical inventory templates use GenPrimaryKey with the Id column
                            // for a PK_InvPiTemplate clash.
                            if (tempEntity.RowError.Contains("PK_InvPiTemplate")) GenPrimaryKey(mPersMgr, tempEntity, Model.InvPiTemplateDataRow.IdEntityColumn);
                            entityFixed = true;
                        }
                        else if (tempEntity.RowError.Contains("conflicted with the FOREIGN KEY constraint"))
                        {
                            // The only foreign key repaired on templates is the company one,
                            // pointed at the session's company.
                            if (tempEntity.RowError.Contains("FK_InvPiTemplate_CompanyInfo"))
                            {
                                ((Model.InvPiTemplateDataRow)tempEntity).CompanyCode = cCompanyInfo.CompanyCode;
                                entityFixed = true;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        FrontEnd.Utilities.cDebug.log_PersistenceHelper("Could not fix Entity of Type: " + entityWithError.GetType().ToString() + ". Error: " + ex.Message);
                    }
                }
                // InvStoreQty
                else if (entityWithError.GetType() == typeof(Model.InvStoreQuantity))
                {
                    try
                    {
                        Model.InvStoreQuantity tempEntity = (Model.InvStoreQuantity)entityWithError;
                        // For store quantities the unique-key clash is tested first, ahead of
                        // primary-key and check errors.
                        if (tempEntity.RowError.Contains("Violation of UNIQUE KEY constraint"))
                        {
                            if (tempEntity.RowError.Contains("IX_InvStoreQuantity"))
                            {
                                // Two traces follow, each gated by its own debug setting: one
                                // announces the drop, and the other records the location and item
                                // of the clashing row.
                                TraceFns.WriteLineIf(DebugSettings.Default.DebugObjectDrop, "Removing InvStoreQuantity from PersistenceManager");
                                string debug = "LocationId = " + ((Model.InvStoreQuantityDataRow)tempEntity).LocationId + " ItemNum: " + ((Model.InvStoreQuantityDataRow)tempEntity).ItemNum;
                                TraceFns.WriteLineIf(DebugSettings.Default.SavingDebug, debug);
                                // get an entity list of all of the InvStoreQuantity rows
                                EntityList<InvStoreQuantity> ticTemp = new EntityList<InvStoreQuantity>();
                                // The scan covers every InvStoreQuantity in the Added state, not
                                // only the one that failed, so duplicates of other items are
                                // cleared in the same pass.
                                ticTemp.ReplaceRange(mPersMgr.GetEntities<Model.InvStoreQuantity>(System.Data.DataRowState.Added));

                                // Items are taken from the front of the snapshot list and removed
                                // from it. The loop therefore ends after one pass over the
                                // snapshot, even though the manager's contents change as rows are
                                // removed.
                                while (ticTemp.Count > 0)
                                {
                                    InvStoreQuantity tempRemove = ticTemp[0];
                                    ticTemp.Remove(tempRemove);

                                    // The query matches on the pair LocationId and ItemNum, the
                                    // pair this branch treats as the unique key of a store
                                    // quantity.
                                    IdeaBlade.Persistence.Rdb.RdbQuery query = cInvStoreQuantity.newRdbQuery();
                                    query.AddClause(InvStoreQuantityDataRow.LocationIdEntityColumn, IdeaBlade.Persistence.EntityQueryOp.EQ, tempRemove.LocationId);
                                    query.AddClause(InvStoreQuantityDataRow.ItemNumEntityColumn, IdeaBlade.Persistence.EntityQueryOp.EQ, tempRemove.ItemNum);

                                    // see if there are more than one InvStoreQty with the same key
                                    EntityList<InvStoreQuantity> invStoreQtyList = new EntityList<InvStoreQuantity>(); 
                                    // QueryStrategy.Normal is used, unlike the cache-only queries
                                    // elsewhere, so matching rows already in the database may be
                                    // fetched along with cached new ones. The count includes
                                    // tempRemove itself, so only a count above one means a second
                                    // row shares its key.
                                    invStoreQtyList.ReplaceRange(mPersMgr.GetEntities<Model.InvStoreQuantity>(query, IdeaBlade.Persistence.QueryStrategy.Normal));
                                    if (invStoreQtyList.Count > 1)
                                    {
                                        // remove any duplicates with the same sin that are not added

                                        Predicate<InvStoreQuantity> pred = delegate(InvStoreQuantity pData) { return (pData.RowState == DataRowState.Added) == false; };
                                        // The saved copy is the first match that is not in the
                                        // Added state. When there is none, the new row is still
                                        // removed below, and its quantity is not carried anywhere.
                                        InvStoreQuantity dataMemberSaved = invStoreQtyList.Find(pred);
                                        if (!cInvStoreQuantity.isNullEntity(dataMemberSaved))
                                        {
                                            // return the qty on the inventory item
                                            if (tempRemove.LocationOHQty < 0)
                                            {
                                                // Only a negative on-hand quantity on the new row is
                                                // folded into the saved row. For example, a saved
                                                // LocationOHQty of 10 with a new duplicate at -2
                                                // gives 10 + -2 = 8. A duplicate at +3 is dropped
                                                // without adding anything.
                                                dataMemberSaved.LocationOHQty = cConvert.ToInt64(dataMemberSaved.LocationOHQty) + cConvert.ToInt64(tempRemove.LocationOHQty);
                                            }
                                        }
                                        // Removal happens for every new row that has a duplicate,
                                        // whether or not a saved copy was found. New rows without
                                        // a duplicate are kept.
                                        cEntity.RemoveFromManager_errorCorrect(tempRemove);
                                    }
                                }
                                try
                                {
                                    // The failed entity is removed too. It may already have left
                                    // the manager in the loop above, which is why any exception
                                    // from this call is ignored.
                                    cEntity.RemoveFromManager_errorCorrect(tempEntity);
                                }
                                catch { }

                                entityFixed = true;
                            }
                        }
                        else if (tempEntity.RowError.Contains("Violation of PRIMARY KEY constraint"))
                        {
                            // The primary-key constraint name for store quantities carries a _1
                            // suffix. The flag is set for any primary-key message.
                            if (tempEntity.RowError.Contains("PK_InvStoreQuantity_1")) GenPrimaryKey_InvStoreQuantity(mPersMgr, tempEntity);
                            entityFixed = true;
                        }
                        else if (tempEntity.RowError.Contains("conflicted with the CHECK constraint"))
                        {
                            if (tempEntity.RowError.Contains("CK_InvStoreQuantity_IdIsPositive"))
                            {
                                FixPersistenceOrder();
                                // The key helper runs only for a non-positive Id; the flag is set
                                // once the constraint name matched.
                                if (((InvStoreQuantityDataRow)tempEntity).Id <= 0) GenPrimaryKey_InvStoreQuantity(mPersMgr, tempEntity);
                                entityFixed = true;
                            }
                        }
                        else if (cRowErrorType.isForeignKeyOrReference(tempEntity))
                        {
                            // This constraint belongs to InvAvgCost rows that reference store
                            // quantities, but here it is reported on the store quantity and
                            // handled from that side.
                            if (tempEntity.RowError.Contains("FK_InvAvgCost_InvStoreQuantity"))
                            {
                                // clear the avg cost from other store
                                try
                                {
                                    EntityList<InvAvgCost> ticTemp = new EntityList<InvAvgCost>();
                                    // Every cached InvAvgCost is checked, not only those linked to
                                    // this store quantity, and the query stays in the cache.
                                    ticTemp.ReplaceRange(mPersMgr.GetEntities<InvAvgCost>(QueryStrategy.CacheOnly));
                                    while (ticTemp.Count > 0)
                                    {
                                        InvAvgCost tempInvAvgCost = ticTemp[0];
                                        ticTemp.Remove(tempInvAvgCost);

                                        // A cost row loses its link when its store quantity is
                                        // null, is the null entity, or belongs to another company.
                                        // Rows linked to a store quantity of the current company
                                        // are left alone.
                                        if (tempInvAvgCost.InvStoreQuantity == null)
                                        {
                                            tempInvAvgCost.InvStoreQtyId = null;
                                            entityFixed = true;
                                        }
                                        else
                                        {
                                            if (tempInvAvgCost.InvStoreQuantity.IsNullEntity)
                                            {
                                                tempInvAvgCost.InvStoreQtyId = null;
                                                entityFixed = true;
                                            }
                                            else
                                            {
                                                if (tempInvAvgCost.InvStoreQuantity.CompanyCode != cCompanyInfo.CompanyCode)
                                                {
                                                    tempInvAvgCost.InvStoreQtyId = null;
                                                    entityFixed = true;
                                                }
                                            }
                                        }
                                    }
                                }
                                catch
                                {
                                }
                                // clear the transfer qtys so the DB can not get out of sync with the data layer
                                try
                                {
                                    // tempQty is built from the entity before Entity_RejectChanges
                                    // reverts the row. Afterwards, each listed field where tempQty
                                    // differs from the reverted row is assigned again, so those
                                    // values return as fresh changes on a row whose earlier
                                    // pending state was discarded.
                                    cInvStoreQty tempQty = new cInvStoreQty(tempEntity);
                                    Entity_RejectChanges(tempEntity);
                                    long? tempLong = tempQty.ComTransferQty;
                                    if (tempLong != ((InvStoreQuantityDataRow)tempEntity).ComTransferQty) ((InvStoreQuantityDataRow)tempEntity).ComTransferQty = tempQty.ComTransferQty;
                                    tempLong = tempQty.DefectiveQty;
                                    if (tempLong != ((InvStoreQuantityDataRow)tempEntity).DefectiveQty) ((InvStoreQuantityDataRow)tempEntity).DefectiveQty = tempQty.DefectiveQty;
                                    tempLong = tempQty.DemoQty;
                                    if (tempLong != ((InvStoreQuantityDataRow)tempEntity).DemoQty) ((InvStoreQuantityDataRow)tempEntity).DemoQty = tempQty.DemoQty;
                                    bool? tempBool = tempQty.Inactive;
                                    if (tempBool != ((InvStoreQuantityDataRow)tempEntity).Inactive) ((InvStoreQuantityDataRow)tempEntity).Inactive = tempQty.Inactive;
                                    if (tempQty.ItemLoc1 != ((InvStoreQuantityDataRow)tempEntity).ItemLoc1) ((InvStoreQuantityDataRow)tempEntity).ItemLoc1 = tempQty.ItemLoc1;
                                    if (tempQty.ItemLoc2 != ((InvStoreQuantityDataRow)tempEntity).ItemLoc2) ((InvStoreQuantityDataRow)tempEntity).ItemLoc2 = tempQty.ItemLoc2;
                                    if (tempQty.ItemLoc3 != ((InvStoreQuantityDataRow)tempEntity).ItemLoc3) ((InvStoreQuantityDataRow)tempEntity).ItemLoc3 = tempQty.ItemLoc3;
                                    if (tempQty.ItemLoc4 != ((InvStoreQuantityDataRow)tempEntity).ItemLoc4) ((InvStoreQuantityDataRow)tempEntity).ItemLoc4 = tempQty.ItemLoc4;
                                    if (tempQty.ItemLoc5 != ((InvStoreQuantityDataRow)tempEntity).ItemLoc5) ((InvStoreQuantityDataRow)tempEntity).ItemLoc5 = tempQty.ItemLoc5;
                                    if (tempQty.ItemLoc6 != ((InvStoreQuantityDataRow)tempEntity).ItemLoc6) ((InvStoreQuantityDataRow)tempEntity).ItemLoc6 = tempQty.ItemLoc6;
                                    DateTime? tempDate = tempQty.LastRcvd;
                                    if (tempDate != ((InvStoreQuantityDataRow)tempEntity).LastRcvd) ((InvStoreQuantityDataRow)tempEntity).LastRcvd = tempQty.LastRcvd;
                                    tempLong = tempQty.LastRcvdQty;
                                    if (tempLong != ((InvStoreQuantityDataRow)tempEntity).LastRcvdQty) ((InvStoreQuantityDataRow)tempEntity).LastRcvdQty = tempQty.LastRcvdQty;
                                    tempLong = tempQty.LocationOHQty;
                                    // LocationOHQty is written back through
                                    // cInvStoreQuantity.Set_LocationOHQty rather than through the
                                    // plain setter used for the other fields.
                                    if (tempLong != ((InvStoreQuantityDataRow)tempEntity).LocationOHQty) cInvStoreQuantity.Set_LocationOHQty(tempEntity, tempQty.LocationOHQty);
                                    tempLong = tempQty.OnOrderQty;
                                    if (tempLong != ((InvStoreQuantityDataRow)tempEntity).OnOrderQty) ((InvStoreQuantityDataRow)tempEntity).OnOrderQty = tempQty.OnOrderQty;
                                    // The flag is set only if every step of the write-back
                                    // succeeded. Any exception in this block is swallowed and
                                    // leaves the flag as it was.
                                    entityFixed = true;
                                }
                                catch
                                {
                                }
                            }
                            else if (tempEntity.RowError.Contains("FK_InvStoreQuantity_CompanyAddress1"))
                            {
                                // These are two separate ifs. Both a null location and a
                                // null-entity location fall back to the session's LocationId, and
                                // the second test reads CompanyLocation again after the first may
                                // already have changed LocationId.
                                if (((InvStoreQuantityDataRow)tempEntity).CompanyLocation == null)
                                {
                                    ((InvStoreQuantityDataRow)tempEntity).LocationId = SessionViewModel.Active.LocationId;
                                    entityFixed = true;
                                }
                                if (((InvStoreQuantityDataRow)tempEntity).CompanyLocation.IsNullEntity)
                                {
                                    ((InvStoreQuantityDataRow)tempEntity).LocationId = SessionViewModel.Active.LocationId;
                                    entityFixed = true;
                                }
                            }
                            else if (tempEntity.RowError.Contains("FK_InvStoreQuantity_Inventory"))
                            {
                                // Both a missing item and the null entity send the store quantity
                                // to RemoveEntityFromManager. The second test runs even when the
                                // first has already removed it.
                                if (((InvStoreQuantityDataRow)tempEntity).Inventory == null)
                                {
                                    RemoveEntityFromManager(tempEntity);
                                    entityFixed = true;
                                }

                                if (((InvStoreQuantityDataRow)tempEntity).Inventory.IsNullEntity)
                                {
                                    RemoveEntityFromManager(tempEntity);
                                    entityFixed = true;
                                }
                            }
                            else if (tempEntity.RowError.Contains("FK_InvStoreQuantity_InvGroup"))
                            {
                                // The workstation's inventory group from
                                // cCompanyInfo.CurrentWkstInvGroupId replaces the current group in
                                // four cases: the group is missing, is the null entity, has no
                                // company, or has a company other than the store quantity's own
                                // CompanyCode. A group of the same company is kept, and the flag
                                // is not set.
                                if (((InvStoreQuantityDataRow)tempEntity).InvGroup == null)
                                {
                                    ((InvStoreQuantityDataRow)tempEntity).InvGroupId = cCompanyInfo.CurrentWkstInvGroupId(mPersMgr);
                                    entityFixed = true;
                                }
                                else if (((InvStoreQuantityDataRow)tempEntity).InvGroup.IsNullEntity)
                                {
                                    ((InvStoreQuantityDataRow)tempEntity).InvGroupId = cCompanyInfo.CurrentWkstInvGroupId(mPersMgr);
                                    entityFixed = true;
                                }
                                else
                                {
                                    if (((InvStoreQuantityDataRow)tempEntity).InvGroup.CompanyCode == null)
                                    {
                                        ((InvStoreQuantityDataRow)tempEntity).InvGroupId = cCompanyInfo.CurrentWkstInvGroupId(mPersMgr);
                                        entityFixed = true;
                                    }
                                    else
                                    {
                                        if (((InvStoreQuantityDataRow)tempEntity).InvGroup.CompanyCode != ((InvStoreQuantityDataRow)tempEntity).CompanyCode)
                                        {
                                            ((InvStoreQuantityDataRow)tempEntity).InvGroupId = cCompanyInfo.CurrentWkstInvGroupId(mPersMgr);
                                            entityFixed = true;
                                        }
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        FrontEnd.Utilities.cDebug.log_PersistenceHelper("Could not fix Entity of Type: " + entityWithError.GetType().ToString() + ". Error: " + ex.Message);
                    }
                }
                // InvQtyAudit
                else if (entityWithError.GetType() == typeof(Model.InvQtyAudit))
                {
                    try
                    {
                        Model.InvQtyAudit tempEntity = (Model.InvQtyAudit)entityWithError;
                        if (tempEntity.RowError.Contains("Violation of PRIMARY KEY constraint"))
                        {
                            if (tempEntity.RowError.Contains("PK_InvQtyAudit"))
                            {
                                // PrimaryKeyViolation_InvQtyAudit resolves a PK_InvQtyAudit clash;
                                // the flag is set for any primary-key message.
                                PrimaryKeyViolation_InvQtyAudit(mPersMgr, tempEntity);
                            }
                            entityFixed = true;
                        }
                        else if (tempEntity.RowError.Contains("conflicted with the CHECK constraint"))
                        {
                            if (tempEntity.RowError.Contains("CK_InvQtyAudit_IdIsPositive"))
                            {
                                FixPersistenceOrder();
                                // The key helper runs only for a non-positive Id.
                                if (((InvQtyAuditDataRow)tempEntity).Id <= 0) GenPrimaryKey_InvQtyAudit(mPersMgr, tempEntity);
                                entityFixed = true;
                            }
                        }
                        else if (tempEntity.RowError.Contains("conflicted with the FOREIGN KEY constraint"))
                        {
                            // The company link on an audit row is pointed at the session's
                            // company.
                            if (tempEntity.RowError.Contains("FK_InvQtyAudit_CompanyInfo"))
                            {
                                ((InvQtyAuditDataRow)tempEntity).CompanyCode = cCompanyInfo.CompanyCode;
                                entityFixed = true;
                            }
                            else if (tempEntity.RowError.Contains("FK_InvQtyAudit_Employee"))
                            {
                                // A ModifiedBy of zero is the case this branch treats as no
                                // employee recorded. GetInvQtyAudit_FindZeroModifiedBy lists the
                                // company's audits with zero ModifiedBy, and each Added audit
                                // found causes this entity to receive the session's employee. The
                                // listed audits themselves are not changed.
                                if (((InvQtyAuditDataRow)tempEntity).ModifiedBy == 0)
                                {
                                    EntityList<InvQtyAudit> allUnownedInvQtyAudits = new EntityList<InvQtyAudit>();
                                    allUnownedInvQtyAudits.ReplaceRange(GetInvQtyAudit_FindZeroModifiedBy(mPersMgr, ((InvQtyAuditDataRow)tempEntity).CompanyCode));
                                    foreach (InvQtyAudit tempItem in allUnownedInvQtyAudits)
                                    {
                                        if (tempItem.RowState == DataRowState.Added)
                                        {
                                            ((InvQtyAuditDataRow)tempEntity).ModifiedBy = SessionViewModel.Active.Employee.EmployeeId;
                                            entityFixed = true;
                                        }
                                    }
                                }
                                // The employee is then looked up by ModifiedBy, which the step
                                // above may just have set. A missing employee, one without
                                // CompanyCode, or one with an empty UserName is replaced by the
                                // session's employee. Any other employee is passed to
                                // SaveChanges_Catch first.
                                Model.Employee employee = cEmployee.getSingle(((InvQtyAuditDataRow)tempEntity).ModifiedBy);
                                if (employee == null)
                                {
                                    ((InvQtyAuditDataRow)tempEntity).ModifiedBy = SessionViewModel.Active.Employee.EmployeeId;
                                    entityFixed = true;
                                }
                                else if (employee.CompanyCode == null)
                                {
                                    ((InvQtyAuditDataRow)tempEntity).ModifiedBy = SessionViewModel.Active.Employee.EmployeeId;
                                    entityFixed = true;
                                }
                                else if (employee.UserName == "")
                                {
                                    ((InvQtyAuditDataRow)tempEntity).ModifiedBy = SessionViewModel.Active.Employee.EmployeeId;
                                    entityFixed = true;
                                }
                                else
                                {
                                    EntityList<Employee> temp = new EntityList<Employee>();
                                    temp.Add(employee);
                                    SaveChanges_Catch(mPersMgr, temp);
                                    entityFixed = true;
                                }
                            }
                            else if (tempEntity.RowError.Contains("FK_InvQtyAudit_InvStoreQuantity"))
                            {
                                // A store quantity without CompanyCode is taken as not real, so
                                // the audit goes to removal; otherwise the store quantity is saved
                                // ahead of it.
                                if (((InvStoreQuantityDataRow)((InvQtyAuditDataRow)tempEntity).InvStoreQuantity).CompanyCode == null)
                                {
                                    cEntity.RemoveFromManager_errorCorrect(tempEntity);
                                    entityFixed = true;
                                }
                                else
                                {
                                    EntityList<InvStoreQuantity> temp = new EntityList<InvStoreQuantity>();
                                    temp.Add(((InvQtyAuditDataRow)tempEntity).InvStoreQuantity);
                                    SaveChanges_Catch(mPersMgr, temp);
                                    entityFixed = true;
                                }
                            }
                        }
                        else
                        {
                            // Any error outside the three handled fragments sends the audit row to
                            // RemoveEntityFromManager.
                            RemoveEntityFromManager(tempEntity);
                            entityFixed = true;
                        }
                    }
                    catch (Exception ex)
                    {
                        FrontEnd.Utilities.cDebug.log_PersistenceHelper("Could not fix Entity of Type: " + entityWithError.GetType().ToString() + ". Error: " + ex.Message);
                    }
                }
                // InvSN
                else if (entityWithError.GetType() == typeof(Model.InvSN))
                {
                    try
                    {
                        Model.InvSN tempEntity = (Model.InvSN)entityWithError;
                        if (tempEntity.RowError.Contains("Violation of PRIMARY KEY constraint"))
                        {
                            // Serial number rows take their generated value in the InvSNId column;
                            // InvSN has no fallback else for unmatched errors.
                            if (tempEntity.RowError.Contains("PK_InvSN")) GenPrimaryKey(mPersMgr, tempEntity, Model.InvSNDataRow.InvSNIdEntityColumn);
                            entityFixed = true;
                        }
                        else if (tempEntity.RowError.Contains("conflicted with the FOREIGN KEY constraint"))
                        {
                            // Constraint names are tested in an else-if chain, so the first name
                            // found in the message decides the repair.
                            if (tempEntity.RowError.Contains("FK_InvSN_CompanyInfo"))
                            {
                                ((InvSNDataRow)tempEntity).CompanyCode = cCompanyInfo.CompanyCode;
                                entityFixed = true;
                            }
                            else if (tempEntity.RowError.Contains("FK_InvSN_Customer"))
                            {
                                // A customer whose Last_FirstName is exactly ", " is treated as
                                // blank and the serial row goes to removal; any other customer is
                                // saved first.
                                if (((InvSNDataRow)tempEntity).Customer.Last_FirstName == ", ")
                                {
                                    cEntity.RemoveFromManager_errorCorrect(tempEntity);
                                    entityFixed = true;
                                }
                                else
                                {
                                    EntityList<Customer> temp = new EntityList<Customer>();
                                    temp.Add(((InvSNDataRow)tempEntity).Customer);
                                    SaveChanges_Catch(mPersMgr, temp);
                                    entityFixed = true;
                                }
                            }
                            else if (tempEntity.RowError.Contains("FK_InvSN_InvStoreQuantity"))
                            {
                                // A linked store quantity without CompanyCode drops the serial
                                // row; otherwise it is passed to SaveChanges_Catch.
                                if (((InvStoreQuantityDataRow)((InvSNDataRow)tempEntity).InvStoreQuantity).CompanyCode == null)
                                {
                                    cEntity.RemoveFromManager_errorCorrect(tempEntity);
                                    entityFixed = true;
                                }
                                else
                                {
                                    EntityList<InvStoreQuantity> temp = new EntityList<InvStoreQuantity>();
                                    temp.Add(((InvSNDataRow)tempEntity).InvStoreQuantity);
                                    SaveChanges_Catch(mPersMgr, temp);
                                    entityFixed = true;
                                }
                            }
                            else if (tempEntity.RowError.Contains("FK_InvSN_ReceiptDetail1"))
                            {
                                // FK_InvSN_ReceiptDetail1 is tested before FK_InvSN_ReceiptDetail,
                                // because Contains with the shorter name would also match the
                                // longer one. This case reads ReceiptDetail_1, and the next one
                                // reads ReceiptDetail.
                                if (((ReceiptDetailDataRow)((InvSNDataRow)tempEntity).ReceiptDetail_1).ItemNum == null)
                                {
                                    cEntity.RemoveFromManager_errorCorrect(tempEntity);
                                    entityFixed = true;
                                }
                                else
                                {
                                    EntityList<ReceiptDetail> temp = new EntityList<ReceiptDetail>();
                                    temp.Add(((InvSNDataRow)tempEntity).ReceiptDetail_1);
                                    SaveChanges_Catch(mPersMgr, temp);
                                    entityFixed = true;
                                }
                            }
                            else if (tempEntity.RowError.Contains("FK_InvSN_ReceiptDetail"))
                            {
                                // A related receipt detail whose ItemNum is null is taken as not
                                // real, and the serial row goes to removal.
                                if (((ReceiptDetailDataRow)((InvSNDataRow)tempEntity).ReceiptDetail).ItemNum == null)
                                {
                                    cEntity.RemoveFromManager_errorCorrect(tempEntity);
                                    entityFixed = true;
                                }
                                else
                                {
                                    EntityList<ReceiptDetail> temp = new EntityList<ReceiptDetail>();
                                    temp.Add(((InvSNDataRow)tempEntity).ReceiptDetail);
                                    SaveChanges_Catch(mPersMgr, temp);
                                    entityFixed = true;
                                }
                            }
                            else if (tempEntity.RowError.Contains("FK_InvSN_ReceivingDetail"))
                            {
                                // The receiving side uses the same rule: a receiving detail with
                                // null ItemNum drops the serial row, and any other is saved first.
                                if (((ReceivingDetailDataRow)((InvSNDataRow)tempEntity).ReceivingDetail).ItemNum == null)
                                {
                                    cEntity.RemoveFromManager_errorCorrect(tempEntity);
                                    entityFixed = true;
                                }
                                else
                                {
                                    EntityList<ReceivingDetail> temp = new EntityList<ReceivingDetail>();
                                    temp.Add(((InvSNDataRow)tempEntity).ReceivingDetail);
                                    SaveChanges_Catch(mPersMgr, temp);
                                    entityFixed = true;
                                }
                            }
                            else if (tempEntity.RowError.Contains("FK_InvSN_ServiceObject"))
                            {
                                // Service objects, sales order details and transfer details below
                                // are each judged by a null CompanyCode. A null sends the serial
                                // row to removal; otherwise the parent goes to SaveChanges_Catch.
                                if (((ServiceObjectDataRow)((InvSNDataRow)tempEntity).ServiceObject).CompanyCode == null)
                                {
                                    cEntity.RemoveFromManager_errorCorrect(tempEntity);
                                    entityFixed = true;
                                }
                                else
                                {
                                    EntityList<ServiceObject> temp = new EntityList<ServiceObject>();
                                    temp.Add(((InvSNDataRow)tempEntity).ServiceObject);
                                    SaveChanges_Catch(mPersMgr, temp);
                                    entityFixed = true;
                                }
                            }
                            else if (tempEntity.RowError.Contains("FK_InvSN_SODetail"))
                            {
                                // A sales order detail without a company drops the serial;
                                // otherwise the detail is saved first.
                                if (((SODetailDataRow)((InvSNDataRow)tempEntity).SODetail).CompanyCode == null)
                                {
                                    cEntity.RemoveFromManager_errorCorrect(tempEntity);
                                    entityFixed = true;
                                }
                                else
                                {
                                    EntityList<SODetail> temp = new EntityList<SODetail>();
                                    temp.Add(((InvSNDataRow)tempEntity).SODetail);
                                    SaveChanges_Catch(mPersMgr, temp);
                                    entityFixed = true;
                                }
                            }
                            else if (tempEntity.RowError.Contains("FK_InvSN_TransferDetail"))
                            {
                                // The transfer detail case closes the chain; foreign-key messages
                                // naming none of these constraints leave the serial row and the
                                // flag unchanged.
                                if (((TransferDetailDataRow)((InvSNDataRow)tempEntity).TransferDetail).CompanyCode == null)
                                {
                                    cEntity.RemoveFromManager_errorCorrect(tempEntity);
                                    entityFixed = true;
                                }
                                else
                                {
                                    EntityList<TransferDetail> temp = new EntityList<TransferDetail>();
                                    temp.Add(((InvSNDataRow)tempEntity).TransferDetail);
                                    SaveChanges_Catch(mPersMgr, temp);
                                    entityFixed = true;
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        FrontEnd.Utilities.cDebug.log_PersistenceHelper("Could not fix Entity of Type: " + entityWithError.GetType().ToString() + ". Error: " + ex.Message);
                    }
                }
                // InvSnAudit
                else if (entityWithError.GetType() == typeof(Model.InvSnAudit))
                {
                    try
                    {
                        Model.InvSnAudit tempEntity = (Model.InvSnAudit)entityWithError;
                        // A primary-key error on this type takes an empty branch: nothing changes
                        // and the flag stays as it was.
                        if (cRowErrorType.isPrimaryKey(tempEntity))
                        {
                        }
                        else if (cRowErrorType.isCheckConstraint(tempEntity))
                        {
                            // Only the prefix CK_InvSnAudit is tested, so any check constraint
                            // whose name starts with it sends the row to GenPrimaryKey with the Id
                            // column.
                            if (tempEntity.RowError.Contains("CK_InvSnAudit"))
                            {
                                GenPrimaryKey(mPersMgr, tempEntity, Model.InvSnAuditDataRow.IdEntityColumn);
                                entityFixed = true;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        FrontEnd.Utilities.cDebug.log_PersistenceHelper("Could not fix Entity of Type: " + entityWithError.GetType().ToString() + ". Error: " + ex.Message);
                    }
                }
                // Loyalty
                else if (entityWithError.GetType() == typeof(Model.Loyalty))
                {
                    try
                    {
                        Model.Loyalty tempEntity = (Model.Loyalty)entityWithError;
                        if (cRowErrorType.isPrimaryKey(tempEntity))
                        {
                            // GenPrimaryKey is called for PK_Loyalty, but no branch of this type
                            // sets the flag, so a loyalty repair alone never makes the method
                            // return true. The check and reference branches are empty.
                            if (tempEntity.RowError.Contains("PK_Loyalty")) GenPrimaryKey(mPersMgr, tempEntity, Model.LoyaltyDataRow.IdEntityColumn);
                        }
                        else if (cRowErrorType.isCheckConstraint(tempEntity))
                        {

                        }
                        else if (cRowErrorType.isForeignKeyOrReference(tempEntity))
                        {

                        }
                    }
                    catch (Exception ex)
                    {
                        FrontEnd.Utilities.cDebug.log_PersistenceHelper("Could not fix Entity of Type: " + entityWithError.GetType().ToString() + ". Error: " + ex.Message);
                    }
                }
                // LoyaltyAudit
                else if (entityWithError.GetType() == typeof(Model.LoyaltyAudit))
                {
                    try
                    {
                        Model.LoyaltyAudit tempEntity = (Model.LoyaltyAudit)entityWithError;
                        if (cRowErrorType.isPrimaryKey(tempEntity))
                        {
                            // The name tested is PK_Loyalty, which is also a prefix of longer
                            // names. The column passed is LoyaltyDataRow.IdEntityColumn, although
                            // the entity is a LoyaltyAudit.
                            if (tempEntity.RowError.Contains("PK_Loyalty"))
                            {
                                GenPrimaryKey(mPersMgr, tempEntity, Model.LoyaltyDataRow.IdEntityColumn);
                                entityFixed = true;
                            }
                        }
                        else if (cRowErrorType.isCheckConstraint(tempEntity))
                        {
                            if (tempEntity.RowError.Contains("CK_LoyaltyAudit_IdIsPositive"))
                            {
                                // The positive-id check on LoyaltyAudit passes its own
                                // LoyaltyAuditDataRow Id column, without testing the current value
                                // first.
                                GenPrimaryKey(mPersMgr, tempEntity, Model.LoyaltyAuditDataRow.IdEntityColumn);
                                entityFixed = true;
                            }
                        }
                        else if (cRowErrorType.isForeignKeyOrReference(tempEntity))
                        {
                           
                        }
                    }
                    catch (Exception ex)
                    {
                        FrontEnd.Utilities.cDebug.log_PersistenceHelper("Could not fix Entity of Type: " + entityWithError.GetType().ToString() + ". Error: " + ex.Message);
                    }
                }
                // LoyaltyRule
                else if (entityWithError.GetType() == typeof(Model.LoyaltyRule))
                {
                    try
                    {
                        Model.LoyaltyRule tempEntity = (Model.LoyaltyRule)entityWithError;
                        if (cRowErrorType.isPrimaryKey(tempEntity))
                        {
                            // As with Loyalty, the rule's key helper runs for a PK_LoyaltyRule
                            // clash without setting the flag, and the other two branches are
                            // empty.
                            if (tempEntity.RowError.Contains("PK_LoyaltyRule")) GenPrimaryKey(mPersMgr, tempEntity, Model.LoyaltyRuleDataRow.IdEntityColumn);
                        }
                        else if (cRowErrorType.isCheckConstraint(tempEntity))
                        {

                        }
                        else if (cRowErrorType.isForeignKeyOrReference(tempEntity))
                        {

                        }
                    }
                    catch (Exception ex)
                    {
                        FrontEnd.Utilities.cDebug.log_PersistenceHelper("Could not fix Entity of Type: " + entityWithError.GetType().ToString() + ". Error: " + ex.Message);
                    }
                }
                // PODetail
                else if (entityWithError.GetType() == typeof(Model.PODetail))
                {
                    try
                    {
                        Model.PODetail tempEntity = (Model.PODetail)entityWithError;
                        if (tempEntity.RowError.Contains("Violation of PRIMARY KEY constraint"))
                        {
                            // The primary-key constraint name for PO details is
                            // PK_Purchase_order_detail.
                            if (tempEntity.RowError.Contains("PK_Purchase_order_detail")) GenPrimaryKey_PODetail(mPersMgr, tempEntity);
                            entityFixed = true;
                        }
                        else if (tempEntity.RowError.Contains("conflicted with the CHECK constraint"))
                        {
                            if (tempEntity.RowError.Contains("CK_PODetail_IdIsPositive"))
                            {
                                FixPersistenceOrder();
                                // The helper runs only for a non-positive Id; the flag is set once
                                // the constraint name matched.
                                if (((PODetailDataRow)tempEntity).Id <= 0) GenPrimaryKey_PODetail(mPersMgr, tempEntity);
                                entityFixed = true;
                            }
                        }
                        else if (tempEntity.RowError.Contains("conflicted with the FOREIGN KEY constraint"))
                        {
                            if (tempEntity.RowError.Contains("FK_PODetail_Inventory"))
                            {
                                // Only an item with an empty Sku sends the detail to removal. A
                                // real item leaves the detail as it is and the flag unset.
                                if (((InventoryDataRow)((PODetailDataRow)tempEntity).Inventory).Sku == "")
                                {
                                    cEntity.RemoveFromManager_errorCorrect(tempEntity);
                                    entityFixed = true;
                                }
                            }
                            else if (tempEntity.RowError.Contains("FK_PODetail_POHeader1"))
                            {
                                // removeEntity gathers three reasons to drop the detail: no
                                // header, the null entity, or a header without CompanyCode. Any
                                // other header is passed to SaveChanges_Catch ahead of the detail.
                                bool removeEntity = false;
                                if (((PODetailDataRow)tempEntity).POHeader == null) removeEntity = true;
                                else if (((PODetailDataRow)tempEntity).POHeader.IsNullEntity) removeEntity = true;
                                else
                                {
                                    if (((POHeaderDataRow)((PODetailDataRow)tempEntity).POHeader).CompanyCode == null) removeEntity = true;
                                }
                                if (removeEntity)
                                {
                                    cEntity.RemoveFromManager_errorCorrect(tempEntity);
                                    entityFixed = true;
                                }
                                else
                                {
                                    EntityList<POHeader> temp = new EntityList<POHeader>();
                                    temp.Add(((PODetailDataRow)tempEntity).POHeader);
                                    SaveChanges_Catch(mPersMgr, temp);
                                    entityFixed = true;
                                }
                            }
                        }
                        else
                        {
                            // Other PO detail errors count as fixed, with a new key only for a
                            // non-positive Id.
                            if (((PODetailDataRow)tempEntity).Id <= 0)
                            {
                                GenPrimaryKey_PODetail(mPersMgr, tempEntity);
                            }
                            entityFixed = true;
                        }
                    }
                    catch (Exception ex)
                    {
                        FrontEnd.Utilities.cDebug.log_PersistenceHelper("Could not fix Entity of Type: " + entityWithError.GetType().ToString() + ". Error: " + ex.Message);
                    }
                }
                // POHeader
                else if (entityWithError.GetType() == typeof(Model.POHeader))
                {
                    try
                    {
                        Model.POHeader tempEntity = (Model.POHeader)entityWithError;
                        if (tempEntity.RowError.Contains("Violation of PRIMARY KEY constraint"))
                        {
                            if (tempEntity.RowError.Contains("PK_Purchase_order_header"))
                            {
                                // FixTempIds runs right after the key helper, inside this branch,
                                // and runs again after the loop if the flag is set.
                                GenPrimaryKey_POHeader(mPersMgr, tempEntity);
                                FixTempIds(mPersMgr);
                            }
                            entityFixed = true;
                        }
                        else if (tempEntity.RowError.Contains("Violation of UNIQUE KEY constraint"))
                        {
                            // A clash on IX_POHeader is settled by moving the header to a new
                            // PONum and carrying that number to its new details.
                            if (tempEntity.RowError.Contains("IX_POHeader"))
                            {
                                // The header's details are copied into a list before PONum
                                // changes.
                                EntityList<Model.PODetail> tempPODetails = new EntityList<Model.PODetail>();
                                tempPODetails.ReplaceRange(((Model.POHeaderDataRow)tempEntity).PODetails);
                                // The new number starts one above the current PONum and is raised
                                // past any header found with the same location and PONum. For
                                // example, PONum 500 gives 501; a found header with PONum 500
                                // leaves 501 as it is, because 501 is already above it.
                                long replacementPoNum = ((Model.POHeaderDataRow)tempEntity).PONum + 1;
                                POHeader tempPOHeader = GetPOHeader_byIndexSingle(mPersMgr, ((Model.POHeaderDataRow)tempEntity).LocationId, ((Model.POHeaderDataRow)tempEntity).PONum, QueryStrategy.Normal);
                                if (tempPOHeader != null)
                                {
                                    if (replacementPoNum <= ((Model.POHeaderDataRow)tempPOHeader).PONum) replacementPoNum = ((Model.POHeaderDataRow)tempPOHeader).PONum + 1;
                                }
                                ((Model.POHeaderDataRow)tempEntity).PONum = replacementPoNum;
                                // Only Added details are renumbered and pointed at the header's
                                // Id; saved details keep their stored values.
                                foreach (Model.PODetail tempItem in tempPODetails)
                                {
                                    if (tempItem.RowState == DataRowState.Added)
                                    {
                                        ((PODetailDataRow)tempItem).PONum = replacementPoNum;
                                        ((PODetailDataRow)tempItem).POId = ((POHeaderDataRow)tempEntity).Id;
                                    }
                                }
                                entityFixed = true;
                            }
                        }
                        else if (tempEntity.RowError.Contains("conflicted with the CHECK constraint"))
                        {
                            if (tempEntity.RowError.Contains("CK_POHeader_IdIsPositive"))
                            {
                                FixPersistenceOrder();
                                // Details and receiving headers are captured before the key
                                // changes, since those relation lists are found through the
                                // header's key. After GenPrimaryKey_POHeader and FixTempIds, every
                                // captured child's POId is set to the header's new Id, whatever
                                // the child's state.
                                if (((POHeaderDataRow)tempEntity).Id <= 0)
                                {
                                    EntityList<PODetail> tempPODetails = new EntityList<PODetail>();
                                    tempPODetails.ReplaceRange(((POHeaderDataRow)tempEntity).PODetails);
                                    EntityList<ReceivingHeader> tempReceivingHeaders = new EntityList<ReceivingHeader>();
                                    tempReceivingHeaders.ReplaceRange(((POHeaderDataRow)tempEntity).ReceivingHeaders);
                                    GenPrimaryKey_POHeader(mPersMgr, tempEntity);
                                    FixTempIds(mPersMgr);
                                    foreach (PODetail tempItem in tempPODetails)
                                    {
                                        ((PODetailDataRow)tempItem).POId = ((POHeaderDataRow)tempEntity).Id;
                                    }
                                    foreach (ReceivingHeader tempItem in tempReceivingHeaders)
                                    {
                                        ((ReceivingHeaderDataRow)tempItem).POId = ((POHeaderDataRow)tempEntity).Id;
                                    }
                                }
                                entityFixed = true;
                            }
                        }
                        else if (tempEntity.RowError.Contains("conflicted with the FOREIGN KEY constrain"))
                        {
                            if (tempEntity.RowError.Contains("FK_POHeader_SOHeader"))
                            {
                                // The returned order is installed as the default again before the
                                // sales order is saved.
                                mPersMgr.DefaultSaveOptions.PersistenceOrder = FixPersistenceOrder();
                                EntityList<SOHeader> temp = new EntityList<SOHeader>();
                                // An empty SoNum unlinks the sales order by clearing SOId.
                                // Otherwise a Detached sales order is returned to the manager with
                                // AddToManager. In both cases the header's SOHeader is then put in
                                // the list and passed to SaveChanges_Catch.
                                if (tempEntity.SoNum == "")
                                {
                                    ((Model.POHeaderDataRow)tempEntity).SOId = null;
                                }
                                else
                                {
                                    if (((POHeaderDataRow)tempEntity).SOHeader.RowState == DataRowState.Detached)
                                    {
                                        SOHeader tempNewSOHeader = ((POHeaderDataRow)tempEntity).SOHeader;
                                        tempNewSOHeader.AddToManager();
                                    }
                                }
                                temp.Add(((POHeaderDataRow)tempEntity).SOHeader);
                                SaveChanges_Catch(mPersMgr, temp);
                                entityFixed = true;
                            }
                            else if (tempEntity.RowError.Contains("FK_POHeader_Addresses"))
                            {
                                // An address without CompanyCode sends the PO header itself to
                                // removal; otherwise the address is saved first.
                                if (((Model.AddressesDataRow)((Model.POHeaderDataRow)tempEntity).Addresses).CompanyCode == null)
                                {
                                    cEntity.RemoveFromManager_errorCorrect(tempEntity);
                                    entityFixed = true;
                                }
                                else
                                {
                                    EntityList<Addresses> temp = new EntityList<Addresses>();
                                    temp.Add(((Model.POHeaderDataRow)tempEntity).Addresses);
                                    SaveChanges_Catch(mPersMgr, temp);
                                    entityFixed = true;
                                }
                            }
                            else if (tempEntity.RowError.Contains("FK_POHeader_CompanyInfo"))
                            {
                                // The null test reads the CompanyCode of the related Addresses
                                // row, not of the PO header, and only then sets the header's
                                // company. If the address has a company, nothing changes and the
                                // flag is not set.
                                if (((Model.AddressesDataRow)((Model.POHeaderDataRow)tempEntity).Addresses).CompanyCode == null)
                                {
                                    ((Model.POHeaderDataRow)tempEntity).CompanyCode = cCompanyInfo.CompanyCode;
                                    entityFixed = true;
                                }
                            }
                            else if (tempEntity.RowError.Contains("FK_POHeader_Employee"))
                            {
                                // An empty UserName swaps in the session's employee; any other
                                // employee is passed to SaveChanges_Catch ahead of the header.
                                if (((EmployeeDataRow)((Model.POHeaderDataRow)tempEntity).Employee).UserName == "")
                                {
                                    ((Model.POHeaderDataRow)tempEntity).EmployeeId = SessionViewModel.Active.Employee.EmployeeId;
                                    entityFixed = true;
                                }
                                else
                                {
                                    EntityList<Employee> temp = new EntityList<Employee>();
                                    temp.Add(((Model.POHeaderDataRow)tempEntity).Employee);
                                    SaveChanges_Catch(mPersMgr, temp);
                                    entityFixed = true;
                                }
                            }
                        }
                        else
                        {
                            // Unmatched PO header errors count as fixed. A non-positive Id gets
                            // the key helper followed by FixTempIds.
                            if (((POHeaderDataRow)tempEntity).Id <= 0)
                            {
                                GenPrimaryKey_POHeader(mPersMgr, tempEntity);
                                FixTempIds(mPersMgr);
                            }
                            entityFixed = true;
                        }
                    }
                    catch (Exception ex)
                    {
                        FrontEnd.Utilities.cDebug.log_PersistenceHelper("Could not fix Entity of Type: " + entityWithError.GetType().ToString() + ". Error: " + ex.Message);
                    }
                }
                // ReceiptCharge
                else if (entityWithError.GetType() == typeof(Model.ReceiptCharge))
                {
                    try
                    {
                        Model.ReceiptCharge tempEntity = (Model.ReceiptCharge)entityWithError;
                        if (tempEntity.RowError.Contains("Violation of PRIMARY KEY constraint"))
                        {
                            // The constraint name tested for receipt charges is PK_ReceiptCredit.
                            if (tempEntity.RowError.Contains("PK_ReceiptCredit")) GenPrimaryKey_ReceiptCharge(mPersMgr, tempEntity);
                            entityFixed = true;
                        }
                        else if (tempEntity.RowError.Contains("conflicted with the CHECK constraint"))
                        {
                            if (tempEntity.RowError.Contains("CK_ReceiptCharge_IdIsPositive"))
                            {
                                FixPersistenceOrder();
                                // Here the flag is set only when the key helper actually runs; a
                                // positive Id leaves it untouched.
                                if (((ReceiptChargeDataRow)tempEntity).Id <= 0)
                                {
                                    GenPrimaryKey_ReceiptCharge(mPersMgr, tempEntity);
                                    entityFixed = true;
                                }
                            }
                        }
                        else if (tempEntity.RowError.Contains("conflicted with the FOREIGN KEY constraint"))
                        {
                            if (tempEntity.RowError.Contains("FK_ReceiptCharge_SOPayment"))
                            {
                                // A sales order payment without CompanyCode drops the charge; any
                                // other payment is saved first.
                                if (((Model.SOPaymentDataRow)((Model.ReceiptChargeDataRow)tempEntity).SOPayment).CompanyCode == null)
                                {
                                    cEntity.RemoveFromManager_errorCorrect(tempEntity);
                                    entityFixed = true;
                                }
                                else
                                {
                                    EntityList<SOPayment> temp = new EntityList<SOPayment>();
                                    temp.Add(((Model.ReceiptChargeDataRow)tempEntity).SOPayment);
                                    SaveChanges_Catch(mPersMgr, temp);
                                    entityFixed = true;
                                }
                            }
                            else if (tempEntity.RowError.Contains("FK_ReceiptCharge_GiftCardTender"))
                            {
                                // A charge whose gift card tender link is broken is matched to a
                                // credit-card gift card tender that has no charges yet. The search
                                // uses the cache only.
                                try
                                {
                                    RdbQuery query = new RdbQuery(typeof(GiftCardTender));
                                    // CompanyCodeClause limits the search to the current company,
                                    // and TenderType must equal "Credit Card" exactly.
                                    query.AddClause(CompanyCodeClause);
                                    query.AddClause("TenderType", EntityQueryOp.EQ, "Credit Card");
                                    // The window is ten seconds either side of the charge's
                                    // TimeStamp. For example, a charge stamped 12:00:05 searches
                                    // tenders stamped from 11:59:55 to 12:00:15.
                                    DateTime dateTimeReceiptCharge = cConvert.ToDateTime(((ReceiptChargeDataRow)tempEntity).TimeStamp);
                                    query.AddClause("TimeStamp", EntityQueryOp.Between, dateTimeReceiptCharge.AddSeconds(-10), dateTimeReceiptCharge.AddSeconds(10));
                                    EntityList<GiftCardTender> giftCardTenderList = new EntityList<GiftCardTender>();
                                    giftCardTenderList.ReplaceRange(mPersMgr.GetEntities<GiftCardTender>(query, QueryStrategy.CacheOnly));
                                    foreach (GiftCardTender item in giftCardTenderList)
                                    {
                                        // The first tender in the list with no ReceiptCharges is
                                        // linked, and the loop stops there.
                                        if (((GiftCardTenderDataRow)item).ReceiptCharges.Count == 0)
                                        {
                                            ((Model.ReceiptChargeDataRow)tempEntity).GCTenderId = ((GiftCardTenderDataRow)item).Id;
                                            entityFixed = true;
                                            break;
                                        }
                                    }
                                    // This reads the batch-wide flag. If an earlier entity already
                                    // set it, a charge with no matching tender keeps its broken
                                    // GCTenderId instead of having it cleared.
                                    if (!entityFixed)
                                    {
                                        ((Model.ReceiptChargeDataRow)tempEntity).GCTenderId = null;
                                        entityFixed = true;
                                    }
                                }
                                catch { }
                            }
                            else if (tempEntity.RowError.Contains("FK_ReceiptCharge_ServiceTender"))
                            {
                                // A service tender without CompanyCode drops the charge; otherwise
                                // the service tender is saved first.
                                if (((Model.ServiceTenderDataRow)((Model.ReceiptChargeDataRow)tempEntity).ServiceTender).CompanyCode == null)
                                {
                                    cEntity.RemoveFromManager_errorCorrect(tempEntity);
                                    entityFixed = true;
                                }
                                else
                                {
                                    EntityList<ServiceTender> temp = new EntityList<ServiceTender>();
                                    temp.Add(((Model.ReceiptChargeDataRow)tempEntity).ServiceTender);
                                    SaveChanges_Catch(mPersMgr, temp);
                                    entityFixed = true;
                                }
                            }
                        }
                        else
                        {
                            // Other charge errors count as fixed, with a new key only for a
                            // non-positive Id.
                            if (((ReceiptChargeDataRow)tempEntity).Id <= 0)
                            {
                                GenPrimaryKey_ReceiptCharge(mPersMgr, tempEntity);
                            }
                            entityFixed = true;
                        }
                    }
                    catch (Exception ex)
                    {
                        FrontEnd.Utilities.cDebug.log_PersistenceHelper("Could not fix Entity of Type: " + entityWithError.GetType().ToString() + ". Error: " + ex.Message);
                    }
                }
                // ReceiptDetail
                else if (entityWithError.GetType() == typeof(Model.ReceiptDetail))
                {
                    try
                    {
                        Model.ReceiptDetail tempEntity = (Model.ReceiptDetail)entityWithError;
                        // For receipt details the check-constraint test comes before the
                        // primary-key test; the two messages do not overlap, so the order only
                        // affects which test runs first.
                        if (tempEntity.RowError.Contains("conflicted with the CHECK constraint"))
                        {
                            if (tempEntity.RowError.Contains("CK_ReceiptDetail_IDIsPositive"))
                            {
                                FixPersistenceOrder();
                                // GenPrimaryKey_ReceiptDetail runs only for a non-positive Id.
                                if (((ReceiptDetailDataRow)tempEntity).Id <= 0) GenPrimaryKey_ReceiptDetail(mPersMgr, tempEntity);
                                entityFixed = true;
                            }
                        }
                        else if (tempEntity.RowError.Contains("Violation of PRIMARY KEY constraint"))
                        {
                            // PrimaryKeyViolation_ReceiptDetail handles a PK_ReceiptDetail clash;
                            // the flag is set for any primary-key message.
                            if (tempEntity.RowError.Contains("PK_ReceiptDetail")) PrimaryKeyViolation_ReceiptDetail(mPersMgr, tempEntity);
                            entityFixed = true;
                        }
                        else if (tempEntity.RowError.Contains("conflicted with the FOREIGN KEY constraint") | tempEntity.RowError.Contains("conflicted with the FOREIGN KEY SAME TABLE constraint"))
                        {
                            // Both the plain and the SAME TABLE foreign-key messages reach this
                            // branch. The single | evaluates both Contains calls.
                            if (tempEntity.RowError.Contains("FK_ReceiptDetail_Employee"))
                            {
                                // An employee from another company is replaced by the session's
                                // employee through cReceiptDetail.Set_EmployeeId. An employee of
                                // this company is passed to SaveChanges_Catch after the returned
                                // persistence order is installed. Either way the detail counts as
                                // fixed.
                                if (((EmployeeDataRow)((ReceiptDetailDataRow)tempEntity).Employee).CompanyCode != cCompanyInfo.CompanyCode)
                                    cReceiptDetail.Set_EmployeeId(tempEntity, SessionViewModel.Active.Employee.EmployeeId);
                                else
                                {
                                    mPersMgr.DefaultSaveOptions.PersistenceOrder = FixPersistenceOrder();
                                    EntityList<Employee> temp = new EntityList<Employee>();
                                    temp.Add(((ReceiptDetailDataRow)tempEntity).Employee);
                                    SaveChanges_Catch(mPersMgr, temp);
                                }

                                entityFixed = true;
                            }
                            else if (tempEntity.RowError.Contains("FK_ReceiptDetail_ReceiptDetail"))
                            {
                                // If this detail points at another detail, only its own
                                // ReturnDetailId is cleared. Otherwise every detail whose
                                // ReturnDetailId points at this one is unlinked instead.
                                if (((ReceiptDetailDataRow)tempEntity).ReturnDetailId != null)
                                    // careful here: calling cReceiptDetail.Set_ReturnDetailId
                                    // changes tempEntity.ReceiptDetails as well. You then get a by-reference
                                    // Collection changed message if you try to clear the ReceiptDetails list
                                    cReceiptDetail.Set_ReturnDetailId(tempEntity, null);
                                else
                                {
                                    try
                                    {
                                        EntityList<ReceiptDetail> allMyReceiptDetails = new EntityList<ReceiptDetail>();
                                        // The matching details are found by this detail's Id
                                        // through cReceiptDetail.getByReturnDetailId.
                                        allMyReceiptDetails.ReplaceRange(cReceiptDetail.getByReturnDetailId(((ReceiptDetailDataRow)tempEntity).Id));
                                        foreach (ReceiptDetail item in allMyReceiptDetails)
                                        {
                                            cReceiptDetail.Set_ReturnDetailId(item, null);
                                        }
                                    }
                                    catch { }
                                }
                                // The flag is set for this constraint even when the inner lookup
                                // threw and nothing was unlinked.
                                entityFixed = true;
                            }
                            else if (tempEntity.RowError.Contains("FK_ReceiptDetail_ReceiptHeader1"))
                            {
                                // Only a receipt header without CompanyCode leads to removal.
                                // Otherwise the detail is unchanged and the flag not set.
                                if (((ReceiptHeaderDataRow)((ReceiptDetailDataRow)tempEntity).ReceiptHeader).CompanyCode == null)
                                {
                                    cEntity.RemoveFromManager_errorCorrect(tempEntity);
                                    entityFixed = true;
                                }
                            }
                            else if (tempEntity.RowError.Contains("FK_ReceiptDetail_Categories"))
                            {
                                // A broken category link is cleared rather than repaired; a
                                // failure while clearing it is swallowed.
                                try
                                {
                                    ((ReceiptDetailDataRow)tempEntity).CategoryCode = null;
                                    entityFixed = true;
                                }
                                catch { }
                            }
                        }
                        else
                        {
                            // Any other receipt detail error counts as fixed, with a new key only
                            // for a non-positive Id.
                            if (((ReceiptDetailDataRow)tempEntity).Id <= 0)
                            {
                                GenPrimaryKey_ReceiptDetail(mPersMgr, tempEntity);
                            }
                            entityFixed = true;
                        }
                    }
                    catch (Exception ex)
                    {
                        FrontEnd.Utilities.cDebug.log_PersistenceHelper("Could not fix Entity of Type: " + entityWithError.GetType().ToString() + ". Error: " + ex.Message);
                    }
                }
                // ReceptGiftCard
                else if (entityWithError.GetType() == typeof(Model.ReceiptGiftCard))
                {
                    try
                    {
                        Model.ReceiptGiftCard tempEntity = (Model.ReceiptGiftCard)entityWithError;
                        if (tempEntity.RowError.Contains("Violation of PRIMARY KEY constraint"))
                        {
                            // Receipt gift cards use GenPrimaryKey with the Id column for a
                            // PK_ReceiptGiftCard clash.
                            if (tempEntity.RowError.Contains("PK_ReceiptGiftCard")) GenPrimaryKey(mPersMgr, tempEntity, Model.ReceiptGiftCardDataRow.IdEntityColumn);
                            entityFixed = true;
                        }
                        else if (tempEntity.RowError.Contains("conflicted with the CHECK constraint"))
                        {
                            if (tempEntity.RowError.Contains("CK_ReceiptGiftCard_IdIsPositive"))
                            {
                                FixPersistenceOrder();
                                // The key is regenerated only for a non-positive Id.
                                if (((ReceiptGiftCardDataRow)tempEntity).Id <= 0) GenPrimaryKey(mPersMgr, tempEntity, Model.ReceiptGiftCardDataRow.IdEntityColumn);
                                entityFixed = true;
                            }
                        }
                        else if (cRowErrorType.isForeignKeyOrReference(tempEntity))
                        {
                            // The two foreign-key cases below are independent ifs. The flag is set
                            // for any foreign-key or reference error, whether or not a replacement
                            // was found.
                            if (tempEntity.RowError.Contains("FK_ReceiptGiftCard_ReceiptTender"))
                            {
                                // sameAmountReceiptTender stays true until a free tender is
                                // linked. True at the end means no match was found, and the tender
                                // link is cleared.
                                bool sameAmountReceiptTender = true;
                                // A search starts only when TransTime is present and later than
                                // the fixed minimum date in the code; otherwise the link is
                                // cleared directly.
                                if (((ReceiptGiftCardDataRow)tempEntity).TransTime != null)
                                {
                                    DateTime tempDateTime = cConvert.ToDateTime(((ReceiptGiftCardDataRow)tempEntity).TransTime);
                                    DateTime tempCompareMinimum = new DateTime(2009, 1, 1);
                                    if (tempDateTime > tempCompareMinimum)
                                    {
                                        // The window is thirty minutes either side of TransTime.
                                        // For example, a gift card at 14:00 searches cached
                                        // tenders dated from 13:30 to 14:30 whose Amount equals
                                        // its AuthAmount.
                                        DateTime dateMin = cConvert.ToDateTime(((ReceiptGiftCardDataRow)tempEntity).TransTime).AddMinutes(-30);
                                        DateTime dateMax = cConvert.ToDateTime(((ReceiptGiftCardDataRow)tempEntity).TransTime).AddMinutes(30);
                                        RdbQuery query = new RdbQuery(typeof(ReceiptTender));
                                        query.AddClause(CompanyCodeClause);
                                        query.AddClause(ReceiptTenderDataRow.AmountEntityColumn, EntityQueryOp.EQ, ((ReceiptGiftCardDataRow)tempEntity).AuthAmount);
                                        query.AddClause(ReceiptTenderDataRow.DateTimeEntityColumn, EntityQueryOp.Between, dateMin, dateMax);
                                        EntityList<ReceiptTender> settledReceiptTenders = new EntityList<ReceiptTender>();
                                        settledReceiptTenders.ReplaceRange(mPersMgr.GetEntities<ReceiptTender>(query, QueryStrategy.CacheOnly));
                                        if (settledReceiptTenders.Count > 0)
                                        {
                                            foreach (ReceiptTender item in settledReceiptTenders)
                                            {
                                                // A tender counts as free when
                                                // cReceiptGiftCard.getByReceiptTenderId finds no
                                                // gift card on it. The first free one is linked and
                                                // the search stops.
                                                EntityList<ReceiptGiftCard> tempList = cReceiptGiftCard.getByReceiptTenderId(((ReceiptTenderDataRow)item).Id);
                                                if (tempList.Count == 0)
                                                {
                                                    ((ReceiptGiftCardDataRow)tempEntity).ReceiptTenderId = ((ReceiptTenderDataRow)item).Id;
                                                    sameAmountReceiptTender = false;
                                                    break;
                                                }
                                            }
                                        }
                                    }
                                }
                                if (sameAmountReceiptTender)
                                {
                                    ((Model.ReceiptGiftCardDataRow)tempEntity).ReceiptTenderId = null;
                                }
                            }
                            // This separate if runs even after the tender case above, so one
                            // message naming both constraints gets both repairs.
                            if (tempEntity.RowError.Contains("FK_ReceiptGiftCard_ReceiptDetail"))
                            {
                                bool sameAmountReceiptTender = true;
                                if (((ReceiptGiftCardDataRow)tempEntity).TransTime != null)
                                {
                                    DateTime tempDateTime = cConvert.ToDateTime(((ReceiptGiftCardDataRow)tempEntity).TransTime);
                                    DateTime tempCompareMinimum = new DateTime(2009, 1, 1);
                                    if (tempDateTime > tempCompareMinimum)
                                    {
                                        DateTime dateMin = cConvert.ToDateTime(((ReceiptGiftCardDataRow)tempEntity).TransTime).AddMinutes(-30);
                                        DateTime dateMax = cConvert.ToDateTime(((ReceiptGiftCardDataRow)tempEntity).TransTime).AddMinutes(30);
                                        // Candidates are gift card activation details of the
                                        // current company and location whose receipt header's
                                        // ReceiptDateTime falls in the same thirty-minute window.
                                        // The subquery on the ReceiptHeader_ReceiptDetail relation
                                        // applies the time test to the header.
                                        RdbQuery query = new RdbQuery(typeof(ReceiptDetail));
                                        query.AddClause(CompanyCodeClause);
                                        query.AddClause(LocationIdClause);
                                        query.AddClause(ReceiptDetailDataRow.IsGCActivationEntityColumn, EntityQueryOp.EQ, true);
                                        RdbSubquery sub = query.AddSubquery(EntityRelations.ReceiptHeader_ReceiptDetail);
                                        sub.AddClause(ReceiptHeaderDataRow.ReceiptDateTimeEntityColumn, EntityQueryOp.Between, dateMin, dateMax);
                                        EntityList<ReceiptDetail> settledReceiptDetail = new EntityList<ReceiptDetail>();
                                        settledReceiptDetail.ReplaceRange(mPersMgr.GetEntities<ReceiptDetail>(query, QueryStrategy.CacheOnly));
                                        if (settledReceiptDetail.Count > 0)
                                        {
                                            foreach (ReceiptDetail item in settledReceiptDetail)
                                            {
                                                // The first candidate without a ReceiptGiftCard is
                                                // linked; the variable's name is reused from the
                                                // tender case and means the same thing, no match
                                                // yet.
                                                if (((ReceiptDetailDataRow)item).ReceiptGiftCards.Count == 0)
                                                {
                                                    ((ReceiptGiftCardDataRow)tempEntity).ReceiptDetailId = ((ReceiptDetailDataRow)item).Id;
                                                    sameAmountReceiptTender = false;
                                                    break;
                                                }
                                            }
                                        }
                                    }
                                }
                                if (sameAmountReceiptTender)
                                {
                                    ((Model.ReceiptGiftCardDataRow)tempEntity).ReceiptDetailId = null;
                                }
                            }
                            // The flag is set here once for the whole reference branch, covering
                            // both cases above.
                            entityFixed = true;
                        }
                        else
                        {
                            // Other gift card errors count as fixed, with a new key only for a
                            // non-positive Id.
                            if (((ReceiptGiftCardDataRow)tempEntity).Id <= 0)
                            {
                                GenPrimaryKey(mPersMgr, tempEntity, Model.ReceiptGiftCardDataRow.IdEntityColumn);
                            }
                            entityFixed = true;
                        }
                    }
                    catch (Exception ex)
                    {
                        FrontEnd.Utilities.cDebug.log_PersistenceHelper("Could not fix Entity of Type: " + entityWithError.GetType().ToString() + ". Error: " + ex.Message);
                    }
                }
                // ReceiptHeader
                else if (entityWithError.GetType() == typeof(Model.ReceiptHeader))
                {
                    try
                    {
                        Model.ReceiptHeader tempEntity = (Model.ReceiptHeader)entityWithError;
                        // For receipt headers the check constraint is tested first, ahead of the
                        // primary-key message.
                        if (tempEntity.RowError.Contains("conflicted with the CHECK constraint"))
                        {
                            if (tempEntity.RowError.Contains("CK_ReceiptHeader_IdIsPositive"))
                            {
                                FixPersistenceOrder();
                                // A non-positive Id on this check goes to
                                // PrimaryKeyViolation_ReceiptHeader rather than to
                                // GenPrimaryKey_ReceiptHeader.
                                if (((ReceiptHeaderDataRow)tempEntity).Id <= 0) PrimaryKeyViolation_ReceiptHeader(mPersMgr, tempEntity);
                                entityFixed = true;
                            }
                        }
                        else if (tempEntity.RowError.Contains("Violation of PRIMARY KEY constraint"))
                        {
                            if (tempEntity.RowError.Contains("PK_ReceiptHeader"))
                            {
                                // Only a new header is handled. cReceiptHeader.HandleDuplicate is
                                // tried first, and PrimaryKeyViolation_ReceiptHeader runs only
                                // when it returns false. A clash on a saved header leaves the flag
                                // unchanged.
                                if (tempEntity.RowState == DataRowState.Added)
                                {
                                    if (cReceiptHeader.HandleDuplicate(mPersMgr, tempEntity) == false) PrimaryKeyViolation_ReceiptHeader(mPersMgr, tempEntity);
                                    entityFixed = true;
                                }
                            }

                        }
                        else if (tempEntity.RowError.Contains("conflicted with the FOREIGN KEY constraint"))
                        {
                            if (tempEntity.RowError.Contains("FK_ReceiptHeader_Customer"))
                            {
                                // The customer link is settled by the customer's state. No
                                // customer, or a Detached one, clears CustomerCode. An Added
                                // customer is saved first. Any other customer is read again with
                                // QueryStrategy.Normal, and the code is cleared only if that
                                // lookup finds nothing.
                                if (((ReceiptHeaderDataRow)tempEntity).Customer == null)
                                {
                                    ((ReceiptHeaderDataRow)tempEntity).CustomerCode = null;
                                    entityFixed = true;
                                }
                                else if (((ReceiptHeaderDataRow)tempEntity).Customer.RowState == DataRowState.Detached)
                                {
                                    ((ReceiptHeaderDataRow)tempEntity).CustomerCode = null;
                                }
                                else if (((ReceiptHeaderDataRow)tempEntity).Customer.RowState == DataRowState.Added)
                                {
                                    EntityList<Customer> temp = new EntityList<Customer>();
                                    temp.Add(((Model.ReceiptHeaderDataRow)tempEntity).Customer);
                                    SaveChanges_Catch(mPersMgr, temp);
                                }
                                else
                                {
                                    try
                                    {
                                        Customer theCurrentCustomer = cCustomer.GetCustomer_Single(((ReceiptHeaderDataRow)tempEntity).CustomerCode, QueryStrategy.Normal);
                                        if (theCurrentCustomer == null)
                                        {
                                            ((ReceiptHeaderDataRow)tempEntity).CustomerCode = null;
                                            entityFixed = true;
                                        }
                                    }
                                    catch { }
                                }
                            }
                            // This is a separate if, so a message naming both the customer and the
                            // employee constraints gets both repairs.
                            if (tempEntity.RowError.Contains("FK_ReceiptHeader_Employee"))
                            {
                                // cEmployee.ConfirmCurrentUser runs before any employee test reads
                                // the relation.
                                cEmployee.ConfirmCurrentUser(mPersMgr);
                                // An employee without CompanyCode, or from another company, is
                                // replaced in CreatedBy by the session's employee. A Detached
                                // employee is unlinked by setting Employee to null, and an Added
                                // one is saved first. A saved employee of this company changes
                                // nothing.
                                if (((EmployeeDataRow)((ReceiptHeaderDataRow)tempEntity).Employee).CompanyCode == null) ((ReceiptHeaderDataRow)tempEntity).CreatedBy = SessionViewModel.Active.Employee.EmployeeId;
                                else
                                {
                                    if (((EmployeeDataRow)((ReceiptHeaderDataRow)tempEntity).Employee).CompanyCode != cCompanyInfo.CompanyCode) ((ReceiptHeaderDataRow)tempEntity).CreatedBy = SessionViewModel.Active.Employee.EmployeeId;
                                    else if (((EmployeeDataRow)((ReceiptHeaderDataRow)tempEntity).Employee).RowState == DataRowState.Detached) ((ReceiptHeaderDataRow)tempEntity).Employee = null;
                                    else if (((EmployeeDataRow)((ReceiptHeaderDataRow)tempEntity).Employee).RowState == DataRowState.Added)
                                    {
                                        EntityList<Employee> temp = new EntityList<Employee>();
                                        temp.Add(((ReceiptHeaderDataRow)tempEntity).Employee);
                                        SaveChanges_Catch(mPersMgr, temp);
                                    }
                                }
                            }
                            // The flag is set for every foreign-key message on a receipt header,
                            // even one that names neither constraint.
                            entityFixed = true;
                        }
                        else if (tempEntity.RowError.Contains("conflicted with the FOREIGN KEY SAME TABLE constraint"))
                        {
                            // The self-reference through OrigRecId is broken rather than repaired.
                            // The header's own OrigRecId is cleared if it is set; otherwise every
                            // receipt listed by getReturnReceipts for this header loses its
                            // OrigRecId. Neither path sets the flag.
                            if (tempEntity.RowError.Contains("FK_ReceiptHeader_ReceiptHeader1"))
                            {
                                if (((ReceiptHeaderDataRow)tempEntity).OrigRecId != null)
                                {
                                    ((ReceiptHeaderDataRow)tempEntity).OrigRecId = null;
                                    // Each cleared link is traced with the receipt's
                                    // ReceiptNumFull, unconditionally.
                                    TraceFns.WriteLineIf(true, "Clearing OrigRecId for receipt: " + tempEntity.ReceiptNumFull);
                                }
                                else
                                {
                                    try
                                    {
                                        EntityList<Model.ReceiptHeader> allMyReceipts = new EntityList<Model.ReceiptHeader>();
                                        // The results are copied into a separate list before their
                                        // OrigRecId values are changed.
                                        allMyReceipts.ReplaceRange(cReceiptHeader.getReturnReceipts(tempEntity.Id));
                                        if (allMyReceipts.Count > 0)
                                        {
                                            foreach (Model.ReceiptHeader item in allMyReceipts)
                                            {
                                                ((ReceiptHeaderDataRow)item).OrigRecId = null;
                                                TraceFns.WriteLineIf(true, "Clearing OrigRecId for receipt: " + item.ReceiptNumFull);
                                            }
                                        }
                                    }
                                    catch { }
                                }
                            }
                        }
                        else if (tempEntity.RowError.Contains("conflicted with the SAME TABLE REFERENCE constraint"))
                        {
                            // The SAME TABLE REFERENCE message gets the same handling as the SAME
                            // TABLE branch above, and it too leaves the flag as it was.
                            if (tempEntity.RowError.Contains("FK_ReceiptHeader_ReceiptHeader1"))
                            {
                                if (((ReceiptHeaderDataRow)tempEntity).OrigRecId != null)
                                {
                                    ((ReceiptHeaderDataRow)tempEntity).OrigRecId = null;
                                    TraceFns.WriteLineIf(true, "Clearing OrigRecId for receipt: " + tempEntity.ReceiptNumFull);
                                }
                                else
                                {
                                    try
                                    {
                                        EntityList<Model.ReceiptHeader> allMyReceipts = new EntityList<Model.ReceiptHeader>();
                                        allMyReceipts.ReplaceRange(cReceiptHeader.getReturnReceipts(tempEntity.Id));
                                        if (allMyReceipts.Count > 0)
                                        {
                                            foreach (Model.ReceiptHeader item in allMyReceipts)
                                            {
                                                ((ReceiptHeaderDataRow)item).OrigRecId = null;
                                                TraceFns.WriteLineIf(true, "Clearing OrigRecId for receipt: " + item.ReceiptNumFull);
                                            }
                                        }
                                    }
                                    catch { }
                                }
                            }
                        }
                        else if (tempEntity.RowError.Contains("Violation of UNIQUE KEY constraint"))
                        {
                            if (tempEntity.RowError.Contains("IX_ReceiptHeader"))
                            {
                                // Location and receipt number of the clash are traced
                                // unconditionally before anything changes.
                                TraceFns.WriteLineIf(true, "LocationId: " + ((ReceiptHeaderDataRow)tempEntity).LocationId);
                                TraceFns.WriteLineIf(true, "ReceiptNum: " + ((ReceiptHeaderDataRow)tempEntity).ReceiptNum);
                                // ProcessUniqueKeyViolation receives the clashing LocationId and
                                // ReceiptNum, and its result replaces the flag's value from any
                                // earlier receipt.
                                receiptNumUniqueKeyHandled = cReceiptHeader.ProcessUniqueKeyViolation(((ReceiptHeaderDataRow)tempEntity).LocationId, ((ReceiptHeaderDataRow)tempEntity).ReceiptNum);

                                // For a new header HandleDuplicate also runs. Its true result only
                                // repeats the value already held, so the call matters just for
                                // what it does to the header.
                                if ((receiptNumUniqueKeyHandled) && (tempEntity.RowState == DataRowState.Added))
                                {
                                    if (cReceiptHeader.HandleDuplicate(mPersMgr, tempEntity))
                                    {
                                        receiptNumUniqueKeyHandled = true;
                                    }
                                }
                                // When nothing else handled the clash, the receipt gets a new
                                // number from GenerateNewReceiptNumSupport, and that number is
                                // carried to its children.
                                if (!receiptNumUniqueKeyHandled)
                                {
                                    receiptNumUniqueKeyHandled = true;
                                    long tempReceiptNum = GenerateNewReceiptNumSupport(mPersMgr, tempEntity);


                                    // Details and tenders are gathered before ReceiptNum changes.
                                    // Details come from cReceiptHeader.get_ReceiptDetails, and
                                    // tenders from the header's relation.
                                    EntityList<Model.ReceiptDetail> receiptDetails = new EntityList<ReceiptDetail>();
                                    receiptDetails.ReplaceRange(cReceiptHeader.get_ReceiptDetails(mPersMgr, tempEntity));

                                    EntityList<Model.ReceiptTender> receiptTenders = new EntityList<ReceiptTender>();
                                    receiptTenders.ReplaceRange(((ReceiptHeaderDataRow)tempEntity).ReceiptTenders);

                                    ((ReceiptHeaderDataRow)tempEntity).ReceiptNum = tempReceiptNum;


                                    // The header's row state is read after the renumbering. Only
                                    // details in that same state get the new number through
                                    // cReceiptDetail.Set_ReceiptNum, while every tender gets it
                                    // directly. For example, with an Added header, Added details
                                    // are renumbered and Modified ones keep their old ReceiptNum.
                                    DataRowState tempDataRowState = tempEntity.RowState;

                                    for (int counter = 0; counter < receiptDetails.Count; counter++)
                                        if (receiptDetails[counter].RowState == tempDataRowState)
                                            cReceiptDetail.Set_ReceiptNum(receiptDetails[counter], tempReceiptNum);
                                    for (int counter = 0; counter < receiptTenders.Count; counter++)
                                        ((ReceiptTenderDataRow)receiptTenders[counter]).ReceiptNum = tempReceiptNum;
                                }

                                // FixPersistenceOrder runs whether or not a renumbering happened,
                                // and its result is discarded.
                                FixPersistenceOrder();
                                entityFixed = true;
                            }
                        }
                        else
                        {
                            // Other header errors count as fixed, with GenPrimaryKey_ReceiptHeader
                            // only for a non-positive Id.
                            if (((ReceiptHeaderDataRow)tempEntity).Id <= 0)
                            {
                                GenPrimaryKey_ReceiptHeader(mPersMgr, tempEntity);
                            }
                            entityFixed = true;
                        }
                    }
                    catch (Exception ex)
                    {
                        FrontEnd.Utilities.cDebug.log_PersistenceHelper("Could not fix Entity of Type: " + entityWithError.GetType().ToString() + ". Error: " + ex.Message);
                    }
                }
                // ReceiptPackItem
                else if (entityWithError.GetType() == typeof(Model.ReceiptPackItem))
                {
                    try
                    {
                        Model.ReceiptPackItem tempEntity = (Model.ReceiptPackItem)entityWithError;
                        if (tempEntity.RowError.Contains("Violation of PRIMARY KEY constraint"))
                        {
                            // Pack items use GenPrimaryKey with the Id column for a
                            // PK_ReceiptPackItem clash.
                            if (tempEntity.RowError.Contains("PK_ReceiptPackItem")) GenPrimaryKey(mPersMgr, tempEntity, Model.ReceiptPackItemDataRow.IdEntityColumn);
                            entityFixed = true;
                        }
                        else if (tempEntity.RowError.Contains("conflicted with the CHECK constraint"))
                        {
                            if (tempEntity.RowError.Contains("CK_ReceiptPackItem_IdIsPositive"))
                            {
                                FixPersistenceOrder();
                                if (((ReceiptPackItemDataRow)tempEntity).Id <= 0) GenPrimaryKey(mPersMgr, tempEntity, Model.ReceiptPackItemDataRow.IdEntityColumn);
                                entityFixed = true;
                            }
                        }
                        else if (cRowErrorType.isForeignKeyOrReference(tempEntity))
                        {
                            if (tempEntity.RowError.Contains("FK_ReceiptPackItem_ReceiptDetail"))
                            {
                                // The pack item is removed only while Added, when its detail is
                                // the null entity or lacks CompanyCode. The flag is never set in
                                // this branch, and the second test still runs after the first
                                // removed the item.
                                if (((ReceiptPackItemDataRow)tempEntity).ReceiptDetail.IsNullEntity)
                                {
                                    if (tempEntity.RowState == DataRowState.Added) RemoveEntityFromManager(tempEntity);
                                }
                                if (((ReceiptDetailDataRow)((ReceiptPackItemDataRow)tempEntity).ReceiptDetail).CompanyCode == null)
                                {
                                    if (tempEntity.RowState == DataRowState.Added) RemoveEntityFromManager(tempEntity);
                                }
                            }
                        }
                        else
                        {
                            // Other pack item errors count as fixed, with a new key only for a
                            // non-positive Id.
                            if (((ReceiptPackItemDataRow)tempEntity).Id <= 0)
                            {
                                GenPrimaryKey(mPersMgr, tempEntity, Model.ReceiptPackItemDataRow.IdEntityColumn);
                            }
                            entityFixed = true;
                        }
                    }
                    catch (Exception ex)
                    {
                        FrontEnd.Utilities.cDebug.log_PersistenceHelper("Could not fix Entity of Type: " + entityWithError.GetType().ToString() + ". Error: " + ex.Message);
                    }
                }
                // ReceiptStaff
                else if (entityWithError.GetType() == typeof(Model.ReceiptStaff))
                {
                    try
                    {
                        Model.ReceiptStaff tempEntity = (Model.ReceiptStaff)entityWithError;
                        // For receipt staff, the foreign-key message is tested first, ahead of
                        // check and primary-key messages.
                        if (tempEntity.RowError.Contains("conflicted with the FOREIGN KEY constraint"))
                        {
                            if (tempEntity.RowError.Contains("FK_ReceiptStaff_Employee"))
                            {
                                // ConfirmCurrentUser runs first. An employee from another company
                                // is replaced by the session's employee. An employee of this
                                // company is saved after the returned order is installed, and
                                // either outcome counts as fixed.
                                cEmployee.ConfirmCurrentUser(mPersMgr);
                                if (((EmployeeDataRow)((ReceiptStaffDataRow)tempEntity).Employee).CompanyCode != cCompanyInfo.CompanyCode)
                                    ((ReceiptStaffDataRow)tempEntity).EmployeeId = SessionViewModel.Active.Employee.EmployeeId;
                                else
                                {
                                    mPersMgr.DefaultSaveOptions.PersistenceOrder = FixPersistenceOrder();
                                    EntityList<Employee> temp = new EntityList<Employee>();
                                    temp.Add(((ReceiptStaffDataRow)tempEntity).Employee);
                                    SaveChanges_Catch(mPersMgr, temp);
                                }
                                entityFixed = true;
                            }
                            else if (tempEntity.RowError.Contains("FK_ReceiptStaff_ReceiptHeader1"))
                            {
                                // A receipt header without CompanyCode sends the staff row to
                                // removal; otherwise nothing changes and the flag is not set.
                                if (((ReceiptHeaderDataRow)((ReceiptStaffDataRow)tempEntity).ReceiptHeader).CompanyCode == null)
                                {
                                    cEntity.RemoveFromManager_errorCorrect(tempEntity);
                                    entityFixed = true;
                                }
                            }
                        }
                        else if (tempEntity.RowError.Contains("conflicted with the CHECK constraint"))
                        {
                            if (tempEntity.RowError.Contains("CK_ReceiptStaff_IdIsPositive"))
                            {
                                FixPersistenceOrder();
                                // The key helper runs only for a non-positive Id.
                                if (((ReceiptStaffDataRow)tempEntity).Id <= 0) GenPrimaryKey_ReceiptStaff(mPersMgr, tempEntity);
                                entityFixed = true;
                            }
                        }
                        else if (tempEntity.RowError.Contains("Violation of PRIMARY KEY constraint"))
                        {
                            // GenPrimaryKey_ReceiptStaff runs for PK_ReceiptStaff; the flag is set
                            // for any primary-key message.
                            if (tempEntity.RowError.Contains("PK_ReceiptStaff")) GenPrimaryKey_ReceiptStaff(mPersMgr, tempEntity);
                            entityFixed = true;
                        }
                        else
                        {
                            // Other staff errors count as fixed, with a new key only for a
                            // non-positive Id.
                            if (((ReceiptStaffDataRow)tempEntity).Id <= 0)
                            {
                                GenPrimaryKey_ReceiptStaff(mPersMgr, tempEntity);
                            }
                            entityFixed = true;
                        }
                    }
                    catch (Exception ex)
                    {
                        FrontEnd.Utilities.cDebug.log_PersistenceHelper("Could not fix Entity of Type: " + entityWithError.GetType().ToString() + ". Error: " + ex.Message);
                    }
                }
                // ReceiptTender
                else if (entityWithError.GetType() == typeof(Model.ReceiptTender))
                {
                    try
                    {
                        Model.ReceiptTender tempEntity = (Model.ReceiptTender)entityWithError;
                        // The reference tests come first and are three independent ifs, so one
                        // message can trigger more than one of them.
                        if (cRowErrorType.isForeignKeyOrReference(tempEntity))
                        {
                            if (tempEntity.RowError.Contains("FK_ReceiptTender_Employee"))
                            {
                                // The flag is set even when the employee belongs to this company
                                // and nothing was changed.
                                if (((EmployeeDataRow)((ReceiptTenderDataRow)tempEntity).Employee).CompanyCode != cCompanyInfo.CompanyCode)
                                    ((ReceiptTenderDataRow)tempEntity).EmployeeId = SessionViewModel.Active.Employee.EmployeeId;
                                entityFixed = true;
                            }
                            // This constraint belongs to ReceiptGiftCard. Reported on a tender, it
                            // is handled by pointing new gift card rows whose ReceiptTenderId
                            // resolves to the null entity at this tender.
                            if (tempEntity.RowError.Contains("FK_ReceiptGiftCard_ReceiptTender"))
                            {
                                try
                                {
                                    EntityList<ReceiptGiftCard> tempParentList = new EntityList<ReceiptGiftCard>();
                                    // An edited tender first goes back to its accepted values with
                                    // RejectChanges, before its DateTime is read for the window.
                                    if (tempEntity.RowState == DataRowState.Modified) tempEntity.RejectChanges();
                                    // The window is five minutes either side of the tender. For
                                    // example, a tender at 10:00 accepts gift cards with TransTime
                                    // from 09:55 to 10:05; a card at 10:07 has its ReceiptTenderId
                                    // cleared instead.
                                    DateTime lowerTime = cConvert.ToDateTime(((ReceiptTenderDataRow)tempEntity).DateTime).AddMinutes(-5);
                                    DateTime higherTime = cConvert.ToDateTime(((ReceiptTenderDataRow)tempEntity).DateTime).AddMinutes(5);

                                    tempParentList.ReplaceRange(mPersMgr.GetEntities<ReceiptGiftCard>(DataRowState.Added));
                                    foreach (ReceiptGiftCard item in tempParentList)
                                    {
                                        // cReceiptTender.getSingle looks up the tender by the gift
                                        // card's ReceiptTenderId. Only a lookup returning the null
                                        // entity marks the link as broken; a null return leaves
                                        // the gift card alone.
                                        ReceiptTender tempReceiptTender = cReceiptTender.getSingle(((ReceiptGiftCardDataRow)item).ReceiptTenderId);
                                        if (tempReceiptTender != null)
                                        {
                                            if (tempReceiptTender.IsNullEntity)
                                            {
                                                DateTime recGcDateTime = cConvert.ToDateTime(((ReceiptGiftCardDataRow)item).TransTime);
                                                if ((lowerTime <= recGcDateTime) && (recGcDateTime <= higherTime)) ((ReceiptGiftCardDataRow)item).ReceiptTenderId = ((ReceiptTenderDataRow)tempEntity).Id;
                                                else ((ReceiptGiftCardDataRow)item).ReceiptTenderId = null;
                                            }
                                        }
                                    }
                                    entityFixed = true;
                                }
                                catch (Exception ex)
                                {
                                    // Unlike the outer catch, a failure here is traced with
                                    // TraceFns, and the flag stays unset for this case.
                                    TraceFns.WriteLineIf(true, "Problem fixing Entity. Message: " + ex.Message);
                                }
                            }
                            if (tempEntity.RowError.Contains("FK_ReceiptTender_ReceiptHeader1"))
                            {
                                // A tender whose receipt header is the null entity goes to
                                // removal; otherwise nothing changes.
                                if (cReceiptHeader.isNullEntity(((ReceiptTenderDataRow)tempEntity).ReceiptHeader))
                                {
                                    cEntity.RemoveFromManager_errorCorrect(tempEntity);
                                    entityFixed = true;
                                }
                            }
                        }
                        else if (tempEntity.RowError.Contains("conflicted with the CHECK constraint"))
                        {
                            if (tempEntity.RowError.Contains("CK_ReceiptTender_IdIsPositive"))
                            {
                                FixPersistenceOrder();
                                // Every branch of this type uses
                                // GenPrimaryKey_ReceiptTender_Duplicate for a new key.
                                if (((ReceiptTenderDataRow)tempEntity).Id <= 0) GenPrimaryKey_ReceiptTender_Duplicate(mPersMgr, tempEntity);
                                entityFixed = true;
                            }
                        }
                        else if (tempEntity.RowError.Contains("Violation of PRIMARY KEY constraint"))
                        {
                            if (tempEntity.RowError.Contains("PK_ReceiptTender"))
                            {
                                // An Unchanged tender with a clashing key is passed to
                                // RemoveEntityFromManager; any other state gets a new key.
                                if (tempEntity.RowState == DataRowState.Unchanged)
                                    RemoveEntityFromManager(tempEntity);
                                else
                                    GenPrimaryKey_ReceiptTender_Duplicate(mPersMgr, tempEntity);
                            }
                            entityFixed = true;
                        }
                        else
                        {
                            // Other tender errors count as fixed, with a new key only for a
                            // non-positive Id.
                            if (((ReceiptTenderDataRow)tempEntity).Id <= 0)
                            {
                                GenPrimaryKey_ReceiptTender_Duplicate(mPersMgr, tempEntity);
                            }
                            entityFixed = true;
                        }
                    }
                    catch (Exception ex)
                    {
                        FrontEnd.Utilities.cDebug.log_PersistenceHelper("Could not fix Entity of Type: " + entityWithError.GetType().ToString() + ". Error: " + ex.Message);
                    }
                }
                // ReceivingDetail
                else if (entityWithError.GetType() == typeof(Model.ReceivingDetail))
                {
                    try
                    {
                        Model.ReceivingDetail tempEntity = (Model.ReceivingDetail)entityWithError;
                        if (tempEntity.RowError.Contains("Violation of PRIMARY KEY constraint"))
                        {
                            // Receiving details go to GenPrimaryKey_ReceivingDetail for a
                            // PK_ReceivingDetail clash.
                            if (tempEntity.RowError.Contains("PK_ReceivingDetail")) GenPrimaryKey_ReceivingDetail(mPersMgr, tempEntity);
                            entityFixed = true;
                        }
                        else if (tempEntity.RowError.Contains("conflicted with the CHECK constraint"))
                        {
                            if (tempEntity.RowError.Contains("CK_ReceivingDetail_IdIsPositive"))
                            {
                                FixPersistenceOrder();
                                if (((ReceivingDetailDataRow)tempEntity).Id <= 0) GenPrimaryKey_ReceivingDetail(mPersMgr, tempEntity);
                                entityFixed = true;
                            }
                        }
                        else if (tempEntity.RowError.Contains("conflicted with the FOREIGN KEY constraint"))
                        {
                            if (tempEntity.RowError.Contains("FK_ReceivingDetail_Inventory"))
                            {
                                // Only an item with an empty Sku drops the receiving detail. A
                                // real item changes nothing and leaves the flag unset.
                                if (((InventoryDataRow)((ReceivingDetailDataRow)tempEntity).Inventory).Sku == "")
                                {
                                    cEntity.RemoveFromManager_errorCorrect(tempEntity);
                                    entityFixed = true;
                                }

                            }
                            else if (tempEntity.RowError.Contains("FK_ReceivingDetail_ReceivingHeader"))
                            {
                                // A receiving header with null ReceivingNum is taken as not real
                                // and drops the detail; otherwise the header is saved first.
                                if (((ReceivingHeaderDataRow)((ReceivingDetailDataRow)tempEntity).ReceivingHeader).ReceivingNum == null)
                                {
                                    cEntity.RemoveFromManager_errorCorrect(tempEntity);
                                    entityFixed = true;
                                }
                                else
                                {
                                    EntityList<ReceivingHeader> temp = new EntityList<ReceivingHeader>();
                                    temp.Add(((ReceivingDetailDataRow)tempEntity).ReceivingHeader);
                                    SaveChanges_Catch(mPersMgr, temp);
                                    entityFixed = true;
                                }
                            }
                        }
                        else
                        {
                            // Other detail errors count as fixed, with a new key only for a
                            // non-positive Id.
                            if (((ReceivingDetailDataRow)tempEntity).Id <= 0)
                            {
                                GenPrimaryKey_ReceivingDetail(mPersMgr, tempEntity);
                            }
                            entityFixed = true;
                        }
                    }
                    catch (Exception ex)
                    {
                        FrontEnd.Utilities.cDebug.log_PersistenceHelper("Could not fix Entity of Type: " + entityWithError.GetType().ToString() + ". Error: " + ex.Message);
                    }
                }
                // ReceivingHeader
                else if (entityWithError.GetType() == typeof(Model.ReceivingHeader))
                {
                    try
                    {
                        Model.ReceivingHeader tempEntity = (Model.ReceivingHeader)entityWithError;
                        if (tempEntity.RowError.Contains("Violation of PRIMARY KEY constraint"))
                        {
                            // Receiving headers use GenPrimaryKey_ReceivingHeader for a
                            // PK_ReceivingHeader clash.
                            if (tempEntity.RowError.Contains("PK_ReceivingHeader")) GenPrimaryKey_ReceivingHeader(mPersMgr, tempEntity);
                            entityFixed = true;
                        }
                        else if (tempEntity.RowError.Contains("conflicted with the CHECK constraint"))
                        {
                            if (tempEntity.RowError.Contains("CK_ReceivingHeader_IdIsPositive"))
                            {
                                FixPersistenceOrder();
                                if (((ReceivingHeaderDataRow)tempEntity).Id <= 0)
                                {
                                    GenPrimaryKey_ReceivingHeader(mPersMgr, tempEntity);
                                }
                                entityFixed = true;
                            }
                        }
                        else if (tempEntity.RowError.Contains("conflicted with the FOREIGN KEY constraint"))
                        {
                            if (tempEntity.RowError.Contains("FK_ReceivingHeader_CompanyAddress"))
                            {
                                // A location with an empty StoreName is replaced by the session's
                                // LocationId; any other location leaves the header and the flag
                                // alone.
                                if (((ReceivingHeaderDataRow)tempEntity).CompanyLocation.StoreName == "")
                                {
                                    ((ReceivingHeaderDataRow)tempEntity).LocationId = SessionViewModel.Active.LocationId;
                                    entityFixed = true;
                                }
                            }
                            else if (tempEntity.RowError.Contains("FK_ReceivingHeader_Employee"))
                            {
                                // Only a null UserName swaps in the session's employee; an empty
                                // string is not treated the same way here.
                                if (((EmployeeDataRow)((ReceivingHeaderDataRow)tempEntity).Employee).UserName == null)
                                {
                                    ((ReceivingHeaderDataRow)tempEntity).EmployeeId = SessionViewModel.Active.Employee.EmployeeId;
                                    entityFixed = true;
                                }
                            }
                        }
                        else if (tempEntity.RowError.Contains("Violation of UNIQUE KEY constraint"))
                        {
                            if (tempEntity.RowError.Contains("IX_ReceivingHeader"))
                            {
                                EntityList<Model.ReceivingDetail> tempRecDet = new EntityList<ReceivingDetail>();
                                tempRecDet.ReplaceRange(((Model.ReceivingHeaderDataRow)tempEntity).ReceivingDetails);

                                EntityList<Model.ReceivingHeader> receivingHeaders = new EntityList<ReceivingHeader>();

                                // Cached receiving headers at the same location with ReceivingNum
                                // at or above this one are collected. This header is among them
                                // when it is in the cache.
                                RdbQuery query = new RdbQuery(typeof(ReceivingHeader));
                                query.AddClause("LocationId", EntityQueryOp.EQ, ((Model.ReceivingHeaderDataRow)tempEntity).LocationId);
                                query.AddClause("ReceivingNum", EntityQueryOp.GE, ((Model.ReceivingHeaderDataRow)tempEntity).ReceivingNum);
                                receivingHeaders.ReplaceRange(mPersMgr.GetEntities<ReceivingHeader>(query, QueryStrategy.CacheOnly));
                                if (receivingHeaders.Count > 0)
                                {
                                    long receivingNum = cConvert.ToInt64(((Model.ReceivingHeaderDataRow)tempEntity).ReceivingNum);
                                    // Each header at or above the running number pushes it to one
                                    // past that header, so the result ends above every collected
                                    // number. For example, an own number of 7 with cached 7, 8 and
                                    // 10 becomes 8, then 9, then 11.
                                    foreach (ReceivingHeader item in receivingHeaders)
                                        if (((ReceivingHeaderDataRow)item).ReceivingNum >= receivingNum) receivingNum = cConvert.ToInt64(((ReceivingHeaderDataRow)item).ReceivingNum) + 1;

                                    ((ReceivingHeaderDataRow)tempEntity).ReceivingNum = receivingNum;
                                    // Only Added details take the new number; saved details keep
                                    // theirs.
                                    foreach (ReceivingDetail tempDetail in tempRecDet)
                                        if (tempDetail.RowState == DataRowState.Added)
                                            ((ReceivingDetailDataRow)tempDetail).ReceivingNum = ((ReceivingHeaderDataRow)tempEntity).ReceivingNum;

                                    // The flag is set only when the query found at least one
                                    // header; an empty result leaves the number and the flag
                                    // unchanged.
                                    entityFixed = true;
                                }
                            }
                        }
                        else
                        {
                            // Other header errors count as fixed, with a new key only for a
                            // non-positive Id.
                            if (((ReceivingHeaderDataRow)tempEntity).Id <= 0)
                            {
                                GenPrimaryKey_ReceivingHeader(mPersMgr, tempEntity);
                            }
                            entityFixed = true;
                        }
                    }
                    catch (Exception ex)
                    {
                        FrontEnd.Utilities.cDebug.log_PersistenceHelper("Could not fix Entity of Type: " + entityWithError.GetType().ToString() + ". Error: " + ex.Message);
                    }
                }
                // RequestStockDetail
                else if (entityWithError.GetType() == typeof(Model.RequestStockDetail))
                {
                    try
                    {
                        Model.RequestStockDetail tempEntity = (Model.RequestStockDetail)entityWithError;
                        if (tempEntity.RowError.Contains("Violation of PRIMARY KEY constraint"))
                        {
                            // Stock request details use GenPrimaryKey with the Id column for a
                            // PK_RequestStockDetail clash.
                            if (tempEntity.RowError.Contains("PK_RequestStockDetail")) GenPrimaryKey(mPersMgr, tempEntity, Model.RequestStockDetailDataRow.IdEntityColumn);
                            entityFixed = true;
                        }
                        else if (tempEntity.RowError.Contains("conflicted with the FOREIGN KEY constraint"))
                        {
                            if (tempEntity.RowError.Contains("FK_RequestStockDetail_RequestStockHeader"))
                            {
                                // A header still Added is saved first. A Detached header is
                                // unlinked by clearing RequestHeaderId. Any other state changes
                                // nothing, yet the flag is set in all three cases.
                                if (((RequestStockDetailDataRow)tempEntity).RequestStockHeader.RowState == DataRowState.Added)
                                {
                                    EntityList<RequestStockHeader> temp = new EntityList<RequestStockHeader>();
                                    temp.Add((((RequestStockDetailDataRow)tempEntity).RequestStockHeader));
                                    SaveChanges_Catch(mPersMgr, temp);
                                }
                                else
                                {
                                    if (((RequestStockDetailDataRow)tempEntity).RequestStockHeader.RowState == DataRowState.Detached)
                                    {
                                        ((RequestStockDetailDataRow)tempEntity).RequestHeaderId = null;
                                    }
                                }
                                entityFixed = true;
                            }
                        }
                        else
                        {
                            // Other detail errors count as fixed, with a new key only for a
                            // non-positive Id.
                            if (((RequestStockDetailDataRow)tempEntity).Id <= 0)
                            {
                                GenPrimaryKey(mPersMgr, tempEntity, Model.RequestStockDetailDataRow.IdEntityColumn);
                            }
                            entityFixed = true;
                        }
                    }
                    catch (Exception ex)
                    {
                        FrontEnd.Utilities.cDebug.log_PersistenceHelper("Could not fix Entity of Type: " + entityWithError.GetType().ToString() + ". Error: " + ex.Message);
                    }
                }
                // RequestStockHeader
                else if (entityWithError.GetType() == typeof(Model.RequestStockHeader))
                {
                    try
                    {
                        Model.RequestStockHeader tempEntity = (Model.RequestStockHeader)entityWithError;
                        if (tempEntity.RowError.Contains("Violation of PRIMARY KEY constraint"))
                        {
                            if (tempEntity.RowError.Contains("PK_RequestStockHeader"))
                            {
                                // Stock request headers use GenPrimaryKey_RequestStockHeader for a
                                // PK_RequestStockHeader clash.
                                GenPrimaryKey_RequestStockHeader(mPersMgr, tempEntity);
                            }
                            entityFixed = true;
                        }
                        else
                        {
                            // Any non-primary-key error on a request header counts as fixed, with
                            // a new key only for a non-positive Id.
                            if (((RequestStockHeaderDataRow)tempEntity).Id <= 0)
                            {
                                GenPrimaryKey_RequestStockHeader(mPersMgr, tempEntity);
                            }
                            entityFixed = true;
                        }
                    }
                    catch (Exception ex)
                    {
                        FrontEnd.Utilities.cDebug.log_PersistenceHelper("Could not fix Entity of Type: " + entityWithError.GetType().ToString() + ". Error: " + ex.Message);
                    }
                }
                // ReturnType
                else if (entityWithError.GetType() == typeof(Model.ReturnType))
                {
                    try
                    {
                        Model.ReturnType tempEntity = (Model.ReturnType)entityWithError;
                        // The fragment here carries a trailing space after "constraint", so only
                        // text with a space right after that word matches.
                        if (tempEntity.RowError.Contains("Violation of PRIMARY KEY constraint "))
                        {
                            // RejectChanges returns the row to its accepted values instead of
                            // giving it a new key; failures for this type are dropped without a
                            // log entry.
                            if (tempEntity.RowError.Contains("PK_ReturnType")) tempEntity.RejectChanges();
                            entityFixed = true;
                        }
                    }
                    catch { }
                }
                // RoleRights
                else if (entityWithError.GetType() == typeof(Model.RoleRights))
                {
                    try
                    {
                        Model.RoleRights tempEntity = (Model.RoleRights)entityWithError;
                        if (tempEntity.RowError.Contains("Violation of PRIMARY KEY constraint"))
                        {
                            // Role rights take their generated value in the AssignId column.
                            if (tempEntity.RowError.Contains("PK_RoleRights")) GenPrimaryKey(mPersMgr, tempEntity, Model.RoleRightsDataRow.AssignIdEntityColumn);
                            entityFixed = true;
                        }
                    }
                    catch (Exception ex)
                    {
                        FrontEnd.Utilities.cDebug.log_PersistenceHelper("Could not fix Entity of Type: " + entityWithError.GetType().ToString() + ". Error: " + ex.Message);
                    }
                }
                // ServiceCharge
                else if (entityWithError.GetType() == typeof(Model.ServiceCharge))
                {
                    try
                    {
                        Model.ServiceCharge tempEntity = (Model.ServiceCharge)entityWithError;
                        if (tempEntity.RowError.Contains("Violation of PRIMARY KEY constraint"))
                        {
                            // query so the duplicate service charge is not added to the PersistenceManager. This leads to bad records in the database
                            RdbQuery query = new RdbQuery(typeof(ServiceCharge));
                            // Every listed column must match exactly in the cache. Because the
                            // entity itself is cached and always matches, a count above one means
                            // another cached charge is a full copy of this one.
                            query.AddClause(ServiceChargeDataRow.IdEntityColumn, EntityQueryOp.EQ, ((ServiceChargeDataRow)tempEntity).Id);
                            query.AddClause(ServiceChargeDataRow.ApprovalCodeEntityColumn, EntityQueryOp.EQ, ((ServiceChargeDataRow)tempEntity).ApprovalCode);
                            query.AddClause(ServiceChargeDataRow.CardHolderNameEntityColumn, EntityQueryOp.EQ, ((ServiceChargeDataRow)tempEntity).CardHolderName);
                            query.AddClause(ServiceChargeDataRow.CardTypeEntityColumn, EntityQueryOp.EQ, ((ServiceChargeDataRow)tempEntity).CardType);
                            query.AddClause(ServiceChargeDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, ((ServiceChargeDataRow)tempEntity).CompanyCode);
                            query.AddClause(ServiceChargeDataRow.InvGroupIdEntityColumn, EntityQueryOp.EQ, ((ServiceChargeDataRow)tempEntity).InvGroupId);
                            query.AddClause(ServiceChargeDataRow.MaskedCardNumberEntityColumn, EntityQueryOp.EQ, ((ServiceChargeDataRow)tempEntity).MaskedCardNumber);
                            query.AddClause(ServiceChargeDataRow.ServiceTenderIdEntityColumn, EntityQueryOp.EQ, ((ServiceChargeDataRow)tempEntity).ServiceTenderId);
                            query.AddClause(ServiceChargeDataRow.TimeStampEntityColumn, EntityQueryOp.EQ, ((ServiceChargeDataRow)tempEntity).TimeStamp);
                            query.AddClause(ServiceChargeDataRow.TransNumEntityColumn, EntityQueryOp.EQ, ((ServiceChargeDataRow)tempEntity).TransNum);
                            query.AddClause(ServiceChargeDataRow.VoidedEntityColumn, EntityQueryOp.EQ, ((ServiceChargeDataRow)tempEntity).Voided);
                            EntityList<ServiceCharge> serviceCharges = new EntityList<ServiceCharge>();
                            serviceCharges.ReplaceRange(mPersMgr.GetEntities<ServiceCharge>(query, QueryStrategy.CacheOnly));
                            // A full copy sends this charge to removal. Otherwise GenPrimaryKey
                            // runs only for PK_ServiceCharge, and the flag is set in both cases.
                            if (serviceCharges.Count > 1)
                            {
                                cEntity.RemoveFromManager_errorCorrect(tempEntity);
                            }
                            else
                            {
                                if (tempEntity.RowError.Contains("PK_ServiceCharge")) GenPrimaryKey(mPersMgr, tempEntity, Model.ServiceChargeDataRow.IdEntityColumn);
                            }
                            entityFixed = true;
                        }
                        else if (tempEntity.RowError.Contains("conflicted with the CHECK constraint"))
                        {
                            if (tempEntity.RowError.Contains("CK_ServiceCharge_IdIsPositive"))
                            {
                                FixPersistenceOrder();
                                // The key helper runs only for a non-positive Id.
                                if (((ServiceChargeDataRow)tempEntity).Id <= 0) GenPrimaryKey(mPersMgr, tempEntity, Model.ServiceChargeDataRow.IdEntityColumn);
                                entityFixed = true;
                            }
                        }
                        else if (tempEntity.RowError.Contains("conflicted with the FOREIGN KEY constraint"))
                        {
                            if (tempEntity.RowError.Contains("FK_ServiceCharge_CompanyInfo"))
                            {
                                // The test companyInfo?.CompanyName == null is true both when no
                                // company is found and when the company has no name. Either way
                                // the session's company code is written.
                                Model.CompanyInfo companyInfo = cCompanyInfo.getSingle(((ServiceChargeDataRow)tempEntity).CompanyCode);
                                if (companyInfo?.CompanyName == null)
                                {
                                    ((ServiceChargeDataRow)tempEntity).CompanyCode = cCompanyInfo.CompanyCode;
                                    entityFixed = true;
                                }
                            }
                            else if (tempEntity.RowError.Contains("FK_ServiceCharge_ServiceTender"))
                            {
                                // A service tender with a null Amount drops the charge; any other
                                // tender is saved first.
                                if (((Model.ServiceTenderDataRow)((Model.ServiceChargeDataRow)tempEntity).ServiceTender).Amount == null)
                                {
                                    cEntity.RemoveFromManager_errorCorrect(tempEntity);
                                    entityFixed = true;
                                }
                                else
                                {
                                    EntityList<ServiceTender> temp = new EntityList<ServiceTender>();
                                    temp.Add(((ServiceChargeDataRow)tempEntity).ServiceTender);
                                    SaveChanges_Catch(mPersMgr, temp);
                                    entityFixed = true;
                                }
                            }
                        }
                        else
                        {
                            // Other charge errors count as fixed, with a new key only for a
                            // non-positive Id.
                            if (((ServiceChargeDataRow)tempEntity).Id <= 0)
                            {
                                GenPrimaryKey(mPersMgr, tempEntity, Model.ServiceChargeDataRow.IdEntityColumn);
                            }
                            entityFixed = true;
                        }
                    }
                    catch (Exception ex)
                    {
                        FrontEnd.Utilities.cDebug.log_PersistenceHelper("Could not fix Entity of Type: " + entityWithError.GetType().ToString() + ". Error: " + ex.Message);
                    }
                }
                // ServiceDetail
                else if (entityWithError.GetType() == typeof(Model.ServiceDetail))
                {
                    try
                    {
                        Model.ServiceDetail tempEntity = (Model.ServiceDetail)entityWithError;
                        if (tempEntity.RowError.Contains("Violation of PRIMARY KEY constraint"))
                        {
                            // Any primary-key message goes to PrimaryKeyViolation_ServiceDetail,
                            // without testing a constraint name.
                            PrimaryKeyViolation_ServiceDetail(mPersMgr, tempEntity);
                            entityFixed = true;
                        }
                        else if (tempEntity.RowError.Contains("conflicted with the CHECK constraint"))
                        {
                            if (tempEntity.RowError.Contains("CK_ServiceDetail_IdIsPositive"))
                            {
                                FixPersistenceOrder();
                                // The key helper runs only for a non-positive Id.
                                if (((ServiceDetailDataRow)tempEntity).Id <= 0)
                                {
                                    GenPrimaryKey_ServiceDetail(mPersMgr, tempEntity);
                                }
                                entityFixed = true;
                            }
                        }
                        else if (tempEntity.RowError.Contains("conflicted with the FOREIGN KEY constraint"))
                        {
                            // Foreign-key constraint names for this type use the plural
                            // ServiceDetails.
                            if (tempEntity.RowError.Contains("FK_ServiceDetails_CompanyInfo"))
                            {
                                Model.CompanyInfo companyInfo = cCompanyInfo.getSingle(((ServiceDetailDataRow)tempEntity).CompanyCode);
                                if (companyInfo?.CompanyName == null)
                                {
                                    ((ServiceDetailDataRow)tempEntity).CompanyCode = cCompanyInfo.CompanyCode;
                                    entityFixed = true;
                                }
                            }
                            else if (tempEntity.RowError.Contains("FK_ServiceDetails_ServiceHeader"))
                            {
                                // A service header without CompanyCode sends the detail to
                                // removal; otherwise the header is saved first.
                                if (((ServiceHeaderDataRow)((ServiceDetailDataRow)tempEntity).ServiceHeader).CompanyCode == null)
                                {
                                    cEntity.RemoveFromManager_errorCorrect(tempEntity);
                                    entityFixed = true;
                                }
                                else
                                {
                                    EntityList<ServiceHeader> temp = new EntityList<ServiceHeader>();
                                    temp.Add(((ServiceDetailDataRow)tempEntity).ServiceHeader);
                                    SaveChanges_Catch(mPersMgr, temp);
                                    entityFixed = true;
                                }
                            }
                        }
                        else
                        {
                            // Other detail errors count as fixed, with a new key only for a
                            // non-positive Id.
                            if (((ServiceDetailDataRow)tempEntity).Id <= 0)
                            {
                                GenPrimaryKey_ServiceDetail(mPersMgr, tempEntity);
                            }
                            entityFixed = true;
                        }
                    }
                    catch (Exception ex)
                    {
                        FrontEnd.Utilities.cDebug.log_PersistenceHelper("Could not fix Entity of Type: " + entityWithError.GetType().ToString() + ". Error: " + ex.Message);
                    }
                }
                // ServiceHeader
                else if (entityWithError.GetType() == typeof(Model.ServiceHeader))
                {
                    try
                    {
                        Model.ServiceHeader tempEntity = (Model.ServiceHeader)entityWithError;
                        if (tempEntity.RowError.Contains("Violation of PRIMARY KEY constraint"))
                        {
                            if (tempEntity.RowError.Contains("PK_ServiceHeader"))
                            {
                                // PrimaryKeyViolation_ServiceHeader handles PK_ServiceHeader; the
                                // flag is set for any primary-key message.
                                PrimaryKeyViolation_ServiceHeader(mPersMgr, tempEntity);
                            }
                            entityFixed = true;
                        }
                        else if (tempEntity.RowError.Contains("conflicted with the CHECK constraint"))
                        {
                            if (tempEntity.RowError.Contains("CK_ServiceHeader_IdIsPositive"))
                            {
                                FixPersistenceOrder();
                                // The key helper runs only for a non-positive Id.
                                if (((ServiceHeaderDataRow)tempEntity).Id <= 0)
                                {
                                    GenPrimaryKey_ServiceHeader(mPersMgr, tempEntity);
                                }
                                entityFixed = true;
                            }
                        }
                        else if (tempEntity.RowError.Contains("conflicted with the FOREIGN KEY constraint"))
                        {
                            if (tempEntity.RowError.Contains("FK_ServiceHeader_CompanyInfo"))
                            {
                                // A missing company, or one with no name, leads to the session's
                                // company code being written.
                                Model.CompanyInfo companyInfo = cCompanyInfo.getSingle(((ServiceHeaderDataRow)tempEntity).CompanyCode);
                                if (companyInfo?.CompanyName == null)
                                {
                                    ((ServiceHeaderDataRow)tempEntity).CompanyCode = cCompanyInfo.CompanyCode;
                                    entityFixed = true;
                                }
                            }
                            else if (tempEntity.RowError.Contains("FK_ServiceHeader_Customer"))
                            {
                                // A customer without CompanyCode is unlinked; any other customer
                                // is saved ahead of the header.
                                if (((CustomerDataRow)((Model.ServiceHeaderDataRow)tempEntity).Customer).CompanyCode == null)
                                {
                                    ((ServiceHeaderDataRow)tempEntity).CustomerCode = null;
                                    entityFixed = true;
                                }
                                else
                                {
                                    EntityList<Customer> temp = new EntityList<Customer>();
                                    temp.Add(((ServiceHeaderDataRow)tempEntity).Customer);
                                    SaveChanges_Catch(mPersMgr, temp);
                                    entityFixed = true;
                                }
                            }
                            else if (tempEntity.RowError.Contains("FK_ServiceHeader_Employee"))
                            {
                                // Only a null UserName swaps in the session's employee; any other
                                // employee, including one with an empty name, is saved first.
                                if (((EmployeeDataRow)((Model.ServiceHeaderDataRow)tempEntity).Employee).UserName == null)
                                {
                                    ((ServiceHeaderDataRow)tempEntity).EmployeeId = SessionViewModel.Active.Employee.EmployeeId;
                                    entityFixed = true;
                                }
                                else
                                {
                                    EntityList<Employee> temp = new EntityList<Employee>();
                                    temp.Add(((ServiceHeaderDataRow)tempEntity).Employee);
                                    SaveChanges_Catch(mPersMgr, temp);
                                    entityFixed = true;
                                }
                            }
                            else if (tempEntity.RowError.Contains("FK_ServiceHeader_EstimateHeader"))
                            {
                                // The single | evaluates both comparisons. A null company, or one
                                // other than the current company, unlinks the estimate header;
                                // otherwise it is saved first.
                                if ((((EstimateHeaderDataRow)((Model.ServiceHeaderDataRow)tempEntity).EstimateHeader).CompanyCode == null)
                                    |
                                    (((EstimateHeaderDataRow)((Model.ServiceHeaderDataRow)tempEntity).EstimateHeader).CompanyCode != cCompanyInfo.CompanyCode))
                                {
                                    ((ServiceHeaderDataRow)tempEntity).EstimateHeaderId = null;
                                    entityFixed = true;
                                }
                                else
                                {
                                    EntityList<EstimateHeader> temp = new EntityList<EstimateHeader>();
                                    temp.Add(((ServiceHeaderDataRow)tempEntity).EstimateHeader);
                                    SaveChanges_Catch(mPersMgr, temp);
                                    entityFixed = true;
                                }
                            }
                            else if (tempEntity.RowError.Contains("FK_ServiceHeader_ServiceObject"))
                            {
                                // Service objects follow the same rule as estimates: no company or
                                // a foreign company clears ServiceObjectId, and a local one is
                                // saved first.
                                if ((((ServiceObjectDataRow)((Model.ServiceHeaderDataRow)tempEntity).ServiceObject).CompanyCode == null)
                                    |
                                    (((ServiceObjectDataRow)((Model.ServiceHeaderDataRow)tempEntity).ServiceObject).CompanyCode != cCompanyInfo.CompanyCode))
                                {
                                    ((ServiceHeaderDataRow)tempEntity).ServiceObjectId = null;
                                    entityFixed = true;
                                }
                                else
                                {
                                    EntityList<ServiceObject> temp = new EntityList<ServiceObject>();
                                    temp.Add(((ServiceHeaderDataRow)tempEntity).ServiceObject);
                                    SaveChanges_Catch(mPersMgr, temp);
                                    entityFixed = true;
                                }
                            }
                        }
                        else
                        {
                            // Other header errors count as fixed, with a new key only for a
                            // non-positive Id.
                            if (((ServiceHeaderDataRow)tempEntity).Id <= 0)
                            {
                                GenPrimaryKey_ServiceHeader(mPersMgr, tempEntity);
                            }
                            entityFixed = true;
                        }
                    }
                    catch (Exception ex)
                    {
                        FrontEnd.Utilities.cDebug.log_PersistenceHelper("Could not fix Entity of Type: " + entityWithError.GetType().ToString() + ". Error: " + ex.Message);
                    }
                }
                // ServiceIntake
                else if (entityWithError.GetType() == typeof(Model.ServiceIntake))
                {
                    try
                    {
                        Model.ServiceIntake tempEntity = (Model.ServiceIntake)entityWithError;
                        if (tempEntity.RowError.Contains("Violation of PRIMARY KEY constraint"))
                        {
                            // PrimaryKeyViolation_ServiceIntake runs for PK_ServiceIntake; the
                            // flag is set for any primary-key message.
                            if (tempEntity.RowError.Contains("PK_ServiceIntake")) PrimaryKeyViolation_ServiceIntake(mPersMgr, tempEntity);
                            entityFixed = true;
                        }
                        else if (tempEntity.RowError.Contains("conflicted with the CHECK constraint"))
                        {
                        }
                        else if (tempEntity.RowError.Contains("conflicted with the FOREIGN KEY constraint"))
                        {
                        }
                        else
                        {
                            // The check-constraint and foreign-key branches above are empty, so
                            // those errors change nothing and leave the flag. Only unmatched
                            // errors reach this fallback.
                            if (((ServiceIntakeDataRow)tempEntity).Id <= 0)
                            {
                                GenPrimaryKey_ServiceIntake(mPersMgr, tempEntity);
                            }
                            entityFixed = true;
                        }
                    }
                    catch (Exception ex)
                    {
                        FrontEnd.Utilities.cDebug.log_PersistenceHelper("Could not fix Entity of Type: " + entityWithError.GetType().ToString() + ". Error: " + ex.Message);
                    }
                }
                // ServiceItem
                else if (entityWithError.GetType() == typeof(Model.ServiceItem))
                {
                    try
                    {
                        Model.ServiceItem tempEntity = (Model.ServiceItem)entityWithError;
                        if (tempEntity.RowError.Contains("Violation of PRIMARY KEY constraint"))
                        {
                            // Service items use GenPrimaryKey_ServiceItem for a PK_ServiceItem
                            // clash.
                            if (tempEntity.RowError.Contains("PK_ServiceItem")) GenPrimaryKey_ServiceItem(mPersMgr, tempEntity);
                            entityFixed = true;
                        }
                        else if (tempEntity.RowError.Contains("conflicted with the CHECK constraint"))
                        {
                            if (tempEntity.RowError.Contains("CK_ServiceItem_IdIsPositive"))
                            {
                                FixPersistenceOrder();
                                // The key helper runs only for a non-positive Id.
                                if (((ServiceItemDataRow)tempEntity).Id <= 0) GenPrimaryKey_ServiceItem(mPersMgr, tempEntity);
                                entityFixed = true;
                            }
                        }
                        else if (tempEntity.RowError.Contains("conflicted with the FOREIGN KEY constraint"))
                        {
                            if (tempEntity.RowError.Contains("FK_ServiceItem_CompanyInfo"))
                            {
                                // A missing or unnamed company leads to the session's company
                                // code; a named company leaves the item and the flag alone.
                                Model.CompanyInfo companyInfo = cCompanyInfo.getSingle(((ServiceItemDataRow)tempEntity).CompanyCode);
                                if (companyInfo?.CompanyName == null)
                                {
                                    ((ServiceItemDataRow)tempEntity).CompanyCode = cCompanyInfo.CompanyCode;
                                    entityFixed = true;
                                }
                            }
                        }
                        else
                        {
                            // Other item errors count as fixed, with a new key only for a
                            // non-positive Id.
                            if (((ServiceItemDataRow)tempEntity).Id <= 0)
                            {
                                GenPrimaryKey_ServiceItem(mPersMgr, tempEntity);
                            }
                            entityFixed = true;
                        }
                    }
                    catch (Exception ex)
                    {
                        FrontEnd.Utilities.cDebug.log_PersistenceHelper("Could not fix Entity of Type: " + entityWithError.GetType().ToString() + ". Error: " + ex.Message);
                    }
                }
                // ServiceObject
                else if (entityWithError.GetType() == typeof(Model.ServiceObject))
                {
                    try
                    {
                        Model.ServiceObject tempEntity = (Model.ServiceObject)entityWithError;
                        if (tempEntity.RowError.Contains("Violation of PRIMARY KEY constraint"))
                        {
                            // Service objects use GenPrimaryKey_ServiceObject for a
                            // PK_ServiceObject clash.
                            if (tempEntity.RowError.Contains("PK_ServiceObject")) GenPrimaryKey_ServiceObject(mPersMgr, tempEntity);
                            entityFixed = true;
                        }
                        else if (tempEntity.RowError.Contains("conflicted with the CHECK constraint"))
                        {
                            if (tempEntity.RowError.Contains("CK_ServiceObject_IdIsPositive"))
                            {
                                FixPersistenceOrder();
                                // An object without a company, or from another company, goes to
                                // RemoveEntityFromManager. The Id test below still runs
                                // afterwards, on the removed entity.
                                if ((((ServiceObjectDataRow)tempEntity).CompanyCode == null)
                                    |
                                    (((ServiceObjectDataRow)tempEntity).CompanyCode != cCompanyInfo.CompanyCode))
                                {
                                    RemoveEntityFromManager(tempEntity);
                                }
                                if (((ServiceObjectDataRow)tempEntity).Id <= 0) GenPrimaryKey_ServiceObject(mPersMgr, tempEntity);
                                entityFixed = true;
                            }
                        }
                        else if (tempEntity.RowError.Contains("conflicted with the FOREIGN KEY constraint"))
                        {
                            if (tempEntity.RowError.Contains("FK_ServiceObject_CompanyInfo"))
                            {
                                // A missing or unnamed company leads to the session's company code
                                // being written.
                                Model.CompanyInfo companyInfo = cCompanyInfo.getSingle(((ServiceObjectDataRow)tempEntity).CompanyCode);
                                if (companyInfo?.CompanyName == null)
                                {
                                    ((ServiceObjectDataRow)tempEntity).CompanyCode = cCompanyInfo.CompanyCode;
                                    entityFixed = true;
                                }
                            }
                            else if (tempEntity.RowError.Contains("FK_ServiceObject_Customer"))
                            {
                                // A customer without a company, or from another company, is
                                // unlinked. Only a customer of this company is passed to
                                // SaveChanges_Catch.
                                if (((CustomerDataRow)((Model.ServiceObjectDataRow)tempEntity).Customer).CompanyCode == null)
                                {
                                    ((ServiceObjectDataRow)tempEntity).CustomerCode = null;
                                    entityFixed = true;
                                }
                                else
                                {
                                    if (((CustomerDataRow)((Model.ServiceObjectDataRow)tempEntity).Customer).CompanyCode != cCompanyInfo.CompanyCode)
                                    {
                                        ((ServiceObjectDataRow)tempEntity).CustomerCode = null;
                                        entityFixed = true;
                                    }
                                    else
                                    {
                                        EntityList<Customer> temp = new EntityList<Customer>();
                                        temp.Add(((ServiceObjectDataRow)tempEntity).Customer);
                                        SaveChanges_Catch(mPersMgr, temp);
                                        entityFixed = true;
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Other object errors count as fixed, with a new key only for a
                            // non-positive Id.
                            if (((ServiceObjectDataRow)tempEntity).Id <= 0)
                            {
                                GenPrimaryKey_ServiceObject(mPersMgr, tempEntity);
                            }
                            entityFixed = true;
                        }
                    }
                    catch (Exception ex)
                    {
                        FrontEnd.Utilities.cDebug.log_PersistenceHelper("Could not fix Entity of Type: " + entityWithError.GetType().ToString() + ". Error: " + ex.Message);
                    }
                }
                // ServiceTender
                else if (entityWithError.GetType() == typeof(Model.ServiceTender))
                {
                    try
                    {
                        Model.ServiceTender tempEntity = (Model.ServiceTender)entityWithError;
                        if (tempEntity.RowError.Contains("Violation of PRIMARY KEY constraint"))
                        {
                            // query so the duplicate service tender is not added to the PersistenceManager. This leads to bad records in the database
                            RdbQuery query = new RdbQuery(typeof(ServiceTender));
                            // As with service charges, the exact match on every listed column
                            // finds this tender plus any cached full copies of it.
                            query.AddClause(ServiceTenderDataRow.IdEntityColumn, EntityQueryOp.EQ, ((ServiceTenderDataRow)tempEntity).Id);
                            query.AddClause(ServiceTenderDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, ((ServiceTenderDataRow)tempEntity).CompanyCode);
                            query.AddClause(ServiceTenderDataRow.AmountEntityColumn, EntityQueryOp.EQ, ((ServiceTenderDataRow)tempEntity).Amount);
                            query.AddClause(ServiceTenderDataRow.EmployeeIdEntityColumn, EntityQueryOp.EQ, ((ServiceTenderDataRow)tempEntity).EmployeeId);
                            query.AddClause(ServiceTenderDataRow.LocationIdEntityColumn, EntityQueryOp.EQ, ((ServiceTenderDataRow)tempEntity).LocationId);
                            query.AddClause(ServiceTenderDataRow.IsVoidedEntityColumn, EntityQueryOp.EQ, ((ServiceTenderDataRow)tempEntity).IsVoided);
                            query.AddClause(ServiceTenderDataRow.OfflineCardTypeEntityColumn, EntityQueryOp.EQ, ((ServiceTenderDataRow)tempEntity).OfflineCardType);
                            query.AddClause(ServiceTenderDataRow.ServiceHeaderIdEntityColumn, EntityQueryOp.EQ, ((ServiceTenderDataRow)tempEntity).ServiceHeaderId);
                            query.AddClause(ServiceTenderDataRow.TenderIdEntityColumn, EntityQueryOp.EQ, ((ServiceTenderDataRow)tempEntity).TenderId);
                            query.AddClause(ServiceTenderDataRow.TenderTypeEntityColumn, EntityQueryOp.EQ, ((ServiceTenderDataRow)tempEntity).TenderType);
                            query.AddClause(ServiceTenderDataRow.TimeStampEntityColumn, EntityQueryOp.EQ, ((ServiceTenderDataRow)tempEntity).TimeStamp);
                            EntityList<ServiceTender> serviceTenders = new EntityList<ServiceTender>();
                            serviceTenders.ReplaceRange(mPersMgr.GetEntities<ServiceTender>(query, QueryStrategy.CacheOnly));
                            // A full copy sends this tender to removal. Otherwise the key helper
                            // runs only for PK_ServiceTender, and the flag is set in both cases.
                            if (serviceTenders.Count > 1)
                            {
                                cEntity.RemoveFromManager_errorCorrect(tempEntity);

                            }
                            else
                            {
                                if (tempEntity.RowError.Contains("PK_ServiceTender")) GenPrimaryKey_ServiceTender(mPersMgr, tempEntity);
                            }
                            entityFixed = true;
                        }
                        else if (tempEntity.RowError.Contains("conflicted with the CHECK constraint"))
                        {
                            if (tempEntity.RowError.Contains("CK_ServiceTender_IdIsPositive"))
                            {
                                FixPersistenceOrder();
                                // The key helper runs only for a non-positive Id.
                                if (((ServiceTenderDataRow)tempEntity).Id <= 0) GenPrimaryKey_ServiceTender(mPersMgr, tempEntity);
                                entityFixed = true;
                            }
                        }
                        else if (tempEntity.RowError.Contains("conflicted with the FOREIGN KEY constraint"))
                        {
                            if (tempEntity.RowError.Contains("FK_ServiceTender_Employee"))
                            {
                                // An empty UserName swaps in the session's employee; any other
                                // employee is saved first.
                                if (((EmployeeDataRow)((Model.ServiceTenderDataRow)tempEntity).Employee).UserName == "")
                                {
                                    ((ServiceTenderDataRow)tempEntity).EmployeeId = SessionViewModel.Active.Employee.EmployeeId;
                                    entityFixed = true;
                                }
                                else
                                {
                                    EntityList<Employee> temp = new EntityList<Employee>();
                                    temp.Add(((ServiceTenderDataRow)tempEntity).Employee);
                                    SaveChanges_Catch(mPersMgr, temp);
                                    entityFixed = true;
                                }
                            }
                            else if (tempEntity.RowError.Contains("FK_ServiceTender_ServiceHeader"))
                            {
                                // A service header without CompanyCode sends the tender to
                                // removal; otherwise the header is saved ahead of it.
                                if (((ServiceHeaderDataRow)((ServiceTenderDataRow)tempEntity).ServiceHeader).CompanyCode == null)
                                {
                                    cEntity.RemoveFromManager_errorCorrect(tempEntity);
                                    entityFixed = true;
                                }
                                else
                                {
                                    EntityList<ServiceHeader> temp = new EntityList<ServiceHeader>();
                                    temp.Add(((ServiceTenderDataRow)tempEntity).ServiceHeader);
                                    SaveChanges_Catch(mPersMgr, temp);
                                    entityFixed = true;
                                }
                            }
                        }
                        else
                        {
                            // Other tender errors count as fixed, with a new key only for a
                            // non-positive Id.
                            if (((ServiceTenderDataRow)tempEntity).Id <= 0)
                            {
                                GenPrimaryKey_ServiceTender(mPersMgr, tempEntity);
                            }
                            entityFixed = true;
                        }
                    }
                    catch (Exception ex)
                    {
                        FrontEnd.Utilities.cDebug.log_PersistenceHelper("Could not fix Entity of Type: " + entityWithError.GetType().ToString() + ". Error: " + ex.Message);
                    }
                }
                // ServiceWork
                else if (entityWithError.GetType() == typeof(Model.ServiceWork))
                {
                    try
                    {
                        Model.ServiceWork tempEntity = (Model.ServiceWork)entityWithError;
                        if (tempEntity.RowError.Contains("Violation of PRIMARY KEY constraint"))
                        {
                            // query so the duplicate service work is not added to the PersistenceManager. This leads to bad records in the database
                            RdbQuery query = new RdbQuery(typeof(ServiceWork));
                            // The same full-copy test is used for service work, here over twenty
                            // columns including text, dates, prices and hours.
                            query.AddClause(ServiceWorkDataRow.IdEntityColumn, EntityQueryOp.EQ, ((ServiceWorkDataRow)tempEntity).Id);
                            query.AddClause(ServiceWorkDataRow.CommentsEntityColumn, EntityQueryOp.EQ, ((ServiceWorkDataRow)tempEntity).Comments);
                            query.AddClause(ServiceWorkDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, ((ServiceWorkDataRow)tempEntity).CompanyCode);
                            query.AddClause(ServiceWorkDataRow.DateCompletedEntityColumn, EntityQueryOp.EQ, ((ServiceWorkDataRow)tempEntity).DateCompleted);
                            query.AddClause(ServiceWorkDataRow.DateEstCompleteEntityColumn, EntityQueryOp.EQ, ((ServiceWorkDataRow)tempEntity).DateEstComplete);
                            query.AddClause(ServiceWorkDataRow.DateRequestedEntityColumn, EntityQueryOp.EQ, ((ServiceWorkDataRow)tempEntity).DateRequested);
                            query.AddClause(ServiceWorkDataRow.DescriptionEntityColumn, EntityQueryOp.EQ, ((ServiceWorkDataRow)tempEntity).Description);
                            query.AddClause(ServiceWorkDataRow.ExtPriceEntityColumn, EntityQueryOp.EQ, ((ServiceWorkDataRow)tempEntity).ExtPrice);
                            query.AddClause(ServiceWorkDataRow.ExtPriceEstimateEntityColumn, EntityQueryOp.EQ, ((ServiceWorkDataRow)tempEntity).ExtPriceEstimate);
                            query.AddClause(ServiceWorkDataRow.HoursActualEntityColumn, EntityQueryOp.EQ, ((ServiceWorkDataRow)tempEntity).HoursActual);
                            query.AddClause(ServiceWorkDataRow.HoursEstimateEntityColumn, EntityQueryOp.EQ, ((ServiceWorkDataRow)tempEntity).HoursEstimate);
                            query.AddClause(ServiceWorkDataRow.IsCompletedEntityColumn, EntityQueryOp.EQ, ((ServiceWorkDataRow)tempEntity).IsCompleted);
                            query.AddClause(ServiceWorkDataRow.IsRequestedEntityColumn, EntityQueryOp.EQ, ((ServiceWorkDataRow)tempEntity).IsRequested);
                            query.AddClause(ServiceWorkDataRow.LaborCostEntityColumn, EntityQueryOp.EQ, ((ServiceWorkDataRow)tempEntity).LaborCost);
                            // LaborCostExt is read through the entity itself rather than through
                            // the data row cast used for the other columns.
                            query.AddClause(ServiceWorkDataRow.LaborCostExtEntityColumn, EntityQueryOp.EQ, tempEntity.LaborCostExt);
                            query.AddClause(ServiceWorkDataRow.PriceActualEntityColumn, EntityQueryOp.EQ, ((ServiceWorkDataRow)tempEntity).PriceActual);
                            query.AddClause(ServiceWorkDataRow.PriceEstimateEntityColumn, EntityQueryOp.EQ, ((ServiceWorkDataRow)tempEntity).PriceEstimate);
                            query.AddClause(ServiceWorkDataRow.ServiceHeaderIdEntityColumn, EntityQueryOp.EQ, ((ServiceWorkDataRow)tempEntity).ServiceHeaderId);
                            query.AddClause(ServiceWorkDataRow.ServiceIntakeIdEntityColumn, EntityQueryOp.EQ, ((ServiceWorkDataRow)tempEntity).ServiceIntakeId);
                            query.AddClause(ServiceWorkDataRow.ServiceItemIdEntityColumn, EntityQueryOp.EQ, ((ServiceWorkDataRow)tempEntity).ServiceItemId);
                            query.AddClause(ServiceWorkDataRow.ServiceNumEntityColumn, EntityQueryOp.EQ, ((ServiceWorkDataRow)tempEntity).ServiceNum);
                            EntityList<ServiceWork> serviceWorks = new EntityList<ServiceWork>();
                            serviceWorks.ReplaceRange(mPersMgr.GetEntities<ServiceWork>(query, QueryStrategy.CacheOnly));
                            // A full copy sends this work row to removal. Otherwise GenPrimaryKey
                            // runs for PK_ServiceWork, and the flag is set in both cases.
                            if (serviceWorks.Count > 1)
                            {
                                cEntity.RemoveFromManager_errorCorrect(tempEntity);
                            }
                            else
                            {
                                if (tempEntity.RowError.Contains("PK_ServiceWork")) GenPrimaryKey(mPersMgr, tempEntity, Model.ServiceWorkDataRow.IdEntityColumn);
                            }
                            entityFixed = true;
                        }
                        else if (tempEntity.RowError.Contains("conflicted with the CHECK constraint"))
                        {
                            if (tempEntity.RowError.Contains("CK_ServiceWork_IdIsPositive"))
                            {
                                FixPersistenceOrder();
                                // The key helper runs only for a non-positive Id.
                                if (((ServiceWorkDataRow)tempEntity).Id <= 0) GenPrimaryKey(mPersMgr, tempEntity, Model.ServiceWorkDataRow.IdEntityColumn);
                                entityFixed = true;
                            }
                        }
                        else if (tempEntity.RowError.Contains("conflicted with the FOREIGN KEY constraint"))
                        {
                            if (tempEntity.RowError.Contains("FK_ServiceWork_ServiceItem"))
                            {
                                // A service item without CompanyCode drops the work row; any other
                                // item is saved first.
                                if (((ServiceItemDataRow)((Model.ServiceWorkDataRow)tempEntity).ServiceItem).CompanyCode == null)
                                {
                                    cEntity.RemoveFromManager_errorCorrect(tempEntity);
                                    entityFixed = true;
                                }
                                else
                                {
                                    EntityList<ServiceItem> temp = new EntityList<ServiceItem>();
                                    temp.Add(((ServiceWorkDataRow)tempEntity).ServiceItem);
                                    SaveChanges_Catch(mPersMgr, temp);
                                    entityFixed = true;
                                }
                            }
                            else if (tempEntity.RowError.Contains("FK_ServiceWork_ServiceHeader"))
                            {
                                // A service header without CompanyCode drops the work row;
                                // otherwise the header is saved first.
                                if (((ServiceHeaderDataRow)((Model.ServiceWorkDataRow)tempEntity).ServiceHeader).CompanyCode == null)
                                {
                                    cEntity.RemoveFromManager_errorCorrect(tempEntity);
                                    entityFixed = true;
                                }
                                else
                                {
                                    EntityList<ServiceHeader> temp = new EntityList<ServiceHeader>();
                                    temp.Add(((ServiceWorkDataRow)tempEntity).ServiceHeader);
                                    SaveChanges_Catch(mPersMgr, temp);
                                    entityFixed = true;
                                }
                            }
                        }
                        else
                        {
                            // Other work errors count as fixed, with a new key only for a
                            // non-positive Id.
                            if (((ServiceWorkDataRow)tempEntity).Id <= 0)
                            {
                                GenPrimaryKey(mPersMgr, tempEntity, Model.ServiceWorkDataRow.IdEntityColumn);
                            }
                            entityFixed = true;
                        }
                    }
                    catch (Exception ex)
                    {
                        FrontEnd.Utilities.cDebug.log_PersistenceHelper("Could not fix Entity of Type: " + entityWithError.GetType().ToString() + ". Error: " + ex.Message);
                    }
                }
                // SODetail
                else if (entityWithError.GetType() == typeof(Model.SODetail))
                {
                    try
                    {
                        Model.SODetail tempEntity = (Model.SODetail)entityWithError;
                        if (tempEntity.RowError.Contains("Violation of PRIMARY KEY constraint"))
                        {
                            // Sales order details use GenPrimaryKey_SODetail for a PK_SODetail
                            // clash.
                            if (tempEntity.RowError.Contains("PK_SODetail")) GenPrimaryKey_SODetail(mPersMgr, tempEntity);
                            entityFixed = true;
                        }
                        else if (tempEntity.RowError.Contains("conflicted with the CHECK constraint"))
                        {
                            if (tempEntity.RowError.Contains("CK_SODetail_IdIsPositive"))
                            {
                                FixPersistenceOrder();
                                // A detail whose sales order header is Detached goes to removal.
                                // Setting tempEntity to null affects only this local variable.
                                if (((SODetailDataRow)tempEntity).SOHeader.RowState == DataRowState.Detached)
                                {
                                    cEntity.RemoveFromManager_errorCorrect(tempEntity);
                                    tempEntity = null;
                                }
                                else
                                {
                                    if (((SODetailDataRow)tempEntity).Id <= 0) GenPrimaryKey_SODetail(mPersMgr, tempEntity);
                                }
                                entityFixed = true;
                            }
                        }
                        else if (tempEntity.RowError.Contains("conflicted with the FOREIGN KEY constraint"))
                        {
                            if (tempEntity.RowError.Contains("FK_SODetail_SOHeader"))
                            {
                                // The returned order is installed as the default before the header
                                // is saved.
                                mPersMgr.DefaultSaveOptions.PersistenceOrder = FixPersistenceOrder();
                                EntityList<SOHeader> temp = new EntityList<SOHeader>();
                                EntityList<SODetail> tempSlDetail = new EntityList<SODetail>();
                                EntityList<SOPayment> tempSOPayment = new EntityList<SOPayment>();

                                // An empty SoNumFull on the header drops the detail. Otherwise a
                                // Detached header is first returned to the manager with
                                // AddToManager.
                                if (((SODetailDataRow)tempEntity).SOHeader.SoNumFull == "") cEntity.RemoveFromManager_errorCorrect(tempEntity);
                                else
                                {
                                    if (((SODetailDataRow)tempEntity).SOHeader.RowState == DataRowState.Detached)
                                    {
                                        SOHeader tempSoHeader = ((SODetailDataRow)tempEntity).SOHeader;
                                        tempSoHeader.AddToManager();
                                    }
                                    temp.Add(((SODetailDataRow)tempEntity).SOHeader);

                                    // get the detail and payment records from the header
                                    if (temp.Count > 0)
                                    {
                                        // All details and payments of the header are captured
                                        // before the save, not only the failed detail.
                                        tempSlDetail.ReplaceRange(((Model.SOHeaderDataRow)temp[0]).SODetails);
                                        tempSOPayment.ReplaceRange(((Model.SOHeaderDataRow)temp[0]).SOPayments);
                                    }

                                    SaveChanges_Catch(mPersMgr, temp);

                                    if (temp.Count > 0)
                                    {
                                        // After SaveChanges_Catch, every captured detail and
                                        // payment, whatever its state, gets its SOId set to the
                                        // header's Id as read after the save.
                                        foreach (SODetail item in tempSlDetail)
                                        {
                                            ((SODetailDataRow)item).SOId = ((Model.SOHeaderDataRow)temp[0]).Id;
                                        }

                                        foreach (SOPayment item in tempSOPayment)
                                        {
                                            ((Model.SOPaymentDataRow)item).SOId = ((Model.SOHeaderDataRow)temp[0]).Id;
                                        }
                                    }
                                }
                                entityFixed = true;
                            }
                        }
                        else
                        {
                            // Other detail errors count as fixed, with a new key only for a
                            // non-positive Id.
                            if (((SODetailDataRow)tempEntity).Id <= 0)
                            {
                                GenPrimaryKey_SODetail(mPersMgr, tempEntity);
                            }
                            entityFixed = true;
                        }
                    }
                    catch (Exception ex)
                    {
                        FrontEnd.Utilities.cDebug.log_PersistenceHelper("Could not fix Entity of Type: " + entityWithError.GetType().ToString() + ". Error: " + ex.Message);
                    }
                }
                // SOHeader
                else if (entityWithError.GetType() == typeof(Model.SOHeader))
                {
                    try
                    {
                        Model.SOHeader tempEntity = (Model.SOHeader)entityWithError;
                        if (tempEntity.RowError.Contains("Violation of PRIMARY KEY constraint"))
                        {
                            // Only a new header is handled. cSOHeader.HandleDuplicate is tried
                            // before a new key, and a clash on a saved header leaves the flag as
                            // it was.
                            if (tempEntity.RowError.Contains("PK_SOHeader"))
                                if (tempEntity.RowState == DataRowState.Added)
                                {
                                    if (cSOHeader.HandleDuplicate(mPersMgr, tempEntity) == false) GenPrimaryKey_SoHeader(mPersMgr, tempEntity);
                                    entityFixed = true;
                                }
                        }
                        else if (tempEntity.RowError.Contains("conflicted with the CHECK constraint"))
                        {
                            if (tempEntity.RowError.Contains("CK_SOHeader_IdIsPositive"))
                            {
                                FixPersistenceOrder();
                                // A Detached header goes to removal and the local is set to null;
                                // otherwise a non-positive Id gets the key helper.
                                if (tempEntity.RowState == DataRowState.Detached)
                                {
                                    cEntity.RemoveFromManager_errorCorrect(tempEntity);
                                    tempEntity = null;
                                }
                                else
                                {
                                    if (((Model.SOHeaderDataRow)tempEntity).Id <= 0)
                                    {
                                        GenPrimaryKey_SoHeader(mPersMgr, tempEntity);
                                    }
                                }
                                entityFixed = true;
                            }
                        }
                        else if (tempEntity.RowError.Contains("conflicted with the FOREIGN KEY constrain"))
                        {
                            // Three independent ifs follow: a broken ship-to address is cleared,
                            // purchase orders that reference this sales order are saved, and a
                            // broken customer link is cleared or the customer saved.
                            if (tempEntity.RowError.Contains("FK_SOHeader_Addresses"))
                            {
                                ((Model.SOHeaderDataRow)tempEntity).ShipToAddressId = null;
                                entityFixed = true;
                            }
                            if (tempEntity.RowError.Contains("FK_POHeader_SOHeader"))
                            {
                                mPersMgr.DefaultSaveOptions.PersistenceOrder = FixPersistenceOrder();
                                EntityList<POHeader> temp = new EntityList<POHeader>();
                                // All purchase order headers linked to this sales order are saved
                                // together, after the returned order is installed.
                                temp.ReplaceRange(((SOHeaderDataRow)tempEntity).POHeaders);

                                SaveChanges_Catch(mPersMgr, temp);
                                entityFixed = true;
                            }
                            if (tempEntity.RowError.Contains("FK_SOHeader_Customer"))
                            {
                                Model.Customer tempCustomer = ((SOHeaderDataRow)tempEntity).Customer;
                                // A null or null-entity customer, as judged by
                                // cCustomer.isNullEntity, clears CustomerCode; otherwise the
                                // customer is saved first.
                                if (cCustomer.isNullEntity(tempCustomer))
                                {
                                    ((SOHeaderDataRow)tempEntity).CustomerCode = null;
                                    entityFixed = true;
                                }
                                else
                                {
                                    EntityList<Entity> temp = new EntityList<IdeaBlade.Persistence.Entity>();
                                    temp.Add(tempCustomer);
                                    SaveChanges_Catch(mPersMgr, temp);
                                    entityFixed = true;
                                }
                            }
                        }
                        else
                        {
                            // Other header errors count as fixed, with a new key only for a
                            // non-positive Id.
                            if (((Model.SOHeaderDataRow)tempEntity).Id <= 0)
                            {
                                GenPrimaryKey_SoHeader(mPersMgr, tempEntity);
                            }
                            entityFixed = true;
                        }
                    }
                    catch (Exception ex)
                    {
                        FrontEnd.Utilities.cDebug.log_PersistenceHelper("Could not fix Entity of Type: " + entityWithError.GetType().ToString() + ". Error: " + ex.Message);
                    }
                }
                else if (entityWithError.GetType() == typeof(Model.SOPayment))
                {
                    try
                    {
                        Model.SOPayment tempEntity = (Model.SOPayment)entityWithError;
                        if (tempEntity.RowError.Contains("Violation of PRIMARY KEY constraint"))
                        {
                            // Payments use GenPrimaryKey_SOPayment for a PK_SOPayment clash.
                            if (tempEntity.RowError.Contains("PK_SOPayment")) GenPrimaryKey_SOPayment(mPersMgr, tempEntity);
                            entityFixed = true;
                        }
                        else if (tempEntity.RowError.Contains("conflicted with the CHECK constraint"))
                        {
                            if (tempEntity.RowError.Contains("CK_SOPayment_IdIsPositive"))
                            {
                                FixPersistenceOrder();
                                // The key helper runs only for a non-positive Id.
                                if (((SOPaymentDataRow)tempEntity).Id <= 0) GenPrimaryKey_SOPayment(mPersMgr, tempEntity);
                                entityFixed = true;
                            }
                        }
                        else if (tempEntity.RowError.Contains("conflicted with the FOREIGN KEY constraint"))
                        {
                            if (tempEntity.RowError.Contains("FK_SOPayment_SOHeader"))
                            {
                                // A sales order header without CompanyCode drops the payment;
                                // otherwise the header is saved first.
                                if (((Model.SOHeaderDataRow)((Model.SOPaymentDataRow)tempEntity).SOHeader).CompanyCode == null)
                                {
                                    cEntity.RemoveFromManager_errorCorrect(tempEntity);
                                    entityFixed = true;
                                }
                                else
                                {
                                    EntityList<SOHeader> temp = new EntityList<SOHeader>();
                                    temp.Add(((SOPaymentDataRow)tempEntity).SOHeader);
                                    SaveChanges_Catch(mPersMgr, temp);
                                    entityFixed = true;
                                }
                            }
                        }
                        else
                        {
                            // Other payment errors count as fixed, with a new key only for a
                            // non-positive Id.
                            if (((SOPaymentDataRow)tempEntity).Id <= 0)
                            {
                                GenPrimaryKey_SOPayment(mPersMgr, tempEntity);
                            }
                            entityFixed = true;
                        }
                    }
                    catch (Exception ex)
                    {
                        FrontEnd.Utilities.cDebug.log_PersistenceHelper("Could not fix Entity of Type: " + entityWithError.GetType().ToString() + ". Error: " + ex.Message);
                    }
                }
                // Tenders
                else if (entityWithError.GetType() == typeof(Model.Tenders))
                {
                    try
                    {
                        Model.Tenders tempEntity = (Model.Tenders)entityWithError;
                        // As for return types, the fragment includes a trailing space, and a
                        // PK_Tenders clash is met with RejectChanges rather than a new key.
                        if (tempEntity.RowError.Contains("Violation of PRIMARY KEY constraint "))
                        {
                            if (tempEntity.RowError.Contains("PK_Tenders")) tempEntity.RejectChanges();
                            entityFixed = true;
                        }
                    }
                    catch { }
                }
                // TimeClock
                else if (entityWithError.GetType() == typeof(Model.TimeClock))
                {
                    try
                    {
                        Model.TimeClock tempEntity = (Model.TimeClock)entityWithError;
                        if (tempEntity.RowError.Contains("Violation of PRIMARY KEY constraint"))
                        {
                            // Time clock rows use GenPrimaryKey_TimeClock for a PK_TimeClock
                            // clash.
                            if (tempEntity.RowError.Contains("PK_TimeClock")) GenPrimaryKey_TimeClock(mPersMgr, tempEntity);
                            entityFixed = true;
                        }
                        else if (tempEntity.RowError.Contains("conflicted with the CHECK constraint"))
                        {
                            if (tempEntity.RowError.Contains("CK_TimeClock_IdIsPositive"))
                            {
                                FixPersistenceOrder();
                                // The key helper runs only for a non-positive Id.
                                if (((TimeClockDataRow)tempEntity).Id <= 0) GenPrimaryKey_TimeClock(mPersMgr, tempEntity);
                                entityFixed = true;
                            }
                        }
                        else if (tempEntity.RowError.Equals("Concurrency violation: the UpdateCommand affected 0 of the expected 1 records."))
                        {
                            // This branch needs the whole row error to equal the message exactly,
                            // not just contain it; such a clock row goes to
                            // RemoveEntityFromManager.
                            RemoveEntityFromManager(tempEntity);
                            entityFixed = true;
                        }
                    }
                    catch (Exception ex)
                    {
                        FrontEnd.Utilities.cDebug.log_PersistenceHelper("Could not fix Entity of Type: " + entityWithError.GetType().ToString() + ". Error: " + ex.Message);
                    }
                }
                // TransferDefectDetail
                else if (entityWithError.GetType() == typeof(Model.TransferDefectDetail))
                {
                    try
                    {
                        Model.TransferDefectDetail tempEntity = (Model.TransferDefectDetail)entityWithError;
                        if (tempEntity.RowError.Contains("Violation of PRIMARY KEY constraint"))
                        {
                            // Defect transfer details handle only their own primary-key clash.
                            if (tempEntity.RowError.Contains("PK_TransferDefectDetail")) GenPrimaryKey_TransferDefectDetail(mPersMgr, tempEntity);
                            entityFixed = true;
                        }
                    }
                    catch (Exception ex)
                    {
                        FrontEnd.Utilities.cDebug.log_PersistenceHelper("Could not fix Entity of Type: " + entityWithError.GetType().ToString() + ". Error: " + ex.Message);
                    }
                }
                // TransferDefectHeader
                else if (entityWithError.GetType() == typeof(Model.TransferDefectHeader))
                {
                    try
                    {
                        Model.TransferDefectHeader tempEntity = (Model.TransferDefectHeader)entityWithError;
                        if (tempEntity.RowError.Contains("Violation of PRIMARY KEY constraint"))
                        {
                            // Defect transfer headers handle only their own primary-key clash as
                            // well.
                            if (tempEntity.RowError.Contains("PK_TransferDefectHeader")) GenPrimaryKey_TransferDefectHeader(mPersMgr, tempEntity);
                            entityFixed = true;
                        }
                    }
                    catch (Exception ex)
                    {
                        FrontEnd.Utilities.cDebug.log_PersistenceHelper("Could not fix Entity of Type: " + entityWithError.GetType().ToString() + ". Error: " + ex.Message);
                    }
                }
                // TransferDetail
                else if (entityWithError.GetType() == typeof(Model.TransferDetail))
                {
                    try
                    {
                        Model.TransferDetail tempEntity = (Model.TransferDetail)entityWithError;
                        if (tempEntity.RowError.Contains("Violation of PRIMARY KEY constraint"))
                        {
                            // Transfer details use GenPrimaryKey_TransferDetail for a
                            // PK_TransferDetail clash.
                            if (tempEntity.RowError.Contains("PK_TransferDetail")) GenPrimaryKey_TransferDetail(mPersMgr, tempEntity);
                            entityFixed = true;
                        }
                        else if (tempEntity.RowError.Contains("conflicted with the CHECK constraint"))
                        {
                            if (tempEntity.RowError.Contains("CK_TransferDetail_IdIsPositive"))
                            {
                                FixPersistenceOrder();
                                // The key helper runs only for a non-positive Id.
                                if (((TransferDetailDataRow)tempEntity).Id <= 0)
                                {
                                    GenPrimaryKey_TransferDetail(mPersMgr, tempEntity);
                                }
                                entityFixed = true;
                            }
                        }
                        else if (tempEntity.RowError.Contains("conflicted with the FOREIGN KEY constraint"))
                        {
                            if (tempEntity.RowError.Contains("FK_TransferDetail_TransferHeader"))
                            {
                                // A transfer header without CompanyCode sends the detail to
                                // removal; otherwise the header is saved first.
                                if (((TransferHeaderDataRow)((TransferDetailDataRow)tempEntity).TransferHeader).CompanyCode == null)
                                {
                                    cEntity.RemoveFromManager_errorCorrect(tempEntity);
                                    entityFixed = true;
                                }
                                else
                                {
                                    EntityList<TransferHeader> temp = new EntityList<TransferHeader>();
                                    temp.Add(((TransferDetailDataRow)tempEntity).TransferHeader);
                                    SaveChanges_Catch(mPersMgr, temp);
                                    entityFixed = true;
                                }
                            }
                            else if (tempEntity.RowError.Contains("FK_TransferDetail_Inventory"))
                            {
                                // An item that is the null entity, or that has no CompanyCode, is
                                // unlinked by clearing ItemNum. A real item changes nothing, and
                                // the flag is not set.
                                if (((TransferDetailDataRow)tempEntity).Inventory.IsNullEntity)
                                {
                                    ((TransferDetailDataRow)tempEntity).ItemNum = null;
                                    entityFixed = true;
                                }
                                else
                                {
                                    if (((InventoryDataRow)((Model.TransferDetailDataRow)tempEntity).Inventory).CompanyCode == null)
                                    {
                                        ((TransferDetailDataRow)tempEntity).ItemNum = null;
                                        entityFixed = true;
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Other detail errors count as fixed, with a new key only for a
                            // non-positive Id.
                            if (((TransferDetailDataRow)tempEntity).Id <= 0)
                            {
                                GenPrimaryKey_TransferDetail(mPersMgr, tempEntity);
                            }
                            entityFixed = true;
                        }
                    }
                    catch (Exception ex)
                    {
                        FrontEnd.Utilities.cDebug.log_PersistenceHelper("Could not fix Entity of Type: " + entityWithError.GetType().ToString() + ". Error: " + ex.Message);
                    }
                }
                // TransferHeader
                else if (entityWithError.GetType() == typeof(Model.TransferHeader))
                {
                    try
                    {
                        Model.TransferHeader tempEntity = (Model.TransferHeader)entityWithError;
                        if (tempEntity.RowError.Contains("Violation of PRIMARY KEY constraint"))
                        {
                            // Transfer headers use GenPrimaryKey_TransferHeader for a
                            // PK_TransferHeader clash.
                            if (tempEntity.RowError.Contains("PK_TransferHeader")) GenPrimaryKey_TransferHeader(mPersMgr, tempEntity);
                            entityFixed = true;
                        }
                        else if (tempEntity.RowError.Contains("conflicted with the CHECK constraint"))
                        {
                            if (tempEntity.RowError.Contains("CK_TransferHeader_IdIsPositive"))
                            {
                                FixPersistenceOrder();
                                // The key column for transfer headers is TransferId, not Id.
                                if (((TransferHeaderDataRow)tempEntity).TransferId <= 0)
                                {
                                    GenPrimaryKey_TransferHeader(mPersMgr, tempEntity);
                                }
                                entityFixed = true;
                            }
                        }
                        else if (tempEntity.RowError.Contains("conflicted with the FOREIGN KEY constraint"))
                        {
                            if (tempEntity.RowError.Contains("FK_TransferHeader_POHeader"))
                            {
                                // A PO header without CompanyCode is unlinked by clearing
                                // PoHeaderId; otherwise the PO is saved first.
                                if (((POHeaderDataRow)((TransferHeaderDataRow)tempEntity).POHeader).CompanyCode == null)
                                {
                                    ((TransferHeaderDataRow)tempEntity).PoHeaderId = null;
                                    entityFixed = true;
                                }
                                else
                                {
                                    EntityList<POHeader> temp = new EntityList<POHeader>();
                                    temp.Add(((TransferHeaderDataRow)tempEntity).POHeader);
                                    SaveChanges_Catch(mPersMgr, temp);
                                    entityFixed = true;
                                }
                            }
                            else if (tempEntity.RowError.Contains("FK_TransferHeader_SOHeader"))
                            {
                                // A sales order without CompanyCode is unlinked by clearing SOId;
                                // otherwise it is saved first.
                                if (((SOHeaderDataRow)((TransferHeaderDataRow)tempEntity).SOHeader).CompanyCode == null)
                                {
                                    ((TransferHeaderDataRow)tempEntity).SOId = null;
                                    entityFixed = true;
                                }
                                else
                                {
                                    EntityList<SOHeader> temp = new EntityList<SOHeader>();
                                    temp.Add(((TransferHeaderDataRow)tempEntity).SOHeader);
                                    SaveChanges_Catch(mPersMgr, temp);
                                    entityFixed = true;
                                }
                            }
                        }
                        else
                        {
                            // Other header errors count as fixed, with a new key only for a
                            // non-positive TransferId.
                            if (((TransferHeaderDataRow)tempEntity).TransferId <= 0)
                            {
                                GenPrimaryKey_TransferHeader(mPersMgr, tempEntity);
                            }
                            entityFixed = true;
                        }
                    }
                    catch (Exception ex)
                    {
                        FrontEnd.Utilities.cDebug.log_PersistenceHelper("Could not fix Entity of Type: " + entityWithError.GetType().ToString() + ". Error: " + ex.Message);
                    }
                }
                // WkstDailyTotal
                else if (entityWithError.GetType() == typeof(Model.WkstDailyTotal))
                {
                    try
                    {
                        Model.WkstDailyTotal tempEntity = (Model.WkstDailyTotal)entityWithError;
                        // The primary-key and check tests are separate ifs, and the catch below
                        // drops any exception without logging.
                        if (cRowErrorType.isPrimaryKey(tempEntity))
                        {
                            if (tempEntity.RowError.Contains("PK_WkstDailyTotal"))
                            {
                                GenPrimaryKey_WkstDailyTotal(mPersMgr, tempEntity);
                                entityFixed = true;
                            }
                        }
                        if (cRowErrorType.isCheckConstraint(tempEntity))
                        {
                            // The positive-id check calls the same helper as a clash, without
                            // testing the current id.
                            if (tempEntity.RowError.Contains("CK_WkstDailyTotal_IdIsPositive"))
                            {
                                GenPrimaryKey_WkstDailyTotal(mPersMgr, tempEntity);
                                entityFixed = true;
                            }
                        }
                    }
                    catch { }
                }
                // WkstMothlyTotal
                else if (entityWithError.GetType() == typeof(Model.WkstMothlyTotal))
                {
                    try
                    {
                        Model.WkstMothlyTotal tempEntity = (Model.WkstMothlyTotal)entityWithError;
                        // Monthly totals follow the daily pattern, with their own helper and
                        // constraint names spelled Mothly.
                        if (cRowErrorType.isPrimaryKey(tempEntity))
                        {
                            if (tempEntity.RowError.Contains("PK_WkstMothlyTotal"))
                            {
                                GenPrimaryKey_WkstMothlyTotal(mPersMgr, tempEntity);
                                entityFixed = true;
                            }
                        }
                        if (cRowErrorType.isCheckConstraint(tempEntity))
                        {
                            if (tempEntity.RowError.Contains("CK_WkstMothlyTotal_IdIsPositive"))
                            {
                                GenPrimaryKey_WkstMothlyTotal(mPersMgr, tempEntity);
                                entityFixed = true;
                            }
                        }
                    }
                    catch { }
                }
                // WkstWeeklyTotal
                else if (entityWithError.GetType() == typeof(Model.WkstWeeklyTotal))
                {
                    try
                    {
                        Model.WkstWeeklyTotal tempEntity = (Model.WkstWeeklyTotal)entityWithError;
                        // Weekly totals follow the same pattern, with
                        // GenPrimaryKey_WkstWeeklyTotal for both error kinds.
                        if (cRowErrorType.isPrimaryKey(tempEntity))
                        {
                            if (tempEntity.RowError.Contains("PK_WkstWeeklyTotal"))
                            {
                                GenPrimaryKey_WkstWeeklyTotal(mPersMgr, tempEntity);
                                entityFixed = true;
                            }
                        }
                        if (cRowErrorType.isCheckConstraint(tempEntity))
                        {
                            if (tempEntity.RowError.Contains("CK_WkstWeeklyTotal_IdIsPositive"))
                            {
                                GenPrimaryKey_WkstWeeklyTotal(mPersMgr, tempEntity);
                                entityFixed = true;
                            }
                        }
                    }
                    catch { }
                }
                // ZipCodes
                else if (entityWithError.GetType() == typeof(Model.ZipCodes))
                {
                    try
                    {
                        Model.ZipCodes tempEntity = (Model.ZipCodes)entityWithError;
                        if (tempEntity.RowError.Contains("Violation of PRIMARY KEY constraint"))
                        {
                            // The constraint name is accepted in both bracketed and single-quoted
                            // forms, so the match works whichever way the message quotes it.
                            if (tempEntity.RowError.Contains("[PK_ID Codes]")) GenPrimaryKey_ZipCodes(mPersMgr, tempEntity);
                            else if (tempEntity.RowError.Contains("'PK_ID Codes'")) GenPrimaryKey_ZipCodes(mPersMgr, tempEntity);
                            entityFixed = true;
                        }
                        else if (tempEntity.RowError.Contains("conflicted with the CHECK constraint"))
                        {
                            if (tempEntity.RowError.Contains("[CK_Zip Codes_IdIsPositive]"))
                            {
                                // Either quoting of the check constraint leads to the same steps:
                                // discard the order, then call the key helper only for a
                                // non-positive Id.
                                FixPersistenceOrder();
                                if (((ZipCodesDataRow)tempEntity).Id <= 0) GenPrimaryKey_ZipCodes(mPersMgr, tempEntity);
                                entityFixed = true;
                            }
                            else if (tempEntity.RowError.Contains("'CK_Zip Codes_IdIsPositive'"))
                            {
                                FixPersistenceOrder();
                                if (((ZipCodesDataRow)tempEntity).Id <= 0) GenPrimaryKey_ZipCodes(mPersMgr, tempEntity);
                                entityFixed = true;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        FrontEnd.Utilities.cDebug.log_PersistenceHelper("Could not fix Entity of Type: " + entityWithError.GetType().ToString() + ". Error: " + ex.Message);
                    }
                }
                // Zout
                else if (entityWithError.GetType() == typeof(Model.Zout))
                {
                    try
                    {
                        Model.Zout tempEntity = (Model.Zout)entityWithError;
                        if (tempEntity.RowError.Contains("Violation of PRIMARY KEY constraint"))
                        {
                            // Zout rows use GenPrimaryKey_Zout for a PK_Zout clash.
                            if (tempEntity.RowError.Contains("PK_Zout")) GenPrimaryKey_Zout(mPersMgr, tempEntity);
                            entityFixed = true;
                        }
                        else if (tempEntity.RowError.Contains("conflicted with the FOREIGN KEY constraint"))
                        {
                            if (tempEntity.RowError.Contains("FK_Zout_CompanyAddress"))
                            {
                                // A location with no CompanyCode has its LocationId cleared, while
                                // a null CompanyLocation leaves LocationId unchanged.
                                // FixPersistenceOrder follows either way.
                                if (((ZoutDataRow)tempEntity).CompanyLocation != null)
                                {
                                    CompanyLocation tempLocation = ((ZoutDataRow)tempEntity).CompanyLocation;
                                    if (((CompanyLocationDataRow)tempLocation).CompanyCode == null)
                                        ((ZoutDataRow)tempEntity).LocationId = null;
                                }
                                FixPersistenceOrder();
                                if (tempEntity != null) entityFixed = true;
                            }
                        }
                        else if (tempEntity.RowError.Contains("conflicted with the CHECK constraint"))
                        {
                            if (tempEntity.RowError.Contains("CK_Zout_IdIsPositive"))
                            {
                                FixPersistenceOrder();
                                // Here the flag is set only when the key helper actually runs.
                                if (((ZoutDataRow)tempEntity).Id <= 0)
                                {
                                    GenPrimaryKey_Zout(mPersMgr, tempEntity);
                                    entityFixed = true;
                                }
                            }
                        }
                        else
                        {
                            // Other Zout errors count as fixed, with a new key only for a
                            // non-positive Id.
                            if (((ZoutDataRow)tempEntity).Id <= 0)
                            {
                                GenPrimaryKey_Zout(mPersMgr, tempEntity);
                            }
                            entityFixed = true;
                        }
                    }
                    catch (Exception ex)
                    {
                        FrontEnd.Utilities.cDebug.log_PersistenceHelper("Could not fix Entity of Type: " + entityWithError.GetType().ToString() + ". Error: " + ex.Message);
                    }
                }
            }
            // FixTempIds runs once, and only when some repair in the batch was counted. Some
            // branches already called it during the loop.
            if (entityFixed) FixTempIds(mPersMgr);
            // False means no branch counted a fix, or a helper's false result replaced an earlier
            // true.
            return entityFixed;
        }
    }
}
