/*
 * Refreshes the receipt total boxes from the header entity, builds hover tooltips for the receipt
 * items grid, handles several editor events, and keeps a list of on-hand quantities for the items
 * on the receipt. The tooltip handlers share state. GetActiveObjectInfo stores the hovered column
 * caption, image name and internal notes in fields, and BeforeShow reads them to fill the super
 * tip, so the first must run before the second on each hover. AddDetailToBindingList appends a
 * detail row and then rebuilds the on-hand list from the local cache, and that list feeds
 * bsOnHandQtys.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using Model;
using DevExpress;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Base;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using FrontEnd.CommentForms;
using FrontEnd.Helper_Classes;
using FrontEnd.ViewModels;

namespace FrontEnd
{
    public partial class xSalesScreen : DevExpress.XtraEditors.XtraForm
    {
        #region Private Data

        //###############################################################################
        //#      This procedure gets called every time a Detail row is updated and      #
        //#      sets the Totals at the bottom of the Receipt "Window" that is open     #
        //#      even if the user decides to do a different transaction set.            #
        //###############################################################################

        private void UpdateTotalFields()
        {
            // Start time, passed to cDebug.log_SalesScreen at the end so the refresh is timed.
            var stime = DateTime.Now;

            // The subtotal uses decimal.Round's default banker's rounding, so 2.345 shows as 2.34.
            // Tax and total use AwayFromZero, so 2.345 shows as 2.35.
            mSubTotalTextBox.Text = FrontEnd.Helper_Classes.cConvert.ToString(
                    decimal.Round(FrontEnd.Helper_Classes.cConvert.ToDecimal(bHeader.SubTotalAdj), 2));
            // Each box is disabled on every refresh, so the totals stay display-only.
            mSubTotalTextBox.Enabled = false;

            mTaxTextBox.Text = FrontEnd.Helper_Classes.cConvert.ToString(
                 decimal.Round(FrontEnd.Helper_Classes.cConvert.ToDecimal(bHeader.Tax), 2, MidpointRounding.AwayFromZero));
            mTaxTextBox.Enabled = false;
            mTotalTextBox.Text = FrontEnd.Helper_Classes.cConvert.ToString(
            decimal.Round(bHeader.Total, 2, MidpointRounding.AwayFromZero));

            mTotalTextBox.Enabled = false;
            // The employee lookup is set only when a staff entity is present. Otherwise it keeps
            // its previous value.
            if (!FrontEnd.Helper_Classes.cModelHelper.isNullEntity(bStaff))
            {
                mEmployeeLookUpEdit.EditValue = bStaff.EmployeeId;
            }
            FrontEnd.Helper_Classes.cDebug.log_SalesScreen("UpdateTotalFields", stime);
        }

        private void toolTipController1_GetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            // Info is built only when no other handler has set it, the pointer is over the receipt
            // items grid, and inventory images are turned on.
            if (e.Info == null && e.SelectedControl == mReceiptItemsGVC && useInventoryImages)
            {
                GridView view = mReceiptItemsGVC.FocusedView as GridView;
                // Hit-tests the mouse position to find which row and cell the pointer is over.
                GridHitInfo hi = view.CalcHitInfo(e.ControlMousePosition);
                if (hi.InRowCell)
                {
                    string s = view.GetRowCellDisplayText(hi.RowHandle, colBarcode);
                    // The id joins the row handle with the barcode column, so each row gets its
                    // own tooltip. The text is that row's barcode display text.
                    string toolTipId = hi.RowHandle.ToString() + " - " + colBarcode.ToString();

                    e.Info = new ToolTipControlInfo(toolTipId, s);
                    try
                    {
                        // The caption is kept so BeforeShow can tell when the pointer is over the
                        // internal notes column.
                        toolTipColumn = hi.Column.Caption;
                    }
                    catch
                    {
                        toolTipColumn = "";
                    }
                    try
                    {
                        // The row handle is mapped to a data source index, because sorting or
                        // grouping changes row order. If this fails, the image name is cleared and
                        // BeforeShow skips updating the image and text.
                        var item = mReceiptDetail[mReceiptItemsGV.GetDataSourceRowIndex(hi.RowHandle)].Inventory;
                        selectedImageName = item.Sku.Trim();
                        testToolTitle.Text = item.Sku.Trim() + " " + item.Description;
                        toolTipIntNotes = item.NotesInternal;
                    }
                    catch
                    {
                        selectedImageName = null;
                        toolTipIntNotes = "";
                        // No image available for the item
                    }
                }
            }
        }

        private void toolTipController1_BeforeShow(object sender, ToolTipControllerShowEventArgs e)
        {
            try
            {
                if (selectedImageName != null)
                {
                    // Over the notes column the tooltip shows the item's internal notes instead of
                    // an image.
                    if (toolTipColumn == this.colNotesInternal.Caption)
                    {
                        testToolItem.Image = null;
                        testToolItem.Text = toolTipIntNotes;
                    }
                    else
                    {
                        // Matches a file named after the Sku with any extension, in the images
                        // folder only. The first match returned is used.
                        string dynamicFilename = selectedImageName + ".*";
                        String[] allfiles = Directory.GetFiles(imagesFolder, dynamicFilename, SearchOption.TopDirectoryOnly);

                        if (allfiles.Length > 0)
                        {
                            String fname = cConvert.ToString(allfiles[0]);
                            System.Drawing.Image img = System.Drawing.Image.FromFile(fname);
                            // Images taller or wider than 300 pixels are passed through
                            // cConvert.ResizeBitmap.
                            if (img.Height > 300 | img.Width > 300)
                            {
                                img = cConvert.ResizeBitmap(new System.Drawing.Bitmap(img), img.Width, img.Height);
                            }
                            testToolItem.Image = img;
                            testToolItem.Text = "";
                        }
                        else
                        {
                            testToolItem.Image = null;
                            testToolItem.Text = "No Image Available";
                        }
                    }
                }
                // Any exception, such as a missing folder or an unreadable file, clears the image
                // and shows sToolTip2 instead.
                e.SuperTip = sToolTip;
            }
            catch
            {
                testToolItem.Image = null;
                 e.SuperTip = sToolTip2;
            }
        }

        private void mCustomerCodeLabelControl_Click(object sender, EventArgs e)
        {
            try
            {
                // The check is on CustomerCode but the notes come from Customer. Any exception is
                // swallowed, so the click then does nothing.
                if (this.bHeader.CustomerCode != null)
                {
                    xNotesView.ShowForm(bHeader.Customer.Notes);
                }
            }
            catch
            {
            }
        }
        private void mCustomerTB_DoubleClick(object sender, EventArgs e)
        {
            if (mCustomerTB.Text == "")
            {
                // Double-clicking an empty customer box acts like clicking the customer button.
                mCustomerButton_Click(new object(), new EventArgs());
            }
        }
        //###########################################################################
        //#   Quickly get a list of all the OPEN SALE ORDERS                        #
        //###########################################################################

        private void SaleOrderList()
        {
            show_SoList();
        }

        private void repoInternalNotes_Click(object sender, EventArgs e)
        {
        }

        private void repositoryItemSpinEdit2_Click(object sender, EventArgs e)
        {
            try
            {
                // Selects all text on click, so typing replaces the value rather than inserting
                // into it.
                var spn = sender as SpinEdit;
                if (spn != null) spn.SelectAll();
            }
            catch
            {
            }

        }

        private void repositoryReturnTypeLUE_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Reads the focused row's displayed quantity and cancels the popup for zero or
                // positive values. A return type can therefore be picked only for negative
                // quantities. If parsing fails, the error is swallowed and the popup opens.
                var OrderQty = cConvert.ToDecimal(mReceiptItemsGV.GetRowCellDisplayText(mReceiptItemsGV.FocusedRowHandle, colQuantity));
                if (OrderQty >= 0)
                    e.Cancel = true;
            }
            catch
            {
            }
        }

        private void repositoryReceiptEmp_ProcessNewValue(object sender, DevExpress.XtraEditors.Controls.ProcessNewValueEventArgs e)
        {
            var newEmpId = cConvert.ToString(e.DisplayValue);
            // Null or empty input is ignored, leaving e.Handled false.
            if (newEmpId != null && newEmpId != "")
            {
                var bEmp = cEmployee.getSingle(newEmpId);
                if (!cEmployee.isNullEntity(bEmp))
                {
                    // Creates a staff row for this receipt's location and number and the session
                    // company. It is kept in mReceiptStaff, with the employee in mReceiptEmp.
                    var xrdr = ReceiptStaff.Create(XtraMainForm2.mPersMgr, bHeader.LocationId, bHeader.ReceiptNum,
                                                bEmp.EmployeeId, FrontEnd.ViewModels.SessionViewModel.Active.CompanyCode);
                    mReceiptStaff.Add(xrdr);
                    mReceiptEmp.Add(bEmp);

                    // Only a non-negative focused handle that maps inside mReceiptDetail gets the
                    // new employee.
                    var i = mReceiptItemsGV.FocusedRowHandle;
                    if (i >= 0)
                    {
                        var mIndex = mReceiptItemsGV.GetDataSourceRowIndex(i);
                        if (mIndex >= 0 && mIndex < mReceiptDetail.Count) mReceiptDetail[mIndex].EmployeeId = bEmp.EmployeeId;
                    }
                    // The refresh runs even when the handle is negative.
                    mReceiptItemsGV.RefreshRowCell(i, colEmployeeId);    // ensures proper addition of EmpName to mReceiptItemsGV
                    // Marks the typed value as accepted by the editor.
                    e.Handled = true;
                }
            }
        }

        //###########################################################################
        //#      General Subroutine for adding an Entity row.   In this case the    #
        //#       first time the list is made bound to the BindingList for the      #
        //#       grid it triggers the ListChange Event that updates all the        #
        //#       Extended $ information.   This is a fairly good way of            #
        //#       adding rows to lists(exposures,adjustments).   These rows are     #
        //#       rows that can be entered at any time during the process to        #
        //#       finalize the Commission/salesperson transaction.                  #
        //#########################################################################

        private void AddDetailToBindingList(ReceiptDetail item)
        {
            mReceiptDetail.Add(item as ReceiptDetail);
            // Rebuilds the on-hand list so it includes the newly added item.
            RetrieveOnHandQtys();
        }
        private void RetrieveOnHandQtys()
        {
            DateTime stime = DateTime.Now;
            try
            {
                // The list is replaced on every call. If the query fails, the new list stays empty
                // or partly filled.
                _onHandQtys = new List<GeneralLookupViewModel>();
                // Rows with a null ItemNum are filtered out first, so the ?? 0 fallback is never
                // used.
                List<long> itemNums = mReceiptDetail.Where(i => i.ItemNum != null).Select(x => x.ItemNum ?? 0).ToList();
                var onHandQty = new RdbQuery(typeof(InvStoreQuantity));
                {
                    onHandQty.AddClause(InvStoreQuantityDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, bHeader?.CompanyCode);
                    onHandQty.AddClause(InvStoreQuantityDataRow.InvGroupIdEntityColumn, EntityQueryOp.EQ, bHeader?.CompanyLocation?.InvGroupId);
                    onHandQty.AddClause(InvStoreQuantityDataRow.ItemNumEntityColumn, EntityQueryOp.In, itemNums);
                }
                // CacheOnly returns only entities already held by the persistence manager, with no
                // database trip. Items not yet cached get no entry.
                var onHandQtys = XtraMainForm2.mPersMgr.GetEntities<InvStoreQuantity>(onHandQty, QueryStrategy.CacheOnly);
                foreach (var qty in onHandQtys)
                {
                    // A null location quantity becomes an empty string.
                    _onHandQtys.Add(new GeneralLookupViewModel(qty.ItemNum, qty.LocationOHQty?.ToString() ?? ""));
                }
            }
            catch (Exception ex)
            {
                FrontEnd.Helper_Classes.cDebug.log_ExMessage(ex, "RetrieveOnQtys");
            }
            // Assigned even after a failure, so the bound grid always sees the current list.
            bsOnHandQtys.DataSource = _onHandQtys;
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer components container only on explicit disposal.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion Private Data 
    }
}
