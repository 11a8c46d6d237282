using System.Linq;
using IdeaBlade.Persistence;
using Model;

namespace FrontEnd
{
    /// <summary>
    /// The demonstration company for the demo version when no saved demo cache exists: the company
    /// (code 0, named as the demo check expects), its store group and one workstation, created in
    /// the manager's cache. Rows already in the cache are kept.
    /// </summary>
    public class cDemoDataCreate
    {
        public const long DemoCompanyCode = 0;
        public const string DemoCompanyName = "RealTimePOS Demo";

        public void CreateData(PersistenceManager pPersMgr)
        {
            CompanyInfo aCompany = pPersMgr.GetEntities<CompanyInfo>(QueryStrategy.CacheOnly).FirstOrDefault(c => c.CompanyCode == DemoCompanyCode);
            if (aCompany == null)
            {
                aCompany = pPersMgr.CreateEntity<CompanyInfo>();
                aCompany.CompanyCode = DemoCompanyCode;
                aCompany.CompanyName = DemoCompanyName;
                aCompany.Active = true;
                aCompany.AddToManager();
            }
            InvGroup aStore = aCompany.InvGroups.FirstOrDefault();
            if (aStore == null)
            {
                aStore = pPersMgr.CreateEntity<InvGroup>();
                pPersMgr.GenerateId(aStore, InvGroupDataRow.InvGroupIdEntityColumn);
                aStore.CompanyCode = DemoCompanyCode;
                aStore.DisplayName = "Demo Store";
                aStore.AddToManager();
            }
            if (aCompany.CompanyLocations.Count == 0)
            {
                CompanyLocation aWkst = pPersMgr.CreateEntity<CompanyLocation>();
                aWkst.LocationId = "DEMO1";
                aWkst.StoreNum = "1";
                aWkst.StoreName = "Demo Workstation";
                aWkst.CompanyCode = DemoCompanyCode;
                aWkst.InvGroupId = aStore.InvGroupId;
                aWkst.AllowPOS = true;
                aWkst.Inactive = false;
                aWkst.AddToManager();
            }
        }
    }
}
