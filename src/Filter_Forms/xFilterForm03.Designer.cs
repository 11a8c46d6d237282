namespace FrontEnd
{
    partial class xFilterForm03
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.Name = "xFilterForm03";
            this.Text = "xFilterForm03";
            this.mOptionLabel.Text = "Group By:";
            this.mOptionLabel.Visible = true;
            this.mOptionCombo.Visible = true;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
