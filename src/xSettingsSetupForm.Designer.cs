namespace FrontEnd
{
    partial class xSettingsSetupForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.mSettingsPanel = new System.Windows.Forms.TableLayoutPanel();
            this.mButtonPanel = new DevExpress.XtraEditors.PanelControl();
            this.mSaveButton = new DevExpress.XtraEditors.SimpleButton();
            this.mCancelButton = new DevExpress.XtraEditors.SimpleButton();
            this.mButtonPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // mSettingsPanel
            // 
            this.mSettingsPanel.AutoScroll = true;
            this.mSettingsPanel.ColumnCount = 2;
            this.mSettingsPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.mSettingsPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.mSettingsPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mSettingsPanel.Name = "mSettingsPanel";
            this.mSettingsPanel.Padding = new System.Windows.Forms.Padding(8);
            // 
            // mButtonPanel
            // 
            this.mButtonPanel.Controls.Add(this.mSaveButton);
            this.mButtonPanel.Controls.Add(this.mCancelButton);
            this.mButtonPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.mButtonPanel.Name = "mButtonPanel";
            this.mButtonPanel.Size = new System.Drawing.Size(520, 52);
            // 
            // mSaveButton
            // 
            this.mSaveButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.mSaveButton.Location = new System.Drawing.Point(310, 8);
            this.mSaveButton.Name = "mSaveButton";
            this.mSaveButton.Size = new System.Drawing.Size(97, 36);
            this.mSaveButton.Text = "Save";
            this.mSaveButton.Click += new System.EventHandler(this.mSaveButton_Click);
            // 
            // mCancelButton
            // 
            this.mCancelButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.mCancelButton.Location = new System.Drawing.Point(413, 8);
            this.mCancelButton.Name = "mCancelButton";
            this.mCancelButton.Size = new System.Drawing.Size(97, 36);
            this.mCancelButton.Text = "Cancel";
            this.mCancelButton.Click += new System.EventHandler(this.mCancelButton_Click);
            // 
            // xSettingsSetupForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(520, 560);
            this.Controls.Add(this.mSettingsPanel);
            this.Controls.Add(this.mButtonPanel);
            this.Name = "xSettingsSetupForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Setup";
            this.mButtonPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel mSettingsPanel;
        private DevExpress.XtraEditors.PanelControl mButtonPanel;
        private DevExpress.XtraEditors.SimpleButton mSaveButton;
        private DevExpress.XtraEditors.SimpleButton mCancelButton;
    }
}
