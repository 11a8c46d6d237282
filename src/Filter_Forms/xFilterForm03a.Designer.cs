namespace FrontEnd
{
    partial class xFilterForm03a
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.Name = "xFilterForm03a";
            this.Text = "xFilterForm03a";
            this.mOptionLabel.Text = "Top Items:";
            this.mOptionLabel.Visible = true;
            this.mOptionSpin.Visible = true;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
