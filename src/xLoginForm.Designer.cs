namespace FrontEnd
{
    partial class xLoginForm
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
            this.textBox1 = new DevExpress.XtraEditors.TextEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.mWaitPanel = new DevExpress.XtraEditors.PanelControl();
            this.progressPanel2 = new DevExpress.XtraWaitForm.ProgressPanel();
            this.buttonSwipeCard = new DevExpress.XtraEditors.SimpleButton();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.mLogin = new DevExpress.XtraEditors.SimpleButton();
            this.mCancel = new DevExpress.XtraEditors.SimpleButton();
            this.mUsernameLabel = new DevExpress.XtraEditors.LabelControl();
            this.mUsernameBox = new DevExpress.XtraEditors.TextEdit();
            this.mPasswordLabel = new DevExpress.XtraEditors.LabelControl();
            this.mPasswordBox = new DevExpress.XtraEditors.TextEdit();
            this.mUpdatePanel = new DevExpress.XtraEditors.PanelControl();
            this.progressPanel1 = new DevExpress.XtraWaitForm.ProgressPanel();
            this.mUpdateBytesLabel = new DevExpress.XtraEditors.LabelControl();
            this.mUpdateProgressBar = new DevExpress.XtraEditors.ProgressBarControl();
            this.defaultLookAndFeel1 = new DevExpress.LookAndFeel.DefaultLookAndFeel();
            this.timer2 = new System.Windows.Forms.Timer();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.mEmployeeBS = new System.Windows.Forms.BindingSource();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mWaitPanel)).BeginInit();
            this.mWaitPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mUsernameBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPasswordBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mUpdatePanel)).BeginInit();
            this.mUpdatePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mUpdateProgressBar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mEmployeeBS)).BeginInit();
            this.SuspendLayout();
            // 
            // textBox1
            // 
            this.textBox1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.textBox1.Location = new System.Drawing.Point(17, 6);
            this.textBox1.Name = "textBox1";
            this.textBox1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.textBox1.Properties.Appearance.Options.UseFont = true;
            this.textBox1.Size = new System.Drawing.Size(107, 24);
            this.textBox1.TabIndex = 10;
            this.textBox1.TabStop = false;
            this.textBox1.Visible = false;
            // 
            // panelControl1
            // 
            this.panelControl1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panelControl1.Controls.Add(this.mWaitPanel);
            this.panelControl1.Controls.Add(this.buttonSwipeCard);
            this.panelControl1.Controls.Add(this.label1);
            this.panelControl1.Controls.Add(this.mLogin);
            this.panelControl1.Controls.Add(this.mCancel);
            this.panelControl1.Controls.Add(this.mUsernameLabel);
            this.panelControl1.Controls.Add(this.mUsernameBox);
            this.panelControl1.Controls.Add(this.mPasswordLabel);
            this.panelControl1.Controls.Add(this.mPasswordBox);
            this.panelControl1.Controls.Add(this.textBox1);
            this.panelControl1.Location = new System.Drawing.Point(220, 200);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(364, 260);
            this.panelControl1.TabIndex = 0;
            // 
            // mWaitPanel
            // 
            this.mWaitPanel.Controls.Add(this.progressPanel2);
            this.mWaitPanel.Location = new System.Drawing.Point(39, 59);
            this.mWaitPanel.Name = "mWaitPanel";
            this.mWaitPanel.Size = new System.Drawing.Size(286, 103);
            this.mWaitPanel.TabIndex = 11;
            this.mWaitPanel.Visible = false;
            // 
            // progressPanel2
            // 
            this.progressPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.progressPanel2.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.progressPanel2.Appearance.Options.UseBackColor = true;
            this.progressPanel2.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.progressPanel2.AppearanceCaption.Options.UseFont = true;
            this.progressPanel2.AppearanceDescription.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.progressPanel2.AppearanceDescription.Options.UseFont = true;
            this.progressPanel2.Caption = "Please Wait....";
            this.progressPanel2.Description = "Connecting to DATACENTER";
            this.progressPanel2.Location = new System.Drawing.Point(5, 5);
            this.progressPanel2.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.progressPanel2.LookAndFeel.UseDefaultLookAndFeel = false;
            this.progressPanel2.Name = "progressPanel2";
            this.progressPanel2.Size = new System.Drawing.Size(275, 92);
            this.progressPanel2.TabIndex = 3;
            this.progressPanel2.Text = "progressPanel2";
            // 
            // buttonSwipeCard
            // 
            this.buttonSwipeCard.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.buttonSwipeCard.Location = new System.Drawing.Point(113, 16);
            this.buttonSwipeCard.Name = "buttonSwipeCard";
            this.buttonSwipeCard.Size = new System.Drawing.Size(119, 23);
            this.buttonSwipeCard.TabIndex = 24;
            this.buttonSwipeCard.Text = "Scan Card";
            this.buttonSwipeCard.Visible = false;
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label1.Appearance.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(79, 59);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(184, 16);
            this.label1.TabIndex = 21;
            this.label1.Text = "Enter Username  and Password";
            // 
            // mLogin
            // 
            this.mLogin.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.mLogin.Appearance.BackColor = System.Drawing.Color.Green;
            this.mLogin.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.mLogin.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.mLogin.Appearance.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Bold);
            this.mLogin.Appearance.ForeColor = System.Drawing.Color.Green;
            this.mLogin.Appearance.Options.UseBackColor = true;
            this.mLogin.Appearance.Options.UseBorderColor = true;
            this.mLogin.Appearance.Options.UseFont = true;
            this.mLogin.Appearance.Options.UseForeColor = true;
            this.mLogin.Location = new System.Drawing.Point(39, 168);
            this.mLogin.LookAndFeel.SkinName = "MySkin_Money Twins";
            this.mLogin.LookAndFeel.UseDefaultLookAndFeel = false;
            this.mLogin.Name = "mLogin";
            this.mLogin.Size = new System.Drawing.Size(120, 76);
            this.mLogin.TabIndex = 17;
            this.mLogin.Text = "Login";
            this.mLogin.LocationChanged += new System.EventHandler(this.mLogin_LocationChanged);
            this.mLogin.Click += new System.EventHandler(this.loginButton_Click);
            // 
            // mCancel
            // 
            this.mCancel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.mCancel.Appearance.BackColor = System.Drawing.Color.Red;
            this.mCancel.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.mCancel.Appearance.ForeColor = System.Drawing.Color.Red;
            this.mCancel.Appearance.Options.UseBackColor = true;
            this.mCancel.Appearance.Options.UseFont = true;
            this.mCancel.Appearance.Options.UseForeColor = true;
            this.mCancel.Location = new System.Drawing.Point(205, 168);
            this.mCancel.Name = "mCancel";
            this.mCancel.Size = new System.Drawing.Size(120, 76);
            this.mCancel.TabIndex = 18;
            this.mCancel.Text = "Cancel";
            this.mCancel.LocationChanged += new System.EventHandler(this.mCancel_LocationChanged);
            this.mCancel.Click += new System.EventHandler(this.button2_Click);
            // 
            // mUsernameLabel
            // 
            this.mUsernameLabel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.mUsernameLabel.Appearance.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mUsernameLabel.Location = new System.Drawing.Point(71, 96);
            this.mUsernameLabel.Name = "mUsernameLabel";
            this.mUsernameLabel.Size = new System.Drawing.Size(59, 15);
            this.mUsernameLabel.TabIndex = 20;
            this.mUsernameLabel.Text = "Username";
            this.mUsernameLabel.LocationChanged += new System.EventHandler(this.mUsernameLabel_LocationChanged);
            // 
            // mUsernameBox
            // 
            this.mUsernameBox.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.mUsernameBox.Location = new System.Drawing.Point(166, 96);
            this.mUsernameBox.Name = "mUsernameBox";
            this.mUsernameBox.Properties.Appearance.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mUsernameBox.Properties.Appearance.Options.UseFont = true;
            this.mUsernameBox.Size = new System.Drawing.Size(100, 22);
            this.mUsernameBox.TabIndex = 15;
            this.mUsernameBox.LocationChanged += new System.EventHandler(this.mUsernameBox_LocationChanged);
            this.mUsernameBox.Enter += new System.EventHandler(this.mUsernameBox_Enter);
            this.mUsernameBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.mUsernameBox_KeyPress);
            // 
            // mPasswordLabel
            // 
            this.mPasswordLabel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.mPasswordLabel.Appearance.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mPasswordLabel.Location = new System.Drawing.Point(73, 125);
            this.mPasswordLabel.Name = "mPasswordLabel";
            this.mPasswordLabel.Size = new System.Drawing.Size(58, 15);
            this.mPasswordLabel.TabIndex = 19;
            this.mPasswordLabel.Text = "Password";
            this.mPasswordLabel.LocationChanged += new System.EventHandler(this.mPasswordLabel_LocationChanged);
            // 
            // mPasswordBox
            // 
            this.mPasswordBox.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.mPasswordBox.Location = new System.Drawing.Point(166, 122);
            this.mPasswordBox.Name = "mPasswordBox";
            this.mPasswordBox.Properties.Appearance.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mPasswordBox.Properties.Appearance.Options.UseFont = true;
            this.mPasswordBox.Properties.PasswordChar = '*';
            this.mPasswordBox.Size = new System.Drawing.Size(100, 22);
            this.mPasswordBox.TabIndex = 16;
            this.mPasswordBox.LocationChanged += new System.EventHandler(this.mPasswordBox_LocationChanged);
            this.mPasswordBox.Enter += new System.EventHandler(this.mPasswordBox_Enter);
            this.mPasswordBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.mPasswordBox_KeyPress);
            // 
            // mUpdatePanel
            // 
            this.mUpdatePanel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.mUpdatePanel.Controls.Add(this.progressPanel1);
            this.mUpdatePanel.Controls.Add(this.mUpdateBytesLabel);
            this.mUpdatePanel.Controls.Add(this.mUpdateProgressBar);
            this.mUpdatePanel.Location = new System.Drawing.Point(220, 200);
            this.mUpdatePanel.Name = "mUpdatePanel";
            this.mUpdatePanel.Size = new System.Drawing.Size(364, 260);
            this.mUpdatePanel.TabIndex = 12;
            this.mUpdatePanel.Visible = false;
            // 
            // progressPanel1
            // 
            this.progressPanel1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.progressPanel1.Appearance.Options.UseBackColor = true;
            this.progressPanel1.AppearanceCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.progressPanel1.AppearanceCaption.Options.UseFont = true;
            this.progressPanel1.AppearanceDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold);
            this.progressPanel1.AppearanceDescription.Options.UseFont = true;
            this.progressPanel1.Caption = "Please Wait....";
            this.progressPanel1.Description = "Updating";
            this.progressPanel1.Location = new System.Drawing.Point(7, 5);
            this.progressPanel1.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.progressPanel1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.progressPanel1.Name = "progressPanel1";
            this.progressPanel1.Size = new System.Drawing.Size(263, 51);
            this.progressPanel1.TabIndex = 9;
            this.progressPanel1.Text = "progressPanel1";
            // 
            // mUpdateBytesLabel
            // 
            this.mUpdateBytesLabel.Location = new System.Drawing.Point(7, 106);
            this.mUpdateBytesLabel.Name = "mUpdateBytesLabel";
            this.mUpdateBytesLabel.Size = new System.Drawing.Size(63, 13);
            this.mUpdateBytesLabel.TabIndex = 2;
            this.mUpdateBytesLabel.Text = "labelControl4";
            // 
            // mUpdateProgressBar
            // 
            this.mUpdateProgressBar.Location = new System.Drawing.Point(7, 125);
            this.mUpdateProgressBar.Name = "mUpdateProgressBar";
            this.mUpdateProgressBar.Properties.LookAndFeel.SkinName = "Office 2010 Blue";
            this.mUpdateProgressBar.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.mUpdateProgressBar.Size = new System.Drawing.Size(351, 18);
            this.mUpdateProgressBar.TabIndex = 1;
            // 
            // defaultLookAndFeel1
            // 
            this.defaultLookAndFeel1.LookAndFeel.SkinName = "MySkin_Money Twins";
            // 
            // panelControl2
            // 
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.ContentImage = global::FrontEnd.Properties.Resources.ProgramLogo784;
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(805, 203);
            this.panelControl2.TabIndex = 1;
            // 
            // mEmployeeBS
            // 
            this.mEmployeeBS.DataSource = typeof(Model.Employee);
            this.mEmployeeBS.Filter = "";
            // 
            // xLoginForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(805, 660);
            this.ControlBox = false;
            this.Controls.Add(this.mUpdatePanel);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.panelControl2);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MinimumSize = new System.Drawing.Size(805, 660);
            this.Name = "xLoginForm";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xLoginForm";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.xLoginForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.textBox1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mWaitPanel)).EndInit();
            this.mWaitPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mUsernameBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPasswordBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mUpdatePanel)).EndInit();
            this.mUpdatePanel.ResumeLayout(false);
            this.mUpdatePanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mUpdateProgressBar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mEmployeeBS)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.TextEdit textBox1;
        private System.Windows.Forms.BindingSource mEmployeeBS;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.LookAndFeel.DefaultLookAndFeel defaultLookAndFeel1;
        private DevExpress.XtraEditors.PanelControl mWaitPanel;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.PanelControl mUpdatePanel;
        private DevExpress.XtraEditors.LabelControl mUpdateBytesLabel;
        private DevExpress.XtraEditors.ProgressBarControl mUpdateProgressBar;
        private System.Windows.Forms.Timer timer2;
        private DevExpress.XtraWaitForm.ProgressPanel progressPanel1;
        private DevExpress.XtraWaitForm.ProgressPanel progressPanel2;
        private DevExpress.XtraEditors.SimpleButton buttonSwipeCard;
        private DevExpress.XtraEditors.LabelControl label1;
        private DevExpress.XtraEditors.SimpleButton mLogin;
        private DevExpress.XtraEditors.SimpleButton mCancel;
        private DevExpress.XtraEditors.LabelControl mUsernameLabel;
        private DevExpress.XtraEditors.TextEdit mUsernameBox;
        private DevExpress.XtraEditors.LabelControl mPasswordLabel;
        private DevExpress.XtraEditors.TextEdit mPasswordBox;
    }
}
