namespace FrontEnd
{
    partial class xInvPiImport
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
            this.labelTemplate = new DevExpress.XtraEditors.LabelControl();
            this.mTemplateLE = new DevExpress.XtraEditors.LookUpEdit();
            this.buttonNewTemplate = new DevExpress.XtraEditors.SimpleButton();
            this.buttonEditTemplate = new DevExpress.XtraEditors.SimpleButton();
            this.labelFile = new DevExpress.XtraEditors.LabelControl();
            this.textFileName = new DevExpress.XtraEditors.TextEdit();
            this.buttonBrowse = new DevExpress.XtraEditors.SimpleButton();
            this.checkCombine = new DevExpress.XtraEditors.CheckEdit();
            this.mImportButton = new DevExpress.XtraEditors.SimpleButton();
            this.mCancelButton = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.mTemplateLE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textFileName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkCombine.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelTemplate
            // 
            this.labelTemplate.Location = new System.Drawing.Point(12, 15);
            this.labelTemplate.Name = "labelTemplate";
            this.labelTemplate.Size = new System.Drawing.Size(82, 13);
            this.labelTemplate.Text = "Import Template";
            // 
            // mTemplateLE
            // 
            this.mTemplateLE.Location = new System.Drawing.Point(110, 12);
            this.mTemplateLE.Name = "mTemplateLE";
            this.mTemplateLE.Properties.NullText = "";
            this.mTemplateLE.Size = new System.Drawing.Size(200, 20);
            this.mTemplateLE.TabIndex = 0;
            // 
            // buttonNewTemplate
            // 
            this.buttonNewTemplate.Location = new System.Drawing.Point(316, 10);
            this.buttonNewTemplate.Name = "buttonNewTemplate";
            this.buttonNewTemplate.Size = new System.Drawing.Size(75, 23);
            this.buttonNewTemplate.TabIndex = 1;
            this.buttonNewTemplate.Text = "New";
            this.buttonNewTemplate.Click += new System.EventHandler(this.buttonNewTemplate_Click);
            // 
            // buttonEditTemplate
            // 
            this.buttonEditTemplate.Location = new System.Drawing.Point(397, 10);
            this.buttonEditTemplate.Name = "buttonEditTemplate";
            this.buttonEditTemplate.Size = new System.Drawing.Size(75, 23);
            this.buttonEditTemplate.TabIndex = 2;
            this.buttonEditTemplate.Text = "Edit";
            this.buttonEditTemplate.Click += new System.EventHandler(this.buttonEditTemplate_Click);
            // 
            // labelFile
            // 
            this.labelFile.Location = new System.Drawing.Point(12, 47);
            this.labelFile.Name = "labelFile";
            this.labelFile.Size = new System.Drawing.Size(40, 13);
            this.labelFile.Text = "Count File";
            // 
            // textFileName
            // 
            this.textFileName.Location = new System.Drawing.Point(110, 44);
            this.textFileName.Name = "textFileName";
            this.textFileName.Size = new System.Drawing.Size(281, 20);
            this.textFileName.TabIndex = 3;
            // 
            // buttonBrowse
            // 
            this.buttonBrowse.Location = new System.Drawing.Point(397, 42);
            this.buttonBrowse.Name = "buttonBrowse";
            this.buttonBrowse.Size = new System.Drawing.Size(75, 23);
            this.buttonBrowse.TabIndex = 4;
            this.buttonBrowse.Text = "Browse...";
            this.buttonBrowse.Click += new System.EventHandler(this.buttonBrowse_Click);
            // 
            // checkCombine
            // 
            this.checkCombine.Location = new System.Drawing.Point(108, 74);
            this.checkCombine.Name = "checkCombine";
            this.checkCombine.Properties.Caption = "One line per item";
            this.checkCombine.Size = new System.Drawing.Size(200, 19);
            this.checkCombine.TabIndex = 5;
            // 
            // mImportButton
            // 
            this.mImportButton.Location = new System.Drawing.Point(316, 104);
            this.mImportButton.Name = "mImportButton";
            this.mImportButton.Size = new System.Drawing.Size(75, 40);
            this.mImportButton.TabIndex = 6;
            this.mImportButton.Text = "Import";
            this.mImportButton.Click += new System.EventHandler(this.mImportButton_Click);
            // 
            // mCancelButton
            // 
            this.mCancelButton.Location = new System.Drawing.Point(397, 104);
            this.mCancelButton.Name = "mCancelButton";
            this.mCancelButton.Size = new System.Drawing.Size(75, 40);
            this.mCancelButton.TabIndex = 7;
            this.mCancelButton.Text = "Cancel";
            this.mCancelButton.Click += new System.EventHandler(this.mCancelButton_Click);
            // 
            // xInvPiImport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 156);
            this.ControlBox = false;
            this.Controls.Add(this.mCancelButton);
            this.Controls.Add(this.mImportButton);
            this.Controls.Add(this.checkCombine);
            this.Controls.Add(this.buttonBrowse);
            this.Controls.Add(this.textFileName);
            this.Controls.Add(this.labelFile);
            this.Controls.Add(this.buttonEditTemplate);
            this.Controls.Add(this.buttonNewTemplate);
            this.Controls.Add(this.mTemplateLE);
            this.Controls.Add(this.labelTemplate);
            this.Name = "xInvPiImport";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xInvPiImport";
            this.Load += new System.EventHandler(this.xInvPiImport_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mTemplateLE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textFileName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkCombine.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl labelTemplate;
        private DevExpress.XtraEditors.LookUpEdit mTemplateLE;
        private DevExpress.XtraEditors.SimpleButton buttonNewTemplate;
        private DevExpress.XtraEditors.SimpleButton buttonEditTemplate;
        private DevExpress.XtraEditors.LabelControl labelFile;
        private DevExpress.XtraEditors.TextEdit textFileName;
        private DevExpress.XtraEditors.SimpleButton buttonBrowse;
        private DevExpress.XtraEditors.CheckEdit checkCombine;
        private DevExpress.XtraEditors.SimpleButton mImportButton;
        private DevExpress.XtraEditors.SimpleButton mCancelButton;
    }
}
