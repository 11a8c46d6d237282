/*
 * Shows a modal tile menu for choosing a tender type. On load it reads the active custom tender
 * types through cPersistenceHelper into an EntityList. It then adds tiles in a fixed order: an
 * optional Loyalty tile, one tile per custom tender, and a Cancel tile last. Each tile carries its
 * TenderType in Tag, or null for Cancel. The shared click handler copies that Tag into the static
 * mReturn and closes the form, so ShowForm returns the chosen TenderType or null.
 */
namespace FrontEnd.Prompts {
    using System;
    using System.Windows.Forms;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraReports.UI;
    using IdeaBlade.Persistence;
    using Model;
    using FrontEnd.Settings;
    using FrontEnd.Helper_Classes;


    /// <summary>
    ///    Represents the entry point for the application.
    /// </summary>
    public partial class xCustomTenderPrompt : DevExpress.XtraEditors.XtraForm {
        /// <summary>
        /// This list is filled in LoadData and read only by BuildTenderButtons.
        /// </summary>
        private EntityList<TenderType> mTenderType;
        /// <summary>
        /// The field is static so ShowForm can return it after the form is disposed. Only the tile
        /// click handler sets it.
        /// </summary>
        private static TenderType mReturn;
        private Boolean allowLoyalty;


        public xCustomTenderPrompt() {
            InitializeComponent();
            this.Text = cCompanyInfo.ProgramName;

        }

        //----------------------------------------------------------------------
        public static TenderType ShowForm(Boolean pAllowLoyalty) {
            xCustomTenderPrompt form = new xCustomTenderPrompt();
            // The flag is set after construction but before ShowDialog, because the Load handler
            // reads it when the dialog opens.
            form.allowLoyalty = pAllowLoyalty;
            form.ShowDialog();
            form.Dispose();
            return mReturn;
        }

        //----------------------------------------------------------------------
        public static TenderType ShowForm(PersistenceManager pPersMgr, Boolean pAllowLoyalty) {
            xCustomTenderPrompt form = new xCustomTenderPrompt();
            form.allowLoyalty = pAllowLoyalty;
            form.ShowDialog();
            form.Dispose();
            return mReturn;
        }

        //----------------------------------------------------------------------
        private void xCustomTenderPrompt_Load(object sender, EventArgs e) {
            // The order matters. The list must exist before LoadData fills it, and tiles appear in
            // the order they are added, so Loyalty comes first and Cancel last.
            ConfigureBindingSources();
            LoadData();
            // By C# precedence, != binds first, then &, then |. So this reads as AllowRtLoyalty |
            // (LoyaltyCard_Online & processor != ""). For example, with AllowRtLoyalty false,
            // online true and a processor name set, the loyalty tile is added as long as
            // allowLoyalty is true.
            if (allowLoyalty && (cCompanyInfo.AllowRtLoyalty | EPSSettings.Default.LoyaltyCard_Online & EPSSettings.Default.LoyaltyCard_Processor != "")) 
                BuildLoyaltyButton();
            BuildTenderButtons();
            BuildCancelButton();
        }

        //----------------------------------------------------------------------
        protected override void WndProc(ref Message msg) {
            if (msg.Msg == 0x82)
                TaskbarIconHelper.ResetTaskbarIcon(this);
            base.WndProc(ref msg);
        }

        //----------------------------------------------------------------------
        private void ConfigureBindingSources() {
            mTenderType = new EntityList<TenderType>();
        }

        //----------------------------------------------------------------------
        private void LoadData() {
            mTenderType.ReplaceRange(cPersistenceHelper.GetTenderType_CustomActive(QueryStrategy.Normal));
        }

        //----------------------------------------------------------------------
        private void BuildLoyaltyButton() {
            string ukey;
            // The lookup uses QueryStrategy.CacheOnly. When it yields null, the method adds no
            // tile.
            TenderType tt = cPersistenceHelper.GetTenderType_Single("Loyalty", QueryStrategy.CacheOnly);
            if (tt != null) {
                ukey = tt.TenderType;
                TileItem aItem = new TileItem();
                aItem.ItemSize = TileItemSize.Wide;
                aItem.Text = ukey;
                aItem.ItemClick += new TileItemClickEventHandler(aItem_ItemClick);
                // The tender type itself is stored in Tag, so the click handler can return it
                // without another lookup.
                aItem.Tag = tt;
                groupTenders.Items.Add(aItem);
            }
        }
        //----------------------------------------------------------------------
        private void BuildTenderButtons() {
            string ukey;
            foreach (TenderType t in mTenderType) {
                ukey = t.TenderType;
                TileItem aItem = new TileItem();
                aItem.ItemSize = TileItemSize.Wide;
                aItem.Text = ukey;
                aItem.ItemClick += new TileItemClickEventHandler(aItem_ItemClick);
                // Each custom tender gets its own tile, but all tiles share one click handler,
                // which tells them apart only by Tag.
                aItem.Tag = t;
                groupTenders.Items.Add(aItem);
            }
        }

        //----------------------------------------------------------------------
        private void BuildCancelButton() {
            TileItem aItem = new TileItem();
            aItem.ItemSize = TileItemSize.Wide;
            aItem.Text = "Cancel";
            aItem.ItemClick += new TileItemClickEventHandler(aItem_ItemClick);
            // A null Tag marks the Cancel tile, and the click handler turns it into a null result.
            aItem.Tag = null;
            groupTenders.Items.Add(aItem);

        }

        //----------------------------------------------------------------------
        private void aItem_ItemClick(object sender, TileItemEventArgs e) {
            // Both branches close the form. The Cancel tile sets mReturn to null, and any other
            // tile sets it to that tile's TenderType.
            if (e.Item.Tag == null) {
                mReturn = null;
                this.Close();
            } else {
                mReturn = (TenderType)e.Item.Tag;
                this.Close();
            }
        }
    }

}
