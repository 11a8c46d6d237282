using System;
using System.Data;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;
using Model;
using FrontEnd.Helper_Classes;
using FrontEnd.Settings;
using FrontEnd.ViewModels;

namespace FrontEnd
{
    /// <summary>
    /// The steps of ValidateDataServerInfo that compare this terminal's own records with the data
    /// server's, and the write-back of a new validation key.
    /// </summary>
    public partial class XtraMainForm2 : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The server's company record is the one in use. It is confirmed only when it carries the
        /// company code the businfo names; the terminal then takes its name from it.
        /// </summary>
        private CompanyInfo ConfirmCompanyInfoData(CompanyInfo pServerCompany)
        {
            if (pServerCompany.CompanyCode != SessionViewModel.Active.CompanyCode)
            {
                TraceFns.WriteLineIf(DebugSettings.Default.DataServerValidate, "Company record on Data Server does not match company code " + SessionViewModel.Active.CompanyCode);
                return null;
            }
            TraceFns.WriteLineIf(DebugSettings.Default.DataServerValidate, "Company record confirmed on Data Server.");
            return pServerCompany;
        }

        /// <summary>
        /// The server holds this terminal's address: its id is used. Otherwise the local address
        /// is added to the server first.
        /// </summary>
        private void ValidateAddress()
        {
            Addresses local = vAddress[0];
            var q = new RdbQuery(typeof(Addresses));
            q.AddClause(AddressesDataRow.AddressIdEntityColumn, EntityQueryOp.EQ, local.AddressId);
            var server = new EntityList<Addresses>();
            server.ReplaceRange(mPersMgr.GetEntities<Addresses>(q, QueryStrategy.Normal));
            if (server.Count == 0)
            {
                TraceFns.WriteLineIf(DebugSettings.Default.DataServerValidate, "Address not on Data Server. Adding it.");
                mPersMgr.ImportEntities(vAddress, MergeStrategy.OverwriteChanges);
                server.ReplaceRange(mPersMgr.GetEntities<Addresses>(q, QueryStrategy.CacheOnly));
                if (server.Count > 0 && server[0].RowState == DataRowState.Unchanged) server[0].SetAdded();
                cPersistenceHelper.SaveChanges_Catch(mPersMgr, server);
            }
            vAddressId = server.Count > 0 ? server[0].AddressId : local.AddressId;
        }

        /// <summary>
        /// The server's store record is the one in use: the terminal takes its id, name and tax
        /// group (the sales orders and estimates tax by it).
        /// </summary>
        private void ConfirmStoreData(InvGroup pServerStore)
        {
            TerminalSettings.Default.InvGroupId = pServerStore.InvGroupId;
            TerminalSettings.Default.CurrentStoreName = cString.Trim(pServerStore.DisplayName);
            TerminalSettings.Default.mTaxGroupId = cConvert.ToInt64(pServerStore.TaxGroupId);
            SessionViewModel.Active.InvGroupId = pServerStore.InvGroupId;
            if (pServerStore.AddressId == null && vAddressId != null)
            {
                pServerStore.AddressId = vAddressId;
                cPersistenceHelper.SaveChanges_Catch(mPersMgr, new EntityList<InvGroup> { pServerStore });
            }
        }

        /// <summary>
        /// The server's workstation record is the one in use: it keeps its validation key, which
        /// CheckValidationKey compares after the login. A missing address is filled in.
        /// </summary>
        private void ConfirmWkstData(CompanyLocation pServerWkst)
        {
            TraceFns.WriteLineIf(DebugSettings.Default.DataServerValidate, "Workstation " + cString.Trim(pServerWkst.StoreNum) + " confirmed on Data Server.");
            if (pServerWkst.AddressId == null && vWkst[0].AddressId != null)
            {
                pServerWkst.AddressId = vWkst[0].AddressId;
                cPersistenceHelper.SaveChanges_Catch(mPersMgr, new EntityList<CompanyLocation> { pServerWkst });
            }
        }

        /// <summary>
        /// Writes a new validation key, with the activation counts CreateNewValidationKey set, to
        /// the workstation and company records on the data server.
        /// </summary>
        private void UpdateValidationServer()
        {
            CompanyLocation wkst = mStoreLocation[0];
            var changed = new EntityList<Entity> { wkst };
            if (!wkst.CompanyInfo.IsNullEntity) changed.Add(wkst.CompanyInfo);
            SaveResult result = cPersistenceHelper.SaveChanges_Catch(mPersMgr, changed);
            if (result == null || !result.Ok)
                cDebug.log_True("Validation key for workstation " + wkst.LocationId + " could not be saved to the data server.");
        }

        /// <summary>The demo start names the company, store and workstation it runs as.</summary>
        private string BuildDemoInfoMessage()
        {
            var compInfo = SessionViewModel.Active.Employee.CompanyInfo;
            return "This is a demonstration version of " + TerminalSettings.Default.ProgramName + "." + Environment.NewLine
                + "Company: " + cString.Trim(compInfo.CompanyName) + Environment.NewLine
                + "Store: " + TerminalSettings.Default.CurrentStoreName + Environment.NewLine
                + "Workstation: " + SessionViewModel.Active.CurrentStoreNumber + Environment.NewLine
                + "Receipts are limited to " + TerminalSettings.Default.DemoReceiptLimit + ".";
        }
    }
}
