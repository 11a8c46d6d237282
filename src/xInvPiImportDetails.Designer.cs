namespace FrontEnd
{
    partial class xInvPiImportDetails
    {
        private System.ComponentModel.IContainer components = null;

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
            this.components = new System.ComponentModel.Container();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.mCountBS = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSku = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOnHand = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCounted = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDifference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelNotImported = new DevExpress.XtraEditors.LabelControl();
            this.memoNotImported = new DevExpress.XtraEditors.MemoEdit();
            this.mPostButton = new DevExpress.XtraEditors.SimpleButton();
            this.mCloseButton = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCountBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoNotImported.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl1
            // 
            this.gridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl1.DataSource = this.mCountBS;
            this.gridControl1.Location = new System.Drawing.Point(12, 12);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(560, 300);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView1 });
            // 
            // mCountBS
            // 
            this.mCountBS.DataSource = typeof(FrontEnd.cInvCountItem);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSku, this.colDescription, this.colOnHand, this.colCounted, this.colDifference});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colSku .. colDifference
            // 
            this.colSku.Caption = "Sku";
            this.colSku.FieldName = "Sku";
            this.colSku.Name = "colSku";
            this.colSku.OptionsColumn.AllowEdit = false;
            this.colSku.Visible = true;
            this.colSku.VisibleIndex = 0;
            this.colDescription.Caption = "Description";
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.OptionsColumn.AllowEdit = false;
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 1;
            this.colOnHand.Caption = "On Hand";
            this.colOnHand.FieldName = "OnHand";
            this.colOnHand.Name = "colOnHand";
            this.colOnHand.OptionsColumn.AllowEdit = false;
            this.colOnHand.Visible = true;
            this.colOnHand.VisibleIndex = 2;
            this.colCounted.Caption = "Counted";
            this.colCounted.FieldName = "Counted";
            this.colCounted.Name = "colCounted";
            this.colCounted.Visible = true;
            this.colCounted.VisibleIndex = 3;
            this.colDifference.Caption = "Difference";
            this.colDifference.FieldName = "Difference";
            this.colDifference.Name = "colDifference";
            this.colDifference.OptionsColumn.AllowEdit = false;
            this.colDifference.Visible = true;
            this.colDifference.VisibleIndex = 4;
            // 
            // labelNotImported
            // 
            this.labelNotImported.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelNotImported.Location = new System.Drawing.Point(12, 320);
            this.labelNotImported.Name = "labelNotImported";
            this.labelNotImported.Size = new System.Drawing.Size(100, 13);
            this.labelNotImported.Text = "Lines not imported";
            // 
            // memoNotImported
            // 
            this.memoNotImported.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.memoNotImported.Location = new System.Drawing.Point(12, 339);
            this.memoNotImported.Name = "memoNotImported";
            this.memoNotImported.Properties.ReadOnly = true;
            this.memoNotImported.Size = new System.Drawing.Size(398, 90);
            this.memoNotImported.TabIndex = 1;
            // 
            // mPostButton
            // 
            this.mPostButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mPostButton.Location = new System.Drawing.Point(416, 339);
            this.mPostButton.Name = "mPostButton";
            this.mPostButton.Size = new System.Drawing.Size(75, 60);
            this.mPostButton.TabIndex = 2;
            this.mPostButton.Text = "Post Counts";
            this.mPostButton.Click += new System.EventHandler(this.mPostButton_Click);
            // 
            // mCloseButton
            // 
            this.mCloseButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mCloseButton.Location = new System.Drawing.Point(497, 339);
            this.mCloseButton.Name = "mCloseButton";
            this.mCloseButton.Size = new System.Drawing.Size(75, 60);
            this.mCloseButton.TabIndex = 3;
            this.mCloseButton.Text = "Close";
            this.mCloseButton.Click += new System.EventHandler(this.mCloseButton_Click);
            // 
            // xInvPiImportDetails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 441);
            this.ControlBox = false;
            this.Controls.Add(this.mCloseButton);
            this.Controls.Add(this.mPostButton);
            this.Controls.Add(this.memoNotImported);
            this.Controls.Add(this.labelNotImported);
            this.Controls.Add(this.gridControl1);
            this.Name = "xInvPiImportDetails";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xInvPiImportDetails";
            this.Load += new System.EventHandler(this.xInvPiImportDetails_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCountBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoNotImported.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraGrid.GridControl gridControl1;
        private System.Windows.Forms.BindingSource mCountBS;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colSku;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colOnHand;
        private DevExpress.XtraGrid.Columns.GridColumn colCounted;
        private DevExpress.XtraGrid.Columns.GridColumn colDifference;
        private DevExpress.XtraEditors.LabelControl labelNotImported;
        private DevExpress.XtraEditors.MemoEdit memoNotImported;
        private DevExpress.XtraEditors.SimpleButton mPostButton;
        private DevExpress.XtraEditors.SimpleButton mCloseButton;
    }
}
