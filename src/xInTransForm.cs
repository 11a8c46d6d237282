/*
 * Shows a list of TransferQty records as a modal pivot grid, with one row per ItemDescrip and
 * QtyIn and QtyOut aggregated in the data area. ShowForm creates the form with the list. The
 * constructor stores the list, and Load hands it to the BindingSource that the designer wired to
 * the grid.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraPivotGrid;
using Model;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;


namespace FrontEnd
{
    public class xInTransForm : XtraForm
    {
        private List<TransferQty> mData;
        private BindingSource mInTransBS;
        private PivotGridControl pivotGridControl1;
        private PivotGridField fieldQtyIn;
        private PivotGridField fieldQtyOut;
        private PivotGridField fieldItemDescrip;
        private SimpleButton mCloseButton;
        private IContainer components = null;

        public xInTransForm(List<TransferQty> aData)
        {
            InitializeComponent();

            // The program name plus a fixed suffix replaces the designer title.
            this.Text = TerminalSettings.Default.ProgramName;
            this.Text += " - " + "Store In Transit Quantities";

            mData = aData;
        }

        protected override void WndProc(ref Message msg)
        {
            // On message 130 the taskbar icon is reset before default handling.
            if (msg.Msg == 130)
                TaskbarIconHelper.ResetTaskbarIcon( this );

            base.WndProc( ref msg );
        }

        private void xInTransForm_Load(object sender, EventArgs e)
        {
            // The list is bound here instead of in the constructor, once the designer has finished
            // setting up the BindingSource.
            mInTransBS.DataSource = mData;
        }

        private void mCloseButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #region class methods

        public static bool ShowForm(List<TransferQty> aData)
        {
            xInTransForm lDlg;
            DialogResult lResults;

            lDlg = new xInTransForm( aData );
            lResults = lDlg.ShowDialog();
            // ShowDialog leaves a modal form undisposed, so the form is disposed explicitly.
            lDlg.Dispose();

            return true;
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            this.pivotGridControl1 = new PivotGridControl();
            this.mInTransBS = new BindingSource(this.components);
            this.fieldQtyIn = new PivotGridField();
            this.fieldQtyOut = new PivotGridField();
            this.fieldItemDescrip = new PivotGridField();
            this.mCloseButton = new SimpleButton();
            ((ISupportInitialize)(this.pivotGridControl1)).BeginInit();
            ((ISupportInitialize)(this.mInTransBS)).BeginInit();
            this.SuspendLayout();
            // 
            // pivotGridControl1
            // 
            this.pivotGridControl1.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.pivotGridControl1.Cursor = Cursors.Default;
            this.pivotGridControl1.DataSource = this.mInTransBS;
            this.pivotGridControl1.Fields.AddRange(new PivotGridField[] {
            this.fieldQtyIn,
            this.fieldQtyOut,
            this.fieldItemDescrip});
            this.pivotGridControl1.Location = new System.Drawing.Point(13, 13);
            this.pivotGridControl1.LookAndFeel.SkinName = "Office 2010 Blue";
            this.pivotGridControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.pivotGridControl1.Name = "pivotGridControl1";
            this.pivotGridControl1.Size = new System.Drawing.Size(459, 559);
            this.pivotGridControl1.TabIndex = 0;
            // 
            // mInTransBS
            // 
            this.mInTransBS.DataSource = typeof(TransferQty);
            // 
            // fieldQtyIn
            // 
            this.fieldQtyIn.Area = PivotArea.DataArea;
            this.fieldQtyIn.AreaIndex = 0;
            this.fieldQtyIn.FieldName = "QtyIn";
            this.fieldQtyIn.Name = "fieldQtyIn";
            // 
            // fieldQtyOut
            // 
            this.fieldQtyOut.Area = PivotArea.DataArea;
            this.fieldQtyOut.AreaIndex = 1;
            this.fieldQtyOut.FieldName = "QtyOut";
            this.fieldQtyOut.Name = "fieldQtyOut";
            // 
            // fieldItemDescrip
            // 
            this.fieldItemDescrip.Area = PivotArea.RowArea;
            this.fieldItemDescrip.AreaIndex = 0;
            this.fieldItemDescrip.Caption = "Item";
            this.fieldItemDescrip.FieldName = "ItemDescrip";
            this.fieldItemDescrip.Name = "fieldItemDescrip";
            this.fieldItemDescrip.Width = 240;
            // 
            // mCloseButton
            // 
            this.mCloseButton.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.mCloseButton.Location = new System.Drawing.Point(478, 13);
            this.mCloseButton.Name = "mCloseButton";
            this.mCloseButton.Size = new System.Drawing.Size(102, 78);
            this.mCloseButton.TabIndex = 1;
            this.mCloseButton.Text = "Close";
            this.mCloseButton.Click += new EventHandler(this.mCloseButton_Click);
            // 
            // xInTransForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(592, 584);
            this.ControlBox = false;
            this.Controls.Add(this.mCloseButton);
            this.Controls.Add(this.pivotGridControl1);
            this.MinimumSize = new System.Drawing.Size(608, 622);
            this.Name = "xInTransForm";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "xInTransForm";
            this.Load += new EventHandler(this.xInTransForm_Load);
            ((ISupportInitialize)(this.pivotGridControl1)).EndInit();
            ((ISupportInitialize)(this.mInTransBS)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
