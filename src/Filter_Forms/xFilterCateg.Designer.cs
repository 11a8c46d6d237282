namespace FrontEnd
{
    partial class xFilterCateg
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.Name = "xFilterCateg";
            this.Text = "xFilterCateg";
            this.mOptionLabel.Text = "Filter By:";
            this.mOptionLabel.Visible = true;
            this.mOptionCombo.Visible = true;
            this.mOptionCombo.EditValueChanged += new System.EventHandler(this.mOptionCombo_EditValueChanged);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
