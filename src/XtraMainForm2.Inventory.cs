using System.Collections.Generic;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using FrontEnd.Helper_Classes;
using IdeaBlade.Persistence;
using Model;

namespace FrontEnd
{
    /// <summary>
    /// The Inventory group of the main window: viewing items, physical counts, receiving and
    /// transfers between stores.
    /// </summary>
    public partial class XtraMainForm2
    {
        private void ViewInventoryBI_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            xInvView.ShowForm(mPersMgr);
        }

        /// <summary>
        /// Needs the physical count permission (without it the click does nothing) and the live
        /// database, like the count import.
        /// </summary>
        private void mTakePhysicalInventoryNBI_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            if (!cEmployee.Sec_CanTakePhysCounts) return;
            if (cProgram.IsOffline(mPersMgr))
                XtraMessageBox.Show("Cannot process physical counts while offline.");
            else
                xInvPhysCount.ShowForm(mPersMgr);
        }

        private void barPurchaseOrders_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            xRequestStock.ShowForm(mPersMgr);
        }

        /// <summary>
        /// Receiving changes the live stock, so it needs the database.
        /// </summary>
        private void ReceivePOBI_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            if (cProgram.IsOffline(mPersMgr))
            {
                XtraMessageBox.Show("Cannot receive a purchase order while offline.");
                return;
            }
            var aHeader = xPOSelect.ShowForm(mPersMgr);
            if (aHeader != null)
                xReceivingEditForm.ShowForm(mPersMgr, aHeader);
        }

        /// <summary>
        /// Needs the receive misc permission; without it the click does nothing.
        /// </summary>
        private void barReceiveMisc_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            if (cEmployee.Sec_ReceiveMisc)
                xReceiveMisc.show_ReceiveMisc(mPersMgr);
        }

        private void TransferCreateBI_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            if (cProgram.IsOffline(mPersMgr))
                XtraMessageBox.Show("Cannot create a transfer while offline.");
            else
                xTransferCreate.ShowForm(mPersMgr);
        }

        /// <summary>
        /// Opening the transfers takes the new-transfer notice away.
        /// </summary>
        private void TransferViewBI_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            SetTransferNoticeNotVisible("You Have New Transfers");
            xTransferList.ShowForm(mPersMgr);
        }

        /// <summary>
        /// Ships the chosen defective stock to the store and prints the transfer order.
        /// </summary>
        void show_TransferDefectCreate(PersistenceManager pPersMgr, List<cTransDefectItem> pItems, long pInvGroupId)
        {
            TransferHeader aHeader = cTransfer.CreateDefect(pPersMgr, pItems, pInvGroupId);
            if (aHeader != null) cTransfer.Print(aHeader);
        }
    }
}
