/*
 * Lists the current company's gift cards, newest first, and the tenders, card charges and total
 * paid for the selected card. The three entity lists are bound to their binding sources once.
 * Later loads refill those lists in place and then reset the bindings, so the grids keep the same
 * data sources. Moving the header selection re-runs the history query for the new card. Selling
 * creates a header, hands it to the tender window, and then either saves the new entities or
 * removes them before reloading the list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using FrontEnd.Helper_Classes;
using FrontEnd.ViewModels;

namespace FrontEnd
{
    /// <summary>
    /// Gift card maintenance: the gift cards sold by the company (GiftCardHeader), newest first,
    /// with the history of the one selected: the tenders that paid for it (GiftCardTender) and the
    /// card charges under those tenders (GiftCardCharge). A new gift card is sold here: its amount
    /// is paid through the gift card tender window and the card is saved only when paid.
    /// </summary>
    public partial class xGiftCardMaint : XtraForm
    {
        /// <summary>
        /// The manager given by the caller; every query, new entity and save on this form goes
        /// through it.
        /// </summary>
        private PersistenceManager mPersMgr;
        private EntityList<GiftCardHeader> mGCHeader = new EntityList<GiftCardHeader>();
        private EntityList<GiftCardTender> mGCTender = new EntityList<GiftCardTender>();
        private EntityList<GiftCardCharge> mGCCharge = new EntityList<GiftCardCharge>();

        /// <summary>
        /// The binding sources are pointed at the entity lists here, once; later loads change the
        /// list contents with ReplaceRange rather than assigning new lists.
        /// </summary>
        public xGiftCardMaint(PersistenceManager pPersMgr)
        {
            InitializeComponent();
            mPersMgr = pPersMgr;
            this.Text = cCompanyInfo.ProgramName + " - Gift Cards";
            mGCHeaderBS.DataSource = mGCHeader;
            mGCTenderBS.DataSource = mGCTender;
            mGCChargeBS.DataSource = mGCCharge;
        }

        /// <summary>
        /// Shows the form modally and disposes it after it closes.
        /// </summary>
        public static void ShowForm(PersistenceManager pPersMgr)
        {
            var lForm = new xGiftCardMaint(pPersMgr);
            lForm.ShowDialog();
            lForm.Dispose();
        }

        private void xGiftCardMaint_Load(object sender, EventArgs e)
        {
            LoadHeaders();
        }

        /// <summary>
        /// Headers are filtered to the active company and sorted by SaleDate, or by ModifyDate when
        /// SaleDate is null, so a card with no sale date sorts by its last change.
        /// </summary>
        private void LoadHeaders()
        {
            var q = new RdbQuery(typeof(GiftCardHeader));
            q.AddClause(GiftCardHeaderDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, SessionViewModel.Active.CompanyCode);
            mGCHeader.ReplaceRange(mPersMgr.GetEntities<GiftCardHeader>(q, mPersMgr.GetQueryStrategy())
                .OrderByDescending(h => h.SaleDate ?? h.ModifyDate));
            mGCHeaderBS.ResetBindings(false);
            // Refreshes the lower grids and the total for whatever header is current after the
            // reload.
            ShowHistory();
        }

        /// <summary>Lists the tenders and card charges of the selected gift card and its total.</summary>
        private void ShowHistory()
        {
            var header = mGCHeaderBS.Current as GiftCardHeader;
            // With no current header, for example when the company has no gift cards, both lists
            // are emptied and the total shows zero.
            if (header == null)
            {
                mGCTender.Clear();
                mGCCharge.Clear();
            }
            else
            {
                var q = new RdbQuery(typeof(GiftCardTender));
                q.AddClause(GiftCardTenderDataRow.GiftCardHeaderIdEntityColumn, EntityQueryOp.EQ, header.Id);
                mGCTender.ReplaceRange(mPersMgr.GetEntities<GiftCardTender>(q, mPersMgr.GetQueryStrategy()).OrderBy(t => t.TimeStamp));
                var charges = new List<GiftCardCharge>();
                // Charges are fetched with one query per tender, by tender Id, and gathered into a
                // single list for the charge grid.
                foreach (GiftCardTender tender in mGCTender)
                {
                    var qc = new RdbQuery(typeof(GiftCardCharge));
                    qc.AddClause(GiftCardChargeDataRow.GCTenderIdEntityColumn, EntityQueryOp.EQ, tender.Id);
                    charges.AddRange(mPersMgr.GetEntities<GiftCardCharge>(qc, mPersMgr.GetQueryStrategy()));
                }
                mGCCharge.ReplaceRange(charges);
            }
            mGCTenderBS.ResetBindings(false);
            mGCChargeBS.ResetBindings(false);
            // Null amounts count as zero: tenders of 25, null and 10 total 35.
            mTotalTE.Text = string.Format(cCompanyInfo.CurrencyFormatString, mGCTender.Sum(t => t.Amount ?? 0m));
        }

        private void mGCHeaderBS_CurrentChanged(object sender, EventArgs e)
        {
            ShowHistory();
        }

        /// <summary>
        /// Sells a gift card: the amount, then its payment. A card that is not paid in full is
        /// dropped with its tenders.
        /// </summary>
        private void mSellButton_Click(object sender, EventArgs e)
        {
            cGiftCardGetAmount rAmount = xGiftCardAmount.ShowForm2("Enter Amount");
            // A cancelled prompt or an amount of zero or less returns before any entity is
            // created.
            if (!rAmount.Proceed || rAmount.Amount <= 0) return;
            GiftCardHeader header = mPersMgr.CreateEntity<GiftCardHeader>();
            // The Id is generated before the header is added to the manager and before the tender
            // window receives it.
            mPersMgr.GenerateId(header, GiftCardHeaderDataRow.IdEntityColumn);
            header.CompanyCode = SessionViewModel.Active.CompanyCode;
            header.InvGroupId = cCompanyInfo.InvGroupId;
            header.SaleDate = DateTime.Now;
            header.ModifyDate = DateTime.Now;
            header.InvoiceNum = "";
            header.AddToManager();
            // Only the entities in this list are passed to the save, with the header first.
            var changed = new List<Entity> { header };
            if (xGiftCardTender.ShowForm(mPersMgr, header, rAmount.Amount))
            {
                // Everything still in the Added state in the manager is saved with the header,
                // which includes the tenders and charges the tender window created.
                changed.AddRange(mPersMgr.GetEntities<GiftCardTender>(DataRowState.Added));
                changed.AddRange(mPersMgr.GetEntities<GiftCardCharge>(DataRowState.Added));
                changed.AddRange(mPersMgr.GetEntities<ReceiptCharge>(DataRowState.Added));
                SaveResult result = cPersistenceHelper.SaveChanges_Catch(mPersMgr, changed);
                if (result == null || !result.Ok) xMessageBox.Show("The gift card could not be saved.");
            }
            else
            {
                // When the tender window returns false, every Added tender and charge, plus the
                // header, is collected into a list in full before any entity is removed from the
                // manager.
                foreach (Entity entity in mPersMgr.GetEntities<GiftCardTender>(DataRowState.Added).Cast<Entity>()
                    .Concat(mPersMgr.GetEntities<GiftCardCharge>(DataRowState.Added)).Concat(changed).ToList())
                    entity.RemoveFromManager();
            }
            // Reloads after either outcome, so the grid shows the stored cards.
            LoadHeaders();
        }

        private void mCloseButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
