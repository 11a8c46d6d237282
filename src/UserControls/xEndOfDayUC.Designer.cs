namespace FrontEnd.UserControls {
    partial class xEndOfDayUC {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            DevExpress.XtraEditors.TileItemElement tileItemElement1 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement2 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement3 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement4 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement5 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement6 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement7 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement8 = new DevExpress.XtraEditors.TileItemElement();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.tcEndOfDay = new DevExpress.XtraEditors.TileControl();
            this.tileGroupInventory = new DevExpress.XtraEditors.TileGroup();
            this.tileReviewSales = new DevExpress.XtraEditors.TileItem();
            this.tileEpsLog = new DevExpress.XtraEditors.TileItem();
            this.tileTillAdjust = new DevExpress.XtraEditors.TileItem();
            this.tileActiveStaff = new DevExpress.XtraEditors.TileItem();
            this.tileXout = new DevExpress.XtraEditors.TileItem();
            this.tileZout = new DevExpress.XtraEditors.TileItem();
            this.tileZoutPast = new DevExpress.XtraEditors.TileItem();
            this.tileZoutStore = new DevExpress.XtraEditors.TileItem();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Location = new System.Drawing.Point(3, 3);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(92, 19);
            this.labelControl1.TabIndex = 8;
            this.labelControl1.Text = "End Of Day:";
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xtraTabControl1.Location = new System.Drawing.Point(3, 28);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.xtraTabControl1.Size = new System.Drawing.Size(802, 565);
            this.xtraTabControl1.TabIndex = 9;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.tcEndOfDay);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(793, 556);
            this.xtraTabPage1.Text = "Reports";
            // 
            // tcEndOfDay
            // 
            this.tcEndOfDay.AppearanceItem.Normal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(222)))), ((int)(((byte)(244)))));
            this.tcEndOfDay.AppearanceItem.Normal.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(184)))), ((int)(((byte)(229)))));
            this.tcEndOfDay.AppearanceItem.Normal.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(113)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.tcEndOfDay.AppearanceItem.Normal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(37)))), ((int)(((byte)(127)))));
            this.tcEndOfDay.AppearanceItem.Normal.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.tcEndOfDay.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tcEndOfDay.AppearanceItem.Normal.Options.UseBorderColor = true;
            this.tcEndOfDay.AppearanceItem.Normal.Options.UseForeColor = true;
            this.tcEndOfDay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcEndOfDay.DragSize = new System.Drawing.Size(0, 0);
            this.tcEndOfDay.Groups.Add(this.tileGroupInventory);
            this.tcEndOfDay.HorizontalContentAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.tcEndOfDay.IndentBetweenItems = 6;
            this.tcEndOfDay.ItemSize = 60;
            this.tcEndOfDay.Location = new System.Drawing.Point(0, 0);
            this.tcEndOfDay.MaxId = 48;
            this.tcEndOfDay.Name = "tcEndOfDay";
            this.tcEndOfDay.Padding = new System.Windows.Forms.Padding(8, 1, 1, 8);
            this.tcEndOfDay.RowCount = 25;
            this.tcEndOfDay.Size = new System.Drawing.Size(793, 556);
            this.tcEndOfDay.TabIndex = 18;
            this.tcEndOfDay.Text = "tileControl1";
            this.tcEndOfDay.VerticalContentAlignment = DevExpress.Utils.VertAlignment.Top;
            // 
            // tileGroupInventory
            // 
            this.tileGroupInventory.Items.Add(this.tileReviewSales);
            this.tileGroupInventory.Items.Add(this.tileEpsLog);
            this.tileGroupInventory.Items.Add(this.tileTillAdjust);
            this.tileGroupInventory.Items.Add(this.tileActiveStaff);
            this.tileGroupInventory.Items.Add(this.tileXout);
            this.tileGroupInventory.Items.Add(this.tileZout);
            this.tileGroupInventory.Items.Add(this.tileZoutPast);
            this.tileGroupInventory.Items.Add(this.tileZoutStore);
            this.tileGroupInventory.Name = "tileGroupInventory";
            this.tileGroupInventory.Text = null;
            // 
            // tileReviewSales
            // 
            tileItemElement1.Text = "Review Sales";
            this.tileReviewSales.Elements.Add(tileItemElement1);
            this.tileReviewSales.Id = 40;
            this.tileReviewSales.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileReviewSales.Name = "tileReviewSales";
            this.tileReviewSales.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileReviewSales_ItemClick);
            // 
            // tileEpsLog
            // 
            tileItemElement2.Text = "EPS Transaction Log";
            this.tileEpsLog.Elements.Add(tileItemElement2);
            this.tileEpsLog.Id = 41;
            this.tileEpsLog.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileEpsLog.Name = "tileEpsLog";
            this.tileEpsLog.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileEpsLog_ItemClick);
            // 
            // tileTillAdjust
            // 
            tileItemElement3.Text = "Till Adjust";
            this.tileTillAdjust.Elements.Add(tileItemElement3);
            this.tileTillAdjust.Id = 42;
            this.tileTillAdjust.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileTillAdjust.Name = "tileTillAdjust";
            this.tileTillAdjust.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileTillAdjust_ItemClick);
            // 
            // tileActiveStaff
            // 
            tileItemElement4.Text = "Active Staff";
            this.tileActiveStaff.Elements.Add(tileItemElement4);
            this.tileActiveStaff.Id = 43;
            this.tileActiveStaff.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileActiveStaff.Name = "tileActiveStaff";
            this.tileActiveStaff.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileActiveStaff_ItemClick);
            // 
            // tileXout
            // 
            tileItemElement5.Text = "X-Out";
            this.tileXout.Elements.Add(tileItemElement5);
            this.tileXout.Id = 44;
            this.tileXout.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileXout.Name = "tileXout";
            this.tileXout.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileXout_ItemClick);
            // 
            // tileZout
            // 
            tileItemElement6.Text = "Z-Out";
            this.tileZout.Elements.Add(tileItemElement6);
            this.tileZout.Id = 45;
            this.tileZout.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileZout.Name = "tileZout";
            this.tileZout.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileZout_ItemClick);
            // 
            // tileZoutPast
            // 
            tileItemElement7.Text = "Past Z-outs";
            this.tileZoutPast.Elements.Add(tileItemElement7);
            this.tileZoutPast.Id = 46;
            this.tileZoutPast.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileZoutPast.Name = "tileZoutPast";
            this.tileZoutPast.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileZoutPast_ItemClick);
            // 
            // tileZoutStore
            // 
            tileItemElement8.Text = "Run Store Zout";
            this.tileZoutStore.Elements.Add(tileItemElement8);
            this.tileZoutStore.Id = 47;
            this.tileZoutStore.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileZoutStore.Name = "tileZoutStore";
            this.tileZoutStore.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileZoutStore_ItemClick);
            // 
            // xEndOfDayUC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.labelControl1);
            this.Name = "xEndOfDayUC";
            this.Size = new System.Drawing.Size(808, 608);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraEditors.TileControl tcEndOfDay;
        private DevExpress.XtraEditors.TileGroup tileGroupInventory;
        private DevExpress.XtraEditors.TileItem tileReviewSales;
        private DevExpress.XtraEditors.TileItem tileEpsLog;
        private DevExpress.XtraEditors.TileItem tileTillAdjust;
        private DevExpress.XtraEditors.TileItem tileActiveStaff;
        private DevExpress.XtraEditors.TileItem tileXout;
        private DevExpress.XtraEditors.TileItem tileZout;
        private DevExpress.XtraEditors.TileItem tileZoutPast;
        private DevExpress.XtraEditors.TileItem tileZoutStore;

    }
}
