namespace FrontEnd
{
    partial class xFilterForm01
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.Name = "xFilterForm01";
            this.Text = "xFilterForm01";
            this.mUseFiltersButton.Text = "Run Report";
            this.mOptionCheck.Text = "Only items at or below their minimum";
            this.mOptionCheck.Visible = true;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
