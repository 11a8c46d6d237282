using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using FrontEnd.Helper_Classes;

namespace FrontEnd.CustForms
{
    /// <summary>
    /// The customer lookup: search by name, phone, customer id, email or address; pick a customer,
    /// clear the one chosen, or add a new one through xCustomerEdit. Opened from the main window it
    /// manages customers instead: picking opens the customer for viewing and editing.
    /// </summary>
    public partial class xCustLookup : XtraForm
    {
        private PersistenceManager mPersMgr;
        private EntityList<Customer> mCustomer;
        private long? mCurrentCode;
        private bool mManage;
        /// <summary>
        /// Static so ShowForm can read it after the dialog is disposed; replaced on every open.
        /// </summary>
        private static cCustLookupResult mResult;

        public xCustLookup(PersistenceManager pPersMgr, long? pCustomerCode, bool pManage)
        {
            InitializeComponent();
            Text = cCompanyInfo.ProgramName + " - Customers";
            mPersMgr = pPersMgr;
            mCurrentCode = pCustomerCode;
            mManage = pManage;
            mResult = new cCustLookupResult { CustomerId = pCustomerCode };
        }

        /// <summary>
        /// Picks a customer for a sale or order; pCustomerCode is the one it has now. Cancelling
        /// returns IsCanceled, clearing returns IsCleared with no customer.
        /// </summary>
        public static cCustLookupResult ShowForm(PersistenceManager pPersMgr, long? pCustomerCode)
        {
            xCustLookup form = new xCustLookup(pPersMgr, pCustomerCode, false);
            form.ShowDialog();
            form.Dispose();
            return mResult;
        }

        /// <summary>
        /// Customer maintenance from the main window: find, add, view and edit customers.
        /// </summary>
        public static void ShowManage(PersistenceManager pPersMgr)
        {
            xCustLookup form = new xCustLookup(pPersMgr, null, true);
            form.ShowDialog();
            form.Dispose();
        }

        protected override void WndProc(ref Message msg)
        {
            if (msg.Msg == 0x0082) TaskbarIconHelper.ResetTaskbarIcon(this);
            base.WndProc(ref msg);
        }

        private void xCustLookup_Load(object sender, EventArgs e)
        {
            mCustomer = new EntityList<Customer>();
            mCustomerBS.DataSource = mCustomer;
            comboSearchBy.EditValue = comboSearchBy.Properties.Items[0];
            buttonNew.Enabled = cEmployee.Sec_AddNewCustomer;
            buttonClear.Visible = !mManage && mCurrentCode != null;
            if (mManage)
            {
                buttonSelect.Text = "Open";
                buttonCancel.Text = "Close";
            }
            // The customer already on the sale is listed first, so it can be opened or kept.
            Customer aCurrent = mCurrentCode == null ? null : cCustomer.getSingle(mPersMgr, mCurrentCode, QueryStrategy.Normal);
            if (aCurrent != null) mCustomer.Add(aCurrent);
            textSearch.Focus();
        }

        #region Searching
        /// <summary>
        /// The filter for text typed under one search kind. A name "Last, First" or "First Last"
        /// fills both names; a single word is looked for in either name. Phone, email and address
        /// match anywhere in the field, names and customer ids at the start. Blank text leaves
        /// isContinue false.
        /// </summary>
        public static cCustBuildFilter BuildFilter(string pSearchBy, string pText)
        {
            cCustBuildFilter aFilter = new cCustBuildFilter();
            string aText = (pText ?? "").Trim();
            aFilter.isContinue = aText != "";
            if (!aFilter.isContinue) return aFilter;
            switch (pSearchBy)
            {
                case "Phone":
                    aFilter.Phone = aText; aFilter.Phone_Check = true; aFilter.Phone_Type = "Contains";
                    break;
                case "Customer Id":
                    aFilter.CustomerId = aText; aFilter.CustomerId_Check = true;
                    break;
                case "Email":
                    aFilter.Email = aText; aFilter.Email_Check = true; aFilter.Email_Type = "Contains";
                    break;
                case "Address":
                    aFilter.Address1 = aText; aFilter.Address1_Check = true; aFilter.Address1_Type = "Contains";
                    break;
                default:
                    int comma = aText.IndexOf(',');
                    int space = aText.IndexOf(' ');
                    if (comma >= 0)
                    {
                        aFilter.LastName = aText.Substring(0, comma).Trim();
                        aFilter.FirstName = aText.Substring(comma + 1).Trim();
                    }
                    else if (space >= 0)
                    {
                        aFilter.FirstName = aText.Substring(0, space).Trim();
                        aFilter.LastName = aText.Substring(space + 1).Trim();
                    }
                    else
                        aFilter.FirstName = aFilter.LastName = aText;
                    aFilter.FirstName_Check = aFilter.FirstName != "";
                    aFilter.LastName_Check = aFilter.LastName != "";
                    break;
            }
            return aFilter;
        }

