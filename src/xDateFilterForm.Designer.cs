namespace FrontEnd
{
	partial class xDateFilterForm
	{
		private DevExpress.XtraEditors.LabelControl mDateFilterLabel2;
		private DevExpress.XtraEditors.LabelControl mDateFilterLabel1;
		private DevExpress.XtraEditors.DateEdit mDateFilter1end;
		private DevExpress.XtraEditors.DateEdit mDateFilter1start;
		private DevExpress.XtraEditors.SimpleButton mCancelButton;
		private DevExpress.XtraEditors.SimpleButton mUseFiltersButton;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			this.mDateFilterLabel2 = new DevExpress.XtraEditors.LabelControl();
			this.mDateFilterLabel1 = new DevExpress.XtraEditors.LabelControl();
			this.mDateFilter1end = new DevExpress.XtraEditors.DateEdit();
			this.mDateFilter1start = new DevExpress.XtraEditors.DateEdit();
			this.mCancelButton = new DevExpress.XtraEditors.SimpleButton();
			this.mUseFiltersButton = new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)(this.mDateFilter1end.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mDateFilter1end.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mDateFilter1start.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mDateFilter1start.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// mDateFilterLabel2
			// 
			this.mDateFilterLabel2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.mDateFilterLabel2.Location = new System.Drawing.Point(125, 66);
			this.mDateFilterLabel2.Name = "mDateFilterLabel2";
			this.mDateFilterLabel2.Size = new System.Drawing.Size(14, 13);
			this.mDateFilterLabel2.TabIndex = 19;
			this.mDateFilterLabel2.Text = "To";
			// 
			// mDateFilterLabel1
			// 
			this.mDateFilterLabel1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.mDateFilterLabel1.Location = new System.Drawing.Point(15, 43);
			this.mDateFilterLabel1.Name = "mDateFilterLabel1";
			this.mDateFilterLabel1.Size = new System.Drawing.Size(69, 13);
			this.mDateFilterLabel1.TabIndex = 18;
			this.mDateFilterLabel1.Text = "Date Range:";
			// 
			// mDateFilter1end
			// 
			this.mDateFilter1end.EditValue = null;
			this.mDateFilter1end.Location = new System.Drawing.Point(155, 63);
			this.mDateFilter1end.Name = "mDateFilter1end";
			this.mDateFilter1end.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.mDateFilter1end.Properties.Appearance.Options.UseFont = true;
			this.mDateFilter1end.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.mDateFilter1end.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.mDateFilter1end.Properties.LookAndFeel.SkinName = "Money Twins";
			this.mDateFilter1end.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
			this.mDateFilter1end.Size = new System.Drawing.Size(104, 20);
			this.mDateFilter1end.TabIndex = 17;
			this.mDateFilter1end.EditValueChanged += new System.EventHandler(this.mDateFilter1end_ValueChanged);
			// 
			// mDateFilter1start
			// 
			this.mDateFilter1start.EditValue = null;
			this.mDateFilter1start.Location = new System.Drawing.Point(14, 63);
			this.mDateFilter1start.Name = "mDateFilter1start";
			this.mDateFilter1start.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.mDateFilter1start.Properties.Appearance.Options.UseFont = true;
			this.mDateFilter1start.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.mDateFilter1start.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.mDateFilter1start.Properties.LookAndFeel.SkinName = "Money Twins";
			this.mDateFilter1start.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
			this.mDateFilter1start.Size = new System.Drawing.Size(104, 20);
			this.mDateFilter1start.TabIndex = 16;
			this.mDateFilter1start.EditValueChanged += new System.EventHandler(this.mDateFilter1start_EditValueChanged);
			// 
			// mCancelButton
			// 
			this.mCancelButton.Location = new System.Drawing.Point(283, 76);
			this.mCancelButton.Name = "mCancelButton";
			this.mCancelButton.Size = new System.Drawing.Size(87, 58);
			this.mCancelButton.TabIndex = 21;
			this.mCancelButton.Text = "Cancel";
			this.mCancelButton.Click += new System.EventHandler(this.mCancelButton_Click);
			// 
			// mUseFiltersButton
			// 
			this.mUseFiltersButton.Location = new System.Drawing.Point(283, 12);
			this.mUseFiltersButton.Name = "mUseFiltersButton";
			this.mUseFiltersButton.Size = new System.Drawing.Size(87, 58);
			this.mUseFiltersButton.TabIndex = 20;
			this.mUseFiltersButton.Text = "Run Report";
			this.mUseFiltersButton.Click += new System.EventHandler(this.mUseFiltersButton_Click);
			// 
			// xDateFilterForm
			// 
			this.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.Appearance.Options.UseFont = true;
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(385, 149);
			this.ControlBox = false;
			this.Controls.Add(this.mCancelButton);
			this.Controls.Add(this.mUseFiltersButton);
			this.Controls.Add(this.mDateFilterLabel2);
			this.Controls.Add(this.mDateFilterLabel1);
			this.Controls.Add(this.mDateFilter1end);
			this.Controls.Add(this.mDateFilter1start);
			this.MaximumSize = new System.Drawing.Size(401, 187);
			this.MinimumSize = new System.Drawing.Size(401, 187);
			this.Name = "xDateFilterForm";
			this.ShowInTaskbar = false;
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "xDateFilterForm";
			this.Load += new System.EventHandler(this.xDateFilterForm_Load);
			((System.ComponentModel.ISupportInitialize)(this.mDateFilter1end.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mDateFilter1end.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mDateFilter1start.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mDateFilter1start.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}
}