        /// <summary>
        /// Customers of the company matching every checked field of the filter, by last and first
        /// name; nothing when the filter is not ready (isContinue false). The same word checked in
        /// both names matches either one; a numeric customer id also matches the customer code.
        /// City, state and zip are matched on the customer's address row.
        /// </summary>
        public static EntityList<Customer> FindCustomers(PersistenceManager pPersMgr, cCustBuildFilter pFilter, bool pActiveOnly)
        {
            EntityList<Customer> aList = new EntityList<Customer>();
            if (pFilter == null || !pFilter.isContinue) return aList;
            RdbQuery aQuery = new RdbQuery(typeof(Customer));
            aQuery.AddClause(cPersistenceHelper.CompanyCodeClause);
            if (pActiveOnly) aQuery.AddClause(CustomerDataRow.InactiveEntityColumn, EntityQueryOp.NE, true);
            if (pFilter.FirstName_Check && pFilter.LastName_Check && pFilter.FirstName == pFilter.LastName)
            {
                AddMatch(aQuery, true, CustomerDataRow.FirstNameEntityColumn, pFilter.FirstName, pFilter.FirstName_Type);
                AddMatch(aQuery, true, CustomerDataRow.LastNameEntityColumn, pFilter.LastName, pFilter.LastName_Type);
                aQuery.AddOperator(EntityBooleanOp.Or);
            }
            else
            {
                AddMatch(aQuery, pFilter.FirstName_Check, CustomerDataRow.FirstNameEntityColumn, pFilter.FirstName, pFilter.FirstName_Type);
                AddMatch(aQuery, pFilter.LastName_Check, CustomerDataRow.LastNameEntityColumn, pFilter.LastName, pFilter.LastName_Type);
            }
            if (AddMatch(aQuery, pFilter.CustomerId_Check, CustomerDataRow.CustomerIdEntityColumn, pFilter.CustomerId, pFilter.CustomerId_Type))
            {
                long aCode;
                if (long.TryParse(pFilter.CustomerId.Trim(), out aCode))
                {
                    aQuery.AddClause(CustomerDataRow.CustomerCodeEntityColumn, EntityQueryOp.EQ, aCode);
                    aQuery.AddOperator(EntityBooleanOp.Or);
                }
            }
            AddMatch(aQuery, pFilter.Phone_Check, CustomerDataRow.PhoneEntityColumn, pFilter.Phone, pFilter.Phone_Type);
            AddMatch(aQuery, pFilter.Email_Check, CustomerDataRow.EmailEntityColumn, pFilter.Email, pFilter.Email_Type);
            AddMatch(aQuery, pFilter.Address1_Check, CustomerDataRow.Address1EntityColumn, pFilter.Address1, pFilter.Address1_Type);
            AddMatch(aQuery, pFilter.Address2_Check, CustomerDataRow.Address2EntityColumn, pFilter.Address2, pFilter.Address2_Type);
            AddMatch(aQuery, pFilter.AccountNumber_Check, CustomerDataRow.ExtIdEntityColumn, pFilter.AccountNumber, pFilter.AccountNumber_Type);
            EntityColumn[] aUdfs = { CustomerDataRow.Udf1EntityColumn, CustomerDataRow.Udf2EntityColumn, CustomerDataRow.Udf3EntityColumn, CustomerDataRow.Udf4EntityColumn,
                                     CustomerDataRow.Udf5EntityColumn, CustomerDataRow.Udf6EntityColumn, CustomerDataRow.Udf7EntityColumn, CustomerDataRow.Udf8EntityColumn };
            string[] aUdfValues = { pFilter.Udf1, pFilter.Udf2, pFilter.Udf3, pFilter.Udf4, pFilter.Udf5, pFilter.Udf6, pFilter.Udf7, pFilter.Udf8 };
            bool[] aUdfChecks = { pFilter.Udf1_Check, pFilter.Udf2_Check, pFilter.Udf3_Check, pFilter.Udf4_Check, pFilter.Udf5_Check, pFilter.Udf6_Check, pFilter.Udf7_Check, pFilter.Udf8_Check };
            string[] aUdfTypes = { pFilter.Udf1_Type, pFilter.Udf2_Type, pFilter.Udf3_Type, pFilter.Udf4_Type, pFilter.Udf5_Type, pFilter.Udf6_Type, pFilter.Udf7_Type, pFilter.Udf8_Type };
            for (int i = 0; i < aUdfs.Length; i++) AddMatch(aQuery, aUdfChecks[i], aUdfs[i], aUdfValues[i], aUdfTypes[i]);

            cAddressFilter aAddress = pFilter.getAddressFilter();
            if (aAddress.City_Check || aAddress.State_Check || aAddress.Zip_Check)
            {
                RdbSubquery aSub = aQuery.AddSubquery(EntityRelations.Addresses_Customer);
                AddMatch(aSub, aAddress.City_Check, AddressesDataRow.CityEntityColumn, aAddress.City, aAddress.City_Type);
                AddMatch(aSub, aAddress.State_Check, AddressesDataRow.StateEntityColumn, aAddress.State, aAddress.State_Type);
                AddMatch(aSub, aAddress.Zip_Check, AddressesDataRow.ZipEntityColumn, aAddress.Zip, aAddress.Zip_Type);
            }
            aQuery.AddOrderBy(CustomerDataRow.LastNameEntityColumn);
            aQuery.AddOrderBy(CustomerDataRow.FirstNameEntityColumn);
            aList.ReplaceRange(pPersMgr.GetEntities<Customer>(aQuery, QueryStrategy.Normal));
            return aList;
        }

        /// <summary>
        /// Adds the clause of one checked field; the match mode text picks the operator
        /// ("Starts With", "Contains", "Ends With", anything else an exact match).
        /// </summary>
        private static bool AddMatch(RdbQueryBase pQuery, bool pCheck, EntityColumn pColumn, string pValue, string pType)
        {
            if (!pCheck) return false;
            EntityQueryOp aOp;
            switch (pType)
            {
                case "Starts With": aOp = EntityQueryOp.StartsWith; break;
                case "Contains": aOp = EntityQueryOp.Contains; break;
                case "Ends With": aOp = EntityQueryOp.EndsWith; break;
                default: aOp = EntityQueryOp.EQ; break;
            }
            pQuery.AddClause(pColumn, aOp, (pValue ?? "").Trim());
            return true;
        }

        private void RunSearch()
        {
            Cursor = Cursors.WaitCursor;
            cCustBuildFilter aFilter = BuildFilter(Convert.ToString(comboSearchBy.EditValue), textSearch.Text);
            mCustomer.ReplaceRange(FindCustomers(mPersMgr, aFilter, !mManage));
            mCustomerBS.ResetBindings(false);
            Cursor = Cursors.Default;
            if (aFilter.isContinue && mCustomer.Count == 0) xMessageBox.Show("No customer matches \"" + textSearch.Text.Trim() + "\".");
        }
        #endregion

        private Customer FocusedCustomer()
        {
            return gridViewCustomers.GetFocusedRow() as Customer;
        }

        private void textSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) RunSearch();
        }

        private void buttonSearch_Click(object sender, EventArgs e)
        {
            RunSearch();
        }

        private void gridCustomers_DoubleClick(object sender, EventArgs e)
        {
            buttonSelect_Click(sender, e);
        }

        /// <summary>
        /// Takes the focused customer for the sale, or when managing opens it for editing.
        /// </summary>
        private void buttonSelect_Click(object sender, EventArgs e)
        {
            Customer aCust = FocusedCustomer();
            if (aCust == null) return;
            if (mManage)
            {
                buttonEdit_Click(sender, e);
                return;
            }
            mResult = new cCustLookupResult { CustomerId = aCust.CustomerCode };
            Close();
        }

        /// <summary>
        /// A new customer saved in xCustomerEdit is taken for the sale at once; when managing it
        /// is listed.
        /// </summary>
        private void buttonNew_Click(object sender, EventArgs e)
        {
            Customer aCust = xCustomerEdit.ShowForm(mPersMgr, -1, true, true);
            if (aCust == null) return;
            if (!mManage)
            {
                mResult = new cCustLookupResult { CustomerId = aCust.CustomerCode };
                Close();
                return;
            }
            mCustomer.ReplaceRange(new[] { aCust });
            mCustomerBS.ResetBindings(false);
        }

        private void buttonEdit_Click(object sender, EventArgs e)
        {
            Customer aCust = FocusedCustomer();
            if (aCust == null) return;
            xCustomerEdit.ShowForm(mPersMgr, aCust.CustomerCode, false, true);
            mCustomerBS.ResetBindings(false);
        }

        private void buttonClear_Click(object sender, EventArgs e)
        {
            mResult = new cCustLookupResult { IsCleared = true };
            Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            mResult = new cCustLookupResult { CustomerId = mCurrentCode, IsCanceled = true };
            Close();
        }
    }
}
